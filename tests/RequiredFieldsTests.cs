/*
 * Builds bare control trees from the project's own TextBox, ComboBox and DataGridView, named as on
 * the intervention form, and fills ATRIBUTO with chosen rows. It then checks what
 * InterventionRequiredSetter and FrmMain's ValidateControls do with them. Attributes takes flat
 * triples of code, object and value and stores each row with "DMP" as its fourth argument. Named
 * creates a control, names it and adds it to a parent. The setter's result is read from each
 * control's Required and Enabled properties, and the check's result from the form's ErrorProvider.
 */
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Services;
using Xunit;
using CbWel = WELRERIA.Controls.ComboBox;
using DgvWel = WELRERIA.Controls.DataGridView;
using TbWel = WELRERIA.Controls.TextBox;

namespace Tests
{
    /// <summary>Which intervention fields are required or locked (ATRIBUTO rows), and the check of required fields.</summary>
    public class RequiredFieldsTests
    {
        public RequiredFieldsTests() { TestDb.Ready(); }

        private static void Attributes(params string[] codeObjectValue)
        {
            CAtributoDb db = new CAtributoDb();
            db.Delete();
            // The argument count must be a multiple of three; for example, nine strings give three
            // rows.
            for (int i = 0; i < codeObjectValue.Length; i += 3)
                db.Insert(new CAtributo(codeObjectValue[i], codeObjectValue[i + 1], codeObjectValue[i + 2], "DMP"));
        }

        private static T Named<T>(Control parent, string name) where T : Control, new()
        {
            T c = new T();
            c.Name = name;
            parent.Controls.Add(c);
            return c;
        }

        [Fact]
        public void FieldAttributesGiveRequiredAndEnabled()
        {
            Ui.Run(() =>
            {
                // OBLI is expected to make the bill number required, VOPC to leave the vessel
                // optional but enabled, and PROH to disable the destination customs office.
                Attributes("NROCONOCIMIENTO", "INTERVENCION", "OBLI",
                           "BUQUE", "INTERVENCION", "VOPC",
                           "ADUDESTINO", "INTERVENCION", "PROH");
                Panel root = new Panel();
                // The bill number sits inside a group box, so the setter must reach controls
                // nested in containers.
                TbWel nro = Named<TbWel>(Named<GroupBox>(root, "gBDatos"), "DGTTtxtBNroConocimiento");
                TbWel buque = Named<TbWel>(root, "DGTTtxtBBuque");
                buque.Required = true;
                CbWel aduana = Named<CbWel>(root, "DGTTcbAduDestino");
                aduana.Items.Add("Asuncion");
                aduana.SelectedIndex = 0;

                new InterventionRequiredSetter("D", "1").SetRequiredFields(root.Controls, "I");

                Assert.True(nro.Required && nro.Enabled);
                // The vessel field was marked Required beforehand, and VOPC is expected to clear
                // that.
                Assert.True(!buque.Required && buque.Enabled);
                Assert.False(aduana.Required || aduana.Enabled);
                // PROH also clears the combo's selection, moving it from index 0 to -1.
                Assert.Equal(-1, aduana.SelectedIndex);
            });
        }

        [Fact]
        public void TabAttributeDecidesForItsGridAndProhLocksTheWholeTab()
        {
            Ui.Run(() =>
            {
                // The tab rows are CONTENEDORES and FACTURAS on object INTERVENCION; the field
                // rows are NUMERO under each of those tabs.
                Attributes("CONTENEDORES", "INTERVENCION", "OBLI",
                           "NUMERO", "CONTENEDORES", "VOPC",
                           "FACTURAS", "INTERVENCION", "PROH",
                           "NUMERO", "FACTURAS", "OBLI");
                TabControl tabs = new TabControl();
                TabPage containers = Named<TabPage>(tabs, "tPDatosDeContenedores");
                TbWel number = Named<TbWel>(containers, "CONtxtBNumero");
                DgvWel grid = Named<DgvWel>(containers, "CONdgvContenedores");
                TbWel invoice = Named<TbWel>(Named<TabPage>(tabs, "tPDatosDeFactura"), "FactxtBNumero");

                new InterventionRequiredSetter("D", "1").SetRequiredFields(tabs.Controls, "E");

                // The containers grid takes its requirement from the tab's own OBLI row, while the
                // number field on that tab follows its VOPC row.
                Assert.True(grid.Required);
                Assert.True(!number.Required && number.Enabled);
                // PROH on the invoices tab outweighs the OBLI row of its number field, which ends
                // up neither required nor enabled.
                Assert.False(invoice.Required || invoice.Enabled);
            });
        }

        [Fact]
        public void ModeCLocksEveryInputButTheCancelButton()
        {
            Ui.Run(() =>
            {
                // This test inserts no ATRIBUTO rows; mode "C" alone is expected to lock the
                // inputs.
                Panel root = new Panel();
                GroupBox group = Named<GroupBox>(root, "gBDatos");
                TbWel text = Named<TbWel>(group, "DGTTtxtBBuque");
                text.Required = true;
                CbWel combo = Named<CbWel>(group, "DGTTcbAduDestino");
                Button insert = Named<Button>(root, "DGTTbtnInsertar");
                Button cancel = Named<Button>(root, "DGTTbtnCancelarDatos");

                new InterventionRequiredSetter("D", "1").SetRequiredFields(root.Controls, "C");

                // A field marked Required beforehand is expected to lose that mark in mode "C".
                Assert.False(text.Required || text.Enabled);
                Assert.False(combo.Enabled);
                Assert.False(insert.Enabled);
                // Only the button named DGTTbtnCancelarDatos stays enabled, while the insert
                // button is disabled.
                Assert.True(cancel.Enabled);
            });
        }

        private class CheckedForm : WELRERIA.Controls.FrmMain
        {
            /// <summary>
            /// This subclass exposes the protected ValidateControls, with withParent choosing which
            /// pass runs.
            /// </summary>
            public bool Check(bool withParent) { return ValidateControls(Controls, withParent); }
        }

        [Fact]
        public void ValidateControlsMarksEmptyRequiredFieldsAndPassesFilledOnes()
        {
            Ui.Run(() =>
            {
                using (CheckedForm form = new CheckedForm())
                {
                    Panel panel = Named<Panel>(form, "panel");
                    TbWel text = Named<TbWel>(panel, "text");
                    CbWel combo = Named<CbWel>(panel, "combo");
                    DgvWel grid = Named<DgvWel>(form, "grid");
                    TbWel optional = Named<TbWel>(form, "optional");
                    text.Required = combo.Required = grid.Required = true;
                    combo.Items.AddRange(new object[] { "A", "B" });
                    // With adding rows switched off, an empty grid has no rows at all; otherwise
                    // its new-row line would count as one.
                    grid.AllowUserToAddRows = false;
                    // The grid needs a column before Rows.Add can add a row.
                    grid.Columns.Add("c", "c");

                    // All three empty required controls fail the check and get the error text,
                    // while the optional box gets none.
                    Assert.False(form.Check(false));
                    Assert.Equal("Campo requerido", form.ErrorProvider.GetError(text));
                    Assert.Equal("Campo requerido", form.ErrorProvider.GetError(combo));
                    Assert.Equal("Campo requerido", form.ErrorProvider.GetError(grid));
                    Assert.Equal("", form.ErrorProvider.GetError(optional));

                    text.Text = "x";
                    combo.SelectedIndex = 1;
                    grid.Rows.Add("r");
                    // Once filled, the check passes and each earlier error text is reset to empty.
                    Assert.True(form.Check(false));
                    Assert.Equal("", form.ErrorProvider.GetError(text));
                    Assert.Equal("", form.ErrorProvider.GetError(combo));
                    Assert.Equal("", form.ErrorProvider.GetError(grid));

                    // Text typed into the combo that is none of its items: still missing, and marked.
                    combo.SelectedIndex = -1;
                    combo.Text = "C";
                    Assert.False(form.Check(false));
                    Assert.Equal("Campo requerido", form.ErrorProvider.GetError(combo));
                }
            });
        }

        [Fact]
        public void ValidateControlsChecksDetailFieldsOnlyInTheParentPass()
        {
            Ui.Run(() =>
            {
                using (CheckedForm form = new CheckedForm())
                {
                    TbWel detail = Named<TbWel>(form, "CONtxtBNumero");
                    // A detail field marked HasParent is skipped in the pass without parent and
                    // checked only in the pass with it.
                    detail.Required = detail.HasParent = true;

                    Assert.True(form.Check(false));
                    Assert.False(form.Check(true));
                    Assert.Equal("Campo requerido", form.ErrorProvider.GetError(detail));
                }
            });
        }
    }
}
