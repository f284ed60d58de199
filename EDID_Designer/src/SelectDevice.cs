using System;
using System.Windows.Forms;
using ZalroNo;

namespace EDID_Designer
{
    /// <summary>
    /// Picks the device the program talks to: 0 for the USB VA2, 1 for the P3000.
    /// </summary>
    public partial class SelectDevice : KDialog
    {
        private int device;

        public SelectDevice(int current)
        {
            InitializeComponent();
            device = current;
            rbVA2.Checked = current == 0;
            rbP3000.Checked = current == 1;
        }

        /// <summary>
        /// The device chosen with OK; after a cancel, the one the dialog started with.
        /// </summary>
        public int GetDevice()
        {
            return device;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (rbVA2.Checked)
                device = 0;
            else if (rbP3000.Checked)
                device = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
