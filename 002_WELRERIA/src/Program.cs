using System;
using System.Windows.Forms;
using WELRERIA.Forms;

namespace WELRERIA
{
    static class Program
    {
        /// <summary>
        /// Starts at the login window; it checks for a second running copy when it loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmLogin());
        }
    }
}
