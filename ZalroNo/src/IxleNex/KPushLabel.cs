/*
 * A clickable tile that draws an index, a label, an info line and an optional icon into an
 * off-screen bitmap, then copies that bitmap to the screen on Paint. Every property setter, mouse
 * enter, mouse leave and resize calls createBuffer. It first has refreshStatus pick colors from
 * the hover and selected state, redraws the whole bitmap, and then calls Refresh. Left and right
 * clicks raise selectedClick or selectedRightClick with the stored index. The click handler only
 * raises those events; Selected changes only through its setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo.Properties;

namespace ZalroNo.IxleNex
{
  public partial class KPushLabel : UserControl
  {
    /// <summary>
    /// The icon defaults to a project resource; setting it redraws the buffer.
    /// </summary>
    [Description("Set a Icon"), Category("KPushLabel")]
    private Image icon = Resources.Telvilor;
    public Image Icon
    {
      get { return icon; }
      set { icon = value; createBuffer(); }
    }

    /// <summary>
    /// Rendered by createBuffer and copied by the Paint handler; SizeChanged disposes it and builds
    /// a new one at the new size.
    /// </summary>
    private Bitmap _backBuffer;
    private bool _mouseOver;
    private Font drawFont = new Font("Arial", 8);
    private Font indexFont = new Font("Arial", 10);
    private SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);

    [Description("Set a Label Text"), Category("KPushLabel")]
    private string inputLabel = "Label 1";
    public string InputLabel
    {
      get { return inputLabel; }
      set { inputLabel = value; createBuffer(); }
    }

    [Description("Set the input text"), Category("KPushLabel")]
    private string inputInfo = "Input Info";
    public string InputInfo
    {
      get { return inputInfo; }
      set { inputInfo = value; createBuffer(); }
    }
    [Description("Set the input index"), Category("KPushLabel")]
    private string inputIndex = "Input Index";
    public string InputIndex
    {
      get { return inputIndex; }
      set { inputIndex = value; createBuffer(); }
    }

    /// <summary>
    /// Recomputed by refreshStatus on every createBuffer call.
    /// </summary>
    private Color InputBackColor = Color.White;
    private Color TextColor = Color.Black;

    public KPushLabel()
    {
      InitializeComponent();
      // The first bitmap is built after InitializeComponent has set the designer size.
      createBuffer();
    }
    private void KInputControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      if (_backBuffer != null)
      {
        // The buffer matches the control's size, so it is copied unscaled at the origin.
        e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);
      }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      //empty
    }

    public void createBuffer()
    {
      refreshStatus();
      if (_backBuffer == null)
      {
        // Math.Max keeps both dimensions at least 1, because Bitmap rejects a zero width or
        // height.
        _backBuffer = new Bitmap(Math.Max(1, this.Width), Math.Max(1, this.Height));
      }
      Graphics g = (Graphics.FromImage(_backBuffer));
      g.Clear(Color.White);
      // Same one-pixel inset frames as the editors; at the default 250x40 they get 250x40, 248x38
      // and 246x36.
      int w = this.Width - 2, h = this.Height - 2;
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE, 0, 0, w + 2, h + 2, 5); //Outline
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_LINE, 1, 1, w, h, 5);
      GraphicsUtils.RoundRectangle(g, InputBackColor, 2, 2, w - 2, h - 2, 5);

      //Draw icons
      if (icon != null)
      {
          // Centers the icon in the 32x32 white square at (30,4); a 16-px-wide icon gives add = 8
          // and is drawn at (38,12). The offset comes from the width only and is used for both
          // axes.
          int add = (32 - icon.Width) / 2;
          GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_LINE, 29, 3, 34, 34, 5);
          GraphicsUtils.RoundRectangle(g, Color.White, 30, 4, 32, 32, 5);
          g.DrawImageUnscaled(icon, 30 + add, 4 + add);
      }
      //Draw Content
      drawBrush.Dispose();
      // The brush is rebuilt each time so text uses the TextColor just chosen by refreshStatus.
      drawBrush = new SolidBrush(TextColor);
      g.DrawString(inputIndex, indexFont, drawBrush, 5, 3);
      // The label and info lines start at x = 70, right of the icon square, which ends at x = 62.
      g.DrawString(inputLabel, indexFont, drawBrush, 70, 5);
      g.DrawString(inputInfo, drawFont, drawBrush, 70, 21);
      g.Dispose();
      // Refresh triggers an immediate repaint, which copies the new buffer to the screen.
      this.Refresh();
    }

    private void KInputControl_SizeChanged(object sender, EventArgs e)
    {
      // Auto-scaling in InitializeComponent resizes before the constructor has made a buffer.
      if (_backBuffer == null) return;
      _backBuffer.Dispose();
      // Nulling the field makes createBuffer allocate a bitmap of the new size.
      _backBuffer = null;
      createBuffer();
    }

    private void refreshStatus()
    {
      // Four states: hovered and selected, hovered only, selected only, and neither. Each gets its
      // own fill and text color.
      if (_mouseOver == true)
      {
        if (selected == true)
        {
          InputBackColor = KStyle.K_STYE_BUTTON_OVER;
          TextColor = Color.White;
        }
        else
        {
          InputBackColor = Color.Silver;
          TextColor = Color.Black;
        }
      }
      else
      {
        if (selected == true)
        {
          InputBackColor = KStyle.K_STYE_BUTTON_NORMAL;
          TextColor = Color.White;
        }
        else
        {
          InputBackColor = Color.White;
          TextColor = Color.Black;
        }
      }
    }

    private void KInputControl_MouseEnter(object sender, EventArgs e)
    {
      _mouseOver = true;
      createBuffer();
    }

    private void KInputControl_MouseLeave(object sender, EventArgs e)
    {
      _mouseOver = false;
      createBuffer();
    }

    public int Index
    {
      get { return index; }
      set { index = value; createBuffer(); }
    }

    public bool Selected
    {
      get { return selected; }
      set { selected = value; createBuffer(); }
    }

    public delegate void selectedClickHandler(object sender, int index);
    public delegate void selectedRightClickHandler(object sender, int index);
    [Category("KMatrixView"), Description("Selection Mouse Click")]
    public event selectedClickHandler selectedClick;
    [Category("KMatrixView"), Description("Selection Right Mouse Click")]
    public event selectedClickHandler selectedRightClick;

    [DescriptionAttribute("Set the index"), Category("KPushLabel")]
    private int index;
    [DescriptionAttribute("Set Selected"), Category("KPushLabel")]
    private bool selected;

    private void KPushLabel_MouseClick(object sender, MouseEventArgs e)
    {
      // Other buttons raise nothing.
      if (e.Button == MouseButtons.Left)
      {
        if (selectedClick != null)
          selectedClick(this, index);
      }
      else if (e.Button == MouseButtons.Right)
      {
        if (selectedRightClick != null)
          selectedRightClick(this, index);
      }
    }
  }
}
