namespace WELRERIA.Forms
{
    partial class FrmLogin
    {
        private System.Windows.Forms.Label lbTituloLogin;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnProxy;
        private System.Windows.Forms.GroupBox grbLogin;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.GroupBox grbProxy;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.Label lbProxyURL;
        private System.Windows.Forms.Label lbProxyPass;
        private System.Windows.Forms.Label lbProxyUser;
        public System.Windows.Forms.TextBox txtBUser;
        public System.Windows.Forms.TextBox txtBPassword;
        public System.Windows.Forms.CheckBox ckbProxy;
        public System.Windows.Forms.TextBox txtProxy;
        public System.Windows.Forms.TextBox txtPort;
        public System.Windows.Forms.TextBox txtProxyUser;
        public System.Windows.Forms.TextBox txtProxyPass;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnConfig;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbTituloLogin = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnProxy = new System.Windows.Forms.Button();
            this.grbLogin = new System.Windows.Forms.GroupBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lbPassword = new System.Windows.Forms.Label();
            this.txtBUser = new System.Windows.Forms.TextBox();
            this.txtBPassword = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.lbUser = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grbProxy = new System.Windows.Forms.GroupBox();
            this.lbProxyPass = new System.Windows.Forms.Label();
            this.txtProxyUser = new System.Windows.Forms.TextBox();
            this.txtProxyPass = new System.Windows.Forms.TextBox();
            this.lbProxyUser = new System.Windows.Forms.Label();
            this.ckbProxy = new System.Windows.Forms.CheckBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.txtProxy = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lbProxyURL = new System.Windows.Forms.Label();
            this.btnConfig = new System.Windows.Forms.Button();
            this.grbLogin.SuspendLayout();
            this.grbProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTituloLogin
            // 
            this.lbTituloLogin.AutoSize = true;
            this.lbTituloLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloLogin.Location = new System.Drawing.Point(51, 11);
            this.lbTituloLogin.Name = "lbTituloLogin";
            this.lbTituloLogin.Size = new System.Drawing.Size(281, 13);
            this.lbTituloLogin.TabIndex = 0;
            this.lbTituloLogin.Text = "Ingreso al Sistema de Intervenciones Aduaneras";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // btnSalir
            // 
            this.btnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalir.Location = new System.Drawing.Point(263, 337);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(83, 25);
            this.btnSalir.TabIndex = 20;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnProxy
            // 
            this.btnProxy.Location = new System.Drawing.Point(176, 337);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(83, 25);
            this.btnProxy.TabIndex = 19;
            this.btnProxy.Text = "Proxy >>";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
            // 
            // grbLogin
            // 
            this.grbLogin.Controls.Add(this.btnCancelar);
            this.grbLogin.Controls.Add(this.lbPassword);
            this.grbLogin.Controls.Add(this.txtBUser);
            this.grbLogin.Controls.Add(this.txtBPassword);
            this.grbLogin.Controls.Add(this.btnAceptar);
            this.grbLogin.Controls.Add(this.lbUser);
            this.grbLogin.Controls.Add(this.progressBar1);
            this.grbLogin.Location = new System.Drawing.Point(36, 38);
            this.grbLogin.Name = "grbLogin";
            this.grbLogin.Size = new System.Drawing.Size(310, 141);
            this.grbLogin.TabIndex = 1;
            this.grbLogin.TabStop = false;
            this.grbLogin.Text = "Parámetros de Conexión";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(155, 81);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(83, 23);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(37, 50);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(64, 13);
            this.lbPassword.TabIndex = 4;
            this.lbPassword.Text = "Contraseña:";
            // 
            // txtBUser
            // 
            this.txtBUser.Location = new System.Drawing.Point(127, 24);
            this.txtBUser.Name = "txtBUser";
            this.txtBUser.Size = new System.Drawing.Size(147, 20);
            this.txtBUser.TabIndex = 3;
            // 
            // txtBPassword
            // 
            this.txtBPassword.Location = new System.Drawing.Point(127, 45);
            this.txtBPassword.Name = "txtBPassword";
            this.txtBPassword.Size = new System.Drawing.Size(147, 20);
            this.txtBPassword.TabIndex = 5;
            this.txtBPassword.UseSystemPasswordChar = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(72, 81);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(83, 23);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Conectar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new System.Drawing.Point(37, 28);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(46, 13);
            this.lbUser.TabIndex = 2;
            this.lbUser.Text = "Usuario:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(89, 114);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(132, 11);
            this.progressBar1.Step = 2;
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // grbProxy
            // 
            this.grbProxy.Controls.Add(this.lbProxyPass);
            this.grbProxy.Controls.Add(this.txtProxyUser);
            this.grbProxy.Controls.Add(this.txtProxyPass);
            this.grbProxy.Controls.Add(this.lbProxyUser);
            this.grbProxy.Controls.Add(this.ckbProxy);
            this.grbProxy.Controls.Add(this.lbPort);
            this.grbProxy.Controls.Add(this.txtProxy);
            this.grbProxy.Controls.Add(this.txtPort);
            this.grbProxy.Controls.Add(this.lbProxyURL);
            this.grbProxy.Location = new System.Drawing.Point(36, 185);
            this.grbProxy.Name = "grbProxy";
            this.grbProxy.Size = new System.Drawing.Size(310, 139);
            this.grbProxy.TabIndex = 9;
            this.grbProxy.TabStop = false;
            this.grbProxy.Text = "Proxy";
            // 
            // lbProxyPass
            // 
            this.lbProxyPass.AutoSize = true;
            this.lbProxyPass.Location = new System.Drawing.Point(37, 66);
            this.lbProxyPass.Name = "lbProxyPass";
            this.lbProxyPass.Size = new System.Drawing.Size(64, 13);
            this.lbProxyPass.TabIndex = 13;
            this.lbProxyPass.Text = "Contraseña:";
            this.lbProxyPass.Visible = false;
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Location = new System.Drawing.Point(127, 41);
            this.txtProxyUser.MaxLength = 30;
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(147, 20);
            this.txtProxyUser.TabIndex = 12;
            this.txtProxyUser.Text = "usuarioproxy";
            // 
            // txtProxyPass
            // 
            this.txtProxyPass.Location = new System.Drawing.Point(127, 62);
            this.txtProxyPass.MaxLength = 30;
            this.txtProxyPass.Name = "txtProxyPass";
            this.txtProxyPass.Size = new System.Drawing.Size(147, 20);
            this.txtProxyPass.TabIndex = 14;
            this.txtProxyPass.UseSystemPasswordChar = true;
            // 
            // lbProxyUser
            // 
            this.lbProxyUser.AutoSize = true;
            this.lbProxyUser.Location = new System.Drawing.Point(37, 45);
            this.lbProxyUser.Name = "lbProxyUser";
            this.lbProxyUser.Size = new System.Drawing.Size(75, 13);
            this.lbProxyUser.TabIndex = 11;
            this.lbProxyUser.Text = "Usuario Proxy:";
            // 
            // ckbProxy
            // 
            this.ckbProxy.AutoSize = true;
            this.ckbProxy.Location = new System.Drawing.Point(64, 16);
            this.ckbProxy.Name = "ckbProxy";
            this.ckbProxy.Size = new System.Drawing.Size(182, 17);
            this.ckbProxy.TabIndex = 10;
            this.ckbProxy.Text = "Utilizar servidor proxy por defecto";
            this.ckbProxy.UseVisualStyleBackColor = true;
            this.ckbProxy.CheckedChanged += new System.EventHandler(this.ckbProxy_CheckedChanged);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(37, 108);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(41, 13);
            this.lbPort.TabIndex = 17;
            this.lbPort.Text = "Puerto:";
            // 
            // txtProxy
            // 
            this.txtProxy.Location = new System.Drawing.Point(127, 83);
            this.txtProxy.MaxLength = 100;
            this.txtProxy.Name = "txtProxy";
            this.txtProxy.Size = new System.Drawing.Size(147, 20);
            this.txtProxy.TabIndex = 16;
            this.txtProxy.Text = "203.0.113.38";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(127, 104);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(38, 20);
            this.txtPort.TabIndex = 18;
            this.txtPort.Text = "3128";
            // 
            // lbProxyURL
            // 
            this.lbProxyURL.AutoSize = true;
            this.lbProxyURL.Location = new System.Drawing.Point(37, 87);
            this.lbProxyURL.Name = "lbProxyURL";
            this.lbProxyURL.Size = new System.Drawing.Size(84, 13);
            this.lbProxyURL.TabIndex = 15;
            this.lbProxyURL.Text = "Dirección Proxy:";
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(36, 337);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(117, 25);
            this.btnConfig.TabIndex = 21;
            this.btnConfig.Text = "Configuración Inicial";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new System.Drawing.Size(383, 374);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnProxy);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.grbProxy);
            this.Controls.Add(this.lbTituloLogin);
            this.Controls.Add(this.grbLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulario de login";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.grbLogin.ResumeLayout(false);
            this.grbLogin.PerformLayout();
            this.grbProxy.ResumeLayout(false);
            this.grbProxy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
