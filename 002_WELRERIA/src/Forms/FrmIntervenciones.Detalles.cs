/*
 * Handles the detail entries of the intervention form: containers, merchandise lines, invoices and
 * MIC/DTA records are typed into input controls, checked, and appended as new rows to the first
 * table of their typed data sets, which the grids show. An insert click runs the required-field
 * check (validate*Fields via ValidateControlsList), then the numeric check (Validate*Data, which
 * leaves its text in the shared Messages property), then builds and adds the row (add*), and
 * resets the inputs (cleanUp*) only on success. Delete buttons mark the grid's current bound row
 * deleted. TextChanged handlers cap the length of numeric text, filter it through TypeChecker and
 * move the caret to the end. The partial-entry checkbox ties the partial count and weight boxes to
 * their totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using WELRERIA.Controls;
using WELRERIA.Data;
using WELRERIA.DataBase;
using sif.common.util;
using WELRERIA.Utilities;
using WELRERIA.Services;

namespace WELRERIA.Forms
{
    public partial class FrmIntervenciones : FrmMain
    {
        #region Contenedores
        /// <summary>
        /// Builds a container row from the inputs and appends it to the first table of
        /// contenedoresDS. It returns true once the row is added. If any step throws, it shows an
        /// error and returns false, and since Rows.Add is the last step, no row is appended in that
        /// case.
        /// </summary>
        private bool addContainer()
        {
            try
            {
                var tableRow = (ContenedoresDS.ContenedoresRow)contenedoresDS.Tables[0].NewRow();
                // For each combo box the row keeps the selected value as the Id and the shown
                // text, trimmed and upper-cased, as the description. With nothing selected, both
                // columns are set to null.
                if (CONtxtBCondicion.SelectedValue != null)
                {
                    tableRow.IdCondicion = CONtxtBCondicion.SelectedValue.ToString();
                    tableRow.Condicion = CONtxtBCondicion.Text.Trim().ToUpper();
                }
                else
                {
                    tableRow.IdCondicion = null;
                    tableRow.Condicion = null;
                }

                if (CONtxtBMedida.SelectedValue != null)
                {
                    tableRow.IdMedida = CONtxtBMedida.SelectedValue.ToString();
                    tableRow.Medida = CONtxtBMedida.Text.Trim().ToUpper();
                }
                else
                {
                    tableRow.IdMedida = null;
                    tableRow.Medida = null;
                }

                // Free-text fields are stored trimmed and upper-cased, so " abc12 " becomes
                // "ABC12".
                tableRow.NroPrecinta = CONtxtBNroPrecinta.Text.Trim().ToUpper();
                tableRow.Numero = CONtxtBNumero.Text.Trim().ToUpper();
                tableRow.Obs = CONtxtBObs.Text.Trim().ToUpper();
                tableRow.Linea = CONtxtBLinea.Text.Trim().ToUpper();
                contenedoresDS.Tables[0].Rows.Add(tableRow);
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el Contenedor", "Error en Contenedores", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
        }

        /// <summary>
        /// Each combo returns to its first item, or to no selection (-1) when it has no items, and
        /// each text box is emptied.
        /// </summary>
        private void cleanUpContainerFields()
        {
            CONtxtBCondicion.SelectedIndex   = this.CONtxtBCondicion.Items.Count > 0 ? 0 : -1;
            CONtxtBMedida.SelectedIndex      = this.CONtxtBMedida.Items.Count > 0 ? 0 : -1;
            CONtxtBNroPrecinta.Text         = "";
            CONtxtBNumero.Text          = "";
            CONtxtBObs.Text             = "";
            CONtxtBLinea.Text           = "";
        }

        private bool validateContainerFields()
        {
            // IsValid is set to true before the six container controls are handed to
            // ValidateControlsList, whose result is returned unchanged.
            IsValid = true;
            IList controls = new List<System.Windows.Forms.Control>
                {
                    CONtxtBNumero,
                    CONtxtBMedida,
                    CONtxtBCondicion,
                    CONtxtBNroPrecinta,
                    CONtxtBObs,
                    CONtxtBLinea
                };
            return ValidateControlsList(controls, true);
        }

        private void CONbntBorrar_Click(object sender, EventArgs e)
        {
            // This removes the grid row that is current at the moment of the click, from its data
            // table (under Mono, Rows.Remove on a bound grid leaves the row in the table).
            ((System.Data.DataRowView)CONdgvContenedores.CurrentRow.DataBoundItem).Delete();
        }
        #endregion Contenedores

        #region Línea de Mercaderias
        /// <summary>
        /// Same required-field check as for containers, over the eight merchandise line controls.
        /// </summary>
        private bool validateLineFields()
        {
            IsValid = true;
            IList controls = new List<System.Windows.Forms.Control>
                {
                    LMcbTipoEmbalaje,
                    LMtxtBNatMerc,
                    LMtxtBCantParBultos,
                    LMtxtBCantTotBultos, 
                    LMtxtBPesoParBultos,
                    LMtxtBPesoTotBultos,
                    LMtxtBObs,
                    LMtxtBCodArmonizado
                };
            return ValidateControlsList(controls, true);
        }
        
        /// <summary>
        /// Order of checks: required fields, then the duplicate packaging type, then addLine, whose
        /// own data check and row creation can still fail. Inputs are cleared only when the row was
        /// added, so the user keeps the typed values after any failure.
        /// </summary>
        private void LMbtnInsert_Click(object sender, EventArgs e)
        {
            if (!validateLineFields())
            {
                MessageBox.Show("Existen campos requeridos que deben ser llenados", "Datos de Línea de Mercaderías", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-null result from getLineRow counts as an existing line with this packaging
            // type. When no type is selected, the empty string is passed as the key.
            if(getLineRow(LMcbTipoEmbalaje.SelectedValue != null ? LMcbTipoEmbalaje.SelectedValue.ToString() : "") != null)
            {
                MessageBox.Show("Ya existe una línea con el tipo de embalaje seleccionado, borre la línea para insertarla de nuevo", "Datos de Línea de Mercaderías", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(addLine())
                cleanUpLineFields();
        }
        
        private bool addLine()
        {
            // ValidateLineData leaves its message text in Messages. That text is shown in the
            // dialog and then set to null before returning false.
            if (!ValidateLineData())
            {
                MessageBox.Show(this.Messages, "Datos Inválidos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Messages = null;
                return false;
            }
            try
            {
                var tableRow = (LineaMercaderiasDS.LineasRow)lineaMercaderiasDS.Tables[0].NewRow();
                if (LMcbTipoEmbalaje.SelectedValue != null)
                {
                    tableRow.IdTipoEmbalaje = LMcbTipoEmbalaje.SelectedValue.ToString();
                    tableRow.TipoEmbalaje = LMcbTipoEmbalaje.Text.Trim().ToUpper();
                }
                else
                {
                    tableRow.IdTipoEmbalaje = null;
                    tableRow.TipoEmbalaje = null;
                }
                tableRow.NatMerc = LMtxtBNatMerc.Text.Trim().ToUpper();
                // Blank quantity and weight boxes are stored as "0", and these four values are
                // trimmed but not upper-cased. For example, "" gives "0" and " 25 " gives "25".
                tableRow.CantParBultos = LMtxtBCantParBultos.Text.Trim().Equals("") ? "0" : LMtxtBCantParBultos.Text.Trim();
                tableRow.CantTotBultos = LMtxtBCantTotBultos.Text.Trim().Equals("") ? "0" : LMtxtBCantTotBultos.Text.Trim();
                tableRow.PesoParBultos = LMtxtBPesoParBultos.Text.Trim().Equals("") ? "0" : LMtxtBPesoParBultos.Text.Trim();
                tableRow.PesoTotBultos = LMtxtBPesoTotBultos.Text.Trim().Equals("") ? "0" : LMtxtBPesoTotBultos.Text.Trim();
                tableRow.Obs = LMtxtBObs.Text.Trim().ToUpper();
                tableRow.CodArmonizado = LMtxtBCodArmonizado.Text.Trim().ToUpper();
                lineaMercaderiasDS.Tables[0].Rows.Add(tableRow);
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Línea de Mercadería", "Error en Líneas de Mercaderías", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
        }

        /// <summary>
        /// Resets the line inputs the same way as the container reset: the packaging combo goes to
        /// its first item or -1, and every text box is emptied.
        /// </summary>
        private void cleanUpLineFields()
        {
            LMcbTipoEmbalaje.SelectedIndex  = this.LMcbTipoEmbalaje.Items.Count > 0 ? 0 : -1;
            LMtxtBNatMerc.Text              = "";
            LMtxtBCantParBultos.Text        = "";
            LMtxtBCantTotBultos.Text        = "";
            LMtxtBPesoParBultos.Text        = "";
            LMtxtBPesoTotBultos.Text        = "";
            LMtxtBObs.Text                  = "";
            LMtxtBCodArmonizado.Text        = "";
        }

        /// <summary>
        /// Marks the merchandise grid's current row deleted. Any exception is swallowed, for
        /// example when the grid has no current row and CurrentRow is null, so the click then does
        /// nothing.
        /// </summary>
        private void LMbtnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                ((System.Data.DataRowView)LMdgvLineaMercaderias.CurrentRow.DataBoundItem).Delete();
            }
            catch (System.Exception)
            {}
        }

        /// <summary>
        /// Checking enables manual partial entry. It also marks for deletion every line whose
        /// partial count or weight equals its total, since such lines were entered while partial
        /// mirrored total. The comparison is between strings, so "5" and "05" do not match. The
        /// rows are walked from the last, because deleting an added row removes it from the table.
        /// </summary>
        private void DGTTchkBFraccionado_CheckedChanged(object sender, EventArgs e)
        {
            if (DGTTchkBFraccionado.Checked)
            {
                // Enabling the partial boxes also lets their TextChanged handlers filter typed
                // input, since those handlers act only while their box is enabled.
                LMtxtBCantParBultos.Enabled = true;
                LMtxtBPesoParBultos.Enabled = true;

                for (int i = lineaMercaderiasDS.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    LineaMercaderiasDS.LineasRow lineasRow = (LineaMercaderiasDS.LineasRow)lineaMercaderiasDS.Tables[0].Rows[i];
                    // Either match is enough. A row with CantTotBultos "10" and CantParBultos "10"
                    // is deleted even when its two weights differ.
                    if (lineasRow.CantTotBultos.Equals(lineasRow.CantParBultos) || lineasRow.PesoTotBultos.Equals(lineasRow.PesoParBultos))
                        lineaMercaderiasDS.Tables[0].Rows[i].Delete();
                }
            }
            else
            {
                // Each partial box is disabled before its text is set. Its own TextChanged handler
                // then sees it disabled and skips filtering, so the total, already filtered by its
                // handler, is copied as is.
                LMtxtBCantParBultos.Enabled = false;
                LMtxtBCantParBultos.Text = LMtxtBCantTotBultos.Text;
                LMtxtBPesoParBultos.Enabled = false;
                LMtxtBPesoParBultos.Text = LMtxtBPesoTotBultos.Text;
            }
        }

        /// <summary>
        /// MaxLength limits only what the user types, not text set from code, so the explicit cut
        /// keeps the total count at nine characters. When the trimmed text reaches ten characters
        /// it is cut to its first nine: "1234567890" becomes "123456789". Setting Text raises this
        /// handler again, and on that pass the nine-character text is not cut.
        /// </summary>
        private void LMtxtBCantTotBultos_TextChanged(object sender, EventArgs e)
        {
            if (LMtxtBCantTotBultos.Text.Trim().Length == 10)
                LMtxtBCantTotBultos.Text = LMtxtBCantTotBultos.Text.Trim().Substring(0, 9);
            LMtxtBCantTotBultos.MaxLength = 10;
            // After the cut, the text goes through TypeChecker.RemoveDecimalValues. While partial
            // entry is off, the partial count then follows the total.
            LMtxtBCantTotBultos.Text = TypeChecker.RemoveDecimalValues(LMtxtBCantTotBultos.Text);
            if (!DGTTchkBFraccionado.Checked)
            {
                LMtxtBCantParBultos.Text = LMtxtBCantTotBultos.Text;
            }
            // Setting Text moves the caret to the start, so it is put back at the end to let
            // typing keep appending.
            LMtxtBCantTotBultos.SelectionStart = this.LMtxtBCantTotBultos.Text.Length;
        }

        /// <summary>
        /// A weight with a comma or a dot may be up to 13 characters and is not cut here. Without a
        /// separator, the same nine-character cap as for counts applies: "1234567890" becomes
        /// "123456789", while "123456789.12" is left at its twelve characters.
        /// </summary>
        private void LMtxtBPesoTotBultos_TextChanged(object sender, EventArgs e)
        {
            if (LMtxtBPesoTotBultos.Text.Trim().Contains(",") || LMtxtBPesoTotBultos.Text.Trim().Contains("."))
                LMtxtBPesoTotBultos.MaxLength = 13;
            else
            {
                if (LMtxtBPesoTotBultos.Text.Trim().Length == 10)
                    LMtxtBPesoTotBultos.Text = LMtxtBPesoTotBultos.Text.Trim().Substring(0, 9);
                LMtxtBPesoTotBultos.MaxLength = 10;
            }
            // The text is filtered through TypeChecker.RemoveNonDecimalValues. While partial entry
            // is off, the partial weight mirrors the result.
            LMtxtBPesoTotBultos.Text = TypeChecker.RemoveNonDecimalValues(LMtxtBPesoTotBultos.Text);
            if (!DGTTchkBFraccionado.Checked)
            {
                LMtxtBPesoParBultos.Text = LMtxtBPesoTotBultos.Text;
            }
            LMtxtBPesoTotBultos.SelectionStart = this.LMtxtBPesoTotBultos.Text.Length;
        }

        /// <summary>
        /// Acts only while partial entry is on. When the box is disabled, the copy mirrored from
        /// the total arrives here and is left untouched.
        /// </summary>
        private void LMtxtBCantParBultos_TextChanged(object sender, EventArgs e)
        {
            if (LMtxtBCantParBultos.Enabled)
            {
                if (LMtxtBCantParBultos.Text.Trim().Length == 10)
                    LMtxtBCantParBultos.Text = LMtxtBCantParBultos.Text.Trim().Substring(0, 9);
                LMtxtBCantParBultos.MaxLength = 10;
                LMtxtBCantParBultos.Text = TypeChecker.RemoveDecimalValues(LMtxtBCantParBultos.Text);
                LMtxtBCantParBultos.SelectionStart = this.LMtxtBCantParBultos.Text.Length;
            }
        }

        /// <summary>
        /// Applies the same 13-character or nine-character rules as the total weight, but only
        /// while the partial box is enabled.
        /// </summary>
        private void LMtxtBPesoParBultos_TextChanged(object sender, EventArgs e)
        {
            if (LMtxtBPesoParBultos.Enabled)
            {
                if (LMtxtBPesoParBultos.Text.Trim().Contains(",") || LMtxtBPesoParBultos.Text.Trim().Contains("."))
                    LMtxtBPesoParBultos.MaxLength = 13;
                else
                {
                    if (LMtxtBPesoParBultos.Text.Trim().Length == 10)
                        LMtxtBPesoParBultos.Text = LMtxtBPesoParBultos.Text.Trim().Substring(0, 9);
                    LMtxtBPesoParBultos.MaxLength = 10;
                }
                LMtxtBPesoParBultos.Text = TypeChecker.RemoveNonDecimalValues(LMtxtBPesoParBultos.Text);
                LMtxtBPesoParBultos.SelectionStart = this.LMtxtBPesoParBultos.Text.Length;
            }
        }
        #endregion Línea de Mercadería

        #region Datos de Factura
        /// <summary>
        /// Invoice insert runs the required-field check, then addInvoice, and clears the inputs
        /// only when the row was added.
        /// </summary>
        private void FacbtnInsertar_Click(object sender, EventArgs e)
        {
            if (!validateInvoiceFields())
            {
                MessageBox.Show("Existen campos requeridos que deben ser llenados", "Datos de Factura", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }
            if (addInvoice())
                cleanUpInvoiceFields();
        }

        private bool validateInvoiceFields()
        {
            IsValid = true;
            IList controls = new List<System.Windows.Forms.Control>
                {
                    FactxtBNumero,
                    FactxtBMonto,
                    FaccbCodMoneda
                };
            return ValidateControlsList(controls, true);
        }

        private bool ValidateInvoiceData()
        {
            StringBuilder messages = new StringBuilder();
            if (!"".Equals(FactxtBMonto.Text.Trim()))
            {
                try
                {
                    double value = Convert.ToDouble(FactxtBMonto.Text.Trim());
                    if (value <= 0)
                        messages.Append(this.FaclbValorFactura.Text + " debe ser mayor a cero\n");
                }
                catch (System.Exception)
                {
                    messages.Append(this.FaclbValorFactura.Text + " debe ser un número\n");
                }
            }
            else
            {
                // Whitespace-only input is cleared from the box as well as reported.
                FactxtBMonto.Text = string.Empty;
                messages.Append(this.FaclbValorFactura.Text + " debe ser un número\n");
            }

            Messages = messages.ToString();
            if (Messages.Equals(""))
                return true;
            return false;
        }

        /// <summary>
        /// The data check runs first; on failure its message is shown, Messages is reset to null
        /// and no row is built. The amount is stored as its trimmed text, not as the parsed number.
        /// </summary>
        private bool addInvoice()
        {
            if (!ValidateInvoiceData())
            {
                MessageBox.Show(this.Messages, "Datos Inválidos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Messages = null;
                return false;
            }
            try
            {
                var tableRow = (FacturasDS.FacturasRow)facturasDS.Tables[0].NewRow();
                if (FaccbCodMoneda.SelectedValue != null)
                {
                    tableRow.IdMoneda = FaccbCodMoneda.SelectedValue.ToString();
                    tableRow.Moneda = FaccbCodMoneda.Text.Trim().ToUpper();
                }
                else
                {
                    tableRow.IdMoneda = null;
                    tableRow.Moneda = null;
                }
                tableRow.Numero = FactxtBNumero.Text.Trim().ToUpper();
                tableRow.Monto = FactxtBMonto.Text.Trim();
                facturasDS.Tables[0].Rows.Add(tableRow);
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar la Factura", "Error en Facturas", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
        }

        /// <summary>
        /// The currency combo goes back to its first item, or to -1 when empty, and both text boxes
        /// are emptied.
        /// </summary>
        private void cleanUpInvoiceFields()
        {
            FaccbCodMoneda.SelectedIndex = this.FaccbCodMoneda.Items.Count > 0 ? 0 : -1;
            FactxtBMonto.Text = "";
            FactxtBNumero.Text = "";
        }

        /// <summary>
        /// Marks the invoice grid's current row deleted. No exception is caught here, unlike the
        /// merchandise line delete.
        /// </summary>
        private void FacbtnBorrar_Click(object sender, EventArgs e)
        {
            ((System.Data.DataRowView)FacdgvFacturas.CurrentRow.DataBoundItem).Delete();
        }

        /// <summary>
        /// An amount with a comma or a dot may be up to 17 characters. Without one it is held to
        /// fourteen digits, cut when it reaches fifteen, so "123456789012345" becomes
        /// "12345678901234".
        /// </summary>
        private void FactxtBMonto_TextChanged(object sender, EventArgs e)
        {
            if (FactxtBMonto.Text.Trim().Contains(",") || FactxtBMonto.Text.Trim().Contains("."))
                FactxtBMonto.MaxLength = 17;
            else
            {
                if (FactxtBMonto.Text.Trim().Length == 15)
                    FactxtBMonto.Text = FactxtBMonto.Text.Trim().Substring(0, 14);
                FactxtBMonto.MaxLength = 15;
            }
            FactxtBMonto.Text = TypeChecker.RemoveNonDecimalValues(FactxtBMonto.Text);
            FactxtBMonto.SelectionStart = this.FactxtBMonto.Text.Length;
        }
        #endregion Datos de Factura
        #region MIC/DTA
        /// <summary>
        /// MIC/DTA insert follows the same sequence: required fields, then addMicDta, and clearing
        /// only on success.
        /// </summary>
        private void MTbtnInsertar_Click(object sender, EventArgs e)
        {
            if (!validateMicDtaFields())
            {
                MessageBox.Show("Existen campos requeridos que deben ser llenados", "Datos de MIC/DTA", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }

            if (addMicDta())
                cleanUpMicDtaFields();
        }

        /// <summary>
        /// Checks the four MIC/DTA inputs for required content, after resetting IsValid to true.
        /// </summary>
        private bool validateMicDtaFields()
        {
            IsValid = true;
            IList controls = new List<System.Windows.Forms.Control>
                {
                    MTtxtBCapacidad,
                    MTtxtBCarreta,
                    MTtxtBMatricula,
                    MTtxtBNroMicDta
                };
            return ValidateControlsList(controls, true);
        }

        /// <summary>
        /// Capacity gets the same rules as the invoice amount, blank, unparsable or not above zero,
        /// with messages named by the capacity label.
        /// </summary>
        private bool ValidateMicDtaData()
        {
            StringBuilder messages = new StringBuilder();
            if (!"".Equals(MTtxtBCapacidad.Text.Trim()))
            {
                try
                {
                    double value = Convert.ToDouble(MTtxtBCapacidad.Text.Trim());
                    if (value <= 0)
                        messages.Append(this.MTlbCapacidad.Text + " debe ser mayor a cero\n");
                }
                catch (System.Exception)
                {
                    messages.Append(this.MTlbCapacidad.Text + " debe ser un número\n");
                }
            }
            else
            {
                MTtxtBCapacidad.Text = string.Empty;
                messages.Append(this.MTlbCapacidad.Text + " debe ser un número\n");
            }

            Messages = messages.ToString();
            if (Messages.Equals(""))
                return true;
            return false;
        }

        /// <summary>
        /// Only capacity is checked numerically. The other three fields are stored trimmed and
        /// upper-cased, while capacity is stored trimmed as typed text.
        /// </summary>
        private bool addMicDta()
        {
            if (!ValidateMicDtaData())
            {
                MessageBox.Show(this.Messages, "Datos Inválidos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Messages = null;
                return false;
            }
            try
            {
                var tableRow = (MicDtaDS.MicDtaRow)micDtaDS.Tables[0].NewRow();
                tableRow.Capacidad = MTtxtBCapacidad.Text.Trim();
                tableRow.NroMicDta = MTtxtBNroMicDta.Text.Trim().ToUpper();
                tableRow.Matricula = MTtxtBMatricula.Text.Trim().ToUpper();
                tableRow.Carreta = MTtxtBCarreta.Text.Trim().ToUpper();
                micDtaDS.Tables[0].Rows.Add(tableRow);
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("Ocurrió un error al intentar agregar el MIC/DTA", "Error en MIC/DTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Empties all four MIC/DTA inputs; this section has no combo box to reset.
        /// </summary>
        private void cleanUpMicDtaFields()
        {
            MTtxtBCapacidad.Text = "";
            MTtxtBCarreta.Text = "";
            MTtxtBMatricula.Text = "";
            MTtxtBNroMicDta.Text = "";
        }

        /// <summary>
        /// Marks the MIC/DTA grid's current row deleted, with no exception handling.
        /// </summary>
        private void MTbtnBorrar_Click(object sender, EventArgs e)
        {
            ((System.Data.DataRowView)MTdgvMediosTransporte.CurrentRow.DataBoundItem).Delete();
        }
        #endregion MIC/DTA
        #region Datos Generales Conocimiento

        /// <summary>
        /// The form closes only when the user answers OK; Cancel or dismissing the dialog keeps it
        /// open.
        /// </summary>
        private void DGTTbtnCancelarDatos_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK.Equals(MessageBox.Show("¿Está seguro que desea cerrar el formulario?", "Cerrar Formulario", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)))
                this.Close();
        }
        #endregion Datos Generales Conocimiento

        #region Validaciones
        /// <summary>
        /// Returns true only when the current culture's currency decimal separator is exactly ",";
        /// a culture that uses "." gives false.
        /// </summary>
        public bool IsCommaCurrencyDecimalSeparator()
        {
            return ",".Equals(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
        }

        /// <summary>
        /// The FOB amount follows the invoice amount rules: 17 characters with a separator,
        /// otherwise fourteen digits cut from fifteen, then filtering and the caret moved to the
        /// end.
        /// </summary>
        private void DGTTtxtBMontoFob_TextChanged(object sender, EventArgs e)
        {
            if (DGTTtxtBMontoFob.Text.Trim().Contains(",") || DGTTtxtBMontoFob.Text.Trim().Contains("."))
                DGTTtxtBMontoFob.MaxLength = 17;
            else
            {
                if (DGTTtxtBMontoFob.Text.Trim().Length == 15)
                    DGTTtxtBMontoFob.Text = DGTTtxtBMontoFob.Text.Trim().Substring(0, 14);
                DGTTtxtBMontoFob.MaxLength = 15;
            }
            DGTTtxtBMontoFob.Text = TypeChecker.RemoveNonDecimalValues(DGTTtxtBMontoFob.Text);
            DGTTtxtBMontoFob.SelectionStart = this.DGTTtxtBMontoFob.Text.Length;
        }

        /// <summary>
        /// The freight amount uses the same 17-character and fourteen-digit rules as the FOB
        /// amount.
        /// </summary>
        private void DGTTtxtBMontoFlete_TextChanged(object sender, EventArgs e)
        {
            if (DGTTtxtBMontoFlete.Text.Trim().Contains(",") || DGTTtxtBMontoFlete.Text.Trim().Contains("."))
                DGTTtxtBMontoFlete.MaxLength = 17;
            else
            {
                if (DGTTtxtBMontoFlete.Text.Trim().Length == 15)
                    DGTTtxtBMontoFlete.Text = DGTTtxtBMontoFlete.Text.Trim().Substring(0, 14);
                DGTTtxtBMontoFlete.MaxLength = 15;
            }
            DGTTtxtBMontoFlete.Text = TypeChecker.RemoveNonDecimalValues(DGTTtxtBMontoFlete.Text);
            DGTTtxtBMontoFlete.SelectionStart = this.DGTTtxtBMontoFlete.Text.Length;
        }

        /// <summary>
        /// The insurance amount uses the same 17-character and fourteen-digit rules as the FOB
        /// amount.
        /// </summary>
        private void DGTTtxtBMontoSeguro_TextChanged(object sender, EventArgs e)
        {
            if (DGTTtxtBMontoSeguro.Text.Trim().Contains(",") || DGTTtxtBMontoSeguro.Text.Trim().Contains("."))
                DGTTtxtBMontoSeguro.MaxLength = 17;
            else
            {
                if (DGTTtxtBMontoSeguro.Text.Trim().Length == 15)
                    DGTTtxtBMontoSeguro.Text = DGTTtxtBMontoSeguro.Text.Trim().Substring(0, 14);
                DGTTtxtBMontoSeguro.MaxLength = 15;
            }
            DGTTtxtBMontoSeguro.Text = TypeChecker.RemoveNonDecimalValues(DGTTtxtBMontoSeguro.Text);
            DGTTtxtBMontoSeguro.SelectionStart = this.DGTTtxtBMontoSeguro.Text.Length;
        }

        /// <summary>
        /// Capacity allows 11 characters with a separator. Without one it is held to eight digits,
        /// cut when it reaches nine, so "123456789" becomes "12345678".
        /// </summary>
        private void MTtxtBCapacidad_TextChanged(object sender, EventArgs e)
        {
            if (MTtxtBCapacidad.Text.Trim().Contains(",") || MTtxtBCapacidad.Text.Trim().Contains("."))
                MTtxtBCapacidad.MaxLength = 11;
            else
            {
                if (MTtxtBCapacidad.Text.Trim().Length == 9)
                    MTtxtBCapacidad.Text = MTtxtBCapacidad.Text.Trim().Substring(0, 8);
                MTtxtBCapacidad.MaxLength = 9;
            }
            MTtxtBCapacidad.Text = TypeChecker.RemoveNonDecimalValues(MTtxtBCapacidad.Text);
            MTtxtBCapacidad.SelectionStart = this.MTtxtBCapacidad.Text.Length;
        }
        #endregion Validaciones

        /// <summary>
        /// Removes this form's Name from Session.OpenedForms as the form closes. Any exception
        /// there is ignored, so closing always goes on.
        /// </summary>
        private void FrmIntervenciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Session.OpenedForms.Remove(this.Name);
            }
            catch
            { }
        }

        private void DGTTtxtBNroConocimiento_TextChanged(object sender, EventArgs e)
        {
        }

    }
}
