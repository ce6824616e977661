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
            new CAduanaDb().Delete();
            Ui.Run(() =>
            {
                FrmMenuPrincipal menu = Ui.SignIn("delegado", "clave1");
                Assert.NotNull(menu);
                Assert.Equal("ADUANA NORTE", new CAduanaDb().GetById("002").Descripcion);
                Assert.NotEmpty(new CPuertoDb().GetsByCountry("ARG"));
                Assert.Equal("SSS", new COpeDelegadoDb().GetById("delegado").Descripcion);
                Assert.True(Session.CanUserApproveInterv());
                menu.Close();
            });
        }
    }
}
