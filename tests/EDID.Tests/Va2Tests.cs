using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EDID_Designer;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace EDID.Tests {
    /// <summary>
    /// The VA2 device jobs from Form1's menus against the device stand-in, run in this process on a
    /// free loopback port (VA2_DEVICE); then the reply rules the jobs rest on.
    /// </summary>
    public class Va2Tests : IDisposable {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        static readonly Type Dev = Start();
        readonly FormHost h = new FormHost(0);

        static Type Start() {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Environment.SetEnvironmentVariable("VA2_DEVICE", "127.0.0.1:" + port);
            var dev = Assembly.Load("VA2Device").GetType("VA2Device.Program");
            new Thread(() => dev.GetMethod("Main", All).Invoke(null, new object[] { new string[0] })) { IsBackground = true }.Start();
            // Waits up to 100 × 50 ms = 5 s for the port to accept a connection; each refused
            // attempt throws SocketException and is retried.
            for (int i = 0; i < 100; i++, Thread.Sleep(50))
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { }
            return dev;
        }

        static T D<T>(string name) { return (T)Dev.GetField(name, All).GetValue(null); }
        static void D(string name, byte v) { Dev.GetField(name, All).SetValue(null, v); }

        /// <summary>The stand-in's plain table with the product code and ext CEA blocks.</summary>
        static byte[] Table(int product, int ext) {
            // Array.Resize pads with zeros or cuts, so Table(x, 1) is the plain base block plus
            // one 128-byte block.
            var t = (byte[])Dev.GetMethod("Plain", All).Invoke(null, null);
            Array.Resize(ref t, 128 * (1 + ext));
            // The product code goes little-endian into bytes 10–11: 0x1111 becomes 0x11, 0x11 and
            // 0xABCD becomes 0xCD, 0xAB. Byte 126 is the extension count.
            t[10] = (byte)product; t[11] = (byte)(product >> 8); t[126] = (byte)ext;
            // Each extension block starts with the same eight bytes; the rest stays zero.
            for (int b = 1; b <= ext; b++) new byte[] { 2, 3, 8, 0x40, 0x43, 0x10, 4, 3 }.CopyTo(t, 128 * b);
            // Each block's byte 127 makes its 128 bytes sum to 0 mod 256.
            for (int b = 0; b <= ext; b++) t[128 * b + 127] = (byte)-t.Skip(128 * b).Take(127).Sum(x => x);
            return t;
        }

        // Spaces: output 1111, default 2222, user 3333, input 4444, each with one extension.
        public Va2Tests() {
            // Mode 1 and HDCP 0 are the starting state that the mode and HDCP tests change from.
            D("mode", 1); D("hdcp", 0);
            Table(0x1111, 1).CopyTo(D<byte[]>("output"), 0);
            Table(0x2222, 1).CopyTo(D<byte[]>("deflt"), 0);
            // In store, the user space starts at 512 and the input space at 0.
            Table(0x3333, 1).CopyTo(D<byte[]>("store"), 512);
            Table(0x4444, 1).CopyTo(D<byte[]>("store"), 0);
        }

        public void Dispose() {
            // The form's USB thread is stopped before the form is disposed.
            h.Call("StopUSB_Thread");
            h.Dispose();
        }

        /// <summary>
        /// Read through reflection, since the name may be a Control or a ToolStripItem, which share
        /// no base with Text.
        /// </summary>
        string Text(string name) { var o = h.Get<object>(name); return (string)o.GetType().GetProperty("Text").GetValue(o); }
        void Click(string name) { h.Get<ToolStripItem>(name).PerformClick(); }
        /// <summary>
        /// curren_cmd reads IDLE when no request is pending.
        /// </summary>
        bool Idle() { return h.Get<object>("curren_cmd").ToString() == "IDLE"; }

        static void Until(Func<bool> done, int ms = 20000) {
            // DoEvents lets timer ticks, and calls invoked from the receive thread, run while the
            // test waits; the final assert reports a timeout.
            for (var sw = Stopwatch.StartNew(); !done() && sw.ElapsedMilliseconds < ms; Thread.Sleep(1))
                Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        List<string> Seen(string name) {
            var seen = new List<string>();
            var o = h.Get<object>(name);
            // Records every value the text takes, so short-lived progress messages can be checked
            // after they are replaced.
            o.GetType().GetEvent("TextChanged").AddEventHandler(o, new EventHandler((s, e) => seen.Add(Text(name))));
            return seen;
        }

        void Connect(string by = "tlbarPort") {
            Click(by);
            // Online and the Disconnect caption show the link is up. The filled output colour and
            // IDLE show the connect's own requests have finished.
            Until(() => Text("sbarEdit") == "Online" && Text("tlbarPort") == "Disconnect");
            Until(() => Text("tbOutcolormode") != "" && Idle());
        }

        [Fact]
        public void ConnectAndDisconnectFromToolbarAndMenu() {
            // Without the polls, the connect's own requests fill the status and display fields.
            h.Get<Timer>("timer1").Interval = 3600000;
            Connect();
            // A filled tbResolution, with the polls held off, shows the value came from the
            // connect's requests.
            Assert.NotEqual("", Text("tbResolution"));
            Assert.True(h.Get<ToolStripMenuItem>("commandToolStripMenuItem").Enabled);
            Click("tlbarPort");
            Until(() => Text("tlbarPort") == "Connect");
            Assert.Equal("Offline", Text("sbarEdit"));
            Assert.Equal("Connect", Text("openPortToolStripMenuItem"));
            // Disconnecting drops the USB device.
            Assert.Null(h.Get<USBPort>("usb").specified_device);
            Assert.False(h.Get<ToolStripMenuItem>("commandToolStripMenuItem").Enabled);
            Connect("openPortToolStripMenuItem");
            Assert.Equal("Disconnect", Text("openPortToolStripMenuItem"));
        }

        [Fact]
        public void StatusPanelFillsFromThePolls() {
            // Mode 2 shows as User EDID in the panel.
            D("mode", 2);
            Connect();
            // Waiting for the pixel clock lets a poll complete before the panel is read.
            Until(() => Text("tbPixelClock") != "");
            var shown = new[] { "lbInputSorce", "gbinputsignal", "tbDVI", "tbcolormode", "tbDeepColor", "tbInHDCP", "tbResolution", "tbRefreshRate",
                "tbPixelClock", "lbHDCPmode", "gboutsig", "tboutDVI", "tboutDHCP", "tbOutcolormode", "tbOutdeepColor" }.Select(Text);
            Assert.Equal(new[] { "User EDID", "Input Signal - Active", "HDMI", "RGB444", "8/24bit", "HDCP", "1920x1080p", "60Hz",
                "148.5MHz", "with HDCP", "Output signal - Active", "HDMI", "HDCP", "RGB 444", "8/24bit" }, shown);
        }

        [Fact]
        public void StatusCommandsFromTheMenu() {
            Connect();
            // Polls slowed to ten minutes so only the menu commands change the panel.
            h.Get<Timer>("timer1").Interval = 600000;
            D("mode", 0); D("hdcp", 1);
            Click("inStatusToolStripMenuItem");
            Until(() => Text("lbInputSorce") == "Output Port" && Idle());
            Assert.Equal("without HDCP", Text("lbHDCPmode"));
            Click("outStatusToolStripMenuItem");
            Until(() => Text("tboutDHCP") == "NO HDCP" && Idle());
            // Cleared so the wait sees a fresh write rather than the text from the connect.
            h.Get<TextBox>("tbOutcolormode").Text = "";
            Click("outColorToolStripMenuItem");
            Until(() => Text("tbOutcolormode") == "RGB 444");
        }

        [Theory]
        [InlineData("outputToolStripMenuItem1", "1111")]
        [InlineData("defaultToolStripMenuItem1", "2222")]
        [InlineData("userToolStripMenuItem1", "3333")]
        [InlineData("inputToolStripMenuItem", "4444")]
        public void ReadEdidIntoTheEditor(string item, string product) {
            Connect();
            var seen = Seen("sbarEdit");
            Click(item);
            Until(() => Text("sbarEdit") == "Finished reading EDID");
            // Progress shows as a percentage while the packets arrive.
            Assert.Contains(seen, s => s.StartsWith("Reading EDID data... ") && s.Contains("%"));
            Assert.Equal(product, Text("tbprId"));
            // The editor holds the whole two-block table of the chosen space.
            Assert.Equal(Table(Convert.ToInt32(product, 16), 1), h.Get<byte[]>("EDID_Table"));
            Assert.True(h.Get<ToolStripMenuItem>("commandToolStripMenuItem").Enabled);
        }

        [Theory]
        [InlineData("userToolStripMenuItem2", "Downloading User EDID... ", 512)]
        [InlineData("inPortToolStripMenuItem", "Downloading Input EDID... ", 0)]
        public void DownloadTheEditedTable(string item, string progress, int at) {
            Connect();
            Click("defaultToolStripMenuItem1");
            Until(() => Text("sbarEdit") == "Finished reading EDID" && Idle());
            // Changing the product code from 2222 to ABCD must be saved into bytes 10–11, with the
            // checksum recomputed, before sending.
            h.Get<TextBox>("tbprId").Text = "ABCD";
            var seen = Seen("sbarEdit");
            Click(item);
            Until(() => Text("sbarEdit") == "Download Finished");
            Assert.Contains(seen, s => s.StartsWith(progress) && s.EndsWith("%"));
            var sent = h.Get<byte[]>("EDID_Table");
            Assert.Equal(new byte[] { 0xCD, 0xAB }, sent.Skip(10).Take(2));
            Assert.Equal(0, sent.Take(128).Sum(x => x) & 0xFF);
            // The store holds the two blocks at the chosen space's offset: user at 512, input at
            // 0.
            Assert.Equal(sent, D<byte[]>("store").Skip(at).Take(256));
        }

        [Fact]
        public void DownloadOfMoreThanFourBlocksStopsAtTheEndOfTheSpace() {
            string path = System.IO.Path.GetTempFileName();
            // Four extensions make a 640-byte table, more than the 512-byte space.
            System.IO.File.WriteAllBytes(path, Table(0x1111, 4));
            FormHost.AnswerFile(path);
            h.Call("openEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
            Connect();
            Click("userToolStripMenuItem2");
            Until(() => Text("sbarEdit") == "Download Finished");
            // Only the first 512 bytes reach the user space, and the input space at 0 keeps its
            // table.
            Assert.Equal(h.Get<byte[]>("EDID_Table").Take(512), D<byte[]>("store").Skip(512));
            Assert.Equal(Table(0x4444, 1), D<byte[]>("store").Take(256));
        }

        [Fact]
        public void EndingTheDeviceShowsItGone() {
            string shared = Environment.GetEnvironmentVariable("VA2_DEVICE");
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Environment.SetEnvironmentVariable("VA2_DEVICE", "127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port);
            l.Stop();
            var dev = Process.Start(new ProcessStartInfo("mono", $"\"{Dev.Assembly.Location}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            try {
                // The first line of its output is taken as the sign that it is up.
                dev.StandardOutput.ReadLine();
                Connect();
                dev.Kill();
                Until(() => Text("sbarEdit") == "Offline" && Text("lbDevice") == "Device was removed");
                Assert.False(h.Get<ToolStripMenuItem>("commandToolStripMenuItem").Enabled);
            } finally {
                Environment.SetEnvironmentVariable("VA2_DEVICE", shared);
                if (!dev.HasExited) dev.Kill();
            }
        }

        [Theory]
        [InlineData("userToolStripMenuItem", 2, "User EDID")]
        public void OperationModeShowsAndComesBackInTheStatus(string item, byte mode, string source) {
            D("mode", (byte)((mode + 1) % 3));
            Connect();
            var seen = Seen("lbInputSorce");
            Click(item);
            Until(() => Text("lbInputSorce") == source);
            // The first text shown is the wait message, before the status reports the new source.
            Assert.Equal("Transferring to " + source + ", please wait", seen[0]);
            Assert.Equal(mode, D<byte>("mode"));
        }

        [Fact]
        public void HdcpWithoutCountsDownAndReturnsAfterAMinute() {
            Connect();
            Click("withoutToolStripMenuItem");
            var timer2 = h.Get<Timer>("timer2");
            // Waits for the countdown timer to start and the request to finish, then stops the
            // timer so ticks are driven by hand.
            Until(() => timer2.Enabled && Idle());
            timer2.Stop();
            Assert.Equal(1, D<byte>("hdcp"));
            h.Set("timer2Ticks", 0);
            // From 0, five ticks show 0:5, minutes then seconds.
            for (int i = 0; i < 5; i++) h.Call("timer2_Tick", null, EventArgs.Empty);
            Assert.Equal("without HDCP 0:5", Text("lbHDCPmode"));
            // From 59, one tick reaches the minute, after which the form must set HDCP back on.
            h.Set("timer2Ticks", 59);
            h.Call("timer2_Tick", null, EventArgs.Empty);
            Until(() => D<byte>("hdcp") == 0 && Text("lbHDCPmode") == "with HDCP" && Idle());
            // Setting hdcp to 1 again shows that the with item sends its own request.
            D("hdcp", 1);
            h.Get<ToolStripItem>("sbarEdit").Text = "";
            Click("withToolStripMenuItem");
            Until(() => D<byte>("hdcp") == 0 && Text("sbarEdit") == "HDCP mode updated");
        }

        [Fact]
        public void ResetAfterTheWarning() {
            Connect();
            D("mode", 2);
            // Accepting the warning lets the reset go ahead.
            var box = FormHost.OnNextDialog(d => d.DialogResult = DialogResult.OK);
            Click("resetToolStripMenuItem");
            Until(() => Text("sbarEdit") == "Reset end");
            Assert.Equal("This will reset the device, Press OK to continue.", box.Text);
            Assert.Equal(1, D<byte>("mode"));
        }

        /// <summary>Hands one reply frame to the form as the receive thread does.</summary>
        void Reply(params int[] frame) {
            // Fills the form's input buffer and length, then calls input_rcvd on the test thread.
            var input = h.Get<byte[]>("input");
            for (int i = 0; i < frame.Length; i++) input[i] = (byte)frame[i];
            h.Set("res_len", frame.Length);
            h.Call("input_rcvd");
        }

        void Pending(string cmd) {
            var f = typeof(Form1).GetField("curren_cmd", All);
            // Parsed through the field's own type, so only the member name is needed here.
            f.SetValue(h.Form, Enum.Parse(f.FieldType, cmd));
        }

        [Theory]
        [InlineData(0x14, "Reset end")]
        [InlineData(0xEB, "Checksum error")]
        public void ReplyChecksumSumsAllButTheStartAndSendsEBAs14(int cs, string shown) {
            Pending("RESET_CMD");
            // The checksum sums every byte after 0xEB: 0x90 + 0xED + 0x01 + 0x6D = 0x1EB. Its low
            // byte 0xEB equals the start byte, so it is sent as 0x14, and 0xEB itself must be
            // rejected.
            Reply(0xEB, 0x90, 0xED, 0x01, 0x6D, cs);
            Assert.Equal(shown, Text("sbarEdit"));
            // Either way the form returns to idle with polling back on.
            Assert.True(Idle() && h.Get<Timer>("timer1").Enabled);
        }

        [Fact]
        public void DownloadReplyWithoutFDEndsTheDownload() {
            Pending("DWLD_EDID");
            h.Set("address", (byte)1);
            h.Set("max_address", (byte)16);
            // A valid E1 reply (0x90 + 0xE1 + 0x00 = 0x171, low byte 0x71) at address 1 of 16
            // still ends the download, because no FD packet follows.
            Reply(0xEB, 0x90, 0xE1, 0x00, 0x71);
            Assert.True(Idle() && h.Get<ToolStripMenuItem>("commandToolStripMenuItem").Enabled);
        }

        [Fact]
        public void OutColourReplyIsShownDespiteAChecksumError() {
            Pending("OUT_CLR_STATUS_CMD");
            h.Set("OutSig", true);
            // The last byte should be 0x7C (0x90 + 0xE9 + 0x01 + 0x02 = 0x17C); 0x00 is wrong, yet
            // the colour is still shown.
            Reply(0xEB, 0x90, 0xE9, 0x01, 0x02, 0x00);
            Assert.Equal("YUV 444", Text("tbOutcolormode"));
        }

        [Theory]
        [InlineData(0, 3, 64, 512)]
        [InlineData(0, 5, 64, 512)]
        [InlineData(2, 3, 32, 256)]
        public void ExtensionCountDecidesTheLastPacket(byte par, int ext, int packets, int length) {
            // The table holds at most three extensions, 512 bytes, so every packet index below 64
            // reads inside it; byte 126 then claims ext.
            var t = Table(0x5555, Math.Min(ext, 3));
            t[126] = (byte)ext;
            h.Call("GetEDID_command", par);
            int n = 0;
            while (n < 64 && Text("sbarEdit") != "Finished reading EDID") {
                // Packet n carries table bytes 8n to 8n+7, each split into its high and low
                // nibble.
                var f = new List<int> { 0xEB, 0x90, 0xFD, 0x12, 3, n };
                for (int i = 0; i < 8; i++) f.AddRange(new[] { t[8 * n + i] >> 4, t[8 * n + i] & 0xF });
                int sum = f.Skip(1).Sum() & 0xFF;
                // A checksum equal to the start byte is sent as 0x14, as the form expects.
                f.Add(sum == 0xEB ? 0x14 : sum);
                Reply(f.ToArray());
                n++;
            }
            // With par 0, both three and five extensions end after 64 packets and 512 bytes, so
            // five is capped at the space. With par 2, 32 packets give 256 bytes.
            Assert.Equal(packets, n);
            Assert.Equal(length, h.Get<byte[]>("EDID_Table").Length);
        }
    }
}
