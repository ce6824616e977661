/*
 * Drives the login window through its security-settings dialog and its proxy panel, and asserts
 * what is visible and enabled after each click. OpenLogin readies the test database and deletes
 * the stored proxy row before it shows a new FrmLogin. OpenSecConfig clicks the config button,
 * expects the login window to hide, and returns the settings dialog. Each test runs inside Ui.Run
 * and closes the login window at its end.
 */
using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 2 and 3: the login window's security settings and its proxy panel.</summary>
    public class LoginSettingsTests
    {
        static FrmLogin OpenLogin()
        {
            TestDb.Ready();
            // With the proxy row gone, every test starts with the proxy panel hidden and its
            // fields disabled, which the proxy test checks first.
            new CProxyDb().Delete();
            FrmLogin login = new FrmLogin();
            login.Show();
            return login;
        }

        static FrmSecConfig OpenSecConfig(FrmLogin login)
        {
            Ui.Click(login, "btnConfig");
            Assert.False(login.Visible);
            // Single fails the test unless exactly one settings dialog is open, so a dialog left
            // over from an earlier step is caught here.
            return Application.OpenForms.OfType<FrmSecConfig>().Single();
        }

        [Fact]
        public void SecuritySettingsAreStoredAndShownAgain()
        {
            Ui.Run(() =>
            {
                FrmLogin login = OpenLogin();
                // Clearing the stored settings means the first dialog must show an empty
                // certificate store path.
                new CConfigDb().Delete();
                FrmSecConfig sec = OpenSecConfig(login);
                Assert.Equal("", sec.txtBCertStore.Text);
                sec.txtBCertStore.Text = TicketTests.Keystore;
                sec.txtBCertKey.Text = "secreto";
                Ui.Click(sec, "btnAceptar");
                Assert.True(login.Visible);
                Assert.Equal("secreto", new CConfigDb().Get().CertificateKey);

                // The reopened dialog is a new instance, so the values it shows must come from
                // what accepting stored.
                sec = OpenSecConfig(login);
                Assert.Equal(TicketTests.Keystore, sec.txtBCertStore.Text);
                Assert.Equal("secreto", sec.txtBCertKey.Text);
                Ui.Click(sec, "btnCancelar");
                Assert.True(login.Visible);
                // After cancelling, no settings dialog may remain open, hidden or not.
                Assert.Empty(Application.OpenForms.OfType<FrmSecConfig>());
                login.Close();
            });
        }

        [Fact]
        public void ProxyPanelAndFieldsFollowTheirControlsAndEmptyHostOrPortIsRefused()
        {
            Ui.Run(() =>
            {
                FrmLogin login = OpenLogin();
                GroupBox panel = Ui.Get<GroupBox>(login, "grbProxy");
                TextBox[] fields = { login.txtProxyUser, login.txtProxyPass, login.txtProxy, login.txtPort };
                Assert.False(panel.Visible);
                Ui.Click(login, "btnProxy");
                Assert.True(panel.Visible);
                Assert.All(fields, t => Assert.False(t.Enabled));
                login.ckbProxy.Checked = true;
                Assert.All(fields, t => Assert.True(t.Enabled));

                // There are two refused attempts, one with an empty host and one with a port of
                // only a space, and each is expected to add the same message.
                login.txtProxy.Text = "";
                Ui.Click(login, "btnAceptar");
                login.txtProxy.Text = "127.0.0.1";
                login.txtPort.Text = " ";
                Ui.Click(login, "btnAceptar");
                Assert.Equal(new[] { "Verifique los datos del Servidor Proxy", "Verifique los datos del Servidor Proxy" }, Ui.Messages);
                // The hidden progress bar shows that no sign-in was started after either refusal.
                Assert.False(Ui.Get<ProgressBar>(login, "progressBar1").Visible);

                login.ckbProxy.Checked = false;
                Assert.All(fields, t => Assert.False(t.Enabled));
                Ui.Click(login, "btnProxy");
                Assert.False(panel.Visible);
                login.Close();
            });
        }
    }
}
