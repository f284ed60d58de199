using System.Drawing;
using System.Windows.Forms;
using ZalroNo.IxleNex;

namespace ZalroNo {
    /// <summary>
    /// Help > About: the splash screen's program name, version and release date, kept open until
    /// CLOSE is pressed.
    /// </summary>
    public class About : SplashScreen {
        public About() {
            KButton kButton1 = new KButton();
            kButton1.ButtonText = "CLOSE";
            kButton1.ButtonBorderColor = backgroundColor;
            kButton1.Location = new Point(273, 140);
            kButton1.Size = new Size(76, 24);
            kButton1.Click += (s, e) => DialogResult = DialogResult.OK;
            this.ClientSize = new Size(360, 175);
            this.Controls.Add(kButton1);
            this.Controls.SetChildIndex(kButton1, 0);
            this.Text = "About " + KStyle.K_PORGRAM_NAME;
        }
    }
}
