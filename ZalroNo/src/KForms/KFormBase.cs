/*
 * Borderless Windows Forms base window that draws its own title bar, border, icon and background
 * into a cached bitmap and copies it to the screen on Paint. The constructor builds a title label,
 * three image panels that act as the minimize, maximize and close buttons, and four corner
 * controls, then attaches their mouse handlers. arrangeObjects is the one place that applies the
 * show flags, repaints the bitmap and positions the buttons, title and corners. OnSizeChanged
 * discards the old bitmap and calls arrangeObjects again, so every resize, maximize or restore
 * rebuilds the frame unless the client area is zero. Dragging the title label moves the window,
 * and pressing near the right or bottom edge lets mouse moves set the width or height directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZalroNo;
using ZalroNo.Properties;

namespace ZalroNo.KForms {
    public class KFormBase : System.Windows.Forms.Form {
        #region INICIALIZACION

        private System.ComponentModel.IContainer components;

        Corner corner4;
        Corner corner3;
        Corner corner2;
        Corner corner1;

        Label title = new Label();
        Panel B_Minimize = new Panel();
        Panel B_Maximize = new Panel();
        Panel B_Close = new Panel();

        /// <summary>
        /// Tracks the maximize button's own toggle rather than reading WindowState;
        /// Control_MouseClick flips it and chooses the button image from it.
        /// </summary>
        bool maximized;

        /// <summary>
        /// Pointer position inside the title label at mouse-down; Title_MouseMove subtracts it so
        /// the grabbed spot stays under the cursor.
        /// </summary>
        Point startPoint = new Point(0, 0);

        /// <summary>
        /// These public fields back the properties below and are read only by arrangeObjects
        /// (titleColor by refreshControls), so a change shows up only when that method runs again.
        /// </summary>
        public bool showTitle = true;
        public bool showTitleIcon = true;
        public bool showMaximize = true;
        public bool showMinimize = true;
        public bool showClose = true;
        public bool showBackImage = true;
        public bool resizable = true;
        public Color backgroundColor = Color.White;
        public Color titleColor = Color.White;

        /// <summary>
        /// Border pen that lives as long as the form and is released in Dispose.
        /// </summary>
        private Pen brd = new Pen(KStyle.K_TITLE_BORDER_COLOR, 2.5f);
        #endregion

        public KFormBase() {
            // fix clipping issues
            this.DoubleBuffered = true;
            // enfoce double buffering
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // tell this control to recalculate its styles
            this.UpdateStyles();

            InitializeComponent();

            this.BackColor = Color.Red;
            this.FormBorderStyle = FormBorderStyle.None;

            titleColor = KStyle.K_TITLE_TEXT_COLOR;

            // Adds the title and buttons to Controls; it runs again at the end of the constructor,
            // and re-adding existing controls has no extra effect.
            refreshControls();

            B_Minimize.MouseEnter += new EventHandler(Control_MouseEnter);
            B_Maximize.MouseEnter += new EventHandler(Control_MouseEnter);
            B_Close.MouseEnter += new EventHandler(Control_MouseEnter);

            B_Minimize.MouseLeave += new EventHandler(Control_MouseLeave);
            B_Maximize.MouseLeave += new EventHandler(Control_MouseLeave);
            B_Close.MouseLeave += new EventHandler(Control_MouseLeave);

            B_Minimize.MouseClick += new MouseEventHandler(Control_MouseClick);
            B_Maximize.MouseClick += new MouseEventHandler(Control_MouseClick);
            B_Close.MouseClick += new MouseEventHandler(Control_MouseClick);

            title.MouseDown += new MouseEventHandler(Title_MouseDown);
            title.MouseUp += new MouseEventHandler(Title_MouseUp);
            title.MouseMove += new MouseEventHandler(Title_MouseMove);

            // The corners are created inside InitializeComponent and are null before it, so these
            // assignments must stay after that call.
            corner1.cornerType = Corner.CornerType.TopLeft;
            corner2.cornerType = Corner.CornerType.TopRight;
            corner3.cornerType = Corner.CornerType.BottomLeft;
            corner4.cornerType = Corner.CornerType.BottomRight;

            this.Icon = ZalroNo.Properties.Resources.telvilor_logo;

            // Lays out and draws the frame for the current size, or returns at once if the client
            // area is still zero.
            arrangeObjects();
            refreshControls();
        }

        #region PROPIEDADES

        [Category("KFormBase"), Description("Change the background color")]
        public Color BackgroundColor {
            get { return backgroundColor; }
            // Only stores the value; the back buffer and the lower corners pick it up the next
            // time arrangeObjects runs.
            set {
                backgroundColor = value;
            }
        }

        [Category("KFormBase"), Description("Change the background title color")]
        public Color TitleColor {
            get { return titleColor; }
            // Reapplies the color to the label text and to the three buttons' BackColor; the next
            // arrangeObjects sets the buttons' BackColor back to the title bar color.
            set {
                titleColor = value;
                refreshControls();
            }
        }

        [Category("KFormBase"), Description("Show / Hide the title bar")]
        public bool ShowTitle {
            get { return showTitle; }
            set {
                showTitle = value;
            }
        }

        [Category("KFormBase"), Description("Show / Hide the icon title bar")]
        public bool ShowTitleIcon {
            get {
                return showTitleIcon;
            }
            set {
                showTitleIcon = value;
            }
        }

        [Category("KFormBase"), Description("Show / Hide the maximize button")]
        public bool ShowMaximize {
            get {
                return showMaximize;
            }
            set {
                showMaximize = value;
            }
        }

        [Category("KFormBase"), Description("Show / Hide the minimize button")]
        public bool ShowMinimize {
            get { return showMinimize; }
            set { showMinimize = value; }
        }

        [Category("KFormBase"), Description("Show / Hide the close button")]
        public bool ShowClose {
            get { return showClose; }
            set { showClose = value; }
        }

        [Category("KFormBase"), Description("Show / Hide the background image")]
        public bool ShowBackImage {
            get { return showBackImage; }
            set { showBackImage = value; }
        }

        [Category("KFormBase"), Description("Enable / Disable resizeble capability")]
        public bool Resizable {
            get { return resizable; }
            set { resizable = value; }
        }

        #endregion

        /// <summary>
        /// Re-adding a control already in Controls does not duplicate it, so this can run more than
        /// once. The title and buttons keep the places arrangeObjects gives them.
        /// </summary>
        private void refreshControls() {
            #region TITULO

            // arrangeObjects places the label at y=2, so this height makes its bottom meet the
            // bottom of the painted title band.
            title.Height = KStyle.K_TITLE_HEIGHT - 2;
            title.BackColor = KStyle.K_TITLE_BACK_COLOR;
            title.ForeColor = titleColor;
            title.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(title);
            title.Text = this.Text;
            // Each call builds two new Font objects: first 9.5 pt in the current family, then a
            // bold copy of it.
            title.Font = new Font(title.Font.FontFamily, 9.5f);
            title.Font = new Font(title.Font, FontStyle.Bold);

            #endregion

            #region BOTONES

            B_Minimize.BackgroundImage = Properties.Resources.minimazeButton;
            B_Minimize.ForeColor = titleColor;
            B_Minimize.BackColor = titleColor;
            // All three panels take the close image's size, whatever size their own images have.
            B_Minimize.Width = Properties.Resources.closeButton.Width;
            B_Minimize.Height = Properties.Resources.closeButton.Height;
            this.Controls.Add(B_Minimize);
            // BringToFront keeps each button above the title label, whose span (from x=30 to
            // Width-32) overlaps the minimize and maximize positions.
            B_Minimize.BringToFront();

            B_Maximize.BackgroundImage = Properties.Resources.maximazeButton;
            B_Maximize.ForeColor = titleColor;
            B_Maximize.BackColor = titleColor;
            B_Maximize.Width = Properties.Resources.closeButton.Width;
            B_Maximize.Height = Properties.Resources.closeButton.Height;
            this.Controls.Add(B_Maximize);
            B_Maximize.BringToFront();

            B_Close.BackgroundImage = Properties.Resources.closeButton;
            B_Close.ForeColor = titleColor;
            B_Close.BackColor = titleColor;
            B_Close.Width = Properties.Resources.closeButton.Width;
            B_Close.Height = Properties.Resources.closeButton.Height;
            this.Controls.Add(B_Close);
            B_Close.BringToFront();

            #endregion
        }

        #region MANEJO DE EVENTOS

        /// <summary>
        /// Any sender that is not close or maximize is taken to be the minimize panel, the only
        /// other control this handler is attached to.
        /// </summary>
        void Control_MouseEnter(object sender, EventArgs e) {
            if (sender.Equals(B_Close)) {
                B_Close.BackgroundImage = Properties.Resources.closeButton_over;
                return;
            }
            if (sender.Equals(B_Maximize)) {
                B_Maximize.BackgroundImage = Properties.Resources.maximazeButton_over;
                return;
            }
            B_Minimize.BackgroundImage = Properties.Resources.minimazeButton_over;
        }

        void Control_MouseLeave(object sender, EventArgs e) {
            if (sender.Equals(B_Close)) {
                B_Close.BackgroundImage = Properties.Resources.closeButton;
                return;
            }
            if (sender.Equals(B_Maximize)) {
                B_Maximize.BackgroundImage = Properties.Resources.maximazeButton;
                return;
            }
            B_Minimize.BackgroundImage = Properties.Resources.minimazeButton;
        }

        void Control_MouseClick(object sender, MouseEventArgs e) {
            if (sender.Equals(B_Close)) {
                this.Close();
                return;
            }
            if (sender.Equals(B_Maximize)) {
                if (!maximized) {
                    // Setting WindowState resizes the form, which re-runs arrangeObjects through
                    // OnSizeChanged; title.Width is set afterwards, so the label spans the full
                    // width instead of Width - 62 while maximized.
                    WindowState = FormWindowState.Maximized;

                    maximized = true;
                    B_Maximize.BackgroundImage = Properties.Resources.restoreButton;
                    title.Width = this.Width;
                } else {
                    B_Maximize.BackgroundImage = Properties.Resources.maximazeButton;
                    WindowState = FormWindowState.Normal;
                    maximized = false;
                }
                // Forces an immediate repaint so the new button image and frame appear without
                // waiting.
                this.Refresh();
                return;
            }
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Set by a press on the title label and cleared on release; Title_MouseMove moves the
        /// window only while it is set.
        /// </summary>
        bool drag;
        /// <summary>
        /// Armed by KFormBase_MouseDown near the right and bottom edges and cleared on mouse up;
        /// KFormBase_MouseMove resizes along each axis that is set.
        /// </summary>
        public bool hresize;
        public bool vresize;

        void Title_MouseUp(object sender, MouseEventArgs e) {
            drag = false;
            this.Cursor = Cursors.Default;
            this.Focus();
        }

        void Title_MouseDown(object sender, MouseEventArgs e) {
            startPoint = e.Location;
            drag = true;
        }

        void Title_MouseMove(object sender, MouseEventArgs e) {
            if (drag) {
                // The new origin is the converted pointer point minus startPoint: if p1 is
                // (540,310) and startPoint is (40,10), the form moves to (500,300).
                var p1 = this.PointToScreen(new Point(e.X, e.Y));
                this.Location = new Point(p1.X - startPoint.X, p1.Y - startPoint.Y);
                this.Cursor = Cursors.SizeAll;
                this.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// Frame image drawn by arrangeObjects. OnSizeChanged disposes and nulls it so that the
        /// next arrangeObjects builds one at the new client size.
        /// </summary>
        Bitmap _backBuffer = null;

        /// <summary>
        /// Left empty so the base class does not erase the form before KFormBase_Paint copies the back
        /// buffer. The buffer already covers the whole client area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {

        }

        /// <summary>
        /// Copies the buffer at its own pixel size; while it is null nothing is drawn.
        /// </summary>
        private void KFormBase_Paint(object sender, PaintEventArgs e) {
            if (_backBuffer != null) {
                e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);
            }
        }

        private void arrangeObjects() {
            // new Bitmap does not accept a zero width or height, so layout and drawing are skipped
            // entirely in that case.
            if (this.ClientSize.Width == 0 || this.ClientSize.Height == 0) return;

            #region VISIBILIDAD

            title.Visible = showTitle;
            B_Maximize.Visible = showMaximize;
            B_Minimize.Visible = showMinimize;
            B_Close.Visible = showClose;

            #endregion

            #region COLORES

            corner3.fillAreaColor = backgroundColor;
            corner4.fillAreaColor = backgroundColor;
            // The lower-right corner piece shows only when resizing is off; otherwise the resize
            // grip is drawn in that spot.
            corner4.Visible = !resizable;

            // An existing buffer is reused; only a null one is recreated, which after
            // OnSizeChanged yields one at the new size.
            if (_backBuffer == null) {
                _backBuffer = new Bitmap(ClientSize.Width, ClientSize.Height);
            }

            Graphics g = Graphics.FromImage(_backBuffer);
            g.Clear(backgroundColor);

            Brush titleBrush = new SolidBrush(KStyle.K_TITLE_BACK_COLOR);
            // Drawing uses Width and Height while the bitmap has ClientSize; with
            // FormBorderStyle.None the two match.
            g.FillRectangle(titleBrush, 0, 0, this.Width, KStyle.K_TITLE_HEIGHT);
            titleBrush.Dispose();

            // dibuja logo
            if (showTitleIcon) {
                // The icon sits at x=10, which is why the title label starts at x=30 when the icon
                // is shown and at x=5 otherwise.
                g.DrawImage(KStyle.K_TITLE_ICON, 10, 7, KStyle.K_TITLE_ICON.Width, KStyle.K_TITLE_ICON.Height);
            }

            // dibuja el borde de la ventana
            g.DrawLine(brd, 0, 0, this.Width-1, 0);
            g.DrawLine(brd, 0, 0, 0, this.Height-1);
            g.DrawLine(brd, 0f, this.Height - 0.8f, this.Width - 0.8f, this.Height - 0.8f);
            g.DrawLine(brd, this.Width - 0.8f, this.Height - 0.8f, this.Width - 0.8f, 0f);

            // dibuja la imagen de fondo
            if (showBackImage) {
                Bitmap img = KStyle.K_BACK_IMAGE;
                // The back image and the resize grip share the same bottom-right anchor with a 2
                // px margin, so the grip, drawn later, ends up on top.
                g.DrawImage(img, this.Width - img.Width - 2, this.Height - img.Height - 2, img.Width, img.Height);
            }

            // dibuja el icono del resize
            if (resizable) {
                Bitmap img = Properties.Resources.reziseIcon;
                g.DrawImage(img, this.Width - img.Width - 2, this.Height - img.Height - 2, img.Width, img.Height);
                img.Dispose();
            }

            g.Dispose();

            #endregion

            #region POSICIONAMIENTO DE LOS BOTONES

            int width = this.Width;
            // Buttons are spaced 15 px apart from the right edge: at Width 184, close is at x=164,
            // maximize at 149, minimize at 134, or at 149 when maximize is hidden.
            B_Close.Location = new Point(width - 20, 10);
            B_Close.BackColor = KStyle.K_TITLE_BACK_COLOR;
            B_Maximize.Location = new Point(width - 35, 10);
            B_Maximize.BackColor = KStyle.K_TITLE_BACK_COLOR;

            if (showMaximize) {
                B_Minimize.Location = new Point(width - 50, 10);
            } else {
                B_Minimize.Location = new Point(width - 35, 10);
            }

            B_Minimize.BackColor = KStyle.K_TITLE_BACK_COLOR;
            title.BackColor = KStyle.K_TITLE_BACK_COLOR;

            if (showTitleIcon) {
                title.Location = new Point(30, 2);
            } else {
                title.Location = new Point(5, 2);
            }

            // Example: Width 184 gives a 122 px label.
            title.Width = this.Width - 62;

            #endregion

            #region POSICIONAMIENTO DE LAS ESQUINAS

            corner1.Location = new Point(0, 0);
            // Every corner is offset by corner1's size, whatever size the other pieces have.
            corner2.Location = new Point(this.Width - corner1.size, 0);
            corner3.Location = new Point(0, this.Height - corner1.size);
            corner4.Location = new Point(this.Width - corner1.size, this.Height - corner1.size);
            // Replaces the background color set earlier for the lower-right piece with a fixed
            // gray whenever the back image is shown.
            if (showBackImage) {
                corner4.fillAreaColor = Color.FromArgb(255, 224, 224, 224);
            }

            #endregion
        }

        /// <summary>
        /// Disposing and nulling first makes arrangeObjects allocate a bitmap of the new size; if
        /// the new client area is zero the buffer stays null and Paint draws nothing.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            if (_backBuffer != null) {
                _backBuffer.Dispose();
                _backBuffer = null;
            }

            base.OnSizeChanged(e);
            arrangeObjects();
        }
        /// <summary>
        /// Presses within 15 px of the right or bottom edge arm resizing (x above 169 on a 184-wide
        /// form); both flags are set in the lower-right corner. Presses on child controls go to
        /// those controls, not here.
        /// </summary>
        private void KFormBase_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            var mouseX = e.Location.X;
            var mouseY = e.Location.Y;
            hresize = false;
            vresize = false;

            if (mouseX > this.Width - 15) {
                hresize = true;
            }
            if (mouseY > this.Height - 15) {
                vresize = true;
            }
        }

        private void KFormBase_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            hresize = false;
            vresize = false;
        }

        private void KFormBase_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            // With resizing off, neither the cursor hint nor any armed flag has an effect.
            if (resizable) {
                bool vflag = false;
                bool hflag = false;
                // The cursor hint uses a narrower 10 px band than the 15 px band that arms
                // resizing in KFormBase_MouseDown.
                if (e.X > this.Width - 10) {
                    hflag = true;
                }
                if (e.Y > this.Height - 10) {
                    vflag = true;
                }
                // Reset first so the cursor falls back to the arrow once the pointer leaves both
                // bands.
                this.Cursor = Cursors.Default;
                if (vflag && (hflag != false)) {
                    this.Cursor = Cursors.SizeNWSE;
                } else if (hflag) {
                    this.Cursor = Cursors.SizeWE;
                } else if (vflag) {
                    this.Cursor = Cursors.SizeNS;
                }
                // The new width is the pointer's X in form coordinates, so the right edge follows
                // the pointer: pressing at x=180 and moving to x=250 makes Width 250.
                if (hresize) {
                    this.Width = e.X;
                }
                if (vresize) {
                    this.Height = e.Y;
                }
                // Each size change has already rebuilt the buffer through OnSizeChanged; Refresh
                // paints it at once.
                if (hresize || vresize) {
                    this.Refresh();
                }
            }
        }

        private void KFormBase_TextChanged(object sender, System.EventArgs e) {
            // Keeps the label in step with later Text changes; refreshControls copies the text
            // only when it runs.
            title.Text = this.Text;
        }

        #region INICIALIZACIÓN

        /// <summary>
        /// brd and the back buffer belong to this form and are released only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing) {
                brd.Dispose();
                if (_backBuffer != null) _backBuffer.Dispose();
            }
        }

        /// <summary>
        /// Creates the four corners, sets the starting 184x74 client size and attaches the
        /// form-level TextChanged, Paint and mouse handlers. The constructor relies on the corners
        /// existing once this returns.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KFormBase));
            this.corner4 = new ZalroNo.KForms.Corner();
            this.corner3 = new ZalroNo.KForms.Corner();
            this.corner2 = new ZalroNo.KForms.Corner();
            this.corner1 = new ZalroNo.KForms.Corner();
            this.SuspendLayout();
            // 
            // corner4
            // 
            this.corner4.BackColor = System.Drawing.Color.Red;
            this.corner4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("corner4.BackgroundImage")));
            this.corner4.Location = new System.Drawing.Point(23, 23);
            this.corner4.Name = "corner4";
            this.corner4.Size = new System.Drawing.Size(10, 10);
            this.corner4.TabIndex = 7;
            this.corner4.Visible = false;
            // 
            // corner3
            // 
            this.corner3.BackColor = System.Drawing.Color.Red;
            this.corner3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("corner3.BackgroundImage")));
            this.corner3.Location = new System.Drawing.Point(7, 23);
            this.corner3.Name = "corner3";
            this.corner3.Size = new System.Drawing.Size(10, 10);
            this.corner3.TabIndex = 6;
            // 
            // corner2
            // 
            this.corner2.BackColor = System.Drawing.Color.Red;
            this.corner2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("corner2.BackgroundImage")));
            this.corner2.Location = new System.Drawing.Point(23, 7);
            this.corner2.Name = "corner2";
            this.corner2.Size = new System.Drawing.Size(10, 10);
            this.corner2.TabIndex = 5;
            // 
            // corner1
            // 
            this.corner1.BackColor = System.Drawing.Color.Red;
            this.corner1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("corner1.BackgroundImage")));
            this.corner1.Location = new System.Drawing.Point(7, 7);
            this.corner1.Name = "corner1";
            this.corner1.Size = new System.Drawing.Size(10, 10);
            this.corner1.TabIndex = 4;
            // 
            // KFormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 74);
            this.Controls.Add(this.corner4);
            this.Controls.Add(this.corner3);
            this.Controls.Add(this.corner2);
            this.Controls.Add(this.corner1);
            this.Name = "KFormBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KFormBase";
            this.TextChanged += new System.EventHandler(this.KFormBase_TextChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.KFormBase_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KFormBase_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KFormBase_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KFormBase_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
