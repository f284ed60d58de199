/*
 * A flat owner-drawn button. OnPaint clears to the border color, draws a shadow rounded rectangle
 * offset by one pixel, then draws the face in actualColor (or in the disabled color) with centered
 * white bold text. The mouse handlers switch actualColor among the style's normal, hover and
 * pressed colors and repaint at once. The property setters store their value and call
 * refreshButton, which moves to the UI thread when needed. Clicks reach the owner through the
 * ordinary Click event, which is how ConfirmDialog uses it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZalroNo.IxleNex
{
	public class KButton : UserControl
	{
		private global::System.ComponentModel.IContainer components;
		delegate void refreshButtonDelegate();
		
		
		#region Properties
		
		[Category("KButton"),Description("Change the actual color")]
		public Color ActualColor{
			get{
				return actualColor;
			}
			set{
				actualColor=value;
				refreshButton();
			}
		}
		[Category("KButton"),Description("Enable or disable the button")]
		public bool ButtonEnabled{
			get{
				return buttonEnabled;		
			}
			set{
				// Disabling the base control stops it from taking mouse input, while buttonEnabled
				// makes OnPaint choose the disabled face color.
				this.Enabled=value;
				buttonEnabled=value;
				refreshButton();
			}
		}
		[Category("KButton"),Description("Set the text of the button")]
		public override string Text{
			get{
				return buttonText;
			}
			set{
				this.buttonText=value;
				refreshButton();
			}
		}	
		[Category("KButton"),Description("Set the text of the button")]
		public string ButtonText{
			get{
				return this.Text;
			}
			set{
				// This goes through the Text setter, which already repaints, so one change
				// triggers two refreshes.
				Text=value;
				refreshButton();
			}		
		}
		
		[Category("KButton"),Description("Set the border color button")]
		public Color ButtonBorderColor{
			get{
				return buttonBorderColor;
			}
			set{
				buttonBorderColor=value;
				refreshButton();
			}
		}
		
		#endregion
		
		#region Attributes
		Color actualColor=KStyle.K_STYE_BUTTON_NORMAL;
		string buttonText="BUTTON";
		Color buttonBorderColor=Color.White;
		bool buttonEnabled=true;
		#endregion
		
		
		
		#region Metodos
		
		/// <summary>
		/// Callable from any thread. Off the UI thread it queues itself with BeginInvoke and
		/// returns at once, so the repaint happens later on the UI thread.
		/// </summary>
		public void refreshButton(){
			if(this.InvokeRequired){
                this.BeginInvoke(new refreshButtonDelegate(refreshButton));
                return;
            }else{
            	this.Refresh();
            }
		}
		

		public KButton()
		{
			InitializeComponent();			 
			actualColor=KStyle.K_STYE_BUTTON_NORMAL;
			// Replaces the Transparent back color that InitializeComponent set with the border
			// color.
			this.BackColor=buttonBorderColor;
		}
		
		protected override void OnPaintBackground(PaintEventArgs e){
			//Handle our background painting in our paint method.
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{	
			Graphics objG=e.Graphics;
			e.Graphics.Clear(buttonBorderColor);
			// The shadow spans from (1,1) to the full size, and the face spans from (0,0) to two
			// pixels short of it, so the shadow shows along the right and bottom edges. At the
			// default 76x24 size the face is 74x22.
			GraphicsUtils.RoundRectangle(objG, KStyle.K_STYLE_BUTTON_SHADOW,1,1,this.Width-1,this.Height-1,5);
			if(buttonEnabled){
				GraphicsUtils.RoundRectangle(objG, this.actualColor,0,0,this.Width-2,this.Height-2,5);
			}else{
				GraphicsUtils.RoundRectangle(objG, KStyle.K_STYE_BUTTON_DISABLE,0,0,this.Width-2,this.Height-2,5);			
			}
			using (Font font = new Font("Arial", 9.0F, FontStyle.Bold, GraphicsUnit.Point)){
				Rectangle textRect =new Rectangle(0,0,this.Width-2,this.Height-2);
				StringFormat format=new StringFormat();
				format.Alignment=StringAlignment.Center;
				format.LineAlignment=StringAlignment.Center;
				e.Graphics.DrawString (this.buttonText, font, Brushes.White,textRect,format);
				format.Dispose();
			}
		}
		#endregion

		
		void KButton_MouseEnter(object sender, System.EventArgs e)
		{
			actualColor=KStyle.K_STYE_BUTTON_OVER;
			this.Refresh();
		}
		void KButton_MouseLeave(object sender, System.EventArgs e)
		{
			actualColor=KStyle.K_STYE_BUTTON_NORMAL;
			this.Refresh();
		}
		void KButton_MouseDown(object sender, MouseEventArgs e)
		{
			actualColor=KStyle.K_STYE_BUTTON_PRESSED;
			this.Refresh();
		}
		void KButton_MouseUp(object sender, MouseEventArgs e)
		{
			// Release goes back to the hover color because the pointer is still over the button;
			// MouseLeave is what restores the normal color.
			actualColor=KStyle.K_STYE_BUTTON_OVER;
			this.Refresh();
		}
		void KButton_Leave(object sender, System.EventArgs e)
		{
			actualColor=KStyle.K_STYE_BUTTON_NORMAL;
			this.Refresh();
		}
		void KButton_Load(object sender, System.EventArgs e)
		{
			actualColor=KStyle.K_STYE_BUTTON_NORMAL;
			this.Refresh();
		}
	    protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    private void InitializeComponent() {
			this.SuspendLayout();
			//
			// KButton
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.Transparent;
			this.Name = "KButton";
			this.Size = new global::System.Drawing.Size(76, 24);
			this.Load += new global::System.EventHandler(this.KButton_Load);
			this.Leave += new global::System.EventHandler(this.KButton_Leave);
			this.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.KButton_MouseDown);
			this.MouseEnter += new global::System.EventHandler(this.KButton_MouseEnter);
			this.MouseLeave += new global::System.EventHandler(this.KButton_MouseLeave);
			this.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.KButton_MouseUp);
			this.ResumeLayout(false);

		}
	}
}
