/*
 * Lists the current user's locally stored interventions, sends the selected ones to the remote
 * service on a BackgroundWorker, and opens the intervention editor for new or pending records. A
 * click on the send button checks the session, disables the form and starts the worker with the
 * form as its argument. sendInterventions walks the selected grid rows: rows in state "P" are
 * added and rows in state "M" are updated, each rebuilt from the local database into a service
 * object. Every accepted record is deleted locally and counted in i0/sb0; every rejected one is
 * counted in i1/sb1. When the worker finishes, the grid is reloaded and the controls are
 * re-enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using WELRERIA.Utilities;
using WELRERIA.Controls;
using WELRERIA.Data;
using WELRERIA.DataBase;

namespace WELRERIA.Forms
{
    public partial class FrmEnviarIntervLocales : FrmMain
    {
        /// <summary>
        /// Divisor for the progress percentage; it holds the number of rows selected when the
        /// current run started.
        /// </summary>
        private int selectedRowCount = 0;
        /// <summary>
        /// Increased once for each record the service accepted with code "0" in the current run;
        /// clearVars zeroes it only after the result dialog closes.
        /// </summary>
        public int i0 = 0;
        /// <summary>
        /// Increased once for each record that ended in any non-"0" code or an exception in the
        /// current run.
        /// </summary>
        public int i1 = 0;
        /// <summary>
        /// Ids of accepted records: the id from the receipt for additions, the row's own
        /// IdIntervencion for updates.
        /// </summary>
        public ArrayList sb0 = new ArrayList();
        /// <summary>
        /// Failure messages: the service message or exception text, prefixed with "Id: ... - Error:
        /// " for updates.
        /// </summary>
        public ArrayList sb1 = new ArrayList();

        /// <summary>
        /// InitializeComponent must run first, because it creates backgroundWorker1, which the
        /// handlers are then attached to.
        /// </summary>
        public FrmEnviarIntervLocales()
        {
            InitializeComponent();
            InitializeBackgroundWorker();
        }

        // Set up the BackgroundWorker object by 
        // attaching event handlers. 
        private void InitializeBackgroundWorker()
        {
            backgroundWorker1.DoWork +=
                new DoWorkEventHandler(backgroundWorker1_DoWork);
            // When the worker is started from the UI thread, the completed and progress handlers
            // are raised on that thread, so they can touch controls directly.
            backgroundWorker1.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(
            backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged +=
                new ProgressChangedEventHandler(
            backgroundWorker1_ProgressChanged);
        }

        /// <summary>
        /// Runs off the UI thread; all of its work is delegated to sendInterventions on the form
        /// passed to RunWorkerAsync.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // Assign the result of the computation
            // to the Result property of the DoWorkEventArgs
            // object. This is will be available to the 
            // RunWorkerCompleted eventhandler.
            FrmEnviarIntervLocales fr = (FrmEnviarIntervLocales)e.Argument;
            // The bool from sendInterventions becomes e.Result; it is read only when the run
            // neither threw nor was cancelled.
            e.Result = fr.sendInterventions(fr, worker, e);
        }

        /// <summary>
        /// The branches are tested in this order because reading e.Result after an error or a
        /// cancellation throws. Every branch reloads the grid from the database so that deleted
        /// records disappear, then hides the progress bar and re-enables the controls.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                loadLocalInterventions();
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                checkEnabled(true);
                MessageBox.Show(e.Error.Message);
            }
            else if(e.Cancelled)
            {
                loadLocalInterventions();
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                checkEnabled(true);
                MessageBox.Show("Operación cancelada por el usuario", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!(bool)e.Result)
            {
                loadLocalInterventions();
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                checkEnabled(true);
            }
            else
            {
                loadLocalInterventions();
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                checkEnabled(true);
                // The counters and lists still hold this run's values while the modal dialog is
                // open; they are cleared only after it closes.
                FrmResult fr = new FrmResult();
                fr.Owner = this;
                fr.ShowDialog();
                clearVars();
            }
        }

        /// <summary>
        /// Starts fresh lists rather than clearing the old ones, so the next run begins at zero
        /// with empty lists.
        /// </summary>
        private void clearVars()
        {
            i0 = 0;
            i1 = 0;
            sb0 = new ArrayList();
            sb1 = new ArrayList();
        }

        private void backgroundWorker1_ProgressChanged(
            object sender, ProgressChangedEventArgs e)
        {
            // percPos runs from 0 to 100, which matches the progress bar's default range, since
            // the designer sets neither Minimum nor Maximum.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// CancelAsync only raises CancellationPending; sendInterventions checks it before starting
        /// and after each sent record, so a record already being sent still completes. The button
        /// is disabled so it cannot be clicked twice.
        /// </summary>
        private void CIbtnCancelar_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
            CIbtnCancelar.Enabled = false;
        }

        /// <summary>
        /// Sets every top-level control except the grid to value, and the cancel button to the
        /// opposite, so during a run only the grid and cancel stay usable. The add button is then
        /// re-evaluated from the user's permission, and checkCurrRow re-evaluates edit and send.
        /// </summary>
        private void checkEnabled(bool value)
        {
            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.Equals("ILdgvIntervenciones"))
                {
                    if (!ctrl.Name.Equals("CIbtnCancelar"))
                        ctrl.Enabled = value;
                    else
                        ctrl.Enabled = !value;
                }
            }
            ILbtnAgregar.Enabled = Session.CanUserInsertInterv();
            checkCurrRow();
        }

        /// <summary>
        /// Session checks come first: if CheckTicketRange is true, ReceiveTicket runs; otherwise a
        /// false CheckTicket aborts without starting the worker.
        /// </summary>
        private void CIbtnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if(Session.CheckTicketRange())
                    Session.ReceiveTicket();
                else if (!Session.CheckTicket())
                    return;
                // Disables the form before the worker starts, so the selection and the buttons
                // stay fixed while rows are sent.
                checkEnabled(false);
                progressBar1.Visible = true;
                CIbtnCancelar.Enabled = true;
                // This is reset before each run, and sendInterventions then sets it.
                selectedRowCount = 0;
                // The form itself is the worker argument; DoWork casts it back. RunWorkerAsync
                // throws InvalidOperationException if the worker is still busy, and that lands in
                // the generic catch below.
                backgroundWorker1.RunWorkerAsync(this);
            }
            catch (SoapException se)
            {
                MessageBox.Show(se.Message,"Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar enviar las intervenciones", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when the loop reaches the end, even if every record failed; failures show
        /// up only in i1 and sb1. It returns false with e.Cancel set on cancellation, and false
        /// after showing a message on an empty selection, a missing permission or an unhandled
        /// exception.
        /// </summary>
        private bool sendInterventions(FrmEnviarIntervLocales f, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Cancellation requested before the first row sets e.Cancel, so RunWorkerCompleted
            // takes its cancelled branch.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return false;
            }
            try
            {
                int percPos = 0;
                // Only rows selected in the grid are sent; SelectionChanged deselects a current
                // row whose state is neither "P" nor "M".
                DataGridViewSelectedRowCollection selRows = f.ILdgvIntervenciones.SelectedRows;
                if (selRows.Count <= 0)
                {
                    MessageBox.Show("Por favor seleccione las intervenciones a ser enviadas","Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The selected-row count is the progress divisor from here on. It is never zero
                // here, because an empty selection has already returned.
                selectedRowCount = selRows.Count;
                int i = 0;
                foreach (DataGridViewRow row in selRows)
                {
                    i++;
                    // Cell 0 is the hidden Id column, used as the key for Rows.Find in the bound
                    // table.
                    IntervencionesDS.IntervencionesRow r = (IntervencionesDS.IntervencionesRow)f.intervencionesDS.Tables[0].Rows.Find(row.Cells[0].Value);
                    // State "P" records are sent as new interventions through addIntervention.
                    if (r.IdEstado.Equals("P"))
                    {
                        // A missing permission stops the whole loop at this row; records already
                        // sent in this run stay deleted and counted.
                        if (!Session.CanUserInsertInterv())
                        {
                            MessageBox.Show("El usuario " + Session.CurrentUser + " no puede ingresar intervenciones", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        Welreria.reciboIntervencion rec = null;
                        // The payload is built once and reused unchanged for any retry.
                        Welreria.intervencion inter = f.getIntervention(r);
                        try
                        {
                            rec = f.addIntervention(inter);
                            if (!"0".Equals(rec.recibo.codMensaje))
                            {
                                // Code "60" triggers one re-authentication with the credentials
                                // and proxy setting still held in the login form, followed by a
                                // single retry; a second failure is only counted.
                                if ("60".Equals(rec.recibo.codMensaje))
                                {
                                    Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                    rec = f.addIntervention(inter);
                                    if (!"0".Equals(rec.recibo.codMensaje))
                                    {
                                        f.i1++;
                                        f.sb1.Add(rec.recibo.mensaje);
                                    }
                                    else
                                    {
                                        f.i0++;
                                        f.sb0.Add(rec.idIntervencion);
                                        // The local record is deleted only after the service
                                        // returns code "0".
                                        f.deleteIntervention(r);
                                    }
                                }
                                else if ("48".Equals(rec.recibo.codMensaje))
                                {
                                    // The record was not sent: it is counted as a failure too.
                                    Session.CheckTicket();
                                    f.i1++;
                                    f.sb1.Add(rec.recibo.mensaje);
                                }
                                else
                                {
                                    f.i1++;
                                    f.sb1.Add(rec.recibo.mensaje);
                                }
                            }
                            else
                            {
                                f.i0++;
                                f.sb0.Add(rec.idIntervencion);
                                f.deleteIntervention(r);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception whose message contains the expiry text makes the code
                            // renew the session and retry once. If that retry throws, the
                            // exception leaves this catch and reaches the outer handlers, which
                            // end the whole run with false.
                            if (ex.Message.Contains("xml.expirationTime.expired"))
                            {
                                Session.ReceiveTicket();
                                Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                rec = f.addIntervention(inter);
                                if (!"0".Equals(rec.recibo.codMensaje))
                                {
                                    f.i1++;
                                    f.sb1.Add(rec.recibo.mensaje);
                                }
                                else
                                {
                                    f.i0++;
                                    f.sb0.Add(rec.idIntervencion);
                                    f.deleteIntervention(r);
                                }
                            }
                            else
                            {
                                // Any other fault is recorded as a failure; rec is still null when
                                // the call itself threw.
                                f.i1++;
                                f.sb1.Add(rec == null ? ex.Message : rec.recibo.mensaje);
                            }
                        }

                        // Integer percentage of rows processed; for example, with 3 selected rows,
                        // i = 1, 2, 3 gives 33, 66, 100. Rows in any other state still advance i
                        // but report no progress.
                        percPos = ((i * 100) / selectedRowCount);
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return false;
                        }
                        worker.ReportProgress(percPos);
                    }
                    // State "M" records are sent as updates to the existing remote intervention,
                    // identified by r.IdIntervencion.
                    if (r.IdEstado.Equals("M"))
                    {
                        // As with additions, a missing permission aborts the remaining rows.
                        if (!Session.CanUserCompleteInterv())
                        {
                            MessageBox.Show("El usuario " + Session.CurrentUser + " no puede completar intervenciones", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        Welreria.intervencion inter = f.getIntervention(r);
                        Welreria.recibo rec = null;
                        try
                        {
                            // An update returns a recibo directly, without an intervention id, so
                            // success records the row's own IdIntervencion.
                            rec = f.updateIntervention(r.IdIntervencion, inter);
                            if (!"0".Equals(rec.codMensaje))
                            {
                                if ("60".Equals(rec.codMensaje))
                                {
                                    Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                    rec = f.updateIntervention(r.IdIntervencion, inter);
                                    if (!"0".Equals(rec.codMensaje))
                                    {
                                        f.i1++;
                                        // Update failures carry the intervention id in the
                                        // message, so the result can name which record failed.
                                        f.sb1.Add("Id: " + r.IdIntervencion +" - Error: "+rec.mensaje);
                                    }
                                    else
                                    {
                                        f.i0++;
                                        f.sb0.Add(r.IdIntervencion);
                                        f.deleteIntervention(r);
                                    }
                                }
                                else
                                {
                                    f.i1++;
                                    f.sb1.Add("Id: " + r.IdIntervencion + " - Error: " + rec.mensaje);
                                }
                            }
                            else
                            {
                                f.i0++;
                                f.sb0.Add(r.IdIntervencion);
                                f.deleteIntervention(r);
                            }
                        }
                        catch (Exception ex)
                        {
                            if(ex.Message.Contains("xml.expirationTime.expired"))
                            {
                                Session.ReceiveTicket();
                                Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                rec = f.updateIntervention(r.IdIntervencion, inter);
                                if (!"0".Equals(rec.codMensaje))
                                {
                                    f.i1++;
                                    f.sb1.Add("Id: " + r.IdIntervencion + " - Error: " + rec.mensaje);
                                }
                                else
                                {
                                    f.i0++;
                                    f.sb0.Add(r.IdIntervencion);
                                    f.deleteIntervention(r);
                                }
                            }
                            else
                            {
                                f.i1++;
                                // rec is null here when the update call itself threw, so the
                                // exception text is used instead.
                                f.sb1.Add("Id: " + r.IdIntervencion + " - Error: " + (rec == null ? ex.Message : rec.mensaje));
                            }
                        }

                        // Same progress calculation as for additions.
                        percPos = ((i * 100) / selectedRowCount);
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return false;
                        }
                        worker.ReportProgress(percPos);
                    }
                }
            }
            catch (SoapException se)
            {
                MessageBox.Show(se.Message, "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar conectarse", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private Welreria.reciboIntervencion addIntervention(Welreria.intervencion inter)
        {
            // A new proxy is built per call, and Session.CurrentSessionAsWelreria is read at each
            // call. Retries after a renewal therefore go out with whatever session Session holds
            // at that moment.
            Welreria.serviciostemp serv = new WELRERIA.Welreria.serviciostemp();
            return serv.agregarIntervencion(inter, Session.CurrentSessionAsWelreria);
        }

        /// <summary>
        /// Like addIntervention, this builds a new proxy and reads the current session for each
        /// call.
        /// </summary>
        private Welreria.recibo updateIntervention(string idInterv, Welreria.intervencion inter)
        {
            Welreria.serviciostemp serv = new WELRERIA.Welreria.serviciostemp();
            return serv.modificarIntervencion(idInterv, inter, Session.CurrentSessionAsWelreria);
        }

        /// <summary>
        /// Removes the record from the local database by its numeric Id; the row stays in the data
        /// table until loadLocalInterventions reloads it.
        /// </summary>
        private void deleteIntervention(IntervencionesDS.IntervencionesRow r)
        {
            CIntervencionDb dbInter = new CIntervencionDb();
            dbInter.Delete(Convert.ToInt32(r.Id));
        }

        /// <summary>
        /// Copies the row's fields into a service object and fills the four child arrays from the
        /// database using the local Id.
        /// </summary>
        private Welreria.intervencion getIntervention(IntervencionesDS.IntervencionesRow r)
        {
            Welreria.intervencion inter = new Welreria.intervencion();
            inter.aduDestino = r.AduDestino;
            inter.buque = r.Buque;
            inter.ciaAerea = r.CiaAerea;
            inter.consolidado = r.Consolidado;
            inter.descTransp = r.DescTransp;
            inter.destinatario = r.Destinatario;
            inter.fraccionado = r.Fraccionado;
            inter.medioTransp = r.MedioTransp;
            // Amounts are turned into text with the current culture, then commas are replaced with
            // dots; under a culture that writes 12,5, the service receives "12.5".
            inter.montoFlete = r.MontoFlete.ToString().Replace(",", ".");
            inter.montoFob = r.MontoFob.ToString().Replace(",", ".");
            inter.montoSeguro = r.MontoSeguro.ToString().Replace(",", ".");
            inter.nroConocimiento = r.NroConocimiento;
            inter.obs = r.Obs;
            inter.paisPuerto = r.PaisPuerto;
            inter.puerto = r.Puerto;
            inter.paisTrasbordo = r.PaisTrasbordo;

            // Children are looked up by the local Id, not by IdIntervencion, so they work for
            // records that have no remote id yet.
            inter.contenedores = this.getContainers(Convert.ToInt32(r.Id));
            inter.datosMediosTransp = this.getMicDta(Convert.ToInt32(r.Id));
            inter.facturas = this.getInvoices(Convert.ToInt32(r.Id));
            inter.lineas = this.getLines(Convert.ToInt32(r.Id));

            return inter;
        }

        /// <summary>
        /// The array length equals the collection count; a record with no containers sends an empty
        /// array rather than null.
        /// </summary>
        private Welreria.contenedor[] getContainers(int intervId)
        {
            CContenedorDb cont = new CContenedorDb();
            CContenedor.ContenedorCollection contC = cont.GetByIntervId(intervId);
            Welreria.contenedor[] contenedors = new Welreria.contenedor[contC.count];
            for (int j = 0; j < contC.count; j++)
            {
                CContenedor c = contC[j];
                Welreria.contenedor contWelreria = new Welreria.contenedor();
                contWelreria.condicion = c.Condicion;
                contWelreria.medida = c.Medida;
                contWelreria.nroPrecinta = c.NroPrecinta;
                contWelreria.numero = c.Numero;
                contWelreria.obs = c.Obs;
                contWelreria.linea = c.Linea;
                contenedors[j] = contWelreria;
            }
            return contenedors;
        }

        private Welreria.micDta[] getMicDta(int intervId)
        {
            CMicDtaDb cont = new CMicDtaDb();
            CMicDta.MicDtaCollection contC = cont.GetByIntervId(intervId);
            Welreria.micDta[] micDtaS = new Welreria.micDta[contC.count];
            for (int j = 0; j < contC.count; j++)
            {
                CMicDta c = contC[j];
                Welreria.micDta contWelreria = new Welreria.micDta();
                // Same comma-to-dot conversion as the amounts in getIntervention.
                contWelreria.capacidad = c.Capacidad.ToString().Replace(",", ".");
                contWelreria.carreta = c.Carreta;
                contWelreria.matricula = c.Matricula;
                contWelreria.nroMicDta = c.NroMicDta;
                micDtaS[j] = contWelreria;
            }
            return micDtaS;
        }

        /// <summary>
        /// Each invoice amount is converted with the same comma-to-dot replacement; an empty
        /// collection gives an empty array.
        /// </summary>
        private Welreria.factura[] getInvoices(int intervId)
        {
            CFacturaDb cont = new CFacturaDb();
            CFactura.FacturaCollection contC = cont.GetByIntervId(intervId);
            Welreria.factura[] facturas = new Welreria.factura[contC.count];
            for (int j = 0; j < contC.count; j++)
            {
                CFactura c = contC[j];
                Welreria.factura contWelreria = new Welreria.factura();
                contWelreria.codMoneda = c.CodMoneda;
                contWelreria.monto = c.Monto.ToString().Replace(",", ".");
                contWelreria.numero = c.Numero;
                facturas[j] = contWelreria;
            }
            return facturas;
        }

        /// <summary>
        /// All four quantity and weight fields use the comma-to-dot conversion; the remaining
        /// fields are copied as they are.
        /// </summary>
        private Welreria.linea[] getLines(int intervId)
        {
            CLineaDb cont = new CLineaDb();
            CLinea.LineaCollection contC = cont.GetByIntervId(intervId);
            Welreria.linea[] lineas = new Welreria.linea[contC.count];
            for (int j = 0; j < contC.count; j++)
            {
                CLinea c = contC[j];
                Welreria.linea contWelreria = new Welreria.linea();
                contWelreria.cantParBultos = c.CantParBultos.ToString().Replace(",",".");
                contWelreria.cantTotBultos = c.CantTotBultos.ToString().Replace(",", ".");
                contWelreria.codArmonizado = c.CodArmonizado;
                contWelreria.natMerc = c.NatMerc;
                contWelreria.obs = c.Obs;
                contWelreria.pesoParBultos = c.PesoParBultos.ToString().Replace(",", ".");
                contWelreria.pesoTotBultos = c.PesoTotBultos.ToString().Replace(",", ".");
                contWelreria.tipoEmbalaje = c.TipoEmbalaje;
                lineas[j] = contWelreria;
            }
            return lineas;
        }

        /// <summary>
        /// With an empty table the edit and send buttons start disabled. Cancel is disabled until a
        /// run starts, and adding depends on the user's permission.
        /// </summary>
        private void FrmEnviarIntervLocales_Load(object sender, EventArgs e)
        {
            this.Text += " [" + Session.CurrentConnectedName() + "]";
            loadLocalInterventions();
            if(intervencionesDS.Tables[0].Rows.Count <= 0)
            {
                ILbtnEditar.Enabled = false;
                ILbtnAceptar.Enabled = false;
            }
            CIbtnCancelar.Enabled = false;
            this.ILbtnAgregar.Enabled = Session.CanUserInsertInterv();
        }

        /// <summary>
        /// Clears the table before refilling it, so reloading after a run does not duplicate rows;
        /// only the current user's records, filtered by user type, are loaded.
        /// </summary>
        private void loadLocalInterventions()
        {
            CIntervencionDb cIntDb = new CIntervencionDb();
            List<CIntervencion> interCol = cIntDb.GetsByUser(Session.CurrentUser, Session.GetUserType());
            intervencionesDS.Tables[0].Clear();
            foreach (CIntervencion i in interCol)
            {
                addInterventionToDataTable(i);
            }
        }

        /// <summary>
        /// IdEstado gets the state code that the send and edit logic tests, while Estado gets the
        /// description shown in the visible grid column.
        /// </summary>
        private void addInterventionToDataTable(CIntervencion i)
        {
            IntervencionesDS.IntervencionesRow r = (IntervencionesDS.IntervencionesRow)intervencionesDS.Tables[0].NewRow();
            r.AduDestino = i.AduDestino;
            r.Buque = i.Buque;
            r.CiaAerea = i.CiaAerea;
            r.Consolidado = i.Consolidado;
            r.DescTransp = i.DescTransp;
            r.Destinatario = i.Destinatario;
            r.IdEstado = i.Estado;
            r.Estado = i.EstadoDesc;
            r.Fraccionado = i.Fraccionado;
            r.Id = i.Id;
            r.IdIntervencion = i.IdIntervencion;
            r.IdUsuario = i.IdUsuario;
            r.MedioTransp = i.MedioTransp;
            r.MontoFlete = i.MontoFlete;
            r.MontoFob = i.MontoFob;
            r.MontoSeguro = i.MontoSeguro;
            r.NroConocimiento = i.NroConocimiento;
            r.Obs = i.Obs;
            r.PaisPuerto = i.PaisPuerto;
            r.Puerto = i.Puerto;
            r.PaisTrasbordo = i.PaisTrasbordo;
            r.TipoUsuario = i.TipoUsuarioDesc;

            intervencionesDS.Tables[0].Rows.Add(r);
        }

        /// <summary>
        /// Opens the editor in mode "I" with no id, registers it in Session.OpenedForms, gives it
        /// the same MDI parent and closes this form.
        /// </summary>
        private void ILbtnAgregar_Click(object sender, EventArgs e)
        {
            FrmIntervenciones fr = new FrmIntervenciones("I", 0, null);
            Session.OpenedForms.Add(fr.Name);
            fr.MdiParent = MdiParent;
            fr.Show();
            Close();
        }

        /// <summary>
        /// Only the current row in state "P" can be edited; the editor gets mode "E", the local Id
        /// and the remote IdIntervencion.
        /// </summary>
        private void ILbtnEditar_Click(object sender, EventArgs e)
        {
            IntervencionesDS.IntervencionesRow r = getCurrentSelectedDataRow();
            if (r != null && r.IdEstado.Equals("P"))
            {
                FrmIntervenciones fr = new FrmIntervenciones("E", Convert.ToInt32(r.Id), r.IdIntervencion);
                Session.OpenedForms.Add(fr.Name);
                fr.MdiParent = MdiParent;
                fr.Show();
                Close();
            }
        }

        /// <summary>
        /// Only the current row is checked. Clearing its Selected flag keeps a row in any other
        /// state out of SelectedRows, and therefore out of a send.
        /// </summary>
        private void ILdgvIntervenciones_SelectionChanged(object sender, EventArgs e)
        {
            if (getCurrentSelectedDataRow() != null && 
                !getCurrentSelectedDataRow().IdEstado.Equals("P") &&
                !getCurrentSelectedDataRow().IdEstado.Equals("M"))
            {
                ILdgvIntervenciones.CurrentRow.Selected = false;
            }
            checkCurrRow();
        }

        /// <summary>
        /// Edit is enabled only for a current row in state "P". With no current row, edit and send
        /// are disabled only when the grid is empty; otherwise they keep their state.
        /// </summary>
        private void checkCurrRow()
        {
            if (getCurrentSelectedDataRow() != null)
            {
                if (!getCurrentSelectedDataRow().IdEstado.Equals("P"))
                {
                    ILbtnEditar.Enabled = false;
                }
                else
                {
                    ILbtnEditar.Enabled = true;
                }
            }
            else
            {
                if (ILdgvIntervenciones.Rows.Count <= 0 )
                {
                    ILbtnEditar.Enabled = false;
                    ILbtnAceptar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Uses the grid's current row rather than the selection, and looks it up by the hidden Id
        /// in cell 0; it returns null when there is no current row or the table is empty.
        /// </summary>
        private IntervencionesDS.IntervencionesRow getCurrentSelectedDataRow()
        {
            if (ILdgvIntervenciones.CurrentRow != null && intervencionesDS.Tables[0].Rows.Count > 0)
                return (IntervencionesDS.IntervencionesRow)intervencionesDS.Tables[0].Rows.Find(ILdgvIntervenciones.CurrentRow.Cells[0].Value);

            return null;
        }

        private void CIbtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Undoes the registration in Session.OpenedForms made by whoever opened this form; any
        /// exception from the removal is ignored so closing always proceeds.
        /// </summary>
        private void FrmEnviarIntervLocales_FormClosing(object sender, FormClosingEventArgs e)
        {
            try { Session.OpenedForms.Remove(this.Name); }
            catch { }
        }
    }
}
