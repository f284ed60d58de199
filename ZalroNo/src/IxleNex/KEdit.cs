/*
 * A text box inside a rounded frame that tints itself when its text differs from the last value
 * set in code, can accept digits only, and can be made read-only. changeText and setEnable hop to
 * the UI thread with BeginInvoke, update state and call Refresh. OnPaint then reads enable and
 * textWasChanged to pick colors for both the frame and the inner TextBox. The Leave handler
 * compares the current text with oldString, which changeText sets, and updates textWasChanged only
 * when MarkOnEdit is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZalroNo.IxleNex
{
  public partial class KEdit : UserControl
  {
    private bool markOnEdit = false;
    /// <summary>
    /// Set by Leave when MarkOnEdit is on, cleared by changeText, and read by OnPaint to choose the
    /// highlight colors.
    /// </summary>
    private bool textWasChanged = false;
    private bool numericOnly = false;

    [Category("KEdit"), Description("Make the filed numeric only")]
    public bool NumericOnly
    {
      get { return numericOnly; }
      set { numericOnly = value; }
    }


    [Category("KEdit"), Description("Add color when edit text")]
    public bool MarkOnEdit
    {
      get { return markOnEdit; }
      set { markOnEdit = value; }
    }

    private bool enable = true;

    [Category("KEdit"), Description("Enabled or disabled the control")]
    public bool ControlEnable
    {
      get { return enable; }
      // Goes through setEnable so the thread hop, the ReadOnly switch and the repaint all apply.
      set { setEnable(value); }
    }



    [Category("KEdit"), Description("Set the text of the control")]
    public string EditText
    {
      get { return textBox1.Text; }
      // Goes through changeText, so assigning EditText also resets the baseline and clears the
      // changed flag.
      set { changeText(value); }
    }

    [Category("KEdit"), Description("Allow Multiline text")]
    public bool MultiLine
    {
      get { return textBox1.Multiline; }
      set { textBox1.Multiline = value; }
    }



    [Category("KEdit"), Description("True when the value was change")]
    public bool TextWasChanged
    {
      get { return textWasChanged; }
      set { textWasChanged = value; }
    }

    public KEdit()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Background painting is skipped because OnPaint clears and fills the whole surface itself.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      //Empty
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      g.Clear(Color.White);
      // w and h are inset by 2 so the three rounded rectangles step in one pixel at a time; at the
      // default 124x23 they get 124x23, 122x21 and 120x19.
      int w = this.Width - 2, h = this.Height - 2;
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE, 0, 0, w + 2, h + 2, 5); //Outline
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_LINE, 1, 1, w, h, 5);
      if (enable == true)
      {
        if (textWasChanged == true)
        {
          // The child TextBox's colors are set here so that it blends with the fill drawn behind
          // it.
          textBox1.ForeColor = Color.White;
          GraphicsUtils.RoundRectangle(g, KStyle.K_STYE_BUTTON_OVER, 2, 2, w - 2, h - 2, 5);
          textBox1.BackColor = KStyle.K_STYE_BUTTON_OVER;
        }
        else
        {
          textBox1.ForeColor = Color.Black;
          GraphicsUtils.RoundRectangle(g, Color.White, 2, 2, w - 2, h - 2, 5);
          textBox1.BackColor = Color.White;
        }
      }
      else
      {
        GraphicsUtils.RoundRectangle(g, KStyle.K_STYE_BUTTON_DISABLE, 2, 2, w - 2, h - 2, 5);
        textBox1.BackColor = KStyle.K_STYE_BUTTON_DISABLE;
        textBox1.ForeColor = Color.White;
      }
    }

    private void KEdit_SizeChanged(object sender, EventArgs e)
    {
      // Keeps the text box, placed at (4,4), 7 px smaller than the control each way; at 124x23 it
      // becomes 117x16.
      textBox1.Size = new Size(this.Width - 7, this.Height - 7);
    }


    public delegate void TextChangedHandler(object sender);
    [Category("KEdit"), Description("Fires when text was changed.")]
    public event TextChangedHandler TextChanged;

    private void textBox1_TextChanged(object sender, EventArgs e)
    {
      if (TextChanged != null)
      {
        TextChanged(this);
      }
    }



    #region Delegate : changeText
    private delegate void changeTextDelegate(string text);
    #endregion
    public void changeText(string text)
    {
      if (this.InvokeRequired == true)
      {
        // BeginInvoke only queues the call, so from another thread the text is not yet applied
        // when this returns.
        this.BeginInvoke(new changeTextDelegate(changeText), text);
      }
      else
      {
        textBox1.Text = text;
        // The new text becomes the baseline that Leave compares against, and the highlight is
        // cleared.
        oldString = text;
        textWasChanged = false;
        this.Refresh();
      }
    }

    #region Delegate : EnableChange
    private delegate void setEnableDelegate(bool enable);
    #endregion
    public void setEnable(bool enable)
    {
      if (this.InvokeRequired == true)
      {
        this.BeginInvoke(new setEnableDelegate(setEnable), enable);
      }
      else
      {
        this.enable = enable;
        // Only editing is blocked; OnPaint draws the disabled colors from the enable field.
        textBox1.ReadOnly = !enable;
        this.Refresh();
      }
    }

    /// <summary>
    /// Starts empty, so before any changeText call, leaving the box with any text in it marks a
    /// change.
    /// </summary>
    private string oldString = "";
    private void textBox1_Leave(object sender, EventArgs e)
    {
      // With MarkOnEdit off, Leave neither sets nor clears the flag.
      if (markOnEdit)
      {
        if (oldString != textBox1.Text)
        {
          textWasChanged = true;
        }
        else
        {
          textWasChanged = false;
        }
        this.Refresh();
      }      
    }

    private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (numericOnly)
      {
        // Any key outside '0'..'9' is swallowed unless it is character 8, the backspace. For
        // example '5' passes, while '-' and '.' are dropped.
        if (e.KeyChar < '0' || e.KeyChar > '9')
        {
          if (e.KeyChar != 8)
          {
            e.Handled = true;
          }
        }
      }
    }
  }
}
