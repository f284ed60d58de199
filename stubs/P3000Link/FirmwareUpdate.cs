// Stands in for the device connection library's firmware upgrade dialog: the user picks a
// firmware file and it is sent to the device through the connection. OK when the device accepts
// it, Abort when sending fails, Cancel when the user cancels.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KComm;
using ZalroNo;
using ZalroNo.IxleNex;

namespace kUpload
{
    public class FirmwareUpdate : KDialog
    {
        private string model;
        private TcpConnection connection;

        public FirmwareUpdate(string model)
        {
            this.model = model;
            Text = "Firmware Upgrade";
            ClientSize = new Size(300, 120);
            Controls.Add(new Label { Text = "Firmware for " + model, Location = new Point(20, 47), AutoSize = true, BackColor = Color.Transparent });
            KButton send = new KButton { ButtonText = "Choose file...", Location = new Point(40, 80), Size = new Size(100, 23) };
            send.Click += send_Click;
            KButton cancel = new KButton { ButtonText = "Cancel", Location = new Point(170, 80), Size = new Size(75, 23) };
            cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.Add(send);
            Controls.Add(cancel);
        }

        public void setConnection(TcpConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Announces the model and size, and sends the file once the device answers READY. The
        /// device accepts it by echoing the size.
        /// </summary>
        private void send_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Title = "Firmware file" };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            DialogResult = DialogResult.Abort;
            byte[] data = File.ReadAllBytes(dlg.FileName);
            string size = data.Length.ToString();
            if (connection != null && connection.SendCommandWaitResponse("UPGRADE", new[] { model, size }, false, false).Contains("READY")
                && connection.SendEDIDFileWaitResponse(data).Contains(size))
                DialogResult = DialogResult.OK;
        }
    }
}
