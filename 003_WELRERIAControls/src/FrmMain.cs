using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace WELRERIA.Controls
{
    /// <summary>
    /// Description: This is the main form for every form in the system.
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            _ErrorProvider = new ErrorProvider();
        }

        public FrmMain(string mode)
        {
            InitializeComponent();
            _ErrorProvider = new ErrorProvider();
            _mode = mode;
        }

        #region Fields
        
        private ErrorProvider _ErrorProvider = null;
        private string _mode = null;
        private string epMessage = "Campo requerido";
        private Color reqColor = Color.AliceBlue; // Background Color of a required Control in an empty state
        private Color defColor = Color.White;     // Background Color of a required Control in a filled state
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// This property will allow the ErrorProvide to be extended to other forms.
        /// </summary>
        public ErrorProvider ErrorProvider
        {
            get
            {
                return _ErrorProvider;
            }
            set
            {
                _ErrorProvider = value;
            }
        }

        /// <summary>
        /// Indicates the mode of the input.
        /// </summary>
        public string Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        #endregion

        #region Methods

        protected bool IsValid = true;
        /// <summary>
        /// Recorres la lista de controles y valida que los controles que tengan marcada la propiedad Required como true
        /// </summary>

        protected bool ValidateControlsList(IList controls, bool evalWithParent)
        {
            // Every control is checked and marked, also after an earlier one failed. IsValid
            // only goes from true to false here, so callers set it to true before the scan.
            foreach (Control c in controls)
            {
                // Children are checked before their container. A child that fails sets IsValid
                // false, but this loop still goes on through the remaining siblings.
                if (c.HasChildren)
                    ValidateControlsList(c.Controls, evalWithParent);

                PropertyInfo propReq = c.GetType().GetProperty("Required");
                PropertyInfo propHasParent = c.GetType().GetProperty("HasParent");

                if (propReq != null)
                {
                    // With evalWithParent true, only required controls whose HasParent is true
                    // are checked; with it false, only required controls with no HasParent
                    // property or HasParent false. A required control without HasParent is
                    // therefore skipped on a true pass.
                    if ((evalWithParent && propReq.GetValue(c, null).Equals(true) && propHasParent != null && propHasParent.GetValue(c, null).Equals(true)) ||
                        (((propHasParent == null || propHasParent.GetValue(c, null).Equals(false)) && !evalWithParent) && propReq.GetValue(c, null).Equals(true)))
                    {
                        // Grids are matched by exact type name, so a class derived from
                        // DataGridView is checked by its Text instead of its row count.
                        if (!"DataGridView".Equals(c.GetType().Name))
                        {
                            #region ComboBox, TextBox
                            if (c.GetType().GetProperty("SelectedIndex") != null)
                            {
                                PropertyInfo propSelectedIndex = c.GetType().GetProperty("SelectedIndex");

                                if (propSelectedIndex.GetValue(c, null).Equals(-1))
                                {
                                    // Invalid items will turn Visible The Error Provider
                                    this.IsValid = false;
                                    this._ErrorProvider.SetError(c, epMessage);
                                    c.BackColor = reqColor;
                                    continue;
                                }
                                else
                                {
                                    this._ErrorProvider.SetError(c, null);
                                    c.BackColor = defColor;
                                }
                            }

                            // The Text check runs only when the SelectedIndex check passed
                            // or does not apply, so a combo with typed text but no selected
                            // item stays marked.
                            PropertyInfo propText = c.GetType().GetProperty("Text");

                            // Only an exactly empty string counts as missing, so whitespace
                            // passes.
                            if (propText.GetValue(c, null).Equals(""))
                            {
                                // Invalid items will turn Visible The Error Provider
                                this.IsValid = false;
                                this._ErrorProvider.SetError(c, epMessage);
                                c.BackColor = reqColor;
                            }
                            else
                            {
                                this._ErrorProvider.SetError(c, null);
                                c.BackColor = defColor;
                            }
                            #endregion
                        }
                        else
                        {
                            // A grid counts as filled once it has at least one row.
                            if (((DataGridView)c).Rows.Count <= 0)
                            {
                                this.IsValid = false;
                                this._ErrorProvider.SetError(c, epMessage);
                                c.BackColor = reqColor;
                            }
                            else
                            {
                                this._ErrorProvider.SetError(c, null);
                                c.BackColor = defColor;
                            }
                        }
                    }
                }
            }

            return IsValid;
        }

        protected bool ValidateControls(Control.ControlCollection controls, bool evalWithParent)
        {
            ValidateControlsList(controls, evalWithParent);  // Validando Controles y sus hijos

            // IsValid is reset here so each call starts from a valid state.
            if (!IsValid)
            {
                this.IsValid = true;
                return false;
            }
            return IsValid;
        }

        protected void OpenChildWindow(Form form)
        {
            // The call blocks until the child closes, and this form is its owner.
            form.ShowDialog(this);
        }

        #endregion

        #region Events
        
        private void FrmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Enter)
            {
                // Enter moves focus to the next control, and setting Handled stops the Enter
                // character from reaching the focused control.
                SendKeys.Send("{tab}");
                e.Handled=true;
            }
        }
        
        #endregion

        #region Windows Forms .NET
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmMain";
        }
        #endregion
    }
}
