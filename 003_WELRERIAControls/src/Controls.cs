using System.Windows.Forms;

namespace WELRERIA.Controls
{
    /// <summary>
    /// Input controls that FrmMain and InterventionRequiredSetter mark as required, and as
    /// belonging to a parent group (HasParent), through these two properties.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        public bool Required { get; set; }
        public bool HasParent { get; set; }
    }

    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public bool Required { get; set; }
        public bool HasParent { get; set; }
    }

    public class DataGridView : System.Windows.Forms.DataGridView
    {
        public bool Required { get; set; }
        public bool HasParent { get; set; }
    }
}
