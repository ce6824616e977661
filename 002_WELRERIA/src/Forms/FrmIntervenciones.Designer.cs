namespace WELRERIA.Forms
{
    public partial class FrmIntervenciones : WELRERIA.Controls.FrmMain
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.TabControl tcIntervenciones;
        private System.Windows.Forms.TabPage tPDatosDeFactura;
        private System.Windows.Forms.TabPage tPDatosDeLineaMercaderia;
        private System.Windows.Forms.TabPage tPDatosMediosTransp;
        private System.Windows.Forms.TabPage tPDatosDeContenedores;
        private System.Windows.Forms.Label DGTTlbAduanaDestino;
        private System.Windows.Forms.Label DGTTlbMedioTransporte;
        private WELRERIA.Controls.ComboBox DGTTcbAduDestino;
        private System.Windows.Forms.Label DGTTlbTransportadora;
        private WELRERIA.Controls.TextBox DGTTtxtBDescTransp;
        private WELRERIA.Controls.ComboBox DGTTcbMedioTransp;
        private System.Windows.Forms.Label DGTTlbNombreMedioTransporte;
        private WELRERIA.Controls.TextBox DGTTtxtBObs;
        private System.Windows.Forms.Label DGTTlbDGComentario;
        private WELRERIA.Controls.TextBox DGTTtxtBBuque;
        private System.Windows.Forms.Label DGTTlbTitTransporte;
        private System.Windows.Forms.Label DGTTlbDatosGenerales;
        private WELRERIA.Controls.ComboBox DGTTcbPaisPuerto;
        private System.Windows.Forms.Label DGTTlbPaisPuerto;
        private System.Windows.Forms.Label DGTTlbPuertos;
        private System.Windows.Forms.Label DGTTlbCompaniaAerea;
        private WELRERIA.Controls.ComboBox DGTTcbPuerto;
        private WELRERIA.Controls.TextBox DGTTtxtBNroConocimiento;
        private System.Windows.Forms.Label DGTTlbNumero;
        private WELRERIA.Controls.TextBox DGTTtxtBDestinatario;
        private System.Windows.Forms.Label DGTTlbDestinatario;
        private System.Windows.Forms.CheckBox DGTTchkBConsolidado;
        private System.Windows.Forms.CheckBox DGTTchkBFraccionado;
        private WELRERIA.Controls.DataGridView LMdgvLineaMercaderias;
        private System.Windows.Forms.Label LMlbNatMerc;
        private System.Windows.Forms.Label LMlbEmbalaje;
        private WELRERIA.Controls.ComboBox LMcbTipoEmbalaje;
        private WELRERIA.Controls.TextBox LMtxtBCantParBultos;
        private System.Windows.Forms.Label LMlbCantParBultos;
        private System.Windows.Forms.Label LMlbCantTotBultos;
        private WELRERIA.Controls.TextBox LMtxtBCantTotBultos;
        private WELRERIA.Controls.TextBox LMtxtBPesoParBultos;
        private System.Windows.Forms.Label LMlbPesoParBultos;
        private WELRERIA.Controls.TextBox LMtxtBPesoTotBultos;
        private System.Windows.Forms.Label LMlbPesoTotBultos;
        private System.Windows.Forms.Label LMlbLMObs;
        private WELRERIA.Controls.TextBox LMtxtBObs;
        private System.Windows.Forms.Button LMbtnInsert;
        private System.Windows.Forms.Button LMbtnBorrar;
        private System.Windows.Forms.Label FaclbNumero;
        private System.Windows.Forms.Label FaclbMoneda;
        private System.Windows.Forms.Label FaclbValorFactura;
        private WELRERIA.Controls.TextBox FactxtBNumero;
        private System.Windows.Forms.Button FacbtnInsertar;
        private WELRERIA.Controls.ComboBox FaccbCodMoneda;
        private WELRERIA.Controls.TextBox FactxtBMonto;
        private System.Windows.Forms.Button FacbtnBorrar;
        private WELRERIA.Controls.DataGridView FacdgvFacturas;
        private System.Windows.Forms.Label MTlbMatricula;
        private WELRERIA.Controls.TextBox MTtxtBCarreta;
        private WELRERIA.Controls.TextBox MTtxtBMatricula;
        private System.Windows.Forms.Label MTlbCapacidad;
        private System.Windows.Forms.Label MTlbChapaCarreta;
        private System.Windows.Forms.Label MTlbNroMicVagon;
        private WELRERIA.Controls.TextBox MTtxtBNroMicDta;
        private WELRERIA.Controls.DataGridView MTdgvMediosTransporte;
        private System.Windows.Forms.Button MTbtnBorrar;
        private System.Windows.Forms.Button MTbtnInsertar;
        private WELRERIA.Controls.TextBox MTtxtBCapacidad;
        private System.Windows.Forms.Label CONlbComentario;
        private System.Windows.Forms.Label CONlbPrecinta;
        private System.Windows.Forms.Label CONlbCondicion;
        private System.Windows.Forms.Label CONlbMedida;
        private System.Windows.Forms.Label CONlbNumero;
        private WELRERIA.Controls.TextBox CONtxtBObs;
        private WELRERIA.Controls.TextBox CONtxtBNroPrecinta;
        private WELRERIA.Controls.ComboBox CONtxtBCondicion;
        private WELRERIA.Controls.ComboBox CONtxtBMedida;
        private WELRERIA.Controls.TextBox CONtxtBNumero;
        private WELRERIA.Controls.DataGridView CONdgvContenedores;
        private System.Windows.Forms.Button CONbntBorrar;
        private System.Windows.Forms.Button CONbtnInsertar;
        private System.Windows.Forms.Button DGTTbtnCancelarDatos;
        private System.Windows.Forms.Button DGTTbtnInsertar;
        private WELRERIA.Controls.ComboBox DGTTcbCiaAerea;
        private WELRERIA.Controls.TextBox LMtxtBCodArmonizado;
        private System.Windows.Forms.Label LMlbCodArmonizado;
        private System.Windows.Forms.BindingSource lineaMercaderiasDSBindingSource;
        private WELRERIA.DataBase.LineaMercaderiasDS lineaMercaderiasDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn idNatMercDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource facturasDSBindingSource;
        private WELRERIA.DataBase.FacturasDS facturasDS;
        private System.Windows.Forms.BindingSource micDtaDSBindingSource;
        private WELRERIA.DataBase.MicDtaDS micDtaDS;
        private WELRERIA.Controls.TextBox LMtxtBNatMerc;
        private System.Windows.Forms.Label DGTTlbDGMontoFob;
        private WELRERIA.Controls.TextBox DGTTtxtBMontoFob;
        private System.Windows.Forms.Label DGTTlbDGMontoFlete;
        private WELRERIA.Controls.TextBox DGTTtxtBMontoFlete;
        private WELRERIA.Controls.TextBox DGTTtxtBMontoSeguro;
        private WELRERIA.Controls.TextBox CONtxtBLinea;
        private System.Windows.Forms.Label CONlbLinea;
        private System.Windows.Forms.BindingSource contenedoresDSBindingSource;
        private WELRERIA.DataBase.ContenedoresDS contenedoresDS;
        private System.Windows.Forms.Label DGTTlbDGMontoSeguro;
        private WELRERIA.Controls.ComboBox DGTTcbPaisTrasbordo;
        private System.Windows.Forms.Label DGTTlbPaisTrasbordo;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idIntervencionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTipoEmbalajeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoEmbalajeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cantParBultosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pesoParBultosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn natMercDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cantTotBultosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pesoTotBultosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn codArmonizadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idIntervencionDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn monedaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idMonedaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn idIntervencionDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nroMicDtaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn matriculaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn carretaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn capacidadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idIntervencionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCondicionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idMedidaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn condicionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn medidaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nroPrecintaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsDataGridViewTextBoxColumn;
        #endregion
    }
}
