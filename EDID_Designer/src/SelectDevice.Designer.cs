namespace EDID_Designer
{
    partial class SelectDevice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rbVA2;
        private System.Windows.Forms.RadioButton rbP3000;
        private ZalroNo.IxleNex.KButton okButton;
        private ZalroNo.IxleNex.KButton cancelButton;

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
            this.rbVA2 = new System.Windows.Forms.RadioButton();
            this.rbP3000 = new System.Windows.Forms.RadioButton();
            this.okButton = new ZalroNo.IxleNex.KButton();
            this.cancelButton = new ZalroNo.IxleNex.KButton();
            this.SuspendLayout();
            // 
            // rbVA2
            // 
            this.rbVA2.AutoSize = true;
            this.rbVA2.BackColor = System.Drawing.Color.Transparent;
            this.rbVA2.Location = new System.Drawing.Point(30, 50);
            this.rbVA2.Name = "rbVA2";
            this.rbVA2.TabIndex = 1;
            this.rbVA2.Text = "VA2 (USB)";
            // 
            // rbP3000
            // 
            this.rbP3000.AutoSize = true;
            this.rbP3000.BackColor = System.Drawing.Color.Transparent;
            this.rbP3000.Location = new System.Drawing.Point(30, 75);
            this.rbP3000.Name = "rbP3000";
            this.rbP3000.TabIndex = 2;
            this.rbP3000.Text = "P3000";
            // 
            // okButton
            // 
            this.okButton.ActualColor = System.Drawing.Color.FromArgb(134, 134, 135);
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.ButtonBorderColor = System.Drawing.Color.White;
            this.okButton.ButtonEnabled = true;
            this.okButton.ButtonText = "OK";
            this.okButton.Location = new System.Drawing.Point(60, 110);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 26);
            this.okButton.TabIndex = 3;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.ActualColor = System.Drawing.Color.FromArgb(134, 134, 135);
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.ButtonBorderColor = System.Drawing.Color.White;
            this.cancelButton.ButtonEnabled = true;
            this.cancelButton.ButtonText = "Cancel";
            this.cancelButton.Location = new System.Drawing.Point(151, 110);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 26);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // SelectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 148);
            this.Controls.Add(this.rbVA2);
            this.Controls.Add(this.rbP3000);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "SelectDevice";
            this.ShowTitleIcon = false;
            this.Text = "Select Device";
            this.Controls.SetChildIndex(this.rbVA2, 0);
            this.Controls.SetChildIndex(this.rbP3000, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
