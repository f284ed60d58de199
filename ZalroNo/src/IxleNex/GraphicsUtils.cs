/*
 * Static drawing helpers shared by the custom controls. One toggles a window's redraw flag through
 * the Win32 WM_SETREDRAW message; the other fills a rounded rectangle built from four corner arcs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZalroNo.IxleNex
{
	/// <summary>
	/// Description of GraphicsUtils.
	/// </summary>
	public class GraphicsUtils
	{
		private const int WM_SETREDRAW = 11;
		 
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, 	int wMsg, bool wParam, int lParam);

		public static void SuspendDrawing(Control parent, bool suspend) {
    		// wParam is the inverse of suspend: false stops redrawing and true resumes it. Refresh
    		// then repaints anything that changed in the meantime.
    		SendMessage(parent.Handle, WM_SETREDRAW, !suspend, 0);
    		parent.Refresh();
		}

		public static void RoundRectangle(Graphics objG, Color color, float h, float v, float width, float height, float radius)
		{

			float diameter = radius * 2;
			SizeF sizeF = new SizeF(diameter, diameter);
			// h and v are truncated to whole pixels. Each corner arc sits in a square whose side
			// is twice the radius, so radius 5 gives a 10x10 box.
			RectangleF arc = new RectangleF(new Point((int)h,(int)v), sizeF);
			RectangleF rec = new RectangleF((int)h,(int)v,width,height);
			System.Drawing.Drawing2D.GraphicsPath path =new System.Drawing.Drawing2D.GraphicsPath();

			path.AddArc(arc, 185, 90);
			// The same box moves to each corner in clockwise order, and GraphicsPath joins
			// consecutive arcs with straight edges.
			arc.X = rec.Right - diameter;
			path.AddArc(arc, 270, 85);
			arc.Y = rec.Bottom - diameter;
			path.AddArc(arc, 0, 85);
			arc.X = rec.Left;
			path.AddArc(arc, 90, 85);
			
			Brush _brush = new SolidBrush(color);
			objG.FillPath(_brush, path);
			_brush.Dispose();
			path.Dispose();
		}
		
		
	}
}
