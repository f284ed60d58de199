namespace ZalroNo.IxleNex
{
    partial class KVerticalVolumeControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private int level = 0;
        public int min = 0;
        public int max = 63;
        
        private bool _mousedown=false;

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
            this.SuspendLayout();
            // 
            // KVerticalVolumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KVerticalVolumeControl";
            this.Size = new System.Drawing.Size(16, 150);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.KVerticalVolumeControl_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KVerticalVolumeControl_MouseDown);
            this.MouseLeave += new System.EventHandler(this.KVerticalVolumeControl_MouseLeave);            
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KVerticalVolumeControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KVerticalVolumeControl_MouseUp);
            this.ResumeLayout(false);

        }

        public int Level { get { return level; } set { level = value; this.Refresh(); } }

        #endregion

        #endregion

        #region Events
        public delegate void levelChangeHandler(int level);

        public event levelChangeHandler levelChange;

        public delegate void levelSetHandler(int level);

        public event levelSetHandler levelSet;
        #endregion
    }
}
