using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Forms;
using WELRERIA.Utilities;
using Xunit;
using Cb = WELRERIA.Controls.ComboBox;
using Tb = WELRERIA.Controls.TextBox;

namespace Tests
{
    /// <summary>Drives the intervention windows as the main menu opens them.</summary>
    internal static class Interv
    {
        /// <summary>Signs in as delegado, with the reference tables of stubs/tablas.xml.</summary>
        public static FrmMenuPrincipal SignIn()
        {
            Ui.StoreSecuritySettings();
            // Other tests replace ATRIBUTO with their own rows: then every table is asked for again.
            if (new CAtributoDb().GetById("BUQUE", "INTERVENCION", "DMQ") == null)
                new CFechaActTablasDb().Delete();
            FrmMenuPrincipal menu = Ui.SignIn("delegado", "clave1");
            Assert.NotNull(menu);
            return menu;
        }

        public static T Open<T>(FrmMenuPrincipal menu, string item) where T : Form
        {
            Ui.Get<ToolStripMenuItem>(menu, item).PerformClick();
            return Application.OpenForms.OfType<T>().Single();
        }

        public static void Close(FrmMenuPrincipal menu)
        {
            foreach (Form f in menu.MdiChildren) f.Close();
            menu.Close();
        }

        public static void Set(Form f, string combo, object value)
        {
            Ui.Get<Cb>(f, combo).SelectedValue = value;
        }

        public static void Type(Form f, params string[] nameText)
        {
            for (int i = 0; i < nameText.Length; i += 2)
                Ui.Get<TextBox>(f, nameText[i]).Text = nameText[i + 1];
        }

        /// <summary>Adds a goods line with the form's own button; the partial values follow the totals.</summary>
        public static void Line(Form f, string packaging, string count, string weight)
        {
            Tab(f, "tPDatosDeLineaMercaderia");
            Set(f, "LMcbTipoEmbalaje", packaging);
            Type(f, "LMtxtBNatMerc", "MERCADERIA " + packaging, "LMtxtBCantTotBultos", count, "LMtxtBPesoTotBultos", weight);
            Ui.Click(f, "LMbtnInsert");
        }

        public static void Container(Form f, string number)
        {
            Tab(f, "tPDatosDeContenedores");
            Set(f, "CONtxtBMedida", "20");
            Set(f, "CONtxtBCondicion", "L");
            Type(f, "CONtxtBNumero", number, "CONtxtBNroPrecinta", "P1");
            Ui.Click(f, "CONbtnInsertar");
        }

        /// <summary>Shows a tab of the form, as a user does before using its buttons.</summary>
        public static void Tab(Form f, string page)
        {
            Ui.Get<TabControl>(f, "tcIntervenciones").SelectedTab = Ui.Get<TabPage>(f, page);
        }

        public static int Rows(Form f, string grid)
        {
            return Ui.Get<DataGridView>(f, grid).Rows.Count;
        }

        /// <summary>A new intervention in mode 4 (land) with two goods lines, a container, a MIC/DTA and an invoice, not yet inserted.</summary>
        public static void Fill(Form f, string number)
        {
            Set(f, "DGTTcbMedioTransp", "4");
            Set(f, "DGTTcbAduDestino", "002");
            Type(f, "DGTTtxtBNroConocimiento", number, "DGTTtxtBDestinatario", "IMPORTADORA SA", "DGTTtxtBMontoFob", "1500.50");
            Line(f, "05", "1", "800");
            Line(f, "99", "12", "340.5");
            Container(f, "ABCU1234567");
            Tab(f, "tPDatosMediosTransp");
            Type(f, "MTtxtBNroMicDta", "MIC01", "MTtxtBMatricula", "AAA111", "MTtxtBCapacidad", "30");
            Ui.Click(f, "MTbtnInsertar");
            Tab(f, "tPDatosDeFactura");
            Set(f, "FaccbCodMoneda", "USD");
            Type(f, "FactxtBNumero", "F-001", "FactxtBMonto", "1500.50");
            Ui.Click(f, "FacbtnInsertar");
        }

        public static CIntervencion Stored(string number)
        {
            return new CIntervencionDb().GetsByUser("delegado", "D").LastOrDefault(i => i.NroConocimiento == number);
        }
    }

    /// <summary>Jobs 5 and 6: the main menu's windows and a new intervention (FrmIntervenciones, mode "I").</summary>
    public class InterventionTests
    {
        [Fact]
        public void MenuOpensEachWindowOnceAndAgainAfterItCloses()
        {
            Ui.Run(() =>
            {
                FrmMenuPrincipal menu = Interv.SignIn();
                foreach (string item in new[] { "cargarIntervTSMItem", "intervLocalesTSMItem", "consultarIntervTSMItem" })
                {
                    ToolStripMenuItem mi = Ui.Get<ToolStripMenuItem>(menu, item);
                    mi.PerformClick();
                    mi.PerformClick();
                    Form window = menu.MdiChildren.Single();
                    window.Close();
                    Assert.Empty(menu.MdiChildren);
                    Assert.False(Session.isFormOpened(window.Name));
                    mi.PerformClick();
                    Assert.Single(menu.MdiChildren);
                    menu.MdiChildren[0].Close();
                }
                menu.Close();
            });
        }

        [Fact]
        public void NewInterventionIsCheckedAndStoredLocallyWithStateP()
        {
            Ui.Run(() =>
            {
                FrmMenuPrincipal menu = Interv.SignIn();
                FrmIntervenciones f = Interv.Open<FrmIntervenciones>(menu, "cargarIntervTSMItem");
                Assert.Equal(3, Ui.Get<Cb>(f, "DGTTcbAduDestino").Items.Count);
                Assert.Equal(3, Ui.Get<Cb>(f, "LMcbTipoEmbalaje").Items.Count);

                // Land (4): airline locked, containers open, MIC/DTA required.
                Interv.Set(f, "DGTTcbMedioTransp", "4");
                Assert.False(Ui.Get<Cb>(f, "DGTTcbCiaAerea").Enabled);
                Assert.True(Ui.Get<Tb>(f, "CONtxtBNumero").Enabled && Ui.Get<Tb>(f, "MTtxtBMatricula").Required);

                Ui.Click(f, "DGTTbtnInsertar");
                Assert.Contains("Existen datos requeridos que deben ser llenados", Ui.Messages.Last());

                string number = "T6" + System.DateTime.Now.ToString("HHmmssff");
                Interv.Fill(f, number);
                Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { "LMdgvLineaMercaderias", "CONdgvContenedores", "MTdgvMediosTransporte", "FacdgvFacturas" }.Select(g => Interv.Rows(f, g)));
                Ui.Click(f, "DGTTbtnInsertar");
                Assert.Equal("La intervención fue registrada exitosamente", Ui.Messages.Last());
                Assert.Equal(0, Interv.Rows(f, "LMdgvLineaMercaderias"));

                CIntervencion stored = Interv.Stored(number);
                Assert.Equal("P", stored.Estado);
                Assert.Equal(2, new CLineaDb().GetByIntervId(stored.Id).count);
                Assert.Equal("ABCU1234567", new CContenedorDb().GetByIntervId(stored.Id)[0].Numero);

                // Air (2): airline required, vessel and containers locked.
                Interv.Set(f, "DGTTcbMedioTransp", "2");
                Assert.True(Ui.Get<Cb>(f, "DGTTcbCiaAerea").Required && Ui.Get<Cb>(f, "DGTTcbCiaAerea").Enabled);
                Assert.False(Ui.Get<Tb>(f, "DGTTtxtBBuque").Enabled || Ui.Get<Tb>(f, "CONtxtBNumero").Enabled);
                Interv.Close(menu);
            });
        }
    }
}
