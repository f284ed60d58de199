namespace ZalroNo {
    partial class About {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.kButton1 = new ZalroNo.IxleNex.KButton();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // kButton1
            // 
            this.kButton1.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kButton1.BackColor = System.Drawing.Color.Transparent;
            this.kButton1.ButtonBorderColor = System.Drawing.Color.White;
            this.kButton1.ButtonEnabled = true;
            this.kButton1.ButtonText = "CLOSE";
            this.kButton1.Location = new System.Drawing.Point(273, 140);
            this.kButton1.Name = "kButton1";
            this.kButton1.Size = new System.Drawing.Size(76, 24);
            this.kButton1.TabIndex = 12;
            this.kButton1.Click += new System.EventHandler(this.kButton1_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = ZalroNo.Properties.Resources.logo_telvilor_gray;
            this.pbLogo.Location = new System.Drawing.Point(20, 50);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(64, 64);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(100, 50);
            this.lblName.Name = "lblName";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblVersion.Location = new System.Drawing.Point(102, 85);
            this.lblVersion.Name = "lblVersion";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDate.Location = new System.Drawing.Point(102, 105);
            this.lblDate.Name = "lblDate";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 175);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.kButton1);
            this.Name = "About";
            this.ShowTitleIcon = false;
            this.Controls.SetChildIndex(this.pbLogo, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblVersion, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.kButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalroNo.IxleNex.KButton kButton1;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDate;
    }
}
