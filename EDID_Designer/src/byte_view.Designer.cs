namespace EDID_Designer
{
    partial class byte_view
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbNextExt;
        private System.Windows.Forms.ToolStripButton tbPrevBlock;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(byte_view));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbNextExt = new System.Windows.Forms.ToolStripButton();
            this.tbPrevBlock = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(29, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView1.Size = new System.Drawing.Size(465, 184);
            this.dataGridView1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbPrevBlock,
            this.tbNextExt});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(532, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbNextExt
            // 
            this.tbNextExt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNextExt.Image = ((System.Drawing.Image)(resources.GetObject("tbNextExt.Image")));
            this.tbNextExt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNextExt.Name = "tbNextExt";
            this.tbNextExt.Size = new System.Drawing.Size(23, 22);
            this.tbNextExt.Text = "toolStripButton1";
            this.tbNextExt.ToolTipText = "Next Block";
            this.tbNextExt.Click += new System.EventHandler(this.tbNextExt_Click);
            // 
            // tbPrevBlock
            // 
            this.tbPrevBlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPrevBlock.Image = ((System.Drawing.Image)(resources.GetObject("tbPrevBlock.Image")));
            this.tbPrevBlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrevBlock.Name = "tbPrevBlock";
            this.tbPrevBlock.Size = new System.Drawing.Size(23, 22);
            this.tbPrevBlock.Text = "toolStripButton1";
            this.tbPrevBlock.ToolTipText = "Prev Block";
            this.tbPrevBlock.Click += new System.EventHandler(this.tbPrevBlock_Click);
            // 
            // byte_view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 255);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "byte_view";
            this.Text = "Byte Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
