namespace ZalroNo.IxleNex
{
  partial class KPushLabel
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
      // KPushLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "KPushLabel";
      this.Size = new System.Drawing.Size(250, 40);
      this.SizeChanged += new System.EventHandler(this.KInputControl_SizeChanged);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.KInputControl_Paint);
      this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.KPushLabel_MouseClick);
      this.MouseEnter += new System.EventHandler(this.KInputControl_MouseEnter);
      this.MouseLeave += new System.EventHandler(this.KInputControl_MouseLeave);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
