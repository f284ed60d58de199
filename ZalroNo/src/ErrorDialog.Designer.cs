namespace ZalroNo {
    partial class ErrorDialog {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.lb_message = new System.Windows.Forms.Label();
            this.kButton1 = new ZalroNo.IxleNex.KButton();
            this.pb_icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_message
            // 
            this.lb_message.AutoSize = true;
            this.lb_message.BackColor = System.Drawing.Color.Transparent;
            this.lb_message.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lb_message.Location = new System.Drawing.Point(75, 49);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(149, 16);
            this.lb_message.TabIndex = 15;
            this.lb_message.Text = "An error was happend";
            // 
            // kButton1
            // 
            this.kButton1.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.kButton1.BackColor = System.Drawing.Color.Transparent;
            this.kButton1.ButtonBorderColor = System.Drawing.Color.White;
            this.kButton1.ButtonEnabled = true;
            this.kButton1.ButtonText = "CLOSE";
            this.kButton1.Location = new System.Drawing.Point(260, 83);
            this.kButton1.Name = "kButton1";
            this.kButton1.Size = new System.Drawing.Size(76, 24);
            this.kButton1.TabIndex = 14;
            this.kButton1.Click += new System.EventHandler(this.kButton1_Click);
            // 
            // pb_icon
            // 
            this.pb_icon.BackColor = System.Drawing.Color.Transparent;
            this.pb_icon.Image = global::ZalroNo.Properties.Resources.Error_32x32;
            this.pb_icon.Location = new System.Drawing.Point(28, 49);
            this.pb_icon.Name = "pb_icon";
            this.pb_icon.Size = new System.Drawing.Size(32, 32);
            this.pb_icon.TabIndex = 16;
            this.pb_icon.TabStop = false;
            // 
            // ErrorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 121);
            this.Controls.Add(this.pb_icon);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.kButton1);
            this.Name = "ErrorDialog";
            this.Resizable = false;
            this.ShowBackImage = false;
            this.ShowInTaskbar = false;
            this.ShowMaximize = false;
            this.ShowMinimize = false;
            this.ShowTitleIcon = false;
            this.Text = "Error";
            this.Controls.SetChildIndex(this.kButton1, 0);
            this.Controls.SetChildIndex(this.lb_message, 0);
            this.Controls.SetChildIndex(this.pb_icon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pb_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_message;
        private ZalroNo.IxleNex.KButton kButton1;
        private System.Windows.Forms.PictureBox pb_icon;

    }
}
