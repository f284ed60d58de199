/*
 * A hand-painted tool strip button. OnPaint clears to light grey, fills a rounded rectangle in
 * ActualColor (or in the disabled color), then draws either the item's image at (4,4) or its text
 * centered in white bold 8-point Arial. The mouse handlers switch ActualColor among the style's
 * normal, hover and pressed colors and call Invalidate, so the change appears on the next paint
 * pass. The BackColor getter always returns the style's normal button color, whatever value the
 * setter stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZalroNo.IxleNex
{
	/// <summary>
	/// Description of KToolStripButton.
	/// </summary>
	public class KToolStripButton : global::System.Windows.Forms.ToolStripButton
	{
		Color backgroundColor=Color.FromArgb(255,234,234,234);
		Color actualColor=KStyle.K_STYE_BUTTON_NORMAL;
		private global::System.ComponentModel.IContainer components;

		public KToolStripButton()
		{
			InitializeComponent();
		}
		
		[Category("KButton"),Description("Change the actual color")]
		public Color ActualColor{
			get{
				return actualColor;
			}
			set{
				// Setting this does not invalidate by itself; the mouse handlers call Invalidate
				// after setting it.
				actualColor=value;
			}
		}
		public override Color BackColor{
			get{
				return KStyle.K_STYE_BUTTON_NORMAL;
			}
			set{
				base.BackColor=value;
			}
		}
		protected override void OnBackColorChanged(EventArgs e){
			base.OnBackColorChanged(e);
			this.Invalidate();
		}
		protected override void OnPaint(PaintEventArgs e)
		{	
			Graphics objG=e.Graphics;
			e.Graphics.Clear(backgroundColor);
			if(this.Enabled){
				GraphicsUtils.RoundRectangle(objG, this.ActualColor,0,0,this.Width,this.Height,4);
			}else{
				GraphicsUtils.RoundRectangle(objG, KStyle.K_STYE_BUTTON_DISABLE,0,0,this.Width,this.Height,4);			
			}
			if(this.DisplayStyle==ToolStripItemDisplayStyle.Image){
				// With the Image display style, Image must be non-null, and the text is not drawn
				// at all.
				objG.DrawImage(this.Image,new Point(4,4));
			}else{
				using (Font font = new Font("Arial", 8.0F, FontStyle.Bold, GraphicsUnit.Point)){
					// The text area starts at (2,2) but keeps the full width minus two, so
					// centered text lands about one pixel right of and below the true center.
					Rectangle textRect =new Rectangle(2,2,this.Width-2,this.Height-2);
					StringFormat format=new StringFormat();
					format.Alignment=StringAlignment.Center;
					format.LineAlignment=StringAlignment.Center;
					e.Graphics.DrawString (this.Text, font, Brushes.White,textRect,format);
					format.Dispose();
				}
			}
		}		
		
		void KToolStripButton_MouseEnter(object sender, System.EventArgs e)
		{
			ActualColor=KStyle.K_STYE_BUTTON_OVER;
			this.Invalidate();
		}
		void KToolStripButton_MouseLeave(object sender, System.EventArgs e)
		{
			ActualColor=KStyle.K_STYE_BUTTON_NORMAL;
			this.Invalidate();
		}
		void KToolStripButton_MouseHover(object sender, System.EventArgs e)
		{
			ActualColor=KStyle.K_STYE_BUTTON_OVER;
			this.Invalidate();
		}
		void KToolStripButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ActualColor=KStyle.K_STYE_BUTTON_PRESSED;
			this.Invalidate();
		}
		void KToolStripButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Release returns to the normal color, not the hover color; in this respect it differs
			// from KButton.
			ActualColor=KStyle.K_STYE_BUTTON_NORMAL;
			this.Invalidate();
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KToolStripButton_MouseDown);
			this.MouseEnter += new System.EventHandler(this.KToolStripButton_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.KToolStripButton_MouseLeave);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KToolStripButton_MouseUp);
			this.MouseHover += new System.EventHandler(this.KToolStripButton_MouseHover);
			this.components = new System.ComponentModel.Container();
		}
		
	}
}
