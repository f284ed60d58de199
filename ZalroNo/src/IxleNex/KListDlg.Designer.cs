namespace ZalroNo.IxleNex
{
    partial class KListDlg
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        #region Component Designer generated code

        private System.Windows.Forms.ListBox lbItems;
        private KButton okButton;
        private KButton cancelButton;
        private System.Windows.Forms.Label lblList;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbItems = new System.Windows.Forms.ListBox();
            this.okButton = new KButton();
            this.cancelButton = new KButton();
            this.lblList = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbItems
            // 
            this.lbItems.BackColor = System.Drawing.Color.White;
            this.lbItems.FormattingEnabled = true;
            this.lbItems.Location = new System.Drawing.Point(30, 71);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(206, 134);
            this.lbItems.TabIndex = 12;
            // 
            // okButton
            // 
            this.okButton.ActualColor = System.Drawing.Color.FromArgb(134, 134, 135);
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.ButtonBorderColor = System.Drawing.Color.White;
            this.okButton.ButtonEnabled = true;
            this.okButton.ButtonText = "OK";
            this.okButton.Location = new System.Drawing.Point(108, 213);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 26);
            this.okButton.TabIndex = 13;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.ActualColor = System.Drawing.Color.FromArgb(134, 134, 135);
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.ButtonBorderColor = System.Drawing.Color.White;
            this.cancelButton.ButtonEnabled = true;
            this.cancelButton.ButtonText = "Cancel";
            this.cancelButton.Location = new System.Drawing.Point(199, 214);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 26);
            this.cancelButton.TabIndex = 14;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.BackColor = System.Drawing.Color.White;
            this.lblList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblList.Location = new System.Drawing.Point(27, 44);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(45, 16);
            this.lblList.TabIndex = 15;
            this.lblList.Text = "label1";
            // 
            // KListDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 250);
            this.Controls.Add(this.lblList);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.lbItems);
            this.Name = "KListDlg";
            this.Text = "KListDlg";
            this.Load += new System.EventHandler(this.KListDlg_Load);
            this.Controls.SetChildIndex(this.lbItems, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.lblList, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
