/*
 * A login window that checks the proxy fields, then runs the whole sign-in sequence on
 * backgroundWorker1 while the form is locked except for the cancel button. btnAceptar_Click packs
 * user, password, proxy address and port into a four-string array; backgroundWorker1_DoWork
 * unpacks it into connect. connect requests a ticket, authenticates, compares versions,
 * initialises the local database, saves or removes the proxy record, refreshes reference tables
 * through loadTablesData, and looks up the delegated operator. It reports 20, 45, 65, 75, 90 and
 * 100 percent and checks for cancellation between most stages.
 * backgroundWorker1_RunWorkerCompleted then either unlocks the form or hides it and opens
 * FrmMenuPrincipal; the `opened` flag, shared by FrmLogin_Load and btnProxyClick, tracks whether
 * the proxy panel is expanded.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration;
using WELRERIA.Data;
using WELRERIA.Referencia;
using WELRERIA.Properties;
using WELRERIA.Utilities;
using System.Web.Services.Protocols;

namespace WELRERIA.Forms
{
    public partial class FrmLogin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read by Dispose in the designer part, which disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reset to 0 on each connect attempt; connect sends its final 100 percent report only when
        /// it is above this value, so that report goes out once per attempt.
        /// </summary>
        private int highestPercentageReached = 0;
        /// <summary>
        /// True while the proxy group is shown; FrmLogin_Load sets it when a proxy is saved and
        /// btnProxyClick flips it.
        /// </summary>
        private bool opened = false;

        #region constructores

        /// <summary>
        /// InitializeComponent must run first, because InitializeBackgroundWorker subscribes to
        /// backgroundWorker1, which is created there.
        /// </summary>
        public FrmLogin()
        {
            InitializeComponent();
            InitializeBackgroundWorker();
        }

        #endregion

        #region metodos
        /// <summary>
        /// The designer enables WorkerReportsProgress and WorkerSupportsCancellation, which
        /// ReportProgress and CancelAsync require; without them those calls throw
        /// InvalidOperationException.
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Disables every control except btnCancelar, which checkEnabled enables instead.
                checkEnabled(false, this.Controls);
                if (ckbProxy.Checked)
                {
                    // Only the address and port must be non-blank after trimming, so a port of "
                    // " is rejected; proxy user and password are not checked.
                    if (!txtProxy.Text.Trim().Equals(string.Empty) && !txtPort.Text.Trim().Equals(string.Empty) )
                    {

                    }
                    else
                    {
                        MessageBox.Show("Verifique los datos del Servidor Proxy", "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Needed because the controls were already disabled above; without it a
                        // failed check would leave the form locked.
                        checkEnabled(true, this.Controls);
                        return;
                    }
                }
                progressBar1.Visible = true;
                // checkEnabled also disabled grbLogin, and a disabled container keeps its children
                // unclickable, so the group is re-enabled; its text boxes stay disabled on their
                // own.
                btnCancelar.Parent.Enabled = true;
                btnCancelar.Enabled = true;
                highestPercentageReached = 0;
                // The order of this array must match p[0] to p[3] in backgroundWorker1_DoWork.
                backgroundWorker1.RunWorkerAsync(new string[4] { txtBUser.Text, txtBPassword.Text, txtProxy.Text, txtPort.Text });
            }
            catch (SoapException ex)
            {
                MessageBox.Show(ex.Message, "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recurses into child controls before setting the control itself, and matches the cancel
        /// button by its Name string. For example, with value false every control is disabled
        /// except btnCancelar, which is enabled; with value true it is the reverse.
        /// </summary>
        private void checkEnabled(bool value, Control.ControlCollection controls)
        {
            foreach (Control cb in controls)
            {
                if (cb.HasChildren)
                    checkEnabled(value, cb.Controls);
                if (!cb.Name.Equals("btnCancelar"))
                {
                    cb.Enabled = value;
                }
                else
                {
                    cb.Enabled = !value;
                }
            }
        }

        /// <summary>
        /// Returns true only when every stage completes. It returns false on cancellation (also
        /// setting e.Cancel), when the user declines an optional update, or after showing the
        /// message of any exception.
        /// </summary>
        private bool connect(string user, string pass, string proxy, string port, BackgroundWorker worker, DoWorkEventArgs e)
        {

            // Setting e.Cancel is what makes RunWorkerCompleted report Cancelled; the same check
            // repeats before most stages.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return false;
            }
            try
            {
                /* Conexion Nueva */
                Session.FrmLogin = this;
                int percentComplete = 20;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                worker.ReportProgress(percentComplete);
                // The ticket is requested before authenticating with the entered credentials and
                // the proxy checkbox state.
                Session.ReceiveTicket();

                percentComplete = 45;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                worker.ReportProgress(percentComplete);
                Session.GetAuthSession(user, pass, ckbProxy.Checked);

                // Both sides are parsed as Int16; for example, a local appVersion of 3 against a
                // required 4 throws, and the catch below shows the text and returns false. A
                // missing appVersion key converts to 0.
                if (Convert.ToInt16(ConfigurationManager.AppSettings["appVersion"]) < Convert.ToInt16(Session.CurrentSessionAsAuth.versionObligatoria))
                {
                    throw new Exception("Existe una nueva versión obligatoria del sistema, no podrá continuar con la versión actual.\nPor favor instale la última versión");
                }

                // This compares a different setting key, "Version", with the optional version.
                // Choosing Cancel returns false without e.Cancel, so the completion handler
                // unlocks the form and shows no cancellation message.
                if (Convert.ToInt16(ConfigurationManager.AppSettings["Version"]) < Convert.ToInt16(Session.CurrentSessionAsAuth.versionOpcional))
                {
                    if (DialogResult.Cancel == MessageBox.Show("Existe una nueva versión opcional del sistema.\nDesea continuar con la versión actual?", "Ingreso al Sistema", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    {
                        return false;
                    }
                }

                percentComplete = 65;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                worker.ReportProgress(percentComplete);

                CMainDb mainDb = new CMainDb();
                mainDb.InitDb();

                CProxyDb proxyDb = new CProxyDb();
                CProxy proxydata = proxyDb.Get();
                // When the checkbox is ticked, any stored proxy is deleted and replaced with the
                // trimmed field values; otherwise the stored proxy is deleted, so the next
                // FrmLogin_Load starts with the panel collapsed.
                if (ckbProxy.Checked)
                {
                    if (null != proxydata)
                        proxyDb.Delete();
                    proxydata = new CProxy();
                    proxydata.Pass = txtProxyPass.Text.Trim();
                    proxydata.Usr = txtProxyUser.Text.Trim();
                    proxydata.Url = txtProxy.Text.Trim();
                    proxydata.Port = txtPort.Text.Trim();
                    proxyDb.Insert(proxydata);
                }
                else
                {
                    proxyDb.Delete();
                }

                percentComplete = 75;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                worker.ReportProgress(percentComplete);
                loadTablesData();


                percentComplete = 90;
                worker.ReportProgress(percentComplete);
                // Session.UserOper is set only when a delegated operator with the login name as
                // its id exists locally.
                CRef ope = new COpeDelegadoDb().GetById(user);
                if (null != ope)
                    Session.UserOper = ope.Descripcion;

                percentComplete = 100;
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                if (percentComplete > highestPercentageReached)
                {
                    highestPercentageReached = percentComplete;
                    worker.ReportProgress(percentComplete);
                }
            }
            catch (SoapException ex)
            {
                MessageBox.Show(ex.Message, "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            return true;
        }

        /// <summary>
        /// Runs on the worker thread; the bool from connect becomes e.Result for the completion
        /// handler.
        /// </summary>
        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            string[] p = (string[])e.Argument;
            e.Result = connect(p[0], p[1], p[2], p[3], worker, e);
        }

        /// <summary>
        /// Runs after connect ends.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                // Cancelled must be checked before e.Result is read, because reading Result on a
                // cancelled run throws InvalidOperationException.
                if (e.Cancelled)
                {
                    this.progressBar1.Value = 0;
                    this.progressBar1.Visible = false;
                    checkEnabled(true, this.Controls);
                    MessageBox.Show("Operación cancelada por el usuario", "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A false result needs no message here, because connect has already shown one
                    // or the user has declined the update.
                    if (!((bool)e.Result))
                    {
                        this.progressBar1.Value = 0;
                        this.progressBar1.Visible = false;
                        checkEnabled(true, this.Controls);
                    }
                    else
                    {
                        // The login form is hidden rather than closed, and the main menu receives
                        // the user name.
                        FrmMenuPrincipal f = new FrmMenuPrincipal(txtBUser.Text);
                        this.Hide();
                        f.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call from connect.
        /// </summary>
        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The designer also sets this button as CancelButton, so pressing Escape exits the
        /// application too.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Asks the reference service which tables have changed since the stored update date, using
        /// 1 January 2007 when no date is stored. Each table it names is downloaded, and its local
        /// copy is emptied and refilled row by row.
        /// </summary>
        private void loadTablesData()
        {
            servicioreferencia proxy = new servicioreferencia();
            CFechaActTablasDb cTableDb = new CFechaActTablasDb();
            CFechaActTablas cTable = cTableDb.Get();

            string[] tablas = proxy.getTablasModificadas(cTable != null ? cTable.FechaUltActualizacion : new DateTime(2007, 1, 1), Session.CurrentSessionAsRef);
            foreach (string nameT in tablas)
            {
                //bajamos la tabla modificada del servicio
                field[] fs = proxy.getTabla(nameT, Session.CurrentSessionAsRef);
                if (nameT.Equals("ATRIBUTO"))
                {
                    CAtributoDb cad = new CAtributoDb();
                    cad.Delete();
                    foreach (field f in fs)
                    {
                        // A code such as "A.B" becomes CAtributo("B", "A", ...). A code with no
                        // dot makes s[1] throw, and connect's catch then reports the failure.
                        string[] s = f.code.Split('.');
                        CAtributo attr = new CAtributo(s[1], s[0], f.description, f.linkCode);
                        cad.Insert(attr);
                    }
                }
                else if (nameT.Equals("PUERTOS"))
                {
                    CPuertoDb cpDb = new CPuertoDb();
                    cpDb.Delete();
                    foreach (field f in fs)
                    {
                        // Ports keep linkCode; delegated operators and the generic tables below
                        // store only the code and the description.
                        CPuerto puerto = new CPuerto(f.code, f.description, f.linkCode);
                        cpDb.Insert(puerto);
                    }
                }
                else if (nameT.Equals("OPE_DELEGADOS"))
                {
                    COpeDelegadoDb cpDb = new COpeDelegadoDb();
                    cpDb.Delete();
                    foreach (field f in fs)
                    {
                        CRef dele = new CRef();
                        dele.Id = f.code;
                        dele.Descripcion = f.description;
                        cpDb.Insert(dele);
                    }
                }
                else
                {
                    // Any other table name is stored through CRefDb, keyed by that name.
                    CRefDb cad = new CRefDb(nameT);
                    cad.Delete();
                    foreach (field f in fs)
                    {
                        CRef attr = new CRef();
                        attr.Id = f.code;
                        attr.Descripcion = f.description;
                        cad.Insert(attr);
                    }
                }
            }

            // Runs only after every table has loaded, so if any table throws, the date is not
            // moved forward and the next login requests the same range again.
            persistTableData(cTableDb, cTable);
        }

        /// <summary>
        /// Updates the existing row or inserts a new one, using the local time of the refresh.
        /// </summary>
        private void persistTableData(CFechaActTablasDb cTableDb, CFechaActTablas cTable)
        {
            if (null != cTable)
            {
                cTable.FechaUltActualizacion = System.DateTime.Now;
                cTableDb.Update(cTable);
            }
            else
            {
                cTable = new CFechaActTablas();
                cTable.FechaUltActualizacion = System.DateTime.Now;
                cTableDb.Insert(cTable);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; connect stops at its next check. The
            // button is disabled so it cannot be pressed again.
            backgroundWorker1.CancelAsync();
            btnCancelar.Enabled = false;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // The count includes this process, so more than one match means another copy with
                // the same process name is already running.
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                    throw new Exception("Ya existe una aplicacion activa");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit(); 
                return;
            }
            CMainDb mainDb = new CMainDb();
            mainDb.InitDb();
            // With value true this enables every control but leaves btnCancelar disabled.
            checkEnabled(true, this.Controls); 
            
            CProxyDb proxyDb = new CProxyDb();
            CProxy proxydata = proxyDb.Get();
            if (null != proxydata)
            {
                // Setting Checked fires ckbProxy_CheckedChanged, which enables the proxy fields
                // and focuses the user box.
                ckbProxy.Checked = true;
                opened = true;
                btnProxy.Text = "<< Proxy";
                txtProxyUser.Text = proxydata.Usr;
                txtProxyPass.Text = proxydata.Pass;
                txtProxy.Text = proxydata.Url;
                txtPort.Text = proxydata.Port;
                grbProxy.Visible = true;
            }
            else
            {
                // These collapsed sizes and positions match the collapse branch of btnProxyClick;
                // change both together.
                Size = new System.Drawing.Size(391, 271);
                grbProxy.Visible = false;
                btnConfig.Location = new System.Drawing.Point(36, 203);
                btnProxy.Location = new System.Drawing.Point(200, 203);
                btnSalir.Location = new System.Drawing.Point(289, 203);
            }
        }

        private void btnProxy_Click(object sender, EventArgs e)
        {
            btnProxyClick();
        }

        /// <summary>
        /// Expands to 391x398 or collapses to 391x271 and moves the three bottom buttons to match.
        /// checkProxy then re-applies the enabled state from the checkbox.
        /// </summary>
        private void btnProxyClick()
        {
            if (!opened)
            {
                opened = true;
                Size = new System.Drawing.Size(391, 398);
                btnConfig.Location = new System.Drawing.Point(36, 337);
                btnProxy.Location = new System.Drawing.Point(199, 337);
                btnSalir.Location = new System.Drawing.Point(288, 337);
                grbProxy.Visible = true;
                btnProxy.Text = "<< Proxy";
            }
            else
            {
                opened = false;
                Size = new System.Drawing.Size(391, 271);
                grbProxy.Visible = false;
                btnConfig.Location = new System.Drawing.Point(36, 203);
                btnProxy.Location = new System.Drawing.Point(200, 203);
                btnSalir.Location = new System.Drawing.Point(289, 203);
                btnProxy.Text = "Proxy >>";
            }
            checkProxy();
        }

        private void ckbProxy_CheckedChanged(object sender, EventArgs e)
        {
            checkProxy();
        }

        private void checkProxy()
        {
            if (ckbProxy.Checked)
            {
                checkProxyEnabled(true);
                txtProxyUser.Focus();
            }
            else
            {
                checkProxyEnabled(false);
            }
        }

        /// <summary>
        /// Only the four text boxes are toggled; the checkbox and the labels stay enabled.
        /// </summary>
        private void checkProxyEnabled(bool value)
        {
            txtProxyUser.Enabled = value;
            txtProxyPass.Enabled = value;
            txtProxy.Enabled = value;
            txtPort.Enabled = value;
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // The configuration form receives this instance, and the login form is only hidden.
            FrmSecConfig f = new FrmSecConfig(this);
            f.Show();
            this.Hide();
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any exception from the removal is swallowed, so closing always proceeds.
                Session.OpenedForms.Remove(this.Name);
            }
            catch
            { }
        }
        #endregion
    }
}
