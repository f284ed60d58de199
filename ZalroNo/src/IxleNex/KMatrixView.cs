/*
 * Grid control that shows the connection status between inputs (rows) and outputs (columns), with
 * each cell coloured by its STATUS. createBuffer draws the cells and the axis numbers into an
 * off-screen bitmap. Paint copies that bitmap and then overlays a highlight on the row and column
 * under the mouse. initMatrix, clearMatrix, clearOutputMatrix and RefreshMatrix rebuild the bitmap
 * and repaint, but setStatus, addStatus and direct writes to matrix only change the array, so
 * RefreshMatrix must follow them. A click on a cell raises selectedClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace ZalroNo.IxleNex {
    public class KMatrixView : System.Windows.Forms.UserControl {

        /// <summary>
        /// ST_AV is the combined state that addStatus produces when audio and video meet in one
        /// cell.
        /// </summary>
        public enum STATUS {ST_NONE,ST_AUDIO,ST_VIDEO,ST_AV};

        /// <summary>
        /// input is the zero-based row and output is the zero-based column of the clicked cell.
        /// </summary>
        public delegate void selectedClickHandler(object sender, int input, int output, STATUS status);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True from a MouseMove until MouseLeave; Paint draws the highlight only while it is set.
        /// </summary>
        private bool mouseMove = false;
        private bool saveProportions = false;
        private int inputs = 8;
        private int outputs = 8;

        // Render Buffer
        private Bitmap _backBuffer;
        /// <summary>
        /// Cell height in pixels for each input row, recomputed by every createBuffer.
        /// </summary>
        private int sizeI;
        /// <summary>
        /// Cell width in pixels for each output column.
        /// </summary>
        private int sizeO;

        // Selection
        private Point mousePoint = Point.Empty;

        // Colors
        public Color audioColor = Color.FromArgb(255, 169, 2, 49);
        public Color videoColor = Color.FromArgb(255, 0, 65, 89);
        public Color avColor = Color.FromArgb(255, 22, 92, 53);
        public Color axisColor = Color.Silver;

        /// <summary>
        /// Pixel margin on the left and top that holds the axis numbers; the grid starts at (padd,
        /// padd).
        /// </summary>
        private int padd = 20;
        // Regular Axis
        private Font drawFont = new Font("Arial", 7);
        private SolidBrush drawBrush = new SolidBrush(Color.Gray);

        // Selection Axis
        private Font drawFontBold = new Font("Arial", 8, FontStyle.Bold);
        private SolidBrush drawBrushSel = new SolidBrush(Color.Black);
        private StringFormat drawFormat = new StringFormat();

        // Borders
        private Pen selectionBorder = Pens.DimGray;

        [Category("KMatrixView")]
        [Description("True - Makes Squares boxes")]
        public bool SaveProportions {
            get { return saveProportions; }
            // Rebuilds the buffer without calling Refresh, so the change shows on the next paint.
            set { saveProportions = value; createBuffer(); }
        }

        // Inputs
        [Category("KMatrixView")]
        [Description("Inputs Count")]
        public int Inputs {
            get { return inputs; }
            // initMatrix reallocates matrix, so every status is reset to ST_NONE.
            set { initMatrix(value, outputs); createBuffer(); }
        }

        // Outputs
        [Category("KMatrixView")]
        [Description("Outputs Count")]
        public int Outputs {
            get { return outputs; }
            set { initMatrix(inputs, value); createBuffer(); }
        }

        public KMatrixView() {
            InitializeComponent();
            // SizeChanged events raised inside InitializeComponent return early, because no buffer
            // exists yet.
            initMatrix(8, 8);
        }

        // Init Matrix
        public void initMatrix(int inputs, int outputs) {

            this.inputs = inputs;
            this.outputs = outputs;


            // Jagged array indexed [input][output]; the previous contents are discarded.
            matrix = new STATUS[inputs][];

            for (int i = 0; i < matrix.Length; i++) {

                matrix[i] = new STATUS[outputs];

                for (int k = 0; k < matrix[i].Length; k++) {
                    matrix[i][k] = STATUS.ST_NONE;
                }
            }

            // createBuffer reads every cell, so it must run after the array is allocated.
            createBuffer();
            this.Refresh();
        }

        private void KMatrixView_Paint(object sender, PaintEventArgs e) {
            if (_backBuffer != null) {
                e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);
            }


            Point ac = getActualPos();
            int x = ac.X;
            int y = ac.Y;

            // Example at the default 282x260 size with cells of 30x27: a mouse at (100, 60) gives
            // x 2 and y 1, so column 3 and row 2 are highlighted.
            if (x >= 0 && y >= 0 && (mouseMove)) {

                int _x = x * sizeO + padd;
                int _y = y * sizeI + padd;

                // Right and bottom pixel edges of the grid, used as the lengths of the highlight
                // bands.
                int bx = sizeO * outputs + padd;
                int by = sizeI * inputs + padd;

                // White patches cover the grey axis number before the bold one is drawn over it.
                e.Graphics.FillRectangle(Brushes.White, _x, 0, sizeO, padd);
                e.Graphics.FillRectangle(Brushes.White, 0, _y, padd, sizeI);

                e.Graphics.DrawString(((y + 1)).ToString(), drawFontBold, drawBrushSel, 0, y * sizeI + padd);
                e.Graphics.DrawString(((x + 1)).ToString(), drawFontBold, drawBrushSel, x * sizeO + padd, 0, drawFormat);

                // Black at alpha 51 shades the whole hovered column and row without hiding the
                // cell colours.
                SolidBrush sb = new SolidBrush(Color.FromArgb(51, 0, 0, 0));
                e.Graphics.FillRectangle(sb, _x, 0, sizeO, by);
                e.Graphics.FillRectangle(sb, 0, _y, bx, sizeI);
                sb.Dispose();

                e.Graphics.DrawRectangle(selectionBorder, _x, 0, sizeO, by);
                e.Graphics.DrawRectangle(selectionBorder, 0, _y, bx, sizeI);
            }
        }

        /// <summary>
        /// Left empty: Paint copies the full buffer at the origin, so no background is erased
        /// first.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
        }

        // Create Render Buffer
        public void createBuffer() {

            if (_backBuffer != null) {
                _backBuffer.Dispose();
            }

            // At least 1 x 1, since a zero width or height makes the Bitmap constructor throw.
            _backBuffer = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));

            // Integer division: a height of 260, padd 20 and 8 inputs give (260 - 40) / 8 = 27.
            // Inputs and outputs must be at least 1. A cell is at least 1 px, since getActualPos
            // divides by these sizes.
            sizeI = Math.Max(1, (this.Height - (2 * padd)) / inputs);
            sizeO = Math.Max(1, (this.Width - (2 * padd)) / outputs);

            // Both sizes take the smaller one to make square cells, so 27 and 30 become 27.
            if (saveProportions) {
                if (sizeI < sizeO) {
                    sizeO = sizeI;
                } else {
                    sizeI = sizeO;
                }
            }

            Graphics g = Graphics.FromImage(_backBuffer);

            g.Clear(Color.White);

            for (int _input = 0; _input < inputs; _input++) {

                for (int _output = 0; _output < outputs; _output++) {

                    // Brushes.White is a shared stock brush and is never disposed; a SolidBrush
                    // created for any other status is disposed after the fill.
                    Brush brush = Brushes.White;
                    Pen bor = new Pen(Color.FromArgb(255, 219, 220, 222));

                    // No Connection
                    if (matrix[_input][_output] == STATUS.ST_NONE) {
                        brush = Brushes.White;
                    }

                    // Audio Connection
                    if (matrix[_input][_output] == STATUS.ST_AUDIO) {
                        brush = new SolidBrush(audioColor);
                    }

                    // Video Connection
                    if (matrix[_input][_output] == STATUS.ST_VIDEO) {
                        brush = new SolidBrush(videoColor);
                    }

                    // Audio/Video Connection
                    if (matrix[_input][_output] == STATUS.ST_AV) {
                        brush = new SolidBrush(avColor);
                    }


                    g.FillRectangle(brush, _output * sizeO + padd, _input * sizeI + padd, sizeO, sizeI);
                    // Borders
                    g.DrawRectangle(bor, _output * sizeO + padd, _input * sizeI + padd, sizeO, sizeI);
                    bor.Dispose();
                    if (brush != Brushes.White) brush.Dispose();
                }
            }


            // Axis
            drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;

            // Vertical
            for (int i = 0; i < inputs; i++) {
                // Row numbers start at 1 and sit in the left margin, level with the top of each
                // row.
                g.DrawString((i + 1).ToString(), drawFont, drawBrush, 0, i * sizeI + padd);
            }

            // Horizontal
            for (int i = 0; i < outputs; i++) {
                // Column numbers are drawn vertically in the top margin.
                g.DrawString((i + 1).ToString(), drawFont, drawBrush, i * sizeO + padd, 0, drawFormat);
            }

            g.Dispose();

        }

        /// <summary>
        /// Public, so code outside the control can write cells directly, which must be followed by
        /// RefreshMatrix.
        /// </summary>
        public STATUS[][] matrix;

        // Clear Matrix
        public void clearMatrix() {
            for (int _input = 0; _input < matrix.Length; _input++) {
                for (int _output = 0; _output < matrix[_input].Length; _output++) {
                    matrix[_input][_output] = STATUS.ST_NONE;
                }
            }

            createBuffer();
            this.Refresh();
        }

        /// <summary>
        /// Removes st from column sout for every input. An ST_AV cell minus audio leaves video, and
        /// minus video leaves audio. Passing ST_AV or ST_NONE clears combined cells, and any other
        /// cell is cleared only when it equals st. An out-of-range sout throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void clearOutputMatrix(int sout, STATUS st) {


            for (int _input = 0; _input < matrix.Length; _input++) {
                if (matrix[_input][sout] == STATUS.ST_AV) {
                    if (st == STATUS.ST_AUDIO) {
                        matrix[_input][sout] = STATUS.ST_VIDEO;
                    } else if (st == STATUS.ST_VIDEO) {
                        matrix[_input][sout] = STATUS.ST_AUDIO;
                    } else {
                        matrix[_input][sout] = STATUS.ST_NONE;
                    }
                } else {
                    if (matrix[_input][sout] == st) matrix[_input][sout] = STATUS.ST_NONE;
                }
            }

            createBuffer();
            this.Refresh();
        }

        public void setStatus(int input, int output, STATUS status) {
            // Indices out of range are swallowed by the empty catch, and nothing is redrawn.
            try {
                matrix[input][output] = status;
            } catch { ;}
        }

        public void addStatus(int input, int output, STATUS status) {
            try {
                STATUS old = matrix[input][output];

                // Only audio meeting video, in either order, merges; any other value replaces the
                // old one, so ST_AV followed by ST_AUDIO becomes ST_AUDIO.
                if ((old == STATUS.ST_AUDIO && status == STATUS.ST_VIDEO) || (old == STATUS.ST_VIDEO && status == STATUS.ST_AUDIO)) {
                    matrix[input][output] = STATUS.ST_AV;
                } else {
                    matrix[input][output] = status;
                }
            } catch { ;}
        }

        private void KMatrixView_MouseMove(object sender, MouseEventArgs e) {
            mousePoint = e.Location;
            mouseMove = true;
            // Refresh repaints at once so the highlight follows the mouse.
            this.Refresh();
        }

        private void KMatrixView_MouseLeave(object sender, EventArgs e) {
            // (-1, -1) lies inside the margin, so getActualPos reports no cell.
            mousePoint = new Point(-1, -1);
            mouseMove = false;
            this.Refresh();
        }

        // Resize Windows
        private void KMatrixView_SizeChanged(object sender, EventArgs e) {
            // Auto-scaling in InitializeComponent resizes before initMatrix has made the buffer.
            if (_backBuffer == null) return;
            _backBuffer.Dispose();
            _backBuffer = null;
            // Rebuilds the bitmap at the new size, which also recomputes sizeI and sizeO.
            createBuffer();
            this.Refresh();
        }

        // Selection Event Mouse Click
        [Category("KMatrixView")]
        [Description("Selection Mouse Click")]
        public event selectedClickHandler selectedClick;

        // Mouse Click Event
        private void KMatrixView_MouseClick(object sender, MouseEventArgs e) {

            if (selectedClick != null) {

                Point actual = getActualPos();

                // getActualPos sets both coordinates to -1 together, so checking X is enough.
                if (actual.X >= 0) {
                    // The event receives the row (Y) as input and the column (X) as output.
                    selectedClick(this, actual.Y, actual.X, matrix[actual.Y][actual.X]);
                }
            }
        }

        // Actual Position
        private Point getActualPos() {

            // A mouse X of 270 with 8 outputs of 30 px gives 250 / 30 = 8, which is above 7, so
            // both coordinates become -1.
            int x = (mousePoint.X - padd) / sizeO;
            int y = (mousePoint.Y - padd) / sizeI;

            // Division truncates toward zero, so the axis bands (mouse below padd) are checked on
            // the mouse point itself.
            if (mousePoint.X < padd || x > (outputs - 1) || mousePoint.Y < padd || y > (inputs - 1)) {
                x = y = -1;
            }

            return new Point(x, y);
        }

        // Refresh Matrix
        public void RefreshMatrix() {
            // Call this after setStatus or addStatus to show their changes.
            createBuffer();
            this.Refresh();
        }

        // Get Status
        public STATUS getStatus(int input, int output) {
            // Unlike setStatus, this has no guard, so indices out of range throw.
            return matrix[input][output];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 282x260 size and wires up the paint, mouse and resize handlers.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KMatrixView";
            this.Size = new System.Drawing.Size(282, 260);
            this.SizeChanged += new System.EventHandler(this.KMatrixView_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.KMatrixView_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.KMatrixView_MouseClick);
            this.MouseLeave += new System.EventHandler(this.KMatrixView_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KMatrixView_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
