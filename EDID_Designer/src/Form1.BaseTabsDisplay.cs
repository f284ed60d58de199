/*
 * Fills the Designer tabs from the shared edid_editor and the raw EDID_Table, and checks what the
 * user types into some of those fields. The display methods read each section from edid_editor,
 * put the values into text boxes, buttons and check boxes, and record fallback values in
 * last_legal_vendor and last_legal_week. The CEA extension spinner finds the n-th extension in
 * EDID_Table and builds cea_editor from a copy of that block. The screen-size handlers pass typed
 * sizes back to the editor and update the diagonal label. The gamma and product-code handlers fix
 * bad input when the user leaves the box.
 */
using System;
using System.Windows.Forms;
using EDIDManager;
using ZalroNo;
using System.Resources;

namespace EDID_Designer
{
    partial class Form1 : KForm
    {
        /// <summary>
        /// Each getter is called afresh on edid_editor, so the tab shows what the editor holds at
        /// the moment of the call; nothing here writes back to it.
        /// </summary>
        private void displayTabGeneral()
        {
            // The vendor and week are also kept as last legal values, so that later edits can fall
            // back to them.
            tbVendor.Text = last_legal_vendor = edid_editor.GetVendorProductIdentification().GetManufacturerName();
            
            tbprId.Text = edid_editor.GetVendorProductIdentification().GetProductCode();
            tbsr.Text = edid_editor.GetVendorProductIdentification().GetSerialNo();
           
            // The year is shown in both cases; only the label next to it tells a model year from a
            // manufacture year.
            tbYear.Text = edid_editor.GetVendorProductIdentification().GetYear();
            // A model-year block has no week, so the week field is emptied and its fallback
            // becomes empty too.
            if (edid_editor.GetVendorProductIdentification().IsModelYear())
            {
                lbYear.Text = "Mdl Year:";
                tbWeek.Text = last_legal_week = "";
            }
            else
            {
                lbYear.Text = "Year:";
                tbWeek.Text = last_legal_week  = edid_editor.GetVendorProductIdentification().GetWeek();
            }

            // Version and revision are shown in two separate boxes, each as the string the editor
            // returns.
            tbVersion.Text = edid_editor.GetVersionAndRevision().GetVersion();
            tbRev.Text = edid_editor.GetVersionAndRevision().GetRevision();

        }


        /// <summary>
        /// ValueChanged also fires when the spinner is changed from code, so this path runs for
        /// programmatic changes as well.
        /// </summary>
        private void nud_ext_ValueChanged(object sender, EventArgs e)
        {
            // The extension shown so far keeps its edits: it is written back before another is shown.
            if (current_type == page_type.CEA_EXT)
                prepare_table_to_save();
            // showExt runs even when the page shown before was not a CEA extension; in that case
            // nothing is written back first.
            showExt();
        }

        /// <summary>
        /// Makes the extension chosen by the spinner the current one: it sets cea_ext, builds
        /// cea_editor, refreshes the CEA tab and then marks the page as a CEA extension.
        /// </summary>
        private void showExt()
        {
            // A fresh 128-byte buffer is used, so the editor is built on a copy of the block and
            // not on EDID_Table itself.
            byte[] blk = new byte[128];
            //get according to selected ext  nud_ext.Value
            int ext = getSelectedCEAExt();
            // When no block matches, cea_ext, cea_editor and current_type keep their old values,
            // so the extension shown before stays current.
            if (ext == 0)
                return; // no CEA extension with that number
            cea_ext = ext;
            // Block n starts at byte n * 128. For example, ext 2 copies bytes 256 to 383 of the
            // table.
            System.Array.Copy(EDID_Table, cea_ext * 128, blk, 0, 128);
            cea_editor = new CEA_Editor(blk);
            // last_dt_block is reset to -1 before displayCEATab runs against the new cea_editor.
            last_dt_block = -1;
            displayCEATab();
            // current_type is set only after the tab is filled, so the next spinner change saves
            // this extension before it shows another one.
            current_type = page_type.CEA_EXT;
        }

        /// <summary>
        /// Maps the spinner value to the table index of the n-th extension tagged 0x02. For
        /// example, with value 2 and tags 0x02, 0x10, 0x02, it returns 3.
        /// </summary>
        public int getSelectedCEAExt()
        {
            // The spinner value is a 1-based count of CEA blocks, not a block index.
            int exts = (int)nud_ext.Value;
            int cea_cnt = 0;
            int index = 0;
            // Blocks 1 to exts_num are scanned, and block 0 is never counted. If fewer CEA blocks
            // exist than the spinner asks for, index stays 0, which showExt treats as no match.
            for (int i = 1; i < exts_num + 1; i++)
            {
                // The first byte of each 128-byte block is its tag.
                int typ = EDID_Table[i * 128];
                if (typ == (int)page_type.CEA_EXT)
                {
                    cea_cnt += 1;
                }

                if (cea_cnt == exts)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// An empty product code is replaced with "0000" when the box loses focus, so the field
        /// never stays blank.
        /// </summary>
        private void tbprId_Leave(object sender, EventArgs e)
        {
            if (tbprId.Text.Length == 0)
            {
                tbprId.Text = "0000";
            }
        }

        private void displayTabBasic()
        {
            // Only the controls of the current mode are filled here. The controls of the other
            // mode keep whatever state they had before.
            if (edid_editor.GetBasicDisplayParams().IsAnalog())
            {
                rbAnalog.Checked = true;
                byte lvl=edid_editor.GetBasicDisplayParams().GetSignalLevel();
                // A signal level outside 0 to 3 leaves all four level buttons as they were.
                switch (lvl)
                {
                    case 0x00:
                        rbsl1.Checked = true;
                        break;
                    case 0x01:
                        rbsl2.Checked = true;
                        break;
                    case 0x02:
                        rbsl3.Checked = true;
                        break;
                    case 0x03:
                        rbsl4.Checked = true;
                        break;
                }

                cbsetup.Checked = edid_editor.GetBasicDisplayParams().IsBlankToBlackSetup();
                cbSepSync.Checked = edid_editor.GetBasicDisplayParams().IsSeparateSyncSupported();
                cbcompSync.Checked = edid_editor.GetBasicDisplayParams().IsCompositeSyncHorizontalSupported();
                cbgrnSync.Checked = edid_editor.GetBasicDisplayParams().IsCompositeSyncGreenSupported();
                cbSer.Checked = edid_editor.GetBasicDisplayParams().IsSerrationSupported();

            }
            else
            {
                RbDigital.Checked = true;
                // These list indexes must match the value order the editor returns, because they
                // are used directly as SelectedIndex.
                lbclr_bits.SelectedIndex = edid_editor.GetBasicDisplayParams().GetColorBitsDepth();
                lbDInt.SelectedIndex = edid_editor.GetBasicDisplayParams().GetDigitalVideoInterfaceStandardSupported();
            }


            ARfields();

            tbgamma.Text = edid_editor.GetBasicDisplayParams().GetGamma();
            cbstby.Checked = edid_editor.GetBasicDisplayParams().IsStandByMode();
            cbsusp.Checked = edid_editor.GetBasicDisplayParams().IsSuspendMode();
            cbactivlow.Checked = edid_editor.GetBasicDisplayParams().IsVeryLowPower();

            // This branch reads rbAnalog as it was set above, so the button labels and the chosen
            // button follow the same mode.
            if (rbAnalog.Checked)
            {
                rbMono.Text = "Monochrome / grayscale";
                rbRGBColor.Text = "RGB color";
                rbNonColor.Text = "Non-RGB color";
                rbUndefDisplay.Text = "Undefined";
                // As with the signal level, a colour type outside 0 to 3 checks none of the
                // buttons.
                int ctype = edid_editor.GetBasicDisplayParams().GetAnalogDisplayColorType();

                switch (ctype)
                {
                    case 0:
                        rbMono.Checked = true;
                        break;
                    case 1:
                        rbRGBColor.Checked = true;
                        break;
                    case 2:
                        rbNonColor.Checked = true;
                        break;
                    case 3:
                        rbUndefDisplay.Checked = true;

                        break;
                }

            }
            else 
            {
                // In digital mode the same four colour buttons are relabelled as encoding formats.
                // Format codes 0 to 3 map onto them in order.
                rbMono.Text = "RGB 4:4:4";
                rbRGBColor.Text = "RGB 4:4:4 & YCrCb 4:4:4";
                rbNonColor.Text = "RGB 4:4:4 & YCrCb 4:2:2";
                rbUndefDisplay.Text = "RGB 4:4:4 & YCrCb 4:4:4 & YCrCb 4:2:2";

                byte fmt=  edid_editor.GetBasicDisplayParams().GetDigitalColorEncodingFormat();
                switch (fmt)
                {
                    case 0:
                        rbMono.Checked = true;
                        break;
                    case 1:
                        rbRGBColor.Checked = true;
                        break;
                    case 2:
                        rbNonColor.Checked = true;
                        break;
                    case 3:
                        rbUndefDisplay.Checked = true;
                        break;
                }
            }

            // These three flags are read in both modes, after the mode-specific part.
            cbGTF.Checked = edid_editor.GetBasicDisplayParams().IsContinuousFrequency();
            cbsRGB.Checked = edid_editor.GetBasicDisplayParams().IsRGBDefault();
            cbpref.Checked = edid_editor.GetBasicDisplayParams().IsNativePixel();
        }

        /// <summary>
        /// Empty text also fails decimal.Parse, so clearing the box shows the message and puts "0"
        /// back. Setting Text here raises TextChanged again, this time with a number.
        /// </summary>
        private void tbHr_TextChanged(object sender, EventArgs e)
        {
            //use this event only when its controlled by value not the aspectratio.
            try
            {
                decimal test = decimal.Parse(tbHr.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("numeric value only.");
                tbHr.Text = "0";
            }
        
            // A typed whole size is stored here when the axis holds a size; an aspect ratio is
            // stored on save (ReadTabBasic).
            int size;
            // int.TryParse turns down values such as "12.5". They pass the decimal check but are
            // never passed to the editor, and the diagonal is not recalculated.
            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioLandscape() && int.TryParse(tbHr.Text, out size))
            {
                // we are in mode where we want a set the number(value) by ourself
                // we should not reset the values ..
                edid_editor.GetBasicDisplayParams().SetHorizontalScreenSize(tbHr.Text);
                calc_inch();
            }

        }

        /// <summary>
        /// This mirrors tbHr_TextChanged, but it is blocked by the portrait aspect ratio instead of
        /// the landscape one.
        /// </summary>
        private void tbVer_TextChanged(object sender, EventArgs e)
        {
            // use this even only when its not controlled by the SetAspectRatio.
            try
            {
                decimal test = decimal.Parse(tbVer.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("numeric value only.");
                tbVer.Text = "0";
            }
         
            int size;
            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioPortrait() && int.TryParse(tbVer.Text, out size))  
            {
                edid_editor.GetBasicDisplayParams().SetVerticalScreenSize(tbVer.Text);
                calc_inch();
            }
        }

        /// <summary>
        /// An empty box counts as 0. If either text fails to parse, the exception is swallowed and
        /// the label keeps its earlier text.
        /// </summary>
        private void calc_inch()
        {
            //calc diagonal
            try
            {
                float diag;
                double height=0;
                double width=0;
                if (tbVer.Text.Length > 0)
                {
                    height = double.Parse(tbVer.Text);
                }
                if (tbHr.Text.Length > 0)
                {
                    width = double.Parse(tbHr.Text);
                }
                            
                // The diagonal treats both sizes as centimetres and divides by 2.54, so 40 and 30
                // give 50 / 2.54 = 19.69 inch.
                diag = (float)Math.Sqrt((System.Math.Pow(height, 2) + System.Math.Pow(width, 2))) / 2.54f;
                lbinch.Text = "Diagonal " + string.Format("{0:F2}", diag) + " inch";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// All eight chromaticity values are shown as the strings the editor returns; any
        /// formatting or rounding comes from the editor.
        /// </summary>
        private void displayTabColor()
        {
            tbredx.Text = edid_editor.GetColorCaracteristics().GetRedX();
            tbredy.Text = edid_editor.GetColorCaracteristics().GetRedY();
            tbgrnx.Text = edid_editor.GetColorCaracteristics().GetGreenX();
            tbgrny.Text = edid_editor.GetColorCaracteristics().GetGreenY();
            tbblux.Text = edid_editor.GetColorCaracteristics().GetBlueX();
            tbbluy.Text = edid_editor.GetColorCaracteristics().GetBlueY();
            tbwhx.Text = edid_editor.GetColorCaracteristics().GetWhiteX();
            tbwhy.Text = edid_editor.GetColorCaracteristics().GetWhiteY();
        }

        /// <summary>
        /// Only the range is checked here; the text is not written to the editor. For example, 2.2
        /// stays as typed, while 0.9, 4 or "abc" are all replaced by 1.00.
        /// </summary>
        private void tbgamma_Leave(object sender, System.EventArgs e)
        {
             try
            {
                float gamma = 0;
                if (!string.IsNullOrEmpty(tbgamma.Text))
                {
                    gamma = float.Parse(tbgamma.Text);
                }
                // Gamma is kept within 1 to 3.54. Empty or unparsable text is reset to 1.00.
                if (gamma < 1 || gamma > 3.54)
                {
                    MessageBox.Show("Gamma must be between 1 and 3.54");
                    tbgamma.Text = "1.00";
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("Gamma must be between 1 and 3.54");
                tbgamma.Text = "1.00";
            }

        }
      
        /// <summary>
        /// Each numbered box shows one established timing. The box number is the only link to its
        /// timing, so changing which getter a box uses changes what the box means.
        /// </summary>
        private void displayTabEstablished()
        {

            cbtm1.Checked= edid_editor.GetEstablishedTimings().Is720x400_70HzIBM();
            cbtm2.Checked = edid_editor.GetEstablishedTimings().Is720x400_88HzIBM();
            cbtm3.Checked = edid_editor.GetEstablishedTimings().Is640x480_60HzIBM();
            cbtm4.Checked = edid_editor.GetEstablishedTimings().Is640x480_67HzApple();
            cbtm5.Checked = edid_editor.GetEstablishedTimings().Is640x480_72HzVESA();
            cbtm6.Checked = edid_editor.GetEstablishedTimings().Is640x480_75HzVESA();
            cbtm7.Checked = edid_editor.GetEstablishedTimings().Is800x600_56HzVESA();
            cbtm8.Checked = edid_editor.GetEstablishedTimings().Is800x600_60Hz();
            cbtm9.Checked = edid_editor.GetEstablishedTimings().Is800x600_72HzVESA();
            cbtm10.Checked = edid_editor.GetEstablishedTimings().Is800x600_75HzVESA();
            cbtm11.Checked = edid_editor.GetEstablishedTimings().Is832x624_75HzApple();
            cbtm12.Checked = edid_editor.GetEstablishedTimings().Is1024x768_87HzIBM();
            cbtm13.Checked = edid_editor.GetEstablishedTimings().Is1024x768_60HzVESA();
            cbtm14.Checked = edid_editor.GetEstablishedTimings().Is1024x768_70HzVESA();
            cbtm15.Checked = edid_editor.GetEstablishedTimings().Is1024x768_75HzVESA();
            cbtm16.Checked = edid_editor.GetEstablishedTimings().Is1280x1024_75Hz();
            cbtm17.Checked = edid_editor.GetEstablishedTimings().Is1152x870_75HzApple();
        }
    }
}
