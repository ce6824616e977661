/*
 * Validates and saves an intervention built from the form's controls and from four DataSets of
 * containers, merchandise lines, invoices and MicDta rows. The validators add their messages to a
 * StringBuilder or to the shared Messages field instead of stopping at the first error. The save
 * and update methods build a CIntervencion from the controls, turn each DataSet table into a
 * collection, and pass the result to CIntervencionDb. A MessageBox reports each outcome. Changing
 * the transport combo relabels the number field and resets the required fields, and in insert mode
 * it also clears the form first.
 */
using System;
using System.Windows.Forms;
using WELRERIA.Controls;
using WELRERIA.DataBase;
using System.Text;
using WELRERIA.Utilities;
using WELRERIA.Data;
using WELRERIA.Services;
using sif.common.util;

namespace WELRERIA.Forms
{
  public partial class FrmIntervenciones : FrmMain
  {
    #region MÉTODOS DE CONTENEDORES 

    /// <summary>
    /// Checks that the container rows agree with the merchandise lines and adds any problems to the
    /// caller's sb without clearing it. If a "05" line exists, transport "8" rejects it; otherwise
    /// its CantTotBultos must equal the container row count. For example, CantTotBultos "3" with
    /// two container rows adds the mismatch message. With no "05" line, messages come only when
    /// containers exist. Under transport "8" a "99" line is then required, and under any other
    /// transport the user is asked to delete the containers.
    /// </summary>
    private void checkContainers(StringBuilder sb)
    {
      LineaMercaderiasDS.LineasRow lineRow = getLineRow("05");
      if (lineRow != null)
      {
        // The transport test comes first, so under transport "8" the count mismatch is never
        // reported as well.
        if (this.DGTTcbMedioTransp.SelectedValue != null && this.DGTTcbMedioTransp.SelectedValue.ToString().Equals("8"))
        {
          sb.Append("No puede ingresar línea de mercadería con tipo de embalaje\ncontenedor para el medio de transporte Acuático\n");
        }
        else if (Convert.ToDouble(lineRow.CantTotBultos) != Convert.ToDouble(contenedoresDS.Tables[0].Rows.Count))
        {
          sb.Append("La cantidad de contenedores declarados no coincide con la cantidad total declarada\nen la línea de mercadería con tipo de embalaje contenedor\n");
        }
      }
      else
      {
        // The "99" lookup is only used in the transport "8" branch below.
        lineRow = getLineRow("99");
        if (contenedoresDS.Tables[0].Rows.Count > 0)
        {
          if (this.DGTTcbMedioTransp.SelectedValue != null && this.DGTTcbMedioTransp.SelectedValue.ToString().Equals("8"))
          {
            // When transport is "8" and a "99" line exists, containers are accepted with no
            // message.
            if(lineRow == null)
            sb.Append("Debe ingresar una línea de mercadería con tipo de embalaje \"BULTOS\"\npara poder declarar contenedores\n"); 
          }
          else
          {
            sb.Append("No existe línea de mercadería con tipo de embalaje contenedor,\nborre los ítems de contenedor cargados\n");
          }
        }
      }
    }

    /// <summary>
    /// Scans the line table in order and returns the first row whose IdTipoEmbalaje equals type.
    /// Later rows with the same type are ignored, and null comes back for an empty table or no
    /// match.
    /// </summary>
    private LineaMercaderiasDS.LineasRow getLineRow(String type)
    {
      foreach (LineaMercaderiasDS.LineasRow lineRow in lineaMercaderiasDS.Tables[0].Rows)
      {
        if (lineRow.IdTipoEmbalaje.Equals(type))
          return lineRow;
      }
      return null;
    }

    #endregion

    #region MÉTODOS DE INTERVENCION

    /// <summary>
    /// Resets the form to insert mode. It clears only the controls directly in this.Controls and
    /// matches them by their runtime class name. The form is disabled for the duration so no input
    /// arrives halfway through.
    /// </summary>
    private void cleanUpForm()
    {
      this.Enabled = false;
      foreach (Control control in this.Controls)
      {
        if (control.GetType().Name.Equals("TextBox"))
          ((WELRERIA.Controls.TextBox)control).Text = String.Empty;
        if (control.GetType().Name.Equals("ComboBox"))
        {
          // The transport combo keeps its value because renderFormDynamically calls this reset
          // from that combo's change handler.
          if (!((WELRERIA.Controls.ComboBox)control).Name.Equals("DGTTcbMedioTransp"))
          {
            // Combos with no items are skipped, because index 0 would be out of range.
            if (((WELRERIA.Controls.ComboBox)control).Items.Count > 0)
              ((WELRERIA.Controls.ComboBox)control).SelectedIndex = 0;
          }
        }
        if (control.GetType().Name.Equals("CheckBox"))
          ((CheckBox)control).Checked = false;
      }
      // These three values drive renderFormDynamically and the choice between the save and update
      // paths, so they must match the empty form.
      IntervId = null;
      Mode = "I";
      Id = 0;
      // Emptying the tables makes each get...FromDataTable method return null on the next save.
      contenedoresDS.Tables[0].Clear();
      lineaMercaderiasDS.Tables[0].Clear();
      micDtaDS.Tables[0].Clear();
      facturasDS.Tables[0].Clear();
      this.tcIntervenciones.SelectedIndex = 0;
      this.DGTTcbAduDestino.Focus();
      this.Enabled = true;
    }

    /// <summary>
    /// Checks the merchandise line editor and returns true only when no message was produced. Each
    /// of the four quantity and weight boxes must be a number greater than zero. The partial values
    /// are then compared with the totals: below them when Fraccionado is checked, and equal to them
    /// otherwise. For example, partial 5 and total 10 give 5 - 10 = -5, which passes when
    /// Fraccionado is checked and fails the equality rule when it is not.
    /// </summary>
    private Boolean ValidateLineData()
    {
      StringBuilder sb = new StringBuilder();

      double value;

      // Text that is blank after trimming counts as not a number.
      if (!"".Equals(this.LMtxtBCantParBultos.Text.Trim()))
        try
        {
          value = Convert.ToDouble(this.LMtxtBCantParBultos.Text.Trim());
          if (value <= 0)
            sb.Append(this.LMlbCantParBultos.Text + " debe ser mayor a cero\n");
        }
        catch (Exception)
        {
          sb.Append(this.LMlbCantParBultos.Text + " debe ser un número\n");
        }
      else
      {
        // Whitespace-only text is replaced with an empty box.
        this.LMtxtBCantParBultos.Text = string.Empty;
        sb.Append(this.LMlbCantParBultos.Text + " debe ser un número\n");
      }

      if (!"".Equals(this.LMtxtBPesoParBultos.Text.Trim()))
        try
        {
          value = Convert.ToDouble(this.LMtxtBPesoParBultos.Text.Trim());
          if (value <= 0)
            sb.Append(this.LMlbPesoParBultos.Text + " debe ser mayor a cero\n");
        }
        catch (Exception)
        {
          sb.Append(this.LMlbPesoParBultos.Text + " debe ser un número\n");
        }
      else
      {
        this.LMtxtBPesoParBultos.Text = string.Empty;
        sb.Append(this.LMlbPesoParBultos.Text + " debe ser un número\n");
      }

      if (!"".Equals(this.LMtxtBCantTotBultos.Text.Trim()))
        try
        {
          value = Convert.ToDouble(this.LMtxtBCantTotBultos.Text.Trim());
          if (value <= 0)
            sb.Append(this.LMlbCantTotBultos.Text + " debe ser mayor a cero\n");
        }
        catch (Exception)
        {
          sb.Append(this.LMlbCantTotBultos.Text + " debe ser un número\n");
        }
      else
      {
        this.LMtxtBCantTotBultos.Text = string.Empty;
        sb.Append(this.LMlbCantTotBultos.Text + " debe ser un número\n");
      }

      if (!"".Equals(this.LMtxtBPesoTotBultos.Text.Trim()))
        try
        {
          value = Convert.ToDouble(this.LMtxtBPesoTotBultos.Text.Trim());
          if (value <= 0)
            sb.Append(this.LMlbPesoTotBultos.Text + " debe ser mayor a cero\n");
        }
        catch (Exception)
        {
          sb.Append(this.LMlbPesoTotBultos.Text + " debe ser un número\n");
        }
      else
      {
        this.LMtxtBPesoTotBultos.Text = string.Empty;
        sb.Append(this.LMlbPesoTotBultos.Text + " debe ser un número\n");
      }


      // The empty catch blocks skip a comparison when either value fails to parse, because that
      // failure was already reported above.
      if (this.DGTTchkBFraccionado.Checked)
      {
        try
        {
          value = Convert.ToDouble(this.LMtxtBCantParBultos.Text.Trim()) - Convert.ToDouble(this.LMtxtBCantTotBultos.Text.Trim());
          if (value >= 0)
            sb.Append(this.LMlbCantParBultos.Text + " debe ser menor a " + this.LMlbCantTotBultos.Text + "\n");
        }
        catch (Exception)
        {
          
        }
      }
      else
      {
        try
        {
          value = Convert.ToDouble(this.LMtxtBCantParBultos.Text.Trim()) - Convert.ToDouble(this.LMtxtBCantTotBultos.Text.Trim());
          if (value != 0)
            sb.Append(this.LMlbCantParBultos.Text + " debe ser igual a " + this.LMlbCantTotBultos.Text + "\n");
        }
        catch (Exception)
        {
          
        }
      }

      if (this.DGTTchkBFraccionado.Checked)
      {
        try
        {
          value = Convert.ToDouble(this.LMtxtBPesoParBultos.Text.Trim()) - Convert.ToDouble(this.LMtxtBPesoTotBultos.Text.Trim());
          if (value >= 0)
            sb.Append(this.LMlbPesoParBultos.Text + " debe ser menor a " + this.LMlbPesoTotBultos.Text + "\n");
        }
        catch (Exception)
        {
          
        }
      }
      else
      {
        try
        {
          value = Convert.ToDouble(this.LMtxtBPesoParBultos.Text.Trim()) - Convert.ToDouble(this.LMtxtBPesoTotBultos.Text.Trim());
          if (value != 0)
            sb.Append(this.LMlbPesoParBultos.Text + " debe ser igual a " + this.LMlbPesoTotBultos.Text + "\n");
        }
        catch (Exception)
        {
          
        }
      }

      if (this.LMcbTipoEmbalaje.SelectedValue.Equals("32"))
      {
        // For packaging code "32" the total count must equal the total weight, and an empty box
        // counts as 0. For example, count 3 with weight 3 passes, and count 3 with an empty weight
        // fails. A value that is not a number was already reported above.
        try
        {
          if (Convert.ToDouble(this.LMtxtBCantTotBultos.Text.Trim().Equals(string.Empty) ? "0" : this.LMtxtBCantTotBultos.Text.Trim()) != Convert.ToDouble(this.LMtxtBPesoTotBultos.Text.Trim().Equals(string.Empty) ? "0" : this.LMtxtBPesoTotBultos.Text.Trim()))
            sb.Append("Para el tipo de embalaje \"" + this.LMcbTipoEmbalaje.Text + "\" la " + this.LMlbCantTotBultos.Text + " debe ser igual al " + this.LMlbPesoTotBultos.Text + "\n");
        }
        catch (Exception)
        {
          
        }
      }

      // Messages is overwritten on every call, so it holds only this validation's errors.
      Messages = sb.ToString();

      if (!Messages.Equals(""))
        return false;
      else
        return true;
    }

    /// <summary>
    /// Adds a new intervention in two stages. If anything throws while the object is being built,
    /// such as a null AduDestino selection or an unparseable amount, the user sees "Datos
    /// Inválidos" and the database is not called. If the Insert call throws or returns zero or
    /// less, a different message is shown. Every path returns false except a positive Insert
    /// result.
    /// </summary>
    private Boolean persistIntervLocally()
    {
      // When isComma is true, dots in amounts become commas before Convert.ToDecimal, which parses
      // with the current culture. For example, "12.50" is parsed as "12,50".
      isComma = IsCommaCurrencyDecimalSeparator();
      CIntervencion interv = new CIntervencion();

      try
      {
        // An existing IdIntervencion is carried only in Mode "M"; every other mode sends null.
        interv.IdIntervencion = Mode.Equals("M") ? IntervId : null;
        interv.AduDestino = this.DGTTcbAduDestino.SelectedValue.ToString();
        interv.Buque = this.DGTTtxtBBuque.Text.Trim().ToUpper();
        // Optional fields are assigned only when their control is enabled, so fields whose control
        // is disabled are left unassigned.
        if (this.DGTTcbCiaAerea.Enabled)
          interv.CiaAerea = this.DGTTcbCiaAerea.SelectedValue != null ? this.DGTTcbCiaAerea.SelectedValue.ToString() : null;
        if (this.DGTTchkBConsolidado.Enabled)
          interv.Consolidado = this.DGTTchkBConsolidado.Checked ? "S" : "N";
        interv.DescTransp = this.DGTTtxtBDescTransp.Text.Trim().ToUpper();
        interv.Destinatario = this.DGTTtxtBDestinatario.Text.Trim().ToUpper();
        // Estado is "P" in insert mode and "M" in any other mode.
        interv.Estado = "I".Equals(Mode) ? "P" : "M";
        if (this.DGTTchkBFraccionado.Enabled)
          interv.Fraccionado = this.DGTTchkBFraccionado.Checked ? "S" : "N";
        interv.IdUsuario = Session.CurrentUser;
        interv.MedioTransp = this.DGTTcbMedioTransp.SelectedValue != null ? this.DGTTcbMedioTransp.SelectedValue.ToString() : null;
        // A blank amount is stored as 0 instead of being parsed.
        interv.MontoFob = this.DGTTtxtBMontoFob.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoFob.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoFob.Text.Trim());
        interv.MontoFlete = this.DGTTtxtBMontoFlete.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoFlete.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoFlete.Text.Trim());
        interv.MontoSeguro = this.DGTTtxtBMontoSeguro.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoSeguro.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoSeguro.Text.Trim());
        interv.NroConocimiento = this.DGTTtxtBNroConocimiento.Text.Trim().ToUpper();
        interv.Obs = this.DGTTtxtBObs.Text.Trim().ToUpper();
        if (this.DGTTcbPaisPuerto.Enabled)
          interv.PaisPuerto = this.DGTTcbPaisPuerto.SelectedValue != null ? this.DGTTcbPaisPuerto.SelectedValue.ToString() : null;
        if (this.DGTTcbPuerto.Enabled)
          interv.Puerto = this.DGTTcbPuerto.SelectedValue != null ? this.DGTTcbPuerto.SelectedValue.ToString() : null;
        if (this.DGTTcbPaisTrasbordo.Enabled)
          interv.PaisTrasbordo = this.DGTTcbPaisTrasbordo.SelectedValue != null ? this.DGTTcbPaisTrasbordo.SelectedValue.ToString() : null;
        interv.TipoUsuario = Session.GetUserType();
        // Each child collection is null when its table has no rows.
        interv.Contenedores = getContainersFromDataTable();
        interv.Facturas = getInvoicesFromDataTable();
        interv.Lineas = getLinesFromDataTable();
        interv.MicDtas = getMicDtaFromDataTable();
      }
      catch (Exception)
      {
        MessageBox.Show("Ocurrió un error al intentar registrar la intervención. Datos Inválidos", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }


      try
      {
        // Only a positive result counts as success; zero or a negative result shows a warning.
        int result = new CIntervencionDb().Insert(interv);
        if (result > 0)
        {
          MessageBox.Show("La intervención fue registrada exitosamente", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return true;
        }
        else
        {
          MessageBox.Show("La intervención no pudo ser registrada", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }
      catch (Exception)
      {
        MessageBox.Show("Ocurrió un error al intentar registrar la intervención", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    /// <summary>
    /// Builds the same object as persistIntervLocally but keys it by Id and calls Update instead of
    /// Insert. Here Estado and IdIntervencion depend on whether IntervId is non-empty, not on Mode.
    /// For example, an IntervId of "" gives IdIntervencion null and Estado "P", while "A1" gives
    /// "A1" and "M".
    /// </summary>
    private Boolean updateIntervLocally()
    {
      isComma = IsCommaCurrencyDecimalSeparator();
      CIntervencion interv = new CIntervencion();

      try
      {
        interv.Id = Id;
        interv.IdIntervencion = IntervId != null && !"".Equals(IntervId) ? IntervId : null;
        interv.AduDestino = this.DGTTcbAduDestino.SelectedValue.ToString();
        interv.Buque = this.DGTTtxtBBuque.Text.Trim().ToUpper();
        if (this.DGTTcbCiaAerea.Enabled)
          interv.CiaAerea = this.DGTTcbCiaAerea.SelectedValue != null ? this.DGTTcbCiaAerea.SelectedValue.ToString() : null;
        if (this.DGTTchkBConsolidado.Enabled)
          interv.Consolidado = this.DGTTchkBConsolidado.Checked ? "S" : "N";
        interv.DescTransp = this.DGTTtxtBDescTransp.Text.Trim().ToUpper();
        interv.Destinatario = this.DGTTtxtBDestinatario.Text.Trim().ToUpper();
        interv.Estado = IntervId != null && !"".Equals(IntervId) ? "M" : "P";
        if (this.DGTTchkBFraccionado.Enabled)
          interv.Fraccionado = this.DGTTchkBFraccionado.Checked ? "S" : "N";
        interv.IdUsuario = Session.CurrentUser;
        interv.MedioTransp = this.DGTTcbMedioTransp.SelectedValue != null ? this.DGTTcbMedioTransp.SelectedValue.ToString() : null;
        interv.MontoFob = this.DGTTtxtBMontoFob.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoFob.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoFob.Text.Trim());
        interv.MontoFlete = this.DGTTtxtBMontoFlete.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoFlete.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoFlete.Text.Trim());
        interv.MontoSeguro = this.DGTTtxtBMontoSeguro.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(isComma ? this.DGTTtxtBMontoSeguro.Text.Trim().Replace(".", ",") : this.DGTTtxtBMontoSeguro.Text.Trim());
        interv.NroConocimiento = this.DGTTtxtBNroConocimiento.Text.Trim().ToUpper();
        interv.Obs = this.DGTTtxtBObs.Text.Trim().ToUpper();
        if (this.DGTTcbPaisPuerto.Enabled)
          interv.PaisPuerto = this.DGTTcbPaisPuerto.SelectedValue != null ? this.DGTTcbPaisPuerto.SelectedValue.ToString() : null;
        if (this.DGTTcbPuerto.Enabled)
          interv.Puerto = this.DGTTcbPuerto.SelectedValue != null ? this.DGTTcbPuerto.SelectedValue.ToString() : null;
        if (this.DGTTcbPaisTrasbordo.Enabled)
          interv.PaisTrasbordo = this.DGTTcbPaisTrasbordo.SelectedValue != null ? this.DGTTcbPaisTrasbordo.SelectedValue.ToString() : null;
        interv.TipoUsuario = Session.GetUserType();
        interv.Contenedores = getContainersFromDataTable();
        interv.Facturas = getInvoicesFromDataTable();
        interv.Lineas = getLinesFromDataTable();
        interv.MicDtas = getMicDtaFromDataTable();
      }
      catch (Exception)
      {
        MessageBox.Show("Ocurrió un error al intentar registrar la intervención. Datos Inválidos", "Modificación de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }


      try
      {
        // A positive result means success and anything else shows a warning. Exceptions are caught
        // below.
        int result = new CIntervencionDb().Update(interv);
        if (result > 0)
        {
          MessageBox.Show("La intervención fue modificada exitosamente", "Modificación de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return true;
        }
        else
        {
          MessageBox.Show("La intervención no pudo ser modificada", "Modificación de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }
      catch (Exception)
      {
        MessageBox.Show("Ocurrió un error al intentar modificar la intervención", "Registro de Intervención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    #endregion

    #region Obtener dataset

    /// <summary>
    /// Turns every container row into a CContenedor and returns null instead of an empty
    /// collection. The invoice, line and MicDta converters below follow the same pattern.
    /// </summary>
    private CContenedor.ContenedorCollection getContainersFromDataTable()
    {
      CContenedor.ContenedorCollection containers = new CContenedor.ContenedorCollection();
      foreach (ContenedoresDS.ContenedoresRow row in contenedoresDS.Tables[0].Rows)
      {
        containers.add(getContainer(row));
      }
      return containers.count > 0 ? containers : null;
    }

    /// <summary>
    /// Copies the row's fields one for one, with no conversion.
    /// </summary>
    private CContenedor getContainer(ContenedoresDS.ContenedoresRow r)
    {
      CContenedor c = new CContenedor();
      c.Condicion = r.IdCondicion;
      c.Medida = r.IdMedida;
      c.NroPrecinta = r.NroPrecinta;
      c.Numero = r.Numero;
      c.Obs = r.Obs;
      c.Linea = r.Linea;
      return c;
    }

    private CFactura.FacturaCollection getInvoicesFromDataTable()
    {
      CFactura.FacturaCollection invoices = new CFactura.FacturaCollection();
      foreach (FacturasDS.FacturasRow row in facturasDS.Tables[0].Rows)
      {
        invoices.add(getInvoice(row));
      }
      return invoices.count > 0 ? invoices : null;
    }

    private CFactura getInvoice(FacturasDS.FacturasRow r)
    {
      isComma = IsCommaCurrencyDecimalSeparator();
      CFactura f = new CFactura();
      f.CodMoneda = r.IdMoneda;
      // A null or empty Monto becomes "0"; otherwise the inner conditional picks the
      // comma-adjusted text or the raw text.
      f.Monto = Convert.ToDecimal((r.Monto != null && !r.Monto.Equals(String.Empty)) ? isComma ? r.Monto.Replace(".", ",") : r.Monto : "0");
      f.Numero = r.Numero;
      return f;
    }

    private CLinea.LineaCollection getLinesFromDataTable()
    {
      CLinea.LineaCollection lines = new CLinea.LineaCollection();
      foreach (LineaMercaderiasDS.LineasRow row in lineaMercaderiasDS.Tables[0].Rows)
      {
        lines.add(getLine(row));
      }
      return lines.count > 0 ? lines : null;
    }

    /// <summary>
    /// Parses the four quantity and weight strings without checking for empty values. An empty or
    /// non-numeric value throws, and the caller's catch reports this as invalid data.
    /// </summary>
    private CLinea getLine(LineaMercaderiasDS.LineasRow r)
    {
      isComma = IsCommaCurrencyDecimalSeparator();
      CLinea l = new CLinea();
      l.CantParBultos = Convert.ToDecimal(isComma ? r.CantParBultos.Replace(".", ",") : r.CantParBultos);
      l.CantTotBultos = Convert.ToDecimal(isComma ? r.CantTotBultos.Replace(".", ",") : r.CantTotBultos);
      // A DBNull harmonized code is passed on as null.
      l.CodArmonizado = !DBNull.Value.Equals(r.CodArmonizado) ? r.CodArmonizado : null;
      l.NatMerc = r.NatMerc;
      l.Obs = r.Obs;
      l.PesoParBultos = Convert.ToDecimal(isComma ? r.PesoParBultos.Replace(".", ",") : r.PesoParBultos);
      l.PesoTotBultos = Convert.ToDecimal(isComma ? r.PesoTotBultos.Replace(".", ",") : r.PesoTotBultos);
      l.TipoEmbalaje = r.IdTipoEmbalaje;
      return l;
    }

    private CMicDta.MicDtaCollection getMicDtaFromDataTable()
    {
      CMicDta.MicDtaCollection micDtas = new CMicDta.MicDtaCollection();
      foreach (MicDtaDS.MicDtaRow row in micDtaDS.Tables[0].Rows)
      {
        micDtas.add(getMicDta(row));
      }
      return micDtas.count > 0 ? micDtas : null;
    }

    private CMicDta getMicDta(MicDtaDS.MicDtaRow r)
    {
      isComma = IsCommaCurrencyDecimalSeparator();
      CMicDta m = new CMicDta();
      // Capacidad follows the same rule as Monto: empty or null becomes 0, and otherwise the dot
      // is adjusted by isComma.
      m.Capacidad = Convert.ToDecimal((r.Capacidad != null && !r.Capacidad.Equals(String.Empty)) ? isComma ? r.Capacidad.Replace(".", ",") : r.Capacidad : "0");
      m.Carreta = r.Carreta;
      m.Matricula = r.Matricula;
      m.NroMicDta = r.NroMicDta;
      return m;
    }
    #endregion

    #region Renderear dinamicamente
    private void DGTTcbMedioTransporte_SelectedIndexChanged(object sender, EventArgs e)
    {
      // While loading is set, selection changes do not re-render or reset the form.
      if (!loading)
        renderFormDynamically();
    }
    private void renderFormDynamically()
    {
      // Transport "2" relabels the number field; every other value, including no selection, uses
      // the default label.
      if (this.DGTTcbMedioTransp.SelectedValue != null && this.DGTTcbMedioTransp.SelectedValue.ToString().Equals("2"))
        this.DGTTlbNumero.Text = "Guía Aérea:";
      else
        this.DGTTlbNumero.Text = "Número Conocimiento:";

      // type selects which required-field set applies and starts as "T". Outside insert mode, a
      // non-zero Id with an empty IntervId uses the session user type. For example, Mode "M" and
      // Id 5 with IntervId "" give the user type, while Mode "M" with IntervId "A1" gives "M".
      // Other modes keep "T".
      String type = "T";
      if (!Mode.Equals("I"))
      {
        if (!(this.Id == 0 || (this.IntervId != null && !this.IntervId.Equals(string.Empty))))
          type = Session.GetUserType();
        else if (Mode.Equals("M"))
          type = "M";
      }
      else
      {
        // In insert mode the form is cleared before the required fields are applied.
        cleanUpForm();
        type = Session.GetUserType();
      }

      // -1 marks a missing or non-numeric transport value. Conversion then throws, value stays -1,
      // and the required-field update is skipped.
      double value = -1;

      try
      {
        value = Convert.ToDouble(this.DGTTcbMedioTransp.SelectedValue.ToString());
      }
      catch (Exception)
      {
        
      }

      // The setter receives the raw transport text, the current Mode and the form's top-level
      // controls.
      if(value!=-1)
      new InterventionRequiredSetter(type, this.DGTTcbMedioTransp.SelectedValue.ToString()).SetRequiredFields(this.Controls, Mode);

      
    }
    #endregion

    #region Evaluadores de campos
        /// <summary>
        /// Validates the container editor before adding a row. Line and number must pass
        /// TypeChecker.IsAlpha, and the required fields must pass validateContainerFields. All
        /// errors are shown together in one dialog. Only when there are none is addContainer
        /// called, and the fields are cleared only if it returns true.
        /// </summary>
        private void CONbtnInsertar_Click(object sender, EventArgs e)
    {
      StringBuilder sb = new StringBuilder();

      if (!TypeChecker.IsAlpha(this.CONtxtBLinea.Text.Trim()))
        sb.Append("El campo " + this.CONlbLinea.Text + " debe ser alfanumérico\n");

      if (!TypeChecker.IsAlpha(this.CONtxtBNumero.Text.Trim()))
        sb.Append("El campo " + this.CONlbNumero.Text + " debe ser alfanumérico\n");
      
      if (!validateContainerFields())
      {
        sb.Append("Existen campos requeridos que deben ser llenados\n");
      }

      if (!sb.ToString().Equals(""))
      {
        MessageBox.Show(sb.ToString(), "Datos de Contenedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        if (addContainer()) cleanUpContainerFields();
      }

    }
    #endregion

  }
}
