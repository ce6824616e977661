/*
 * Lets the user create or edit a customs intervention, loading it either from the local database
 * or from the remote consultation service. The constructor only stores the mode, the local Id and
 * the remote IntervId. The Load event fills every lookup combo first, then fills the header
 * controls and four typed data sets that back the containers, goods lines, invoices and
 * transport-means grids. The local and remote paths write the same controls and tables but convert
 * values differently. The insert button validates the form and then, depending on Mode, stores a
 * new record or updates the existing one.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using WELRERIA.Welreria;
using WELRERIA.Data;
using WELRERIA.Utilities;
using WELRERIA.DataBase;

using sif.common.util;


namespace WELRERIA.Forms
{
    /// <summary>
    /// Summary description for FrmIntervenciones.
    /// </summary>
    public partial class FrmIntervenciones : WELRERIA.Controls.FrmMain
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private void MsgDialog()
        {

            // Shows this form modally. Being private, it can only be reached from inside the
            // class.
            this.ShowDialog();

        }
        /// <summary>
        /// Local database key of the intervention. A value of 0 means no local record, and load()
        /// then tries the remote service with IntervId instead.
        /// </summary>
        private int _Id = 0;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Identifier of the intervention on the remote service. getLocalIntervention overwrites it
        /// with the stored value, and the remote cast methods write it into the IdIntervencion
        /// column of every row they add.
        /// </summary>
        private string _IntervId = null;
        public string IntervId
        {
            get { return _IntervId; }
            set { _IntervId = value; }
        }
        private string _Messages = null;
        public string Messages
        {
            get { return _Messages; }
            set { _Messages = value; }
        }
        private void InitializeData()
        {
        }
        
        /// <summary>
        /// Holds the result of IsCommaCurrencyDecimalSeparator(), taken once at construction and
        /// not recomputed afterwards.
        /// </summary>
        private bool isComma = false;
        /// <summary>
        /// True while load() fills the controls, and set again around the transport-mode assignment
        /// in getLocalIntervention. That method clears it right after that assignment, so on the
        /// local path it is false for the rest of load().
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// Constructor
        /// </summary>
        public FrmIntervenciones(string mode, int id, string intervId)
            : base(mode)
        {
            // The designer controls must exist before anything else touches them. No data is read
            // here; the form stays empty until the Load event calls load().
            InitializeComponent();
            _Id = id;
            _IntervId = intervId;
            isComma = IsCommaCurrencyDecimalSeparator();
        }

        #region Form events
        private void FrmIntervenciones_Load(object sender, System.EventArgs e)
        {
            // Appends the connected session name in brackets to the caption, so a caption "Title"
            // becomes "Title [X]" when the session name is X.
            this.Text = this.Text+" ["+Utilities.Session.CurrentConnectedName()+"]";
            load();
        }
        #endregion

        #region Load
        private void load(){
            // The combos are filled before the intervention is read because SelectedValue only
            // finds an item once DataSource and ValueMember are set. loadPorts runs after
            // loadPortCountries because it filters ports by the country combo's current value.
            loading = true;
            loadCustoms();
            loadTransportation();
            loadPortCountries();
            loadTranshipmentCountries();
            loadPorts();
            loadAirCo();
            loadPackaging();
            loadCurrencies();
            loadMeassures();
            loadConditions();
            // This runs before the intervention is loaded, so it uses the checkbox's initial
            // state, not the stored one. When the shipment is not split, the partial count and
            // weight fields are locked and copy the totals.
            if (DGTTchkBFraccionado.Checked) {
                LMtxtBCantParBultos.Enabled = true;
                LMtxtBPesoParBultos.Enabled = true;
            } else {
                LMtxtBCantParBultos.Enabled = false;
                LMtxtBCantParBultos.Text = LMtxtBCantTotBultos.Text;
                LMtxtBPesoParBultos.Enabled = false;
                LMtxtBPesoParBultos.Text = LMtxtBPesoTotBultos.Text;
            }
            // Chooses the source. A nonzero Id reads the local database. Id 0 with a non-empty
            // IntervId queries the remote service. Id 0 with IntervId null or "" loads nothing and
            // leaves a blank form for a new entry.
            if (Id != 0) getLocalIntervention();
            if (Id == 0 && IntervId!=null && !"".Equals(IntervId)) getIntervention();
            // Under Mono a grid takes its rows from the data set only once its handle exists, and
            // the grids of the tabs not shown yet have none: the required-grid check counted 0 rows.
            foreach (Control grid in new Control[] { LMdgvLineaMercaderias, CONdgvContenedores, FacdgvFacturas, MTdgvMediosTransporte })
                grid.Handle.ToString();
            // Runs only after the controls, grids and data sets hold their final data.
            this.renderFormDynamically();
            // Cleared only after every control and grid has been filled, so the whole load counts
            // as one step.
            loading = false;
        }

        #region Local
        /// <summary>
        /// Reads the header with CIntervencionDb.Get(Id), then loads each child collection by the
        /// same Id and attaches it to the object, then copies everything into the controls and data
        /// sets. Amounts are shown with two decimals in the current culture. For example, 1234.5
        /// becomes "1234.50", or "1234,50" where the comma is the decimal separator.
        /// </summary>
        private void getLocalIntervention()
        {
            
            CIntervencion interv = new CIntervencionDb().Get(Id);

            interv.Contenedores = new CContenedorDb().GetByIntervId(Id);
            interv.Lineas = new CLineaDb().GetByIntervId(Id); 
            interv.MicDtas = new CMicDtaDb().GetByIntervId(Id); 
            interv.Facturas = new CFacturaDb().GetByIntervId(Id);

            // Takes the remote identifier from the stored record so that later operations on this
            // form use the same id the record was saved with.
            IntervId = interv.IdIntervencion;

            DGTTtxtBBuque.Text = interv.Buque;
            DGTTtxtBDescTransp.Text = interv.DescTransp;
            DGTTtxtBDestinatario.Text = interv.Destinatario;
            DGTTtxtBMontoFlete.Text = String.Format("{0:0.00}", interv.MontoFlete);
            DGTTtxtBMontoFob.Text = String.Format("{0:0.00}", interv.MontoFob);
            DGTTtxtBMontoSeguro.Text = String.Format("{0:0.00}", interv.MontoSeguro);
            DGTTtxtBNroConocimiento.Text = interv.NroConocimiento;
            DGTTtxtBObs.Text = interv.Obs;

            // The combos hold the lookup Ids as values, so the stored codes are assigned directly
            // and select the matching lookup item.
            DGTTcbAduDestino.SelectedValue = interv.AduDestino;
            DGTTcbCiaAerea.SelectedValue = interv.CiaAerea;

            // Only this assignment is wrapped in loading, which tells anything reacting to the
            // transport combo that the change comes from loading, not from the user.
            loading = true;
            DGTTcbMedioTransp.SelectedValue = interv.MedioTransp;
            loading = false;

            DGTTcbPaisPuerto.SelectedValue = interv.PaisPuerto;
            DGTTcbPaisTrasbordo.SelectedValue = interv.PaisTrasbordo;
            DGTTcbPuerto.SelectedValue = interv.Puerto;
            // A stored "S" checks the box. Any other value leaves it unchecked.
            DGTTchkBConsolidado.Checked = interv.Consolidado.Equals("S");
            DGTTchkBFraccionado.Checked = interv.Fraccionado.Equals("S");

            // Each of these clears its table and refills it, so grids never mix rows from a
            // previous load.
            castContainersToDataTable(interv.Contenedores);
            castLinesToDataTable(interv.Lineas);
            castInvoicesToDataTable(interv.Facturas);
            castMicDtaToDataTable(interv.MicDtas);

        }

        /// <summary>
        /// Rebuilds the containers table from local records. Condition and measure codes are looked
        /// up in their lookup tables to get both the Id and the description shown in the grid; a
        /// null code leaves both columns null. An exception stops the loop and shows a message, and
        /// any rows already added stay in the table.
        /// </summary>
        private void castContainersToDataTable(CContenedor.ContenedorCollection containers) { 
            
            try
            {

                contenedoresDS.Tables[0].Clear();
                foreach (CContenedor contenedor in containers)
                {
                    ContenedoresDS.ContenedoresRow row = (ContenedoresDS.ContenedoresRow)contenedoresDS.Tables[0].NewRow();
                    if (contenedor.Condicion != null)
                    {
                        CRef condicion = new CCondicionContenedorDb().GetById(contenedor.Condicion);
                        row.IdCondicion = condicion.Id;
                        row.Condicion = condicion.Descripcion;
                    }
                    else
                    {
                        row.IdCondicion = null;
                        row.Condicion = null;
                    }
                    if (contenedor.Medida != null)
                    {
                        CRef medida = new CMedidaContenedorDb().GetById(contenedor.Medida);
                        row.IdMedida = medida.Id;
                        row.Medida = medida.Descripcion;
                    }
                    else
                    {
                        row.IdMedida = null;
                        row.Medida = null;
                    }
                    row.Id = contenedor.Id;
                    // The key is stored as text, the same column type the remote path fills with
                    // the IntervId string.
                    row.IdIntervencion = contenedor.IdIntervencion.ToString();
                    row.NroPrecinta = contenedor.NroPrecinta;
                    row.Numero = contenedor.Numero;
                    row.Obs = contenedor.Obs;
                    row.Linea = contenedor.Linea;
                    contenedoresDS.Tables[0].Rows.Add(row);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el Contenedor", "Error en Contenedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the goods-lines table from local records, looking up the packaging description.
        /// Package counts are formatted with no decimals and weights with three, so 5.5 becomes
        /// "5.500". A null harmonized code or null notes are shown as "" instead of null.
        /// </summary>
        private void castLinesToDataTable(CLinea.LineaCollection lines) {
            
            try
            {

                lineaMercaderiasDS.Tables[0].Clear();
                foreach (CLinea linea in lines)
                {
                    LineaMercaderiasDS.LineasRow row = (LineaMercaderiasDS.LineasRow)lineaMercaderiasDS.Tables[0].NewRow();
                    if (linea.TipoEmbalaje != null)
                    {
                        CRef embalaje = new CEmbalajeDb().GetById(linea.TipoEmbalaje);
                        row.IdTipoEmbalaje = embalaje.Id;
                        row.TipoEmbalaje = embalaje.Descripcion;
                    }
                    else
                    {
                        row.IdTipoEmbalaje = null;
                        row.TipoEmbalaje = null;
                    }
                    row.Id = linea.Id;
                    row.IdIntervencion = linea.IdIntervencion.ToString();
                    row.CantParBultos = String.Format("{0:0}",linea.CantParBultos);
                    row.CantTotBultos = String.Format("{0:0}",linea.CantTotBultos);
                    row.CodArmonizado = linea.CodArmonizado != null ? linea.CodArmonizado : "";
                    row.NatMerc = linea.NatMerc;
                    row.Obs = linea.Obs != null ? linea.Obs : "";
                    row.PesoParBultos = String.Format("{0:0.000}", linea.PesoParBultos);
                    row.PesoTotBultos = String.Format("{0:0.000}", linea.PesoTotBultos);
                    lineaMercaderiasDS.Tables[0].Rows.Add(row);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Línea de Mercadería", "Error en Líneas de Mercaderías", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the invoices table from local records. The currency code is resolved to its Id
        /// and description, and the amount is formatted with two decimals.
        /// </summary>
        private void castInvoicesToDataTable(CFactura.FacturaCollection invoices) {
            
            try
            {

                facturasDS.Tables[0].Clear();
                foreach (CFactura factura in invoices)
                {
                    FacturasDS.FacturasRow row = (FacturasDS.FacturasRow)facturasDS.Tables[0].NewRow();
                    if (factura.CodMoneda!=null)
                    {
                        CRef moneda = new CMonedaDb().GetById(factura.CodMoneda);
                        row.IdMoneda = moneda.Id;
                        row.Moneda = moneda.Descripcion;
                    }
                    else
                    {
                        row.IdMoneda = null;
                        row.Moneda = null;
                    }
                    row.Id = factura.Id;
                    row.IdIntervencion = factura.IdIntervencion.ToString();
                    row.Monto = String.Format("{0:0.00}",factura.Monto);
                    row.Numero = factura.Numero;
                    facturasDS.Tables[0].Rows.Add(row);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Factura", "Error en Facturas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the MIC/DTA table from local records with no lookups. Capacity is formatted
        /// with two decimals, and the other fields are copied as stored.
        /// </summary>
        private void castMicDtaToDataTable(CMicDta.MicDtaCollection micDta) {
            
            try
            {

                micDtaDS.Tables[0].Clear();
                foreach (CMicDta mic in micDta)
                {
                    MicDtaDS.MicDtaRow row = (MicDtaDS.MicDtaRow)micDtaDS.Tables[0].NewRow();
                    row.Id = mic.Id;
                    row.IdIntervencion = mic.IdIntervencion.ToString();
                    row.Capacidad = String.Format("{0:0.00}",mic.Capacidad);
                    row.Carreta = mic.Carreta;
                    row.Matricula = mic.Matricula;
                    row.NroMicDta = mic.NroMicDta;
                    micDtaDS.Tables[0].Rows.Add(row);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el MIC/DTA", "Error en MIC/DTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Local

        #region Remote
        /// <summary>
        /// Queries the remote service with IntervId and the current session's credentials. Unlike
        /// the local path, amounts and quantities arrive as strings and are copied verbatim, with
        /// no reformatting. This runs inside load(), so loading stays true throughout. An exception
        /// from the service call is not caught here.
        /// </summary>
        private void getIntervention()
        {
            reciboIntervencionConsultada recibo = new WELRERIA.Welreria.serviciostemp().consultarIntervencion(IntervId,Session.CurrentSessionAsWelreria);
            // Only codMensaje "0" is treated as success. Any other code shows the service's own
            // message, and a reply without a receipt a message of its own; the form stays empty.
            if(recibo.recibo != null && "0".Equals(recibo.recibo.codMensaje)){
                intervencion interv = recibo.intervencion;
                DGTTtxtBBuque.Text = interv.buque;
                DGTTtxtBDescTransp.Text = interv.descTransp;
                DGTTtxtBDestinatario.Text = interv.destinatario;
                DGTTtxtBMontoFlete.Text = interv.montoFlete;
                DGTTtxtBMontoFob.Text = interv.montoFob;
                DGTTtxtBMontoSeguro.Text = interv.montoSeguro;
                DGTTtxtBNroConocimiento.Text = interv.nroConocimiento;
                DGTTtxtBObs.Text = interv.obs;

                // Destination customs and transport mode are assigned as received. The optional
                // combos below get SelectedIndex -1 when the value is null, which leaves them with
                // no selection.
                DGTTcbAduDestino.SelectedValue = interv.aduDestino;
                if(interv.ciaAerea!=null)
                    DGTTcbCiaAerea.SelectedValue = interv.ciaAerea;
                else
                    DGTTcbCiaAerea.SelectedIndex = -1;

                DGTTcbMedioTransp.SelectedValue = interv.medioTransp;
                if(interv.paisPuerto!=null)
                    DGTTcbPaisPuerto.SelectedValue = interv.paisPuerto;
                else
                    DGTTcbPaisPuerto.SelectedIndex = -1;
                if (interv.paisTrasbordo != null)
                    DGTTcbPaisTrasbordo.SelectedValue = interv.paisTrasbordo;
                else
                    DGTTcbPaisTrasbordo.SelectedIndex = -1;
                if (interv.puerto != null)
                    DGTTcbPuerto.SelectedValue = interv.puerto;
                else
                    DGTTcbPuerto.SelectedIndex = -1;
                DGTTchkBConsolidado.Checked = interv.consolidado.Equals("S");
                DGTTchkBFraccionado.Checked = interv.fraccionado.Equals("S");

                // A child table is only refilled when its array is present; a null array leaves
                // the table as it was, which is empty on a first load.
                if (interv.contenedores != null)
                    castRemoteContainersToDataTable(interv.contenedores);
                if (interv.lineas != null)
                    castRemoteLinesToDataTable(interv.lineas);
                if (interv.facturas != null)
                    castRemoteInvoicesToDataTable(interv.facturas);
                if (interv.datosMediosTransp != null)
                    castRemoteMicDtaToDataTable(interv.datosMediosTransp);
            }
            else {
                MessageBox.Show(recibo.recibo != null ? recibo.recibo.mensaje : "Ocurrió un error al intentar recuperar la intervención", "Modificación de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the containers table from a remote reply. Rows get no local Id, because the
        /// records do not exist locally yet, and they take IntervId as their intervention key.
        /// Condition and measure codes are resolved through the local lookup tables. Returns true
        /// when every row was added, or false after showing the error message.
        /// </summary>
        private bool castRemoteContainersToDataTable(contenedor[] containers){
            
            try
            {

                contenedoresDS.Tables[0].Clear();
                foreach (contenedor contenedor in containers)
                {
                    ContenedoresDS.ContenedoresRow row = (ContenedoresDS.ContenedoresRow)contenedoresDS.Tables[0].NewRow();
                    if (contenedor.condicion != null)
                    {
                        CRef condicion = new CCondicionContenedorDb().GetById(contenedor.condicion);
                        row.IdCondicion = condicion.Id;
                        row.Condicion = condicion.Descripcion;
                    }
                    else
                    {
                        row.IdCondicion = null;
                        row.Condicion = null;
                    }
                    if (contenedor.medida != null)
                    {
                        CRef medida = new CMedidaContenedorDb().GetById(contenedor.medida);
                        row.IdMedida = medida.Id;
                        row.Medida = medida.Descripcion;
                    }
                    else
                    {
                        row.IdMedida = null;
                        row.Medida = null;
                    }
                    row.IdIntervencion = this.IntervId;
                    row.NroPrecinta = contenedor.nroPrecinta;
                    row.Numero = contenedor.numero;
                    row.Obs = contenedor.obs;
                    row.Linea = contenedor.linea;
                    contenedoresDS.Tables[0].Rows.Add(row);
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el Contenedor", "Error en Contenedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Same pattern for goods lines. Counts, weights, harmonized code and notes are copied
        /// exactly as the service sent them, including nulls, unlike the local version, which
        /// formats numbers and replaces nulls with "".
        /// </summary>
        private bool castRemoteLinesToDataTable(linea[] lines) {
            
            try
            {

                lineaMercaderiasDS.Tables[0].Clear();
                foreach (linea linea in lines)
                {
                    LineaMercaderiasDS.LineasRow row = (LineaMercaderiasDS.LineasRow)lineaMercaderiasDS.Tables[0].NewRow();
                    if (linea.tipoEmbalaje != null)
                    {
                        CRef embalaje = new CEmbalajeDb().GetById(linea.tipoEmbalaje);
                        row.IdTipoEmbalaje = embalaje.Id;
                        row.TipoEmbalaje = embalaje.Descripcion;
                    }
                    else
                    {
                        row.IdTipoEmbalaje = null;
                        row.TipoEmbalaje = null;
                    }
                    row.IdIntervencion = this.IntervId;
                    row.CantParBultos = linea.cantParBultos;
                    row.CantTotBultos = linea.cantTotBultos;
                    row.CodArmonizado = linea.codArmonizado;
                    row.NatMerc = linea.natMerc;
                    row.Obs = linea.obs;
                    row.PesoParBultos = linea.pesoParBultos;
                    row.PesoTotBultos = linea.pesoTotBultos;
                    lineaMercaderiasDS.Tables[0].Rows.Add(row);
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Línea de Mercadería", "Error en Líneas de Mercaderías", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Same pattern for invoices. The currency is resolved locally, and the amount string is
        /// kept as received.
        /// </summary>
        private bool castRemoteInvoicesToDataTable(factura[] invoices) {
            
            try
            {

                facturasDS.Tables[0].Clear();
                foreach (factura factura in invoices)
                {
                    FacturasDS.FacturasRow row = (FacturasDS.FacturasRow)facturasDS.Tables[0].NewRow();
                    if (factura.codMoneda != null)
                    {
                        CRef moneda = new CMonedaDb().GetById(factura.codMoneda);
                        row.IdMoneda = moneda.Id;
                        row.Moneda = moneda.Descripcion;
                    }
                    else
                    {
                        row.IdMoneda = null;
                        row.Moneda = null;
                    }
                    row.IdIntervencion = this.IntervId;
                    row.Monto = factura.monto;
                    row.Numero = factura.numero;
                    facturasDS.Tables[0].Rows.Add(row);
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Factura", "Error en Facturas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Same pattern for MIC/DTA entries, with no lookups and no reformatting.
        /// </summary>
        private bool castRemoteMicDtaToDataTable(micDta[] micDta) {
            
            try
            {

                micDtaDS.Tables[0].Clear();
                foreach (micDta mic in micDta) {
                    MicDtaDS.MicDtaRow row = (MicDtaDS.MicDtaRow)micDtaDS.Tables[0].NewRow();
                    row.IdIntervencion = this.IntervId;
                    row.Capacidad = mic.capacidad;
                    row.Carreta = mic.carreta;
                    row.Matricula = mic.matricula;
                    row.NroMicDta = mic.nroMicDta;
                    micDtaDS.Tables[0].Rows.Add(row);
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el MIC/DTA", "Error en MIC/DTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion Remote

        /// <summary>
        /// Hides the top-level main-menu item named "cargarIntervTSMItem". It requires MdiParent
        /// and its MainMenuStrip to be set, and every top-level item to be a ToolStripMenuItem,
        /// because of the cast in the foreach.
        /// </summary>
        private void setMenuItemVisible(){
            foreach (ToolStripMenuItem item in this.MdiParent.MainMenuStrip.Items) {
                if ("cargarIntervTSMItem".Equals(item.Name)) item.Visible = false;
            }
        }
        #endregion

        #region Combos Loading
        /// <summary>
        /// Each combo loader binds a lookup list, showing "Descripcion" and using "Id" as the value
        /// that the load methods assign through SelectedValue.
        /// </summary>
        private void loadCustoms()
        {
            WELRERIA.Data.CAduanaDb aduanaDb = new WELRERIA.Data.CAduanaDb();
            DGTTcbAduDestino.DataSource = aduanaDb.Gets();
            DGTTcbAduDestino.DisplayMember = "Descripcion";
            DGTTcbAduDestino.ValueMember = "Id";
        }
        private void loadTransportation()
        {
            WELRERIA.Data.CMedioTransporteDb medioDb = new WELRERIA.Data.CMedioTransporteDb();
            DGTTcbMedioTransp.DataSource = medioDb.Gets();
            DGTTcbMedioTransp.DisplayMember = "Descripcion";
            DGTTcbMedioTransp.ValueMember = "Id";
        }
        private void loadPortCountries()
        {
            WELRERIA.Data.CPaisPuertoDb paisDb = new WELRERIA.Data.CPaisPuertoDb();
            DGTTcbPaisPuerto.DataSource = paisDb.Gets();
            DGTTcbPaisPuerto.DisplayMember = "Descripcion";
            DGTTcbPaisPuerto.ValueMember = "Id";
        }
        private void loadTranshipmentCountries()
        {
            WELRERIA.Data.CPaisTrasbordoDb paisDb = new WELRERIA.Data.CPaisTrasbordoDb();
            DGTTcbPaisTrasbordo.DataSource = paisDb.Gets();
            DGTTcbPaisTrasbordo.DisplayMember = "Descripcion";
            DGTTcbPaisTrasbordo.ValueMember = "Id";
        }
        /// <summary>
        /// Assigning DataSource to the country combo can fire its SelectedIndexChanged before
        /// ValueMember is "Id". At that point SelectedValue is the whole CRef item, so the cast
        /// works. Once ValueMember is set, SelectedValue is the bare Id, the cast throws, and the
        /// catch filters by its string form instead. A null country leaves the port list unchanged.
        /// </summary>
        private void loadPorts()
        {
            WELRERIA.Data.CPuertoDb puertoDb = new WELRERIA.Data.CPuertoDb();

            try
            {
                WELRERIA.Data.CRef pais = (WELRERIA.Data.CRef)DGTTcbPaisPuerto.SelectedValue;
                if (pais != null)
                    DGTTcbPuerto.DataSource = puertoDb.GetsByCountry(pais.Id);
            }
            catch (InvalidCastException)
            {
                DGTTcbPuerto.DataSource = puertoDb.GetsByCountry(DGTTcbPaisPuerto.SelectedValue.ToString());
            }
            DGTTcbPuerto.DisplayMember = "Descripcion";
            DGTTcbPuerto.ValueMember = "Id";
        }
        private void loadAirCo()
        {
            WELRERIA.Data.CCompaniaAereaDb ciaDb = new WELRERIA.Data.CCompaniaAereaDb();
            DGTTcbCiaAerea.DataSource = ciaDb.Gets();
            DGTTcbCiaAerea.DisplayMember = "Descripcion";
            DGTTcbCiaAerea.ValueMember = "Id";
        }
        private void loadPackaging()
        {
            WELRERIA.Data.CEmbalajeDb embalajeDb = new WELRERIA.Data.CEmbalajeDb();
            LMcbTipoEmbalaje.DataSource = embalajeDb.Gets();
            LMcbTipoEmbalaje.DisplayMember = "Descripcion";
            LMcbTipoEmbalaje.ValueMember = "Id";
        }
        private void loadCurrencies()
        {
            WELRERIA.Data.CMonedaDb monedaDb = new WELRERIA.Data.CMonedaDb();
            FaccbCodMoneda.DataSource = monedaDb.Gets();
            FaccbCodMoneda.DisplayMember = "Descripcion";
            FaccbCodMoneda.ValueMember = "Id";
        }
        private void loadMeassures()
        {
            WELRERIA.Data.CMedidaContenedorDb medidaDb = new WELRERIA.Data.CMedidaContenedorDb();
            CONtxtBMedida.DataSource = medidaDb.Gets();
            CONtxtBMedida.DisplayMember = "Descripcion";
            CONtxtBMedida.ValueMember = "Id";
        }
        private void loadConditions()
        {
            WELRERIA.Data.CCondicionContenedorDb condicionDb = new WELRERIA.Data.CCondicionContenedorDb();
            CONtxtBCondicion.DataSource = condicionDb.Gets();
            CONtxtBCondicion.DisplayMember = "Descripcion";
            CONtxtBCondicion.ValueMember = "Id";
        }
        #endregion

        #region ComboBox action-listeners

        /// <summary>
        /// Re-filters the port list each time the port country changes, including the changes made
        /// while load() binds and fills the country combo.
        /// </summary>
        private void DGTTcbPaisPuerto_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadPorts();
        }
        #endregion

        /// <summary>
        /// Collects every problem into one message before anything is saved. Required-field
        /// failures are reported together with the other problems. Otherwise, any other problems
        /// are shown on their own. Only a form with no problems is saved.
        /// </summary>
        private void DGTTbtnInsertar_Click(object sender, System.EventArgs e)
        {
            StringBuilder result = new StringBuilder();

            // Transport mode "2" requires a document number of exactly 8 characters after
            // trimming. For example, "ABC123" adds the length message because it is 6 characters
            // long.
            if (DGTTcbMedioTransp.SelectedValue != null && DGTTcbMedioTransp.SelectedValue.ToString().Equals("2"))
            {
                if (DGTTtxtBNroConocimiento.Text.Trim().Length != 8)
                    result.Append("La longitud de " + DGTTlbNumero.Text + " debe ser de 8 caracteres\n");
            }
            // Applies to every transport mode, on top of the length rule above.
            if (!(TypeChecker.IsAlphaWithBarAndDash(DGTTtxtBNroConocimiento.Text.Trim())))
                result.Append("El campo " + DGTTlbNumero.Text + " debe ser alfanumérico\n");
            checkContainers(result);
            // IsValid is set before each validation pass, and ValidateControls decides the
            // required-field outcome for all controls on the form.
            IsValid = true;
            if (!ValidateControls(this.Controls, false))
            {
                result.Append("Existen datos requeridos que deben ser llenados");
                MessageBox.Show(result.ToString(), "Campos Requeridos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result.ToString().Length > 0)
            {
                MessageBox.Show(result.ToString(), "Campos Requeridos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Modes "I" and "M" store a new local record, and mode "E" updates the existing
                // one; any other mode saves nothing. The form is cleared only when the save
                // reports success, so a failed save keeps the user's input.
                if (Mode.Equals("I") || Mode.Equals("M")) {
                    if (persistIntervLocally())
                        cleanUpForm();
                }
                if (Mode.Equals("E")) {
                    if (updateIntervLocally()) cleanUpForm();
                }
            }
        }

    }
}
