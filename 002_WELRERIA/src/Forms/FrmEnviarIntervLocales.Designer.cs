namespace WELRERIA.Forms
{
    partial class FrmEnviarIntervLocales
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
            this.ILbtnAceptar = new System.Windows.Forms.Button();
            this.CIbtnCancelar = new System.Windows.Forms.Button();
            this.ILdgvIntervenciones = new WELRERIA.Controls.DataGridView();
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
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.intervencionesDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.intervencionesDS = new WELRERIA.DataBase.IntervencionesDS();
            this.ILlbIntervLocales = new System.Windows.Forms.Label();
            this.ILbtnAgregar = new System.Windows.Forms.Button();
            this.ILbtnEditar = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.CIbtnSalir = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ILdgvIntervenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDS)).BeginInit();
            this.SuspendLayout();
            // 
            // ILbtnAceptar
            // 
            this.ILbtnAceptar.Location = new System.Drawing.Point(48, 502);
            this.ILbtnAceptar.Name = "ILbtnAceptar";
            this.ILbtnAceptar.Size = new System.Drawing.Size(131, 23);
            this.ILbtnAceptar.TabIndex = 31;
            this.ILbtnAceptar.Text = "Enviar Intervenciones";
            this.ILbtnAceptar.UseVisualStyleBackColor = true;
            this.ILbtnAceptar.Click += new System.EventHandler(this.CIbtnAceptar_Click);
            // 
            // CIbtnCancelar
            // 
            this.CIbtnCancelar.Location = new System.Drawing.Point(441, 502);
            this.CIbtnCancelar.Name = "CIbtnCancelar";
            this.CIbtnCancelar.Size = new System.Drawing.Size(103, 23);
            this.CIbtnCancelar.TabIndex = 32;
            this.CIbtnCancelar.Text = "Cancelar";
            this.CIbtnCancelar.UseVisualStyleBackColor = true;
            this.CIbtnCancelar.Click += new System.EventHandler(this.CIbtnCancelar_Click);
            // 
            // ILdgvIntervenciones
            // 
            this.ILdgvIntervenciones.AllowUserToAddRows = false;
            this.ILdgvIntervenciones.AllowUserToDeleteRows = false;
            this.ILdgvIntervenciones.AutoGenerateColumns = false;
            this.ILdgvIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ILdgvIntervenciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.Check});
            this.ILdgvIntervenciones.DataMember = "Intervenciones";
            this.ILdgvIntervenciones.DataSource = this.intervencionesDSBindingSource;
            this.ILdgvIntervenciones.Location = new System.Drawing.Point(49, 46);
            this.ILdgvIntervenciones.Name = "ILdgvIntervenciones";
            this.ILdgvIntervenciones.Required = false;
            this.ILdgvIntervenciones.Size = new System.Drawing.Size(596, 421);
            this.ILdgvIntervenciones.TabIndex = 29;
            this.ILdgvIntervenciones.SelectionChanged += new System.EventHandler(this.ILdgvIntervenciones_SelectionChanged);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // idIntervencionDataGridViewTextBoxColumn
            // 
            this.idIntervencionDataGridViewTextBoxColumn.DataPropertyName = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn.HeaderText = "IdIntervencion";
            this.idIntervencionDataGridViewTextBoxColumn.Name = "idIntervencionDataGridViewTextBoxColumn";
            this.idIntervencionDataGridViewTextBoxColumn.Visible = false;
            // 
            // nroConocimientoDataGridViewTextBoxColumn
            // 
            this.nroConocimientoDataGridViewTextBoxColumn.DataPropertyName = "NroConocimiento";
            this.nroConocimientoDataGridViewTextBoxColumn.HeaderText = "Nro. Conocimiento / Guía";
            this.nroConocimientoDataGridViewTextBoxColumn.Name = "nroConocimientoDataGridViewTextBoxColumn";
            this.nroConocimientoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nroConocimientoDataGridViewTextBoxColumn.Width = 200;
            // 
            // aduDestinoDataGridViewTextBoxColumn
            // 
            this.aduDestinoDataGridViewTextBoxColumn.DataPropertyName = "AduDestino";
            this.aduDestinoDataGridViewTextBoxColumn.HeaderText = "Aduana Destino";
            this.aduDestinoDataGridViewTextBoxColumn.Name = "aduDestinoDataGridViewTextBoxColumn";
            this.aduDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aduDestinoDataGridViewTextBoxColumn.Width = 180;
            // 
            // medioTranspDataGridViewTextBoxColumn
            // 
            this.medioTranspDataGridViewTextBoxColumn.DataPropertyName = "MedioTransp";
            this.medioTranspDataGridViewTextBoxColumn.HeaderText = "MedioTransp";
            this.medioTranspDataGridViewTextBoxColumn.Name = "medioTranspDataGridViewTextBoxColumn";
            this.medioTranspDataGridViewTextBoxColumn.Visible = false;
            // 
            // descTranspDataGridViewTextBoxColumn
            // 
            this.descTranspDataGridViewTextBoxColumn.DataPropertyName = "DescTransp";
            this.descTranspDataGridViewTextBoxColumn.HeaderText = "DescTransp";
            this.descTranspDataGridViewTextBoxColumn.Name = "descTranspDataGridViewTextBoxColumn";
            this.descTranspDataGridViewTextBoxColumn.Visible = false;
            // 
            // destinatarioDataGridViewTextBoxColumn
            // 
            this.destinatarioDataGridViewTextBoxColumn.DataPropertyName = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn.HeaderText = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn.Name = "destinatarioDataGridViewTextBoxColumn";
            this.destinatarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // buqueDataGridViewTextBoxColumn
            // 
            this.buqueDataGridViewTextBoxColumn.DataPropertyName = "Buque";
            this.buqueDataGridViewTextBoxColumn.HeaderText = "Buque";
            this.buqueDataGridViewTextBoxColumn.Name = "buqueDataGridViewTextBoxColumn";
            this.buqueDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoFobDataGridViewTextBoxColumn
            // 
            this.montoFobDataGridViewTextBoxColumn.DataPropertyName = "MontoFob";
            this.montoFobDataGridViewTextBoxColumn.HeaderText = "MontoFob";
            this.montoFobDataGridViewTextBoxColumn.Name = "montoFobDataGridViewTextBoxColumn";
            this.montoFobDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoFleteDataGridViewTextBoxColumn
            // 
            this.montoFleteDataGridViewTextBoxColumn.DataPropertyName = "MontoFlete";
            this.montoFleteDataGridViewTextBoxColumn.HeaderText = "MontoFlete";
            this.montoFleteDataGridViewTextBoxColumn.Name = "montoFleteDataGridViewTextBoxColumn";
            this.montoFleteDataGridViewTextBoxColumn.Visible = false;
            // 
            // montoSeguroDataGridViewTextBoxColumn
            // 
            this.montoSeguroDataGridViewTextBoxColumn.DataPropertyName = "MontoSeguro";
            this.montoSeguroDataGridViewTextBoxColumn.HeaderText = "MontoSeguro";
            this.montoSeguroDataGridViewTextBoxColumn.Name = "montoSeguroDataGridViewTextBoxColumn";
            this.montoSeguroDataGridViewTextBoxColumn.Visible = false;
            // 
            // consolidadoDataGridViewTextBoxColumn
            // 
            this.consolidadoDataGridViewTextBoxColumn.DataPropertyName = "Consolidado";
            this.consolidadoDataGridViewTextBoxColumn.HeaderText = "Consolidado";
            this.consolidadoDataGridViewTextBoxColumn.Name = "consolidadoDataGridViewTextBoxColumn";
            this.consolidadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // fraccionadoDataGridViewTextBoxColumn
            // 
            this.fraccionadoDataGridViewTextBoxColumn.DataPropertyName = "Fraccionado";
            this.fraccionadoDataGridViewTextBoxColumn.HeaderText = "Fraccionado";
            this.fraccionadoDataGridViewTextBoxColumn.Name = "fraccionadoDataGridViewTextBoxColumn";
            this.fraccionadoDataGridViewTextBoxColumn.Visible = false;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.Visible = false;
            // 
            // idUsuarioDataGridViewTextBoxColumn
            // 
            this.idUsuarioDataGridViewTextBoxColumn.DataPropertyName = "IdUsuario";
            this.idUsuarioDataGridViewTextBoxColumn.HeaderText = "Usuario";
            this.idUsuarioDataGridViewTextBoxColumn.Name = "idUsuarioDataGridViewTextBoxColumn";
            this.idUsuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.idUsuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipoUsuarioDataGridViewTextBoxColumn
            // 
            this.tipoUsuarioDataGridViewTextBoxColumn.DataPropertyName = "TipoUsuario";
            this.tipoUsuarioDataGridViewTextBoxColumn.HeaderText = "Tipo Usuario";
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
            // 
            // Check
            // 
            this.Check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Check.FalseValue = "N";
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Check.TrueValue = "T";
            this.Check.Visible = false;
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
            // ILlbIntervLocales
            // 
            this.ILlbIntervLocales.AutoSize = true;
            this.ILlbIntervLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ILlbIntervLocales.Location = new System.Drawing.Point(260, 10);
            this.ILlbIntervLocales.Name = "ILlbIntervLocales";
            this.ILlbIntervLocales.Size = new System.Drawing.Size(175, 17);
            this.ILlbIntervLocales.TabIndex = 30;
            this.ILlbIntervLocales.Text = "Intervenciones Locales";
            // 
            // ILbtnAgregar
            // 
            this.ILbtnAgregar.Location = new System.Drawing.Point(179, 502);
            this.ILbtnAgregar.Name = "ILbtnAgregar";
            this.ILbtnAgregar.Size = new System.Drawing.Size(131, 23);
            this.ILbtnAgregar.TabIndex = 33;
            this.ILbtnAgregar.Text = "Agregar Intervención";
            this.ILbtnAgregar.UseVisualStyleBackColor = true;
            this.ILbtnAgregar.Click += new System.EventHandler(this.ILbtnAgregar_Click);
            // 
            // ILbtnEditar
            // 
            this.ILbtnEditar.Location = new System.Drawing.Point(310, 502);
            this.ILbtnEditar.Name = "ILbtnEditar";
            this.ILbtnEditar.Size = new System.Drawing.Size(131, 23);
            this.ILbtnEditar.TabIndex = 34;
            this.ILbtnEditar.Text = "Modificar Intervención";
            this.ILbtnEditar.UseVisualStyleBackColor = true;
            this.ILbtnEditar.Click += new System.EventHandler(this.ILbtnEditar_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // CIbtnSalir
            // 
            this.CIbtnSalir.Location = new System.Drawing.Point(544, 502);
            this.CIbtnSalir.Name = "CIbtnSalir";
            this.CIbtnSalir.Size = new System.Drawing.Size(103, 23);
            this.CIbtnSalir.TabIndex = 35;
            this.CIbtnSalir.Text = "Salir";
            this.CIbtnSalir.UseVisualStyleBackColor = true;
            this.CIbtnSalir.Click += new System.EventHandler(this.CIbtnSalir_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(49, 478);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(596, 13);
            this.progressBar1.TabIndex = 36;
            this.progressBar1.Visible = false;
            // 
            // FrmEnviarIntervLocales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 536);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.CIbtnSalir);
            this.Controls.Add(this.ILbtnAgregar);
            this.Controls.Add(this.ILbtnEditar);
            this.Controls.Add(this.ILbtnAceptar);
            this.Controls.Add(this.CIbtnCancelar);
            this.Controls.Add(this.ILdgvIntervenciones);
            this.Controls.Add(this.ILlbIntervLocales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmEnviarIntervLocales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intervenciones Locales";
            this.Load += new System.EventHandler(this.FrmEnviarIntervLocales_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEnviarIntervLocales_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ILdgvIntervenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervencionesDS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ILbtnAceptar;
        private System.Windows.Forms.Button CIbtnCancelar;
        private WELRERIA.Controls.DataGridView ILdgvIntervenciones;
        private System.Windows.Forms.Label ILlbIntervLocales;
        private System.Windows.Forms.BindingSource intervencionesDSBindingSource;
        private WELRERIA.DataBase.IntervencionesDS intervencionesDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefijoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button ILbtnAgregar;
        private System.Windows.Forms.Button ILbtnEditar;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button CIbtnSalir;
        private System.Windows.Forms.ProgressBar progressBar1;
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
    }
}
