/*
 * Drives the real login window on the shared UI thread of Ui.Run, signs in against the stub
 * services, and then reads the local tables to see what the sign-in stored. Each test first stores
 * the test certificate as the security settings, or deletes them to see the sign-in refused. The
 * private helpers Login, Accept and CloseLogins open, submit and close login windows. Accept waits
 * until either the main menu opens or the progress bar hides, and that is how a refused or
 * cancelled sign-in is told apart from a completed one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Forms;
using WELRERIA.Utilities;
using Xunit;

namespace Tests
{
    /// <summary>Job 4: sign-in from the login window against the stubs/ services.</summary>
    public class SignInTests
    {
        [Fact]
        public void SignInReachesTheMainMenuWithTheReferenceTablesAndRights()
        {
            Ui.StoreSecuritySettings();
            // A first sign-in: no date of a former table download.
            new CFechaActTablasDb().Delete();
            new CAduanaDb().Delete();
            Ui.Run(() =>
            {
                FrmMenuPrincipal menu = Ui.SignIn("delegado", "clave1");
                Assert.NotNull(menu);
                Assert.Equal("ADUANA NORTE", new CAduanaDb().GetById("002").Descripcion);
                Assert.NotEmpty(new CPuertoDb().GetsByCountry("ARG"));
                Assert.Equal("SSS", new COpeDelegadoDb().GetById("delegado").Descripcion);
                // The approve right comes from the operator row "SSS" downloaded for "delegado".
                Assert.True(Session.CanUserApproveInterv());
                menu.Close();
            });
        }

        [Fact]
        public void SignInIsRefusedWithoutSecuritySettingsAndWithAWrongPassword()
        {
            TestDb.Ready();
            // With no configuration row, the first Accept is expected to end on the configuration
            // prompt with no main menu.
            new CConfigDb().Delete();
            Ui.Run(() =>
            {
                Assert.Null(Accept(Login("delegado", "clave1")));
                Assert.Equal(new[] { "Por favor ingrese los parámetros de configuración" }, Ui.Messages);
                Ui.StoreSecuritySettings();
                // Messages collects every box shown during the whole Run, so it is cleared here so
                // that the next equality covers only the wrong-password attempt.
                Ui.Messages.Clear();
                Assert.Null(Accept(Login("delegado", "otra")));
                Assert.Equal(new[] { "Usuario o contraseña incorrectos" }, Ui.Messages);
                // The refused login windows stay open, so they are closed to keep them out of
                // Application.OpenForms in later Runs on the same UI thread.
                CloseLogins();
            });
        }

        [Fact]
        public void SignInStoresTheProxyCheckedAndRemovesItUnchecked()
        {
            Ui.StoreSecuritySettings();
            Ui.Run(() =>
            {
                // GetAuthSession gives the authentication call this proxy; .NET and Mono send calls
                // to 127.0.0.1 past any proxy (and the stubs server answers a proxied call too).
                FrmLogin login = Login("delegado", "clave1");
                // With the box checked, the proxy fields are expected to be saved to CProxyDb on
                // sign-in.
                login.ckbProxy.Checked = true;
                login.txtProxy.Text = "127.0.0.1";
                login.txtPort.Text = "8470";
                login.txtProxyUser.Text = "usr";
                Accept(login).Close();
                CProxy stored = new CProxyDb().Get();
                Assert.Equal(new[] { "127.0.0.1", "8470", "usr" }, new[] { stored.Url, stored.Port, stored.Usr });

                // A new login window is expected to load the stored proxy, check the box and show
                // the grbProxy group.
                login = Login("delegado", "clave1");
                Assert.True(login.ckbProxy.Checked && Ui.Get<GroupBox>(login, "grbProxy").Visible);
                Assert.Equal(new[] { "127.0.0.1", "8470", "usr" }, new[] { login.txtProxy.Text, login.txtPort.Text, login.txtProxyUser.Text });
                // Unchecking and signing in again is expected to delete the stored proxy, so Get
                // returns null.
                login.ckbProxy.Checked = false;
                Accept(login).Close();
                Assert.Null(new CProxyDb().Get());
            });
        }

        [Fact]
        public void ASecondSignInDownloadsOnlyTheTablesChangedSinceTheFirst()
        {
            Ui.StoreSecuritySettings();
            Ui.Run(() =>
            {
                Ui.SignIn("delegado", "clave1").Close();
                // The first sign-in records today as the date of the last table update.
                Assert.Equal(DateTime.Today, new CFechaActTablasDb().Get().FechaUltActualizacion);
                // ADUANA did not change since: a row of our own stays; OPE_DELEGADOS is always sent.
                new CAduanaDb().Insert(new CRef("ZZZ", "PRUEBA"));
                // OPE_DELEGADOS is emptied so the assert that follows proves the second sign-in
                // filled it again.
                new COpeDelegadoDb().Delete();
                Ui.SignIn("delegado", "clave1").Close();
                Assert.NotNull(new CAduanaDb().GetById("ZZZ"));
                Assert.Equal("SSS", new COpeDelegadoDb().GetById("delegado").Descripcion);
                // The test removes its own row so later tests see only downloaded ADUANA rows.
                new CAduanaDb().Delete("ZZZ");
            });
        }

        [Fact]
        public void CancelarDuringTheProgressStopsTheSignIn()
        {
            Ui.StoreSecuritySettings();
            Ui.Run(() =>
            {
                FrmLogin login = Login("delegado", "clave1");
                // Cancelar is pressed at once, while the download that Aceptar started is still
                // running.
                Ui.Click(login, "btnAceptar");
                Ui.Click(login, "btnCancelar");
                Ui.Until(() => !Ui.Get<ProgressBar>(login, "progressBar1").Visible);
                // The wait above ends when the progress bar hides; no main menu may have opened by
                // then.
                Assert.Null(Ui.Menu());
                Assert.Equal(new[] { "Operación cancelada por el usuario" }, Ui.Messages);
                CloseLogins();
            });
        }

        static FrmLogin Login(string user, string password)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            login.txtBUser.Text = user;
            login.txtBPassword.Text = password;
            return login;
        }

        /// <summary>"Aceptar", then the main menu, or null when the login window gave up.</summary>
        static FrmMenuPrincipal Accept(FrmLogin login)
        {
            Ui.Click(login, "btnAceptar");
            // The wait ends on whichever happens first, and Until throws after its default 60
            // seconds.
            Ui.Until(() => Ui.Menu() != null || !Ui.Get<ProgressBar>(login, "progressBar1").Visible);
            return Ui.Menu();
        }

        static void CloseLogins()
        {
            // ToList takes a copy because closing a form removes it from OpenForms while the loop
            // runs.
            foreach (FrmLogin f in Application.OpenForms.OfType<FrmLogin>().ToList()) f.Close();
        }
    }
}
