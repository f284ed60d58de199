namespace ZalroNo {
    partial class MessageDialog {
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
            this.kButton1 = new ZalroNo.IxleNex.KButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // kButton1
            // 
            this.kButton1.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.kButton1.BackColor = System.Drawing.Color.Transparent;
            this.kButton1.ButtonBorderColor = System.Drawing.Color.White;
            this.kButton1.ButtonEnabled = true;
            this.kButton1.ButtonText = "CLOSE";
            this.kButton1.Location = new System.Drawing.Point(213, 73);
            this.kButton1.Name = "kButton1";
            this.kButton1.Size = new System.Drawing.Size(76, 24);
            this.kButton1.TabIndex = 12;
            this.kButton1.Click += new System.EventHandler(this.kButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Text";
            // 
            // MessageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kButton1);
            this.Name = "MessageDialog";
            this.ShowTitleIcon = false;
            this.Text = "MessageDialog";
            this.Controls.SetChildIndex(this.kButton1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalroNo.IxleNex.KButton kButton1;
        private System.Windows.Forms.Label label1;
    }
}
