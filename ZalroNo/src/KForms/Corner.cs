using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalroNo.KForms {
    /// <summary>
    /// One rounded window corner: inside the quarter circle fillAreaColor, outside it BackColor
    /// (the form's see-through key colour), with the border arc on top.
    /// </summary>
    public class Corner : Control {
        public enum CornerType { TopLeft, TopRight, BottomLeft, BottomRight }

        public CornerType cornerType = CornerType.TopLeft;
        public Color fillAreaColor = KStyle.K_TITLE_BACK_COLOR;
        public int size = 10;

        public Corner() {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(size, size);
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            // The circle is centred on the inner corner of the square, so one quarter of it fills.
            int d = size * 2;
            int x = (cornerType == CornerType.TopLeft || cornerType == CornerType.BottomLeft) ? 0 : -size;
            int y = (cornerType == CornerType.TopLeft || cornerType == CornerType.TopRight) ? 0 : -size;
            Color fill = (cornerType == CornerType.TopLeft || cornerType == CornerType.TopRight) ? KStyle.K_TITLE_BACK_COLOR : fillAreaColor;
            using (Brush b = new SolidBrush(fill)) g.FillEllipse(b, x, y, d, d);
            using (Pen p = new Pen(KStyle.K_TITLE_BORDER_COLOR, 2.5f)) g.DrawEllipse(p, x + 1, y + 1, d - 2, d - 2);
        }
    }
}
