/*
 * Queries a web service for interventions between two dates, fills the first table of a typed
 * dataset bound to the grid, and lets the user annul, approve, edit or view the selected rows.
 * Every remote action first checks the session ticket, then builds a new service proxy per call. A
 * reply code of "0" means success; "60" makes the code log in again with the login form's
 * credentials and retry once, and an exception whose message carries the expiration marker renews
 * the ticket, logs in again and retries once. Annul and approve work row by row, stop at the first
 * failure, and reload the grid without messages on success. checkEnabled recomputes the action
 * buttons after load, query, clear and every selection change.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using WELRERIA.DataBase;
using WELRERIA.Welreria;
using WELRERIA.Utilities;

namespace WELRERIA.Forms
{
    public partial class FrmSelIntervenciones : Form
    {
        private String _motivoAnulacion = "";
        /// <summary>
        /// Reason sent with each annulment. The getter maps null to an empty string, trims and
        /// upper-cases, so " falta doc " is read as "FALTA DOC"; the setter stores the raw value.
        /// </summary>
        public String MotivoAnulacion
        {
            get
            {
                if (_motivoAnulacion == null) _motivoAnulacion = "";
                return _motivoAnulacion.Trim().ToUpper();
            }
            set { _motivoAnulacion = value; }
        }

        public FrmSelIntervenciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends the connected name to the title and opens both pickers on today.
        /// </summary>
        private void FrmSelIntervenciones_Load(Object sender, EventArgs e)
        {
            Text = Text + " [" + Session.CurrentConnectedName() + "]";

            // MaxDate is raised to tomorrow before Value is set, because the designer gives the
            // pickers a fixed MaxDate and setting Value past MaxDate throws; swapping these steps
            // would fail on load.
            CIdtpFechaDesde.MaxDate = DateTime.Now.AddDays(1); 
            CIdtpFechaHasta.MaxDate = DateTime.Now.AddDays(1);

            CIdtpFechaDesde.Value = DateTime.Now;
            CIdtpFechaHasta.Value = DateTime.Now;

            // The table is still empty here, so this turns all four action buttons off.
            checkEnabled();
        }

        private void CIbtnCancelar_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void CIbtnConsultar_Click(Object sender, EventArgs e)
        {
            loadRemoteInterventions(true);
            checkEnabled();
        }

        /// <summary>
        /// Fetches the date range and rebuilds the grid. With showMsg false every message box is
        /// suppressed, which the annul and approve handlers use for their silent reload.
        /// </summary>
        private void loadRemoteInterventions(Boolean showMsg)
        {
            try
            {
                // When CheckTicketRange reports true a new ticket is received; otherwise a failed
                // CheckTicket ends the query before any service call, with no message.
                if (Session.CheckTicketRange())
                    Session.ReceiveTicket();
                else if (!Session.CheckTicket())
                    return;

                // The span is counted in whole days from the dates alone. From 1 March to 1 April
                // is 31 days and passes; to 2 April is 32 and is refused. An end date before the
                // start gives a negative span and is not refused here.
                if ((CIdtpFechaHasta.Value.Date - CIdtpFechaDesde.Value.Date).TotalDays > 31)
                {
                    if (showMsg) MessageBox.Show("Sólo puede consultar en un rango de 30 días", "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                reciboIntervenciones reciboInterv = null;
                try
                {
                    reciboInterv = getInterventions();
                    // The table is emptied only once a call has returned. A reply with an error
                    // code therefore leaves the grid empty, while a call that throws without a
                    // retry leaves earlier rows in place.
                    intervencionesDS.Tables[0].Clear();
                    // A missing receipt or any code other than "0" is an error. Only "60" gets a
                    // second try, after a fresh login; the retried reply's receipt is read without
                    // a null check.
                    if (reciboInterv.recibo == null || !"0".Equals(reciboInterv.recibo.codMensaje))
                    {
                        if (reciboInterv.recibo != null && "60".Equals(reciboInterv.recibo.codMensaje))
                        {
                            Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                            reciboInterv = getInterventions();
                            if (!"0".Equals(reciboInterv.recibo.codMensaje))
                            {
                                if (showMsg) MessageBox.Show(reciboInterv.recibo.mensaje, "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } 
                        }
                        else
                        {
                            if (showMsg) MessageBox.Show(reciboInterv.recibo != null ? reciboInterv.recibo.mensaje : "Ocurrió un error al intentar recuperar las intervenciones", "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                catch (Exception exTran)
                {
                    // This inner catch takes every exception from the first call, SoapException
                    // included. Exceptions thrown by the retry inside it, or by the ticket check,
                    // reach the outer handlers instead.
                    if (exTran.Message.Contains("xml.expirationTime.expired"))
                    {
                        Session.ReceiveTicket();
                        Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                        reciboInterv = getInterventions();
                        // Cleared again because the first attempt threw before its own Clear ran.
                        intervencionesDS.Tables[0].Clear();
                        if (!"0".Equals(reciboInterv.recibo.codMensaje))
                        {
                            if (showMsg) MessageBox.Show(reciboInterv.recibo.mensaje, "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        } 
                    }
                    else
                    {
                        if (showMsg) MessageBox.Show(exTran.Message, "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // This is reached only after the first call or its single retry reported "0". A
                // range without interventions comes back as no list at all: the grid stays empty.
                foreach (intervencionID interv in reciboInterv.intervenciones ?? new intervencionID[0])
                    addRemoteInterventionToDataTable(interv);
            }
            catch (SoapException exSoap)
            {
                if (showMsg) MessageBox.Show(exSoap.Message, "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception)
            {
                if (showMsg) MessageBox.Show("Ocurrió un error al intentar recuperar las intervenciones", "Consulta de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns for range, ticket and error
                // cases.
                Enabled = true;
            }
        }

        /// <summary>
        /// The range check above uses only the date part, but the full picker values, time of day
        /// included, are what the service receives.
        /// </summary>
        private reciboIntervenciones getInterventions()
        {
            return new serviciostemp().consultarIntervenciones(CIdtpFechaDesde.Value, CIdtpFechaHasta.Value, Session.CurrentSessionAsWelreria);
        }

        /// <summary>
        /// Copies three fields of each received intervention into a new typed row. Id is not set
        /// here; the annul and approve handlers look rows up with Rows.Find on grid column 0, bound
        /// to Id, so Id must be the table's primary key for that lookup to work.
        /// </summary>
        private void addRemoteInterventionToDataTable(intervencionID i)
        {
            IntervencionesDS.IntervencionesRow interServ = (IntervencionesDS.IntervencionesRow)intervencionesDS.Tables[0].NewRow();
            interServ.AduDestino = i.intervencion.aduDestino;
            interServ.IdIntervencion = i.idIntervencion;
            interServ.NroConocimiento = i.intervencion.nroConocimiento;
            intervencionesDS.Tables[0].Rows.Add(interServ);
        }

        private void CIbtnLimpiar_Click(Object sender, EventArgs e)
        {
            // Clearing the table empties the grid through the binding source and then disables the
            // action buttons.
            intervencionesDS.Tables[0].Clear();
            checkEnabled();
        }

        /// <summary>
        /// With an empty table all four action buttons are off. With rows and a selection, annul
        /// and view are on and edit and approve follow the user's permissions. With rows but no
        /// selected row nothing changes, so the buttons keep their last state.
        /// </summary>
        private void checkEnabled()
        {
            if (intervencionesDS.Tables[0].Rows.Count <= 0)
            {
                CIbtnEditar.Enabled = false;
                CIbtnAnular.Enabled = false;
                CIbtnAprobar.Enabled = false;
                CIbtnVisualizar.Enabled = false;
            }
            else if (CIdgvIntervenciones.SelectedRows.Count > 0)
            {
                CIbtnAnular.Enabled = true;
                CIbtnVisualizar.Enabled = true;
                CIbtnEditar.Enabled = Session.CanUserCompleteInterv();
                CIbtnAprobar.Enabled = Session.CanUserApproveInterv();
            }
        }

        private void CIbtnEditar_Click(Object sender, EventArgs e)
        {
            if (CIdgvIntervenciones.SelectedRows.Count > 0)
            {
                // Cells[1] is the IdIntervencion column, the second in the grid's column order.
                // With several rows selected only one is opened. The selected row is read, not
                // CurrentRow: under Mono a click on a row header selects the row without making it
                // current. This form closes after handing over.
                FrmIntervenciones intervenciones = new FrmIntervenciones("M", 0, CIdgvIntervenciones.SelectedRows[0].Cells[1].Value.ToString());
                // The edit form's name is recorded in Session.OpenedForms before it is shown as a
                // child of the same MDI parent.
                Session.OpenedForms.Add(intervenciones.Name);
                intervenciones.MdiParent = MdiParent;
                intervenciones.Show();
                Close();
            }
        }

        private void CIbtnVisualizar_Click(Object sender, EventArgs e)
        {                                
            if (CIdgvIntervenciones.SelectedRows.Count > 0)
            {
                // Unlike editing, viewing neither records the opened form nor closes this one, so
                // several viewers can be open at once.
                FrmIntervenciones intervenciones = new FrmIntervenciones("C", 0, CIdgvIntervenciones.SelectedRows[0].Cells[1].Value.ToString());
                intervenciones.MdiParent = MdiParent;
                intervenciones.Show();                
            }
        }

        private void CIdgvIntervenciones_SelectionChanged(Object sender, EventArgs e)
        {
            checkEnabled();
        }

        /// <summary>
        /// Annuls every selected row, one service call each, after a confirmation and a reason
        /// dialog.
        /// </summary>
        private void CIbtnAnular_Click(Object sender, EventArgs e)
        {
            try
            {
                if (Session.CheckTicketRange())
                    Session.ReceiveTicket();
                else if (!Session.CheckTicket())
                    return;

                DataGridViewSelectedRowCollection dgvRows = CIdgvIntervenciones.SelectedRows;
                if (dgvRows.Count > 0)
                {
                    if (DialogResult.Yes.Equals(MessageBox.Show("Atención! Las intervenciones seleccionadas serán anuladas, desea proseguir?", "Anulación de Intervenciones", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)))
                    {
                        // Only Cancel stops here; any other result proceeds with MotivoAnulacion
                        // as it stands, which may be empty.
                        if (DialogResult.Cancel.Equals(showFormMotivoAnul())) return;

                        // Rows are processed in SelectedRows order. On the first failure a message
                        // is shown and the handler returns, so earlier rows stay annulled on the
                        // server while the grid is not reloaded.
                        foreach (DataGridViewRow dgvr in dgvRows)
                        {
                            recibo r = null;
                            // Cells[0] holds the hidden Id. If Find returns no row, reading
                            // IdIntervencion throws, and the inner catch reports that exception's
                            // message.
                            IntervencionesDS.IntervencionesRow intervDS = (IntervencionesDS.IntervencionesRow)intervencionesDS.Tables[0].Rows.Find(dgvr.Cells[0].Value);
                            try
                            {
                                r = nullifyIntervention(intervDS.IdIntervencion, MotivoAnulacion);
                                if (!"0".Equals(r.codMensaje))
                                {
                                    // Code "60" gets one fresh login and one retry; any other
                                    // non-zero code stops the loop with the service's message.
                                    if (r.codMensaje.Equals("60"))
                                    {
                                        Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                        r = nullifyIntervention(intervDS.IdIntervencion, MotivoAnulacion);
                                        if (!"0".Equals(r.codMensaje))
                                        {
                                            MessageBox.Show(r.mensaje, "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(r.mensaje, "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                            catch (Exception exU)
                            {
                                // An expired ticket is renewed and the login repeated before one
                                // retry. An exception thrown by that retry goes to the outer catch
                                // blocks.
                                if (exU.Message.Contains("xml.expirationTime.expired"))
                                {
                                    Session.ReceiveTicket();
                                    Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                    r = nullifyIntervention(intervDS.IdIntervencion, MotivoAnulacion);
                                    if (!"0".Equals(r.codMensaje))
                                    {
                                        MessageBox.Show(r.mensaje, "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(exU.Message, "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }                            
                        }

                        // Reloads without messages, so a failed reload still ends in the success
                        // message below.
                        loadRemoteInterventions(false);

                        MessageBox.Show("Las intervenciones seleccionadas fueron anuladas exitosamente", "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor seleccione las intervenciones a ser anuladas", "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }   
            }
            catch (SoapException exSoap)
            {
                MessageBox.Show(exSoap.Message, "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar anular alguna de las intervenciones", "Anulación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
            }
        }

        private DialogResult showFormMotivoAnul()
        {
            using (FrmMotivoAnul frmMotivoAnul = new FrmMotivoAnul())
            {
                frmMotivoAnul.Owner = this;
                // Owner is set so the reason dialog belongs to this form. The result comes from the
                // dialog's own DialogResult, read before the dialog is disposed.
                frmMotivoAnul.ShowDialog();
                return frmMotivoAnul.DialogResult;
            }
        }

        /// <summary>
        /// Builds a new proxy for each call and passes the current session; the returned receipt
        /// carries codMensaje and mensaje.
        /// </summary>
        private recibo nullifyIntervention(String intervId, String reason)
        {
            return new serviciostemp().anularIntervencion(intervId, reason, Session.CurrentSessionAsWelreria);
        }

        /// <summary>
        /// Same shape as nullifyIntervention, without a reason.
        /// </summary>
        private recibo aproveIntervention(String intervId)
        {
            return new serviciostemp().aprobarIntervencion(intervId, Session.CurrentSessionAsWelreria);
        }

        /// <summary>
        /// Approves every selected row with the same ticket check, per-row retry rules and
        /// stop-at-first-failure loop as annulment, without a reason dialog.
        /// </summary>
        private void CIbtnAprobar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Session.CheckTicketRange())
                    Session.ReceiveTicket();
                else if (!Session.CheckTicket())
                    return;

                DataGridViewSelectedRowCollection dgvRows = CIdgvIntervenciones.SelectedRows;
                if (dgvRows.Count > 0)
                {
                    if (DialogResult.Yes.Equals(MessageBox.Show("¿Está seguro de aprobar las intervenciones seleccionadas?", "Aprobación de Intervenciones", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                    {
                        foreach (DataGridViewRow dgvr in dgvRows)
                        {
                            recibo r = null;
                            IntervencionesDS.IntervencionesRow intervDS = (IntervencionesDS.IntervencionesRow)intervencionesDS.Tables[0].Rows.Find(dgvr.Cells[0].Value);
                            try
                            {
                                r = aproveIntervention(intervDS.IdIntervencion);
                                if (!"0".Equals(r.codMensaje))
                                {
                                    if (r.codMensaje.Equals("60"))
                                    {
                                        Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                        r = aproveIntervention(intervDS.IdIntervencion);
                                        if (!"0".Equals(r.codMensaje))
                                        {
                                            MessageBox.Show(r.mensaje, "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(r.mensaje, "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                            catch (Exception exU)
                            {
                                if (exU.Message.Contains("xml.expirationTime.expired"))
                                {
                                    Session.ReceiveTicket();
                                    Session.GetAuthSession(Session.FrmLogin.txtBUser.Text, Session.FrmLogin.txtBPassword.Text, Session.FrmLogin.ckbProxy.Checked);
                                    r = aproveIntervention(intervDS.IdIntervencion);
                                    if (!"0".Equals(r.codMensaje))
                                    {
                                        MessageBox.Show(r.mensaje, "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(exU.Message, "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }                            
                        }

                        // Silent reload after all rows succeeded, then the success message.
                        loadRemoteInterventions(false);

                        MessageBox.Show("Las intervenciones seleccionadas fueron aprobadas exitosamente", "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor seleccione las intervenciones a ser aprobadas", "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (SoapException exSoap)
            {
                MessageBox.Show(exSoap.Message, "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar aprobar alguna de las intervenciones", "Aprobación de Intervenciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Removes this form's name from Session.OpenedForms. Any exception is ignored, so closing
        /// always goes ahead.
        /// </summary>
        private void FrmSelIntervenciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            try { Session.OpenedForms.Remove(Name); }
            catch { }
        }
    }
}
