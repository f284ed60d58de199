/*
 * A selectable tile drawn through a back buffer. createBuffer picks the face and text colors from
 * the hover and selected flags, then paints a two-tone rounded outline, the filled face and every
 * added label into a bitmap. Refresh then makes the Paint handler copy that bitmap to the screen.
 * Labels are LineText entries that all draw into the same inner rectangle, so only their
 * alignments place them. Setting Selected, adding a label, mouse enter or leave, and resizing each
 * rebuild the buffer. Left and right clicks are reported through two separate events that pass
 * only the sender.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalroNo.IxleNex
{
	/// <summary>
	/// Description of KToggle.
	/// </summary>
	public class KToggle : UserControl
	{
		PictureBox pictureBox1;
		ArrayList textList;
		System.Drawing.Bitmap _backBuffer;
		private bool _mouseOver;
		private global::System.ComponentModel.IContainer components;
		
		[Category("KToggle"),Description("Set Selected")]
		private bool selected;
		public bool Selected{
			get{
				return selected;
			}
			set{
				this.selected=value;
				// Rebuilds immediately so the new state shows without waiting for a mouse event.
				createBuffer();
			}			
		}
		
		[Category("KToggle"),Description("Show Image")]
		public bool ShowImage{
			get{
				return pictureBox1.Visible;
			}
			set{
				pictureBox1.Visible=value;
			}
		}
		[Category("KToggle"),Description("Set Icon Bitmap")]
		public Bitmap IconBitmap{
			get{
				return (Bitmap)pictureBox1.Image;
			}
			set{
				this.pictureBox1.Image=value;
				if(value!=null){
					// The picture box takes the bitmap's own size. A null value clears the image
					// but keeps the previous size.
					pictureBox1.Size=new Size(value.Width,value.Height);
				}
			}
		}
		
		[Category("KToggle"),Description("Set Icon Position")]
		public Point IconPosition{
			get{
				return this.pictureBox1.Location;
			}
			set{
				this.pictureBox1.Location=value;	
			}
		}
		
		public delegate void selectedClickHandler(object sender);
		public delegate void selectedRightClickHandler(object sender);
		
		Color InputBackColor=Color.White;
		Color TextColor=Color.Black;
		public KToggle ()
		{
			InitializeComponent();
			// textList must exist before createBuffer, because createBuffer loops over it.
			textList=new ArrayList();
			createBuffer();
		}
		
		public void addLabel(string text, StringAlignment horizontalAlignment, StringAlignment verticalAlignment,bool isBold){
			// Each added label causes every label to be redrawn into the buffer.
			textList.Add(new LineText(text,horizontalAlignment,verticalAlignment,isBold));
			createBuffer();
		}
		
		#region Buffer
		protected override void OnPaintBackground(PaintEventArgs pevent){
			//Handle our background painting in our paint method.
		}
		void KToggle_Paint(object sender, PaintEventArgs e)
		{
			// Skips drawing while no buffer exists. The bitmap is copied at 1:1 scale from the
			// top-left corner.
			if (_backBuffer != null) e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);

		}
		public  void createBuffer(){
			
			refreshStatus();
			// At least 1 x 1, since a zero width or height makes the Bitmap constructor throw.
			if (_backBuffer == null) _backBuffer = new System.Drawing.Bitmap(Math.Max(1, Width), Math.Max(1, Height));
			// The buffer is reused across calls and replaced only by SizeChanged, so its size
			// matches the control as of the last resize.
			Graphics objG = Graphics.FromImage(_backBuffer);
			objG.Clear(Color.White);
			// Three nested rounded rectangles: the outline at full size, the line inset by one
			// pixel, and the face inset by two. For the default 272x36 control, WIDTH is 270 and
			// the face is 268x32 at (2,2).
			int WIDTH =this.Width-2;
			int HEIGHT=this.Height-2;
			GraphicsUtils.RoundRectangle(objG,KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE,0,0,WIDTH+2,HEIGHT+2,5);
			GraphicsUtils.RoundRectangle(objG,KStyle.K_STYLE_BUTTON_SHADOW_LINE,1,1,WIDTH,HEIGHT,5);
			
			GraphicsUtils.RoundRectangle(objG,InputBackColor,2,2,WIDTH-2, HEIGHT-2,5);
			// The icon's background matches the face so the picture box blends into it.
			pictureBox1.BackColor=InputBackColor;		
			Rectangle textRect =new Rectangle(2,2,WIDTH-2,HEIGHT-2);
			
			Brush textBrush = new SolidBrush(TextColor);
			// All labels share textRect, so only each label's StringFormat alignment keeps them
			// apart.
			for(int i = 0; i < textList.Count; i++){
				// For better component (Doulbe Buffered)
				objG.DrawString(getLineText(i).text, getLineText(i).font, textBrush, textRect, getLineText(i).format);
			}
			textBrush.Dispose();
			objG.Dispose();
			// Refresh repaints synchronously, so the new buffer is on screen before createBuffer
			// returns.
			this.Refresh();
			
		}
		
		
		/// <summary>
		/// Returns null when the index is at or past Count; for example, index 2 with two labels
		/// gives null.
		/// </summary>
		public LineText getLineText(int index){
			
			if(index < textList.Count)
				return (LineText)textList[index];
			else return null;
		}
		
		
		/// <summary>
		/// Four color states come from two flags. When selected, the face uses the style's normal
		/// or hover color with white text. When not selected, it is white, or silver while hovered,
		/// with black text.
		/// </summary>
		void refreshStatus(){
			if(_mouseOver){
				if(selected){
					InputBackColor = KStyle.K_STYE_BUTTON_OVER;
					TextColor=Color.White;
				}else{
					InputBackColor = System.Drawing.Color.Silver;
					TextColor=Color.Black;				
				}
			}else{
				if(selected){
					InputBackColor = KStyle.K_STYE_BUTTON_NORMAL;
					TextColor=Color.White;
				}else{
					InputBackColor = System.Drawing.Color.White;
					TextColor=Color.Black;
				}
			}
		}
		void KToggle_MouseEnter(object sender, System.EventArgs e)
		{
			_mouseOver = true;
			createBuffer();
		}
		
		void KToggle_MouseLeave(object sender, System.EventArgs e)
		{
			_mouseOver = false;
			createBuffer();
		}
		
		void KToggle_SizeChanged(object sender, System.EventArgs e)
		{
			// Auto-scaling in InitializeComponent resizes before the constructor has made a buffer.
			if (_backBuffer == null) return;
			// The old bitmap is disposed and dropped so that createBuffer allocates a new one at
			// the new size.
			_backBuffer.Dispose();
			_backBuffer = null;
			createBuffer();
		}
		#endregion
		[Category("KToggle"),Description("Selection Mouse Click")]
		public event selectedClickHandler selectedClick;
		[Category("KToggle"),Description("Selection Right Mouse Click")]
		public event selectedClickHandler selectedRightClick;
		/// <summary>
		/// Other mouse buttons raise no event. Handlers receive only the clicked KToggle.
		/// </summary>
		void KToggle_MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left){
				if(this.selectedClick!=null){
					this.selectedClick(this);
				}
			}else if(e.Button==MouseButtons.Right){
				if(this.selectedRightClick!=null){
					this.selectedRightClick(this);
				}
			}
		}
		
	    protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    private void InitializeComponent() {
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Location = new System.Drawing.Point(5, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(28, 28);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// KToggle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox1);
			this.Name = "KToggle";
			this.Size = new System.Drawing.Size(272, 36);
			this.SizeChanged += new System.EventHandler(this.KToggle_SizeChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.KToggle_Paint);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.KToggle_MouseClick);
			this.MouseEnter += new System.EventHandler(this.KToggle_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.KToggle_MouseLeave);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
	    }
	}
	
	
	/// <summary>
	/// Holds one label's text together with its 9-point Arial font and StringFormat, built once so
	/// every buffer rebuild reuses them.
	/// </summary>
	public class LineText
	{
		public string text;
		public StringFormat format;
		public Font font;
		
		public LineText(string text, StringAlignment horizontalAlignment, StringAlignment verticalAlignment, bool isBold){
			this.text= text;
	
			font = new Font("Arial", 9F, isBold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, GraphicsUnit.Point);

			format = new StringFormat();
			format.Alignment = horizontalAlignment;
			format.LineAlignment = verticalAlignment;

		}
		
	}
}
