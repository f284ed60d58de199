/*
 * Drives Form1 end to end through FormHost, calling Form1's handlers and reading its controls by
 * name. Open writes a table to a temp file and answers the open dialog with it. Save answers Save
 * As with a fresh temp path, reads the file back and checks each block's checksum. SaveAndReopen
 * then loads that file, so later asserts see what the form reads back. Table and Ext build the
 * inputs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EDID.Tests {
    /// <summary>The CEA extension jobs through the main window: edit, Save As, open the file again.</summary>
    public class Form1CeaTests {
        static readonly byte[] Dtd720p = { 0x01, 0x1D, 0x00, 0x72, 0x51, 0xD0, 0x1E, 0x20, 0x6E, 0x28, 0x55, 0x00, 0x10, 0x09, 0x00, 0x00, 0x00, 0x1E };
        // video 16 native, 4, 3; audio LPCM 2ch 16/20/24 bit; speakers FL/FR; vendor 000C03 1.0.0.0
        static readonly byte[] Blocks = { 0x43, 0x90, 0x04, 0x03, 0x23, 0x09, 0x07, 0x07, 0x83, 0x01, 0x00, 0x00, 0x65, 0x03, 0x0C, 0x00, 0x10, 0x00 };

        /// <summary>
        /// Byte 2 is 4 + blocks.Length, so the timings start right after the data blocks; Blocks is
        /// 18 bytes, which gives 22.
        /// </summary>
        static byte[] Ext(byte flags, byte[] blocks, params byte[] dtds) {
            return CeaEditorTests.Block(3, (byte)(4 + blocks.Length), flags, blocks.Concat(dtds).ToArray());
        }

        // Base block with a good header and the given extensions behind it.
        static byte[] Table(params byte[][] exts) {
            var t = new byte[128];
            new byte[] { 0, 255, 255, 255, 255, 255, 255, 0, 0x04, 0x21 }.CopyTo(t, 0);
            // Sets the sixteen standard-timing bytes, 38 to 53, to 0x01, which is EDID's marker
            // for an unused slot.
            for (int i = 38; i < 54; i++) t[i] = 1;
            t[126] = (byte)exts.Length;
            // Runs while t[127] is still 0, so the sum covers only bytes 0 to 126, and the whole
            // block then sums to 0 mod 256.
            t[127] = (byte)-t.Sum(x => x);
            return t.Concat(exts.SelectMany(e => e)).ToArray();
        }

        static void Dialog(FormHost h, string handler, string path) {
            FormHost.AnswerFile(path);
            h.Call(handler, null, EventArgs.Empty);
        }

        static void Open(FormHost h, byte[] table) {
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, table);
            Dialog(h, "openEDIDToolStripMenuItem_Click", path);
            File.Delete(path);
        }

        // Save As, then every 128-byte block of the file must sum to 0.
        static byte[] Save(FormHost h) {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            Dialog(h, "saveEDIDAsToolStripMenuItem_Click", path);
            var b = File.ReadAllBytes(path);
            File.Delete(path);
            for (int i = 0; i < b.Length; i += 128) Assert.Equal(0, b.Skip(i).Take(128).Sum(x => x) % 256);
            return b;
        }

        static byte[] SaveAndReopen(FormHost h) {
            var f = Save(h);
            Open(h, f);
            return f;
        }

        [Fact]
        public void AddedExtensionIsSavedBehindTheBaseBlock() {
            using (var h = new FormHost()) {
                h.Call("tbNew_Click", null, EventArgs.Empty);
                h.Call("btnAddExt_Click", null, EventArgs.Empty);
                var f = SaveAndReopen(h);
                Assert.Equal(256, f.Length);
                Assert.Equal(new byte[] { 1, 2, 3 }, new[] { f[126], f[128], f[129] });
                Assert.Contains(h.Get<TabPage>("tabCEAext"), h.Get<TabControl>("tabCntrl").TabPages.Cast<TabPage>());
                Assert.Equal("Remove CEA Ext.", h.Get<Button>("btnAddExt").Text);
            }
        }

        [Fact]
        public void RemovingOneExtensionKeepsAndShowsTheOther() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0xF1, Blocks, Dtd720p), Ext(0x00, new byte[] { 0x41, 0x05 })));
                // With an extension loaded, this handler removes the one shown, extension 1;
                // afterwards only one extension is left, and byte 2 of the survivor is 4 + 2 = 6.
                h.Call("btnAddExt_Click", null, EventArgs.Empty);
                Assert.Equal(1, h.Get<NumericUpDown>("nud_ext").Maximum);
                var f = Save(h);
                Assert.Equal(new byte[] { 1, 2, 3, 6, 0x00, 0x41, 0x05 }, new[] { f[126] }.Concat(f.Skip(128).Take(6)));
                // List items run one below the format codes, so item 4 is code 5 from the
                // surviving block.
                Assert.True(h.Get<CheckedListBox>("checkedListVideo").GetItemChecked(4));
                Assert.Equal("Remove CEA Ext.", h.Get<Button>("btnAddExt").Text);
            }
        }

        [Fact]
        public void HeaderFlagsAndNativeCountAreSaved() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0xF1, Blocks, Dtd720p)));
                h.Get<CheckBox>("cbunderscan").Checked = false;
                h.Get<NumericUpDown>("tbnative").Value = 2;
                // 0xF1 loses its underscan bit (0x80) and its low four bits go from 1 to 2: 0xF1 -
                // 0x80 - 1 + 2 = 0x72.
                Assert.Equal(0x72, SaveAndReopen(h)[131]);
                Assert.False(h.Get<CheckBox>("cbunderscan").Checked);
                Assert.True(h.Get<CheckBox>("cbYCbCr422").Checked);
                Assert.Equal(2, h.Get<NumericUpDown>("tbnative").Value);
            }
        }

        [Fact]
        public void VideoEditsGoToTheBlockShown() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0, new byte[] { 0x41, 0x90, 0x41, 0x04 })));
                h.Get<NumericUpDown>("nudVideo").Value = 2;
                var list = h.Get<CheckedListBox>("checkedListVideo");
                list.SetItemChecked(3, false);
                list.SetItemChecked(0, true);
                // With no format selected the native box marks nothing.
                list.SelectedIndex = -1;
                h.Get<CheckBox>("cbNative").Checked = true;
                h.Get<CheckBox>("cbNative").Checked = false;
                list.SelectedIndex = 0;
                h.Get<CheckBox>("cbNative").Checked = true;
                var f = SaveAndReopen(h);
                // The first video block is untouched; the second now holds code 1 with 0x80 set
                // for native, which is 0x81.
                Assert.Equal(new byte[] { 0x41, 0x90, 0x41, 0x81 }, f.Skip(132).Take(4));
                h.Get<NumericUpDown>("nudVideo").Value = 2;
                Assert.True(list.GetItemChecked(0)); Assert.False(list.GetItemChecked(3)); Assert.True(h.Get<CheckBox>("cbNative").Checked);
            }
        }

        [Fact]
        public void AudioFieldsAreSavedByTheFormatsCode() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0, Blocks)));
                h.Get<CheckedListBox>("clbbitDepth").SetItemChecked(1, false);
                h.Get<ListBox>("audioListBoxFormat").SelectedIndex = 1; // adds AC-3
                // These fields apply to the AC-3 format just added. Six channels are stored as 5
                // in the low three bits (0x15 & 7), just as 2 channels give 1 in 0x09, and 640 is
                // stored as 640 / 8 = 80.
                h.Get<NumericUpDown>("nudChannels").Value = 6;
                h.Get<TextBox>("tbMaxbitrate").Text = "640";
                var f = SaveAndReopen(h);
                // Offset 136 is the audio block, right after the 4-byte video block at 132; its
                // length grows from 3 to 6.
                Assert.Equal(new byte[] { 0x26, 0x09, 0x07, 0x05, 0x15, 0x07, 80 }, f.Skip(132).Skip(4).Take(7));
                var formats = h.Get<ListBox>("lbAudioFormats");
                Assert.Equal(new[] { "LPCM", "AC-3" }, formats.Items.Cast<string>());
                formats.SelectedIndex = 1;
                Assert.Equal("640", h.Get<TextBox>("tbMaxbitrate").Text);
            }
        }

        [Fact]
        public void SpeakersAndVendorFieldsAreSaved() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0, Blocks)));
                h.Get<CheckedListBox>("clbSpeaker").SetItemChecked(1, true);
                h.Get<TextBox>("tbPhisical").Text = "2.1.0.0";
                h.Get<TextBox>("tbTDMSclock").Text = "225";
                var f = SaveAndReopen(h);
                // Offset 144 is the vendor block, behind the 4-byte video, audio and speaker
                // blocks; its length grows from 5 to 7, and byte 151 holds the clock as 225 / 5 =
                // 45.
                Assert.Equal(new byte[] { 0x67, 45 }, new[] { f[128 + 4 + 12], f[128 + 4 + 12 + 7] });
                Assert.Equal(0x03, f[128 + 4 + 9]);
                Assert.Equal(new byte[] { 0x21, 0x00 }, f.Skip(128 + 4 + 16).Take(2));
                Assert.True(h.Get<CheckedListBox>("clbSpeaker").GetItemChecked(1));
                Assert.Equal("2.1.0.0", h.Get<TextBox>("tbPhisical").Text);
            }
        }

        [Fact]
        public void EachTimingKeepsItsEditsAcrossTheSpinnerAndAdd() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0, Blocks, Dtd720p)));
                h.Get<TextBox>("tbHImageCEA").Text = "700";
                // Digital composite without H polarity: the separate type's V polarity tick is not taken.
                h.Get<RadioButton>("rbDigiSyncCEA").Checked = true; h.Get<CheckBox>("cbHpolarityCEA").Checked = false;
                h.Call("btnAddCEADT_Click", null, EventArgs.Empty);
                // Add switched the spinner to the added timing, so the porch edit below goes to
                // that timing and not to the first.
                Assert.Equal(4, h.Get<NumericUpDown>("nudDetailedTimingBlock").Value);
                h.Get<TextBox>("tbVPorchCEA").Text = "11";
                var f = SaveAndReopen(h);
                // Adding a timing leaves byte 2 at 4 + 18 = 22, because the timings follow the
                // data blocks.
                Assert.Equal(4 + Blocks.Length, f[130]);
                // The first timing starts at 128 + 22; its byte 12 holds the low 8 bits of 700,
                // which is 188.
                Assert.Equal(700 & 255, f[128 + 22 + 12]);
                // Its byte 17 reads 0x10, not Dtd720p's 0x1E, so both the sync-type change and the
                // cleared polarity reached it.
                Assert.Equal(0x10, f[128 + 22 + 17]);
                // The added timing follows 18 bytes later; its byte 10 carries 11 in the high
                // nibble, and 11 << 4 = 0xB0.
                Assert.Equal(0xB2, f[128 + 22 + 18 + 10]);
                Assert.Equal("700", h.Get<TextBox>("tbHImageCEA").Text);
                h.Get<NumericUpDown>("nudDetailedTimingBlock").Value = 4;
                Assert.Equal("11", h.Get<TextBox>("tbVPorchCEA").Text);
            }
        }

        [Fact]
        public void SwitchingExtensionsKeepsTheEditsOfEach() {
            using (var h = new FormHost()) {
                Open(h, Table(Ext(0xF1, Blocks), Ext(0, Blocks, Dtd720p)));
                // Extension 2 is the one holding Dtd720p, so its width, 1280, is shown.
                h.Get<NumericUpDown>("nud_ext").Value = 2;
                Assert.Equal("1280", h.Get<TextBox>("tbHactPixCEA").Text);
                h.Get<CheckBox>("cbunderscan").Checked = true;
                h.Get<NumericUpDown>("nud_ext").Value = 1;
                h.Get<CheckBox>("cbbasicaudio").Checked = false;
                var f = Save(h);
                // Each extension kept its own change: extension 1's 0xF1 loses basic audio (0x40)
                // to give 0xB1, and extension 2's 0x00 gains underscan, 0x80, at offset 256 + 3.
                Assert.Equal(new byte[] { 0xB1, 0x80 }, new[] { f[131], f[259] });
            }
        }
    }
}
