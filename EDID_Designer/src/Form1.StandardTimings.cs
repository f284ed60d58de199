/*
 * Copies standard timing entries from rows of form controls into the EDID data and switches which
 * timing group boxes the standard timing tab shows. One stdtiming overload writes into
 * edid_editor's standard timings, and the other writes into a Detailed_Timing passed in. Both use
 * a row's checkbox to decide whether the slot is filled from the text boxes and ratio buttons or
 * marked unused. The radio button handlers swap group boxes gbt1–gbt4 with gbt5–gbt8 and then
 * reapply the enabled state from EDID_enable to the selected tab page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EDIDManager;
using ZalroNo;

namespace EDID_Designer
{
    public partial class Form1 : KForm
    {
        /// <summary>
        /// Fills slot index from one row of controls. Pixel count and refresh rate are passed as
        /// raw text, so parsing and range checks are left to the setters. The ratio is written
        /// last, after SetRefreshRate.
        /// </summary>
        private void stdtiming(int index, CheckBox cbused, TextBox tbHPix, TextBox tbref, RadioButton rbAR2, RadioButton rbAR3, RadioButton rbAR4)
        {
            if (cbused.Checked)
            {
                edid_editor.GetStandardTimings().SetPixels( index, tbHPix.Text);
                edid_editor.GetStandardTimings().SetRefreshRate(index,tbref.Text);

                // Only one ratio button is honoured, the first checked in this order. Ratio codes
                // are 1, 2 and 3 for the three buttons. If none is checked, no ratio is written:
                // SetRefreshRate has cleared the bits, so the slot gets code 0.
                if (rbAR2.Checked)
                {
                    edid_editor.GetStandardTimings().SetAspectRatio(index, 1);
                }
                else if (rbAR3.Checked)
                {
                    edid_editor.GetStandardTimings().SetAspectRatio(index, 2);
                }
                else if (rbAR4.Checked)
                {
                    edid_editor.GetStandardTimings().SetAspectRatio(index, 3);
                }
            }
            else
            {
                // When the row is unchecked, the slot is marked unused and its text boxes and
                // ratio buttons are ignored.
                edid_editor.GetStandardTimings().SetStandardTimingUnused(index);
            }
        }
 
        /// <summary>
        /// Does the same job as the overload above but writes into the given detailed_timing
        /// object. It uses the same ratio codes (1, 2, 3), the same first-checked-wins order and
        /// the same order of setter calls.
        /// </summary>
        private void stdtiming(EDID_Editor.Detailed_Timing detailed_timing, int index, CheckBox cbused, TextBox tbHPix, TextBox tbref, RadioButton rbAR2, RadioButton rbAR3, RadioButton rbAR4)
        {
            if (cbused.Checked)
            {
                detailed_timing.SetPixels(index, tbHPix.Text);
                detailed_timing.SetRefreshRate(index, tbref.Text);

                if (rbAR2.Checked)
                {
                    detailed_timing.SetAspectRatio(index, 1);
                }
                else if (rbAR3.Checked)
                {
                    detailed_timing.SetAspectRatio(index, 2);
                }
                else if (rbAR4.Checked)
                {
                    detailed_timing.SetAspectRatio(index, 3);
                }
            }
            else
            {
                // An unchecked row marks the slot unused in detailed_timing without reading its
                // text.
                detailed_timing.SetStandardTimingUnused(index);
            }
        }
        /// <summary>
        /// Replaces the boxes for timings 1–4 with those for 5–8. CheckedChanged also fires on the
        /// button being unchecked, so acting only when rb5_8 is checked makes each switch happen
        /// once.
        /// </summary>
        private void rb5_8_CheckedChanged(object sender, EventArgs e)
        {
            if (rb5_8.Checked)
            {
                tabSTDTime.Controls.Remove(gbt1);
                tabSTDTime.Controls.Remove(gbt2);
                tabSTDTime.Controls.Remove(gbt3);
                tabSTDTime.Controls.Remove(gbt4);
                tabSTDTime.Controls.Add(gbt5);
                tabSTDTime.Controls.Add(gbt6);
                tabSTDTime.Controls.Add(gbt7);
                tabSTDTime.Controls.Add(gbt8);
              
                // The loop covers every control on the selected tab page, so the group boxes just
                // added take the same enabled state as the rest of the page.
                if (EDID_enable)
                {
                    foreach (Control cntrl in tabCntrl.TabPages[tabCntrl.SelectedIndex].Controls)
                    {
                        cntrl.Enabled = true;
                    }
                }
                else
                {
                    foreach (Control cntrl in tabCntrl.TabPages[tabCntrl.SelectedIndex].Controls)
                    {
                        cntrl.Enabled = false;
                    }
                    // With editing off, both selector buttons are enabled again so the user can
                    // still move between timings 1–4 and 5–8 to view them.
                    rb5_8.Enabled= true;
                    rb1_4.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Mirrors rb5_8_CheckedChanged, bringing back gbt1–gbt4.
        /// </summary>
        private void rb1_4_CheckedChanged(object sender, EventArgs e)
        {
            if (rb1_4.Checked)
            {

                tabSTDTime.Controls.Remove(gbt5);
                tabSTDTime.Controls.Remove(gbt6);
                tabSTDTime.Controls.Remove(gbt7);
                tabSTDTime.Controls.Remove(gbt8);
                tabSTDTime.Controls.Add(gbt1);
                tabSTDTime.Controls.Add(gbt2);
                tabSTDTime.Controls.Add(gbt3);
                tabSTDTime.Controls.Add(gbt4);
                if (EDID_enable)
                {
                    foreach (Control cntrl in tabCntrl.TabPages[tabCntrl.SelectedIndex].Controls)
                    {
                        cntrl.Enabled = true;
                    }
                }
                else
                {
                    foreach (Control cntrl in tabCntrl.TabPages[tabCntrl.SelectedIndex].Controls)
                    {
                        cntrl.Enabled = false;
                    }
                    rb5_8.Enabled = true;
                    rb1_4.Enabled = true;
                }
            }
        }

        /// <summary>
        /// CheckedChanged also fires for the button losing its check, so showstd runs only for the
        /// one being checked.
        /// </summary>
        private void rbstd123_CheckedChanged(object sender, EventArgs e)
        {
            if(rbstd123.Checked)
                showstd();
        }


        private void rbstd456_CheckedChanged(object sender, EventArgs e)
        {
            // The same guard keeps showstd456 from running when rbstd456 is unchecked.
            if (rbstd456.Checked)
            {
                showstd456();
            } 
        }

    }
}
