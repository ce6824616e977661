/*
 * Helpers and UI tests for the intervention entry window. Interv signs in, opens windows by
 * clicking the main menu's items and fills controls found by name through Ui, and its finally
 * closes every MDI child and the menu afterwards. The tests check that each menu item opens at
 * most one window, that the form locks and requires fields by transport mode, that goods lines and
 * containers are validated against each other before saving, and that a valid intervention is
 * stored locally with state P. Each test runs inside Interv.Run, so a failed assertion still
 * leaves no window open.
 */
using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.DataBase;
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
        /// <summary>
        /// Runs body on the UI thread after signing in as delegado, with the reference tables of
        /// stubs/tablas.xml; then closes the menu's windows and the menu, even when body fails.
        /// </summary>
        public static void Run(System.Action<FrmMenuPrincipal> body)
        {
            Ui.Run(() =>
            {
                // SignIn sits outside the try: when it fails there is no menu to close and its
                // assertion is reported directly.
                FrmMenuPrincipal menu = SignIn();
                try { body(menu); }
                finally { Close(menu); }
            });
        }

        public static FrmMenuPrincipal SignIn()
        {
            Ui.StoreSecuritySettings();
            // Other tests replace ATRIBUTO with their own rows: then every table is asked for again.
            if (new CAtributoDb().GetById("BUQUE", "INTERVENCION", "DMQ") == null)
                new CFechaActTablasDb().Delete();
            // The failure message joins every dialog text Ui recorded, so a refused sign-in shows
            // why.
            FrmMenuPrincipal menu = Ui.SignIn("delegado", "clave1");
            Assert.True(menu != null, string.Join(" | ", Ui.Messages));
            return menu;
        }

        public static T Open<T>(FrmMenuPrincipal menu, string item) where T : Form
        {
            Ui.Get<ToolStripMenuItem>(menu, item).PerformClick();
            // Single throws if the click opened no window of type T or if two are open, so every
            // caller also checks that exactly one exists.
            return Application.OpenForms.OfType<T>().Single();
        }

        public static void Close(FrmMenuPrincipal menu)
        {
            // MDI children are closed before their parent menu.
            foreach (Form f in menu.MdiChildren) f.Close();
            menu.Close();
        }

        public static void Set(Form f, string combo, object value)
        {
            // SelectedValue picks by the combo's value, such as "4" for the land mode, not by the
            // text shown.
            Ui.Get<Cb>(f, combo).SelectedValue = value;
        }

        public static void Type(Form f, params string[] nameText)
        {
            // Arguments come in name/text pairs: ("A", "1", "B", "2") sets A to "1" and B to "2";
            // an odd count throws IndexOutOfRangeException at the last name.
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
            // These two CONtxtB controls are combo boxes (Cb), so they are set by value, not
            // typed.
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
            // The "05" line with one package matches the single container added below, the count
            // the land-mode check requires; the "99" line is a second packaging type.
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
            // Takes the last of the delegate's interventions with that bill number, or null when
            // none was stored.
            return new CIntervencionDb().GetsByUser("delegado", "D").LastOrDefault(i => i.NroConocimiento == number);
        }
    }

    /// <summary>Jobs 5 and 6: the main menu's windows and a new intervention (FrmIntervenciones, mode "I").</summary>
    public class InterventionTests
    {
        [Fact]
        public void MenuOpensEachWindowOnceAndAgainAfterItCloses()
        {
            Interv.Run(menu =>
            {
                // Two clicks in a row must still leave one window; once it closes, Session no
                // longer counts it as open and a third click opens it again.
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
            });
        }

        [Fact]
        public void NewInterventionIsCheckedAndStoredLocallyWithStateP()
        {
            Interv.Run(menu =>
            {
                FrmIntervenciones f = Interv.Open<FrmIntervenciones>(menu, "cargarIntervTSMItem");
                // Three entries each, from the reference tables the sign-in loaded.
                Assert.Equal(3, Ui.Get<Cb>(f, "DGTTcbAduDestino").Items.Count);
                Assert.Equal(3, Ui.Get<Cb>(f, "LMcbTipoEmbalaje").Items.Count);

                // Land (4): airline locked, containers open, MIC/DTA required.
                Interv.Set(f, "DGTTcbMedioTransp", "4");
                Assert.False(Ui.Get<Cb>(f, "DGTTcbCiaAerea").Enabled);
                Assert.True(Ui.Get<Tb>(f, "CONtxtBNumero").Enabled && Ui.Get<Tb>(f, "MTtxtBMatricula").Required);

                // With nothing filled in, saving stops at the required-fields check.
                Ui.Click(f, "DGTTbtnInsertar");
                Assert.Contains("Existen datos requeridos que deben ser llenados", Ui.Messages.Last());

                // The time of day to the hundredth of a second keeps bill numbers apart across
                // runs, e.g. 14:03:07.25 gives "T614030725".
                string number = "T6" + System.DateTime.Now.ToString("HHmmssff");
                Interv.Fill(f, number);
                // Two goods lines, one container, one MIC/DTA and one invoice, as Fill entered
                // them.
                Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { "LMdgvLineaMercaderias", "CONdgvContenedores", "MTdgvMediosTransporte", "FacdgvFacturas" }.Select(g => Interv.Rows(f, g)));
                Ui.Click(f, "DGTTbtnInsertar");
                Assert.Equal("La intervención fue registrada exitosamente", Ui.Messages.Last());
                // A successful save empties the goods lines grid for the next entry.
                Assert.Equal(0, Interv.Rows(f, "LMdgvLineaMercaderias"));

                CIntervencion stored = Interv.Stored(number);
                Assert.Equal("P", stored.Estado);
                // Both lines reach the local database under the stored id.
                Assert.Equal(2, new CLineaDb().GetByIntervId(stored.Id).count);
                Assert.Equal("ABCU1234567", new CContenedorDb().GetByIntervId(stored.Id)[0].Numero);

                // Air (2): airline required, vessel and containers locked.
                Interv.Set(f, "DGTTcbMedioTransp", "2");
                // The same form still follows mode changes after a save.
                Assert.True(Ui.Get<Cb>(f, "DGTTcbCiaAerea").Required && Ui.Get<Cb>(f, "DGTTcbCiaAerea").Enabled);
                Assert.False(Ui.Get<Tb>(f, "DGTTtxtBBuque").Enabled || Ui.Get<Tb>(f, "CONtxtBNumero").Enabled);
            });
        }

        [Fact]
        public void InsertarChecksContainersAgainstTheGoodsLinesAndTransportMode()
        {
            Interv.Run(menu =>
            {
                FrmIntervenciones f = Interv.Open<FrmIntervenciones>(menu, "cargarIntervTSMItem");
                // Each call presses the save button and returns the last dialog text.
                System.Func<string> insert = () => { Ui.Click(f, "DGTTbtnInsertar"); return Ui.Messages.Last(); };
                const string required = "Existen datos requeridos que deben ser llenados";

                // Water (8): containers need a "BULTOS" (99) line, and a container line (05) is refused.
                Interv.Set(f, "DGTTcbMedioTransp", "8");
                // With a bulk ("32") line and a container, saving is refused until a "99" line
                // exists.
                Interv.Line(f, "32", "3", "3");
                Interv.Container(f, "ABCU1111111");
                Assert.Contains("tipo de embalaje \"BULTOS\"\npara poder declarar contenedores", insert());
                Interv.Line(f, "99", "5", "50");
                // With the "99" line the container check passes and only the empty header fields
                // remain.
                Assert.Equal(required, insert());
                Interv.Line(f, "05", "1", "10");
                // A container line ("05") is refused for water transport even when containers
                // exist.
                Assert.Contains("contenedor para el medio de transporte Acuático", insert());

                // Land (4): as many containers as the container line's total packages.
                Interv.Set(f, "DGTTcbMedioTransp", "4");
                // The grid ends with just this "05" line of two packages, as the zero rows after
                // one delete below show; one container for two packages is refused, two get
                // through to the required-fields check.
                Interv.Line(f, "05", "2", "10");
                Interv.Container(f, "ABCU1111111");
                Assert.Contains("La cantidad de contenedores declarados no coincide", insert());
                Interv.Container(f, "ABCU2222222");
                Assert.Equal(required, insert());

                // Without the container line, the containers must go.
                Interv.Tab(f, "tPDatosDeLineaMercaderia");
                DataGridView lines = Ui.Get<DataGridView>(f, "LMdgvLineaMercaderias");
                // WinForms throws when CurrentCell is set to a hidden cell, so the first visible
                // one is used; it picks the row the delete button acts on.
                lines.CurrentCell = lines.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Click(f, "LMbtnBorrar");
                Assert.Equal(0, lines.Rows.Count);
                // The containers stay in their grid, so saving now fails on the missing container
                // line.
                Assert.Contains("No existe línea de mercadería con tipo de embalaje contenedor", insert());
            });
        }

        [Fact]
        public void CheckingSplitShipmentDropsEveryLineEnteredUnsplit()
        {
            Interv.Run(menu =>
            {
                FrmIntervenciones f = Interv.Open<FrmIntervenciones>(menu, "cargarIntervTSMItem");
                Interv.Set(f, "DGTTcbMedioTransp", "4");
                Interv.Line(f, "05", "1", "800");
                Interv.Line(f, "99", "12", "340.5");
                Assert.Equal(2, Interv.Rows(f, "LMdgvLineaMercaderias"));
                // Checking the box clears the lines data set itself, not only the grid, for lines
                // entered without partial values.
                Ui.Get<CheckBox>(f, "DGTTchkBFraccionado").Checked = true;
                Assert.Equal(0, Ui.Get<LineaMercaderiasDS>(f, "lineaMercaderiasDS").Tables[0].Rows.Count);
            });
        }

        [Fact]
        public void GoodsLinesAreCheckedBeforeTheyAreAdded()
        {
            Interv.Run(menu =>
            {
                FrmIntervenciones f = Interv.Open<FrmIntervenciones>(menu, "cargarIntervTSMItem");
                Interv.Set(f, "DGTTcbMedioTransp", "4");
                Interv.Tab(f, "tPDatosDeLineaMercaderia");
                // With no line fields typed, the line check answers with its own "campos" message,
                // unlike the header's "datos".
                Ui.Click(f, "LMbtnInsert");
                Assert.Equal("Existen campos requeridos que deben ser llenados", Ui.Messages.Last());
                // A line of zero packages and zero weight is refused and not added.
                Interv.Line(f, "99", "0", "0");
                Assert.Contains("debe ser mayor a cero", Ui.Messages.Last());

                // Split shipment: the partial values are typed and must stay below the totals.
                Ui.Get<CheckBox>(f, "DGTTchkBFraccionado").Checked = true;
                // Partial packages equal to the total (5 of 5) are refused, as the partial must be
                // strictly lower; 2 of 5 packages with 4 of 10 kg is then added.
                Interv.Type(f, "LMtxtBCantTotBultos", "5", "LMtxtBCantParBultos", "5", "LMtxtBPesoTotBultos", "10", "LMtxtBPesoParBultos", "4");
                Ui.Click(f, "LMbtnInsert");
                Assert.Contains("debe ser menor a", Ui.Messages.Last());
                Interv.Type(f, "LMtxtBCantParBultos", "2");
                Ui.Click(f, "LMbtnInsert");
                Assert.Equal(1, Interv.Rows(f, "LMdgvLineaMercaderias"));

                // Bulk (32): total packages equal to total weight; one line per packaging type.
                Interv.Set(f, "LMcbTipoEmbalaje", "32");
                // For bulk, total packages (3) differ from total weight (4), which the GRANEL rule
                // refuses.
                Interv.Type(f, "LMtxtBNatMerc", "GRANOS", "LMtxtBCantTotBultos", "3", "LMtxtBCantParBultos", "1", "LMtxtBPesoTotBultos", "4", "LMtxtBPesoParBultos", "1");
                Ui.Click(f, "LMbtnInsert");
                Assert.Contains("Para el tipo de embalaje \"GRANEL\"", Ui.Messages.Last());
                // A lone "." is not read as a number.
                Interv.Type(f, "LMtxtBPesoTotBultos", ".");
                Ui.Click(f, "LMbtnInsert");
                Assert.Contains("debe ser un número", Ui.Messages.Last());
                // Back to "99", the type of the line already added: the duplicate is refused and
                // the grid keeps one row.
                Interv.Set(f, "LMcbTipoEmbalaje", "99");
                Ui.Click(f, "LMbtnInsert");
                Assert.StartsWith("Ya existe una línea con el tipo de embalaje seleccionado", Ui.Messages.Last());
                Assert.Equal(1, Interv.Rows(f, "LMdgvLineaMercaderias"));
            });
        }
    }
}
