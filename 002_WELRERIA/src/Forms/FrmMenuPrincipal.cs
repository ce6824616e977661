using System;
using System.Windows.Forms;
using WELRERIA.Utilities;

namespace WELRERIA.Forms
{
    /// <summary>
    /// Main MDI window, opened by FrmLogin after sign-in. Each window opens once at a time: its
    /// name goes into Session.OpenedForms here, and the window takes it out when it closes.
    /// </summary>
    public partial class FrmMenuPrincipal : Form
    {
        public FrmMenuPrincipal(string user)
        {
            InitializeComponent();
            usuarioTSSLabel.Text = "Usuario: " + user;
        }

        private void FrmMenuPrincipal_Load(object sender, EventArgs e)
        {
            // Same right as the "Agregar" button of FrmEnviarIntervLocales.
            cargarIntervTSMItem.Visible = Session.CanUserInsertInterv();
        }

        private void cargarIntervTSMItem_Click(object sender, EventArgs e)
        {
            if (!Session.isFormOpened("FrmIntervenciones"))
                openChild(new FrmIntervenciones("I", 0, null));
        }

        private void intervLocalesTSMItem_Click(object sender, EventArgs e)
        {
            if (!Session.isFormOpened("FrmEnviarIntervLocales"))
                openChild(new FrmEnviarIntervLocales());
        }

        private void consultarIntervTSMItem_Click(object sender, EventArgs e)
        {
            if (!Session.isFormOpened("FrmSelIntervenciones"))
                openChild(new FrmSelIntervenciones());
        }

        private void openChild(Form form)
        {
            Session.OpenedForms.Add(form.Name);
            form.MdiParent = this;
            form.Show();
        }

        private void FrmMenuPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The login window is only hidden, so the program ends here.
            Application.Exit();
        }
    }
}
