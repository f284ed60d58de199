namespace ZalroNo
{
    partial class RestartUnit
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.kButton1 = new ZalroNo.IxleNex.KButton();
            this.kButton2 = new ZalroNo.IxleNex.KButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // kButton1
            // 
            this.kButton1.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.kButton1.BackColor = System.Drawing.Color.White;
            this.kButton1.ButtonBorderColor = System.Drawing.Color.White;
            this.kButton1.ButtonEnabled = true;
            this.kButton1.ButtonText = "Restart now";
            this.kButton1.Location = new System.Drawing.Point(62, 90);
            this.kButton1.Name = "kButton1";
            this.kButton1.Size = new System.Drawing.Size(85, 24);
            this.kButton1.TabIndex = 19;
            this.kButton1.Click += new System.EventHandler(this.kButton1_Click);
            // 
            // kButton2
            // 
            this.kButton2.ActualColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.kButton2.BackColor = System.Drawing.Color.White;
            this.kButton2.ButtonBorderColor = System.Drawing.Color.White;
            this.kButton2.ButtonEnabled = true;
            this.kButton2.ButtonText = "Cancel";
            this.kButton2.Location = new System.Drawing.Point(182, 90);
            this.kButton2.Name = "kButton2";
            this.kButton2.Size = new System.Drawing.Size(76, 24);
            this.kButton2.TabIndex = 20;
            this.kButton2.Click += new System.EventHandler(this.kButton2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(59, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Do you want to restart the unit now?";
            // 
            // RestartUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 132);
            this.Controls.Add(this.kButton1);
            this.Controls.Add(this.kButton2);
            this.Controls.Add(this.label1);
            this.Name = "RestartUnit";
            this.Resizable = false;
            this.ShowBackImage = false;
            this.ShowInTaskbar = false;
            this.ShowMaximize = false;
            this.ShowMinimize = false;
            this.ShowTitleIcon = false;
            this.Text = "Restart Unit";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.kButton2, 0);
            this.Controls.SetChildIndex(this.kButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZalroNo.IxleNex.KButton kButton1;
        private ZalroNo.IxleNex.KButton kButton2;
        private System.Windows.Forms.Label label1;
    }
}
