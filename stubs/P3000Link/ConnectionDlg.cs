// Stands in for the device connection library's connection dialog: asks for host and port
// (defaults from the P3000_DEVICE setting, "host:port"), connects on OK and hands the connection
// back in connect.
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo;
using ZalroNo.IxleNex;

namespace KComm.Dialogs
{
    public class ConnectionDlg : KDialog
    {
        public TcpConnection connect;
        private TextBox tbHost = new TextBox();
        private TextBox tbPort = new TextBox();

        public ConnectionDlg()
        {
            string[] setting = (Environment.GetEnvironmentVariable("P3000_DEVICE") ?? "127.0.0.1:5000").Split(':');
            tbHost.Text = setting[0];
            tbPort.Text = setting.Length > 1 ? setting[1] : "5000";
            Text = "Connect";
            ClientSize = new Size(300, 150);
            AddRow("Host", tbHost, 44);
            AddRow("Port", tbPort, 74);
            AddButton("OK", 60, btnOK_Click);
            AddButton("Cancel", 170, (s, e) => DialogResult = DialogResult.Cancel);
        }

        private void AddRow(string caption, TextBox box, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(20, y + 3), AutoSize = true, BackColor = Color.Transparent });
            box.SetBounds(80, y, 190, 20);
            Controls.Add(box);
        }

        private void AddButton(string caption, int x, EventHandler click)
        {
            KButton button = new KButton { ButtonText = caption, Location = new Point(x, 110), Size = new Size(75, 23) };
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Drops the connection it was given, then connects to the host and port shown. On failure
        /// the dialog stays open with connect unconnected, and says why.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (connect != null)
                connect.Disconnect();
            try
            {
                connect = new TcpConnection(tbHost.Text.Trim(), int.Parse(tbPort.Text.Trim()));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new ErrorDialog("Could not connect: " + ex.Message, true).ShowDialog();
            }
        }
    }
}
