namespace WELRERIA.Forms
{
    public partial class FrmIntervenciones : WELRERIA.Controls.FrmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcIntervenciones = new System.Windows.Forms.TabControl();
            this.tPDatosDeLineaMercaderia = new System.Windows.Forms.TabPage();
            this.LMtxtBNatMerc = new WELRERIA.Controls.TextBox();
            this.LMtxtBCodArmonizado = new WELRERIA.Controls.TextBox();
            this.LMlbCodArmonizado = new System.Windows.Forms.Label();
            this.LMbtnBorrar = new System.Windows.Forms.Button();
            this.LMbtnInsert = new System.Windows.Forms.Button();
            this.LMtxtBObs = new WELRERIA.Controls.TextBox();
            this.LMlbLMObs = new System.Windows.Forms.Label();
            this.LMtxtBPesoTotBultos = new WELRERIA.Controls.TextBox();
            this.LMlbPesoTotBultos = new System.Windows.Forms.Label();
            this.LMtxtBPesoParBultos = new WELRERIA.Controls.TextBox();
            this.LMlbPesoParBultos = new System.Windows.Forms.Label();
            this.LMtxtBCantTotBultos = new WELRERIA.Controls.TextBox();
            this.LMlbCantTotBultos = new System.Windows.Forms.Label();
            this.LMlbCantParBultos = new System.Windows.Forms.Label();
            this.LMtxtBCantParBultos = new WELRERIA.Controls.TextBox();
            this.LMlbNatMerc = new System.Windows.Forms.Label();
            this.LMlbEmbalaje = new System.Windows.Forms.Label();
            this.LMcbTipoEmbalaje = new WELRERIA.Controls.ComboBox();
            this.LMdgvLineaMercaderias = new WELRERIA.Controls.DataGridView();
            this.lineaMercaderiasDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lineaMercaderiasDS = new WELRERIA.DataBase.LineaMercaderiasDS();
            this.tPDatosDeFactura = new System.Windows.Forms.TabPage();
            this.FacdgvFacturas = new WELRERIA.Controls.DataGridView();
            this.facturasDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facturasDS = new WELRERIA.DataBase.FacturasDS();
            this.FacbtnBorrar = new System.Windows.Forms.Button();
            this.FacbtnInsertar = new System.Windows.Forms.Button();
            this.FaccbCodMoneda = new WELRERIA.Controls.ComboBox();
            this.FactxtBMonto = new WELRERIA.Controls.TextBox();
            this.FaclbMoneda = new System.Windows.Forms.Label();
            this.FaclbValorFactura = new System.Windows.Forms.Label();
            this.FactxtBNumero = new WELRERIA.Controls.TextBox();
            this.FaclbNumero = new System.Windows.Forms.Label();
            this.tPDatosMediosTransp = new System.Windows.Forms.TabPage();
            this.MTdgvMediosTransporte = new WELRERIA.Controls.DataGridView();
            this.micDtaDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.micDtaDS = new WELRERIA.DataBase.MicDtaDS();
            this.MTbtnBorrar = new System.Windows.Forms.Button();
            this.MTbtnInsertar = new System.Windows.Forms.Button();
            this.MTtxtBCapacidad = new WELRERIA.Controls.TextBox();
            this.MTtxtBNroMicDta = new WELRERIA.Controls.TextBox();
            this.MTtxtBCarreta = new WELRERIA.Controls.TextBox();
            this.MTtxtBMatricula = new WELRERIA.Controls.TextBox();
            this.MTlbCapacidad = new System.Windows.Forms.Label();
            this.MTlbChapaCarreta = new System.Windows.Forms.Label();
            this.MTlbNroMicVagon = new System.Windows.Forms.Label();
            this.MTlbMatricula = new System.Windows.Forms.Label();
            this.tPDatosDeContenedores = new System.Windows.Forms.TabPage();
            this.CONtxtBLinea = new WELRERIA.Controls.TextBox();
            this.CONlbLinea = new System.Windows.Forms.Label();
            this.CONbntBorrar = new System.Windows.Forms.Button();
            this.CONbtnInsertar = new System.Windows.Forms.Button();
            this.CONdgvContenedores = new WELRERIA.Controls.DataGridView();
            this.contenedoresDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contenedoresDS = new WELRERIA.DataBase.ContenedoresDS();
            this.CONtxtBObs = new WELRERIA.Controls.TextBox();
            this.CONtxtBNroPrecinta = new WELRERIA.Controls.TextBox();
            this.CONtxtBCondicion = new WELRERIA.Controls.ComboBox();
            this.CONtxtBMedida = new WELRERIA.Controls.ComboBox();
            this.CONtxtBNumero = new WELRERIA.Controls.TextBox();
            this.CONlbComentario = new System.Windows.Forms.Label();
            this.CONlbPrecinta = new System.Windows.Forms.Label();
            this.CONlbCondicion = new System.Windows.Forms.Label();
            this.CONlbMedida = new System.Windows.Forms.Label();
            this.CONlbNumero = new System.Windows.Forms.Label();
            this.DGTTchkBConsolidado = new System.Windows.Forms.CheckBox();
            this.DGTTchkBFraccionado = new System.Windows.Forms.CheckBox();
            this.DGTTtxtBDestinatario = new WELRERIA.Controls.TextBox();
            this.DGTTlbDestinatario = new System.Windows.Forms.Label();
            this.DGTTtxtBNroConocimiento = new WELRERIA.Controls.TextBox();
            this.DGTTlbNumero = new System.Windows.Forms.Label();
            this.DGTTcbCiaAerea = new WELRERIA.Controls.ComboBox();
            this.DGTTlbCompaniaAerea = new System.Windows.Forms.Label();
            this.DGTTcbPuerto = new WELRERIA.Controls.ComboBox();
            this.DGTTlbPuertos = new System.Windows.Forms.Label();
            this.DGTTcbPaisPuerto = new WELRERIA.Controls.ComboBox();
            this.DGTTlbPaisPuerto = new System.Windows.Forms.Label();
            this.DGTTlbTitTransporte = new System.Windows.Forms.Label();
            this.DGTTlbDatosGenerales = new System.Windows.Forms.Label();
            this.DGTTtxtBObs = new WELRERIA.Controls.TextBox();
            this.DGTTlbDGComentario = new System.Windows.Forms.Label();
            this.DGTTtxtBBuque = new WELRERIA.Controls.TextBox();
            this.DGTTlbNombreMedioTransporte = new System.Windows.Forms.Label();
            this.DGTTlbTransportadora = new System.Windows.Forms.Label();
            this.DGTTtxtBDescTransp = new WELRERIA.Controls.TextBox();
            this.DGTTcbMedioTransp = new WELRERIA.Controls.ComboBox();
            this.DGTTlbMedioTransporte = new System.Windows.Forms.Label();
            this.DGTTcbAduDestino = new WELRERIA.Controls.ComboBox();
            this.DGTTlbAduanaDestino = new System.Windows.Forms.Label();
            this.DGTTbtnInsertar = new System.Windows.Forms.Button();
            this.DGTTbtnCancelarDatos = new System.Windows.Forms.Button();
            this.DGTTlbDGMontoFob = new System.Windows.Forms.Label();
            this.DGTTtxtBMontoFob = new WELRERIA.Controls.TextBox();
            this.DGTTlbDGMontoFlete = new System.Windows.Forms.Label();
            this.DGTTtxtBMontoFlete = new WELRERIA.Controls.TextBox();
            this.DGTTlbDGMontoSeguro = new System.Windows.Forms.Label();
            this.DGTTtxtBMontoSeguro = new WELRERIA.Controls.TextBox();
            this.DGTTcbPaisTrasbordo = new WELRERIA.Controls.ComboBox();
            this.DGTTlbPaisTrasbordo = new System.Windows.Forms.Label();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idIntervencionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idTipoEmbalajeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoEmbalajeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantParBultosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesoParBultosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.natMercDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantTotBultosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesoTotBultosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codArmonizadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idIntervencionDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monedaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idMonedaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idIntervencionDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nroMicDtaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matriculaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carretaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capacidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idIntervencionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCondicionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idMedidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.condicionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nroPrecintaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcIntervenciones.SuspendLayout();
            this.tPDatosDeLineaMercaderia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMdgvLineaMercaderias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineaMercaderiasDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineaMercaderiasDS)).BeginInit();
            this.tPDatosDeFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacdgvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturasDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturasDS)).BeginInit();
            this.tPDatosMediosTransp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MTdgvMediosTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micDtaDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micDtaDS)).BeginInit();
            this.tPDatosDeContenedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CONdgvContenedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contenedoresDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contenedoresDS)).BeginInit();
            this.SuspendLayout();
            // 
            // tcIntervenciones
            // 
            this.tcIntervenciones.Controls.Add(this.tPDatosDeLineaMercaderia);
            this.tcIntervenciones.Controls.Add(this.tPDatosDeFactura);
            this.tcIntervenciones.Controls.Add(this.tPDatosMediosTransp);
            this.tcIntervenciones.Controls.Add(this.tPDatosDeContenedores);
            this.tcIntervenciones.Location = new System.Drawing.Point(12, 229);
            this.tcIntervenciones.Name = "tcIntervenciones";
            this.tcIntervenciones.SelectedIndex = 0;
            this.tcIntervenciones.Size = new System.Drawing.Size(876, 338);
            this.tcIntervenciones.TabIndex = 28;
            // 
            // tPDatosDeLineaMercaderia
            // 
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBNatMerc);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBCodArmonizado);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbCodArmonizado);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMbtnBorrar);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMbtnInsert);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBObs);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbLMObs);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBPesoTotBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbPesoTotBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBPesoParBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbPesoParBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBCantTotBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbCantTotBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbCantParBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMtxtBCantParBultos);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbNatMerc);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMlbEmbalaje);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMcbTipoEmbalaje);
            this.tPDatosDeLineaMercaderia.Controls.Add(this.LMdgvLineaMercaderias);
            this.tPDatosDeLineaMercaderia.Location = new System.Drawing.Point(4, 22);
            this.tPDatosDeLineaMercaderia.Name = "tPDatosDeLineaMercaderia";
            this.tPDatosDeLineaMercaderia.Padding = new System.Windows.Forms.Padding(3);
            this.tPDatosDeLineaMercaderia.Size = new System.Drawing.Size(868, 312);
            this.tPDatosDeLineaMercaderia.TabIndex = 2;
            this.tPDatosDeLineaMercaderia.Text = "Linea de mercaderias";
            this.tPDatosDeLineaMercaderia.UseVisualStyleBackColor = true;
            // 
            // LMtxtBNatMerc
            // 
            this.LMtxtBNatMerc.BackColor = System.Drawing.Color.White;
            this.LMtxtBNatMerc.HasParent = true;
            this.LMtxtBNatMerc.Location = new System.Drawing.Point(528, 13);
            this.LMtxtBNatMerc.MaxLength = 240;
            this.LMtxtBNatMerc.Name = "LMtxtBNatMerc";
            this.LMtxtBNatMerc.Required = false;
            this.LMtxtBNatMerc.Size = new System.Drawing.Size(315, 20);
            this.LMtxtBNatMerc.TabIndex = 4;
            // 
            // LMtxtBCodArmonizado
            // 
            this.LMtxtBCodArmonizado.BackColor = System.Drawing.Color.White;
            this.LMtxtBCodArmonizado.HasParent = true;
            this.LMtxtBCodArmonizado.Location = new System.Drawing.Point(103, 76);
            this.LMtxtBCodArmonizado.MaxLength = 4;
            this.LMtxtBCodArmonizado.Name = "LMtxtBCodArmonizado";
            this.LMtxtBCodArmonizado.Required = false;
            this.LMtxtBCodArmonizado.Size = new System.Drawing.Size(43, 20);
            this.LMtxtBCodArmonizado.TabIndex = 16;
            // 
            // LMlbCodArmonizado
            // 
            this.LMlbCodArmonizado.AutoSize = true;
            this.LMlbCodArmonizado.Location = new System.Drawing.Point(10, 80);
            this.LMlbCodArmonizado.Name = "LMlbCodArmonizado";
            this.LMlbCodArmonizado.Size = new System.Drawing.Size(90, 13);
            this.LMlbCodArmonizado.TabIndex = 15;
            this.LMlbCodArmonizado.Text = "Cód. Armonizado:";
            // 
            // LMbtnBorrar
            // 
            this.LMbtnBorrar.Location = new System.Drawing.Point(743, 86);
            this.LMbtnBorrar.Name = "LMbtnBorrar";
            this.LMbtnBorrar.Size = new System.Drawing.Size(100, 21);
            this.LMbtnBorrar.TabIndex = 18;
            this.LMbtnBorrar.Text = "Borrar";
            this.LMbtnBorrar.UseVisualStyleBackColor = true;
            this.LMbtnBorrar.Click += new System.EventHandler(this.LMbtnBorrar_Click);
            // 
            // LMbtnInsert
            // 
            this.LMbtnInsert.Location = new System.Drawing.Point(637, 86);
            this.LMbtnInsert.Name = "LMbtnInsert";
            this.LMbtnInsert.Size = new System.Drawing.Size(100, 21);
            this.LMbtnInsert.TabIndex = 17;
            this.LMbtnInsert.Text = "Insertar";
            this.LMbtnInsert.UseVisualStyleBackColor = true;
            this.LMbtnInsert.Click += new System.EventHandler(this.LMbtnInsert_Click);
            // 
            // LMtxtBObs
            // 
            this.LMtxtBObs.BackColor = System.Drawing.Color.White;
            this.LMtxtBObs.HasParent = true;
            this.LMtxtBObs.Location = new System.Drawing.Point(103, 55);
            this.LMtxtBObs.MaxLength = 240;
            this.LMtxtBObs.Name = "LMtxtBObs";
            this.LMtxtBObs.Required = false;
            this.LMtxtBObs.Size = new System.Drawing.Size(740, 20);
            this.LMtxtBObs.TabIndex = 14;
            // 
            // LMlbLMObs
            // 
            this.LMlbLMObs.AutoSize = true;
            this.LMlbLMObs.Location = new System.Drawing.Point(10, 59);
            this.LMlbLMObs.Name = "LMlbLMObs";
            this.LMlbLMObs.Size = new System.Drawing.Size(63, 13);
            this.LMlbLMObs.TabIndex = 13;
            this.LMlbLMObs.Text = "Comentario:";
            // 
            // LMtxtBPesoTotBultos
            // 
            this.LMtxtBPesoTotBultos.BackColor = System.Drawing.Color.White;
            this.LMtxtBPesoTotBultos.HasParent = true;
            this.LMtxtBPesoTotBultos.Location = new System.Drawing.Point(735, 34);
            this.LMtxtBPesoTotBultos.MaxLength = 19;
            this.LMtxtBPesoTotBultos.Name = "LMtxtBPesoTotBultos";
            this.LMtxtBPesoTotBultos.Required = false;
            this.LMtxtBPesoTotBultos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LMtxtBPesoTotBultos.Size = new System.Drawing.Size(108, 20);
            this.LMtxtBPesoTotBultos.TabIndex = 12;
            this.LMtxtBPesoTotBultos.TextChanged += new System.EventHandler(this.LMtxtBPesoTotBultos_TextChanged);
            // 
            // LMlbPesoTotBultos
            // 
            this.LMlbPesoTotBultos.AutoSize = true;
            this.LMlbPesoTotBultos.Location = new System.Drawing.Point(670, 38);
            this.LMlbPesoTotBultos.Name = "LMlbPesoTotBultos";
            this.LMlbPesoTotBultos.Size = new System.Drawing.Size(61, 13);
            this.LMlbPesoTotBultos.TabIndex = 11;
            this.LMlbPesoTotBultos.Text = "Peso Total:";
            // 
            // LMtxtBPesoParBultos
            // 
            this.LMtxtBPesoParBultos.BackColor = System.Drawing.Color.White;
            this.LMtxtBPesoParBultos.HasParent = true;
            this.LMtxtBPesoParBultos.Location = new System.Drawing.Point(528, 34);
            this.LMtxtBPesoParBultos.MaxLength = 19;
            this.LMtxtBPesoParBultos.Name = "LMtxtBPesoParBultos";
            this.LMtxtBPesoParBultos.Required = false;
            this.LMtxtBPesoParBultos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LMtxtBPesoParBultos.Size = new System.Drawing.Size(108, 20);
            this.LMtxtBPesoParBultos.TabIndex = 10;
            this.LMtxtBPesoParBultos.TextChanged += new System.EventHandler(this.LMtxtBPesoParBultos_TextChanged);
            // 
            // LMlbPesoParBultos
            // 
            this.LMlbPesoParBultos.AutoSize = true;
            this.LMlbPesoParBultos.Location = new System.Drawing.Point(460, 38);
            this.LMlbPesoParBultos.Name = "LMlbPesoParBultos";
            this.LMlbPesoParBultos.Size = new System.Drawing.Size(69, 13);
            this.LMlbPesoParBultos.TabIndex = 9;
            this.LMlbPesoParBultos.Text = "Peso Parcial:";
            // 
            // LMtxtBCantTotBultos
            // 
            this.LMtxtBCantTotBultos.BackColor = System.Drawing.Color.White;
            this.LMtxtBCantTotBultos.HasParent = true;
            this.LMtxtBCantTotBultos.Location = new System.Drawing.Point(308, 34);
            this.LMtxtBCantTotBultos.MaxLength = 19;
            this.LMtxtBCantTotBultos.Name = "LMtxtBCantTotBultos";
            this.LMtxtBCantTotBultos.Required = false;
            this.LMtxtBCantTotBultos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LMtxtBCantTotBultos.Size = new System.Drawing.Size(122, 20);
            this.LMtxtBCantTotBultos.TabIndex = 8;
            this.LMtxtBCantTotBultos.TextChanged += new System.EventHandler(this.LMtxtBCantTotBultos_TextChanged);
            // 
            // LMlbCantTotBultos
            // 
            this.LMlbCantTotBultos.AutoSize = true;
            this.LMlbCantTotBultos.Location = new System.Drawing.Point(245, 38);
            this.LMlbCantTotBultos.Name = "LMlbCantTotBultos";
            this.LMlbCantTotBultos.Size = new System.Drawing.Size(59, 13);
            this.LMlbCantTotBultos.TabIndex = 7;
            this.LMlbCantTotBultos.Text = "Cant.Total:";
            // 
            // LMlbCantParBultos
            // 
            this.LMlbCantParBultos.AutoSize = true;
            this.LMlbCantParBultos.Location = new System.Drawing.Point(10, 38);
            this.LMlbCantParBultos.Name = "LMlbCantParBultos";
            this.LMlbCantParBultos.Size = new System.Drawing.Size(67, 13);
            this.LMlbCantParBultos.TabIndex = 5;
            this.LMlbCantParBultos.Text = "Cant.Parcial:";
            // 
            // LMtxtBCantParBultos
            // 
            this.LMtxtBCantParBultos.BackColor = System.Drawing.Color.White;
            this.LMtxtBCantParBultos.HasParent = true;
            this.LMtxtBCantParBultos.Location = new System.Drawing.Point(103, 34);
            this.LMtxtBCantParBultos.MaxLength = 19;
            this.LMtxtBCantParBultos.Name = "LMtxtBCantParBultos";
            this.LMtxtBCantParBultos.Required = false;
            this.LMtxtBCantParBultos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LMtxtBCantParBultos.Size = new System.Drawing.Size(110, 20);
            this.LMtxtBCantParBultos.TabIndex = 6;
            this.LMtxtBCantParBultos.TextChanged += new System.EventHandler(this.LMtxtBCantParBultos_TextChanged);
            // 
            // LMlbNatMerc
            // 
            this.LMlbNatMerc.AutoSize = true;
            this.LMlbNatMerc.Location = new System.Drawing.Point(460, 17);
            this.LMlbNatMerc.Name = "LMlbNatMerc";
            this.LMlbNatMerc.Size = new System.Drawing.Size(61, 13);
            this.LMlbNatMerc.TabIndex = 3;
            this.LMlbNatMerc.Text = "Naturaleza:";
            // 
            // LMlbEmbalaje
            // 
            this.LMlbEmbalaje.AutoSize = true;
            this.LMlbEmbalaje.Location = new System.Drawing.Point(10, 16);
            this.LMlbEmbalaje.Name = "LMlbEmbalaje";
            this.LMlbEmbalaje.Size = new System.Drawing.Size(53, 13);
            this.LMlbEmbalaje.TabIndex = 1;
            this.LMlbEmbalaje.Text = "Embalaje:";
            // 
            // LMcbTipoEmbalaje
            // 
            this.LMcbTipoEmbalaje.BackColor = System.Drawing.Color.White;
            this.LMcbTipoEmbalaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LMcbTipoEmbalaje.FormattingEnabled = true;
            this.LMcbTipoEmbalaje.HasParent = true;
            this.LMcbTipoEmbalaje.Location = new System.Drawing.Point(103, 12);
            this.LMcbTipoEmbalaje.Name = "LMcbTipoEmbalaje";
            this.LMcbTipoEmbalaje.Required = false;
            this.LMcbTipoEmbalaje.Size = new System.Drawing.Size(327, 21);
            this.LMcbTipoEmbalaje.TabIndex = 2;
            // 
            // LMdgvLineaMercaderias
            // 
            this.LMdgvLineaMercaderias.AllowUserToAddRows = false;
            this.LMdgvLineaMercaderias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LMdgvLineaMercaderias.AutoGenerateColumns = false;
            this.LMdgvLineaMercaderias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LMdgvLineaMercaderias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn1,
            this.idIntervencionDataGridViewTextBoxColumn1,
            this.idTipoEmbalajeDataGridViewTextBoxColumn,
            this.tipoEmbalajeDataGridViewTextBoxColumn,
            this.cantParBultosDataGridViewTextBoxColumn,
            this.pesoParBultosDataGridViewTextBoxColumn,
            this.natMercDataGridViewTextBoxColumn,
            this.cantTotBultosDataGridViewTextBoxColumn,
            this.pesoTotBultosDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn1,
            this.codArmonizadoDataGridViewTextBoxColumn});
            this.LMdgvLineaMercaderias.DataMember = "Lineas";
            this.LMdgvLineaMercaderias.DataSource = this.lineaMercaderiasDSBindingSource;
            this.LMdgvLineaMercaderias.Location = new System.Drawing.Point(25, 113);
            this.LMdgvLineaMercaderias.Name = "LMdgvLineaMercaderias";
            this.LMdgvLineaMercaderias.Required = false;
            this.LMdgvLineaMercaderias.Size = new System.Drawing.Size(818, 186);
            this.LMdgvLineaMercaderias.TabIndex = 19;
            // 
            // lineaMercaderiasDSBindingSource
            // 
            this.lineaMercaderiasDSBindingSource.DataSource = this.lineaMercaderiasDS;
            this.lineaMercaderiasDSBindingSource.Position = 0;
            // 
            // lineaMercaderiasDS
            // 
            this.lineaMercaderiasDS.DataSetName = "LineaMercaderiasDS";
            this.lineaMercaderiasDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tPDatosDeFactura
            // 
            this.tPDatosDeFactura.Controls.Add(this.FacdgvFacturas);
            this.tPDatosDeFactura.Controls.Add(this.FacbtnBorrar);
            this.tPDatosDeFactura.Controls.Add(this.FacbtnInsertar);
            this.tPDatosDeFactura.Controls.Add(this.FaccbCodMoneda);
            this.tPDatosDeFactura.Controls.Add(this.FactxtBMonto);
            this.tPDatosDeFactura.Controls.Add(this.FaclbMoneda);
            this.tPDatosDeFactura.Controls.Add(this.FaclbValorFactura);
            this.tPDatosDeFactura.Controls.Add(this.FactxtBNumero);
            this.tPDatosDeFactura.Controls.Add(this.FaclbNumero);
            this.tPDatosDeFactura.Location = new System.Drawing.Point(4, 22);
            this.tPDatosDeFactura.Name = "tPDatosDeFactura";
            this.tPDatosDeFactura.Padding = new System.Windows.Forms.Padding(3);
            this.tPDatosDeFactura.Size = new System.Drawing.Size(868, 312);
            this.tPDatosDeFactura.TabIndex = 2;
            this.tPDatosDeFactura.Text = "Factura";
            this.tPDatosDeFactura.UseVisualStyleBackColor = true;
            // 
            // FacdgvFacturas
            // 
            this.FacdgvFacturas.AllowUserToAddRows = false;
            this.FacdgvFacturas.AutoGenerateColumns = false;
            this.FacdgvFacturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FacdgvFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn2,
            this.idIntervencionDataGridViewTextBoxColumn2,
            this.numeroDataGridViewTextBoxColumn1,
            this.montoDataGridViewTextBoxColumn,
            this.monedaDataGridViewTextBoxColumn,
            this.idMonedaDataGridViewTextBoxColumn});
            this.FacdgvFacturas.DataMember = "Facturas";
            this.FacdgvFacturas.DataSource = this.facturasDSBindingSource;
            this.FacdgvFacturas.Location = new System.Drawing.Point(25, 113);
            this.FacdgvFacturas.Name = "FacdgvFacturas";
            this.FacdgvFacturas.Required = false;
            this.FacdgvFacturas.Size = new System.Drawing.Size(818, 189);
            this.FacdgvFacturas.TabIndex = 8;
            // 
            // facturasDSBindingSource
            // 
            this.facturasDSBindingSource.DataSource = this.facturasDS;
            this.facturasDSBindingSource.Position = 0;
            // 
            // facturasDS
            // 
            this.facturasDS.DataSetName = "FacturasDS";
            this.facturasDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FacbtnBorrar
            // 
            this.FacbtnBorrar.Location = new System.Drawing.Point(743, 86);
            this.FacbtnBorrar.Name = "FacbtnBorrar";
            this.FacbtnBorrar.Size = new System.Drawing.Size(100, 21);
            this.FacbtnBorrar.TabIndex = 7;
            this.FacbtnBorrar.Text = "Borrar";
            this.FacbtnBorrar.UseVisualStyleBackColor = true;
            this.FacbtnBorrar.Click += new System.EventHandler(this.FacbtnBorrar_Click);
            // 
            // FacbtnInsertar
            // 
            this.FacbtnInsertar.Location = new System.Drawing.Point(637, 86);
            this.FacbtnInsertar.Name = "FacbtnInsertar";
            this.FacbtnInsertar.Size = new System.Drawing.Size(100, 21);
            this.FacbtnInsertar.TabIndex = 6;
            this.FacbtnInsertar.Text = "Insertar";
            this.FacbtnInsertar.UseVisualStyleBackColor = true;
            this.FacbtnInsertar.Click += new System.EventHandler(this.FacbtnInsertar_Click);
            // 
            // FaccbCodMoneda
            // 
            this.FaccbCodMoneda.BackColor = System.Drawing.Color.White;
            this.FaccbCodMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaccbCodMoneda.FormattingEnabled = true;
            this.FaccbCodMoneda.HasParent = true;
            this.FaccbCodMoneda.Location = new System.Drawing.Point(613, 13);
            this.FaccbCodMoneda.Name = "FaccbCodMoneda";
            this.FaccbCodMoneda.Required = false;
            this.FaccbCodMoneda.Size = new System.Drawing.Size(230, 21);
            this.FaccbCodMoneda.TabIndex = 5;
            // 
            // FactxtBMonto
            // 
            this.FactxtBMonto.BackColor = System.Drawing.Color.White;
            this.FactxtBMonto.HasParent = true;
            this.FactxtBMonto.Location = new System.Drawing.Point(350, 13);
            this.FactxtBMonto.MaxLength = 22;
            this.FactxtBMonto.Name = "FactxtBMonto";
            this.FactxtBMonto.Required = false;
            this.FactxtBMonto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FactxtBMonto.Size = new System.Drawing.Size(166, 20);
            this.FactxtBMonto.TabIndex = 3;
            this.FactxtBMonto.TextChanged += new System.EventHandler(this.FactxtBMonto_TextChanged);
            // 
            // FaclbMoneda
            // 
            this.FaclbMoneda.AutoSize = true;
            this.FaclbMoneda.Location = new System.Drawing.Point(560, 17);
            this.FaclbMoneda.Name = "FaclbMoneda";
            this.FaclbMoneda.Size = new System.Drawing.Size(49, 13);
            this.FaclbMoneda.TabIndex = 4;
            this.FaclbMoneda.Text = "Moneda:";
            // 
            // FaclbValorFactura
            // 
            this.FaclbValorFactura.AutoSize = true;
            this.FaclbValorFactura.Location = new System.Drawing.Point(276, 17);
            this.FaclbValorFactura.Name = "FaclbValorFactura";
            this.FaclbValorFactura.Size = new System.Drawing.Size(73, 13);
            this.FaclbValorFactura.TabIndex = 2;
            this.FaclbValorFactura.Text = "Valor Factura:";
            // 
            // FactxtBNumero
            // 
            this.FactxtBNumero.BackColor = System.Drawing.Color.White;
            this.FactxtBNumero.HasParent = true;
            this.FactxtBNumero.Location = new System.Drawing.Point(72, 13);
            this.FactxtBNumero.MaxLength = 25;
            this.FactxtBNumero.Name = "FactxtBNumero";
            this.FactxtBNumero.Required = false;
            this.FactxtBNumero.Size = new System.Drawing.Size(159, 20);
            this.FactxtBNumero.TabIndex = 1;
            // 
            // FaclbNumero
            // 
            this.FaclbNumero.AutoSize = true;
            this.FaclbNumero.Location = new System.Drawing.Point(25, 17);
            this.FaclbNumero.Name = "FaclbNumero";
            this.FaclbNumero.Size = new System.Drawing.Size(46, 13);
            this.FaclbNumero.TabIndex = 0;
            this.FaclbNumero.Text = "Factura:";
            // 
            // tPDatosMediosTransp
            // 
            this.tPDatosMediosTransp.Controls.Add(this.MTdgvMediosTransporte);
            this.tPDatosMediosTransp.Controls.Add(this.MTbtnBorrar);
            this.tPDatosMediosTransp.Controls.Add(this.MTbtnInsertar);
            this.tPDatosMediosTransp.Controls.Add(this.MTtxtBCapacidad);
            this.tPDatosMediosTransp.Controls.Add(this.MTtxtBNroMicDta);
            this.tPDatosMediosTransp.Controls.Add(this.MTtxtBCarreta);
            this.tPDatosMediosTransp.Controls.Add(this.MTtxtBMatricula);
            this.tPDatosMediosTransp.Controls.Add(this.MTlbCapacidad);
            this.tPDatosMediosTransp.Controls.Add(this.MTlbChapaCarreta);
            this.tPDatosMediosTransp.Controls.Add(this.MTlbNroMicVagon);
            this.tPDatosMediosTransp.Controls.Add(this.MTlbMatricula);
            this.tPDatosMediosTransp.Location = new System.Drawing.Point(4, 22);
            this.tPDatosMediosTransp.Name = "tPDatosMediosTransp";
            this.tPDatosMediosTransp.Padding = new System.Windows.Forms.Padding(3);
            this.tPDatosMediosTransp.Size = new System.Drawing.Size(868, 312);
            this.tPDatosMediosTransp.TabIndex = 2;
            this.tPDatosMediosTransp.Text = "Medio de transporte";
            this.tPDatosMediosTransp.UseVisualStyleBackColor = true;
            // 
            // MTdgvMediosTransporte
            // 
            this.MTdgvMediosTransporte.AllowUserToAddRows = false;
            this.MTdgvMediosTransporte.AutoGenerateColumns = false;
            this.MTdgvMediosTransporte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MTdgvMediosTransporte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn3,
            this.idIntervencionDataGridViewTextBoxColumn3,
            this.nroMicDtaDataGridViewTextBoxColumn,
            this.matriculaDataGridViewTextBoxColumn,
            this.carretaDataGridViewTextBoxColumn,
            this.capacidadDataGridViewTextBoxColumn});
            this.MTdgvMediosTransporte.DataMember = "MicDta";
            this.MTdgvMediosTransporte.DataSource = this.micDtaDSBindingSource;
            this.MTdgvMediosTransporte.Location = new System.Drawing.Point(25, 113);
            this.MTdgvMediosTransporte.Name = "MTdgvMediosTransporte";
            this.MTdgvMediosTransporte.Required = false;
            this.MTdgvMediosTransporte.Size = new System.Drawing.Size(819, 189);
            this.MTdgvMediosTransporte.TabIndex = 10;
            // 
            // micDtaDSBindingSource
            // 
            this.micDtaDSBindingSource.DataSource = this.micDtaDS;
            this.micDtaDSBindingSource.Position = 0;
            // 
            // micDtaDS
            // 
            this.micDtaDS.DataSetName = "MicDtaDS";
            this.micDtaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MTbtnBorrar
            // 
            this.MTbtnBorrar.Location = new System.Drawing.Point(743, 86);
            this.MTbtnBorrar.Name = "MTbtnBorrar";
            this.MTbtnBorrar.Size = new System.Drawing.Size(100, 21);
            this.MTbtnBorrar.TabIndex = 9;
            this.MTbtnBorrar.Text = "Borrar";
            this.MTbtnBorrar.UseVisualStyleBackColor = true;
            this.MTbtnBorrar.Click += new System.EventHandler(this.MTbtnBorrar_Click);
            // 
            // MTbtnInsertar
            // 
            this.MTbtnInsertar.Location = new System.Drawing.Point(637, 86);
            this.MTbtnInsertar.Name = "MTbtnInsertar";
            this.MTbtnInsertar.Size = new System.Drawing.Size(100, 21);
            this.MTbtnInsertar.TabIndex = 8;
            this.MTbtnInsertar.Text = "Insertar";
            this.MTbtnInsertar.UseVisualStyleBackColor = true;
            this.MTbtnInsertar.Click += new System.EventHandler(this.MTbtnInsertar_Click);
            // 
            // MTtxtBCapacidad
            // 
            this.MTtxtBCapacidad.BackColor = System.Drawing.Color.White;
            this.MTtxtBCapacidad.HasParent = true;
            this.MTtxtBCapacidad.Location = new System.Drawing.Point(86, 33);
            this.MTtxtBCapacidad.MaxLength = 16;
            this.MTtxtBCapacidad.Name = "MTtxtBCapacidad";
            this.MTtxtBCapacidad.Required = false;
            this.MTtxtBCapacidad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MTtxtBCapacidad.Size = new System.Drawing.Size(109, 20);
            this.MTtxtBCapacidad.TabIndex = 7;
            this.MTtxtBCapacidad.TextChanged += new System.EventHandler(this.MTtxtBCapacidad_TextChanged);
            // 
            // MTtxtBNroMicDta
            // 
            this.MTtxtBNroMicDta.BackColor = System.Drawing.Color.White;
            this.MTtxtBNroMicDta.HasParent = true;
            this.MTtxtBNroMicDta.Location = new System.Drawing.Point(365, 12);
            this.MTtxtBNroMicDta.MaxLength = 15;
            this.MTtxtBNroMicDta.Name = "MTtxtBNroMicDta";
            this.MTtxtBNroMicDta.Required = false;
            this.MTtxtBNroMicDta.Size = new System.Drawing.Size(157, 20);
            this.MTtxtBNroMicDta.TabIndex = 3;
            // 
            // MTtxtBCarreta
            // 
            this.MTtxtBCarreta.BackColor = System.Drawing.Color.White;
            this.MTtxtBCarreta.HasParent = true;
            this.MTtxtBCarreta.Location = new System.Drawing.Point(639, 12);
            this.MTtxtBCarreta.MaxLength = 8;
            this.MTtxtBCarreta.Name = "MTtxtBCarreta";
            this.MTtxtBCarreta.Required = false;
            this.MTtxtBCarreta.Size = new System.Drawing.Size(174, 20);
            this.MTtxtBCarreta.TabIndex = 5;
            // 
            // MTtxtBMatricula
            // 
            this.MTtxtBMatricula.BackColor = System.Drawing.Color.White;
            this.MTtxtBMatricula.HasParent = true;
            this.MTtxtBMatricula.Location = new System.Drawing.Point(86, 12);
            this.MTtxtBMatricula.MaxLength = 8;
            this.MTtxtBMatricula.Name = "MTtxtBMatricula";
            this.MTtxtBMatricula.Required = false;
            this.MTtxtBMatricula.Size = new System.Drawing.Size(166, 20);
            this.MTtxtBMatricula.TabIndex = 1;
            // 
            // MTlbCapacidad
            // 
            this.MTlbCapacidad.AutoSize = true;
            this.MTlbCapacidad.Location = new System.Drawing.Point(17, 37);
            this.MTlbCapacidad.Name = "MTlbCapacidad";
            this.MTlbCapacidad.Size = new System.Drawing.Size(61, 13);
            this.MTlbCapacidad.TabIndex = 6;
            this.MTlbCapacidad.Text = "Capacidad:";
            // 
            // MTlbChapaCarreta
            // 
            this.MTlbChapaCarreta.AutoSize = true;
            this.MTlbChapaCarreta.Location = new System.Drawing.Point(559, 16);
            this.MTlbChapaCarreta.Name = "MTlbChapaCarreta";
            this.MTlbChapaCarreta.Size = new System.Drawing.Size(80, 13);
            this.MTlbChapaCarreta.TabIndex = 4;
            this.MTlbChapaCarreta.Text = "Chapa/Carreta:";
            // 
            // MTlbNroMicVagon
            // 
            this.MTlbNroMicVagon.AutoSize = true;
            this.MTlbNroMicVagon.Location = new System.Drawing.Point(278, 16);
            this.MTlbNroMicVagon.Name = "MTlbNroMicVagon";
            this.MTlbNroMicVagon.Size = new System.Drawing.Size(85, 13);
            this.MTlbNroMicVagon.TabIndex = 2;
            this.MTlbNroMicVagon.Text = "Nro MIC/Vagon:";
            // 
            // MTlbMatricula
            // 
            this.MTlbMatricula.AutoSize = true;
            this.MTlbMatricula.Location = new System.Drawing.Point(17, 16);
            this.MTlbMatricula.Name = "MTlbMatricula";
            this.MTlbMatricula.Size = new System.Drawing.Size(53, 13);
            this.MTlbMatricula.TabIndex = 0;
            this.MTlbMatricula.Text = "Matricula:";
            // 
            // tPDatosDeContenedores
            // 
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBLinea);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbLinea);
            this.tPDatosDeContenedores.Controls.Add(this.CONbntBorrar);
            this.tPDatosDeContenedores.Controls.Add(this.CONbtnInsertar);
            this.tPDatosDeContenedores.Controls.Add(this.CONdgvContenedores);
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBObs);
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBNroPrecinta);
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBCondicion);
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBMedida);
            this.tPDatosDeContenedores.Controls.Add(this.CONtxtBNumero);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbComentario);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbPrecinta);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbCondicion);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbMedida);
            this.tPDatosDeContenedores.Controls.Add(this.CONlbNumero);
            this.tPDatosDeContenedores.Location = new System.Drawing.Point(4, 22);
            this.tPDatosDeContenedores.Name = "tPDatosDeContenedores";
            this.tPDatosDeContenedores.Padding = new System.Windows.Forms.Padding(3);
            this.tPDatosDeContenedores.Size = new System.Drawing.Size(868, 312);
            this.tPDatosDeContenedores.TabIndex = 2;
            this.tPDatosDeContenedores.Text = "Contenedores";
            this.tPDatosDeContenedores.UseVisualStyleBackColor = true;
            // 
            // CONtxtBLinea
            // 
            this.CONtxtBLinea.BackColor = System.Drawing.Color.White;
            this.CONtxtBLinea.HasParent = true;
            this.CONtxtBLinea.Location = new System.Drawing.Point(74, 55);
            this.CONtxtBLinea.MaxLength = 3;
            this.CONtxtBLinea.Name = "CONtxtBLinea";
            this.CONtxtBLinea.Required = false;
            this.CONtxtBLinea.Size = new System.Drawing.Size(34, 20);
            this.CONtxtBLinea.TabIndex = 11;
            // 
            // CONlbLinea
            // 
            this.CONlbLinea.AutoSize = true;
            this.CONlbLinea.Location = new System.Drawing.Point(11, 59);
            this.CONlbLinea.Name = "CONlbLinea";
            this.CONlbLinea.Size = new System.Drawing.Size(38, 13);
            this.CONlbLinea.TabIndex = 10;
            this.CONlbLinea.Text = "Línea:";
            // 
            // CONbntBorrar
            // 
            this.CONbntBorrar.Location = new System.Drawing.Point(743, 86);
            this.CONbntBorrar.Name = "CONbntBorrar";
            this.CONbntBorrar.Size = new System.Drawing.Size(100, 21);
            this.CONbntBorrar.TabIndex = 13;
            this.CONbntBorrar.Text = "Borrar";
            this.CONbntBorrar.UseVisualStyleBackColor = true;
            this.CONbntBorrar.Click += new System.EventHandler(this.CONbntBorrar_Click);
            // 
            // CONbtnInsertar
            // 
            this.CONbtnInsertar.Location = new System.Drawing.Point(637, 86);
            this.CONbtnInsertar.Name = "CONbtnInsertar";
            this.CONbtnInsertar.Size = new System.Drawing.Size(100, 21);
            this.CONbtnInsertar.TabIndex = 12;
            this.CONbtnInsertar.Text = "Insertar";
            this.CONbtnInsertar.UseVisualStyleBackColor = true;
            this.CONbtnInsertar.Click += new System.EventHandler(this.CONbtnInsertar_Click);
            // 
            // CONdgvContenedores
            // 
            this.CONdgvContenedores.AllowUserToAddRows = false;
            this.CONdgvContenedores.AutoGenerateColumns = false;
            this.CONdgvContenedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CONdgvContenedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.idIntervencionDataGridViewTextBoxColumn,
            this.idCondicionDataGridViewTextBoxColumn,
            this.idMedidaDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.condicionDataGridViewTextBoxColumn,
            this.medidaDataGridViewTextBoxColumn,
            this.nroPrecintaDataGridViewTextBoxColumn,
            this.lineaDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn});
            this.CONdgvContenedores.DataMember = "Contenedores";
            this.CONdgvContenedores.DataSource = this.contenedoresDSBindingSource;
            this.CONdgvContenedores.Location = new System.Drawing.Point(25, 113);
            this.CONdgvContenedores.Name = "CONdgvContenedores";
            this.CONdgvContenedores.Required = false;
            this.CONdgvContenedores.Size = new System.Drawing.Size(819, 189);
            this.CONdgvContenedores.TabIndex = 14;
            // 
            // contenedoresDSBindingSource
            // 
            this.contenedoresDSBindingSource.DataSource = this.contenedoresDS;
            this.contenedoresDSBindingSource.Position = 0;
            // 
            // contenedoresDS
            // 
            this.contenedoresDS.DataSetName = "ContenedoresDS";
            this.contenedoresDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CONtxtBObs
            // 
            this.CONtxtBObs.BackColor = System.Drawing.Color.White;
            this.CONtxtBObs.HasParent = true;
            this.CONtxtBObs.Location = new System.Drawing.Point(320, 35);
            this.CONtxtBObs.MaxLength = 60;
            this.CONtxtBObs.Name = "CONtxtBObs";
            this.CONtxtBObs.Required = false;
            this.CONtxtBObs.Size = new System.Drawing.Size(523, 20);
            this.CONtxtBObs.TabIndex = 9;
            // 
            // CONtxtBNroPrecinta
            // 
            this.CONtxtBNroPrecinta.BackColor = System.Drawing.Color.White;
            this.CONtxtBNroPrecinta.HasParent = true;
            this.CONtxtBNroPrecinta.Location = new System.Drawing.Point(74, 34);
            this.CONtxtBNroPrecinta.MaxLength = 240;
            this.CONtxtBNroPrecinta.Name = "CONtxtBNroPrecinta";
            this.CONtxtBNroPrecinta.Required = false;
            this.CONtxtBNroPrecinta.Size = new System.Drawing.Size(151, 20);
            this.CONtxtBNroPrecinta.TabIndex = 7;
            // 
            // CONtxtBCondicion
            // 
            this.CONtxtBCondicion.BackColor = System.Drawing.Color.White;
            this.CONtxtBCondicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CONtxtBCondicion.FormattingEnabled = true;
            this.CONtxtBCondicion.HasParent = true;
            this.CONtxtBCondicion.Location = new System.Drawing.Point(597, 13);
            this.CONtxtBCondicion.Name = "CONtxtBCondicion";
            this.CONtxtBCondicion.Required = false;
            this.CONtxtBCondicion.Size = new System.Drawing.Size(246, 21);
            this.CONtxtBCondicion.TabIndex = 5;
            // 
            // CONtxtBMedida
            // 
            this.CONtxtBMedida.BackColor = System.Drawing.Color.White;
            this.CONtxtBMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CONtxtBMedida.FormattingEnabled = true;
            this.CONtxtBMedida.HasParent = true;
            this.CONtxtBMedida.Location = new System.Drawing.Point(320, 13);
            this.CONtxtBMedida.Name = "CONtxtBMedida";
            this.CONtxtBMedida.Required = false;
            this.CONtxtBMedida.Size = new System.Drawing.Size(197, 21);
            this.CONtxtBMedida.TabIndex = 3;
            // 
            // CONtxtBNumero
            // 
            this.CONtxtBNumero.BackColor = System.Drawing.Color.White;
            this.CONtxtBNumero.HasParent = true;
            this.CONtxtBNumero.Location = new System.Drawing.Point(74, 13);
            this.CONtxtBNumero.MaxLength = 11;
            this.CONtxtBNumero.Name = "CONtxtBNumero";
            this.CONtxtBNumero.Required = false;
            this.CONtxtBNumero.Size = new System.Drawing.Size(151, 20);
            this.CONtxtBNumero.TabIndex = 1;
            // 
            // CONlbComentario
            // 
            this.CONlbComentario.AutoSize = true;
            this.CONlbComentario.Location = new System.Drawing.Point(251, 39);
            this.CONlbComentario.Name = "CONlbComentario";
            this.CONlbComentario.Size = new System.Drawing.Size(63, 13);
            this.CONlbComentario.TabIndex = 8;
            this.CONlbComentario.Text = "Comentario:";
            // 
            // CONlbPrecinta
            // 
            this.CONlbPrecinta.AutoSize = true;
            this.CONlbPrecinta.Location = new System.Drawing.Point(11, 38);
            this.CONlbPrecinta.Name = "CONlbPrecinta";
            this.CONlbPrecinta.Size = new System.Drawing.Size(49, 13);
            this.CONlbPrecinta.TabIndex = 6;
            this.CONlbPrecinta.Text = "Precinta:";
            // 
            // CONlbCondicion
            // 
            this.CONlbCondicion.AutoSize = true;
            this.CONlbCondicion.Location = new System.Drawing.Point(539, 17);
            this.CONlbCondicion.Name = "CONlbCondicion";
            this.CONlbCondicion.Size = new System.Drawing.Size(57, 13);
            this.CONlbCondicion.TabIndex = 4;
            this.CONlbCondicion.Text = "Condicion:";
            // 
            // CONlbMedida
            // 
            this.CONlbMedida.AutoSize = true;
            this.CONlbMedida.Location = new System.Drawing.Point(251, 17);
            this.CONlbMedida.Name = "CONlbMedida";
            this.CONlbMedida.Size = new System.Drawing.Size(45, 13);
            this.CONlbMedida.TabIndex = 2;
            this.CONlbMedida.Text = "Medida:";
            // 
            // CONlbNumero
            // 
            this.CONlbNumero.AutoSize = true;
            this.CONlbNumero.Location = new System.Drawing.Point(11, 17);
            this.CONlbNumero.Name = "CONlbNumero";
            this.CONlbNumero.Size = new System.Drawing.Size(47, 13);
            this.CONlbNumero.TabIndex = 0;
            this.CONlbNumero.Text = "Numero:";
            // 
            // DGTTchkBConsolidado
            // 
            this.DGTTchkBConsolidado.AutoSize = true;
            this.DGTTchkBConsolidado.Location = new System.Drawing.Point(738, 184);
            this.DGTTchkBConsolidado.Name = "DGTTchkBConsolidado";
            this.DGTTchkBConsolidado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGTTchkBConsolidado.Size = new System.Drawing.Size(84, 17);
            this.DGTTchkBConsolidado.TabIndex = 25;
            this.DGTTchkBConsolidado.Text = "Consolidado";
            this.DGTTchkBConsolidado.UseVisualStyleBackColor = true;
            // 
            // DGTTchkBFraccionado
            // 
            this.DGTTchkBFraccionado.AutoSize = true;
            this.DGTTchkBFraccionado.Location = new System.Drawing.Point(737, 162);
            this.DGTTchkBFraccionado.Name = "DGTTchkBFraccionado";
            this.DGTTchkBFraccionado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGTTchkBFraccionado.Size = new System.Drawing.Size(85, 17);
            this.DGTTchkBFraccionado.TabIndex = 20;
            this.DGTTchkBFraccionado.Text = "Fraccionado";
            this.DGTTchkBFraccionado.UseVisualStyleBackColor = true;
            this.DGTTchkBFraccionado.CheckedChanged += new System.EventHandler(this.DGTTchkBFraccionado_CheckedChanged);
            // 
            // DGTTtxtBDestinatario
            // 
            this.DGTTtxtBDestinatario.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBDestinatario.HasParent = false;
            this.DGTTtxtBDestinatario.Location = new System.Drawing.Point(219, 204);
            this.DGTTtxtBDestinatario.MaxLength = 80;
            this.DGTTtxtBDestinatario.Name = "DGTTtxtBDestinatario";
            this.DGTTtxtBDestinatario.Required = false;
            this.DGTTtxtBDestinatario.Size = new System.Drawing.Size(248, 20);
            this.DGTTtxtBDestinatario.TabIndex = 27;
            // 
            // DGTTlbDestinatario
            // 
            this.DGTTlbDestinatario.AutoSize = true;
            this.DGTTlbDestinatario.Location = new System.Drawing.Point(86, 208);
            this.DGTTlbDestinatario.Name = "DGTTlbDestinatario";
            this.DGTTlbDestinatario.Size = new System.Drawing.Size(63, 13);
            this.DGTTlbDestinatario.TabIndex = 26;
            this.DGTTlbDestinatario.Text = "Destinatario";
            // 
            // DGTTtxtBNroConocimiento
            // 
            this.DGTTtxtBNroConocimiento.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBNroConocimiento.HasParent = false;
            this.DGTTtxtBNroConocimiento.Location = new System.Drawing.Point(572, 182);
            this.DGTTtxtBNroConocimiento.MaxLength = 18;
            this.DGTTtxtBNroConocimiento.Name = "DGTTtxtBNroConocimiento";
            this.DGTTtxtBNroConocimiento.Required = false;
            this.DGTTtxtBNroConocimiento.Size = new System.Drawing.Size(141, 20);
            this.DGTTtxtBNroConocimiento.TabIndex = 24;
            this.DGTTtxtBNroConocimiento.TextChanged += new System.EventHandler(this.DGTTtxtBNroConocimiento_TextChanged);
            // 
            // DGTTlbNumero
            // 
            this.DGTTlbNumero.AutoSize = true;
            this.DGTTlbNumero.Location = new System.Drawing.Point(452, 186);
            this.DGTTlbNumero.Name = "DGTTlbNumero";
            this.DGTTlbNumero.Size = new System.Drawing.Size(114, 13);
            this.DGTTlbNumero.TabIndex = 23;
            this.DGTTlbNumero.Text = "Número Conocimiento:";
            // 
            // DGTTcbCiaAerea
            // 
            this.DGTTcbCiaAerea.BackColor = System.Drawing.Color.White;
            this.DGTTcbCiaAerea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbCiaAerea.FormattingEnabled = true;
            this.DGTTcbCiaAerea.HasParent = false;
            this.DGTTcbCiaAerea.Location = new System.Drawing.Point(219, 182);
            this.DGTTcbCiaAerea.Name = "DGTTcbCiaAerea";
            this.DGTTcbCiaAerea.Required = false;
            this.DGTTcbCiaAerea.Size = new System.Drawing.Size(213, 21);
            this.DGTTcbCiaAerea.TabIndex = 22;
            // 
            // DGTTlbCompaniaAerea
            // 
            this.DGTTlbCompaniaAerea.AutoSize = true;
            this.DGTTlbCompaniaAerea.Location = new System.Drawing.Point(86, 186);
            this.DGTTlbCompaniaAerea.Name = "DGTTlbCompaniaAerea";
            this.DGTTlbCompaniaAerea.Size = new System.Drawing.Size(90, 13);
            this.DGTTlbCompaniaAerea.TabIndex = 21;
            this.DGTTlbCompaniaAerea.Text = "Compañía Aerea:";
            // 
            // DGTTcbPuerto
            // 
            this.DGTTcbPuerto.BackColor = System.Drawing.Color.White;
            this.DGTTcbPuerto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbPuerto.FormattingEnabled = true;
            this.DGTTcbPuerto.HasParent = false;
            this.DGTTcbPuerto.Location = new System.Drawing.Point(529, 160);
            this.DGTTcbPuerto.Name = "DGTTcbPuerto";
            this.DGTTcbPuerto.Required = false;
            this.DGTTcbPuerto.Size = new System.Drawing.Size(184, 21);
            this.DGTTcbPuerto.TabIndex = 19;
            // 
            // DGTTlbPuertos
            // 
            this.DGTTlbPuertos.AutoSize = true;
            this.DGTTlbPuertos.Location = new System.Drawing.Point(452, 164);
            this.DGTTlbPuertos.Name = "DGTTlbPuertos";
            this.DGTTlbPuertos.Size = new System.Drawing.Size(75, 13);
            this.DGTTlbPuertos.TabIndex = 18;
            this.DGTTlbPuertos.Text = "Puerto Origen:";
            // 
            // DGTTcbPaisPuerto
            // 
            this.DGTTcbPaisPuerto.BackColor = System.Drawing.Color.White;
            this.DGTTcbPaisPuerto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbPaisPuerto.FormattingEnabled = true;
            this.DGTTcbPaisPuerto.HasParent = false;
            this.DGTTcbPaisPuerto.Location = new System.Drawing.Point(219, 160);
            this.DGTTcbPaisPuerto.Name = "DGTTcbPaisPuerto";
            this.DGTTcbPaisPuerto.Required = false;
            this.DGTTcbPaisPuerto.Size = new System.Drawing.Size(213, 21);
            this.DGTTcbPaisPuerto.TabIndex = 17;
            this.DGTTcbPaisPuerto.SelectedIndexChanged += new System.EventHandler(this.DGTTcbPaisPuerto_SelectedIndexChanged);
            // 
            // DGTTlbPaisPuerto
            // 
            this.DGTTlbPaisPuerto.AutoSize = true;
            this.DGTTlbPaisPuerto.Location = new System.Drawing.Point(86, 164);
            this.DGTTlbPaisPuerto.Name = "DGTTlbPaisPuerto";
            this.DGTTlbPaisPuerto.Size = new System.Drawing.Size(113, 13);
            this.DGTTlbPaisPuerto.TabIndex = 16;
            this.DGTTlbPaisPuerto.Text = "Pais de Puerto Origen:";
            // 
            // DGTTlbTitTransporte
            // 
            this.DGTTlbTitTransporte.AutoSize = true;
            this.DGTTlbTitTransporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGTTlbTitTransporte.Location = new System.Drawing.Point(372, 138);
            this.DGTTlbTitTransporte.Name = "DGTTlbTitTransporte";
            this.DGTTlbTitTransporte.Size = new System.Drawing.Size(157, 17);
            this.DGTTlbTitTransporte.TabIndex = 32;
            this.DGTTlbTitTransporte.Text = "Título de Transporte";
            // 
            // DGTTlbDatosGenerales
            // 
            this.DGTTlbDatosGenerales.AutoSize = true;
            this.DGTTlbDatosGenerales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGTTlbDatosGenerales.Location = new System.Drawing.Point(385, 3);
            this.DGTTlbDatosGenerales.Name = "DGTTlbDatosGenerales";
            this.DGTTlbDatosGenerales.Size = new System.Drawing.Size(130, 17);
            this.DGTTlbDatosGenerales.TabIndex = 31;
            this.DGTTlbDatosGenerales.Text = "Datos Generales";
            // 
            // DGTTtxtBObs
            // 
            this.DGTTtxtBObs.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBObs.HasParent = false;
            this.DGTTtxtBObs.Location = new System.Drawing.Point(218, 89);
            this.DGTTtxtBObs.MaxLength = 240;
            this.DGTTtxtBObs.Multiline = true;
            this.DGTTtxtBObs.Name = "DGTTtxtBObs";
            this.DGTTtxtBObs.Required = false;
            this.DGTTtxtBObs.Size = new System.Drawing.Size(604, 20);
            this.DGTTtxtBObs.TabIndex = 9;
            // 
            // DGTTlbDGComentario
            // 
            this.DGTTlbDGComentario.AutoSize = true;
            this.DGTTlbDGComentario.Location = new System.Drawing.Point(78, 93);
            this.DGTTlbDGComentario.Name = "DGTTlbDGComentario";
            this.DGTTlbDGComentario.Size = new System.Drawing.Size(63, 13);
            this.DGTTlbDGComentario.TabIndex = 8;
            this.DGTTlbDGComentario.Text = "Comentario:";
            // 
            // DGTTtxtBBuque
            // 
            this.DGTTtxtBBuque.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBBuque.HasParent = false;
            this.DGTTtxtBBuque.Location = new System.Drawing.Point(218, 68);
            this.DGTTtxtBBuque.MaxLength = 20;
            this.DGTTtxtBBuque.Name = "DGTTtxtBBuque";
            this.DGTTtxtBBuque.Required = false;
            this.DGTTtxtBBuque.Size = new System.Drawing.Size(604, 20);
            this.DGTTtxtBBuque.TabIndex = 7;
            // 
            // DGTTlbNombreMedioTransporte
            // 
            this.DGTTlbNombreMedioTransporte.AutoSize = true;
            this.DGTTlbNombreMedioTransporte.Location = new System.Drawing.Point(78, 72);
            this.DGTTlbNombreMedioTransporte.Name = "DGTTlbNombreMedioTransporte";
            this.DGTTlbNombreMedioTransporte.Size = new System.Drawing.Size(132, 13);
            this.DGTTlbNombreMedioTransporte.TabIndex = 6;
            this.DGTTlbNombreMedioTransporte.Text = "Nombre Buque/Ferrocarril:";
            // 
            // DGTTlbTransportadora
            // 
            this.DGTTlbTransportadora.AutoSize = true;
            this.DGTTlbTransportadora.Location = new System.Drawing.Point(78, 51);
            this.DGTTlbTransportadora.Name = "DGTTlbTransportadora";
            this.DGTTlbTransportadora.Size = new System.Drawing.Size(82, 13);
            this.DGTTlbTransportadora.TabIndex = 4;
            this.DGTTlbTransportadora.Text = "Transportadora:";
            // 
            // DGTTtxtBDescTransp
            // 
            this.DGTTtxtBDescTransp.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBDescTransp.HasParent = false;
            this.DGTTtxtBDescTransp.Location = new System.Drawing.Point(218, 47);
            this.DGTTtxtBDescTransp.MaxLength = 50;
            this.DGTTtxtBDescTransp.Name = "DGTTtxtBDescTransp";
            this.DGTTtxtBDescTransp.Required = false;
            this.DGTTtxtBDescTransp.Size = new System.Drawing.Size(604, 20);
            this.DGTTtxtBDescTransp.TabIndex = 5;
            // 
            // DGTTcbMedioTransp
            // 
            this.DGTTcbMedioTransp.BackColor = System.Drawing.Color.White;
            this.DGTTcbMedioTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbMedioTransp.FormattingEnabled = true;
            this.DGTTcbMedioTransp.HasParent = false;
            this.DGTTcbMedioTransp.Location = new System.Drawing.Point(218, 25);
            this.DGTTcbMedioTransp.Name = "DGTTcbMedioTransp";
            this.DGTTcbMedioTransp.Required = false;
            this.DGTTcbMedioTransp.Size = new System.Drawing.Size(232, 21);
            this.DGTTcbMedioTransp.TabIndex = 3;
            this.DGTTcbMedioTransp.SelectedIndexChanged += new System.EventHandler(this.DGTTcbMedioTransporte_SelectedIndexChanged);
            // 
            // DGTTlbMedioTransporte
            // 
            this.DGTTlbMedioTransporte.AutoSize = true;
            this.DGTTlbMedioTransporte.Location = new System.Drawing.Point(78, 29);
            this.DGTTlbMedioTransporte.Name = "DGTTlbMedioTransporte";
            this.DGTTlbMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.DGTTlbMedioTransporte.TabIndex = 2;
            this.DGTTlbMedioTransporte.Text = "Medio Transporte:";
            // 
            // DGTTcbAduDestino
            // 
            this.DGTTcbAduDestino.BackColor = System.Drawing.Color.White;
            this.DGTTcbAduDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbAduDestino.FormattingEnabled = true;
            this.DGTTcbAduDestino.HasParent = false;
            this.DGTTcbAduDestino.Location = new System.Drawing.Point(585, 25);
            this.DGTTcbAduDestino.Name = "DGTTcbAduDestino";
            this.DGTTcbAduDestino.Required = false;
            this.DGTTcbAduDestino.Size = new System.Drawing.Size(237, 21);
            this.DGTTcbAduDestino.TabIndex = 1;
            // 
            // DGTTlbAduanaDestino
            // 
            this.DGTTlbAduanaDestino.AutoSize = true;
            this.DGTTlbAduanaDestino.Location = new System.Drawing.Point(480, 29);
            this.DGTTlbAduanaDestino.Name = "DGTTlbAduanaDestino";
            this.DGTTlbAduanaDestino.Size = new System.Drawing.Size(86, 13);
            this.DGTTlbAduanaDestino.TabIndex = 0;
            this.DGTTlbAduanaDestino.Text = "Aduana Destino:";
            // 
            // DGTTbtnInsertar
            // 
            this.DGTTbtnInsertar.Location = new System.Drawing.Point(274, 567);
            this.DGTTbtnInsertar.Name = "DGTTbtnInsertar";
            this.DGTTbtnInsertar.Size = new System.Drawing.Size(162, 23);
            this.DGTTbtnInsertar.TabIndex = 29;
            this.DGTTbtnInsertar.Text = "Grabar Intervención";
            this.DGTTbtnInsertar.UseVisualStyleBackColor = true;
            this.DGTTbtnInsertar.Click += new System.EventHandler(this.DGTTbtnInsertar_Click);
            // 
            // DGTTbtnCancelarDatos
            // 
            this.DGTTbtnCancelarDatos.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DGTTbtnCancelarDatos.Location = new System.Drawing.Point(436, 567);
            this.DGTTbtnCancelarDatos.Name = "DGTTbtnCancelarDatos";
            this.DGTTbtnCancelarDatos.Size = new System.Drawing.Size(162, 23);
            this.DGTTbtnCancelarDatos.TabIndex = 30;
            this.DGTTbtnCancelarDatos.Text = "Salir";
            this.DGTTbtnCancelarDatos.UseVisualStyleBackColor = true;
            this.DGTTbtnCancelarDatos.Click += new System.EventHandler(this.DGTTbtnCancelarDatos_Click);
            // 
            // DGTTlbDGMontoFob
            // 
            this.DGTTlbDGMontoFob.AutoSize = true;
            this.DGTTlbDGMontoFob.Location = new System.Drawing.Point(78, 114);
            this.DGTTlbDGMontoFob.Name = "DGTTlbDGMontoFob";
            this.DGTTlbDGMontoFob.Size = new System.Drawing.Size(61, 13);
            this.DGTTlbDGMontoFob.TabIndex = 10;
            this.DGTTlbDGMontoFob.Text = "Monto Fob:";
            // 
            // DGTTtxtBMontoFob
            // 
            this.DGTTtxtBMontoFob.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBMontoFob.HasParent = false;
            this.DGTTtxtBMontoFob.Location = new System.Drawing.Point(218, 110);
            this.DGTTtxtBMontoFob.MaxLength = 19;
            this.DGTTtxtBMontoFob.Name = "DGTTtxtBMontoFob";
            this.DGTTtxtBMontoFob.Required = false;
            this.DGTTtxtBMontoFob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGTTtxtBMontoFob.Size = new System.Drawing.Size(124, 20);
            this.DGTTtxtBMontoFob.TabIndex = 11;
            this.DGTTtxtBMontoFob.TextChanged += new System.EventHandler(this.DGTTtxtBMontoFob_TextChanged);
            // 
            // DGTTlbDGMontoFlete
            // 
            this.DGTTlbDGMontoFlete.AutoSize = true;
            this.DGTTlbDGMontoFlete.Location = new System.Drawing.Point(371, 114);
            this.DGTTlbDGMontoFlete.Name = "DGTTlbDGMontoFlete";
            this.DGTTlbDGMontoFlete.Size = new System.Drawing.Size(66, 13);
            this.DGTTlbDGMontoFlete.TabIndex = 12;
            this.DGTTlbDGMontoFlete.Text = "Monto Flete:";
            // 
            // DGTTtxtBMontoFlete
            // 
            this.DGTTtxtBMontoFlete.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBMontoFlete.HasParent = false;
            this.DGTTtxtBMontoFlete.Location = new System.Drawing.Point(443, 110);
            this.DGTTtxtBMontoFlete.MaxLength = 19;
            this.DGTTtxtBMontoFlete.Name = "DGTTtxtBMontoFlete";
            this.DGTTtxtBMontoFlete.Required = false;
            this.DGTTtxtBMontoFlete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGTTtxtBMontoFlete.Size = new System.Drawing.Size(124, 20);
            this.DGTTtxtBMontoFlete.TabIndex = 13;
            this.DGTTtxtBMontoFlete.TextChanged += new System.EventHandler(this.DGTTtxtBMontoFlete_TextChanged);
            // 
            // DGTTlbDGMontoSeguro
            // 
            this.DGTTlbDGMontoSeguro.AutoSize = true;
            this.DGTTlbDGMontoSeguro.Location = new System.Drawing.Point(587, 114);
            this.DGTTlbDGMontoSeguro.Name = "DGTTlbDGMontoSeguro";
            this.DGTTlbDGMontoSeguro.Size = new System.Drawing.Size(77, 13);
            this.DGTTlbDGMontoSeguro.TabIndex = 14;
            this.DGTTlbDGMontoSeguro.Text = "Monto Seguro:";
            // 
            // DGTTtxtBMontoSeguro
            // 
            this.DGTTtxtBMontoSeguro.BackColor = System.Drawing.Color.White;
            this.DGTTtxtBMontoSeguro.HasParent = false;
            this.DGTTtxtBMontoSeguro.Location = new System.Drawing.Point(668, 110);
            this.DGTTtxtBMontoSeguro.MaxLength = 19;
            this.DGTTtxtBMontoSeguro.Name = "DGTTtxtBMontoSeguro";
            this.DGTTtxtBMontoSeguro.Required = false;
            this.DGTTtxtBMontoSeguro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGTTtxtBMontoSeguro.Size = new System.Drawing.Size(154, 20);
            this.DGTTtxtBMontoSeguro.TabIndex = 15;
            this.DGTTtxtBMontoSeguro.TextChanged += new System.EventHandler(this.DGTTtxtBMontoSeguro_TextChanged);
            // 
            // DGTTcbPaisTrasbordo
            // 
            this.DGTTcbPaisTrasbordo.BackColor = System.Drawing.Color.White;
            this.DGTTcbPaisTrasbordo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGTTcbPaisTrasbordo.FormattingEnabled = true;
            this.DGTTcbPaisTrasbordo.HasParent = false;
            this.DGTTcbPaisTrasbordo.Location = new System.Drawing.Point(572, 204);
            this.DGTTcbPaisTrasbordo.Name = "DGTTcbPaisTrasbordo";
            this.DGTTcbPaisTrasbordo.Required = false;
            this.DGTTcbPaisTrasbordo.Size = new System.Drawing.Size(250, 21);
            this.DGTTcbPaisTrasbordo.TabIndex = 34;
            // 
            // DGTTlbPaisTrasbordo
            // 
            this.DGTTlbPaisTrasbordo.AutoSize = true;
            this.DGTTlbPaisTrasbordo.Location = new System.Drawing.Point(486, 208);
            this.DGTTlbPaisTrasbordo.Name = "DGTTlbPaisTrasbordo";
            this.DGTTlbPaisTrasbordo.Size = new System.Drawing.Size(81, 13);
            this.DGTTlbPaisTrasbordo.TabIndex = 33;
            this.DGTTlbPaisTrasbordo.Text = "Pais Trasbordo:";
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // idIntervencionDataGridViewTextBoxColumn1
            // 
            this.idIntervencionDataGridViewTextBoxColumn1.DataPropertyName = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn1.HeaderText = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn1.Name = "idIntervencionDataGridViewTextBoxColumn1";
            this.idIntervencionDataGridViewTextBoxColumn1.Visible = false;
            // 
            // idTipoEmbalajeDataGridViewTextBoxColumn
            // 
            this.idTipoEmbalajeDataGridViewTextBoxColumn.DataPropertyName = "IdTipoEmbalaje";
            this.idTipoEmbalajeDataGridViewTextBoxColumn.HeaderText = "IdTipoEmbalaje";
            this.idTipoEmbalajeDataGridViewTextBoxColumn.Name = "idTipoEmbalajeDataGridViewTextBoxColumn";
            this.idTipoEmbalajeDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipoEmbalajeDataGridViewTextBoxColumn
            // 
            this.tipoEmbalajeDataGridViewTextBoxColumn.DataPropertyName = "TipoEmbalaje";
            this.tipoEmbalajeDataGridViewTextBoxColumn.HeaderText = "Embalaje";
            this.tipoEmbalajeDataGridViewTextBoxColumn.Name = "tipoEmbalajeDataGridViewTextBoxColumn";
            this.tipoEmbalajeDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoEmbalajeDataGridViewTextBoxColumn.Width = 75;
            // 
            // cantParBultosDataGridViewTextBoxColumn
            // 
            this.cantParBultosDataGridViewTextBoxColumn.DataPropertyName = "CantParBultos";
            this.cantParBultosDataGridViewTextBoxColumn.HeaderText = "Cantidad Parcial Bultos";
            this.cantParBultosDataGridViewTextBoxColumn.Name = "cantParBultosDataGridViewTextBoxColumn";
            this.cantParBultosDataGridViewTextBoxColumn.ReadOnly = true;
            this.cantParBultosDataGridViewTextBoxColumn.Width = 125;
            // 
            // pesoParBultosDataGridViewTextBoxColumn
            // 
            this.pesoParBultosDataGridViewTextBoxColumn.DataPropertyName = "PesoParBultos";
            this.pesoParBultosDataGridViewTextBoxColumn.HeaderText = "Peso Parcial Bultos";
            this.pesoParBultosDataGridViewTextBoxColumn.Name = "pesoParBultosDataGridViewTextBoxColumn";
            this.pesoParBultosDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoParBultosDataGridViewTextBoxColumn.Width = 125;
            // 
            // natMercDataGridViewTextBoxColumn
            // 
            this.natMercDataGridViewTextBoxColumn.DataPropertyName = "NatMerc";
            this.natMercDataGridViewTextBoxColumn.HeaderText = "Naturaleza";
            this.natMercDataGridViewTextBoxColumn.Name = "natMercDataGridViewTextBoxColumn";
            this.natMercDataGridViewTextBoxColumn.ReadOnly = true;
            this.natMercDataGridViewTextBoxColumn.Width = 83;
            // 
            // cantTotBultosDataGridViewTextBoxColumn
            // 
            this.cantTotBultosDataGridViewTextBoxColumn.DataPropertyName = "CantTotBultos";
            this.cantTotBultosDataGridViewTextBoxColumn.HeaderText = "Cantidad Total Bultos";
            this.cantTotBultosDataGridViewTextBoxColumn.Name = "cantTotBultosDataGridViewTextBoxColumn";
            this.cantTotBultosDataGridViewTextBoxColumn.ReadOnly = true;
            this.cantTotBultosDataGridViewTextBoxColumn.Width = 125;
            // 
            // pesoTotBultosDataGridViewTextBoxColumn
            // 
            this.pesoTotBultosDataGridViewTextBoxColumn.DataPropertyName = "PesoTotBultos";
            this.pesoTotBultosDataGridViewTextBoxColumn.HeaderText = "Peso Total Bultos";
            this.pesoTotBultosDataGridViewTextBoxColumn.Name = "pesoTotBultosDataGridViewTextBoxColumn";
            this.pesoTotBultosDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoTotBultosDataGridViewTextBoxColumn.Width = 125;
            // 
            // obsDataGridViewTextBoxColumn1
            // 
            this.obsDataGridViewTextBoxColumn1.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn1.HeaderText = "Comentario";
            this.obsDataGridViewTextBoxColumn1.Name = "obsDataGridViewTextBoxColumn1";
            this.obsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn1.Width = 85;
            // 
            // codArmonizadoDataGridViewTextBoxColumn
            // 
            this.codArmonizadoDataGridViewTextBoxColumn.DataPropertyName = "CodArmonizado";
            this.codArmonizadoDataGridViewTextBoxColumn.HeaderText = "Código Armonizado";
            this.codArmonizadoDataGridViewTextBoxColumn.Name = "codArmonizadoDataGridViewTextBoxColumn";
            this.codArmonizadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codArmonizadoDataGridViewTextBoxColumn.Width = 113;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // idIntervencionDataGridViewTextBoxColumn2
            // 
            this.idIntervencionDataGridViewTextBoxColumn2.DataPropertyName = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn2.HeaderText = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn2.Name = "idIntervencionDataGridViewTextBoxColumn2";
            this.idIntervencionDataGridViewTextBoxColumn2.Visible = false;
            // 
            // numeroDataGridViewTextBoxColumn1
            // 
            this.numeroDataGridViewTextBoxColumn1.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn1.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn1.Name = "numeroDataGridViewTextBoxColumn1";
            this.numeroDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn1.Width = 69;
            // 
            // montoDataGridViewTextBoxColumn
            // 
            this.montoDataGridViewTextBoxColumn.DataPropertyName = "Monto";
            this.montoDataGridViewTextBoxColumn.HeaderText = "Monto Factura";
            this.montoDataGridViewTextBoxColumn.Name = "montoDataGridViewTextBoxColumn";
            this.montoDataGridViewTextBoxColumn.ReadOnly = true;
            this.montoDataGridViewTextBoxColumn.Width = 101;
            // 
            // monedaDataGridViewTextBoxColumn
            // 
            this.monedaDataGridViewTextBoxColumn.DataPropertyName = "Moneda";
            this.monedaDataGridViewTextBoxColumn.HeaderText = "Moneda";
            this.monedaDataGridViewTextBoxColumn.Name = "monedaDataGridViewTextBoxColumn";
            this.monedaDataGridViewTextBoxColumn.ReadOnly = true;
            this.monedaDataGridViewTextBoxColumn.Width = 71;
            // 
            // idMonedaDataGridViewTextBoxColumn
            // 
            this.idMonedaDataGridViewTextBoxColumn.DataPropertyName = "IdMoneda";
            this.idMonedaDataGridViewTextBoxColumn.HeaderText = "IdMoneda";
            this.idMonedaDataGridViewTextBoxColumn.Name = "idMonedaDataGridViewTextBoxColumn";
            this.idMonedaDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDataGridViewTextBoxColumn3
            // 
            this.idDataGridViewTextBoxColumn3.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn3.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn3.Name = "idDataGridViewTextBoxColumn3";
            this.idDataGridViewTextBoxColumn3.Visible = false;
            // 
            // idIntervencionDataGridViewTextBoxColumn3
            // 
            this.idIntervencionDataGridViewTextBoxColumn3.DataPropertyName = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn3.HeaderText = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn3.Name = "idIntervencionDataGridViewTextBoxColumn3";
            this.idIntervencionDataGridViewTextBoxColumn3.Visible = false;
            // 
            // nroMicDtaDataGridViewTextBoxColumn
            // 
            this.nroMicDtaDataGridViewTextBoxColumn.DataPropertyName = "NroMicDta";
            this.nroMicDtaDataGridViewTextBoxColumn.HeaderText = "Nro. MIC DTA/Vagón";
            this.nroMicDtaDataGridViewTextBoxColumn.Name = "nroMicDtaDataGridViewTextBoxColumn";
            this.nroMicDtaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nroMicDtaDataGridViewTextBoxColumn.Width = 124;
            // 
            // matriculaDataGridViewTextBoxColumn
            // 
            this.matriculaDataGridViewTextBoxColumn.DataPropertyName = "Matricula";
            this.matriculaDataGridViewTextBoxColumn.HeaderText = "Matrícula";
            this.matriculaDataGridViewTextBoxColumn.Name = "matriculaDataGridViewTextBoxColumn";
            this.matriculaDataGridViewTextBoxColumn.ReadOnly = true;
            this.matriculaDataGridViewTextBoxColumn.Width = 77;
            // 
            // carretaDataGridViewTextBoxColumn
            // 
            this.carretaDataGridViewTextBoxColumn.DataPropertyName = "Carreta";
            this.carretaDataGridViewTextBoxColumn.HeaderText = "Chapa/Carreta";
            this.carretaDataGridViewTextBoxColumn.Name = "carretaDataGridViewTextBoxColumn";
            this.carretaDataGridViewTextBoxColumn.ReadOnly = true;
            this.carretaDataGridViewTextBoxColumn.Width = 102;
            // 
            // capacidadDataGridViewTextBoxColumn
            // 
            this.capacidadDataGridViewTextBoxColumn.DataPropertyName = "Capacidad";
            this.capacidadDataGridViewTextBoxColumn.HeaderText = "Capacidad";
            this.capacidadDataGridViewTextBoxColumn.Name = "capacidadDataGridViewTextBoxColumn";
            this.capacidadDataGridViewTextBoxColumn.ReadOnly = true;
            this.capacidadDataGridViewTextBoxColumn.Width = 83;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // idIntervencionDataGridViewTextBoxColumn
            // 
            this.idIntervencionDataGridViewTextBoxColumn.DataPropertyName = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn.HeaderText = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn.Name = "idIntervencionDataGridViewTextBoxColumn";
            this.idIntervencionDataGridViewTextBoxColumn.Visible = false;
            // 
            // idCondicionDataGridViewTextBoxColumn
            // 
            this.idCondicionDataGridViewTextBoxColumn.DataPropertyName = "IdCondicion";
            this.idCondicionDataGridViewTextBoxColumn.HeaderText = "IdCondicion";
            this.idCondicionDataGridViewTextBoxColumn.Name = "idCondicionDataGridViewTextBoxColumn";
            this.idCondicionDataGridViewTextBoxColumn.Visible = false;
            // 
            // idMedidaDataGridViewTextBoxColumn
            // 
            this.idMedidaDataGridViewTextBoxColumn.DataPropertyName = "IdMedida";
            this.idMedidaDataGridViewTextBoxColumn.HeaderText = "IdMedida";
            this.idMedidaDataGridViewTextBoxColumn.Name = "idMedidaDataGridViewTextBoxColumn";
            this.idMedidaDataGridViewTextBoxColumn.Visible = false;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Width = 69;
            // 
            // condicionDataGridViewTextBoxColumn
            // 
            this.condicionDataGridViewTextBoxColumn.DataPropertyName = "Condicion";
            this.condicionDataGridViewTextBoxColumn.HeaderText = "Condición";
            this.condicionDataGridViewTextBoxColumn.Name = "condicionDataGridViewTextBoxColumn";
            this.condicionDataGridViewTextBoxColumn.ReadOnly = true;
            this.condicionDataGridViewTextBoxColumn.Width = 79;
            // 
            // medidaDataGridViewTextBoxColumn
            // 
            this.medidaDataGridViewTextBoxColumn.DataPropertyName = "Medida";
            this.medidaDataGridViewTextBoxColumn.HeaderText = "Medida";
            this.medidaDataGridViewTextBoxColumn.Name = "medidaDataGridViewTextBoxColumn";
            this.medidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.medidaDataGridViewTextBoxColumn.Width = 67;
            // 
            // nroPrecintaDataGridViewTextBoxColumn
            // 
            this.nroPrecintaDataGridViewTextBoxColumn.DataPropertyName = "NroPrecinta";
            this.nroPrecintaDataGridViewTextBoxColumn.HeaderText = "Nro. Precinta";
            this.nroPrecintaDataGridViewTextBoxColumn.Name = "nroPrecintaDataGridViewTextBoxColumn";
            this.nroPrecintaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nroPrecintaDataGridViewTextBoxColumn.Width = 94;
            // 
            // lineaDataGridViewTextBoxColumn
            // 
            this.lineaDataGridViewTextBoxColumn.DataPropertyName = "Linea";
            this.lineaDataGridViewTextBoxColumn.HeaderText = "Línea";
            this.lineaDataGridViewTextBoxColumn.Name = "lineaDataGridViewTextBoxColumn";
            this.lineaDataGridViewTextBoxColumn.ReadOnly = true;
            this.lineaDataGridViewTextBoxColumn.Width = 60;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "Comentario";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Width = 85;
            // 
            // FrmIntervenciones
            // 
            this.AcceptButton = this.DGTTbtnInsertar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.DGTTbtnCancelarDatos;
            this.ClientSize = new System.Drawing.Size(900, 592);
            this.ControlBox = false;
            this.Controls.Add(this.DGTTcbPaisTrasbordo);
            this.Controls.Add(this.DGTTlbPaisTrasbordo);
            this.Controls.Add(this.DGTTlbDGMontoSeguro);
            this.Controls.Add(this.DGTTtxtBMontoSeguro);
            this.Controls.Add(this.DGTTlbDGMontoFlete);
            this.Controls.Add(this.DGTTtxtBMontoFlete);
            this.Controls.Add(this.DGTTlbDGMontoFob);
            this.Controls.Add(this.DGTTtxtBMontoFob);
            this.Controls.Add(this.DGTTbtnInsertar);
            this.Controls.Add(this.DGTTbtnCancelarDatos);
            this.Controls.Add(this.tcIntervenciones);
            this.Controls.Add(this.DGTTlbDatosGenerales);
            this.Controls.Add(this.DGTTchkBConsolidado);
            this.Controls.Add(this.DGTTtxtBDescTransp);
            this.Controls.Add(this.DGTTchkBFraccionado);
            this.Controls.Add(this.DGTTlbAduanaDestino);
            this.Controls.Add(this.DGTTtxtBDestinatario);
            this.Controls.Add(this.DGTTcbAduDestino);
            this.Controls.Add(this.DGTTlbDestinatario);
            this.Controls.Add(this.DGTTlbMedioTransporte);
            this.Controls.Add(this.DGTTtxtBNroConocimiento);
            this.Controls.Add(this.DGTTcbMedioTransp);
            this.Controls.Add(this.DGTTlbNumero);
            this.Controls.Add(this.DGTTlbTransportadora);
            this.Controls.Add(this.DGTTcbCiaAerea);
            this.Controls.Add(this.DGTTlbNombreMedioTransporte);
            this.Controls.Add(this.DGTTlbCompaniaAerea);
            this.Controls.Add(this.DGTTtxtBBuque);
            this.Controls.Add(this.DGTTcbPuerto);
            this.Controls.Add(this.DGTTlbDGComentario);
            this.Controls.Add(this.DGTTlbPuertos);
            this.Controls.Add(this.DGTTtxtBObs);
            this.Controls.Add(this.DGTTcbPaisPuerto);
            this.Controls.Add(this.DGTTlbPaisPuerto);
            this.Controls.Add(this.DGTTlbTitTransporte);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIntervenciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Formulario de Intervenciones (Manifiesto Previo)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmIntervenciones_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIntervenciones_FormClosing);
            this.tcIntervenciones.ResumeLayout(false);
            this.tPDatosDeLineaMercaderia.ResumeLayout(false);
            this.tPDatosDeLineaMercaderia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMdgvLineaMercaderias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineaMercaderiasDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineaMercaderiasDS)).EndInit();
            this.tPDatosDeFactura.ResumeLayout(false);
            this.tPDatosDeFactura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacdgvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturasDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturasDS)).EndInit();
            this.tPDatosMediosTransp.ResumeLayout(false);
            this.tPDatosMediosTransp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MTdgvMediosTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.micDtaDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.micDtaDS)).EndInit();
            this.tPDatosDeContenedores.ResumeLayout(false);
            this.tPDatosDeContenedores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CONdgvContenedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contenedoresDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contenedoresDS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
