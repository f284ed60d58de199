/*
 * Dialog that asks whether to restart the unit now; "Restart now" sets DialogResult to OK and
 * "Cancel" sets it to Cancel.
 */
using System;
using System.Windows.Forms;

namespace ZalroNo
{
    public partial class RestartUnit : KForm
    {
        public RestartUnit()
        {
            InitializeComponent();
        }

        private void kButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void kButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
