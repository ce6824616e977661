namespace WELRERIA.Utilities
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using System.Reflection;
	
	/// <summary>
	/// Sample form showing the custom menu.
	/// </summary>
	public class MainForm : Form
	{
		private System.Windows.Forms.MainMenu mainMenu;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Constructor
        /// </summary>
		public MainForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// AddMenu must run after InitializeComponent, because mainMenu is only created there
			// and would still be null before it.
			AddMenu();
		}

		/// <summary>
		/// Add Menu
		/// </summary>
		private void AddMenu()
		{

            // The resource set is looked up by base name in this assembly. GetObject returns null
            // for a missing name, so any of these images may be null.
            ResourceManager rm = new ResourceManager("Icons", Assembly.GetExecutingAssembly());
            Image imgAbout = (Image) rm.GetObject("imgAbout");
            Image imgNew = (Image) rm.GetObject("imgNew");
            Image imgOpen = (Image) rm.GetObject("imgOpen");

			PruebaMenu mnuFile = new PruebaMenu("&File");
			PruebaMenu mnuFileNew = new PruebaMenu("&New", new EventHandler(MenuItem_Clicked), Shortcut.CtrlN, imgNew);
			PruebaMenu mnuFileOpen = new PruebaMenu("&Open", new EventHandler(MenuItem_Clicked), Shortcut.CtrlO, imgOpen);
			PruebaMenu mnuFileClose = new PruebaMenu("&Close", new EventHandler(MenuItem_Clicked), Shortcut.CtrlF4);
			// The "-" caption is the separator between Close and Exit, so it takes no handler or
			// shortcut.
			PruebaMenu mnuFileRule = new PruebaMenu("-");
			PruebaMenu mnuFileExit = new PruebaMenu("E&xit", new EventHandler(MenuItem_Clicked), Shortcut.CtrlX);
			PruebaMenu mnuHelp = new PruebaMenu("&Help");
			PruebaMenu mnuHelpAbout = new PruebaMenu("&About", new EventHandler(MenuItem_Clicked), Shortcut.CtrlA, imgAbout);

			// Open is disabled before it is added, so it shows greyed and raises no Click.
			mnuFileOpen.Enabled = false;

			//add mnuFile to mainMenu
			mainMenu.MenuItems.Add(mnuFile);
			//add mnuHelp to mainMenu
			mainMenu.MenuItems.Add(mnuHelp);
			// add mnuFileNew to mnuFile items
			mnuFile.MenuItems.Add(mnuFileNew);
			// add mnuFileOpen to mnuFile items
			mnuFile.MenuItems.Add(mnuFileOpen);
			// add mnuFileClose to mnuFile items
			mnuFile.MenuItems.Add(mnuFileClose);
			// add mnuFileRule to mnuFile items
			mnuFile.MenuItems.Add(mnuFileRule);
			// add mnuFileExit to mnuFile items
			mnuFile.MenuItems.Add(mnuFileExit);
			// add mnuHelpAbout to mnuHelp items
			mnuHelp.MenuItems.Add(mnuHelpAbout);

		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are only disposed on an explicit Dispose, never from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			ResourceManager rm = new ResourceManager("Icons", Assembly.GetExecutingAssembly());
			Icon icoDemo = (Icon) rm.GetObject("icoDemo");

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Icon = icoDemo;
			this.BackColor = Color.White;
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.Menu = this.mainMenu;
			this.Name = "Sample Menu";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Visual Studio .NET Menu Sample";
			this.TopMost = true;
			this.SystemColorsChanged += new EventHandler(UpdateMenuColors);
		}

		/// <summary>
		/// Handles the Click event of each PruebaMenu object
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_Clicked ( Object sender, EventArgs e )
		{
			// if the sender is a Prueba Menu
			if ( typeof(PruebaMenu).IsInstanceOfType(sender) )
			{
				PruebaMenu clickedMenu = (PruebaMenu) sender;
				MessageBox.Show(clickedMenu.Text);
			}			
		}

		/// <summary>
		/// Hooked to SystemColorsChanged so the menu colours follow system colour changes.
		/// </summary>
		public static void UpdateMenuColors(object sender, EventArgs e)
		{
			PruebaMenu.UpdateMenuColors();
		}

	}
}
