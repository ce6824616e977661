/*
 * Edits the stored security configuration while the login form it was given waits hidden. Load
 * fills three text boxes from CConfigDb.Get(), or blanks them when nothing is stored. Aceptar
 * replaces the stored CConfig with the trimmed box values. The SSL path row and its browse button
 * start hidden in the designer. However the form closes, the FormClosed handler shows the login
 * form again, and FormClosing removes this form's name from the shared open-forms list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms; //encoding="iso-8859-1"
using System.IO;
using WELRERIA.Data;

namespace WELRERIA.Forms
{
	/// <summary>
	/// Summary description for FrmSecConfig.
	/// </summary>
	public class FrmSecConfig : Form
	{
		private Label lblTitle;
		//por default
		private FrmLogin login = null;
		private GroupBox grbConfigParams;
		private Button btnCancelar;
		private Label lblCertKey;
        public TextBox txtBCertStore;
        public TextBox txtBCertKey;
		private Button btnAceptar;
		private Label lblCertStore;
        public TextBox txtBSSLCertStore;
		private Label lblSSLCertStore;
		private OpenFileDialog ofdCertStore;
		private OpenFileDialog ofdSSLCertStore;
		private Button btnCertFDOpener;
		private Button btnSSLFDOpener;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// login must not be null. Aceptar, Cancelar and FormClosed all call login.Show().
		/// </summary>
		public FrmSecConfig(FrmLogin login)
		{
			this.login = login;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			CConfigDb configDb=new CConfigDb();
			CConfig config=new CConfig();

			// Delete runs before Insert, and a single CConfig built from the boxes is written.
			// Because the SSL box is hidden, its saved value is whatever Load placed there.
			configDb.Delete();

			config.CertificateStorePath=txtBCertStore.Text.Trim();
			config.CertificateKey=txtBCertKey.Text.Trim();
			config.SSLCertificateStore=txtBSSLCertStore.Text.Trim();

			configDb.Insert(config);
			// Close below also raises FormClosed, which calls login.Show() a second time. Showing
			// an already visible form changes nothing.
			login.Show();
			Close();
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			login.Show();
			Close();
		}

		/// <summary>
		/// This runs for every way of closing, including the window's close box, which bypasses
		/// btnCancelar_Click.
		/// </summary>
		private void FrmSecConfig_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			login.Show();
		}

		private void btnCertFDOpener_Click(object sender, System.EventArgs e)
		{
			Stream stream = null;
			// Only the chosen path is kept. Opening the file just checks it can be read, and it is
			// closed again; on error the text box keeps its old value.
			if(this.ofdCertStore.ShowDialog() == DialogResult.OK)
			{
				try
				{
					//Obtenemos el stream del File Dialog
					if ((stream = this.ofdCertStore.OpenFile()) != null)
					{
						//cargamos la info en el textbox
						this.txtBCertStore.Text = this.ofdCertStore.FileName;
						stream.Close();
					}
				}
				catch (Exception exc)
				{
					MessageBox.Show("No se pudo leer el archivo. Error Original: " + exc.Message,"Configuración Inicial",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		private void btnSSLFDOpener_Click(object sender, System.EventArgs e)
		{
			Stream stream = null;
			// Uses the same flow as the certificate browse button, with the SSL dialog and text
			// box. This button starts hidden.
			if(this.ofdSSLCertStore.ShowDialog() == DialogResult.OK)
			{
				try
				{
					//Obtenemos el stream del File Dialog
					if ((stream = this.ofdSSLCertStore.OpenFile()) != null)
					{
						//cargamos la info en el textbox
						this.txtBSSLCertStore.Text = this.ofdSSLCertStore.FileName;
					}
				}
				catch (Exception exc)
				{
					MessageBox.Show("No se pudo leer el archivo. Error Original: " + exc.Message,"Configuración Inicial",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		private void FrmSecConfig_Load(object sender, System.EventArgs e)
		{
			// Get returns null when no configuration is stored. The else branch then clears all
			// three boxes, so Aceptar would save empty strings.
			CConfig config=new CConfigDb().Get();
			if(null!=config)
			{
				txtBCertStore.Text=config.CertificateStorePath;
				txtBCertKey.Text=config.CertificateKey;
				txtBSSLCertStore.Text=config.SSLCertificateStore;
			}
			else
			{
				txtBCertStore.Text=string.Empty;
				txtBCertKey.Text=string.Empty;
				txtBSSLCertStore.Text=string.Empty;
			}
			
		}

		private void FrmSecConfig_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// Errors here are swallowed, so removing the name never stops the form from
				// closing.
				WELRERIA.Utilities.Session.OpenedForms.Remove(this.Name);
			}
			catch{}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.grbConfigParams = new System.Windows.Forms.GroupBox();
			this.btnSSLFDOpener = new System.Windows.Forms.Button();
			this.btnCertFDOpener = new System.Windows.Forms.Button();
			this.txtBSSLCertStore = new System.Windows.Forms.TextBox();
			this.lblSSLCertStore = new System.Windows.Forms.Label();
			this.lblCertKey = new System.Windows.Forms.Label();
			this.txtBCertStore = new System.Windows.Forms.TextBox();
			this.txtBCertKey = new System.Windows.Forms.TextBox();
			this.lblCertStore = new System.Windows.Forms.Label();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.ofdCertStore = new System.Windows.Forms.OpenFileDialog();
			this.ofdSSLCertStore = new System.Windows.Forms.OpenFileDialog();
			this.grbConfigParams.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(208, 20);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(221, 13);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "Parámetros Iniciales de Configuración";
			// 
			// grbConfigParams
			// 
			this.grbConfigParams.Controls.Add(this.btnSSLFDOpener);
			this.grbConfigParams.Controls.Add(this.btnCertFDOpener);
			this.grbConfigParams.Controls.Add(this.txtBSSLCertStore);
			this.grbConfigParams.Controls.Add(this.lblSSLCertStore);
			this.grbConfigParams.Controls.Add(this.lblCertKey);
			this.grbConfigParams.Controls.Add(this.txtBCertStore);
			this.grbConfigParams.Controls.Add(this.txtBCertKey);
			this.grbConfigParams.Controls.Add(this.lblCertStore);
			this.grbConfigParams.Location = new System.Drawing.Point(36, 47);
			this.grbConfigParams.Name = "grbConfigParams";
			this.grbConfigParams.Size = new System.Drawing.Size(565, 108);
			this.grbConfigParams.TabIndex = 2;
			this.grbConfigParams.TabStop = false;
			this.grbConfigParams.Text = "Parámetros";
			// 
			// btnSSLFDOpener
			// 
			this.btnSSLFDOpener.Location = new System.Drawing.Point(517, 66);
			this.btnSSLFDOpener.Name = "btnSSLFDOpener";
			this.btnSSLFDOpener.Size = new System.Drawing.Size(32, 23);
			this.btnSSLFDOpener.TabIndex = 10;
			this.btnSSLFDOpener.Text = "...";
			this.btnSSLFDOpener.UseVisualStyleBackColor = true;
			this.btnSSLFDOpener.Visible = false;
			this.btnSSLFDOpener.Click += new System.EventHandler(this.btnSSLFDOpener_Click);
			// 
			// btnCertFDOpener
			// 
			this.btnCertFDOpener.Location = new System.Drawing.Point(517, 24);
			this.btnCertFDOpener.Name = "btnCertFDOpener";
			this.btnCertFDOpener.Size = new System.Drawing.Size(32, 23);
			this.btnCertFDOpener.TabIndex = 8;
			this.btnCertFDOpener.Text = "...";
			this.btnCertFDOpener.UseVisualStyleBackColor = true;
			this.btnCertFDOpener.Click += new System.EventHandler(this.btnCertFDOpener_Click);
			// 
			// txtBSSLCertStore
			// 
			this.txtBSSLCertStore.Location = new System.Drawing.Point(208, 67);
			this.txtBSSLCertStore.Name = "txtBSSLCertStore";
			this.txtBSSLCertStore.Size = new System.Drawing.Size(303, 20);
			this.txtBSSLCertStore.TabIndex = 9;
			this.txtBSSLCertStore.Visible = false;
			// 
			// lblSSLCertStore
			// 
			this.lblSSLCertStore.AutoSize = true;
			this.lblSSLCertStore.Location = new System.Drawing.Point(16, 71);
			this.lblSSLCertStore.Name = "lblSSLCertStore";
			this.lblSSLCertStore.Size = new System.Drawing.Size(183, 13);
			this.lblSSLCertStore.TabIndex = 8;
			this.lblSSLCertStore.Text = "Ubicación del Certificado Digital SSL:";
			this.lblSSLCertStore.Visible = false;
			// 
			// lblCertKey
			// 
			this.lblCertKey.AutoSize = true;
			this.lblCertKey.Location = new System.Drawing.Point(18, 50);
			this.lblCertKey.Name = "lblCertKey";
			this.lblCertKey.Size = new System.Drawing.Size(161, 13);
			this.lblCertKey.TabIndex = 4;
			this.lblCertKey.Text = "Contraseña Certificado Personal:";
			// 
			// txtBCertStore
			// 
			this.txtBCertStore.Location = new System.Drawing.Point(208, 25);
			this.txtBCertStore.Name = "txtBCertStore";
			this.txtBCertStore.Size = new System.Drawing.Size(303, 20);
			this.txtBCertStore.TabIndex = 3;
			// 
			// txtBCertKey
			// 
			this.txtBCertKey.Location = new System.Drawing.Point(208, 46);
			this.txtBCertKey.MaxLength = 30;
			this.txtBCertKey.Name = "txtBCertKey";
			this.txtBCertKey.Size = new System.Drawing.Size(147, 20);
			this.txtBCertKey.TabIndex = 5;
			this.txtBCertKey.UseSystemPasswordChar = true;
			// 
			// lblCertStore
			// 
			this.lblCertStore.AutoSize = true;
			this.lblCertStore.Location = new System.Drawing.Point(18, 29);
			this.lblCertStore.Name = "lblCertStore";
			this.lblCertStore.Size = new System.Drawing.Size(172, 13);
			this.lblCertStore.TabIndex = 2;
			this.lblCertStore.Text = "Ubicación del Certificado Personal:";
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(318, 171);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(83, 23);
			this.btnCancelar.TabIndex = 7;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(235, 171);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(83, 23);
			this.btnAceptar.TabIndex = 6;
			this.btnAceptar.Text = "Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// ofdCertStore
			// 
			this.ofdCertStore.FileName = "keystore.p12";
			this.ofdCertStore.InitialDirectory = "C:\\Cert";
			this.ofdCertStore.RestoreDirectory = true;
			// 
			// ofdSSLCertStore
			// 
			this.ofdSSLCertStore.FileName = "services.example.cer";
			this.ofdSSLCertStore.InitialDirectory = "C:\\Cert";
			this.ofdSSLCertStore.RestoreDirectory = true;
			// 
			// FrmSecConfig
			// 
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(636, 209);
			this.Controls.Add(this.grbConfigParams);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmSecConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Configuraciones Iniciales de Seguridad";
			this.Load += new System.EventHandler(this.FrmSecConfig_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSecConfig_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSecConfig_FormClosing);
			this.grbConfigParams.ResumeLayout(false);
			this.grbConfigParams.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
