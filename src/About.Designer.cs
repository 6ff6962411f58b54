namespace Lormenix.iGrid {
	partial class About {
		
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		
		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Label labelRegistration;
		private System.Windows.Forms.Button buttonOK;
		
		private void InitializeComponent() {
			this.labelProduct = new System.Windows.Forms.Label();
			this.labelRegistration = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.AutoSize = true;
			this.labelProduct.Location = new System.Drawing.Point(12, 15);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size(60, 13);
			this.labelProduct.TabIndex = 0;
			this.labelProduct.Text = "iGrid";
			// 
			// labelRegistration
			// 
			this.labelRegistration.AutoSize = true;
			this.labelRegistration.Location = new System.Drawing.Point(12, 40);
			this.labelRegistration.Name = "labelRegistration";
			this.labelRegistration.Size = new System.Drawing.Size(60, 13);
			this.labelRegistration.TabIndex = 1;
			this.labelRegistration.Text = "Registration";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(197, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(284, 105);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.labelRegistration);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About iGrid";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
