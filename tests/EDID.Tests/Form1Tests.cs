/*
 * Drives the EDID designer's main window through FormHost and checks, field by field, that what
 * the user sets is written to the right EDID bytes and shown again after the file is read back.
 * Tests build a 128-byte base table with Table or Xyz, write it to a per-run temp folder, and open
 * it through the menu handlers with the file path handed to FormHost.AnswerFile. Message boxes and
 * pickers are answered by handlers queued with FormHost.OnNextDialog before the call that raises
 * them, so the order of queueing matters. Most field tests go New, edit, SaveAndReopen, then
 * compare both the saved bytes and the reopened controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EDID.Tests {
    public class Form1Tests {
        /// <summary>
        /// Static, so every test in the class shares one folder; the GUID keeps runs apart, and the
        /// folder is only created on first use by TempFile.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "edid-form1-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Creates the folder on each call, which is harmless when it exists, so callers never need
        /// to create it themselves.
        /// </summary>
        static string TempFile(string name) {
            Directory.CreateDirectory(Dir);
            return Path.Combine(Dir, name);
        }

        /// <summary>
        /// The path must be queued before the click, since the handler opens its file dialog
        /// synchronously.
        /// </summary>
        static void SaveAs(FormHost h, string path) {
            FormHost.AnswerFile(path);
            h.Call("saveEDIDAsToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        static void Open(FormHost h, string path) {
            FormHost.AnswerFile(path);
            h.Call("openEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        // Each save goes to a new file, so no overwrite question comes up.
        static byte[] SaveAndReopen(FormHost h, string name) {
            // The GUID prefix keeps repeated calls with the same name, as in the loops below, from
            // colliding with an earlier file.
            string path = TempFile(Guid.NewGuid().ToString("N") + name);
            SaveAs(h, path);
            // Starting a new table before reopening makes the reopened values come from the file,
            // not from controls left over from the edit.
            h.Call("tbNew_Click", null, EventArgs.Empty);
            Open(h, path);
            return File.ReadAllBytes(path);
        }

        static void Set(FormHost h, string name, string text) { h.Get<TextBox>(name).Text = text; }
        static string Text(FormHost h, string name) { return h.Get<TextBox>(name).Text; }
        /// <summary>
        /// Controls that are neither CheckBox nor RadioButton fail the cast with
        /// InvalidCastException, which shows a wrong control name quickly.
        /// </summary>
        static void On(FormHost h, string name) { var c = h.Get<ButtonBase>(name); if (c is CheckBox b) b.Checked = true; else ((RadioButton)c).Checked = true; }
        static bool IsOn(FormHost h, string name) { var c = h.Get<ButtonBase>(name); return c is CheckBox b ? b.Checked : ((RadioButton)c).Checked; }

        // A base block with a valid header, vendor "XYZ", serial 1234, week 10 of 2010; the rest zero.
        static byte[] Table(int length = 128) {
            // Bytes 8-9 0x633A pack three 5-bit letters 24, 25, 26, which is X, Y, Z; bytes 12-13
            // are little-endian 0x04D2 = 1234; byte 17 = 20 gives 1990 + 20 = 2010; bytes 18-19
            // give version 1.4.
            var t = new byte[length];
            new byte[] { 0, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0 }.CopyTo(t, 0);
            t[8] = 0x63; t[9] = 0x3A; t[12] = 0xD2; t[13] = 0x04; t[16] = 10; t[17] = 20; t[18] = 1; t[19] = 4;
            return t;
        }

        // Table() with the given bytes from offset at.
        static byte[] Xyz(int at = 0, params byte[] bytes) {
            // Writes only over the copied range, so Xyz(0x10, 10, 22) changes the week and year
            // bytes and keeps the header and vendor.
            var t = Table();
            bytes.CopyTo(t, at);
            return t;
        }

        [Fact]
        public void FirstStartAsksForTheDeviceAndSetsItsViewUp() {
            var settings = Telvilor.EDID_Designer.Properties.Settings.Default;
            // -1 makes the form treat this as a first start, so its constructor shows the splash
            // and then the device picker.
            settings.DeviceType = -1;
            // The splash comes first and closes by itself; then the device choice.
            FormHost.OnNextDialog(splash => FormHost.OnNextDialog(pick => {
                pick.Controls.OfType<RadioButton>().Single(r => r.Text == "P3000").Checked = true;
                UI.Click(pick.Controls.OfType<ZalroNo.IxleNex.KButton>().Single(b => b.ButtonText == "OK"));
            }));
            using (var f = new EDID_Designer.Form1()) {
                // Picking P3000 stores 1, the same value the device-menu test expects after
                // choosing P3000.
                Assert.Equal(1, settings.DeviceType);
                // gbHDCP is a private field of Form1, so it is read through reflection rather than
                // through FormHost.
                var h = typeof(EDID_Designer.Form1).GetField("gbHDCP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Assert.Equal("Selected EDID Input Port", ((GroupBox)h.GetValue(f)).Text);
            }
        }

        [Fact]
        public void NewBringsBackAFreshTable() {
            using (var h = new FormHost()) {
                var t = Table();
                // Block 3 starts at 0x36 + 36 = 0x5A, so 0x5D is its tag byte and 0x5F its text;
                // the file thus has a name descriptor in block 3.
                t[0x5D] = 0xFC; Encoding.ASCII.GetBytes("OLD\n").CopyTo(t, 0x5F);
                Open(h, Write("new.bin", t));
                Assert.Equal("XYZ", Text(h, "tbVendor"));
                // Viewing block 3 before New is what lets the later check catch a block shown from
                // the old table.
                On(h, "rbBlk3");
                h.Call("newEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
                // "AAA" is the vendor of a new table, packed as 0x0421 as the Save test further
                // down checks.
                Assert.Equal("AAA", Text(h, "tbVendor"));
                Assert.True(h.Get<TextBox>("tbVendor").Enabled);
                // Block 3 of the new table is its own, not the one shown before.
                On(h, "rbBlk3");
                // rbMfgD is the kind that maps to tag 0x00 in the text descriptor test, so block 3
                // no longer shows the old name.
                Assert.True(IsOn(h, "rbMfgD"));
            }
        }

        static string Write(string name, byte[] data) {
            string path = TempFile(name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void OpenShowsTheFileAndRejectsAShortOne() {
            using (var h = new FormHost()) {
                Open(h, Write("open.bin", Table()));
                Assert.Equal("XYZ", Text(h, "tbVendor"));
                Assert.Equal("1234", Text(h, "tbsr"));
                Assert.Equal("2010", Text(h, "tbYear"));

                FormHost.DialogSeen msg = null;
                // 127 bytes is one short of a base block; the message handler is queued from
                // inside the file-dialog callback so it catches the message that follows.
                FormHost.AnswerFile(Write("short.bin", new byte[127]), d => msg = FormHost.OnNextDialog(m => m.Close()));
                h.Call("openEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains("too small", msg.Text);
                // A refused file leaves the table opened before on screen.
                Assert.Equal("XYZ", Text(h, "tbVendor"));

                // A broken header is mended when the user says Yes, and saved mended.
                var bad = Table();
                // Byte 7 breaks the fixed header, and the serial bytes become 0x162E so the
                // comparison shows the rest of the file was kept, not replaced.
                bad[7] = 0x55; bad[12] = 0x2E; bad[13] = 0x16;
                FormHost.AnswerFile(Write("header.bin", bad), d => FormHost.OnNextDialog(m => m.DialogResult = DialogResult.Yes));
                h.Call("openEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
                SaveAs(h, TempFile("header-mended.bin"));
                // The expected mended header ends in 0, like the header copied into Table.
                bad[7] = 0;
                Assert.Equal(bad.Take(18), File.ReadAllBytes(TempFile("header-mended.bin")).Take(18));
            }
        }

        [Fact]
        public void SaveWritesTheOpenedFile() {
            using (var h = new FormHost()) {
                var t = Table(256);
                // Byte 126 claims one extension and byte 128 puts tag 0x02 at the start of the
                // second block.
                t[126] = 1; t[128] = 0x02;
                string path = Write("save.bin", t);
                Open(h, path);
                Set(h, "tbVendor", "ABC");
                h.Call("tbSave_Click", null, EventArgs.Empty);
                byte[] saved = File.ReadAllBytes(path);
                Assert.Equal(256, saved.Length);
                // Save recomputes the checksum: the 128 base bytes must sum to a multiple of 256
                // after the vendor edit.
                Assert.Equal(0, saved.Take(128).Sum(b => b) % 256);

                // Opening and saving with no edit keeps every byte (white x 0.3125 included).
                saved[0x21] = 0x50; saved[127] -= 0x50;
                File.WriteAllBytes(path, saved);
                Open(h, path);
                h.Call("tbSave_Click", null, EventArgs.Empty);
                // The whole 256-byte file must match, extension included.
                Assert.Equal(saved, File.ReadAllBytes(path));

                // While a field does not convert, Save writes nothing; then the rewritten file
                // has no stale block behind the table, which the extension removal made shorter.
                UI.Click(h.Get<Button>("btnAddExt"));
                // An empty pixel clock cannot be converted, so the next Save shows a message,
                // closed by the queued handler, and writes nothing.
                Set(h, "tbpixclk", "");
                FormHost.OnNextDialog(d => d.Close());
                h.Call("tbSave_Click", null, EventArgs.Empty);
                // Still 256 bytes shows the failed Save left the file untouched.
                Assert.Equal(256, new FileInfo(path).Length);
                Set(h, "tbpixclk", "0");
                h.Call("tbSave_Click", null, EventArgs.Empty);
                // Once the field converts, the file is rewritten at 128 bytes, leaving no old
                // extension behind the base block.
                Assert.Equal(128, new FileInfo(path).Length);

                // A new table has no file yet: Save asks for one.
                h.Call("tbNew_Click", null, EventArgs.Empty);
                string fresh = TempFile("fresh.bin");
                FormHost.AnswerFile(fresh);
                h.Call("saveEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
                // A table made by New has vendor bytes 0x04 0x21, the packed form of "AAA".
                Assert.Equal(new byte[] { 0x04, 0x21 }, File.ReadAllBytes(fresh).Skip(8).Take(2));
                Assert.Equal(128, File.ReadAllBytes(fresh).Length);
            }
        }

        [Fact]
        public void SaveAsWritesANewFileThatSaveThenKeeps() {
            using (var h = new FormHost()) {
                string path = Write("saveas-from.bin", Table());
                Open(h, path);
                // While a field does not convert, Save As writes nothing.
                Set(h, "tbpixclk", "");
                string other = TempFile("saveas.bin");
                // The message about the empty pixel clock comes after the file dialog, so its
                // closer is queued from the file-dialog callback.
                FormHost.AnswerFile(other, d => FormHost.OnNextDialog(m => m.Close()));
                h.Call("saveEDIDAsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(other));
                Set(h, "tbpixclk", "0");
                SaveAs(h, other);
                // The first 18 bytes, header to version, match the source file.
                Assert.Equal(File.ReadAllBytes(path).Take(18), File.ReadAllBytes(other).Take(18));
                // Save then writes the file saved as.
                Set(h, "tbsr", "99");
                h.Call("tbSave_Click", null, EventArgs.Empty);
                // Serial 99 fits in byte 12, the low byte of the little-endian serial.
                Assert.Equal(99, File.ReadAllBytes(other)[12]);
                // The source file keeps its original bytes, since Save now goes to the file saved
                // as.
                Assert.Equal(Table(), File.ReadAllBytes(path));
            }
        }

        [Fact]
        public void OpenMonitorEDIDShowsTheAttachedMonitorsTable() {
            // Points MONO_REGISTRY_PATH at the test folder unless it is already set, so on Mono
            // the keys written below land in that folder.
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", TempFile("registry"));
            const string key = @"SYSTEM\CurrentControlSet\Enum\DISPLAY\EDTFORM1";
            try {
                var t = Table(256);
                // Two device entries give the picker a list; both hold the same 256-byte table.
                foreach (var uid in new[] { "UID0", "UID1" }) {
                    Registry.LocalMachine.CreateSubKey(key + @"\1&2&" + uid + @"\Device Parameters").SetValue("EDID", t, RegistryValueKind.Binary);
                    Registry.LocalMachine.CreateSubKey(key + @"\1&2&" + uid + @"\Control");
                }
                using (var h = new FormHost()) {
                    void Pick(string button) {
                        FormHost.OnNextDialog(d => {
                            UI.Field<ListBox>(d, "lbItems").SelectedIndex = 0;
                            UI.Click(d.Controls.OfType<ZalroNo.IxleNex.KButton>().Single(b => b.ButtonText == button));
                        });
                        h.Call("openMonitorEDIDToolStripMenuItem_Click", null, EventArgs.Empty);
                    }
                    // The file opened first has vendor "AAA", so the vendor box shows which table
                    // is on screen.
                    byte[] f = Table();
                    f[8] = 0x04; f[9] = 0x21;
                    string path = Write("monitor-before.bin", f);
                    Open(h, path);
                    // Cancel in the picker keeps the table shown.
                    Pick("Cancel");
                    Assert.Equal("AAA", Text(h, "tbVendor"));
                    Pick("OK");
                    // OK loads the first entry's table, vendor "XYZ".
                    Assert.Equal("XYZ", Text(h, "tbVendor"));
                    // Save asks for a file rather than writing over the one opened before.
                    FormHost.AnswerFile(TempFile("monitor.bin"));
                    h.Call("tbSave_Click", null, EventArgs.Empty);
                    // The file opened before the monitor table still holds its old bytes.
                    Assert.Equal(f, File.ReadAllBytes(path));
                }
            } finally {
                // The false argument lets cleanup pass even if the key was never created.
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void ExitClosesTheWindow() {
            // Exit saves the settings: into a folder of our own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", TempFile("home"));
            using (var h = new FormHost()) {
                h.Call("exitToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(h.Form.Visible);
            }
        }

        [Fact]
        public void ByteViewerShowsEachBlockInTurn() {
            using (var h = new FormHost()) {
                var t = Table(256);
                t[126] = 1; t[128] = 0x02; t[129] = 0x03;
                Open(h, Write("view.bin", t));
                h.Call("byteViewerToolStripMenuItem_Click", null, EventArgs.Empty);
                // Single fails on zero or on more than one viewer, which is why each viewer is
                // closed in a finally before the next one opens.
                var v = Application.OpenForms.OfType<EDID_Designer.byte_view>().Single();
                try {
                    var grid = UI.Field<DataGridView>(v, "dataGridView1");
                    var next = UI.Field<ToolStripButton>(v, "tbNextExt");
                    var prev = UI.Field<ToolStripButton>(v, "tbPrevBlock");
                    // Column 8 of row 0 is byte 8 of the base block, shown as hex "63"; with one
                    // extension Next is on and Previous is off.
                    Assert.True(grid[8, 0].Value.Equals("63") && next.Enabled && !prev.Enabled);
                    next.PerformClick();
                    // The second block starts with the extension tag 0x02; Next turns off at the
                    // last block.
                    Assert.True(grid[0, 0].Value.Equals("02") && !next.Enabled && prev.Enabled);
                    prev.PerformClick();
                    Assert.Equal("63", grid[8, 0].Value);
                } finally { v.Close(); }
                // A header that claims an extension the file does not hold: the base block stays.
                Open(h, Write("view-short.bin", Xyz(126, 1)));
                h.Call("byteViewerToolStripMenuItem_Click", null, EventArgs.Empty);
                v = Application.OpenForms.OfType<EDID_Designer.byte_view>().Single();
                try {
                    UI.Field<ToolStripButton>(v, "tbNextExt").PerformClick();
                    // Next leaves the base block on view, since there is no second block to show.
                    Assert.Equal("63", UI.Field<DataGridView>(v, "dataGridView1")[8, 0].Value);
                } finally { v.Close(); }
            }
        }

        [Fact]
        public void ReadOnlyTurnsEditingOffAndOn() {
            using (var h = new FormHost()) {
                var item = h.Get<ToolStripMenuItem>("readOnlyToolStripMenuItem");
                // With no table open, the vendor box starts disabled.
                Assert.False(h.Get<TextBox>("tbVendor").Enabled);
                var t = Table(256);
                string plain = Write("ro-plain.bin", t.Take(128).ToArray());
                // Block 2 starts at 0x48, so 0x4B is its tag byte; the extension gets tag 0x02.
                t[126] = 1; t[128] = 0x02; t[0x4B] = 0xFC;
                string cea = Write("ro-cea.bin", t);
                Open(h, cea);
                item.PerformClick();
                // Going by the code, a checked item means the vendor box is enabled and a cleared
                // item disabled.
                Assert.True(item.Checked && h.Get<TextBox>("tbVendor").Enabled);
                item.PerformClick();
                Assert.False(item.Checked || h.Get<TextBox>("tbVendor").Enabled);

                // The state reaches the CEA tab even when it was set while the tab was not shown,
                // and the descriptor type of blocks 2-4.
                var video = h.Get<GroupBox>("gbVideoBlock");
                // The item is toggled while the plain table is shown, so the CEA tab only gets the
                // state when the CEA file is opened afterwards.
                Open(h, plain); item.PerformClick(); Open(h, cea);
                Assert.True(video.Enabled);
                // A second toggle turns editing off; block 2 then shows a descriptor type box that
                // must follow as well.
                Open(h, plain); item.PerformClick(); Open(h, cea); On(h, "rbBlk2");
                Assert.False(video.Enabled || h.Get<GroupBox>("gbDataType").Enabled);
            }
        }

        [Fact]
        public void AboutShowsTheProgramName() {
            using (var h = new FormHost()) {
                // The queued handler both closes the About box and records its title.
                var seen = FormHost.OnNextDialog(d => d.Close());
                h.Call("MenuAbout_Click", null, EventArgs.Empty);
                Assert.Equal("About EDID Designer", seen.Title);
            }
        }

        [Fact]
        public void DeviceMenuSwitchesTheViewToTheOtherDevice() {
            using (var h = new FormHost(0)) {
                void Pick(string device, string button) {
                    FormHost.OnNextDialog(d => {
                        d.Controls.OfType<RadioButton>().Single(r => r.Text.StartsWith(device)).Checked = true;
                        UI.Click(d.Controls.OfType<ZalroNo.IxleNex.KButton>().Single(b => b.ButtonText == button));
                    });
                    h.Get<ToolStripMenuItem>("selectDeviceToolStripMenuItem").PerformClick();
                }
                Pick("P3000", "OK");
                // P3000 retitles gbHDCP and shows the output-port box and the P3000 command item.
                Assert.Equal("Selected EDID Input Port", h.Get<GroupBox>("gbHDCP").Text);
                Assert.True(h.Get<NumericUpDown>("nudEDIDOutputPort").Visible && h.Get<ToolStripMenuItem>("CommandtoolStripMenuItemP300").Available);
                // Cancel keeps the device in use.
                Pick("VA2", "Cancel");
                // After Cancel the setting still holds 1, the P3000 value.
                Assert.Equal(1, Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType);
                Pick("VA2", "OK");
                Assert.Equal("Security Mode", h.Get<GroupBox>("gbHDCP").Text);
                // VA2 hides the output-port box and the P3000 command item.
                Assert.False(h.Get<NumericUpDown>("nudEDIDOutputPort").Visible || h.Get<ToolStripMenuItem>("CommandtoolStripMenuItemP300").Available);
            }
        }

        [Fact]
        public void GeneralTabIsShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                // The lowercase vendor comes back in capitals, and 4000000000 is above
                // Int32.MaxValue but fits the four serial bytes.
                Set(h, "tbVendor", "xyz"); Set(h, "tbprId", "12AB"); Set(h, "tbsr", "4000000000"); Set(h, "tbWeek", "42"); Set(h, "tbYear", "2012");
                SaveAndReopen(h, "general.bin");
                Assert.Equal(new[] { "XYZ", "12AB", "4000000000", "42", "2012" },
                    new[] { "tbVendor", "tbprId", "tbsr", "tbWeek", "tbYear" }.Select(n => Text(h, n)));
                // Week 255 makes the year a model year; such a table saves again.
                Set(h, "tbWeek", "255");
                SaveAndReopen(h, "general2.bin");
                Assert.Equal("Mdl Year:", h.Get<Label>("lbYear").Text);
                // The third save writes week 255 to byte 0x10, so a model-year table round-trips.
                Assert.Equal(255, SaveAndReopen(h, "general3.bin")[0x10]);
                // A table with a week shows its year of manufacture under the designer's caption again.
                Open(h, Write("general4.bin", Xyz(0x10, 10, 22)));
                Assert.Equal("Year:", h.Get<Label>("lbYear").Text);
                // A year after 2015 is kept when the box is left.
                FormHost.OnNextDialog(d => d.Close());
                Set(h, "tbYear", "2020"); h.Call("tbYear_Leave", null, EventArgs.Empty);
                Assert.Equal("2020", Text(h, "tbYear"));
                Set(h, "tbYear", "1989"); h.Call("tbYear_Leave", null, EventArgs.Empty); // refused: its message takes the closer
            }
        }

        [Fact]
        public void BasicTabIsShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                // These set byte 0x14 to 0x48 (level bits 6-5 = 10, separate sync bit 3) and byte
                // 0x17 to 2.20 × 100 − 100 = 120.
                On(h, "rbsl3"); On(h, "cbSepSync"); Set(h, "tbHr", "52"); Set(h, "tbVer", "29"); Set(h, "tbgamma", "2.20"); On(h, "cbstby");
                // Standby 0x80, non-RGB colour 0x10 and preferred timing 0x02 add up to the
                // feature byte 0x92.
                On(h, "rbNonColor"); On(h, "cbpref");
                byte[] saved = SaveAndReopen(h, "basic.bin");
                Assert.Equal(new byte[] { 0x48, 52, 29, 120, 0x92 }, saved.Skip(0x14).Take(5));
                Assert.True(IsOn(h, "rbsl3") && IsOn(h, "cbSepSync") && IsOn(h, "cbpref"));
                Assert.Equal("2.2000", Text(h, "tbgamma"));

                // Digital: the chosen colour depth and interface are saved, not the list's top row.
                On(h, "RbDigital");
                h.Get<ListBox>("lbclr_bits").SelectedIndex = 2;
                h.Get<ListBox>("lbDInt").SelectedIndex = 5;
                saved = SaveAndReopen(h, "basic2.bin");
                // 0xA5 is digital bit 7, colour depth index 2 in bits 6-4 and interface 5 in bits
                // 3-0, the two list indices set above.
                Assert.Equal(0xA5, saved[0x14]);
                Assert.Equal(2, h.Get<ListBox>("lbclr_bits").SelectedIndex);
                Assert.Equal(5, h.Get<ListBox>("lbDInt").SelectedIndex);

                // Analog with setup and every sync flag, landscape ratio 2.09 and gamma 2.35 are saved as read.
                Open(h, Write("basic3.bin", Xyz(0x14, 0x1F, 110, 0, 135)));
                Assert.Equal("Monochrome / grayscale", h.Get<RadioButton>("rbMono").Text);
                Assert.Equal(new byte[] { 0x1F, 110, 0, 135 }, SaveAndReopen(h, "basic3.bin").Skip(0x14).Take(4));
                // A new table shows none of those flags and a size caption, and takes a typed decimal without failing.
                h.Call("tbNew_Click", null, EventArgs.Empty);
                // These flags come from the file opened just before, so this shows New clears
                // them.
                Assert.False(IsOn(h, "cbSepSync") || IsOn(h, "cbSer"));
                Assert.Equal("H size (cm):", h.Get<Label>("lbHr").Text);
                Set(h, "tbHr", "12.5");
                // Portrait ratio 0.5618 and no gamma (0xFF) are saved as read, without a message.
                Open(h, Write("basic4.bin", Xyz(0x15, 0, 79, 0xFF)));
                string path = TempFile("basic4saved.bin");
                FormHost.DialogSeen msg = null;
                // The handler waits for a message after the file dialog; with none raised,
                // msg.Text stays null.
                FormHost.AnswerFile(path, d => msg = FormHost.OnNextDialog(m => m.Close()));
                h.Call("saveEDIDAsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Null(msg.Text);
                // Raises one empty message box to use up the pending closer, so it cannot answer a
                // dialog in a later test.
                MessageBox.Show(""); // takes the closer no message needed
                Assert.Equal(new byte[] { 0, 79, 0xFF }, File.ReadAllBytes(path).Skip(0x15).Take(3));
            }
        }

        [Fact]
        public void ColorTabIsShownBackAndRefusesOneOrMore() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                Set(h, "tbredx", "0.640");
                var seen = FormHost.OnNextDialog(d => d.Close());
                Set(h, "tbredx", "1.5");
                // Setting the text alone triggers the range check, so no leave handler is called
                // here.
                Assert.Equal("Red x must be between 0.0 to 0.999", seen.Text);
                // The refused value is replaced by the last accepted one, shown with four
                // decimals.
                Assert.Equal("0.6400", Text(h, "tbredx"));
                Set(h, "tbwhy", "0.329");
                Set(h, "tbgrnx", "0.9997");
                // White x 0.3125 (320) put back after a refused entry is saved as 320.
                Set(h, "tbwhx", "0.3125");
                FormHost.OnNextDialog(d => d.Close());
                // 1 is out of range and refused, so white x stays at 0.3125.
                Set(h, "tbwhx", "1");
                byte[] saved = SaveAndReopen(h, "color.bin");
                // 0.9997 × 1024 ≈ 1023.7, stored as 1023, whose high eight bits 1023 >> 2 = 255 go
                // into byte 0x1D.
                Assert.Equal(0xFF, saved[0x1D]);
                // White x is rebuilt from byte 0x21 as its high eight bits and bits 3-2 of byte
                // 0x1A as its low two bits.
                Assert.Equal(320, saved[0x21] << 2 | saved[0x1A] >> 2 & 3);
                // Four decimals show each 10-bit value as stored: within 1/1024 of what was typed.
                Assert.Equal(new[] { 0.640, 0.329 }, new[] { "tbredx", "tbwhy" }.Select(n => double.Parse(Text(h, n))), new Tol());
            }
        }

        [Fact]
        public void EstablishedTimingsAreShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                foreach (var n in new[] { "cbtm1", "cbtm8", "cbtm13", "cbtm17" })
                    On(h, n);
                byte[] saved = SaveAndReopen(h, "estab.bin");
                // cbtm1 and cbtm8 set bits 7 and 0 of byte 0x23 (0x81), cbtm13 sets bit 3 of 0x24
                // (0x08), cbtm17 bit 7 of 0x25 (0x80).
                Assert.Equal(new byte[] { 0x81, 0x08, 0x80 }, saved.Skip(0x23).Take(3));
                Assert.True(IsOn(h, "cbtm13") && IsOn(h, "cbtm17"));
                Assert.False(IsOn(h, "cbtm2"));
                // The manufacturer's timings (byte 0x25 bits 6-0) are kept.
                Open(h, Write("estab2.bin", Xyz(0x25, 0x85)));
                // 0x85 has bits 6-0 set to 0x05, which must survive the save beside bit 7.
                Assert.Equal(0x85, SaveAndReopen(h, "estab2.bin")[0x25]);
            }
        }

        [Fact]
        public void StandardTimingsAreShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                On(h, "cbused2"); Set(h, "tbHPix2", "1280"); Set(h, "tbrf2", "75"); On(h, "rbAR24"); On(h, "rb5_8"); On(h, "cbused08");
                Set(h, "tbHPix08", "1920"); Set(h, "tbref08", "60"); On(h, "rbAR83");
                byte[] saved = SaveAndReopen(h, "std.bin");
                // Slot 1 unused stays 0x01 0x01; 1280 / 8 − 31 = 129 = 0x81; 75 − 60 = 15 in the
                // low six bits with the ratio bits 11 on top gives 0xCF.
                Assert.Equal(new byte[] { 0x01, 0x01, 0x81, 0xCF }, saved.Skip(0x26).Take(4));
                // Slot 8 at 0x34: 1920 / 8 − 31 = 209 = 0xD1; ratio bits 10 and 60 − 60 = 0 give
                // 0x80.
                Assert.Equal(new byte[] { 0xD1, 0x80 }, saved.Skip(0x34).Take(2));
                Assert.Equal("1280", Text(h, "tbHPix2"));
                Assert.True(IsOn(h, "rbAR24") && IsOn(h, "rbAR83"));
                Assert.False(IsOn(h, "cbused1"));
                // 124 Hz does not fit the six bits and is refused.
                FormHost.OnNextDialog(d => d.Close());
                // 124 − 60 = 64 needs seven bits; the refusal puts the box back to 60, and only
                // this leave handler is given the box as sender.
                Set(h, "tbrf2", "124"); h.Call("tbrf2_Leave", h.Get<TextBox>("tbrf2"), EventArgs.Empty);
                Assert.Equal("60", Text(h, "tbrf2"));
            }
        }

        [Fact]
        public void EachDetailedBlockKeepsItsTimingAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                // Clocks are in kHz, stored as tens of kHz, so 148500 becomes 14850.
                string[] clocks = { "148500", "74250", "27000", "25170" }, widths = { "1920", "1280", "720", "640" };
                for (int b = 0; b < 4; b++) {
                    On(h, "rbBlk" + (b + 1)); On(h, "rbtiming"); Set(h, "tbpixclk", clocks[b]); Set(h, "tbHactPix", widths[b]);
                    Set(h, "tbVActiveLines", "480"); On(h, "rbDigiSepa");
                    // Polarity is set on blocks 1 and 3 only, so a value leaking between blocks
                    // would show up.
                    h.Get<CheckBox>("cbHpolarity").Checked = b % 2 == 0;
                }
                byte[] saved = SaveAndReopen(h, "detailed.bin");
                // 14850 = 0x3A02 stored low byte first, then 0x80, the low byte of 1920 = 0x780.
                Assert.Equal(new byte[] { 0x02, 0x3A, 0x80 }, saved.Skip(0x36).Take(3));
                // Checking in reverse order catches a control that shows the last block edited
                // instead of the one selected.
                for (int b = 3; b >= 0; b--) {
                    On(h, "rbBlk" + (b + 1));
                    Assert.True(IsOn(h, "rbtiming"));
                    Assert.Equal(new[] { clocks[b], widths[b], "480" }, new[] { "tbpixclk", "tbHactPix", "tbVActiveLines" }.Select(n => Text(h, n)));
                    Assert.True(IsOn(h, "rbDigiSepa"));
                    Assert.Equal(b % 2 == 0, IsOn(h, "cbHpolarity"));
                }

                // Each block of a table is viewed, edited where said, saved and decoded. Byte 0x18 = 1
                // (continuous frequency) shows the range-limit kinds. 1: digital separate timing.
                // 2: range limits, CVT 1.1. 3: manufacturer descriptor tag 0x05. 4: two colour points.
                var t = Xyz(0x36, new byte[][] {
                    new byte[] { 0x01, 0x1D, 0x00, 0x72, 0x51, 0xD0, 0x1E, 0x20, 0x6E, 0x28, 0x55, 0x00, 0x10, 0x09, 0x00, 0x00, 0x00, 0x1E },
                    new byte[] { 0, 0, 0, 0xFD, 0, 50, 75, 30, 80, 17, 0x04, 0x11, 0x00, 0xF0, 0x40, 0x28, 0x00, 60 },
                    new byte[] { 0, 0, 0, 0x05, 0, 0x80, 0xFF, 0x41, 0x00, 0x42, 0x0A, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 },
                    new byte[] { 0, 0, 0, 0xFB, 0, 1, 0x00, 0x50, 0x54, 120, 2, 0x09, 0x54, 0x56, 135, 0x0A, 0x20, 0x20 } }.SelectMany(x => x).ToArray());
                // Per the comment above, this makes the continuous-frequency flag set, so the
                // range-limit kinds appear.
                t[0x18] = 1;
                Open(h, Write("blocks.bin", t));
                FormHost.OnNextDialog(d => d.Close());
                // -1 is refused on leaving the box and replaced by 0.
                Set(h, "tbHactPix", "-1"); h.Call("tbHactPix_Leave", null, EventArgs.Empty);
                Assert.Equal("0", Text(h, "tbHactPix"));
                // Digital composite without H polarity; V image -1 (box not left).
                On(h, "rbDigiSync"); h.Get<CheckBox>("cbHpolarity").Checked = false; Set(h, "tbVImage", "-1");
                // Visiting each block loads it into the controls, so the save writes back what was
                // shown.
                On(h, "rbBlk2"); On(h, "rbBlk3"); On(h, "rbBlk4");
                saved = SaveAndReopen(h, "blocks.bin");
                // Flags byte 0x10 has bits 4-3 = 10 and bit 1 clear: digital composite without H
                // polarity.
                Assert.Equal(0x10, saved[0x36 + 17]);
                // The V image size -1 is kept as its low twelve bits, 0xFFF: 0xFF in byte 13 and
                // 0xF in the low nibble of byte 14; H stays 0x010.
                Assert.Equal(new byte[] { 0x10, 0xFF, 0x0F }, saved.Skip(0x36 + 12).Take(3));
                Assert.Equal(Block(t, 2), Block(saved, 2));
                Assert.Equal(Block(t, 3), Block(saved, 3));
                Assert.Equal(Block(t, 4), Block(saved, 4));

                // 2: range limits only (flag 1). 3: one colour point. 4: CVT codes, entry 2 unused, made unused.
                t = Xyz(0x48, new byte[][] {
                    new byte[] { 0, 0, 0, 0xFD, 0, 50, 75, 30, 80, 17, 0x01, 0x0A, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 },
                    new byte[] { 0, 0, 0, 0xFB, 0, 1, 0x00, 0x50, 0x54, 120, 0, 0, 0, 0, 0, 0x0A, 0x20, 0x20 },
                    new byte[] { 0, 0, 0, 0xF8, 0, 1, 0x1B, 0x24, 0x28, 0, 0, 0, 0, 0, 0, 0, 0, 0 } }.SelectMany(x => x).ToArray());
                t[0x18] = 1;
                Open(h, Write("blocks2.bin", t));
                On(h, "rbBlk2"); On(h, "rbBlk3"); On(h, "rbBlk4"); On(h, "rbSecPrio");
                // The second priority slot is empty in this file, so its define box is off.
                Assert.False(IsOn(h, "cbCVT3define"));
                // Switching block 4 to the unused kind zeroes bytes 5 to 17.
                On(h, "rbUnused");
                saved = SaveAndReopen(h, "blocks2.bin");
                Assert.Equal(Block(t, 2), Block(saved, 2));
                Assert.Equal(Block(t, 3), Block(saved, 3));
                Assert.Equal(new byte[13], Block(saved, 4).Skip(5));
                // Secondary GTF zeroes byte 11.
                On(h, "rbBlk2"); On(h, "rbSGTF");
                // Byte 11 was 0x0A in the file; secondary GTF writes 0 there.
                Assert.Equal(0, Block(SaveAndReopen(h, "blocks3.bin"), 2)[11]);
            }
        }

        /// <summary>
        /// Block n starts at 0x36 + 18 × (n − 1), so block 2 is at 0x48 and block 4 at 0x6C.
        /// </summary>
        static byte[] Block(byte[] table, int block) { return table.Skip(0x36 + 18 * (block - 1)).Take(18).ToArray(); }

        // Block 2 (then 3, 4) turned into the descriptor kind, filled by fill, saved, reopened and shown again.
        static byte[] Descriptor(FormHost h, string kind, Action fill, int block = 2) {
            h.Call("tbNew_Click", null, EventArgs.Empty);
            // rbDisplay turns the block from a timing into a descriptor before the kind is picked.
            On(h, "rbBlk" + block); On(h, "rbDisplay"); On(h, kind);
            fill();
            byte[] saved = SaveAndReopen(h, kind + block + ".bin");
            // Selecting the block again loads the reopened block into the controls before checking
            // the kind.
            On(h, "rbBlk" + block);
            Assert.True(IsOn(h, kind));
            return saved.Skip(0x36 + 18 * (block - 1)).Take(18).ToArray();
        }

        [Fact]
        public void TextDescriptorsAreShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                // Each pair names a kind and the tag byte it must write; 2 + k % 3 cycles blocks
                // 2, 3, 4, 2.
                var tags = new[] { ("rbMN", 0xFC), ("rbSernum", 0xFF), ("rbAscii", 0xFE), ("rbMfgD", 0x00) };
                for (int k = 0; k < tags.Length; k++) {
                    var d = Descriptor(h, tags[k].Item1, () => Set(h, "tbstring", "TEXT" + k), 2 + k % 3);
                    Assert.Equal(tags[k].Item2, d[3]);
                    // Trim because the text read back may carry padding after it.
                    Assert.Equal("TEXT" + k, Text(h, "tbstring").Trim());
                }
                // The unused kind writes tag 0x10.
                Assert.Equal(0x10, Descriptor(h, "rbUnused", () => { })[3]);
            }
        }

        [Fact]
        public void TimingAndColourDescriptorsAreShownBackAfterSaveAndReopen() {
            using (var h = new FormHost()) {
                var d = Descriptor(h, "rbETime", () => { On(h, "cb07"); On(h, "cb13"); });
                // Byte 3 is the tag 0xF7; bytes 6 and 7 hold the two bits set by cb07 and cb13.
                Assert.Equal(new byte[] { 0xF7, 0x80, 0x08 }, d.Skip(3).Take(1).Concat(d.Skip(6).Take(2)));
                Assert.True(IsOn(h, "cb07") && IsOn(h, "cb13") && !IsOn(h, "cb00"));

                Descriptor(h, "rbDCM", () => { Set(h, "tbred3", "100"); Set(h, "tbblue2", "200"); }, 3);
                Assert.Equal("100", Text(h, "tbred3"));
                Assert.Equal("200", Text(h, "tbblue2"));

                Descriptor(h, "rbCPD", () => {
                    On(h, "cbUsedPD1");
                    Set(h, "tbPD1Index", "1"); Set(h, "tbPD1Wx", "0.313"); Set(h, "tbPD1Wy", "0.329"); Set(h, "tbPD1Gamma", "2.20");
                    // Cleared explicitly so only the first point is saved.
                    h.Get<CheckBox>("cbUsedPD2").Checked = false;
                }, 4);
                Assert.True(IsOn(h, "cbUsedPD1"));
                // Chromaticity keeps 10 bits: within 1/1024 of what was typed.
                Assert.Equal(new[] { 1, 0.313, 0.329, 2.2 }, new[] { "tbPD1Index", "tbPD1Wx", "tbPD1Wy", "tbPD1Gamma" }.Select(n => double.Parse(Text(h, n))), new Tol());

                d = Descriptor(h, "rbSTmg", () => { On(h, "cbused9"); Set(h, "tbHpix7", "1600"); Set(h, "tbref7", "60"); On(h, "rb169_07"); });
                // Tag 0xFA; the first slot at bytes 5-6 holds 1600 / 8 − 31 = 169 = 0xA9 and 16:9
                // with 60 Hz, 0xC0.
                Assert.Equal(new byte[] { 0xFA, 0xA9, 0xC0 }, d.Skip(3).Take(1).Concat(d.Skip(5).Take(2)));
                Assert.Equal("1600", Text(h, "tbHpix7"));
                Assert.True(IsOn(h, "rb169_07"));
            }
        }

        [Fact]
        public void RangeLimitsAreShownBackForEachKind() {
            using (var h = new FormHost()) {
                // Each kind starts from a new table and block 2, so one kind's fields cannot carry
                // over to the next.
                foreach (var kind in new[] { "rbdefGTF", "rbSGTF", "rbCVT" }) {
                    var d = Descriptor(h, "rbMRL", () => {
                        On(h, kind); Set(h, "tbMinV", "50"); Set(h, "tbMaxV", "75"); Set(h, "tbMinH", "30"); Set(h, "tbMaxH", "80");
                        Set(h, "tbMaxPxlClk", "170");
                        if (kind == "rbSGTF") Set(h, "tbM", "600");
                        if (kind == "rbCVT") { Set(h, "tbCVTVer", "1.1"); Set(h, "tbMaxPixLine", "1920"); On(h, "cbSupAR169"); On(h, "rbPreAR169"); }
                    });
                    Assert.Equal(0xFD, d[3]);
                    Assert.True(IsOn(h, kind));
                    Assert.Equal(new[] { "50", "75", "30", "80", "170" }, new[] { "tbMinV", "tbMaxV", "tbMinH", "tbMaxH", "tbMaxPxlClk" }.Select(n => Text(h, n)));
                    if (kind == "rbSGTF") Assert.Equal("600", Text(h, "tbM"));
                    if (kind == "rbCVT") Assert.True(IsOn(h, "cbSupAR169") && IsOn(h, "rbPreAR169") && Text(h, "tbMaxPixLine") == "1920");
                }
            }
        }

        [Fact]
        public void CvtCodesKeepEachPriorityInItsOwnSlot() {
            using (var h = new FormHost()) {
                string[] prio = { "rbFirstPrio", "rbSecPrio", "rbThirdPrio", "rbForthPrio" }, lines = { "1080", "768", "1200", "480" };
                var d = Descriptor(h, "rbCVT3", () => {
                    for (int p = 0; p < 4; p++) {
                        // All four priorities share one set of input boxes; selecting a priority
                        // decides which slot they edit.
                        On(h, prio[p]); Set(h, "tbALF", lines[p]); On(h, p % 2 == 0 ? "rbCVT3H169" : "rbCVT3H43"); On(h, "rbCVT3VR60");
                        On(h, "cbCVT360Std");
                    }
                });
                Assert.Equal(0xF8, d[3]);
                // 1080 / 2 − 1 = 539 = 0x21B: 0x1B then 0x2 on top of ratio bits 01 gives 0x24; 60
                // Hz preferred 0x20 plus 60 Hz supported 0x08 gives 0x28.
                Assert.Equal(new byte[] { 0x1B, 0x24, 0x28 }, d.Skip(6).Take(3));
                // The fourth slot at bytes 15-17: 480 / 2 − 1 = 239 = 0xEF, high nibble 0 and
                // ratio 00 give 0x00, then 0x28.
                Assert.Equal(new byte[] { 0xEF, 0x00, 0x28 }, d.Skip(15).Take(3));
                for (int p = 3; p >= 0; p--) {
                    On(h, prio[p]);
                    Assert.Equal(lines[p], Text(h, "tbALF"));
                    Assert.True(IsOn(h, p % 2 == 0 ? "rbCVT3H169" : "rbCVT3H43"));
                }
            }
        }

        /// <summary>
        /// Compares doubles within 1/1024, one step of a 10-bit chromaticity value.
        /// </summary>
        class Tol : System.Collections.Generic.IEqualityComparer<double> {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 1.0 / 1024; }
            /// <summary>
            /// A constant hash sends every pair on to Equals, since values within tolerance may not
            /// hash alike.
            /// </summary>
            public int GetHashCode(double d) { return 0; }
        }
    }
}
