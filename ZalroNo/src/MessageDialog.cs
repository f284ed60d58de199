using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo {
    public partial class MessageDialog : KDialog {
        public MessageDialog(string title, string text)
            : this(title, text, 1) {
            ;
        }

        public MessageDialog(string title, string text, int lines) {
            InitializeComponent();

            kButton1.ButtonBorderColor = backgroundColor;

            this.Text = title;
            label1.Text = text;

            // Each extra line adds 12 pixels, so 3 lines gives a height of 156.
            this.Size = new Size(300, 120 + (12 * lines));
            kButton1.Location = new Point(213, (this.Height - 40));

            // The auto-sized label plus 50, so it comes after the label's text is set. The 300
            // minimum keeps the button at x 213 inside the dialog.
            this.Width = Math.Max(300, label1.Width + 50);
        }

        public void setTextColor(Color color) {
            label1.ForeColor = color;
            kButton1.ButtonBorderColor = backgroundColor;
        }

        private void kButton1_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }
    }
}
