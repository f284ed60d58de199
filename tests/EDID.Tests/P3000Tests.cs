using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using KComm;
using Xunit;

namespace EDID.Tests {
    /// <summary>The P3000 jobs from Form1's menus, against the device stand-in run on a free loopback port.</summary>
    public class P3000Tests : IDisposable {
        readonly Process device;
        readonly List<string> heard = new List<string>();
        static readonly byte[] table = Table();

        public P3000Tests() {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, table);
            // Set before Process.Start so the child process inherits it.
            Environment.SetEnvironmentVariable("P3000_DEVICE", "127.0.0.1:" + FreePort());
            device = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P3000Device.exe")}\" \"{file}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            var up = new ManualResetEventSlim();
            device.OutputDataReceived += (s, e) => { lock (heard) heard.Add(e.Data); if (e.Data?.StartsWith("Listening") == true) up.Set(); };
            device.BeginOutputReadLine();
            Assert.True(up.Wait(20000), "the device stand-in did not start");
        }

        public void Dispose() {
            if (!device.HasExited) device.Kill();
            device.WaitForExit(5000);
        }

        [Fact]
        public void ConnectShowsTheDeviceAndDisconnectEndsIt() {
            using (var h = Connected()) {
                Assert.Equal("EDID-SWITCH 4X2", h.Get<Label>("lbInputSorce").Text);
                Assert.Equal("1.00", h.Get<Label>("lbFirmwareVersion").Text);
                Assert.Equal(4, h.Get<NumericUpDown>("nudEDIDPort").Maximum);
                Assert.Equal(2, h.Get<NumericUpDown>("nudEDIDOutputPort").Maximum);
                Assert.True(h.Get<GroupBox>("gboutsig").Enabled);
                Assert.True(h.Get<ToolStripMenuItem>("CommandtoolStripMenuItemP300").Enabled);
                // A second click on the same item disconnects.
                h.Call("tlbarPort_Click", null, EventArgs.Empty);
                Assert.Equal("Connect", h.Get<ToolStripMenuItem>("openPortToolStripMenuItem").Text);
                Assert.False(h.Get<ToolStripMenuItem>("CommandtoolStripMenuItemP300").Enabled);
                Assert.False(h.Get<TcpConnection>("currentConnection").isConnected());
            }
        }

        [Fact]
        public void LoadFromInputPortShowsThePortsTable() {
            using (var h = Connected()) {
                var seen = Ok();
                h.Call("loadEDIDFromPortToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("EDID loaded from device succesfully.", seen.Text);
                // The form keeps the device's whole 256-byte table, extension block included.
                Assert.Equal(table, h.Get<byte[]>("EDID_Table"));
                Assert.Equal("XYZ", h.Get<TextBox>("tbVendor").Text);
                Assert.True(Heard("> #EDID_LOAD? 1"));
            }
        }

        [Fact]
        public void LoadFromOutputPortReadsThatPortAndAPortWithoutEdidFails() {
            using (var h = Connected()) {
                var seen = Ok();
                h.Call("loadEDIDToOutputPortToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("EDID loaded from device succesfully.", seen.Text);
                Assert.Equal("XYZ", h.Get<TextBox>("tbVendor").Text);
                Assert.True(Heard("> #EDID_LOAD_OUTPUT? 1"));
                // With output port 2 selected, the same item must now fail.
                h.Get<NumericUpDown>("nudEDIDOutputPort").Value = 2;
                seen = Ok();
                h.Call("loadEDIDToOutputPortToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("Failed to load Edid from selected port.", seen.Text);
            }
        }

        [Fact]
        public void DownloadSendsTheEditedNewTableToTheInputPort() {
            using (var h = Connected()) {
                h.Get<TextBox>("tbsr").Text = "777";
                h.Get<NumericUpDown>("nudEDIDPort").Value = 2;
                var seen = Ok();
                h.Call("downloadEDIDToPortToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("EDID downloaded to device succesfully", seen.Text);
                byte[] held = h.Get<TcpConnection>("currentConnection").SendCommandWaitResponseBuffer("EDID_LOAD", new[] { "2" }, true);
                // The header "GEDID 2,128\r\n" is 13 bytes, so the table starts at index 13.
                Assert.Equal("GEDID 2,128\r\n", Encoding.ASCII.GetString(held, 0, 13));
                Assert.Equal(h.Get<byte[]>("EDID_Table").Take(128), held.Skip(13));
                // The serial number is the 32-bit little-endian field at offset 12 of the base
                // block, so it starts at index 13 + 12 = 25.
                Assert.Equal(777, BitConverter.ToInt32(held, 13 + 12));
            }
        }

        [Fact]
        public void FirmwareUpgradeSendsTheFileThenResetsTheUnit() {
            using (var h = Connected()) {
                // Restart now answers the dialog that follows the transfer; its title shows it is
                // the restart prompt.
                var restart = Upgrade(h, "Restart now");
                Assert.Equal("Restart Unit", restart.Title);
                Assert.True(Heard("Received 3000 bytes") && Heard("> #RESET"));
            }
        }

        [Fact]
        public void FirmwareUpgradeThatFailsToSendShowsTheError() {
            using (var h = Connected()) {
                device.Kill();
                device.WaitForExit(5000);
                Assert.Contains("Error Sending Firmware Upgrade.", Upgrade(h, "CLOSE").Text);
            }
        }

        // The load reply is "<P>,<size>\r\n" then the table: the size must be 128 or 256, and the
        // table starts 6 bytes after the end of P (so a two-digit port moves it by one).
        [Theory]
        [InlineData("GEDID 12,256", 256, "EDID loaded from device succesfully.")]
        [InlineData("GEDID 1,200", 200, "The loaded EDID is invalid.")]
        public void LoadReplyLayoutAndSize(string head, int size, string message) {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            l.AcceptTcpClientAsync().ContinueWith(t => {
                var s = t.Result.GetStream();
                // Reads the request up to its carriage return, or to the end of the stream where
                // ReadByte gives -1, before replying.
                for (int b = 0; b != '\r' && b >= 0; b = s.ReadByte()) { }
                // Only the first size bytes of the table follow the header, so 200 gives a short
                // table.
                byte[] reply = Encoding.ASCII.GetBytes(head + "\r\n").Concat(table.Take(size)).ToArray();
                s.Write(reply, 0, reply.Length);
            });
            using (var h = new FormHost(1)) {
                h.Set("currentConnection", Activator.CreateInstance(typeof(TcpConnection), BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new object[] { "127.0.0.1", ((IPEndPoint)l.LocalEndpoint).Port }, null));
                byte[] before = h.Get<byte[]>("EDID_Table");
                var seen = Ok();
                h.Call("loadEDIDFromPortToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(message, seen.Text);
                // A rejected reply must leave the table the form had before.
                Assert.Equal(size == 256 ? table : before, h.Get<byte[]>("EDID_Table"));
            }
            l.Stop();
        }

        FormHost Connected() {
            var h = new FormHost(1);
            // Registered before the click so the answer is in place when the connect raises its
            // dialog.
            FormHost.OnNextDialog(d => Press(d, "OK"));
            h.Call("tlbarPort_Click", null, EventArgs.Empty);
            return h;
        }

        /// <summary>Runs the firmware upgrade with a 3000-byte file, answering the dialog that follows with button.</summary>
        static FormHost.DialogSeen Upgrade(FormHost h, string button) {
            // Handlers nest in the order the dialogs appear: the firmware window, then the file
            // dialog its Choose file button opens, then the dialog after the transfer.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[3000]);
            FormHost.DialogSeen after = null;
            FormHost.OnNextDialog(fw => {
                FormHost.OnNextDialog(fd => {
                    // Only a plain, editable ComboBox is taken as the file name box; the
                    // exact-type check skips subclasses.
                    foreach (var c in fd.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList)) c.Text = file;
                    Press(fd, "Open");
                });
                Press(fw, "Choose file...");
                // Registered only once the file is chosen, so it catches the dialog after the
                // transfer and not the file dialog.
                after = FormHost.OnNextDialog(d => Press(d, button));
            });
            h.Call("firmwareUpgradeToolStripMenuItem_Click", null, EventArgs.Empty);
            return after;
        }

        /// <summary>
        /// Closes the next dialog and returns the record of its text.
        /// </summary>
        static FormHost.DialogSeen Ok() => FormHost.OnNextDialog(d => d.Close());

        /// <summary>
        /// Clicks the first control, in a depth-first walk of the tree, whose text matches; First
        /// throws if none does.
        /// </summary>
        static void Press(Control d, string text) => UI.Click(All(d).First(c => c.Text == text));

        /// <summary>
        /// Flattens the control tree, each control before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Whether the stand-in printed line, waiting up to 5 s for its output to arrive.</summary>
        bool Heard(string line) {
            // 50 tries 100 ms apart; the sleep runs only after a failed check.
            for (int i = 0; i < 50; i++, Thread.Sleep(100))
                lock (heard) if (heard.Contains(line)) return true;
            return false;
        }

        static int FreePort() {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A 256-byte table (vendor XYZ, one extension with 7 bytes 0x2C in its padding) with valid checksums.</summary>
        static byte[] Table() {
            var t = new byte[256];
            // Header, then vendor bytes. Bytes 18 and 19 give version 1.3, byte 126 gives one
            // extension, and bytes 128–130 begin that extension.
            new byte[] { 0, 255, 255, 255, 255, 255, 255, 0, 0x63, 0x3A }.CopyTo(t, 0);
            t[18] = 1; t[19] = 3; t[126] = 1; t[128] = 2; t[129] = 3; t[130] = 4;
            // Bytes 38–53 are the eight standard timing slots, all 0x01 pairs, meaning unused.
            for (int i = 38; i < 54; i++) t[i] = 1;
            for (int i = 241; i < 248; i++) t[i] = 0x2C;
            // Each checksum is the negated sum of its block's first 127 bytes, cut to a byte, so
            // the block's 128 bytes add to 0 mod 256.
            t[127] = (byte)-t.Take(127).Sum(b => b);
            t[255] = (byte)-t.Skip(128).Take(127).Sum(b => b);
            return t;
        }
    }
}
