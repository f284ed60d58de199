/*
 * Error dialog that shows a message with an optional icon. setText sizes the window around the
 * auto-sized label, and the close button sets DialogResult to Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo {
    public partial class ErrorDialog : KForm {
        public ErrorDialog(string message, bool showIcon) {
            InitializeComponent();

            setText(message, showIcon);
        }

        public void setText(string message, bool showIcon) {
            pb_icon.Visible = showIcon;

            lb_message.Text = message;

            // The width is the label width plus 100, with a floor of 350, so a 149 px label gives
            // 350.
            this.Width = lb_message.Width + 100;
            if (this.Width < 350)
                this.Width = 350;

            this.Height = lb_message.Height + 100;

            kButton1.Location = new Point(260, (this.Height - 40));

        }

        private void kButton1_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }
    }
}
