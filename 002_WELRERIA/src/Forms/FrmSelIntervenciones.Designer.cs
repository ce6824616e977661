namespace WELRERIA.Forms
{
    partial class FrmSelIntervenciones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.intervencionesDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.intervencionesDS = new WELRERIA.DataBase.IntervencionesDS();
            this.CIlbConsultaInterv = new System.Windows.Forms.Label();
            this.CIbtnCancelar = new System.Windows.Forms.Button();
            this.CIdtpFechaDesde = new System.Windows.Forms.DateTimePicker();
            this.CIlbFechaDesde = new System.Windows.Forms.Label();
            this.CIlbFechaHasta = new System.Windows.Forms.Label();
            this.CIdtpFechaHasta = new System.Windows.Forms.DateTimePicker();
            this.CIbtnConsultar = new System.Windows.Forms.Button();
            this.CIbtnLimpiar = new System.Windows.Forms.Button();
            this.CIbtnAnular = new System.Windows.Forms.Button();
            this.CIbtnEditar = new System.Windows.Forms.Button();
            this.CIbtnAprobar = new System.Windows.Forms.Button();
            this.CIbtnVisualizar = new System.Windows.Forms.Button();
            this.CIdgvIntervenciones = new WELRERIA.Controls.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idIntervencionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nroConocimientoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aduDestinoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medioTranspDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descTranspDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destinatarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buqueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoFobDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoFleteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoSeguroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consolidadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fraccionadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idUsuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoUsuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puertoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paisPuertoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciaAereaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idEstadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIdgvIntervenciones)).BeginInit();
            this.SuspendLayout();
            // 
            // intervencionesDSBindingSource
            // 
            this.intervencionesDSBindingSource.DataSource = this.intervencionesDS;
            this.intervencionesDSBindingSource.Position = 0;
            // 
            // intervencionesDS
            // 
            this.intervencionesDS.DataSetName = "IntervencionesDS";
            this.intervencionesDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CIlbConsultaInterv
            // 
            this.CIlbConsultaInterv.AutoSize = true;
            this.CIlbConsultaInterv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CIlbConsultaInterv.Location = new System.Drawing.Point(164, 21);
            this.CIlbConsultaInterv.Name = "CIlbConsultaInterv";
            this.CIlbConsultaInterv.Size = new System.Drawing.Size(205, 17);
            this.CIlbConsultaInterv.TabIndex = 0;
            this.CIlbConsultaInterv.Text = "Consulta de Intervenciones";
            // 
            // CIbtnCancelar
            // 
            this.CIbtnCancelar.Location = new System.Drawing.Point(410, 474);
            this.CIbtnCancelar.Name = "CIbtnCancelar";
            this.CIbtnCancelar.Size = new System.Drawing.Size(93, 23);
            this.CIbtnCancelar.TabIndex = 12;
            this.CIbtnCancelar.Text = "Salir";
            this.CIbtnCancelar.UseVisualStyleBackColor = true;
            this.CIbtnCancelar.Click += new System.EventHandler(this.CIbtnCancelar_Click);
            // 
            // CIdtpFechaDesde
            // 
            this.CIdtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CIdtpFechaDesde.Location = new System.Drawing.Point(117, 53);
            this.CIdtpFechaDesde.MaxDate = new System.DateTime(2008, 7, 25, 0, 0, 0, 0);
            this.CIdtpFechaDesde.Name = "CIdtpFechaDesde";
            this.CIdtpFechaDesde.Size = new System.Drawing.Size(101, 20);
            this.CIdtpFechaDesde.TabIndex = 2;
            this.CIdtpFechaDesde.Value = new System.DateTime(2008, 7, 25, 0, 0, 0, 0);
            // 
            // CIlbFechaDesde
            // 
            this.CIlbFechaDesde.AutoSize = true;
            this.CIlbFechaDesde.Location = new System.Drawing.Point(36, 57);
            this.CIlbFechaDesde.Name = "CIlbFechaDesde";
            this.CIlbFechaDesde.Size = new System.Drawing.Size(74, 13);
            this.CIlbFechaDesde.TabIndex = 1;
            this.CIlbFechaDesde.Text = "Fecha Desde:";
            // 
            // CIlbFechaHasta
            // 
            this.CIlbFechaHasta.AutoSize = true;
            this.CIlbFechaHasta.Location = new System.Drawing.Point(320, 57);
            this.CIlbFechaHasta.Name = "CIlbFechaHasta";
            this.CIlbFechaHasta.Size = new System.Drawing.Size(71, 13);
            this.CIlbFechaHasta.TabIndex = 3;
            this.CIlbFechaHasta.Text = "Fecha Hasta:";
            // 
            // CIdtpFechaHasta
            // 
            this.CIdtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CIdtpFechaHasta.Location = new System.Drawing.Point(400, 53);
            this.CIdtpFechaHasta.MaxDate = new System.DateTime(2008, 7, 25, 0, 0, 0, 0);
            this.CIdtpFechaHasta.Name = "CIdtpFechaHasta";
            this.CIdtpFechaHasta.Size = new System.Drawing.Size(101, 20);
            this.CIdtpFechaHasta.TabIndex = 4;
            this.CIdtpFechaHasta.Value = new System.DateTime(2008, 7, 25, 0, 0, 0, 0);
            // 
            // CIbtnConsultar
            // 
            this.CIbtnConsultar.Location = new System.Drawing.Point(311, 81);
            this.CIbtnConsultar.Name = "CIbtnConsultar";
            this.CIbtnConsultar.Size = new System.Drawing.Size(92, 23);
            this.CIbtnConsultar.TabIndex = 5;
            this.CIbtnConsultar.Text = "Consultar";
            this.CIbtnConsultar.UseVisualStyleBackColor = true;
            this.CIbtnConsultar.Click += new System.EventHandler(this.CIbtnConsultar_Click);
            // 
            // CIbtnLimpiar
            // 
            this.CIbtnLimpiar.Location = new System.Drawing.Point(409, 81);
            this.CIbtnLimpiar.Name = "CIbtnLimpiar";
            this.CIbtnLimpiar.Size = new System.Drawing.Size(92, 23);
            this.CIbtnLimpiar.TabIndex = 6;
            this.CIbtnLimpiar.Text = "Limpiar";
            this.CIbtnLimpiar.UseVisualStyleBackColor = true;
            this.CIbtnLimpiar.Click += new System.EventHandler(this.CIbtnLimpiar_Click);
            // 
            // CIbtnAnular
            // 
            this.CIbtnAnular.Location = new System.Drawing.Point(315, 474);
            this.CIbtnAnular.Name = "CIbtnAnular";
            this.CIbtnAnular.Size = new System.Drawing.Size(93, 23);
            this.CIbtnAnular.TabIndex = 9;
            this.CIbtnAnular.Text = "Anular";
            this.CIbtnAnular.UseVisualStyleBackColor = true;
            this.CIbtnAnular.Click += new System.EventHandler(this.CIbtnAnular_Click);
            // 
            // CIbtnEditar
            // 
            this.CIbtnEditar.Location = new System.Drawing.Point(125, 474);
            this.CIbtnEditar.Name = "CIbtnEditar";
            this.CIbtnEditar.Size = new System.Drawing.Size(93, 23);
            this.CIbtnEditar.TabIndex = 10;
            this.CIbtnEditar.Text = "Modificar";
            this.CIbtnEditar.UseVisualStyleBackColor = true;
            this.CIbtnEditar.Click += new System.EventHandler(this.CIbtnEditar_Click);
            // 
            // CIbtnAprobar
            // 
            this.CIbtnAprobar.Location = new System.Drawing.Point(30, 474);
            this.CIbtnAprobar.Name = "CIbtnAprobar";
            this.CIbtnAprobar.Size = new System.Drawing.Size(93, 23);
            this.CIbtnAprobar.TabIndex = 8;
            this.CIbtnAprobar.Text = "Aprobar";
            this.CIbtnAprobar.UseVisualStyleBackColor = true;
            this.CIbtnAprobar.Click += new System.EventHandler(this.CIbtnAprobar_Click);
            // 
            // CIbtnVisualizar
            // 
            this.CIbtnVisualizar.Location = new System.Drawing.Point(220, 474);
            this.CIbtnVisualizar.Name = "CIbtnVisualizar";
            this.CIbtnVisualizar.Size = new System.Drawing.Size(93, 23);
            this.CIbtnVisualizar.TabIndex = 11;
            this.CIbtnVisualizar.Text = "Visualizar";
            this.CIbtnVisualizar.UseVisualStyleBackColor = true;
            this.CIbtnVisualizar.Click += new System.EventHandler(this.CIbtnVisualizar_Click);
            // 
            // CIdgvIntervenciones
            // 
            this.CIdgvIntervenciones.AllowUserToAddRows = false;
            this.CIdgvIntervenciones.AutoGenerateColumns = false;
            this.CIdgvIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CIdgvIntervenciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.idIntervencionDataGridViewTextBoxColumn,
            this.nroConocimientoDataGridViewTextBoxColumn,
            this.aduDestinoDataGridViewTextBoxColumn,
            this.medioTranspDataGridViewTextBoxColumn,
            this.descTranspDataGridViewTextBoxColumn,
            this.destinatarioDataGridViewTextBoxColumn,
            this.buqueDataGridViewTextBoxColumn,
            this.montoFobDataGridViewTextBoxColumn,
            this.montoFleteDataGridViewTextBoxColumn,
            this.montoSeguroDataGridViewTextBoxColumn,
            this.consolidadoDataGridViewTextBoxColumn,
            this.fraccionadoDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn,
            this.idUsuarioDataGridViewTextBoxColumn,
            this.tipoUsuarioDataGridViewTextBoxColumn,
            this.estadoDataGridViewTextBoxColumn,
            this.puertoDataGridViewTextBoxColumn,
            this.paisPuertoDataGridViewTextBoxColumn,
            this.ciaAereaDataGridViewTextBoxColumn,
            this.idEstadoDataGridViewTextBoxColumn});
            this.CIdgvIntervenciones.DataMember = "Intervenciones";
            this.CIdgvIntervenciones.DataSource = this.intervencionesDSBindingSource;
            this.CIdgvIntervenciones.Location = new System.Drawing.Point(32, 111);
            this.CIdgvIntervenciones.Name = "CIdgvIntervenciones";
            this.CIdgvIntervenciones.Required = false;
            this.CIdgvIntervenciones.Size = new System.Drawing.Size(469, 357);
            this.CIdgvIntervenciones.TabIndex = 7;
            this.CIdgvIntervenciones.SelectionChanged += new System.EventHandler(this.CIdgvIntervenciones_SelectionChanged);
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
            this.idIntervencionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nroConocimientoDataGridViewTextBoxColumn
            // 
            this.nroConocimientoDataGridViewTextBoxColumn.DataPropertyName = "NroConocimiento";
            this.nroConocimientoDataGridViewTextBoxColumn.HeaderText = "Nro. Título Transp.";
            this.nroConocimientoDataGridViewTextBoxColumn.Name = "nroConocimientoDataGridViewTextBoxColumn";
            this.nroConocimientoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nroConocimientoDataGridViewTextBoxColumn.Width = 135;
            // 
            // aduDestinoDataGridViewTextBoxColumn
            // 
            this.aduDestinoDataGridViewTextBoxColumn.DataPropertyName = "AduDestino";
            this.aduDestinoDataGridViewTextBoxColumn.HeaderText = "Aduana Destino";
            this.aduDestinoDataGridViewTextBoxColumn.Name = "aduDestinoDataGridViewTextBoxColumn";
            this.aduDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aduDestinoDataGridViewTextBoxColumn.Width = 120;
            // 
            // medioTranspDataGridViewTextBoxColumn
            // 
            this.medioTranspDataGridViewTextBoxColumn.DataPropertyName = "MedioTransp";
            this.medioTranspDataGridViewTextBoxColumn.HeaderText = "Medio Transp.";
            this.medioTranspDataGridViewTextBoxColumn.Name = "medioTranspDataGridViewTextBoxColumn";
            this.medioTranspDataGridViewTextBoxColumn.ReadOnly = true;
            this.medioTranspDataGridViewTextBoxColumn.Visible = false;
            // 
            // descTranspDataGridViewTextBoxColumn
            // 
            this.descTranspDataGridViewTextBoxColumn.DataPropertyName = "DescTransp";
            this.descTranspDataGridViewTextBoxColumn.HeaderText = "Transportista";
            this.descTranspDataGridViewTextBoxColumn.Name = "descTranspDataGridViewTextBoxColumn";
            this.descTranspDataGridViewTextBoxColumn.ReadOnly = true;
            this.descTranspDataGridViewTextBoxColumn.Visible = false;
            // 
            // destinatarioDataGridViewTextBoxColumn
            // 
            this.destinatarioDataGridViewTextBoxColumn.DataPropertyName = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn.HeaderText = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn.Name = "destinatarioDataGridViewTextBoxColumn";
            this.destinatarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.destinatarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // buqueDataGridViewTextBoxColumn
            // 
            this.buqueDataGridViewTextBoxColumn.DataPropertyName = "Buque";
            this.buqueDataGridViewTextBoxColumn.HeaderText = "Buque / Ferrocarril";
            this.buqueDataGridViewTextBoxColumn.Name = "buqueDataGridViewTextBoxColumn";
            this.buqueDataGridViewTextBoxColumn.ReadOnly = true;
            this.buqueDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoFobDataGridViewTextBoxColumn
            // 
            this.montoFobDataGridViewTextBoxColumn.DataPropertyName = "MontoFob";
            this.montoFobDataGridViewTextBoxColumn.HeaderText = "Monto Fob";
            this.montoFobDataGridViewTextBoxColumn.Name = "montoFobDataGridViewTextBoxColumn";
            this.montoFobDataGridViewTextBoxColumn.ReadOnly = true;
            this.montoFobDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoFleteDataGridViewTextBoxColumn
            // 
            this.montoFleteDataGridViewTextBoxColumn.DataPropertyName = "MontoFlete";
            this.montoFleteDataGridViewTextBoxColumn.HeaderText = "Monto Flete";
            this.montoFleteDataGridViewTextBoxColumn.Name = "montoFleteDataGridViewTextBoxColumn";
            this.montoFleteDataGridViewTextBoxColumn.ReadOnly = true;
            this.montoFleteDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoSeguroDataGridViewTextBoxColumn
            // 
            this.montoSeguroDataGridViewTextBoxColumn.DataPropertyName = "MontoSeguro";
            this.montoSeguroDataGridViewTextBoxColumn.HeaderText = "Monto Seguro";
            this.montoSeguroDataGridViewTextBoxColumn.Name = "montoSeguroDataGridViewTextBoxColumn";
            this.montoSeguroDataGridViewTextBoxColumn.ReadOnly = true;
            this.montoSeguroDataGridViewTextBoxColumn.Visible = false;
            // 
            // consolidadoDataGridViewTextBoxColumn
            // 
            this.consolidadoDataGridViewTextBoxColumn.DataPropertyName = "Consolidado";
            this.consolidadoDataGridViewTextBoxColumn.HeaderText = "Consolidado";
            this.consolidadoDataGridViewTextBoxColumn.Name = "consolidadoDataGridViewTextBoxColumn";
            this.consolidadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.consolidadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // fraccionadoDataGridViewTextBoxColumn
            // 
            this.fraccionadoDataGridViewTextBoxColumn.DataPropertyName = "Fraccionado";
            this.fraccionadoDataGridViewTextBoxColumn.HeaderText = "Fraccionado";
            this.fraccionadoDataGridViewTextBoxColumn.Name = "fraccionadoDataGridViewTextBoxColumn";
            this.fraccionadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.fraccionadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Visible = false;
            // 
            // idUsuarioDataGridViewTextBoxColumn
            // 
            this.idUsuarioDataGridViewTextBoxColumn.DataPropertyName = "IdUsuario";
            this.idUsuarioDataGridViewTextBoxColumn.HeaderText = "IdUsuario";
            this.idUsuarioDataGridViewTextBoxColumn.Name = "idUsuarioDataGridViewTextBoxColumn";
            this.idUsuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.idUsuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipoUsuarioDataGridViewTextBoxColumn
            // 
            this.tipoUsuarioDataGridViewTextBoxColumn.DataPropertyName = "TipoUsuario";
            this.tipoUsuarioDataGridViewTextBoxColumn.HeaderText = "TipoUsuario";
            this.tipoUsuarioDataGridViewTextBoxColumn.Name = "tipoUsuarioDataGridViewTextBoxColumn";
            this.tipoUsuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoUsuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // estadoDataGridViewTextBoxColumn
            // 
            this.estadoDataGridViewTextBoxColumn.DataPropertyName = "Estado";
            this.estadoDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.estadoDataGridViewTextBoxColumn.Name = "estadoDataGridViewTextBoxColumn";
            this.estadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.estadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // puertoDataGridViewTextBoxColumn
            // 
            this.puertoDataGridViewTextBoxColumn.DataPropertyName = "Puerto";
            this.puertoDataGridViewTextBoxColumn.HeaderText = "Puerto";
            this.puertoDataGridViewTextBoxColumn.Name = "puertoDataGridViewTextBoxColumn";
            this.puertoDataGridViewTextBoxColumn.ReadOnly = true;
            this.puertoDataGridViewTextBoxColumn.Visible = false;
            // 
            // paisPuertoDataGridViewTextBoxColumn
            // 
            this.paisPuertoDataGridViewTextBoxColumn.DataPropertyName = "PaisPuerto";
            this.paisPuertoDataGridViewTextBoxColumn.HeaderText = "PaisPuerto";
            this.paisPuertoDataGridViewTextBoxColumn.Name = "paisPuertoDataGridViewTextBoxColumn";
            this.paisPuertoDataGridViewTextBoxColumn.ReadOnly = true;
            this.paisPuertoDataGridViewTextBoxColumn.Visible = false;
            // 
            // ciaAereaDataGridViewTextBoxColumn
            // 
            this.ciaAereaDataGridViewTextBoxColumn.DataPropertyName = "CiaAerea";
            this.ciaAereaDataGridViewTextBoxColumn.HeaderText = "CiaAerea";
            this.ciaAereaDataGridViewTextBoxColumn.Name = "ciaAereaDataGridViewTextBoxColumn";
            this.ciaAereaDataGridViewTextBoxColumn.ReadOnly = true;
            this.ciaAereaDataGridViewTextBoxColumn.Visible = false;
            // 
            // idEstadoDataGridViewTextBoxColumn
            // 
            this.idEstadoDataGridViewTextBoxColumn.DataPropertyName = "IdEstado";
            this.idEstadoDataGridViewTextBoxColumn.HeaderText = "IdEstado";
            this.idEstadoDataGridViewTextBoxColumn.Name = "idEstadoDataGridViewTextBoxColumn";
            this.idEstadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idEstadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // FrmSelIntervenciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 528);
            this.Controls.Add(this.CIbtnVisualizar);
            this.Controls.Add(this.CIbtnAnular);
            this.Controls.Add(this.CIbtnEditar);
            this.Controls.Add(this.CIbtnAprobar);
            this.Controls.Add(this.CIbtnLimpiar);
            this.Controls.Add(this.CIbtnConsultar);
            this.Controls.Add(this.CIlbFechaHasta);
            this.Controls.Add(this.CIdtpFechaHasta);
            this.Controls.Add(this.CIlbFechaDesde);
            this.Controls.Add(this.CIdtpFechaDesde);
            this.Controls.Add(this.CIbtnCancelar);
            this.Controls.Add(this.CIdgvIntervenciones);
            this.Controls.Add(this.CIlbConsultaInterv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSelIntervenciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Intervenciones";
            this.Load += new System.EventHandler(this.FrmSelIntervenciones_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSelIntervenciones_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIdgvIntervenciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WELRERIA.Controls.DataGridView CIdgvIntervenciones;
        private System.Windows.Forms.Label CIlbConsultaInterv;
        private System.Windows.Forms.Button CIbtnCancelar;
        private System.Windows.Forms.BindingSource intervencionesDSBindingSource;
        private WELRERIA.DataBase.IntervencionesDS intervencionesDS;
        private System.Windows.Forms.DateTimePicker CIdtpFechaDesde;
        private System.Windows.Forms.Label CIlbFechaDesde;
        private System.Windows.Forms.Label CIlbFechaHasta;
        private System.Windows.Forms.DateTimePicker CIdtpFechaHasta;
        private System.Windows.Forms.Button CIbtnConsultar;
        private System.Windows.Forms.Button CIbtnLimpiar;
        private System.Windows.Forms.Button CIbtnAnular;
        private System.Windows.Forms.Button CIbtnEditar;
        private System.Windows.Forms.Button CIbtnAprobar;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idIntervencionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nroConocimientoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aduDestinoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn medioTranspDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descTranspDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn destinatarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buqueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoFobDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoFleteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoSeguroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn consolidadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fraccionadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idUsuarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoUsuarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn puertoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paisPuertoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ciaAereaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idEstadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button CIbtnVisualizar;
    }
}
