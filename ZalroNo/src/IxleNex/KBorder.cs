/*
 * Paints a white panel with a rounded 5-pixel-radius frame. Each paint clears to white and layers
 * three rounded rectangles, each inset one pixel: outline, shadow line, then white fill.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo.IxleNex
{
    public partial class KBorder : UserControl
    {
        public KBorder()
        {
            // Double buffering, plus the empty OnPaintBackground, means the only drawing comes
            // from OnPaint, in one pass.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
        }
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            // At the designer size of 122x58 this gives 120x56. The layers are then 122x58 at 0,0,
            // 120x56 at 1,1 and 118x54 at 2,2.
            int drawingWidth = this.Width - 2;
            int drawingHeight = this.Height - 2;

            //draw outer rectangle
            GraphicsUtils.RoundRectangle(g, ZalroNo.KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE, 0, 0, (float)drawingWidth + 2, (float)(drawingHeight + 2), 5);
            //draw shadow rectangle
            GraphicsUtils.RoundRectangle(g, ZalroNo.KStyle.K_STYLE_BUTTON_SHADOW_LINE, 1, 1, (float)drawingWidth, (float)drawingHeight, 5);
            //draw normal rectangle
            GraphicsUtils.RoundRectangle(g, Color.White, 2, 2, (float)(drawingWidth-2), (float)(drawingHeight-2), 5);
        }
    }
}
