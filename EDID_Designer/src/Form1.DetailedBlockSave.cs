/*
 * Copies the detailed-block part of the form back into the EDID editor. save_basicEDI_blocks finds
 * which of the four block buttons is checked, and update_block gets the matching Detailed_Timing
 * object from edid_editor. The timing button then decides whether the block is filled as a timing
 * (filldtTiming) or as a display descriptor (filldtDisplay). filldtDisplay writes a tag byte
 * chosen from the descriptor buttons, then only that descriptor's fields, using update_cvt3 and
 * stdtiming for the multi-entry kinds. All values are read straight from the controls, mostly as
 * text, and are passed to the Detailed_Timing setters.
 */
using System.Windows.Forms;
using EDIDManager;

namespace EDID_Designer
{
    partial class Form1 : ZalroNo.KForm
    {
        /// <summary>
        /// Writes the form into whichever of the four detailed blocks is selected. If no block
        /// button is checked, nothing is saved.
        /// </summary>
        private void save_basicEDI_blocks()
        {
            // The buttons are tested in order 1 to 4, and only the first checked one is saved.
            if (rbBlk1.Checked)
            {
                update_block(1);
            }
            else if (rbBlk2.Checked)
            {
                update_block(2);
            }
            else if (rbBlk3.Checked)
            {
                update_block(3);
            }
            else if (rbBlk4.Checked)
            {
                update_block(4);
            }
        }

        /// <summary>
        /// detailed_timing stays null for any block number outside 1 to 4. The fill methods would
        /// then fail on the first call.
        /// </summary>
        private void update_block(int blk)
        {
            // Nothing is written while decoding is set, so saving needs that flag to be clear.
            if (decoding)
                return;
            // The variable starts as null and is set only by one of the four cases below.
            EDID_Editor.Detailed_Timing detailed_timing=null;

            switch (blk)
            {
                case 1:
                    detailed_timing = edid_editor.GetDetailedTiming1();
                    break;
                case 2:
                    detailed_timing = edid_editor.GetDetailedTiming2();
                    break;
                case 3:
                    detailed_timing = edid_editor.GetDetailedTiming3();
                    break;
                case 4:
                    detailed_timing = edid_editor.GetDetailedTiming4();
                    break;
            }

            // The same block is written either as a detailed timing or as a display descriptor,
            // chosen by the timing button. Only the matching set of fields is copied.
            if (rbtiming.Checked)
            {
                // Only the timing fields or only the descriptor fields are copied, never both, so
                // the fields of the other kind on the form are ignored.
                filldtTiming(detailed_timing);
           }
            else 
            {
                filldtDisplay(detailed_timing);
            }
        }

        /// <summary>
        /// Sizes, porches and borders are passed on as text from the boxes. Parsing and range
        /// handling belong to the Detailed_Timing setters.
        /// </summary>
        private void filldtTiming(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            detailed_timing.SetPixelClock(tbpixclk.Text);
            detailed_timing.SetHorizontalAddressableVideo(tbHactPix.Text);
            detailed_timing.SetHorizontalBlanking(tbblnk.Text);
            detailed_timing.SetVerticalAddressableVideo(tbVActiveLines.Text);
            detailed_timing.SetVerticalBlanking(tbVBlank.Text);
            detailed_timing.SetHorizontalFrontPorch(tbHPorch.Text);
            detailed_timing.SetHorizontalSyncPulse(tbHSync.Text);
            detailed_timing.SetVerticalFrontPorch(tbVPorch.Text);
            detailed_timing.SetVerticalSyncPulse(tbVSync.Text);
            detailed_timing.SetHorizontalAddressableVideoImageSize(tbHImage.Text);
            detailed_timing.SetVerticalAddressableVideoImageSize(tbVImage.Text);
            detailed_timing.SetRightHorizontalBorder(tbHBorder.Text);
            detailed_timing.SetTopVerticalBorder(tbVBorder.Text);
            detailed_timing.SetInterlaced(cbInterlace.Checked);
            //stereo
            if (rbFSr.Checked)
            {
                // Stereo codes by button: rbFSr 1, rbFSl 2, rb2WR 3, rb2Wl 4, rb4W 5, rbSbS 6. If
                // none is checked, the setter is not called and the block keeps its earlier stereo
                // value.
                detailed_timing.SetStereoViewingSupport(1);
            }
            else if (rb2WR.Checked)
            {
                detailed_timing.SetStereoViewingSupport(3);
            }
            else if (rb2Wl.Checked)
            {
                detailed_timing.SetStereoViewingSupport(4);
            }
            else if (rbFSl.Checked)
            {
                detailed_timing.SetStereoViewingSupport(2);
            }
            else if (rb4W.Checked)
            {
                detailed_timing.SetStereoViewingSupport(5);
            }
            else if (rbSbS.Checked)
            {
                detailed_timing.SetStereoViewingSupport(6);
            }
                
            //Sync
            byte sync = 0;
            
            // The sync type sits in bits 4 and 3: analog 0, bipolar 8, rbDigiSync 16, rbDigiSepa
            // 24. With no button checked, sync stays 0, the same value as analog.
            if (rbAnalogSync.Checked)
            {
                sync = 0x00;
            }
            else if (rbABipolarSync.Checked)
            {
                sync |= 8;
            }
            else if (rbDigiSync.Checked)
            {
                sync |= 16;
            }
            else if (rbDigiSepa.Checked)
            {
                sync |= 24;
            }

        
            // Serration and V polarity share bit 2, and sync-on-RGB and H polarity share bit 1.
            // Each pair only makes sense for one sync type, so a bit is taken only from the box of
            // the chosen type; the other box may keep a tick from an earlier timing.
            if (cbSerration.Checked && !rbDigiSepa.Checked)
            {
                sync |= 4;
            }

            if (cbVpolarity.Checked && rbDigiSepa.Checked)
            {
                sync |= 4;
            }
            if (cbsyncRGB.Checked && !rbDigiSync.Checked && !rbDigiSepa.Checked)
            {
                sync |= 2;
            }
            // Example: rbDigiSepa with both polarity boxes ticked gives 24 | 4 | 2 = 30 (0x1E).
            // rbDigiSync with cbSerration and cbHpolarity ticked gives 16 | 4 | 2 = 22.
            if (cbHpolarity.Checked && (rbDigiSync.Checked || rbDigiSepa.Checked))
            {
                sync |= 2;
            }
            //set sync to object
            detailed_timing.SetSyncSignalDefinitions(sync);
        }

        /// <summary>
        /// The tag comes from the first checked descriptor button, and then only that descriptor's
        /// fields are written. The last else catches every other case, so if no earlier button is
        /// checked the block gets tag 0xfa and the standard timing rows.
        /// </summary>
        private void filldtDisplay(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            // SetDisplay runs before any tag is written, so the block is treated as a display
            // descriptor from here on.
            detailed_timing.SetDisplay();
            if (rbUnused.Checked)
            {
                // Only the tag is written for this choice; no payload bytes are set here.
                detailed_timing.SetTagNumber(0x10);
            }
            else if (rbMfgD.Checked)
            {
                detailed_timing.SetTagNumber(0x00);
                // The block keeps its own bytes unless the text was changed. The box shows the
                // bytes up to the first 0x00, and bytes above 0x7F as '?'.
                if (tbstring.Text != detailed_timing.GetASCIIString().Split('\0')[0])
                    detailed_timing.SetASCIIString(tbstring.Text);
            }
            else if (rbMN.Checked)
            {
                // Tags 0xfc, 0xff and 0xfe always overwrite the text. Only tag 0x00 compares the
                // text with the stored bytes first.
                detailed_timing.SetTagNumber(0xfc);
                detailed_timing.SetASCIIString(tbstring.Text);
            }
            else if (rbSernum.Checked)
            {
                detailed_timing.SetTagNumber(0xff);
                detailed_timing.SetASCIIString(tbstring.Text);
            }
            else if (rbAscii.Checked)
            {
                detailed_timing.SetTagNumber(0xfe);
                detailed_timing.SetASCIIString(tbstring.Text);
            }
            else if (rbETime.Checked)
            {
                // Six bytes follow, SetBitDefinitions1 to 6, built from the check box rows cb0x to
                // cb5x.
                detailed_timing.SetTagNumber(0xf7);
                // Each of the following bytes is built from eight check boxes. The box name's last
                // digit is the bit number, for example cb07 and cb00 ticked gives 0x81.
                byte bit_def = 0;
                //page 79
                if (cb07.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb06.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb05.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb04.Checked)
                {
                    bit_def |= 1 << 4;
                }
                if (cb03.Checked)
                {
                    bit_def |= 1 << 3;
                }
                if (cb02.Checked)
                {
                    bit_def |= 1 << 2;
                }
                if (cb01.Checked)
                {
                    bit_def |= 1 << 1;
                }
                if (cb00.Checked)
                {
                    bit_def |= 1 << 0;
                }

                // Each byte is written as soon as it is built, and bit_def is set back to 0 before
                // the next row is read.
                detailed_timing.SetBitDefinitions1(bit_def);
              
  
                bit_def =0;
                if (cb17.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb16.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb15.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb14.Checked)
                {
                    bit_def |= 1 << 4;
                }
                if (cb13.Checked)
                {
                    bit_def |= 1 << 3;
                }
                if (cb12.Checked)
                {
                    bit_def |= 1 << 2;
                }
                if (cb11.Checked)
                {
                    bit_def |= 1 << 1;
                }
                if (cb10.Checked)
                {
                    bit_def |= 1 << 0;
                }

                detailed_timing.SetBitDefinitions2(bit_def);


                bit_def = 0;
                if (cb27.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb26.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb25.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb24.Checked)
                {
                    bit_def |= 1 << 4;
                }
                if (cb23.Checked)
                {
                    bit_def |= 1 << 3;
                }
                if (cb22.Checked)
                {
                    bit_def |= 1 << 2;
                }
                if (cb21.Checked)
                {
                    bit_def |= 1 << 1;
                }
                if (cb20.Checked)
                {
                    bit_def |= 1 << 0;
                }

                detailed_timing.SetBitDefinitions3(bit_def);


                bit_def = 0;
                if (cb37.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb36.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb35.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb34.Checked)
                {
                    bit_def |= 1 << 4;
                }
                if (cb33.Checked)
                {
                    bit_def |= 1 << 3;
                }
                if (cb32.Checked)
                {
                    bit_def |= 1 << 2;
                }
                if (cb31.Checked)
                {
                    bit_def |= 1 << 1;
                }
                if (cb30.Checked)
                {
                    bit_def |= 1 << 0;
                }

                detailed_timing.SetBitDefinitions4(bit_def);


                bit_def = 0;
                if (cb47.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb46.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb45.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb44.Checked)
                {
                    bit_def |= 1 << 4;
                }
                if (cb43.Checked)
                {
                    bit_def |= 1 << 3;
                }
                if (cb42.Checked)
                {
                    bit_def |= 1 << 2;
                }
                if (cb41.Checked)
                {
                    bit_def |= 1 << 1;
                }
                if (cb40.Checked)
                {
                    bit_def |= 1 << 0;
                }

                detailed_timing.SetBitDefinitions5(bit_def);

                // The sixth byte only uses bits 7 to 4. Its low four bits are always written as
                // zero.
                bit_def = 0;
                if (cb57.Checked)
                {
                    bit_def |= 1 << 7;
                }
                if (cb56.Checked)
                {
                    bit_def |= 1 << 6;
                }
                if (cb55.Checked)
                {
                    bit_def |= 1 << 5;
                }
                if (cb54.Checked)
                {
                    bit_def |= 1 << 4;
                }

                detailed_timing.SetBitDefinitions6(bit_def);

            }
            else if (rbDCM.Checked)
            {
                // The six values are passed in the order red, green, blue, and for each colour the
                // "3" box comes before the "2" box.
                detailed_timing.SetTagNumber(0xf9);

                detailed_timing.SetDCMColors(tbred3.Text, tbred2.Text, tbgreen3.Text , tbgreen2.Text, tbblue3.Text, tbblue2.Text);
 
            }
            else if (rbCVT3.Checked)
            {
                // Only the entry numbered by cvt3_desc is written. The other entries in the block
                // keep the values they already hold.
                detailed_timing.SetTagNumber(0xf8);
                //use this method in order to allow all kind of selection combinations
                update_cvt3(detailed_timing);
            }
            else if (rbMRL.Checked)
            {
                // The vertical minimum and maximum come before the horizontal ones in
                // SetRateLimits. The maximum pixel clock is written separately.
                detailed_timing.SetTagNumber(0xfd);

                detailed_timing.SetRateLimits(tbMinV.Text, tbMaxV.Text, tbMinH.Text, tbMaxH.Text);
                detailed_timing.SetMaxPixelClock(tbMaxPxlClk.Text);


                
                // Flag values 0, 2 and 4 pick the range-limit variant. If none of the three
                // buttons is checked, no flags are written and continuous frequency is left
                // unchanged.
                if (rbdefGTF.Checked)
                {
                  
                    detailed_timing.SetSupportFlags(0);
                    // Every range-limit flag choice also turns on continuous frequency in the
                    // basic display parameters. A range-limits descriptor therefore always leaves
                    // that flag set.
                    edid_editor.GetBasicDisplayParams().SetContinuousFrequency();                   
                }
                else if (rbSGTF.Checked)
                {
                    detailed_timing.SetSupportFlags(1 << 1);
                    // Start frequency and the C, M, K and J values are read only in this variant;
                    // the CVT boxes are ignored here.
                    detailed_timing.SetGTFFrequency(tbstrtFrq.Text);
                    detailed_timing.SetGTF_Cx2(tbCx2.Text);
                    detailed_timing.SetGTF_M(tbM.Text);
                    detailed_timing.SetGTF_K(tbK.Text);
                    detailed_timing.SetGTF_Jx2(tbJx2.Text);
                    edid_editor.GetBasicDisplayParams().SetContinuousFrequency();
                }
                else if (rbCVT.Checked)
                {
                    detailed_timing.SetSupportFlags(1 << 2);
                    //continuous
                    edid_editor.GetBasicDisplayParams().SetContinuousFrequency();

                    // CVT version, clock precision and maximum active pixels are passed as text,
                    // exactly as typed.
                    detailed_timing.SetCVTVersion(tbCVTVer.Text);

                    detailed_timing.SetPixelClockPrecision(tbClkPrecision.Text);

                    detailed_timing.SetMaxActivePixels(tbMaxPixLine.Text);

                    detailed_timing.SetSupportedAR(cbSupAR34.Checked, cbSupAR169.Checked, cbSupAR1610.Checked, cbSupAR54.Checked, cbSupAR159.Checked);

                    // The preferred ratio sits in bits 7 to 5, in steps of 32. 4:3 is 0 and 15:9
                    // is 4 << 5 = 128.
                    byte pref = 0;

                    // With none of these buttons checked, pref stays 0, the 4:3 value. The other
                    // codes are 16:9 = 1 << 5 = 32, 16:10 = 2 << 5 = 64 and 5:4 = 3 << 5 = 96.
                    if (rbPreAR43.Checked)
                        pref = 0;
                    else if (rbPreAR169.Checked)
                        pref = 32;
                    else if (rbPreAR1610.Checked)
                        pref = 64;
                    else if (rbPreAR54.Checked)
                        pref = 96;
                    else if (rbPreAR159.Checked)
                        pref = 128;

                    detailed_timing.SetPreferredAspectRatio(pref);

                    // SetPreferredAspectRatio has rewritten byte 15, so an unticked box leaves its
                    // blanking bit clear.
                    if (cbStdBlnk.Checked)
                    {
                        detailed_timing.SetStandardCVTBlankingSupported();
                    }

                    if (cbRdcdBlnk.Checked)
                    {
                        detailed_timing.SetReducedCVTBlankingSupported();
                    }

                    // Scaling bits: H shrink 7, H stretch 6, V shrink 5, V stretch 4. The lower
                    // bits stay zero.
                    byte support = 0;
                    // Example: H shrink and V stretch ticked give 0x80 | 0x10 = 0x90.
                    if (cbHShrink.Checked)
                    {
                        support |= 1 << 7;
                    }
                    if (cbVShrink.Checked)
                    {
                        support |= 1 << 5;
                    }
                    if (cbHStretch.Checked)
                    {
                        support |= 1 << 6;
                    }
                    if (cbVStretch.Checked)
                    {
                        support |= 1 << 4;
                    }

                    detailed_timing.SetDisplayScalingSupported(support);
                    // The preferred vertical refresh is written last and is taken as text from
                    // tbVRefresh.
                    detailed_timing.SetPreferredVerticalRefreshRate(tbVRefresh.Text);
                }

            }
            else if (rbCPD.Checked)
            {
                // Both colour points are written from the two rows of boxes before their used
                // flags are checked.
                detailed_timing.SetTagNumber(0xfb);

                detailed_timing.SetCPD(tbPD1Index.Text,tbPD1Wx.Text,tbPD1Wy.Text,tbPD1Gamma.Text,tbPD2Index.Text,tbPD2Wx.Text,tbPD2Wy.Text,tbPD2Gamma.Text);
                detailed_timing.SetCPD(tbPD1Index.Text, tbPD1Wx.Text, tbPD1Wy.Text, tbPD1Gamma.Text, tbPD2Index.Text, tbPD2Wx.Text, tbPD2Wy.Text, tbPD2Gamma.Text);

                if (!cbUsedPD1.Checked)
                {
                    // Clearing is applied after both points are written, so an unused point
                    // overrides the values just set.
                    detailed_timing.SetCPD1Unused();
                }
                if (!cbUsedPD2.Checked)
                {
                    detailed_timing.SetCPD2Unused();
                }
            }
            else 
            {
                //monitor
                detailed_timing.SetTagNumber(0xfa);

                // Monitor-descriptor timings use slots 9 to 14, fed from the form rows numbered 7
                // to 12. Keep the two numberings paired.
                stdtiming(detailed_timing, 9, cbused9, tbHpix7, tbref7, rb43_07, rb54_07, rb169_07);
                // Each row passes its used box, its horizontal-pixel and refresh text boxes and
                // its three aspect buttons, all with the same row number.
                stdtiming(detailed_timing, 10, cbused10, tbHpix8, tbref8, rb43_08, rb54_08, rb169_08);
                stdtiming(detailed_timing, 11, cbused11, tbHpix9, tbref9, rb43_09, rb54_09, rb169_09);
                stdtiming(detailed_timing, 12, cbused12, tbHpix10, tbref10, rb43_10, rb54_10, rb169_10);
                stdtiming(detailed_timing, 13, cbused13, tbHpix11, tbref11, rb43_11, rb54_11, rb169_11);
                stdtiming(detailed_timing, 14, cbused14, tbHpix12, tbref12, rb43_12, rb54_12, rb169_12);

             

            }

        }

        /// <summary>
        /// Writes the CVT entry that is shown (CVT3_descriptor keeps its number, 1 to 4).
        /// </summary>
        public void update_cvt3(EDIDManager.EDID_Editor.Detailed_Timing detailed_timing)
        {
            // Every setter below uses this one entry number, so the whole form maps onto a single
            // CVT entry.
            int order_number = cvt3_desc;

            // Addressable lines are written first, as the text from tbALF.
            detailed_timing.SetAddressableLines(order_number, tbALF.Text);

            // Aspect codes: rbCVT3H169 is 1, rbCVT3H1610 is 2 and rbCVT3H159 is 3. Every other
            // case writes 0, so with no button checked the entry gets the 4:3 code.
            if (rbCVT3H169.Checked)
            {
                detailed_timing.SetCVTAspectRatio(order_number, 1);
            }
            else if (rbCVT3H1610.Checked)
            {
                detailed_timing.SetCVTAspectRatio(order_number, 2);
            }
            else if (rbCVT3H159.Checked)
            {
                detailed_timing.SetCVTAspectRatio(order_number, 3);
            }
            else //4:3
            {
                detailed_timing.SetCVTAspectRatio(order_number, 0);
            }


            // Preferred rate codes: rbCVT3VR60 is 1, rbCVT3VR75 is 2 and rbCVT3VR85 is 3. Every
            // other case, including no checked button, writes 0.
            if (rbCVT3VR60.Checked)
            {
                detailed_timing.SetPrefferedVerticalRate(order_number, 1);
            }
            else if (rbCVT3VR75.Checked)
            {
                detailed_timing.SetPrefferedVerticalRate(order_number, 2);
            }
            else if (rbCVT3VR85.Checked)
            {
                detailed_timing.SetPrefferedVerticalRate(order_number, 3);
            }
            else
            {
                detailed_timing.SetPrefferedVerticalRate(order_number, 0);
            }
            // Rate and blanking flags are added per tick, with 60 Hz reduced blanking at 0x01 and
            // 50 Hz standard at 0x10. SetPrefferedVerticalRate has rewritten the byte, so unticked
            // rates are clear.
            if (cbCVT350Std.Checked)
            {
                // Example: 60 Hz standard and 60 Hz reduced blanking ticked give 0x08 | 0x01 =
                // 0x09 for this entry.
                detailed_timing.SetSupportedVRateAndBlankingStyle(order_number, 0x10);
            }
            if (cbCVT360Std.Checked)
            {
                detailed_timing.SetSupportedVRateAndBlankingStyle(order_number, 0x8);
            }
            if (cbCVT375Std.Checked)
            {
                detailed_timing.SetSupportedVRateAndBlankingStyle(order_number, 0x4);
            }
            if (cbCVT385Std.Checked)
            {
                detailed_timing.SetSupportedVRateAndBlankingStyle(order_number, 0x2);
            }
            if (cbCVT360Rdc.Checked)
            {
                detailed_timing.SetSupportedVRateAndBlankingStyle(order_number, 0x1);
            }
        }



    }
}
