/*
 * Enables, disables and flags as required the controls of a Windows Forms tree, using rule values
 * read through CAtributoDb with a key code built in the constructor from the user type and
 * transport code. SetRequiredFields walks the tree recursively and chooses a lookup section from
 * the name of each control's parent. For most controls it then fetches a per-field rule keyed by
 * the control's name with its prefix removed. SetValues applies the rule text by reflection to the
 * control's Required and Enabled properties. Mode "C" does no lookups and disables the matched
 * input types outright.
 */
using WELRERIA.Controls;
using WELRERIA.Data;
using System.Windows.Forms;
using System;
using System.Reflection;

namespace WELRERIA.Services
{
    public class InterventionRequiredSetter
    {
        /// <summary>
        /// Lookup key passed as the last argument of every GetById call; it stays null when the
        /// constructor receives a transport code it does not match.
        /// </summary>
        private string _codigoEnlace;

        public InterventionRequiredSetter(string userType, string transportation)
        {            
            // The key is userType plus a two-letter suffix: for example, userType "X" with
            // transportation "2" gives "XMA". Codes other than "1", "2", "3", "4" and "8" leave
            // the key null.
            switch (transportation)
            {
                case "1": 
                    _codigoEnlace = userType + "MP";
                    break;
                case "2":
                    _codigoEnlace = userType + "MA";
                    break;
                case "3":
                    _codigoEnlace = userType + "MF";
                    break;
                case "4":
                    _codigoEnlace = userType + "MT";
                    break;
                case "8":
                    _codigoEnlace = userType + "MQ";
                    break;
            }
        }

        /// <summary>
        /// Sets required field
        /// </summary>
        /// <param name="controls">controls for the required fields</param>
        /// <param name="mode">Mode of form (clean, edit, modify or view data)</param>
        public void SetRequiredFields(Control.ControlCollection controls, string mode)
        {

            // "I", "E" and "M" share the lookup-driven path, and "C" is handled by the separate
            // block below. Any other mode changes nothing, and a null mode throws on Equals.
            if (mode.Equals("I") || mode.Equals("E")||mode.Equals("M"))
            {
                foreach (Control c in controls)
                {
                    // Descendants are processed before the control itself, so containers at any
                    // depth are covered by the same rules.
                    if (c.HasChildren)
                        SetRequiredFields(c.Controls, mode);
                    // Labels are never looked up or changed; every other control type falls
                    // through to the parent-name checks.
                    if (!c.GetType().Name.Equals("Label"))
                    {
                        if ("tPDatosDeContenedores".Equals(c.Parent.Name))
                        {
                            // The section-level rule is fetched again for each control under this
                            // parent. When it is missing, the control is left untouched.
                            CAtributo a = new CAtributoDb().GetById("CONTENEDORES", "INTERVENCION", _codigoEnlace);
                            if (a != null)
                            {
                                // A section value of "PROH" disables every control in the section
                                // without any per-field lookup.
                                if ("PROH".Equals(a.Descripcion))
                                    SetValues(c, a.Descripcion);
                                else
                                {
                                    // The per-field key is the name with its first seven
                                    // characters cut, uppercased. For example, "CONtxtBPeso"
                                    // becomes "PESO". Contains matches the prefix anywhere, but
                                    // the cut always removes the leading characters, so names are
                                    // expected to start with the prefix.
                                    if(c.Name.Contains("CONtxtB"))
                                    {
                                        a = new CAtributoDb().GetById(c.Name.Substring(7).ToUpper(), "CONTENEDORES", _codigoEnlace);
                                        // If GetById found no per-field row, reading Descripcion
                                        // on null throws, and the empty catch leaves the control
                                        // as it was.
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch(Exception)
                                        {

                                        }
                                    }
                                    
                                    // Grids get no per-field lookup, so they take the
                                    // section-level rule held in a.
                                    if(c.Name.Contains("CONdgv"))
                                    {
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        else if ("tPDatosDeLineaMercaderia".Equals(c.Parent.Name))
                        {
                            CAtributo a = new CAtributoDb().GetById("LINEAS", "INTERVENCION", _codigoEnlace);
                            if (a != null)
                            {
                                if ("PROH".Equals(a.Descripcion))
                                    SetValues(c, a.Descripcion);
                                else
                                {
                                    if (c.Name.Contains("LMtxtB") || c.Name.Contains("LMcb"))
                                    {
                                        // The prefix lengths differ, with six characters for
                                        // "LMtxtB" and four for "LMcb", so each prefix needs its
                                        // own Substring count.
                                        if (c.Name.Contains("LMtxtB"))
                                            a = new CAtributoDb().GetById(c.Name.Substring(6).ToUpper(), "LINEAS", _codigoEnlace);
                                        else
                                            a = new CAtributoDb().GetById(c.Name.Substring(4).ToUpper(), "LINEAS", _codigoEnlace);
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }

                                    // As in the container section, the grid reuses the
                                    // section-level rule, because a was only replaced in the text
                                    // box or combo branch above.
                                    if (c.Name.Contains("LMdgv"))
                                    {
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        else if ("tPDatosDeFactura".Equals(c.Parent.Name))
                        {
                            CAtributo a = new CAtributoDb().GetById("FACTURAS", "INTERVENCION", _codigoEnlace);
                            if (a != null)
                            {
                                if ("PROH".Equals(a.Descripcion))
                                    SetValues(c, a.Descripcion);
                                else
                                {
                                    if (c.Name.Contains("FactxtB")||c.Name.Contains("Faccb"))
                                    {
                                        // Here the cuts are seven characters for "FactxtB" and
                                        // five for "Faccb".
                                        if (c.Name.Contains("FactxtB"))
                                            a = new CAtributoDb().GetById(c.Name.Substring(7).ToUpper(), "FACTURAS", _codigoEnlace);
                                        else
                                            a = new CAtributoDb().GetById(c.Name.Substring(5).ToUpper(), "FACTURAS", _codigoEnlace);
                                        try
                                        {
                                        SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }

                                    if (c.Name.Contains("Facdgv"))
                                    {
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        else if ("tPDatosMediosTransp".Equals(c.Parent.Name))
                        {
                            // This section differs from the others in its else branch below. Any
                            // control here without an "MTtxtB", "MTcb" or "MTdgv" name still
                            // receives the section-level rule.
                            CAtributo a = new CAtributoDb().GetById("DATOSMEDIOSTRANSP", "INTERVENCION", _codigoEnlace);
                            if (a != null)
                            {
                                if ("PROH".Equals(a.Descripcion))
                                    SetValues(c, a.Descripcion);
                                else
                                {
                                    if (c.Name.Contains("MTtxtB") || c.Name.Contains("MTcb"))
                                    {
                                        if (c.Name.Contains("MTtxtB"))
                                            a = new CAtributoDb().GetById(c.Name.Substring(6).ToUpper(), "DATOSMEDIOSTRANSP", _codigoEnlace);
                                        else
                                            a = new CAtributoDb().GetById(c.Name.Substring(4).ToUpper(), "DATOSMEDIOSTRANSP", _codigoEnlace);
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                    else if (c.Name.Contains("MTdgv"))
                                    {
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                    
                                    else
                                    {
                                        try
                                        {
                                            SetValues(c, a.Descripcion);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Controls under any other parent are looked up in the "INTERVENCION"
                            // section. The prefix length is chosen by the runtime type name, so
                            // any class named TextBox, CheckBox, ComboBox or Button matches,
                            // whatever its namespace.
                            CAtributo a = null;
                            if (c.GetType().Name.Equals("CheckBox")||c.GetType().Name.Equals("TextBox"))
                            {
                                // The eight-character cut runs before the try, so a TextBox or
                                // CheckBox whose name is shorter than eight characters throws
                                // ArgumentOutOfRangeException out of this method.
                                a = new CAtributoDb().GetById(c.Name.Substring(8).ToUpper(), "INTERVENCION", _codigoEnlace);
                                try
                                {
                                    SetValues(c, a.Descripcion);
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else if (c.GetType().Name.Equals("ComboBox"))
                            {
                                a = new CAtributoDb().GetById(c.Name.Substring(6).ToUpper(), "INTERVENCION", _codigoEnlace);
                                try
                                {
                                    SetValues(c, a.Descripcion);
                                    // A combo box that the rule left disabled has its selection
                                    // cleared, except in mode "M". If the control is not a
                                    // WELRERIA.Controls.ComboBox, the cast throws and the empty
                                    // catch ignores it after SetValues has already run.
                                    if (!c.Enabled&&!mode.Equals("M"))
                                        ((WELRERIA.Controls.ComboBox)c).SelectedIndex = -1;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else if (c.GetType().Name.Equals("Button"))
                            {
                                // Buttons use a seven-character prefix cut, which is also outside
                                // the try.
                                a = new CAtributoDb().GetById(c.Name.Substring(7).ToUpper(), "INTERVENCION", _codigoEnlace);
                                try
                                {
                                    SetValues(c, a.Descripcion);
                                }
                                catch (Exception)
                                {
                                    
                                }
                            }

                        }
                    }
                    
                }
            }

            // Mode "C" forces "PROH" on each matched type, leaving those controls disabled and not
            // required. The button named DGTTbtnCancelarDatos is excluded, so it keeps its current
            // state.
            if(mode.Equals("C"))
            {
                foreach(Control c in controls)
                {
                    if (c.HasChildren)
                        SetRequiredFields(c.Controls, mode);
                    if (c.GetType().Name.Equals("TextBox")
                        || c.GetType().Name.Equals("ComboBox")
                        || c.GetType().Name.Equals("CheckBox")
                        || (c.GetType().Name.Equals("Button")&&!c.Name.Equals("DGTTbtnCancelarDatos")))
                        SetValues(c, "PROH");

                }
            }
        }

        /// <summary>
        /// Sets the values of the required form's attributes
        /// </summary>
        /// <param name="c">control</param>
        /// <param name="value">value of the control (PROH, OBLI or VOPC)</param>
        private void SetValues(Control c, string value)
        {
            // The properties are found by reflection because "Required" exists only on some
            // control classes. When a class lacks a property, that setting is skipped.
            PropertyInfo propertyInfoRequired = c.GetType().GetProperty("Required");
            PropertyInfo propertyInfoEnabled = c.GetType().GetProperty("Enabled");
            if(propertyInfoRequired != null)
            {
                // IsRequired gives true only for "OBLI", so required is cleared for every other
                // value.
                propertyInfoRequired.SetValue(c, IsRequired(value), null);
            }
            if (propertyInfoEnabled != null)
            {
                // Enabled stays true for anything but "PROH". That covers "OBLI" and "VOPC", as
                // well as any unexpected value.
                propertyInfoEnabled.SetValue(c, IsEnabled(value), null);
            }
        }

             
        /// <summary>
        /// Only an exact, case-sensitive "OBLI" counts as required, and null gives false.
        /// </summary>
        private bool IsRequired(string value)
        {
            return "OBLI".Equals(value);
        }

        /// <summary>
        /// Only an exact "PROH" disables. For example, "VOPC" gives enabled true with required
        /// false, and "OBLI" gives true for both.
        /// </summary>
        private bool IsEnabled(string value)
        {
            return !"PROH".Equals(value);
        }
                
    }
}
