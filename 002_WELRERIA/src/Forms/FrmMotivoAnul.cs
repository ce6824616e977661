/*
 * A modal dialog that hands the typed reason to its owner and closes with OK, or closes with
 * Cancel from the other button.
 */
using System;
using System.Windows.Forms;

namespace WELRERIA.Forms
{
	/// <summary>
	/// Asks for the reason of a cancellation; Aceptar hands it to the owner FrmSelIntervenciones.
	/// </summary>
	public class FrmMotivoAnul : Form
	{
		private Label lblMotivo;
		private TextBox txtBMotivo;
		private Button btnAceptar;
		private Button btnCancelar;

		public FrmMotivoAnul()
		{
			InitializeComponent();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			((FrmSelIntervenciones)Owner).MotivoAnulacion = txtBMotivo.Text;
			DialogResult = DialogResult.OK;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMotivo = new System.Windows.Forms.Label();
			this.txtBMotivo = new System.Windows.Forms.TextBox();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMotivo
			// 
			this.lblMotivo.AutoSize = true;
			this.lblMotivo.Location = new System.Drawing.Point(12, 15);
			this.lblMotivo.Name = "lblMotivo";
			this.lblMotivo.Size = new System.Drawing.Size(118, 13);
			this.lblMotivo.TabIndex = 0;
			this.lblMotivo.Text = "Motivo de la Anulación:";
			// 
			// txtBMotivo
			// 
			this.txtBMotivo.Location = new System.Drawing.Point(15, 34);
			this.txtBMotivo.Name = "txtBMotivo";
			this.txtBMotivo.Size = new System.Drawing.Size(360, 20);
			this.txtBMotivo.TabIndex = 1;
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(209, 68);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(83, 23);
			this.btnAceptar.TabIndex = 2;
			this.btnAceptar.Text = "Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(292, 68);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(83, 23);
			this.btnCancelar.TabIndex = 3;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// FrmMotivoAnul
			// 
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(390, 103);
			this.Controls.Add(this.lblMotivo);
			this.Controls.Add(this.txtBMotivo);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMotivoAnul";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Anulación de Intervenciones";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
