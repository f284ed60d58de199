using System;
using System.Windows.Forms;

namespace ZalroNo {
    /// <summary>
    /// Help > About: the program name, version and release date from KStyle.
    /// </summary>
    public partial class About : KDialog {
        public About() {
            InitializeComponent();

            kButton1.ButtonBorderColor = backgroundColor;

            this.Text = "About " + KStyle.K_PORGRAM_NAME;
            lblName.Text = KStyle.K_PORGRAM_NAME;
            lblVersion.Text = KStyle.K_PORGRAM_VERSION;
            lblDate.Text = KStyle.K_PORGRAM_RELEASE_DATE;
        }

        private void kButton1_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }
    }
}
