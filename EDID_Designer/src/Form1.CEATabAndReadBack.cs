/*
 * Moves values between the WinForms controls of the CEA extension tab and the base EDID tabs and
 * the edid_editor and cea_editor objects. The display methods (CEATimingDisplay, displayTabVendor)
 * copy editor data into controls, and the Read* methods copy control state back into the editors.
 * The field last_dt_block records which detailed timing the controls hold, so a spinner change can
 * save it before loading another. The add and delete buttons change cea_editor, then redisplay the
 * header and the affected tab. btnAddExt_Click grows or shrinks EDID_Table in 128-byte pages and
 * keeps its byte 126 equal to exts_num. Text handlers revert bad input to last_legal_vendor,
 * last_legal_week or a fixed value, and handlers that check initializing write nothing while the
 * form is being filled.
 */
namespace EDID_Designer {
    using EDIDManager;
    using KComm;
    using ZalroNo;
    using kUpload;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using System.Xml.Linq;

    public partial class Form1 : KForm {
        #region CEA

        #region Block control
        /// <summary>
        /// For digital separate sync, bit 2 comes from vertical polarity and bit 1 from horizontal
        /// polarity, as filldtTiming_cea packs them. So the serration and sync-on-RGB boxes are
        /// disabled here. CEATimingDisplay calls this directly with null arguments to set the boxes
        /// for a loaded timing.
        /// </summary>
        private void rbDigiSepaCEA_CheckedChanged(object sender, EventArgs e) {
            cbSerrationCEA.Enabled = false;
            cbsyncRGBCEA.Enabled = false;
            cbHpolarityCEA.Enabled = true;
            cbVpolarityCEA.Enabled = true;
        }

        /// <summary>
        /// The spinner value minus EDID_Editor.DTD_TYPE.DEFAULT_DTD is the timing index, so the
        /// value DEFAULT_DTD is index 0. The controls still hold block last_dt_block, and they are
        /// written into it before the new block is loaded. When last_dt_block is -1, no block is
        /// shown and nothing is saved.
        /// </summary>
        private void nudDetailedTimingBlock_ValueChanged(object sender, EventArgs e) {
            if (last_dt_block >= 0) {
                // save previous
                EDIDManager.CEA_Editor.Detailed_Timing dt = cea_editor.GetDetailedTiming(last_dt_block - EDID_Editor.DTD_TYPE.DEFAULT_DTD);
                filldtTiming_cea(dt);
            }
            last_dt_block = (int)nudDetailedTimingBlock.Value;
            CEATimingDisplay((int)nudDetailedTimingBlock.Value);
        }
        #endregion

        #region Display Timings
        /// <summary>
        /// Shows the detailed timing at spinner value block_num and sets the group, add-button and
        /// spinner state from the current block count. Setting the spinner value here can raise
        /// nudDetailedTimingBlock_ValueChanged. That handler saves the old block and calls back
        /// into this method before the rest of this call runs.
        /// </summary>
        private void CEATimingDisplay(int block_num) {
            // EXT
            if (cea_editor.GetNumDetailedDataBlocks() == 0) {
                gbdetailedblock.Visible = false;
            } else {
                gbdetailedblock.Visible = true;
            }
            if (cea_editor.CanAddDetailedTiming()) {
                btnAddCEADT.Visible = true;
            } else {
                btnAddCEADT.Visible = false;
            }

            int dtblocks = cea_editor.GetNumDetailedDataBlocks();
            // With no timing blocks, last_dt_block is set to -1, so the ValueChanged handler does
            // not try to save into a block that is not there.
            if (dtblocks < 1) {
                nudDetailedTimingBlock.Enabled = false;
                last_dt_block = -1;
                return;
            }

            nudDetailedTimingBlock.Enabled = true;
            // The highest value, 2 + count, is the newest block; for example, 3 blocks give a
            // maximum of 5. Maximum is set before Value because NumericUpDown throws if Value is
            // set above Maximum.
            nudDetailedTimingBlock.Maximum = 2 + dtblocks;
            // The spinner follows the timing shown, so the next change or save writes it back there.
            nudDetailedTimingBlock.Value = block_num;
            last_dt_block = block_num;
            EDIDManager.CEA_Editor.Detailed_Timing tim = cea_editor.GetDetailedTiming(block_num - EDID_Editor.DTD_TYPE.DEFAULT_DTD);
            toolTip1.SetToolTip(tbpixclkCEA, "Pixel Clock in KHz");
            tbpixclkCEA.Text = tim.GetPixelClock();
            toolTip1.SetToolTip(tbHactPixCEA, "Horizontal Active Pixels");
            // MaxLength limits only what the user types. The values assigned from the timing below
            // are not cut to these lengths. Horizontal fields take 4 characters, vertical porch
            // and sync take 2, and borders take 3.
            tbHactPixCEA.MaxLength = 4;
            tbblnkCEA.MaxLength = 4;
            tbHactPixCEA.Text = tim.GetHorizontalAddressableVideo();
            toolTip1.SetToolTip(tbblnkCEA, "Horizontal Blanked Pixels");
            tbblnkCEA.Text = tim.GetHorizontalBlanking();

            tbVActiveLinesCEA.MaxLength = 4;
            tbVActiveLinesCEA.Text = tim.GetVerticalAddressableVideo();
            toolTip1.SetToolTip(tbVActiveLinesCEA, "Vertical Active liness");

            tbVBlankCEA.MaxLength = 4;
            toolTip1.SetToolTip(tbVBlankCEA, "Vertical Blanked liness");
            tbVBlankCEA.Text = tim.GetVerticalBlanking();
            lbrefreshHzCEA.Text = string.Format("at {0:D}Hz", tim.GetRefreshRate());

            tbHPorchCEA.MaxLength = 4;
            toolTip1.SetToolTip(tbHPorchCEA, "Horizontal Front Porch");
            tbHPorchCEA.Text = tim.GetHorizontalFrontPorch();
            tbHSyncCEA.MaxLength = 4;
            toolTip1.SetToolTip(tbHSyncCEA, "Horizontal Sync pulse width");
            tbHSyncCEA.Text = tim.GetHorizontalSyncPulse();

            tbVPorchCEA.MaxLength = 2;
            toolTip1.SetToolTip(tbVPorchCEA, "Vertical Front Porch");
            tbVPorchCEA.Text = tim.GetVerticalFrontPorch();
            tbVSyncCEA.MaxLength = 2;
            toolTip1.SetToolTip(tbVSyncCEA, "Vertical Sync pulse width");
            tbVSyncCEA.Text = tim.GetVerticalSyncPulse();

            tbHImageCEA.MaxLength = 4;
            toolTip1.SetToolTip(tbHImageCEA, "Horizontal Video Image");
            tbHImageCEA.Text = tim.GetHorizontalAddressableVideoImageSize();
            tbVImageCEA.MaxLength = 4;
            toolTip1.SetToolTip(tbVImageCEA, "Vertical Video Image");
            tbVImageCEA.Text = tim.GetVerticalAddressableVideoImageSize();

            tbHBorderCEA.MaxLength = 3;
            toolTip1.SetToolTip(tbHBorderCEA, "Horizontal Border");
            tbHBorderCEA.Text = tim.GetRightHorizontalBorder();
            tbVBorderCEA.MaxLength = 3;
            toolTip1.SetToolTip(tbVBorderCEA, "Top/Bottom Border");
            tbVBorderCEA.Text = tim.GetTopVerticalBorder();

            if (tim.IsInterlaced())
                cbInterlaceCEA.Checked = true;
            else
                cbInterlaceCEA.Checked = false;

            // Bits 3-4 hold the sync type. For example, 0x1E & 0x18 = 0x18, and shifted right by 3
            // that is 3, digital separate sync. Each case checks its radio button and then calls
            // that button's handler directly, because setting Checked on a button that is already
            // checked raises no event. Bits 2 and 1 then go to the two boxes the type uses:
            // serration and sync-on-RGB for the analog types, serration and horizontal polarity
            // for digital sync, and vertical and horizontal polarity for separate sync.
            int sync_sig_definitions = (tim.GetSyncSignalDefinitions() & 0x18) >> 3;
            switch (sync_sig_definitions) {
                case 0: // analog sync
                    rbAnalogSyncCEA.Checked = true;
                    rbAnalogSyncCEA_CheckedChanged(null, null);
                    if ((tim.GetSyncSignalDefinitions() & 0x4) == 0x4)
                        cbSerrationCEA.Checked = true;
                    else
                        cbSerrationCEA.Checked = false;
                    if ((tim.GetSyncSignalDefinitions() & 0x2) == 0x2)
                        cbsyncRGBCEA.Checked = true;
                    else
                        cbsyncRGBCEA.Checked = false;
                    break;
                case 1: // analog bipolar sync
                    rbABipolarSyncCEA.Checked = true;
                    rbABipolarSyncCEA_CheckedChanged(null, null);
                    if ((tim.GetSyncSignalDefinitions() & 0x4) == 0x4)
                        cbSerrationCEA.Checked = true;
                    else
                        cbSerrationCEA.Checked = false;
                    if ((tim.GetSyncSignalDefinitions() & 0x2) == 0x2)
                        cbsyncRGBCEA.Checked = true;
                    else
                        cbsyncRGBCEA.Checked = false;
                    break;
                case 2: // digital sync
                    rbDigiSyncCEA.Checked = true;
                    rbDigiSyncCEA_CheckedChanged(null, null);
                    if ((tim.GetSyncSignalDefinitions() & 0x4) == 0x4)
                        cbSerrationCEA.Checked = true;
                    else
                        cbSerrationCEA.Checked = false;
                    if ((tim.GetSyncSignalDefinitions() & 0x2) == 0x2)
                        cbHpolarityCEA.Checked = true;
                    else
                        cbHpolarityCEA.Checked = false;
                    break;
                case 3: // digital separate sync
                    rbDigiSepaCEA.Checked = true;
                    rbDigiSepaCEA_CheckedChanged(null, null);
                    if ((tim.GetSyncSignalDefinitions() & 0x4) == 0x4)
                        cbVpolarityCEA.Checked = true;
                    else
                        cbVpolarityCEA.Checked = false;
                    if ((tim.GetSyncSignalDefinitions() & 0x2) == 0x2)
                        cbHpolarityCEA.Checked = true;
                    else
                        cbHpolarityCEA.Checked = false;
                    break;
            }

            // Values 0-6 each pick one stereo radio, using the same numbering that
            // filldtTiming_cea writes back. Any other value leaves the radios as they were.
            switch (tim.GetStereoViewingSupport()) {
                case 0:
                    rbNoneCEA.Checked = true;
                    break;
                case 1:
                    rbFSrCEA.Checked = true;
                    break;
                case 2:
                    rbFSlCEA.Checked = true;
                    break;
                case 3:
                    rb2WRCEA.Checked = true;
                    break;
                case 4:
                    rb2WlCEA.Checked = true;
                    break;
                case 5:
                    rb4WCEA.Checked = true;
                    break;
                case 6:
                    rbSbSCEA.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// Only the first vendor block (index 0) is shown. With no vendor block, the group is
        /// hidden and its controls keep whatever they last held.
        /// </summary>
        private void displayTabVendor() {
            // EXT
            if (cea_editor.GetNumVendorDataBlocks() == 0) {
                gbVendor.Visible = false;
            } else {
                gbVendor.Visible = true;
            }

            if (cea_editor.GetNumVendorDataBlocks() == 0) {
                return;
            }
            tbIEEE.Text = cea_editor.GetVendorDataBlock(0).GetRegistrationNumber();
            tbPhisical.Text = cea_editor.GetVendorDataBlock(0).GetPhysicalAddress();
            byte supportbit = cea_editor.GetVendorDataBlock(0).GetSupportFlags();
            // List item k shows bit k + 2 of the support byte, so bits 0 and 1 are not shown. For
            // example, 0x0C checks items 0 and 1. Items past bit 7 always read as unchecked,
            // because the byte has no higher bits.
            for (int i = 2; i < clbSupports.Items.Count + 2; ++i) {
                if ((supportbit & (1 << i)) == (1 << i))
                    clbSupports.SetItemCheckState(i - 2, CheckState.Checked);
                else
                    clbSupports.SetItemCheckState(i - 2, CheckState.Unchecked);
            }
            tbTDMSclock.Text = cea_editor.GetVendorDataBlock(0).GetMaxTDMSClock();
            cbHDMI.Checked = cea_editor.GetVendorDataBlock(0).GetHDMIPresent();
            cb3DSupported.Checked = cea_editor.GetVendorDataBlock(0).Get3DPresent();
            cbMulti3D.Checked = cea_editor.GetVendorDataBlock(0).GetMulti3DPresent();
            // The 3D list is updated only when 3D is present; otherwise its checks stay as they
            // were.
            if (cea_editor.GetVendorDataBlock(0).Get3DPresent()) {
                byte mandatory_31 = cea_editor.GetVendorDataBlock(0).Get3D_Structure_all_0_7();
                int i;
                // Item i takes bit i of the first 3D structure byte, stopping one short of the
                // item count.
                for (i = 0; i < clb3D.Items.Count - 1; ++i) {
                    if ((mandatory_31 & 1 << i) == (1 << i))
                        clb3D.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                    else
                        clb3D.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
                // These run after the loop, so items 7 and 8 are finally set from bit 0 and bit 7
                // of the second 3D structure byte.
                byte mandatory_63 = cea_editor.GetVendorDataBlock(0).Get3D_Structure_all_8_15();
                if ((mandatory_63 & 0x01) == 0x01)
                    clb3D.SetItemCheckState(7, System.Windows.Forms.CheckState.Checked);
                else
                    clb3D.SetItemCheckState(7, System.Windows.Forms.CheckState.Unchecked);
                if ((mandatory_63 & 0x80) == 0x80)
                    clb3D.SetItemCheckState(8, System.Windows.Forms.CheckState.Checked);
                else
                    clb3D.SetItemCheckState(8, System.Windows.Forms.CheckState.Unchecked);
            }
        }
        #endregion

        #region Read Video Block
        /// <summary>
        /// Copies the header checkboxes and the tbnative count into the extension header.
        /// </summary>
        private void ReadTabHeader() {
            cea_editor.GetExtensionHeader().SetRevisionNumber();
            cea_editor.GetExtensionHeader().SetIsUnderscans(cbunderscan.Checked);
            cea_editor.GetExtensionHeader().SetIsBasicAudio(cbbasicaudio.Checked);
            cea_editor.GetExtensionHeader().SetIsYCbCr444(cbYCbCr444.Checked);
            cea_editor.GetExtensionHeader().SetIsYCbCr422(cbYCbCr422.Checked);
            cea_editor.GetExtensionHeader().SetDetailedTimingNumBlocks((int)tbnative.Value);
        }

        /// <summary>
        /// The button caption decides the action: a caption containing "Delete" removes the block
        /// after a Yes/No prompt, and any other caption adds one with no prompt. The header and
        /// video tab are redisplayed even when the user answers No. The audio, speaker, vendor and
        /// detailed-timing buttons below follow the same pattern.
        /// </summary>
        private void btnVideoBlock_Click(object sender, EventArgs e) {
            if (btnVideoBlock.Text.Contains("Delete")) {
                if (MessageBox.Show("Are you sure you want to delete the block?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    // delete video block
                    cea_editor.RemoveVideoDataBlock();
                }
            } else { // add Video Data Block
                cea_editor.AddVideoDataBlock();
            }
            this.displayTabHeader();
            this.displayTabVideo();
        }

        private void btnAudioBlock_Click(object sender, EventArgs e) {
            if (btnAudioBlock.Text.Contains("Delete")) {
                if (MessageBox.Show("Are you sure you want to delete the block?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    // delete Audio block
                    cea_editor.RemoveAudioDataBlock();
                }
            } else { // add Audio Data Block
                cea_editor.AddAudioDataBlock();
            }
            this.displayTabHeader();
            this.displayTabAudio();
        }

        private void btnSpeakersBlock_Click(object sender, EventArgs e) {
            if (btnSpeakersBlock.Text.Contains("Delete")) {
                if (MessageBox.Show("Are you sure you want to delete the block?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    // delete Speakers block
                    cea_editor.RemoveSpeakerDataBlock();
                }
            } else { // add Speakers Data Block
                cea_editor.AddSpeakerDataBlock();
            }
            this.displayTabHeader();
            this.displayTabSpeaker();
        }

        private void btnVendorBlock_Click(object sender, EventArgs e) {
            if (btnVendorBlock.Text.Contains("Delete")) {
                if (MessageBox.Show("Are you sure you want to delete the block?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    // delete Vendor block
                    cea_editor.RemoveVendorDataBlock();
                }
            } else { // add Vendor Data Block
                cea_editor.AddVendorDataBlock();
            }
            this.displayTabHeader();
            this.displayTabVendor();
        }

        /// <summary>
        /// After the change, the first timing (spinner value DEFAULT_DTD, index 0) is shown.
        /// CEATimingDisplay hides the group if no timing is left.
        /// </summary>
        private void btnDTBlock_Click(object sender, EventArgs e) {
            if (btnDTBlock.Text.Contains("Delete")) {
                if (MessageBox.Show("Are you sure you want to delete the block?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    // delete DT block
                    cea_editor.RemoveDTDataBlock();
                }
            } else { // add DT Data Block
                cea_editor.AddDetailedTiming();
            }
            this.displayTabHeader();
            this.CEATimingDisplay(EDID_Editor.DTD_TYPE.DEFAULT_DTD);
        }

        /// <summary>
        /// Saves the format selected in lbAudioFormats and records it in last_audio_format. With no
        /// selection, the index is -1 and SaveAudio returns at once.
        /// </summary>
        private void ReadTabAudio() {
            if (cea_editor.GetNumAudioDataBlocks() == 0) {
                return;
            }
            last_audio_format = lbAudioFormats.SelectedIndex;
            SaveAudio(last_audio_format);
        }

        /// <summary>
        /// Frequencies and channels are written for every format code. Before that, list item k of
        /// clbfreq sets bit k; for example, items 0 and 2 give 0x05. Because the loop counter and
        /// mask are bytes, only items 0-7 can set bits. The fields after that depend on the format
        /// code taken from the block.
        /// </summary>
        private void SaveAudio(int audio_format) {
            if (audio_format == -1)
                return;
            // The list position picks the format; its code picks the fields that apply.
            int code = cea_editor.GetAudioDataBlock(0).GetFormat(audio_format);
            byte index, clb = 0;
            for (index = 0; index < this.clbfreq.Items.Count; index++) {
                if (clbfreq.GetItemChecked(index)) {
                    clb |= (byte)(1 << index);
                }
            }
            cea_editor.GetAudioDataBlock(0).SetFrequency(audio_format, clb);
            cea_editor.GetAudioDataBlock(0).SetChannels(audio_format, (int)nudChannels.Value);
            // One text box serves two fields. Codes 2-8 store its number as the maximum bit rate,
            // and codes 9-13 pass it to SetAudioFormatCode. An empty box counts as 0. A number
            // that does not parse shows a message and resets the box to "0", but the frequencies
            // and channels written above stay.
            if ((2 <= code) && (code <= 13)) {                
                try {
                    int number = 0;
                    if (tbMaxbitrate.Text.Length > 0) {
                        number = int.Parse(tbMaxbitrate.Text);
                    }
                    if ((2 <= code) && (code <= 8)) {
                        cea_editor.GetAudioDataBlock(0).SetMaxBitRate(number, audio_format);
                    }
                    if ((9 <= code) && (code <= 13)) {
                        cea_editor.GetAudioDataBlock(0).SetAudioFormatCode(number, audio_format);
                    }
                } catch {
                    MessageBox.Show("Invalid number");
                    tbMaxbitrate.Text = "0";
                }
            }
            // For code 1, bit-depth items 0, 1 and 2 set bits 0x01, 0x02 and 0x04; for example,
            // items 0 and 2 give 0x05.
            if (code == 1) {
                byte bit_depth = 0;
                if (clbbitDepth.GetItemCheckState(0) == CheckState.Checked) {
                    bit_depth |= 0x01;
                }
                if (clbbitDepth.GetItemCheckState(1) == CheckState.Checked) {
                    bit_depth |= 0x02;
                }
                if (clbbitDepth.GetItemCheckState(2) == CheckState.Checked) {
                    bit_depth |= 0x04;
                }
                cea_editor.GetAudioDataBlock(0).SetLPCMBitDepth(audio_format, bit_depth);
            }
            // Codes 14 and 15 store the selected combo index as is, so no selection stores -1.
            // Codes outside 1-15 get only frequency and channels.
            if (code == 14) {
                cea_editor.GetAudioDataBlock(0).SetWMAProfile(audio_format, cbWMAProfile.SelectedIndex);
            }
            if (code == 15) {
                cea_editor.GetAudioDataBlock(0).SetAudioFormatCodeExtension(audio_format, cbExtension.SelectedIndex);
            }
        }

        /// <summary>
        /// Checks only that the text parses as an int; the parsed value is dropped, and SaveAudio
        /// stores it later. Resetting the text to "0" raises this handler again, and "0" parses.
        /// </summary>
        private void tbMaxbitrate_TextChanged(object sender, EventArgs e) {
            if (initializing)
                return;
            try {
                if (tbMaxbitrate.Text.Length > 0) {
                    int number = int.Parse(tbMaxbitrate.Text);
                }
            } catch {
                MessageBox.Show("Invalid number");
                tbMaxbitrate.Text = "0";
            }
        }

        private void cbNative_CheckedChanged(object sender, EventArgs e) {
            if (initializing) {
                return;
            }
            // List row r is video format r + 1; for example, row 0 is format 1. The video block is
            // chosen by the 1-based nudVideo spinner.
            int format = checkedListVideo.SelectedIndex + 1;
            // The native flag is written only for a selected format that is checked. An unchecked
            // format keeps the flag it already had.
            if (checkedListVideo.SelectedIndex >= 0 && checkedListVideo.GetItemChecked(checkedListVideo.SelectedIndex)) {
                cea_editor.GetVideoDataBlock((int)nudVideo.Value - 1).SetVideoFormat(format, cbNative.Checked, true);
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state is taken from
        /// e.NewValue, not from the list. The native flag comes from cbNative as it is now.
        /// </summary>
        private void checkedListVideo_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
            if (initializing) {
                return;
            }
            int format = e.Index + 1;
            cea_editor.GetVideoDataBlock((int)nudVideo.Value - 1).SetVideoFormat(format, cbNative.Checked, e.NewValue == CheckState.Checked);
        }

        /// <summary>
        /// Video format changes reach the editor from checkedListVideo_ItemCheck and
        /// cbNative_CheckedChanged as they happen; this method writes nothing.
        /// </summary>
        private void ReadTabVideo() {
            int vdo = cea_editor.GetNumVideoDataBlocks();
        }

        /// <summary>
        /// Only speaker block 0 is written. Item k sets bit k, so items 0 and 1 give 0x03; only
        /// items 0-7 can set bits.
        /// </summary>
        private void ReadTabSpeaker() {
            if (cea_editor.GetNumSpeakerDataBlocks() == 0) {
                return;
            }
            byte index, clb = 0;
            for (index = 0; index < this.clbSpeaker.Items.Count; index++) {
                if (clbSpeaker.GetItemChecked(index)) {
                    clb |= (byte)(1 << index);
                }
            }
            cea_editor.GetSpeakerDataBlock(0).SetSpeakerData(clb);
        }

        /// <summary>
        /// Fills vendor block 0 from the text boxes and the support list. List item i sets bit i +
        /// 2, the reverse of displayTabVendor; for example, items 0 and 3 give 0x04 | 0x20 = 0x24.
        /// Bits 0 and 1 are always written as 0.
        /// </summary>
        private void ReadTabVendor() {
            if (cea_editor.GetNumVendorDataBlocks() == 0) {
                return;
            }
            cea_editor.GetVendorDataBlock(0).SetRegistrationNumber(tbIEEE.Text);
            cea_editor.GetVendorDataBlock(0).SetPhysicalAddress(tbPhisical.Text);
            byte flbit = 0;
            for (int i = 0; i < clbSupports.Items.Count; ++i) {
                if (clbSupports.GetItemChecked(i))
                    flbit |= (byte)(1 << (i + 2));
            }
            cea_editor.GetVendorDataBlock(0).SetSupportFlags(flbit);
            cea_editor.GetVendorDataBlock(0).SetMaxTDMSClock(tbTDMSclock.Text);
        }

        /// <summary>
        /// The new block is the last one, at spinner value 2 + count.
        /// </summary>
        private void btnAddCEADT_Click(object sender, EventArgs e) {
            cea_editor.AddDetailedTiming();
            // Moving the spinner to the new block triggers nudDetailedTimingBlock_ValueChanged,
            // which saves the previous block.
            CEATimingDisplay(2 + cea_editor.GetNumDetailedDataBlocks());
        }

        /// <summary>
        /// Saves the controls into the block the spinner shows. Its index is the spinner value
        /// minus DEFAULT_DTD, as in the ValueChanged handler.
        /// </summary>
        private void ReadTabDT() {
            if (cea_editor.GetNumDetailedDataBlocks() == 0) {
                return;
            }
            EDIDManager.CEA_Editor.Detailed_Timing dt = cea_editor.GetDetailedTiming((int)nudDetailedTimingBlock.Value - EDID_Editor.DTD_TYPE.DEFAULT_DTD);
            filldtTiming_cea(dt);
        }

        /// <summary>
        /// Each text field is passed to its setter as a string, and the setters do the conversion.
        /// SetInterlaced must run before the stereo calls, for the reason given below.
        /// </summary>
        private void filldtTiming_cea(EDIDManager.CEA_Editor.Detailed_Timing detailed_timing) {
            detailed_timing.SetPixelClock(tbpixclkCEA.Text);
            detailed_timing.SetHorizontalAddressableVideo(tbHactPixCEA.Text);
            detailed_timing.SetHorizontalBlanking(tbblnkCEA.Text);
            detailed_timing.SetVerticalAddressableVideo(tbVActiveLinesCEA.Text);
            detailed_timing.SetVerticalBlanking(tbVBlankCEA.Text);

            detailed_timing.SetHorizontalFrontPorch(tbHPorchCEA.Text);
            detailed_timing.SetHorizontalSyncPulse(tbHSyncCEA.Text);
            detailed_timing.SetVerticalFrontPorch(tbVPorchCEA.Text);
            detailed_timing.SetVerticalSyncPulse(tbVSyncCEA.Text);

            detailed_timing.SetHorizontalAddressableVideoImageSize(tbHImageCEA.Text);
            detailed_timing.SetVerticalAddressableVideoImageSize(tbVImageCEA.Text);

            detailed_timing.SetRightHorizontalBorder(tbHBorderCEA.Text);
            detailed_timing.SetTopVerticalBorder(tbVBorderCEA.Text);

            detailed_timing.SetInterlaced(cbInterlaceCEA.Checked);

            // SetInterlaced has cleared the stereo bits, so with the "none" option selected none of
            // these branches runs and the timing is saved without stereo.
            if (rbFSrCEA.Checked)
                detailed_timing.SetStereoViewingSupport(1);
            else if (rb2WRCEA.Checked)
                detailed_timing.SetStereoViewingSupport(3);
            else if (rb2WlCEA.Checked)
                detailed_timing.SetStereoViewingSupport(4);
            else if (rbFSlCEA.Checked)
                detailed_timing.SetStereoViewingSupport(2);
            else if (rb4WCEA.Checked)
                detailed_timing.SetStereoViewingSupport(5);
            else if (rbSbSCEA.Checked)
                detailed_timing.SetStereoViewingSupport(6);

            // This packs the same layout that CEATimingDisplay unpacks: type in bits 3-4, bit 2
            // shared by serration and vertical polarity, bit 1 shared by sync-on-RGB and
            // horizontal polarity, each bit taken from the box of the chosen type. For example,
            // digital separate sync with both polarities checked gives 0x18 | 0x04 | 0x02 = 0x1E.
            byte sync_signal_definitions = 0;
            if (rbAnalogSyncCEA.Checked) {
                sync_signal_definitions |= 0x00;
            } else if (rbABipolarSyncCEA.Checked) {
                sync_signal_definitions |= 0x08;
            } else if (rbDigiSyncCEA.Checked) {
                sync_signal_definitions |= 0x10;
            } else if (rbDigiSepaCEA.Checked) {
                sync_signal_definitions |= 0x18;
            }
            // For separate sync, bit 2 comes only from vertical polarity, and a checked serration
            // box is ignored. If no sync radio is checked, the type bits stay 0, the same as
            // analog sync.
            if (cbSerrationCEA.Checked && !rbDigiSepaCEA.Checked) {
                sync_signal_definitions |= 0x04;
            }
            if (cbVpolarityCEA.Checked && rbDigiSepaCEA.Checked) {
                sync_signal_definitions |= 0x04;
            }
            // Sync-on-RGB counts only for the two analog types; horizontal polarity counts only
            // for the two digital types.
            if (cbsyncRGBCEA.Checked && !rbDigiSyncCEA.Checked && !rbDigiSepaCEA.Checked) {
                sync_signal_definitions |= 0x02;
            }
            if (cbHpolarityCEA.Checked && (rbDigiSyncCEA.Checked || rbDigiSepaCEA.Checked)) {
                sync_signal_definitions |= 0x02;
            }
            detailed_timing.SetSyncSignalDefinitions(sync_signal_definitions);
        }
        #endregion

        #region Read Whole Screen (General, Estab, STDTime, Basic, Color)
        /// <summary>
        /// Copies the General tab text into the vendor and product fields, the revision, and the
        /// extension count taken from tbExtNum.
        /// </summary>
        private void ReadTabGeneral() {
            edid_editor.GetVendorProductIdentification().SetManufacturerName(tbVendor.Text);
            edid_editor.GetVendorProductIdentification().SetProductCode(tbprId.Text);
            edid_editor.GetVendorProductIdentification().SetSerialNo(tbsr.Text);
            // A model-year table shows an empty week: it stays a model year (week 255).
            edid_editor.GetVendorProductIdentification().SetWeek(tbWeek.Text.Length == 0 ? "255" : tbWeek.Text);
            edid_editor.GetVendorProductIdentification().SetYear(tbYear.Text);
            edid_editor.GetVersionAndRevision().SetRevision(tbRev.Text);
            edid_editor.GetExtensionBlockCount().SetNumExtensions((int)tbExtNum.Value);
        }

        #region Control Vendor
        /// <summary>
        /// Converts the text to upper case and rejects any character outside A-Z by restoring
        /// last_legal_vendor; for example, "ab1" reverts and "abc" becomes "ABC". Setting Text
        /// raises this handler again, and the upper-case text then passes unchanged. The caret is
        /// moved to the end because assigning Text moves it to the start. Empty text passes here,
        /// and tbVendor_Leave then rejects it.
        /// </summary>
        private void tbVendor_TextChanged(object sender, EventArgs e) {
            string vnd = tbVendor.Text.ToUpper();
            foreach (char alpha in vnd) {
                if ((alpha < 'A') || (alpha > 'Z')) {
                    this.tbVendor.Text = last_legal_vendor;
                    return;
                }
            }
            if (vnd != tbVendor.Text) {
                tbVendor.Text = vnd;
                tbVendor.SelectionStart = vnd.Length;
            }
        }

        /// <summary>
        /// Text under 3 letters, empty text included, is replaced by the last accepted vendor.
        /// Otherwise the text becomes the new fallback.
        /// </summary>
        private void tbVendor_Leave(object sender, EventArgs e) {
            if (tbVendor.Text.Length < 3) {
                MessageBox.Show("Vendor Id must be 3 letters");
                tbVendor.Text = last_legal_vendor;
                return;
            }
            this.last_legal_vendor = tbVendor.Text;
        }
        #endregion

        #region Control Serial No.
        /// <summary>
        /// uint.Parse fails on empty text, a sign, non-digits or a value above 4,294,967,295, so
        /// clearing the box also resets it to "0". Only the text is kept; ReadTabGeneral passes it
        /// on.
        /// </summary>
        private void tbsr_TextChanged(object sender, EventArgs e) {
            try {
                uint serial_no = uint.Parse(tbsr.Text);
            } catch (Exception) {
                MessageBox.Show("Serial no. must be between 0 and 4,294,967,295");
                tbsr.Text = "0";
            }
        }
        #endregion

        #region Control Week/Year
        /// <summary>
        /// A year that passes the check stays as typed; only a rejected one is replaced.
        /// </summary>
        private void tbYear_Leave(object sender, EventArgs e) {
            try {
                int ye = int.Parse(tbYear.Text);
                // A year outside 1990-2245, or one that does not parse, is replaced by 1990.
                if ((ye < 1990) || (ye > 2245))
                    throw new Exception();
            } catch (Exception) {
                MessageBox.Show("Invalid year");
                tbYear.Text = "1990";
                return;
            }
        }

        /// <summary>
        /// Empty text counts as week 0, which is out of range, so an empty box is restored to
        /// last_legal_week. For example, "30" and "255" are accepted and become the fallback, while
        /// "55" reverts.
        /// </summary>
        private void tbWeek_Leave(object sender, EventArgs e) {
            try {
                int week = 0;
                if (!string.IsNullOrEmpty(tbWeek.Text)) {
                    week = int.Parse(tbWeek.Text);
                }
                if (((week >= 1) && (week <= 54)) || (week == 255)) {
                    last_legal_week = tbWeek.Text;
                    return;
                }
                throw new Exception();
            } catch (Exception) {
                MessageBox.Show("Week must be 1-54 or 255 to define Year as Model Year");
                tbWeek.Text = last_legal_week; 
                return;
            }
        }
        #endregion

        #region Control CEA ExtNum
        /// <summary>
        /// Adding increments exts_num, writes it to byte 126 and grows the table to (exts_num + 1)
        /// * 128 bytes. For example, with no extensions the table becomes 256 bytes and byte 128
        /// gets the CEA_EXT tag. The resize must come before that write, or the index would be past
        /// the end. Array.Resize fills the new page with zeros.
        /// </summary>
        private void btnAddExt_Click(object sender, EventArgs e) {
            if (btnAddExt.Text.Contains("Add")) {
                exts_num++;
                EDID_Table[126] = (byte)exts_num;
                Array.Resize<byte>(ref EDID_Table, (exts_num + 1) * 128);
                EDID_Table[exts_num * 128 + 0] = (byte)page_type.CEA_EXT;
                tbExtNum.Value = exts_num;
                nud_ext.Value = 1;
                btnAddExt.Text = "Remove CEA Ext.";
                tabCntrl.TabPages.Add(tabCEAext);
                showExt();
                return;
            }
            // Removing drops the page at getSelectedCEAExt() * 128 and moves later pages down by
            // one page. For example, with 384 bytes and page 1 selected, bytes 0-127 are copied,
            // then 256-383 move to 128-255, and the table shrinks to 256. Any exception is
            // reported in a message box.
            try {
                // remove ext
                byte[] tmp_ext = new byte[EDID_Table.Length - 128];
                Array.Copy(EDID_Table, 0, tmp_ext, 0, getSelectedCEAExt() * 128);

                int remain_after_bytes = EDID_Table.Length - (getSelectedCEAExt() + 1) * 128;
                if (remain_after_bytes > 0) {
                    Array.Copy(EDID_Table, (getSelectedCEAExt() + 1) * 128, tmp_ext, getSelectedCEAExt() * 128, remain_after_bytes);
                }
                Array.Resize<byte>(ref EDID_Table, EDID_Table.Length - 128);
                Array.Copy(tmp_ext, EDID_Table, tmp_ext.Length);
                btnAddExt.Text = "Add CEA Ext.";
                exts_num--;
                EDID_Table[126] = (byte)exts_num;
                tbExtNum.Value = exts_num;
                // The removed extension is no longer written back; a CEA extension left is shown.
                current_type = page_type.BASE_EDID;
                // The spinner reaches only the CEA extensions left.
                nud_ext.Maximum = Math.Max(1, Enumerable.Range(1, exts_num).Count(i => EDID_Table[i * 128] == (int)page_type.CEA_EXT));
                nud_ext.Value = 1;
                // If a CEA extension is still selected after the reset to 1, the tab stays and
                // shows it. Otherwise the tab is removed and the button keeps the "Add" caption
                // set above.
                if (getSelectedCEAExt() > 0) {
                    btnAddExt.Text = "Remove CEA Ext.";
                    showExt();
                    return;
                }

                tabCntrl.TabPages.Remove(tabCEAext);
            } catch (Exception ex) {
                MessageBox.Show("Failed Removing Ext:" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Whether the two text boxes go to screen size or to aspect ratio is decided by the mode
        /// the editor already holds, not by a control.
        /// </summary>
        private void ReadTabBasic() {
            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioLandscape())
                edid_editor.GetBasicDisplayParams().SetHorizontalScreenSize(tbHr.Text);
            else
                edid_editor.GetBasicDisplayParams().SetAspectRatioLandscape(tbHr.Text);
            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioPortrait())
                edid_editor.GetBasicDisplayParams().SetVerticalScreenSize(tbVer.Text);
            else
                edid_editor.GetBasicDisplayParams().SetAspectRatioPortrait(tbVer.Text);

            if (rbAnalog.Checked) {
                edid_editor.GetBasicDisplayParams().SetIsAnalog(true);
                // SetIsAnalog has cleared the byte, so the first option leaves level 0 and the
                // second, third or fourth option writes 1, 2 or 3.
                if (rbsl2.Checked)
                    edid_editor.GetBasicDisplayParams().SetSignalLevel(1);
                else if (rbsl3.Checked) {
                    edid_editor.GetBasicDisplayParams().SetSignalLevel(2);
                } else if (rbsl4.Checked) {
                    edid_editor.GetBasicDisplayParams().SetSignalLevel(3);
                }
                // The byte was cleared above, so each flag is set only when its box is ticked.
                if (cbsetup.Checked)
                    edid_editor.GetBasicDisplayParams().SetBlankToBlackSetup();
                if (cbSepSync.Checked)
                    edid_editor.GetBasicDisplayParams().SetSeparateSyncSupported();
                if (cbcompSync.Checked)
                    edid_editor.GetBasicDisplayParams().SetCompositeSyncHorizontalSupported();
                if (cbgrnSync.Checked)
                    edid_editor.GetBasicDisplayParams().SetCompositeSyncGreenSupported();
                if (cbSer.Checked)
                    edid_editor.GetBasicDisplayParams().SetSerrationSupported();
            } else if (RbDigital.Checked) {
                edid_editor.GetBasicDisplayParams().SetIsAnalog(false);
                // The selected row is the value; no selection yet counts as the first row.
                edid_editor.GetBasicDisplayParams().SetColorBitsDepth(Math.Max(lbclr_bits.SelectedIndex, 0));
                edid_editor.GetBasicDisplayParams().SetDigitalVideoInterfaceStandardSupported(Math.Max(lbDInt.SelectedIndex, 0));
            }
            // Gamma and standby are always written. Suspend, very low power, sRGB default, native
            // pixel and continuous frequency are set only when their box is ticked, and an
            // unticked box calls nothing.
            edid_editor.GetBasicDisplayParams().SetGamma(tbgamma.Text);
            edid_editor.GetBasicDisplayParams().SetStandByMode(cbstby.Checked);
            if (cbsusp.Checked)
                edid_editor.GetBasicDisplayParams().SetSuspendMode();
            if (cbactivlow.Checked)
                edid_editor.GetBasicDisplayParams().SetVeryLowPower();
            // RGB, non-color and undefined write color type 1, 2 or 3. If none of these radios is
            // checked, nothing is written.
            if (rbRGBColor.Checked) {
                edid_editor.GetBasicDisplayParams().SetAnalogDisplayColorType(1);
            } else if (rbNonColor.Checked) {
                edid_editor.GetBasicDisplayParams().SetAnalogDisplayColorType(2);
            } else if (rbUndefDisplay.Checked) {
                edid_editor.GetBasicDisplayParams().SetAnalogDisplayColorType(3);
            }
            if (cbsRGB.Checked)
                edid_editor.GetBasicDisplayParams().SetRGBDefault();
            if (cbpref.Checked)
                edid_editor.GetBasicDisplayParams().SetNativePixel();
            if (cbGTF.Checked)
                edid_editor.GetBasicDisplayParams().SetContinuousFrequency();
        }

        /// <summary>
        /// The eight chromaticity strings are passed in the order red, green, blue, white, with x
        /// before y.
        /// </summary>
        private void ReadTabColor() {
            edid_editor.GetColorCaracteristics().SetColors(tbredx.Text, tbredy.Text, tbgrnx.Text, tbgrny.Text,
                    tbblux.Text, tbbluy.Text, tbwhx.Text, tbwhy.Text);
        }

        /// <summary>
        /// Boxes 1-8 go to the first established-timings byte, 9-16 to the second, and 17 to the
        /// third.
        /// </summary>
        private void ReadTabEstablished() {
            edid_editor.GetEstablishedTimings().SetEstablishedTimings1st(cbtm1.Checked, cbtm2.Checked,
                cbtm3.Checked, cbtm4.Checked, cbtm5.Checked, cbtm6.Checked, cbtm7.Checked, cbtm8.Checked);
            edid_editor.GetEstablishedTimings().SetEstablishedTimings2nd(cbtm9.Checked, cbtm10.Checked,
                cbtm11.Checked, cbtm12.Checked, cbtm13.Checked, cbtm14.Checked, cbtm15.Checked, cbtm16.Checked);
            edid_editor.GetEstablishedTimings().SetEstablishedTimings3rd(cbtm17.Checked);
        }

        /// <summary>
        /// Calls stdtiming once for each of the eight standard timing slots. Each call gets the
        /// slot number and that slot's used box, horizontal pixel and refresh fields, and three
        /// aspect-ratio radios.
        /// </summary>
        public void ReadTabSTDTime() {
            stdtiming(1, cbused1, tbHPix1, tbrf1, rbAR12, rbAR13, rbAR14);
            stdtiming(2, cbused2, tbHPix2, tbrf2, rbAR22, rbAR23, rbAR24);
            stdtiming(3, cbused3, tbHPix3, tbrf3, rbAR32, rbAR33, rbAR34);
            stdtiming(4, cbused4, tbHPix4, tbrf4, rbAR42, rbAR43, rbAR44);
            stdtiming(5, cbused05, tbHPix05, tbref05, rbAR52, rbAR53, rbAR54);
            stdtiming(6, cbused06, tbHPix06, tbref06, rbAR62, rbAR63, rbAR64);
            stdtiming(7, cbused07, tbHPix07, tbref07, rbAR72, rbAR73, rbAR74);
            stdtiming(8, cbused08, tbHPix08, tbref08, rbAR82, rbAR83, rbAR84);
        }
        #endregion
        #endregion
    }
}
