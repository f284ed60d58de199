/*
 * A MenuStrip drawn by the professional renderer with colors from MenuStripColors, using white
 * text and neither auto-size nor docking. On every paint it stretches itself to its parent's
 * width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo.IxleNex
{
	/// <summary>
	/// Description of KMenuStrip.
	/// </summary>
	public class KMenuStrip : MenuStrip
	{
		private global::System.ComponentModel.IContainer components;
		public KMenuStrip()
		{
			InitializeComponent();
			this.RenderMode=System.Windows.Forms.ToolStripRenderMode.Professional;
			this.Renderer=new ToolStripProfessionalRenderer(new MenuStripColors());
			
			this.AutoSize=false;
			this.Dock=DockStyle.None;
			this.ForeColor=Color.White;
			

		}
		void KMenuStrip_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
			// Parent must be set at paint time. With a 300-pixel-wide parent, the strip becomes
			// 298 wide and sits at x = 1.
			this.Width=this.Parent.Width-2;
			this.Location=new Point(1,this.Location.Y);
		}
		
	    protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    private void InitializeComponent() {
	    	this.SuspendLayout();
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.KMenuStrip_Paint);
				this.ResumeLayout(false);
	    }
	}
}
