/*
 * Replaces the combo box's look with custom painting: a layered rounded frame, a white text area,
 * a filled strip on the right and an arrow bitmap. UserPaint hands all drawing to OnPaint, and the
 * empty OnPaintBackground stops the base class erasing first. The shown text is the last non-empty
 * Text seen at paint time.
 */
using System.Drawing;
using ZalroNo.Properties;
using System.Windows.Forms;
using System.ComponentModel;


namespace ZalroNo.IxleNex
{
    public class KComboBox : ComboBox
    {
        private IContainer components = null;

        /// <summary>
        /// Keeps the last non-empty Text, so the box still shows the previous value while Text is
        /// empty.
        /// </summary>
        private string strcmbo = "";
        /// <summary>
        /// UserPaint sends drawing through OnPaint, and FixedHeight stops the height following
        /// resizes.
        /// </summary>
        ControlStyles styleTrue = ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
            ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer;
        private Color _ButtonBackColor = Color.Red;

        public KComboBox()
            : base()
        {
            InitializeComponent();
            SetStyle(styleTrue, true);
            // Turned off after the combined style flags are applied, so the control does not take
            // the selectable style.
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only a non-empty Text replaces the stored value; an empty Text leaves it as it was.
            if (this.Text != "")
                strcmbo = this.Text;

            Graphics g = e.Graphics;
            g.Clear(Color.White);

            // For a 120x21 control this gives 118x19. The white text area is then 103 wide at x=2,
            // and the strip is filled from x=98 to 108.
            int drawingWidth = this.Width - 2;
            int drawingHeight = this.Height - 2;

            //draw outer rectangle
            GraphicsUtils.RoundRectangle(g, ZalroNo.KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE, 0, 0, (float)drawingWidth + 2, (float)(drawingHeight + 2), 5);
            //draw shadow rectangle
            GraphicsUtils.RoundRectangle(g, ZalroNo.KStyle.K_STYLE_BUTTON_SHADOW_LINE, 1, 1, (float)drawingWidth, (float)drawingHeight, 5);
            //draw normal rectangle
            GraphicsUtils.RoundRectangle(g, ZalroNo.KStyle.K_STYE_BUTTON_NORMAL, 2, 2, (float)(drawingWidth - 2),(float)(drawingHeight - 2), 5);
            //draw text rectangle
            GraphicsUtils.RoundRectangle(g, Color.White, 2, 2, (float)(drawingWidth - 15), (float)(drawingHeight - 2), 5);

            //draw value rectangle
            using (Brush valueBrush = new SolidBrush(ZalroNo.KStyle.K_STYE_BUTTON_NORMAL))
                g.FillRectangle(valueBrush, (float)(drawingWidth - 20), 2, (float)10, (float)(drawingHeight - 2));

            // The text sits 5 pixels in from the top-left and stops 20 pixels short of the drawing
            // width, left of the filled strip.
            Rectangle rectText = new Rectangle(5, 5, drawingWidth - 20, drawingHeight - 7);
            Font buttonFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point);
            Brush solidBrush = new SolidBrush(Color.Black);

            e.Graphics.DrawString(strcmbo, buttonFont, solidBrush, rectText);
            buttonFont.Dispose();
            solidBrush.Dispose();

            Bitmap img = ZalroNo.Properties.Resources.cb_arrow;
            // The arrow is right-aligned 7 pixels from the edge and centred vertically using
            // integer halves of the control and image heights.
            g.DrawImage(img, this.Width - img.Width - 7, this.Height / 2 - img.Height / 2, img.Width, img.Height);
            img.Dispose();
        }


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
            // KComboBox
            // 
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ResumeLayout(false);

        }

        #endregion
    }
}
