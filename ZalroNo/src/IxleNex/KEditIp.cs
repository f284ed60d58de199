/*
 * An IPv4-style editor made of four three-digit masked boxes separated by dot labels, with the
 * same rounded frame, change highlight and read-only switch as the single-box editor. changeText
 * splits its input on '.' and passes each part through getNumberString, which turns it into a
 * zero-padded value from 0 to 255. getText rebuilds the dotted string in that padded form, and its
 * result is stored in oldString as the baseline. Each box's Leave handler normalizes that box and,
 * when MarkOnEdit is on, sets textWasChanged by comparing getText with oldString; OnPaint colors
 * the frame and all four boxes from that flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo.IxleNex
{
  public partial class KEditIp : UserControl
  {    
    /// <summary>
    /// When false, leaving a box still normalizes its text but never touches textWasChanged.
    /// </summary>
    private bool markOnEdit = false;
    [Category("KEdit"), Description("Add color when edit text")]
    public bool MarkOnEdit
    {
      get { return markOnEdit; }
      set { markOnEdit = value; }
    }

    private bool enable = true;

    [Category("KEdit"),Description("Enabled or disabled the control")]
    public bool ControlEnable
    {
      get { return enable; }
      set { setEnable(value); }
    }



    [Category("KEdit"), Description("Set the text of the control")]
    public string EditText
    {
      get { return getText(); }
      set { changeText(value); }
    }

    /// <summary>
    /// Set in the Leave handler, cleared by changeText, and read by OnPaint.
    /// </summary>
    private bool textWasChanged = false;

    [Category("KEdit"), Description("True when the value was change")]
    public bool TextWasChanged
    {
      get { return textWasChanged; }
      set { textWasChanged = value; }
    }

    public KEditIp()
    {
      InitializeComponent();
    }

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      //Empty
    }


    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      g.Clear(Color.White);
      // Same one-pixel inset geometry as the single editor; at the default 128x25 the rectangles
      // are 128x25, 126x23 and 124x21.
      int w = this.Width - 2, h = this.Height - 2;
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_OUTLINE, 0, 0, w + 2, h + 2, 5); //Outline
      GraphicsUtils.RoundRectangle(g, KStyle.K_STYLE_BUTTON_SHADOW_LINE, 1, 1, w, h, 5);
      if (enable == true)
      {
        if (textWasChanged == true)
        {
          GraphicsUtils.RoundRectangle(g, KStyle.K_STYE_BUTTON_OVER, 2, 2, w - 2, h - 2, 5);
          // All four boxes take the fill colors; the dot labels have transparent backgrounds.
          setEditsColor(Color.White, KStyle.K_STYE_BUTTON_OVER);
        }
        else
        {
          GraphicsUtils.RoundRectangle(g, Color.White, 2, 2, w - 2, h - 2, 5);
          setEditsColor(Color.Black, Color.White);
        }
      }
      else
      {
        GraphicsUtils.RoundRectangle(g, KStyle.K_STYE_BUTTON_DISABLE, 2, 2, w - 2, h - 2, 5);
        setEditsColor(Color.White, KStyle.K_STYE_BUTTON_DISABLE);
      }
    }

    public void setValue(string value)
    {
    }

    #region Delegate : changeText
    private delegate void changeTextDelegate(string text);
    #endregion
    public void changeText(string text)
    {
      if (this.InvokeRequired == true)
      {
        this.BeginInvoke(new changeTextDelegate(changeText), text);
      }
      else
      {
        string[] reg;
        try
        {
          reg = text.Split(new char[] { '.' });
          maskedTextBox1.Text = getNumberString(reg[0]);
          maskedTextBox2.Text = getNumberString(reg[1]);
          maskedTextBox3.Text = getNumberString(reg[2]);
          maskedTextBox4.Text = getNumberString(reg[3]);
        }
        catch
        {
          maskedTextBox1.Text = "000";
          maskedTextBox2.Text = "000";
          maskedTextBox3.Text = "000";
          maskedTextBox4.Text = "000";
        }

        oldString = getText();
        textWasChanged = false;
        this.Refresh();       
      }
    }

    /// <summary>
    /// Every box goes through getNumberString, so the result always has four three-digit groups,
    /// with empty or invalid boxes read as "000".
    /// </summary>
    public string getText()
    {      
      string par1 = getNumberString(maskedTextBox1.Text);
      string par2 = getNumberString(maskedTextBox2.Text);
      string par3 = getNumberString(maskedTextBox3.Text);
      string par4 = getNumberString(maskedTextBox4.Text);
      
      return par1 + "." + par2 + "." + par3 + "." + par4;
    }

    /// <summary>
    /// Unlike getText, this parses the trimmed text directly, so leading zeros drop ("010" gives
    /// "10"). Values are not range-checked. If any box does not parse as an integer, the whole
    /// result is the empty string.
    /// </summary>
    public string getIpValue()
    {
      string x, y, z, w, val;
      try
      {
        x = int.Parse(maskedTextBox1.Text.Trim()) + "";
        y = int.Parse(maskedTextBox2.Text.Trim()) + "";
        z = int.Parse(maskedTextBox3.Text.Trim()) + "";
        w = int.Parse(maskedTextBox4.Text.Trim()) + "";
        val = x + "." + y + "." + z + "." + w;
      }
      catch (Exception)
      {
        val = string.Empty;
      }
      return val;
    }

    /// <summary>
    /// Keeps the text before the first space (the mask's prompt character is ' ') and parses it. A
    /// value that fails to parse or falls outside 0..255 becomes 0, and the result is always
    /// zero-padded to three digits: "7" gives "007", "300" gives "000" and "abc" gives "000".
    /// </summary>
    private string getNumberString(string num)
    {
      int octet=0;
      string [] res=num.Split(new char []{' '});
      num = res[0];
      try
      {
        octet = int.Parse(num);
        if (octet < 0 || octet > 255)
          octet = 0;
      }
      catch
      {
        //Empty
      }
      return string.Format("{0:d03}", octet);
    }

    #region Delegate : EnableChange
    private delegate void setEnableDelegate(bool enable);
    #endregion

    #region setEnable
    public void setEnable(bool enable)
    {

      if (this.InvokeRequired == true)
      {
        this.BeginInvoke(new setEnableDelegate(setEnable), enable);
      }
      else
      {
        this.enable = enable;
        // Makes all four boxes read-only or editable together; OnPaint supplies the disabled
        // colors.
        enableEdits(enable);
        this.Refresh();
      }

    }
    #endregion

    private void enableEdits(bool enable)
    {
      maskedTextBox1.ReadOnly = !enable;
      maskedTextBox2.ReadOnly = !enable;
      maskedTextBox3.ReadOnly = !enable;
      maskedTextBox4.ReadOnly = !enable;
    }

    private void setEditsColor(Color fore, Color back)
    {
      maskedTextBox1.ForeColor = fore;
      maskedTextBox1.BackColor = back;
      maskedTextBox2.ForeColor = fore;
      maskedTextBox2.BackColor = back;
      maskedTextBox3.ForeColor = fore;
      maskedTextBox3.BackColor = back;
      maskedTextBox4.ForeColor = fore;
      maskedTextBox4.BackColor = back;
    }

    /// <summary>
    /// Starts equal to what getText returns for four empty boxes, so leaving untouched boxes does
    /// not mark a change.
    /// </summary>
    private string oldString = "000.000.000.000";
    private void textBox1_Leave(object sender, EventArgs e)
    {
      // All four boxes share this handler, so sender says which one to rewrite; "256" becomes
      // "000" before the comparison.
      MaskedTextBox mtb = ((MaskedTextBox)sender);
      mtb.Text = getNumberString(mtb.Text);
      if (markOnEdit)
      {
        if (oldString != getText())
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

    private void maskedTextBox2_Enter(object sender, EventArgs e)
    {
      MaskedTextBox mtb = ((MaskedTextBox)sender);
      // Selecting the whole box on entry, together with Overwrite insert mode, makes typing
      // replace the old octet.
      mtb.SelectAll();
      Console.WriteLine(mtb.SelectedText);
    }
  }
}
