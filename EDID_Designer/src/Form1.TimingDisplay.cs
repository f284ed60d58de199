/*
 * Fills the form's standard-timing and detailed-timing tabs from the EDID data held by
 * edid_editor, copying its values into text boxes, check boxes and radio buttons. The
 * standard-timing tab reads eight slots through tm_read. On the detailed tab, blk1_display to
 * blk4_display pick one of four Detailed_Timing blocks through GetDetailedTimingByBlockNumber.
 * Each block goes to TimingDisplay if it is a timing or to MonitorDisplay if it is a display
 * descriptor, and MonitorDisplay hands its sub-panels to fillpart1, fillpart2, CVT3_descriptor,
 * the second tm_read overload and showstd. All panels share the gbBlock group box, so each display
 * path clears it and re-adds only its own groups. TimingDisplay takes gbDataType off the tab and
 * MonitorDisplay puts it back, while last_block, cvt3_timing and cvt3_desc record the block and
 * descriptor now shown.
 */
using System;
using System.Windows.Forms;
using ZalroNo;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Threading;
using EDIDManager;

namespace EDID_Designer
{
    public partial class Form1 : ZalroNo.KForm
    { 
        
        /// <summary>
        /// Display the junction into Standard timing tab.
        /// </summary>
        private void displayTabSTDTime()
        {
            // The tab shows either groups 1-4 or groups 5-8. Taking 5-8 off and putting 1-4 on
            // opens it on the first page, which matches rb1_4 being checked at the end.
            tabSTDTime.Controls.Remove(gbt5);
            tabSTDTime.Controls.Remove(gbt6);
            tabSTDTime.Controls.Remove(gbt7);
            tabSTDTime.Controls.Remove(gbt8);

            tabSTDTime.Controls.Add(gbt1);
            tabSTDTime.Controls.Add(gbt2);
            tabSTDTime.Controls.Add(gbt3);
            tabSTDTime.Controls.Add(gbt4);

            // Each of the eight width boxes gets the same tooltip, giving the accepted range of
            // 256 to 2288 in steps of 8.
            toolTip1.SetToolTip(tbHPix1, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix2, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix3, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix4, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix05, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix06, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix07, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");
            toolTip1.SetToolTip(tbHPix08, "Timing Horizontal Active Pixels, Increment of 8 Pixels (256 - 2288");

            // All eight slots are read even though only groups 1-4 are on the tab, so the off-page
            // boxes already hold their values when groups 5-8 are shown. Slots 5 to 8 use the
            // tbref05-tbref08 boxes rather than the tbrf1-tbrf4 names.
            tm_read(1, ref cbused1, ref tbHPix1, ref tbrf1, ref rbAR11, ref rbAR12, ref rbAR13, ref rbAR14);
            tm_read(2, ref cbused2, ref tbHPix2, ref tbrf2, ref rbAR21, ref rbAR22, ref rbAR23, ref rbAR24);
            tm_read(3, ref cbused3, ref tbHPix3, ref tbrf3, ref rbAR31, ref rbAR32, ref rbAR33, ref rbAR34);
            tm_read(4, ref cbused4, ref tbHPix4, ref tbrf4, ref rbAR41, ref rbAR42, ref rbAR43, ref rbAR44);
            tm_read(5, ref cbused05, ref tbHPix05, ref tbref05, ref rbAR51, ref rbAR52, ref rbAR53, ref rbAR54);
            tm_read(6, ref cbused06, ref tbHPix06, ref tbref06, ref rbAR61, ref rbAR62, ref rbAR63, ref rbAR64);
            tm_read(7, ref cbused07, ref tbHPix07, ref tbref07, ref rbAR71, ref rbAR72, ref rbAR73, ref rbAR74);
            tm_read(8, ref cbused08, ref tbHPix08, ref tbref08, ref rbAR81, ref rbAR82, ref rbAR83, ref rbAR84);
            // Marks the 1-4 page as the current one, to agree with the groups added above.
            rb1_4.Checked = true;
        }


        /// <summary>
        /// this function is for standard timing read only 
        /// </summary>
        private bool tm_read(int index, ref CheckBox cbused, ref TextBox tbHPix, ref TextBox tbrf, ref RadioButton rbAR1, ref RadioButton rbAR2, ref RadioButton rbAR3, ref RadioButton rbAR4)
        {
            // index is the 1-based slot from displayTabSTDTime, 1 to 8. For a used slot, width and
            // refresh are copied as the strings the editor returns.
            if (edid_editor.GetStandardTimings().IsStandardTimingUsed(index))
            {
                cbused.Checked = true;
                tbHPix.Text = edid_editor.GetStandardTimings().GetPixels(index);
                tbrf.Text = edid_editor.GetStandardTimings().GetRefreshRate(index);

                // Aspect code n checks the (n+1)th radio passed in: 0 checks rbAR1 and 3 checks
                // rbAR4. Any other code leaves all four radios as they were.
                switch (edid_editor.GetStandardTimings().GetAspectRatio(index))
                {
                    case 0:
                        rbAR1.Checked = true;
                        break;
                    case 1:
                        rbAR2.Checked = true;
                        break;
                    case 2:
                        rbAR3.Checked = true;
                        break;
                    case 3:
                        rbAR4.Checked = true;
                        break;
                }

                // true means the slot was shown as used.
                return true;
            }

            // An unused slot is blanked and its fields are disabled. Only this path changes
            // Enabled; the used path above leaves each control's Enabled state as it is.
            cbused.Checked = false;
            tbHPix.Text = ""; tbHPix.Enabled = false;
            tbrf.Text = ""; tbrf.Enabled = false;
            rbAR1.Checked = false; rbAR1.Enabled = false;
            rbAR2.Checked = false; rbAR2.Enabled = false;
            rbAR3.Checked = false; rbAR3.Enabled = false;
            rbAR4.Checked = false; rbAR4.Enabled = false;

            return false;
        }
        /// <summary>
        /// used for standard timeing for 09-14 in STMG, system manf timeing
        /// </summary>
        private bool tm_read(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing,int index, ref CheckBox cbused, ref TextBox tbHPix, ref TextBox tbrf, ref RadioButton rbAR1, ref RadioButton rbAR2, ref RadioButton rbAR3, ref RadioButton rbAR4)
        {
            // Same logic as the first overload, but it reads from the given descriptor rather than
            // the editor's standard-timing list. MonitorDisplay calls it with indexes 9 to 14 for
            // a tag 250 descriptor.
            if (detailed_timing.IsStandardTimingUsed(index))
            {
                cbused.Checked = true;
                tbHPix.Text = detailed_timing.GetPixels(index);
                tbrf.Text = detailed_timing.GetRefreshRate(index);

                // MonitorDisplay passes the radios in the order 16:10, 4:3, 5:4, 16:9. So code 0
                // checks the 16:10 radio, 1 the 4:3, 2 the 5:4 and 3 the 16:9, and any other code
                // checks none.
                switch (detailed_timing.GetAspectRatio(index))
                {
                    case 0:
                        rbAR1.Checked = true;
                        break;
                    case 1:
                        rbAR2.Checked = true;
                        break;
                    case 2:
                        rbAR3.Checked = true;
                        break;
                    case 3:
                        rbAR4.Checked = true;
                        break;
                }

                return true;
            }

            // An unused slot is cleared and disabled, the same way as in the first overload.
            cbused.Checked = false;
            tbHPix.Text = ""; tbHPix.Enabled = false;
            tbrf.Text = ""; tbrf.Enabled = false;
            rbAR1.Checked = false; rbAR1.Enabled = false;
            rbAR2.Checked = false; rbAR2.Enabled = false;
            rbAR3.Checked = false; rbAR3.Enabled = false;
            rbAR4.Checked = false; rbAR4.Enabled = false;

            return false;
        }

        /// <summary>
        /// Displays tab DT Timing
        /// </summary>
        private void displayTabDTTiming()
        {
            // The detailed-timing tab always opens on block 1.
            blk1_display();
        }

        private void blk1_display()
        {
            // Block 1 is always drawn as a timing. Its block-type box is locked and rbtiming is
            // set, with no IsDisplay check of the kind blocks 2 to 4 make.
            gbBlock.Text = "Block #1";
            // last_block records which of the four blocks the panel now shows.
            last_block = 1;
            gbBlockType.Enabled = false;
            rbtiming.Checked = true;
            TimingDisplay(1);
        }

        private void blk2_display()
        {
            gbBlock.Text = "Block #2";
            // The type selectors are unlocked only when editing is on. With EDID_enable false they
            // keep whatever state they already had.
            if (EDID_enable)
            {
                gbBlockType.Enabled = true;
                gbDataType.Enabled = true;
            }
            last_block = 2;
            // IsDisplay decides the panel. A display descriptor goes to MonitorDisplay with the
            // block object itself; otherwise TimingDisplay reloads the same block by its number.
            if (edid_editor.GetDetailedTiming2().IsDisplay())
            {
                MonitorDisplay(edid_editor.GetDetailedTiming2());
            }
            else
            {
                TimingDisplay(2);
            }
        }

        private void blk3_display()
        {
            gbBlock.Text = "Block #3";
            if (EDID_enable)
            {
                gbBlockType.Enabled = true;
                gbDataType.Enabled = true;
            }
            last_block = 3;
            // Same routing as for block 2, applied to block 3.
            if (edid_editor.GetDetailedTiming3().IsDisplay())
            {
                MonitorDisplay(edid_editor.GetDetailedTiming3());
            }
            else
            {
                TimingDisplay(3);
            }
        }

        private void blk4_display()
        {
            gbBlock.Text = "Block #4";
            if (EDID_enable)
            {
                gbBlockType.Enabled = true;
                gbDataType.Enabled = true;
            }
            last_block = 4;
            // Same routing as for block 2, applied to block 4.
            if (edid_editor.GetDetailedTiming4().IsDisplay())
            {
                MonitorDisplay(edid_editor.GetDetailedTiming4());
            }
            else
            {
                TimingDisplay(4);
            }
        }

        private void MonitorDisplay(int blockNumber)
        {
            // Number-based wrapper: it looks up the block and shows it as a descriptor.
            MonitorDisplay(GetDetailedTimingByBlockNumber(blockNumber));
        }

        private EDIDManager.EDID_Editor.Detailed_Timing GetDetailedTimingByBlockNumber(int blockNumber)
        {
            // Maps 1 to 4 to the editor's four detailed-timing blocks. Any other number gives
            // null.
            switch (blockNumber)
            {
                case 1:
                    return edid_editor.GetDetailedTiming1();
                case 2:
                    return edid_editor.GetDetailedTiming2();
                case 3:
                    return edid_editor.GetDetailedTiming3();
                case 4:
                    return edid_editor.GetDetailedTiming4();
                default:
                    return null;
            }
        }

        private void MonitorDisplay(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            // The block-type radios are switched to display before the panel is built.
            rbtiming.Checked = false;
            rbDisplay.Checked = true;
            int tagnumber = detailed_timing.GetTagNumber();

            // The block group box is emptied before the descriptor's own group is added, so only
            // one panel shows at a time; the data-type selector is put back on the tab because
            // TimingDisplay takes it away, locked or not as editing is.
            gbBlock.Controls.Clear();
            TabDetailTm.Controls.Add(gbDataType);
            gbDataType.Enabled = EDID_enable;
            // Tags 0 to 15 are folded into 0, so they all take the Manufacturer Defined branch;
            // for example, tag 7 shows as Manufacturer Defined. Any tag above 15 that the switch
            // does not name falls to the default.
            if (tagnumber >= 0 && tagnumber <= 15)
                tagnumber = 0;

            switch (tagnumber)
            {
                // The four text-descriptor cases share gbstring and tbstring. They differ only in
                // the group title and in which type radio is checked.
                case 0:
                    gbstring.Text = "Manufacturer Defined";
                    rbMfgD.Checked = true;
                    tbstring.Text = detailed_timing.GetASCIIString();
                    gbBlock.Controls.Add(gbstring);
                    gbstring.Show();
                    break;
                case 255:
                    gbstring.Text = "Monitor Serial number";
                    rbSernum.Checked = true;
                    tbstring.Text = detailed_timing.GetASCIIString();
                    gbBlock.Controls.Add(gbstring);
                    gbstring.Show();
                    break;
                case 254:
                    gbstring.Text = "ASCII string";
                    rbAscii.Checked = true;
                    tbstring.Text = detailed_timing.GetASCIIString();
                    gbBlock.Controls.Add(gbstring);
                    gbstring.Show();
                    break;
                case 252:
                    gbstring.Text = "Monitor name";
                    rbMN.Checked = true;
                    tbstring.Text = detailed_timing.GetASCIIString();
                    
                    gbBlock.Controls.Add(gbstring);
                    gbstring.Show();
                    break;
                case 253:
                    rbMRL.Checked = true;
                    // Range-limit values come back as strings and are copied straight into their
                    // boxes.
                    tbMinV.Text = detailed_timing.GetMinVerticalRate();
                    tbMaxV.Text = detailed_timing.GetMaxVerticalRate();
                    tbMinH.Text = detailed_timing.GetMinHorizontalRate();
                    tbMaxH.Text = detailed_timing.GetMaxHorizontalRate();
                    tbMaxPxlClk.Text = detailed_timing.GetMaxPixelClock();
                    // The range-limit fields are always filled, but the GTF and CVT panels appear
                    // only when cbGTF is already checked. With any support-flag value other than
                    // 0, 2 or 4, only the range-limit panel is shown and no flag radio is checked.
                    if (detailed_timing.GetSupportFlags() == 0 && cbGTF.Checked)
                    {
                        // Flag 0 only checks the default-GTF radio and adds no extra panel.
                        rbdefGTF.Checked = true;
                    }
                    else if (detailed_timing.GetSupportFlags() == 2 && cbGTF.Checked)
                    {
                        // Flag 2 fills the start frequency and the four GTF coefficient boxes,
                        // then adds the gbGTF panel.
                        rbSGTF.Checked = true;
                        tbstrtFrq.Text = detailed_timing.GetGTFFrequency();
                        tbCx2.Text = detailed_timing.GetGTF_Cx2();
                        tbM.Text = detailed_timing.GetGTF_M();
                        tbK.Text = detailed_timing.GetGTF_K();
                        tbJx2.Text = detailed_timing.GetGTF_Jx2();
                        gbBlock.Controls.Add(gbGTF);
                        gbGTF.Show();
                    }
                    else if (detailed_timing.GetSupportFlags() == 4 && cbGTF.Checked)
                    {
                        // Flag 4 fills the CVT version, clock precision, line width and refresh
                        // fields and the five supported-ratio boxes before gbCVTsupport is added.
                        rbCVT.Checked = true;
                        tbCVTVer.Text = detailed_timing.GetCVTVersion();
                        tbClkPrecision.Text = detailed_timing.GetPixelClockPrecision();
                        tbMaxPixLine.Text = detailed_timing.GetMaxActivePixels();
                        tbVRefresh.Text = detailed_timing.GetPreferredVerticalRefreshRate();
                        cbSupAR34.Checked = detailed_timing.IsSupported43AR() ? true : false;
                        cbSupAR169.Checked = detailed_timing.IsSupported169AR() ? true : false;
                        cbSupAR1610.Checked = detailed_timing.IsSupported1610AR() ? true : false;
                        cbSupAR54.Checked = detailed_timing.IsSupported54AR() ? true : false;
                        cbSupAR159.Checked = detailed_timing.IsSupported159AR() ? true : false;

                        // Preferred-ratio codes 0 to 4 map to 4:3, 16:9, 16:10, 5:4 and 15:9 in
                        // that order, so code 2 checks rbPreAR1610. Any other code leaves those
                        // radios as they were.
                        switch (detailed_timing.GetPreferredAspectRatio())
                        {
                            case 0:
                                rbPreAR43.Checked = true;
                                break;
                            case 1:
                                rbPreAR169.Checked = true;
                                break;
                            case 2:
                                rbPreAR1610.Checked = true;
                                break;
                            case 3:
                                rbPreAR54.Checked = true;
                                break;
                            case 4:
                                rbPreAR159.Checked = true;
                                break;                            
                        }
                        // The blanking and scaling flags are copied straight across as booleans.
                        cbStdBlnk.Checked = detailed_timing.IsStandardCVTBlankingSupported();
                        cbRdcdBlnk.Checked = detailed_timing.IsReducedCVTBlankingSupported();
                        cbHShrink.Checked = detailed_timing.IsHorizontalShrink();
                        cbVShrink.Checked = detailed_timing.IsVerticalShrink();
                        cbHStretch.Checked = detailed_timing.IsHorizontalStretch();
                        cbVStretch.Checked = detailed_timing.IsVerticalStretch();

                        gbBlock.Controls.Add(gbCVTsupport); 
                        gbCVTsupport.Show();

                    }
                    else
                    {
                        // A radio left from an earlier block would be saved as this block's flag.
                        rbdefGTF.Checked = false;
                        rbSGTF.Checked = false;
                        rbCVT.Checked = false;
                    }
                    // The range-limit panel is added last, whichever flag branch ran before it.
                    gbBlock.Controls.Add(gbDRangLimit);
                    gbDRangLimit.Show();
                    break;
                case 251:
                    rbCPD.Checked = true;
                    // Each box is ticked from its index; the fields are filled either way, so an
                    // unused point saves back the bytes it was read with.
                    cbUsedPD1.Checked = detailed_timing.IsWhitePointIndex1Used();
                    // Both white-point groups are always filled, each with its index, x, y and
                    // gamma values.
                    tbPD1Index.Text = detailed_timing.GetWhitePointIndexNumber1();
                    tbPD1Wx.Text = detailed_timing.GetWhiteX1();
                    tbPD1Wy.Text = detailed_timing.GetWhiteY1();
                    tbPD1Gamma.Text = detailed_timing.GetGamma1();
                    cbUsedPD2.Checked = detailed_timing.IsWhitePointIndex2Used();
                    tbPD2Index.Text = detailed_timing.GetWhitePointIndexNumber2();
                    tbPD2Wx.Text = detailed_timing.GetWhiteX2();
                    tbPD2Wy.Text = detailed_timing.GetWhiteY2();
                    tbPD2Gamma.Text = detailed_timing.GetGamma2();

                    gbBlock.Controls.Add(gbColorPoint);
                    gbColorPoint.Show();
                    break;
                case 249:
                    // Tag 249 copies the six colour-coefficient fields into their boxes and shows
                    // gbDCMata.
                    rbDCM.Checked = true;
                    tbred3.Text = detailed_timing.GetRedA3();
                    tbred2.Text = detailed_timing.GetRedA2();
                    tbgreen3.Text = detailed_timing.GetGreenA3();
                    tbgreen2.Text = detailed_timing.GetGreenA2();
                    tbblue3.Text = detailed_timing.GetBlueA3();
                    tbblue2.Text = detailed_timing.GetBlueA2();
                    gbBlock.Controls.Add(gbDCMata);
                    gbDCMata.Show();
                    break;
                case 247:
                    rbETime.Checked = true;
                    // Both bit groups are filled first. Part 2 is then taken out of gbTimIII and
                    // part 1 put in, so the panel opens on part 1 while part 2's boxes already
                    // hold their bits.
                    rbpart1ETIII.Checked = true;
                    fillpart1(detailed_timing);
                    fillpart2(detailed_timing);
                    gbTimIII.Controls.Remove(gbpart2);
                    gbTimIII.Controls.Add(gbpart1);
                    gbBlock.Controls.Add(gbTimIII);
                    gbTimIII.Show();
                    break;
                case 248:
                    rbCVT3.Checked = true;
                    // The first-priority radio is set before CVT3_descriptor runs, because that
                    // method picks the descriptor slot from the priority radios.
                    rbFirstPrio.Checked = true;
                    CVT3_descriptor(detailed_timing);

                    gbBlock.Controls.Add(gbCVT3byte);
                    gbCVT3byte.Show();
                    break;
                case 250:
                    rbSTmg.Checked = true;
                    // Slots 9 to 14 of this descriptor fill six rows of controls: slot 9 uses the
                    // controls ending in 07 (and tbHpix7), and slot 14 those ending in 12.
                    tm_read(detailed_timing, 9, ref cbused9, ref tbHpix7, ref tbref7, ref rb1610_07, ref rb43_07, ref rb54_07, ref rb169_07);
                    tm_read(detailed_timing, 10, ref cbused10, ref tbHpix8, ref tbref8, ref rb1610_08, ref rb43_08, ref rb54_08, ref rb169_08);
                    tm_read(detailed_timing, 11, ref cbused11, ref tbHpix9, ref tbref9, ref rb1610_09, ref rb43_09, ref rb54_09, ref rb169_09);
                    tm_read(detailed_timing, 12, ref cbused12, ref tbHpix10, ref tbref10, ref rb1610_10, ref rb43_10, ref rb54_10, ref rb169_10);
                    tm_read(detailed_timing, 13, ref cbused13, ref tbHpix11, ref tbref11, ref rb1610_11, ref rb43_11, ref rb54_11, ref rb169_11);
                    tm_read(detailed_timing, 14, ref cbused14, ref tbHpix12, ref tbref12, ref rb1610_12, ref rb43_12, ref rb54_12, ref rb169_12);
                    // Then the first page of the standard-timing panel is built and shown.
                    showstd();
                    break;
                default:
                    // Any tag not listed here, such as 16 or 100, only checks rbUnused. No panel
                    // is added, so gbBlock stays empty after the Clear above.
                    rbUnused.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Turns three bit-definition bytes into check box states. In each name cbXY, X is the byte
        /// (0 to 2) and Y is the bit position (0 to 7). For example, a first byte of 0x81 checks
        /// cb00 and cb07 and clears the other six boxes of that byte.
        /// </summary>
        private void fillpart1(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            byte temp;
            temp = detailed_timing.GetBitDefinitions1();
            cb00.Checked = ((temp & 0x01) == 0x01) ? true : false;
            cb01.Checked = ((temp & 0x02) == 0x02) ? true : false;
            cb02.Checked = ((temp & 0x04) == 0x04) ? true : false;
            cb03.Checked = ((temp & 0x08) == 0x08) ? true : false;
            cb04.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb05.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb06.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb07.Checked = ((temp & 0x80) == 0x80) ? true : false;

            temp = detailed_timing.GetBitDefinitions2();
            cb10.Checked = ((temp & 0x01) == 0x01) ? true : false;
            cb11.Checked = ((temp & 0x02) == 0x02) ? true : false;
            cb12.Checked = ((temp & 0x04) == 0x04) ? true : false;
            cb13.Checked = ((temp & 0x08) == 0x08) ? true : false;
            cb14.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb15.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb16.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb17.Checked = ((temp & 0x80) == 0x80) ? true : false;

            temp = detailed_timing.GetBitDefinitions3();
            cb20.Checked = ((temp & 0x01) == 0x01) ? true : false;
            cb21.Checked = ((temp & 0x02) == 0x02) ? true : false;
            cb22.Checked = ((temp & 0x04) == 0x04) ? true : false;
            cb23.Checked = ((temp & 0x08) == 0x08) ? true : false;
            cb24.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb25.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb26.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb27.Checked = ((temp & 0x80) == 0x80) ? true : false;
        }

        /// <summary>
        /// Uses the same mapping for bytes 4 and 5, which drive cb30-cb37 and cb40-cb47. Byte 6
        /// drives only bits 4 to 7, through cb54 to cb57.
        /// </summary>
        private void fillpart2(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            byte temp;
            temp = detailed_timing.GetBitDefinitions4();
            cb30.Checked = ((temp & 0x01) == 0x01) ? true : false;
            cb31.Checked = ((temp & 0x02) == 0x02) ? true : false;
            cb32.Checked = ((temp & 0x04) == 0x04) ? true : false;
            cb33.Checked = ((temp & 0x08) == 0x08) ? true : false;
            cb34.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb35.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb36.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb37.Checked = ((temp & 0x80) == 0x80) ? true : false;

            temp = detailed_timing.GetBitDefinitions5();
            cb40.Checked = ((temp & 0x01) == 0x01) ? true : false;
            cb41.Checked = ((temp & 0x02) == 0x02) ? true : false;
            cb42.Checked = ((temp & 0x04) == 0x04) ? true : false;
            cb43.Checked = ((temp & 0x08) == 0x08) ? true : false;
            cb44.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb45.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb46.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb47.Checked = ((temp & 0x80) == 0x80) ? true : false;

            temp = detailed_timing.GetBitDefinitions6();
            // Only the upper four bits of this byte are shown. A byte of 0xF3 checks all of cb54
            // to cb57, and its 0x03 part has no box.
            cb54.Checked = ((temp & 0x10) == 0x10) ? true : false;
            cb55.Checked = ((temp & 0x20) == 0x20) ? true : false;
            cb56.Checked = ((temp & 0x40) == 0x40) ? true : false;
            cb57.Checked = ((temp & 0x80) == 0x80) ? true : false;
        }

        private void CVT3_descriptor(int block_number)
        {
            // Number-based wrapper around the descriptor overload below.
            CVT3_descriptor(GetDetailedTimingByBlockNumber(block_number));
        }

        private void CVT3_descriptor(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            // Slot 1 is used unless a later-priority radio is checked. The radios are tested in
            // the order second, third, fourth, and the first one found checked wins.
            int desc_num = 1;
            if (rbSecPrio.Checked == true)
                desc_num = 2;
            else if (rbThirdPrio.Checked == true)
                desc_num = 3;
            else if (rbForthPrio.Checked == true)
                desc_num = 4;
            // The chosen block and slot are kept in cvt3_timing and cvt3_desc, replacing any
            // earlier pair.
            cvt3_timing = detailed_timing;
            cvt3_desc = desc_num;

            // The fields below are read whether or not the descriptor is used.
            cbCVT3define.Checked = detailed_timing.IsCVT3DescriptorUsed(desc_num);
            tbALF.Text = detailed_timing.GetAddressableLines(desc_num);
            switch (detailed_timing.GetCVTAspectRatio(desc_num))
            {
                case 0x00:
                    rbCVT3H43.Checked = true;
                    break;
                case 0x01:
                    rbCVT3H169.Checked = true;
                    break;
                case 0x02:
                    rbCVT3H1610.Checked = true;
                    break;
                case 0x03:
                    rbCVT3H159.Checked = true;
                    break;
            }

            switch (detailed_timing.GetPrefferedVerticalRate(desc_num))
            {
                case 0x00:
                    rbCVT3VR50.Checked = true;
                    break;
                case 0x01:
                    rbCVT3VR60.Checked = true;
                    break;
                case 0x02:
                    rbCVT3VR75.Checked = true;
                    break;
                case 0x03:
                    rbCVT3VR85.Checked = true;
                    break;
            }

            // exp is a bit mask. Bits 0x10, 0x08, 0x04 and 0x02 mark standard-blanking 50, 60, 75
            // and 85 Hz, and 0x01 marks reduced-blanking 60 Hz. For example, exp 0x09 checks the
            // standard 60 Hz and reduced 60 Hz boxes and clears the other three.
            int exp = detailed_timing.GetSupportedVRateAndBlankingStyle(desc_num);

            if ((exp & 0x10) == 0x10) { cbCVT350Std.Checked = true; } else { cbCVT350Std.Checked = false; }
            if ((exp & 0x08) == 0x08) { cbCVT360Std.Checked = true; } else { cbCVT360Std.Checked = false; }
            if ((exp & 0x04) == 0x04) { cbCVT375Std.Checked = true; } else { cbCVT375Std.Checked = false; }
            if ((exp & 0x02) == 0x02) { cbCVT385Std.Checked = true; } else { cbCVT385Std.Checked = false; }
            if ((exp & 0x01) == 0x01) { cbCVT360Rdc.Checked = true; } else { cbCVT360Rdc.Checked = false; }
        }

        private void showstd()
        {
            // Builds page 1 of the descriptor's standard timings, holding groups gbtm_07 to
            // gbtm_09. The two page radios are re-added with the groups so they stay in the box
            // after the Clear.
            rbstd123.Checked = true;
            gbBlock.Controls.Add(gbStdTiming);
            // Clear runs after gbStdTiming is attached to gbBlock, so whatever page it showed
            // before is dropped each time.
            gbStdTiming.Controls.Clear();
            gbStdTiming.Controls.Add(rbstd123);
            gbStdTiming.Controls.Add(rbstd456);
            gbStdTiming.Controls.Add(gbtm_07);
            gbStdTiming.Controls.Add(gbtm_08);
            gbStdTiming.Controls.Add(gbtm_09);
            gbStdTiming.Show();
        }

        private void showstd456()
        {
            // Page 2 goes through the same rebuild, using gbtm_10 to gbtm_12 instead.
            rbstd456.Checked = true;
            gbBlock.Controls.Add(gbStdTiming);
            gbStdTiming.Controls.Clear();
            gbStdTiming.Controls.Add(rbstd123);
            gbStdTiming.Controls.Add(rbstd456);
            gbStdTiming.Controls.Add(gbtm_10);
            gbStdTiming.Controls.Add(gbtm_11);
            gbStdTiming.Controls.Add(gbtm_12);
            gbStdTiming.Show();
        }

        private void TimingDisplay(int block_num)
        {
            // The block is looked up once, and every field below reads from it.
            EDIDManager.EDID_Editor.Detailed_Timing detailed_timing = GetDetailedTimingByBlockNumber(block_num);
            // Block 1 is titled Preferred Timing and has its block-type box locked. Other blocks
            // only get the plain title and keep the lock state that blk2_display to blk4_display
            // set.
            if (block_num == 1)
            {
                gbBlockType.Enabled = false;
                gbTiming.Text = "Preferred Timing";
            }
            else { gbTiming.Text = "Timing"; }
            rbDisplay.Checked = false;
            rbtiming.Checked = true;

            // gbBlock is emptied here and refilled at the end, after every field has been set.
            gbBlock.Controls.Clear();
            toolTip1.SetToolTip(tbpixclk, "Pixel Clock in KHz");
            
            tbpixclk.Text = detailed_timing.GetPixelClock();
            toolTip1.SetToolTip(tbHactPix, "Horizontal Active Pixels");
            // MaxLength limits only what the user types; Text set from the block is not cut short.
            // Horizontal values allow 4 characters (up to 9999), vertical porch and sync 2, and
            // borders 3.
            tbHactPix.MaxLength = 4;
            tbblnk.MaxLength = 4;
            tbHactPix.Text = detailed_timing.GetHorizontalAddressableVideo();
           
            toolTip1.SetToolTip(tbblnk, "Horizontal Blanked Pixels");                             
            tbblnk.Text = detailed_timing.GetHorizontalBlanking();
            tbVActiveLines.MaxLength = 4;
            tbVActiveLines.Text = detailed_timing.GetVerticalAddressableVideo();
            toolTip1.SetToolTip(tbVActiveLines, "Vertical Active liness");
            tbVBlank.MaxLength = 4;
            toolTip1.SetToolTip(tbVBlank, "Vertical Blanked liness"); 
            tbVBlank.Text = detailed_timing.GetVerticalBlanking();
            
            // The refresh rate is formatted with D, an integer format, so 60 gives "at 60Hz".
            lbrefreshHz.Text = String.Format("at {0:D}Hz", detailed_timing.GetRefreshRate());
            tbHPorch.MaxLength = 4;
            toolTip1.SetToolTip(tbHPorch, "Horizontal Front Porch");
            tbHPorch.Text = detailed_timing.GetHorizontalFrontPorch();
            tbHSync.MaxLength = 4;
            toolTip1.SetToolTip(tbHSync, "Horizontal Sync pulse width");
            tbHSync.Text = detailed_timing.GetHorizontalSyncPulse();
            tbVPorch.MaxLength = 2;
            toolTip1.SetToolTip(tbVPorch, "Vertical Front Porch");
            tbVPorch.Text = detailed_timing.GetVerticalFrontPorch();
            tbVSync.MaxLength = 2;
            toolTip1.SetToolTip(tbVSync, "Vertical Sync pulse width");
            tbVSync.Text = detailed_timing.GetVerticalSyncPulse();
            tbHImage.MaxLength = 4;
            toolTip1.SetToolTip(tbHImage, "Horizontal Video Image");
            tbHImage.Text = detailed_timing.GetHorizontalAddressableVideoImageSize();
            tbVImage.MaxLength = 4;
            toolTip1.SetToolTip(tbVImage, "Vertical Video Image");
            tbVImage.Text = detailed_timing.GetVerticalAddressableVideoImageSize();
            tbHBorder.MaxLength = 3;
            toolTip1.SetToolTip(tbHBorder, "Horizontal Border");
            // Only the right and top borders are read, one into each border box.
            tbHBorder.Text = detailed_timing.GetRightHorizontalBorder();
            tbVBorder.MaxLength = 3;
            toolTip1.SetToolTip(tbVBorder, "Top/Bottom Border");
            tbVBorder.Text = detailed_timing.GetTopVerticalBorder();
            if (detailed_timing.IsInterlaced())
                cbInterlace.Checked = true;
            else
                cbInterlace.Checked = false;

            // Bits 3 and 4 of the sync byte select the sync type through (defs & 0x18) >> 3. For
            // example, 0x1E gives 0x18 >> 3 = 3, which is digital separate. Then bit 0x04 checks
            // cbVpolarity and bit 0x02 checks cbHpolarity.
            switch ((detailed_timing.GetSyncSignalDefinitions()&0x18) >> 3)
            {
                case 0x00:
                    rbAnalogSync.Checked = true;
                    // Setting Checked in code raises CheckedChanged but not Click. The Click
                    // handler is therefore called directly, with null sender and arguments, to run
                    // its side effects.
                    rbAnalogSync_Click(null, null);
                    // For both analog types, bit 0x04 is serration and bit 0x02 is sync on RGB.
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                        cbSerration.Checked = true;
                    else
                        cbSerration.Checked = false;
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                        cbsyncRGB.Checked = true;
                    else
                        cbsyncRGB.Checked = false;
                    break;
                case 0x01:
                    rbABipolarSync.Checked = true;
                    rbABipolarSync_Click(null, null);
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                        cbSerration.Checked = true;
                    else
                        cbSerration.Checked = false;
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                        cbsyncRGB.Checked = true;
                    else
                        cbsyncRGB.Checked = false;
                    break;
                case 0x02:
                    rbDigiSync.Checked = true;
                    rbDigiSync_Click(null, null);
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                        cbSerration.Checked = true;
                    else
                        cbSerration.Checked = false;
                    // Digital composite keeps 0x04 as serration but uses 0x02 for horizontal
                    // polarity rather than sync on RGB.
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                        cbHpolarity.Checked = true;
                    else
                        cbHpolarity.Checked = false;
                    break;
                case 0x03:
                    rbDigiSepa.Checked = true;
                    rbDigiSepa_Click(null, null);
                    // Digital separate uses 0x04 for vertical polarity and 0x02 for horizontal
                    // polarity, and leaves cbSerration unchanged.
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x04) == 0x04)
                        cbVpolarity.Checked = true;
                    else
                        cbVpolarity.Checked = false;
                    if ((detailed_timing.GetSyncSignalDefinitions() & 0x02) == 0x02)
                        cbHpolarity.Checked = true;
                    else
                        cbHpolarity.Checked = false;
                    break;
            }

            // Stereo codes 0 to 6 each check one radio. Any other code leaves the stereo radios
            // unchanged.
            switch (detailed_timing.GetStereoViewingSupport())
            {
                case 0x00:
                    rbNone.Checked = true;
                    break;
                case 0x01:
                    rbFSr.Checked = true;
                    break;
                case 0x02:
                    rbFSl.Checked = true;
                    break;
                case 0x03:
                    rb2WR.Checked = true;
                    break;
                case 0x04:
                    rb2Wl.Checked = true;
                    break;
                case 0x05:
                    rb4W.Checked = true;
                    break;
                case 0x06:
                    rbSbS.Checked = true;
                    break;
            }
            // The callers here pass 1 to 4, so the timing, sync and stereo groups are added for
            // every block shown. gbDataType comes off the tab here and MonitorDisplay puts it
            // back, and the removals take descriptor panels out of the timing groups.
            if (block_num <= 4)
            {
                gbBlock.Controls.Add(gbTiming);
                gbBlock.Controls.Add(gbSync);
                gbBlock.Controls.Add(gbsterio);
                TabDetailTm.Controls.Remove(gbDataType);
                gbTiming.Controls.Remove(gbDRangLimit);
                gbTiming.Controls.Remove(gbstring);
                gbsterio.Controls.Remove(gbGTF);
                gbBlock.Controls.Remove(gbCVTsupport);
            }
        }
    }
}
