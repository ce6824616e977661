/*
 * Shows the outcome of sending interventions as a child dialog of its owner form. On Load it cuts
 * all its data from the owner: it appends the owner's i0 and i1 values to the two label texts and
 * copies each entry of sb0 and sb1 into the upper and lower list views. On closing it drops its
 * name from the shared open-forms list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms; //encoding="ISO-8859-1"

namespace WELRERIA.Forms
{
	/// <summary>
	/// Summary description for FrmResult.
	/// </summary>
	public class FrmResult : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.ListView lvRegistradas;
		private System.Windows.Forms.Label lblRegistradas;
		private System.Windows.Forms.Label lblNoRegistradas;
		private System.Windows.Forms.Label ILlbIntervLocales;
		private System.Windows.Forms.ListView lvNoRegistradas;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAceptar = new System.Windows.Forms.Button();
			this.lvRegistradas = new System.Windows.Forms.ListView();
			this.lblRegistradas = new System.Windows.Forms.Label();
			this.lblNoRegistradas = new System.Windows.Forms.Label();
			this.ILlbIntervLocales = new System.Windows.Forms.Label();
			this.lvNoRegistradas = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// btnAceptar
			// 
			this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAceptar.Location = new System.Drawing.Point(317, 443);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(75, 23);
			this.btnAceptar.TabIndex = 2;
			this.btnAceptar.Text = "Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			// 
			// lvRegistradas
			// 
			this.lvRegistradas.Location = new System.Drawing.Point(285, 73);
			this.lvRegistradas.Name = "lvRegistradas";
			this.lvRegistradas.Size = new System.Drawing.Size(139, 164);
			this.lvRegistradas.TabIndex = 1;
			this.lvRegistradas.UseCompatibleStateImageBehavior = false;
			this.lvRegistradas.View = System.Windows.Forms.View.List;
			// 
			// lblRegistradas
			// 
			this.lblRegistradas.AutoSize = true;
			this.lblRegistradas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegistradas.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRegistradas.Location = new System.Drawing.Point(221, 46);
			this.lblRegistradas.Name = "lblRegistradas";
			this.lblRegistradas.Size = new System.Drawing.Size(266, 16);
			this.lblRegistradas.TabIndex = 3;
			this.lblRegistradas.Text = "Intervenciones registradas con éxito: ";
			// 
			// lblNoRegistradas
			// 
			this.lblNoRegistradas.AutoSize = true;
			this.lblNoRegistradas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNoRegistradas.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblNoRegistradas.Location = new System.Drawing.Point(244, 245);
			this.lblNoRegistradas.Name = "lblNoRegistradas";
			this.lblNoRegistradas.Size = new System.Drawing.Size(221, 16);
			this.lblNoRegistradas.TabIndex = 4;
			this.lblNoRegistradas.Text = "Intervenciones no registradas: ";
			// 
			// ILlbIntervLocales
			// 
			this.ILlbIntervLocales.AutoSize = true;
			this.ILlbIntervLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ILlbIntervLocales.Location = new System.Drawing.Point(196, 18);
			this.ILlbIntervLocales.Name = "ILlbIntervLocales";
			this.ILlbIntervLocales.Size = new System.Drawing.Size(317, 20);
			this.ILlbIntervLocales.TabIndex = 31;
			this.ILlbIntervLocales.Text = "Resultado del Envío de Intervenciones";
			// 
			// lvNoRegistradas
			// 
			this.lvNoRegistradas.Location = new System.Drawing.Point(22, 273);
			this.lvNoRegistradas.Name = "lvNoRegistradas";
			this.lvNoRegistradas.Size = new System.Drawing.Size(664, 164);
			this.lvNoRegistradas.TabIndex = 32;
			this.lvNoRegistradas.UseCompatibleStateImageBehavior = false;
			this.lvNoRegistradas.View = System.Windows.Forms.View.List;
			// 
			// FrmResult
			// 
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAceptar;
			this.ClientSize = new System.Drawing.Size(709, 478);
			this.Controls.Add(this.lvNoRegistradas);
			this.Controls.Add(this.ILlbIntervLocales);
			this.Controls.Add(this.lblNoRegistradas);
			this.Controls.Add(this.lblRegistradas);
			this.Controls.Add(this.lvRegistradas);
			this.Controls.Add(this.btnAceptar);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmResult";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Información de Envío de Intervenciones";
			this.Load += new System.EventHandler(this.FrmResult_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmResult_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		public FrmResult()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();	
		}

		private void FrmResult_Load(object sender, System.EventArgs e)
		{
			// CurrentConnectedName needs a current ticket. For a destination "C=xx,
			// O=organizacion, OU=unidad, CN=wsaa" it keeps the text after "OU=" up to the last
			// comma, giving "unidad".
			this.Text = this.Text + " [" + Utilities.Session.CurrentConnectedName() + "]";
			// The owner must be set and must be a FrmEnviarIntervLocales. Another owner type
			// throws on the cast. A null owner throws on the next line.
			FrmEnviarIntervLocales papa = (FrmEnviarIntervLocales)this.Owner;
			
			this.lblRegistradas.Text += papa.i0;
			this.lblNoRegistradas.Text += papa.i1;

			castItems(papa);

		}

		private void castItems(FrmEnviarIntervLocales o)
		{
			// Each element is cast to string, so a non-string element throws InvalidCastException.
			for(int i=0; i < (o.sb0.ToArray()).Length ; i++)
			{
				System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem((string)o.sb0[i]);
				this.lvRegistradas.Items.Add(li);
			}

			for(int i=0; i < (o.sb1.ToArray()).Length ; i++)
			{
				System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem((string)o.sb1[i]);
				this.lvNoRegistradas.Items.Add(li);
			}
		}

		private void FrmResult_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// The catch swallows any error, so closing is never blocked by this step.
				WELRERIA.Utilities.Session.OpenedForms.Remove(this.Name);
			}
			catch{}
		}
	}
}
