namespace WELRERIA.Forms
{
    partial class FrmMenuPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cargarIntervTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intervLocalesTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarIntervTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.usuarioTSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cargarIntervTSMItem,
            this.intervLocalesTSMItem,
            this.consultarIntervTSMItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // cargarIntervTSMItem
            // 
            this.cargarIntervTSMItem.Name = "cargarIntervTSMItem";
            this.cargarIntervTSMItem.Text = "&Cargar Intervención";
            this.cargarIntervTSMItem.Click += new System.EventHandler(this.cargarIntervTSMItem_Click);
            // 
            // intervLocalesTSMItem
            // 
            this.intervLocalesTSMItem.Name = "intervLocalesTSMItem";
            this.intervLocalesTSMItem.Text = "&Intervenciones Locales";
            this.intervLocalesTSMItem.Click += new System.EventHandler(this.intervLocalesTSMItem_Click);
            // 
            // consultarIntervTSMItem
            // 
            this.consultarIntervTSMItem.Name = "consultarIntervTSMItem";
            this.consultarIntervTSMItem.Text = "C&onsultar Intervenciones";
            this.consultarIntervTSMItem.Click += new System.EventHandler(this.consultarIntervTSMItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usuarioTSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // usuarioTSSLabel
            // 
            this.usuarioTSSLabel.Name = "usuarioTSSLabel";
            // 
            // FrmMenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMenuPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menú Principal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMenuPrincipal_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMenuPrincipal_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cargarIntervTSMItem;
        private System.Windows.Forms.ToolStripMenuItem intervLocalesTSMItem;
        private System.Windows.Forms.ToolStripMenuItem consultarIntervTSMItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel usuarioTSSLabel;
    }
}
