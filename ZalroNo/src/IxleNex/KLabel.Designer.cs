namespace ZalroNo.IxleNex
{
    partial class KLabel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Name = "KLabel";
            this.Size = new System.Drawing.Size(154, 37);
            this.SizeChanged += new System.EventHandler(this.KLabel_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.KLabel_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
