using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace ZalroNo.IxleNex
{
    /// <summary>
    /// Permite mostrar un texto de tipo titulo a un usuario
    /// 
    /// Text usa escape caracters C#
    /// </summary>
    public partial class KLabel : UserControl
    {
        /// <summary>
        /// DirectionVertical is set once in the constructor and applies only when Vertical is true.
        /// </summary>
        private StringFormat drawFormat = new StringFormat();
        private Font drawFont = new Font("Arial", 7);
        private SolidBrush drawBrush = new SolidBrush(Color.Gray);
        private String text = "";

        //para el ractngulo
        private Bitmap _backBuffer;


        public KLabel()
        {
            InitializeComponent();

            // Text is drawn top to bottom, then the whole buffer is rotated 180 degrees in
            // GenerateTexture, so it reads bottom to top, against the control's right edge.
            drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;

            GenerateTexture();
          
        }

        /// <summary>
        /// Cabiar a verdadero para texto creaceinte
        /// </summary>
        [Category("KLabel")]
        [Description("Put the text vertically")]
        public Boolean Vertical
        {
            // Each set redraws the buffer immediately and invalidates the control, so the screen
            // shows it on the next paint.
            get
            {
                return vertical;
            }
            set
            {
                vertical = value;
                
                GenerateTexture();
                Invalidate();
            }
        }
        private bool vertical;

        /// <summary>
        /// Permite modificar el text a mostrar
        /// </summary>
        [Category("KLabel")]
        [Description("Text of the label")]
        public String LabelText
        {
            get
            {
                return text;
            }
            // Escape sequences such as \n are real characters by the time they get here, so a
            // newline here breaks the line as DrawString does.
            set
            {
                text = value;

                GenerateTexture();
                Invalidate();
            }
        }

        /// <summary>
        /// No pinta el fondo
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
         
        }
     

      
        /// <summary>
        /// Dibuja vertical string
        /// </summary>
        private void GenerateTexture()
        {
            //create back gorund
            if (_backBuffer == null)
                _backBuffer = new Bitmap(Math.Max(1, this.Width), Math.Max(1, this.Height));

            Graphics dc = Graphics.FromImage(_backBuffer);
            // Clearing with BackColor first means each redraw replaces the previous text instead
            // of drawing over it.
            dc.Clear(this.BackColor);

            //create brush color
            Brush textBrush = new SolidBrush( this.ForeColor);

            if (vertical)
            {
                dc.DrawString(text, this.Font, textBrush, 0, 0, drawFormat);
               // The rotation runs after drawing on this same bitmap. Redrawing without clearing
               // would stack new text over the rotated old text.
               _backBuffer.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
            else
            {
                // The control's Font is used here. drawFont and drawBrush are not used for
                // drawing.
                dc.DrawString(text, this.Font, textBrush, 0, 0);
            }

            textBrush.Dispose();
            dc.Dispose();
        }

        /// <summary>
        /// Dibuja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KLabel_SizeChanged(object sender, EventArgs e)
        {
            // Auto-scaling in InitializeComponent resizes before the constructor has made a buffer.
            if (_backBuffer == null) return;
            // Disposed and nulled together so that GenerateTexture allocates a bitmap at the new
            // size, at least 1 x 1 since a zero width or height would make new Bitmap throw.
            _backBuffer.Dispose();
            _backBuffer = null;
            GenerateTexture();
        }

        /// <summary>
        /// Dibuja el texto a pintar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KLabel_Paint(object sender, PaintEventArgs e)
        {
              // Drawn at 1:1 from the top-left corner. Any part outside the current client size is
              // clipped.
              if (_backBuffer != null)
                e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);
        }
    }
}
