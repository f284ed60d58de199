/*
 * Part of the main form that edits detailed timing blocks 2 to 4 and standard timing rows, checks
 * numeric text fields when focus leaves them, and exchanges EDID tables with a connected device.
 * Radio-button handlers write a tag, and sometimes support flags, into whichever detailed timing
 * block rbBlk2/rbBlk3 select, then redraw that block through MonitorDisplay. Leave handlers parse
 * a text box, and on out-of-range or unparsable text they show a message and put a fixed default
 * back. ConnectP3000Device toggles the connection and sets the port-number limits that LoadEdid
 * and DownloadEdid later read; both then use currentConnection, EDID_Table, block and edid_editor.
 * The form's window handle and messages are also passed to the usb object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo;
using KComm;
using System.Threading;
using KComm.Dialogs;
using EDIDManager;
using Microsoft.Win32;

namespace EDID_Designer
{
    public partial class Form1 : ZalroNo.KForm
    {
        /// <summary>
        /// Writes the tag into detailed timing block 2, 3 or 4, chosen by the block radio buttons
        /// (any state other than rbBlk2 or rbBlk3 means block 4), then redraws that block. The same
        /// number is passed to MonitorDisplay so the view matches the block just changed.
        /// </summary>
        private void ChangeTimingDisplayByTag(System.Byte tag)
        {
            int monitor;
            if (rbBlk2.Checked == true)
            {
                edid_editor.GetDetailedTiming2().SetTagNumber(tag);
                monitor = 2;
            }
            else if (rbBlk3.Checked == true)
            {
                edid_editor.GetDetailedTiming3().SetTagNumber(tag);
                monitor = 3;
            }
            else
            {
                edid_editor.GetDetailedTiming4().SetTagNumber(tag);
                monitor = 4;
            }
            MonitorDisplay(monitor);
        }

        #region Block2_3_4_Events
        //display timings
        private void rbCVT3_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // the handler acts only on the newly checked button.
            if (rbCVT3.Checked == false)
                return;
            ChangeTimingDisplayByTag(248);
        }

        private void rbDCM_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDCM.Checked == false)
                return;
            ChangeTimingDisplayByTag(249);
        }

        private void rbdefGTF_CheckedChanged(object sender, EventArgs e)
        {
            if (rbdefGTF.Checked == false)
                return;
            // The flag radio buttons check cbGTF before anything else. The support flags are
            // stored before the tag is set, so the redraw inside ChangeTimingDisplayByTag already
            // shows the new flags.
            cbGTF.Checked = true;
            if (rbBlk2.Checked == true)
            {
                // Uses the same block choice as ChangeTimingDisplayByTag, so the flags and the tag
                // always land in the same detailed timing block.
                edid_editor.GetDetailedTiming2().SetSupportFlags(0x00);
            }
            else if (rbBlk3.Checked == true)
            {
                edid_editor.GetDetailedTiming3().SetSupportFlags(0x00);
            }
            else
            {
                edid_editor.GetDetailedTiming4().SetSupportFlags(0x00);
            }

            ChangeTimingDisplayByTag(253);
        }

        /// <summary>
        /// Matches rbdefGTF_CheckedChanged apart from the support flag value, 0x02 here. The tag is
        /// again 253.
        /// </summary>
        private void rbSGTF_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSGTF.Checked == false)
                return;
            cbGTF.Checked = true;
            if (rbBlk2.Checked == true)
            {
                edid_editor.GetDetailedTiming2().SetSupportFlags(0x02);
            }
            else if (rbBlk3.Checked == true)
            {
                edid_editor.GetDetailedTiming3().SetSupportFlags(0x02);
            }
            else
            {
                edid_editor.GetDetailedTiming4().SetSupportFlags(0x02);
            }
            ChangeTimingDisplayByTag(253);
        }

        /// <summary>
        /// Same sequence as the other flag buttons, with support flag value 0x04 and tag 253.
        /// </summary>
        private void rbCVT_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCVT.Checked == false)
                return;
            cbGTF.Checked = true;
            if (rbBlk2.Checked == true)
            {
                edid_editor.GetDetailedTiming2().SetSupportFlags(0x04);
            }
            else if (rbBlk3.Checked == true)
            {
                edid_editor.GetDetailedTiming3().SetSupportFlags(0x04);
            }
            else
            {
                edid_editor.GetDetailedTiming4().SetSupportFlags(0x04);
            }
            ChangeTimingDisplayByTag(253);
        }

        /// <summary>
        /// Only sets the tag. The support flags already stored in the block are left as they are.
        /// </summary>
        private void rbUnused_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUnused.Checked == false)
                return;
            ChangeTimingDisplayByTag(0x10);
        }

        private void rbETime_CheckedChanged(object sender, EventArgs e)
        {
            if (rbETime.Checked == false)
                return;
            ChangeTimingDisplayByTag(247);

        }

        /// <summary>
        /// Turns one standard timing row's pixel box, refresh box and four aspect-ratio buttons on
        /// or off together. When a row is enabled with empty boxes, they get 256 and 60, the lowest
        /// values that tbHPix_Leave and tbref_Leave accept, so a newly enabled row starts out
        /// valid. Text is never cleared when a row is disabled.
        /// </summary>
        private void std_enable(ref System.Windows.Forms.TextBox tbHPix, ref System.Windows.Forms.TextBox tbref,
            ref System.Windows.Forms.RadioButton rbAR1, ref System.Windows.Forms.RadioButton rbAR2, ref System.Windows.Forms.RadioButton rbAR3,
            ref System.Windows.Forms.RadioButton rbAR4, bool bval)
        {
            tbHPix.Enabled = bval;
            if (bval == true && tbHPix.Text.Length == 0) tbHPix.Text = "256";
            tbref.Enabled = bval;
            if (bval == true && tbref.Text.Length == 0) tbref.Text = "60";
            rbAR1.Enabled = bval;
            rbAR2.Enabled = bval;
            rbAR3.Enabled = bval;
            rbAR4.Enabled = bval;
        }

        private void cbused14_CheckedChanged(object sender, EventArgs e)
        {
            // The offset (base plus 2 to 10, two per row) is worked out here, but only the enable
            // call below depends on the checkbox. For example, with last_block 2 this row gives 82
            // + 10 = 92.
            int bindex = block_index();
            bindex = bindex + 10;
            if (cbused14.Checked == true)
            {
                std_enable(ref tbHpix12, ref tbref12, ref rb1610_12, ref rb43_12, ref rb54_12, ref rb169_12, true);
            }
            else
            {
                std_enable(ref tbHpix12, ref tbref12, ref rb1610_12, ref rb43_12, ref rb54_12, ref rb169_12, false);
            }
        }

        private void cbused13_CheckedChanged(object sender, EventArgs e)
        {
            // With last_block 1 this row's offset is 66 + 8 = 74.
            int bindex = block_index();
            bindex = bindex + 8;
            if (cbused13.Checked == true)
            {
                std_enable(ref tbHpix11, ref tbref11, ref rb1610_11, ref rb43_11, ref rb54_11, ref rb169_11, true);
            }
            else
            {
                std_enable(ref tbHpix11, ref tbref11, ref rb1610_11, ref rb43_11, ref rb54_11, ref rb169_11, false);
            }
        }

        private void cbused12_CheckedChanged(object sender, EventArgs e)
        {
            int bindex = block_index();
            bindex = bindex + 6;
            if (cbused12.Checked == true)
            {
                std_enable(ref tbHpix10, ref tbref10, ref rb1610_10, ref rb43_10, ref rb54_10, ref rb169_10, true);
            }
            else
            {
                std_enable(ref tbHpix10, ref tbref10, ref rb1610_10, ref rb43_10, ref rb54_10, ref rb169_10, false);
            }
        }

        private void cbused11_CheckedChanged(object sender, EventArgs e)
        {
            int bindex = block_index();
            bindex = bindex + 4;
            if (cbused11.Checked == true)
            {
                std_enable(ref tbHpix9, ref tbref9, ref rb1610_09, ref rb43_09, ref rb54_09, ref rb169_09, true);
            }
            else
            {
                std_enable(ref tbHpix9, ref tbref9, ref rb1610_09, ref rb43_09, ref rb54_09, ref rb169_09, false);
            }
        }

        private void cbused10_CheckedChanged(object sender, EventArgs e)
        {
            int bindex = block_index();
            bindex = bindex + 2;
            if (cbused10.Checked == true)
            {
                std_enable(ref tbHpix8, ref tbref8, ref rb1610_08, ref rb43_08, ref rb54_08, ref rb169_08, true);
            }
            else
            {
                std_enable(ref tbHpix8, ref tbref8, ref rb1610_08, ref rb43_08, ref rb54_08, ref rb169_08, false);
            }
        }

        private void cbused9_CheckedChanged(object sender, EventArgs e)
        {
            // This first row of the group uses the base offset with no addition, so only
            // block_index is called.
            block_index();
            if (cbused9.Checked == true)
            {
                std_enable(ref tbHpix7, ref tbref7, ref rb1610_07, ref rb43_07, ref rb54_07, ref rb169_07, true);
            }
            else
            {
                std_enable(ref tbHpix7, ref tbref7, ref rb1610_07, ref rb43_07, ref rb54_07, ref rb169_07, false);
            }
        }

        //start cbused book arry index
        int block_index()
        {
            int bindex;
            if (last_block == 1)
                bindex = 66;
            else if (last_block == 2)
                bindex = 82;
            else if (last_block == 3)
                bindex = 102;
            else
                bindex = 120;
            return (bindex);
        }

        private void cbused05_CheckedChanged(object sender, EventArgs e)
        {
            // The rows wired to cbused1 through cbused08 follow the same pattern: the checkbox
            // state is passed straight to std_enable for that row's controls.
            if (cbused05.Checked == true)
            {
                std_enable(ref tbHPix05, ref tbref05, ref rbAR51, ref rbAR52, ref rbAR53, ref rbAR54, true);
            }
            else
            {
                std_enable(ref tbHPix05, ref tbref05, ref rbAR51, ref rbAR52, ref rbAR53, ref rbAR54, false);
            }
        }

        private void cbused06_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused06.Checked == true)
            {
                std_enable(ref tbHPix06, ref tbref06, ref rbAR61, ref rbAR62, ref rbAR63, ref rbAR64, true);
            }
            else
            {
                std_enable(ref tbHPix06, ref tbref06, ref rbAR61, ref rbAR62, ref rbAR63, ref rbAR64, false);
            }
        }

        private void cbused07_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused07.Checked == true)
            {
                std_enable(ref tbHPix07, ref tbref07, ref rbAR71, ref rbAR72, ref rbAR73, ref rbAR74, true);
            }
            else
            {
                std_enable(ref tbHPix07, ref tbref07, ref rbAR71, ref rbAR72, ref rbAR73, ref rbAR74, false);
            }
        }

        private void cbused08_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused08.Checked == true)
            {
                std_enable(ref tbHPix08, ref tbref08, ref rbAR81, ref rbAR82, ref rbAR83, ref rbAR84, true);
            }
            else
            {
                std_enable(ref tbHPix08, ref tbref08, ref rbAR81, ref rbAR82, ref rbAR83, ref rbAR84, false);
            }
        }

        private void cbused1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused1.Checked == true)
            {
                std_enable(ref tbHPix1, ref tbrf1, ref rbAR11, ref rbAR12, ref rbAR13, ref rbAR14, true);
            }
            else
            {
                std_enable(ref tbHPix1, ref tbrf1, ref rbAR11, ref rbAR12, ref rbAR13, ref rbAR14, false);
            }
        }

        private void cbused2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused2.Checked == true)
            {
                std_enable(ref tbHPix2, ref tbrf2, ref rbAR21, ref rbAR22, ref rbAR23, ref rbAR24, true);
            }
            else
            {
                std_enable(ref tbHPix2, ref tbrf2, ref rbAR21, ref rbAR22, ref rbAR23, ref rbAR24, false);
            }
        }

        private void cbused3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused3.Checked == true)
            {
                std_enable(ref tbHPix3, ref tbrf3, ref rbAR31, ref rbAR32, ref rbAR33, ref rbAR34, true);
            }
            else
            {
                std_enable(ref tbHPix3, ref tbrf3, ref rbAR31, ref rbAR32, ref rbAR33, ref rbAR34, false);
            }
        }

        private void cbused4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbused4.Checked == true)
            {
                std_enable(ref tbHPix4, ref tbrf4, ref rbAR41, ref rbAR42, ref rbAR43, ref rbAR44, true);
            }
            else
            {
                std_enable(ref tbHPix4, ref tbrf4, ref rbAR41, ref rbAR42, ref rbAR43, ref rbAR44, false);
            }
        }
        #endregion

        private void tbref_Leave(object sender, EventArgs e)
        {
            // Used by several text boxes, so it works on the sender rather than on a named field.
            // The cast throws if it is hooked to anything other than a TextBox.
            System.Windows.Forms.TextBox tbref = (System.Windows.Forms.TextBox)sender;
            try
            {
                // Accepts 60 to 123 inclusive. Empty or non-numeric text resets the field to 60
                // through either the check or the catch.
                if (tbref.Text.Length == 0 || int.Parse(tbref.Text) < 60 || int.Parse(tbref.Text) > 123)
                {
                    // Both the range branch and the catch show the same message and reset to 60. A
                    // value such as "59" goes through the check, while "abc" goes through the
                    // catch.
                    MessageBox.Show("Refresh rate must be between 60 to 123 Hz");
                    tbref.Text = "60";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("Refresh rate must be between 60 to 123 Hz");
                tbref.Text = "60";
            }
        }

        private void tbHPix_Leave(object sender, EventArgs e)
        {
            // Accepts only multiples of 8 from 256 to 2288. For example, 1024 passes, while 1020
            // (1020 % 8 = 4) and 2296 (above the limit) are reset to 256.
            System.Windows.Forms.TextBox tbHPix = (System.Windows.Forms.TextBox)sender;
            try
            {
                // Empty, non-numeric or overflowing text makes int.Parse throw, and the catch
                // applies the same message and reset as the range check.
                int hval = int.Parse(tbHPix.Text);
                if (hval < 256 || hval > 2288 || hval % 8 > 0)
                {
                    MessageBox.Show("Horizontal Active Pixels must be between 256 to 2288 and in increments of 8 pixels");
                    tbHPix.Text = "256";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Active Pixels must be between 256 to 2288 and in increments of 8 pixels");
                tbHPix.Text = "256";
            }

        }

        #region BLOCK1_Events
        //B1
        private void tbHPix05_Leave(object sender, EventArgs e)
        {
            // Each Block 1 handler passes on its own sender, so the shared validator corrects the
            // box that lost focus and not some other row.
            tbHPix_Leave(sender, e);
        }

        private void tbref05_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix1_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbrf1_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix06_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbref06_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix07_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbref07_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix08_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbref08_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix2_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbrf2_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix3_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbrf3_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }

        private void tbHPix4_Leave(object sender, EventArgs e)
        {
            tbHPix_Leave(sender, e);
        }

        private void tbrf4_Leave(object sender, EventArgs e)
        {
            tbref_Leave(sender, e);
        }
        #endregion

        #region BLOCK2_3_4_Events
        //b2
        private void tbpixclk_Leave(object sender, EventArgs e)
        {
            // The Block 2 to 4 handlers below read a named field instead of the sender, so each
            // one checks only its own box. Parse failures also fall into the catch and get the
            // same reset. Here the range is 10 to 655350 and the reset value is 10.
            try
            {
                if (int.Parse(tbpixclk.Text) < 10 || int.Parse(tbpixclk.Text) > 655350)
                {
                    MessageBox.Show("value must be between 10 to 655350");
                    tbpixclk.Text = "10";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("value must be between 10 to 655350");
                tbpixclk.Text = "10";
            }
        }

        private void tbHactPix_Leave(object sender, EventArgs e)
        {
            try
            {
                // 0 to 4095 inclusive. A bad value is reset to 0, the lower bound.
                if (int.Parse(tbHactPix.Text) < 0 || int.Parse(tbHactPix.Text) > 4095)
                {
                    MessageBox.Show("Horizontal Active Pixels must be between 0 to 4095");
                    tbHactPix.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Active Pixels must be between 0 to 4095");
                tbHactPix.Text = "0";
            }
        }

        private void tbblnk_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbblnk.Text) < 0 || int.Parse(tbblnk.Text) > 4095)
                {
                    MessageBox.Show("Horizontal Blanking Pixels must be between 0 to 4095");
                    tbblnk.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Blanking Pixels must be between 0 to 4095");
                tbblnk.Text = "0";
            }
        }

        private void tbVActiveLines_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVActiveLines.Text) < 0 || int.Parse(tbVActiveLines.Text) > 4095)
                {
                    MessageBox.Show("Vertical lines must be between 0 to 4095");
                    tbVActiveLines.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical lines must be between 0 to 4095");
                tbVActiveLines.Text = "0";
            }
        }

        private void tbVBlank_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVBlank.Text) < 0 || int.Parse(tbVBlank.Text) > 4095)
                {
                    MessageBox.Show("Vertical Blanked lines must be between 0 to 4095");
                    tbVBlank.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical Blanked lines must be between 0 to 4095");
                tbVBlank.Text = "0";
            }
        }

        private void tbHPorch_Leave(object sender, EventArgs e)
        {
            try
            {
                // Porch and sync widths here allow 0 to 1023. The vertical porch and sync fields
                // further down allow only 0 to 63.
                if (int.Parse(tbHPorch.Text) < 0 || int.Parse(tbHPorch.Text) > 1023)
                {
                    MessageBox.Show("Horizontal Front Porch must be between 0 to 1023 pixels");
                    tbHPorch.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Front Porch must be between 0 to 1023 pixels");
                tbHPorch.Text = "0";
            }
        }

        private void tbHSync_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbHSync.Text) < 0 || int.Parse(tbHSync.Text) > 1023)
                {
                    MessageBox.Show("Horizontal Sync pulse must be between 0 to 1023 pixels");
                    tbHSync.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Sync pulse must be between 0 to 1023 pixels");
                tbHSync.Text = "0";
            }
        }

        private void tbVPorch_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVPorch.Text) < 0 || int.Parse(tbVPorch.Text) > 63)
                {
                    MessageBox.Show("Vertical Front Porch must be between 0 to 63 lines");
                    tbVPorch.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical Front Porch must be between 0 to 63 lines");
                tbVPorch.Text = "0";
            }
        }

        private void tbVSync_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVSync.Text) < 0 || int.Parse(tbVSync.Text) > 63)
                {
                    MessageBox.Show("Vertical Sync must be between 0 to 63 lines");
                    tbVSync.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical Sync must be between 0 to 63 lines");
                tbVSync.Text = "0";
            }
        }

        private void tbHImage_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbHImage.Text) < 0 || int.Parse(tbHImage.Text) > 4095)
                {
                    MessageBox.Show("Horizontal Video Image must be between 0 to 4095");
                    tbHImage.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Video Image must be between 0 to 4095");
                tbHImage.Text = "0";
            }
        }

        private void tbVImage_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVImage.Text) < 0 || int.Parse(tbVImage.Text) > 4095)
                {
                    MessageBox.Show("Vertical Video Image must be between 0 to 4095");
                    tbVImage.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical Video Image must be between 0 to 4095");
                tbVImage.Text = "0";
            }
        }

        private void tbHBorder_Leave(object sender, EventArgs e)
        {
            try
            {
                // Borders allow 0 to 255 and are reset to 0.
                if (int.Parse(tbHBorder.Text) < 0 || int.Parse(tbHBorder.Text) > 255)
                {
                    MessageBox.Show("Horizontal Border must be between 0 to 255");
                    tbHBorder.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Horizontal Border must be between 0 to 255");
                tbHBorder.Text = "0";
            }
        }

        private void tbVBorder_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbVBorder.Text) < 0 || int.Parse(tbVBorder.Text) > 255)
                {
                    MessageBox.Show("Vertical Border must be between 0 to 255");
                    tbVBorder.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Vertical Border must be between 0 to 255");
                tbVBorder.Text = "0";
            }
        }

        private void tbred3_Leave(object sender, EventArgs e)
        {
            try
            {
                // The six colour fields all allow 0 to 65535 and are reset to 0. The shown message
                // text is the same for all six.
                if (int.Parse(tbred3.Text) < 0 || int.Parse(tbred3.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbred3.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbred3.Text = "0";
            }
        }

        private void tbred2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbred2.Text) < 0 || int.Parse(tbred2.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbred2.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbred2.Text = "0";
            }
        }

        private void tbgreen3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbgreen3.Text) < 0 || int.Parse(tbgreen3.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbgreen3.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbgreen3.Text = "0";
            }
        }

        private void tbgreen2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbgreen2.Text) < 0 || int.Parse(tbgreen2.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbgreen2.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbgreen2.Text = "0";
            }
        }

        private void tbblue3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbblue3.Text) < 0 || int.Parse(tbblue3.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbblue3.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbblue3.Text = "0";
            }
        }

        private void tbblue2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(tbblue2.Text) < 0 || int.Parse(tbblue2.Text) > 65535)
                {
                    MessageBox.Show("Red a3 must be between 0 to 65535");
                    tbblue2.Text = "0";
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Red a3 must be between 0 to 65535");
                tbblue2.Text = "0";
            }
        }

        //range limits
        private void tbMaxPxlClk_Leave(object sender, EventArgs e)
        {
            try
            {
                // 10 to 2550 inclusive. Values outside this range, or text that will not parse,
                // are reset to 10.
                if (int.Parse(tbMaxPxlClk.Text) > 2550 || int.Parse(tbMaxPxlClk.Text) < 10)
                {
                    MessageBox.Show("Maximum Pixel clock must be between 10 to 2550");
                    tbMaxPxlClk.Text = "10";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("Maximum Pixel clock must be between 10 to 2550");
                tbMaxPxlClk.Text = "10";
            }
        }

        private void tbMinV_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parsed once into myval, so the two bound checks work on the same number. Values
                // outside 1 to 510 are reset to 10.
                int myval = int.Parse(tbMinV.Text);
                if (myval > 510 || myval < 1)
                {
                    MessageBox.Show("Maximum Vertical Rate must be between 1 to 510");
                    tbMinV.Text = "10";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("Maximum Vertical Rate must be between 1 to 510");
                tbMinV.Text = "10";
            }
        }
        #endregion

        /// <summary>
        /// Toggles the connection, using the menu item's text as the current state. If the text
        /// contains "Disconnect", it closes any live connection, puts the menus and labels back to
        /// offline and returns true without showing a dialog. Otherwise it shows the connection
        /// dialog, keeps whatever connection the dialog returns, and on success reads the model,
        /// the firmware version and the port counts before switching the UI to online. It returns
        /// false only when the dialog yields no connected link.
        /// </summary>
        private bool ConnectP3000Device()
        {
            if (openPortToolStripMenuItem.Text.Contains("Disconnect"))
            {
                if (currentConnection != null && currentConnection.isConnected())
                {
                    currentConnection.Disconnect();
                }
                // The command menu is disabled and device selection is enabled again even when
                // there was no live connection to close.
                CommandtoolStripMenuItemP300.Enabled = false;
                lbDevice.Text = "Device Disconnected";
                sbarEdit.Text = "Offline";
                openPortToolStripMenuItem.Text = "Connect";
                tlbarPort.ToolTipText = "Connect";
                selectDeviceToolStripMenuItem.Enabled = true;
                return true;
            }
            ConnectionDlg dlg = new ConnectionDlg();
            // The dialog is given the existing connection object and can hand back a different
            // one, so currentConnection is taken from dlg.connect after the dialog closes.
            dlg.connect = currentConnection;
            dlg.ShowDialog();
            currentConnection = dlg.connect;
            dlg.Dispose();
            if (currentConnection != null && currentConnection.isConnected())
            {
                lbDevice.Text = "Device was found";
                sbarEdit.Text = "Online";
                // Blocks the UI thread for one second before the first device query.
                Thread.Sleep(1000);
                DeviceDetail modelDetail = new DeviceDetail("MODEL_NAME");
                currentConnection.retrieveDeviceDetail(ref modelDetail);
                // The model name shown here is later passed to the firmware upgrade dialog.
                lbInputSorce.Text = modelDetail.Value;
                modelDetail = new DeviceDetail("UNIT_VERSION");
                currentConnection.retrieveDeviceDetail(ref modelDetail);
                lbFirmwareVersion.Text = modelDetail.Value;

                string foutputport;
                string retstr;
                int outputnum = 0;
                bool edidfound;
                int strlen;
                // The port counts are read from the text that follows "IN " and "OUT " in this
                // response. Each count is at most two characters, with a trailing comma removed.
                // For example, "IN 4,OUT 2" takes "4," and gives 4 for input. After "OUT " only
                // "2" is left (length 1 < 2), so one character is taken and the output count is 2.
                foutputport = currentConnection.SendCommandWaitResponse("INPUT_OUTPUT_INFO", true);
                try
                {
                    //parse max input ports
                    strlen = 2;
                    if ((foutputport.Length - (foutputport.IndexOf("IN ") + 3)) < 2)
                        strlen = 1;
                    retstr = foutputport.Substring(foutputport.IndexOf("IN ") + 3, strlen);
                    retstr = retstr.Replace(",", "");
                    // Sets the limit on the input port selector that LoadEdid(true) and
                    // DownloadEdid read.
                    nudEDIDPort.Maximum = Convert.ToInt32(retstr);
                    //parse max output ports
                    if ((foutputport.Length - (foutputport.IndexOf("OUT ") + 4)) < 2)
                        strlen = 1;
                    retstr = foutputport.Substring(foutputport.IndexOf("OUT ") + 4, strlen);
                    retstr = retstr.Replace(",", "");
                    outputnum = Convert.ToInt32(retstr);
                    nudEDIDOutputPort.Maximum = outputnum;
                }
                catch (Exception eprase)
                {
                    // The connection stays open. If parsing fails before outputnum is set, it
                    // stays 0, so the probe loop below does not run and gboutsig is disabled.
                    MessageBox.Show("Failed in reading available number of EDID ports, try to reconnect.");
                }
                //find out which ports are Auto EDID ports
                edidfound = false;
                // Asks each output port, numbered from 1, with EDID_OUTPUT. gboutsig is enabled if
                // any reply contains "ERR 09" or contains "<port>,1", for example "3,1" for the
                // third port. A reply containing "ERR 09" skips the "<port>,1" check for that
                // port.
                for (int val = 0; val < outputnum; val++)
                {
                    string[] edparam = new string[1];
                    edparam[0] = (val + 1).ToString();
                    foutputport = currentConnection.SendCommandWaitResponse("EDID_OUTPUT", edparam, true, true);

                    if (foutputport.Contains("ERR 09"))
                    {
                        edidfound = true;
                        continue;
                    }
                    if (foutputport.Contains((val + 1).ToString() + ",1"))
                        edidfound = true;
                }
                if (edidfound == false)
                    gboutsig.Enabled = false;
                else
                    gboutsig.Enabled = true;
                // These steps run only once a connection exists, and they flip the menu text so
                // the next call takes the disconnect branch.
                CommandtoolStripMenuItemP300.Enabled = true;
                openPortToolStripMenuItem.Text = "Disconnect";
                tlbarPort.ToolTipText = "Disconnect";
                selectDeviceToolStripMenuItem.Enabled = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads an EDID from the input port selector (isInput true) or the output port selector,
        /// sending EDID_LOAD or EDID_LOAD_OUTPUT with the port number. On success it fills
        /// EDID_Table, copies the first 128 bytes into block, rebuilds edid_editor and decodes the
        /// base page. It returns false, with a message, on no reply, no "GEDID" in the reply, a
        /// size other than 128 or 256, a buffer too short for the table, or any exception.
        /// </summary>
        private bool LoadEdid(bool isInput)
        {
            sbarEdit.Text = "Loading EDID from Device...";
            int edid_port = (int)nudEDIDPort.Value;
            if (!isInput)
                edid_port = (int)nudEDIDOutputPort.Value;
            string[] param = new string[] { edid_port.ToString() };
            string cmd = "EDID_LOAD";
            if (!isInput)
                cmd = "EDID_LOAD_OUTPUT";
            byte[] receiveBuffer = currentConnection.SendCommandWaitResponseBuffer(cmd, param, true);
            if (receiveBuffer == null)
            {
                MessageBox.Show("Failed to load Edid from selected port.");
                return false;
            }
            try
            {
                // The reply is turned into ASCII only to find and split the header. The table
                // bytes themselves are copied from the raw byte buffer.
                string strBlock = System.Text.ASCIIEncoding.ASCII.GetString(receiveBuffer);
                if (strBlock.Contains("GEDID"))
                {
                    string[] edidarr;
                    edidarr = strBlock.Split(new char[] { ',' });
                    if (edidarr.Length > 0)
                    {
                        // The table size is the first three characters of the second
                        // comma-separated field, such as "128" or "256". If the reply has no
                        // comma, reading the second field throws and the catch reports the
                        // failure.
                        string edlinelen = edidarr[1].Substring(0, 3);
                        int edsize = Convert.ToInt32(edlinelen);
                        // Only 128- or 256-byte tables are accepted. The buffer must also hold the
                        // table after the header; for a first field "GEDID 1" and a 128-byte table,
                        // at least 7 + 6 + 128 = 141 bytes are needed. Commas in the table do not
                        // count.
                        if ((edsize != 128 && edsize != 256) || receiveBuffer.Length < edidarr[0].Length + 6 + edsize)
                        {
                            MessageBox.Show("The loaded EDID is invalid.");
                            sbarEdit.Text = "Online";
                            return false;
                        }
                        EDID_Table = new byte[edsize];
                        // The table starts edidarr[0].Length + 6 bytes into the raw buffer, the
                        // same offset the length check above uses.
                        int startcopy = edidarr[0].Length + 6;
                        Array.Copy(receiveBuffer, startcopy, EDID_Table, 0, edsize);
                    }
                }
                else
                {
                    MessageBox.Show("Failed to load Edid from selected port.");
                    sbarEdit.Text = "Online";
                    return false;
                }
                // Only the first 128 bytes go to the editor. A 256-byte table keeps its second
                // block only in EDID_Table.
                Array.Copy(EDID_Table, block, 128);
                edid_editor = new EDID_Editor(block);
                current_type = page_type.BASE_EDID;
                // current_type is set to the base page before decoding, so the view starts on the
                // first block.
                decode_first_page(0); //decoding first page.
                MessageBox.Show("EDID loaded from device succesfully.");
                sbarEdit.Text = "Online";
                return true;
            }
            catch (Exception exx)
            {
                MessageBox.Show("Failed to load Edid from selected port.");
                sbarEdit.Text = "Online";
                return false;
            }
        }

        /// <summary>
        /// Rebuilds EDID_Table from the screen through display2EDID and stops if that fails. It
        /// then sends the table to the input port selected in nudEDIDPort in two steps: EDID_LOAD
        /// with the port and byte count, which must be answered with "READY", and then the table
        /// bytes. The transfer counts as successful when the second reply contains the byte count
        /// as text, for example "256".
        /// </summary>
        private bool DownloadEdid()
        {
            sbarEdit.Text = "Downloading EDID to device...";
            if (!display2EDID())
                return false;

            int edid_port = (int)nudEDIDPort.Value;
            // Only the base block and the extension blocks its byte 126 counts are sent (a New
            // table holds 512 bytes, the device takes 128 or 256).
            byte[] table = new byte[Math.Min(EDID_Table.Length, 128 * (EDID_Table[126] + 1))];
            // Worked example: if EDID_Table[126] is 1, the length is min(512, 128 * 2) = 256, so
            // the base block and one extension are sent.
            Array.Copy(EDID_Table, table, table.Length);
            string[] param = new string[] { edid_port.ToString(), table.Length.ToString() };
            string checkResult = currentConnection.SendCommandWaitResponse("EDID_LOAD", param, false, false);
            if (checkResult.Contains("READY"))
            {
                checkResult = currentConnection.SendEDIDFileWaitResponse(table);
                if (checkResult.Contains(param[1]))
                {
                    MessageBox.Show("EDID downloaded to device succesfully");
                }
                else
                {
                    MessageBox.Show("Failed to download EDID to device.");
                }
            }
            else
            {
                MessageBox.Show("Device or Port is not ready.");
            }
            sbarEdit.Text = "Online";
            return false;
        }

        private void loadEDIDToOutputPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads from the output port selector. The menu handler below reads from the input
            // port selector.
            LoadEdid(false);
        }

        private void loadEDIDFromPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadEdid(true);
        }

        private void downloadEDIDToPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DownloadEdid();
        }

        #region USB_Device
        /// <summary>
        /// Registers the window handle with the usb object once the handle exists, so it can
        /// receive device messages for this window. A handle that is created again re-registers
        /// here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.usb.RegisterHandle(this.Handle);
        }

        /// <summary>
        /// Each window message goes to usb.ParseMessages before the normal form handling, so the
        /// usb object sees it before the form's own processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            this.usb.ParseMessages(ref m);
            base.WndProc(ref m);
        }
        #endregion

        private void firmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the model name read during connect, trimmed of spaces, and the current
            // connection to the upgrade dialog.
            kUpload.FirmwareUpdate FWUpdate = new kUpload.FirmwareUpdate(lbInputSorce.Text.Trim());
            FWUpdate.setConnection(currentConnection);
            DialogResult dlgResult = FWUpdate.ShowDialog();

            // Only an OK result offers the restart dialog, and "#RESET" with a carriage return is
            // sent only if that dialog also returns OK. Abort shows an error. Any other result
            // does nothing.
            if (dlgResult == DialogResult.OK)
            {
                RestartUnit restartUnitDlg = new RestartUnit();
                if (restartUnitDlg.ShowDialog() == DialogResult.OK)
                    currentConnection.SendWaitResponse("#RESET\r");
            }
            else if (dlgResult == DialogResult.Abort)
            {
                ErrorDialog errorDialog = new ErrorDialog("Error Sending Firmware Upgrade.", true);
                errorDialog.ShowDialog();
            }
        }

        #region Registry
        /// <summary>
        /// Simple get/set access to the subKey and baseRegistryKey fields, with no checks.
        /// </summary>
        public string SubKey { set { subKey = value; } get { return subKey; } }
        public Microsoft.Win32.RegistryKey BaseRegistryKey { set { baseRegistryKey = value; } get { return baseRegistryKey; } }
        #endregion
    }
}
