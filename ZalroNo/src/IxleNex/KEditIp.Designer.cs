namespace ZalroNo.IxleNex
{
  partial class KEditIp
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
      this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
      this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
      this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
      this.SuspendLayout();
      // 
      // maskedTextBox1
      // 
      this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.maskedTextBox1.Culture = new System.Globalization.CultureInfo("en-US");
      this.maskedTextBox1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.maskedTextBox1.Location = new System.Drawing.Point(5, 6);
      this.maskedTextBox1.Mask = "000";
      this.maskedTextBox1.Name = "maskedTextBox1";
      this.maskedTextBox1.PromptChar = ' ';
      this.maskedTextBox1.Size = new System.Drawing.Size(20, 13);
      this.maskedTextBox1.TabIndex = 0;
      this.maskedTextBox1.ValidatingType = typeof(int);
      this.maskedTextBox1.Enter += new System.EventHandler(this.maskedTextBox2_Enter);
      this.maskedTextBox1.Leave += new System.EventHandler(this.textBox1_Leave);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(26, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(10, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = ".";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(58, 6);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(10, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = ".";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(91, 6);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(10, 13);
      this.label3.TabIndex = 6;
      this.label3.Text = ".";
      // 
      // maskedTextBox2
      // 
      this.maskedTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.maskedTextBox2.Culture = new System.Globalization.CultureInfo("en-US");
      this.maskedTextBox2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.maskedTextBox2.Location = new System.Drawing.Point(37, 6);
      this.maskedTextBox2.Mask = "000";
      this.maskedTextBox2.Name = "maskedTextBox2";
      this.maskedTextBox2.PromptChar = ' ';
      this.maskedTextBox2.Size = new System.Drawing.Size(20, 13);
      this.maskedTextBox2.TabIndex = 7;
      this.maskedTextBox2.ValidatingType = typeof(int);
      this.maskedTextBox2.Enter += new System.EventHandler(this.maskedTextBox2_Enter);
      this.maskedTextBox2.Leave += new System.EventHandler(this.textBox1_Leave);
      // 
      // maskedTextBox3
      // 
      this.maskedTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.maskedTextBox3.Culture = new System.Globalization.CultureInfo("en-US");
      this.maskedTextBox3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.maskedTextBox3.Location = new System.Drawing.Point(70, 6);
      this.maskedTextBox3.Mask = "000";
      this.maskedTextBox3.Name = "maskedTextBox3";
      this.maskedTextBox3.PromptChar = ' ';
      this.maskedTextBox3.Size = new System.Drawing.Size(20, 13);
      this.maskedTextBox3.TabIndex = 8;
      this.maskedTextBox3.ValidatingType = typeof(int);
      this.maskedTextBox3.Enter += new System.EventHandler(this.maskedTextBox2_Enter);
      this.maskedTextBox3.Leave += new System.EventHandler(this.textBox1_Leave);
      // 
      // maskedTextBox4
      // 
      this.maskedTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.maskedTextBox4.Culture = new System.Globalization.CultureInfo("en-US");
      this.maskedTextBox4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.maskedTextBox4.Location = new System.Drawing.Point(102, 6);
      this.maskedTextBox4.Mask = "000";
      this.maskedTextBox4.Name = "maskedTextBox4";
      this.maskedTextBox4.PromptChar = ' ';
      this.maskedTextBox4.Size = new System.Drawing.Size(20, 13);
      this.maskedTextBox4.TabIndex = 9;
      this.maskedTextBox4.ValidatingType = typeof(int);
      this.maskedTextBox4.Enter += new System.EventHandler(this.maskedTextBox2_Enter);
      this.maskedTextBox4.Leave += new System.EventHandler(this.textBox1_Leave);
      // 
      // KEditIp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.maskedTextBox4);
      this.Controls.Add(this.maskedTextBox3);
      this.Controls.Add(this.maskedTextBox2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.maskedTextBox1);
      this.Name = "KEditIp";
      this.Size = new System.Drawing.Size(128, 25);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.MaskedTextBox maskedTextBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.MaskedTextBox maskedTextBox2;
    private System.Windows.Forms.MaskedTextBox maskedTextBox3;
    private System.Windows.Forms.MaskedTextBox maskedTextBox4;
  }
}
