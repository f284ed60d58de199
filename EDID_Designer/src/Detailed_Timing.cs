/*
 * Wraps one 18-byte block and exposes it to an editor as strings, numbers and flags, in one of two
 * forms. With a nonzero word in bytes 0-1 it is a detailed timing: pixel clock, active and
 * blanking sizes, porches, sync widths, image size, borders and the flags byte. With bytes 0-1
 * zero it is a descriptor, and the getters and setters for text, rate limits, white points, colour
 * coefficients, three-byte CVT entries, extra standard timings and bit-definition bytes each read
 * bytes 5-17 in their own layout. The block is copied in at construction, edited in place, and
 * copied back out with SetDetailedTiming. Several fields share a byte, and where one setter
 * assigns the byte whole and another ORs into it, the assigning setter has to run first.
 */
using System;
using System.Text;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        /// <summary>
        /// One 18-byte block read either as a detailed timing or, when the first two bytes are
        /// zero, as a descriptor whose tag in data[3] decides how bytes 5-17 are read.
        /// </summary>
        public class Detailed_Timing
        {
            /// <summary>
            /// Raw block bytes. Every getter and setter indexes this array directly, so what a byte
            /// means depends on IsDisplay and, in descriptor form, on the tag in data[3].
            /// </summary>
            byte[] data = new byte[18];

            /// <summary>
            /// Used only by GetASCIIString; any byte above 0x7F comes back from it as a question
            /// mark.
            /// </summary>
            private ASCIIEncoding asciiEnc = new ASCIIEncoding();

            /// <summary>
            /// Leaves all 18 bytes zero, which IsDisplay reports as a descriptor with tag 0.
            /// </summary>
            public Detailed_Timing()
            { 
            }

            /// <summary>
            /// Copies 18 bytes starting at startAt and keeps no reference to input, so later edits
            /// change only this copy; it throws if fewer than 18 bytes follow startAt.
            /// </summary>
            public Detailed_Timing(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 18);
            }

            /// <summary>
            /// Writes the block back into output at startAt. The ref parameter only passes the
            /// caller's array in; the method never replaces it.
            /// </summary>
            public void SetDetailedTiming(ref byte[] output, int startAt)
            {
                Array.Copy(data, 0, output, startAt, 18);
            }

            /// <summary>
            /// Descriptor form is recognised by a zero word in bytes 0-1; any nonzero byte there
            /// makes the block a timing.
            /// </summary>
            public bool IsDisplay()
            {
                return (data[0] == 0x00 && data[1] == 0x00);
            }

            /// <summary>
            /// Zeroing bytes 0-2 and 4 switches the block to descriptor form; the tag in byte 3 is
            /// kept, so SetTagNumber can tell whether the kind changes.
            /// </summary>
            public void SetDisplay()
            {
                for (int x = 0; x < 5; x++)
                {
                    if (x != 3)
                        data[x] = 0x00;
                }
            }

            /// <summary>
            /// Returns the raw tag byte. This has meaning only in descriptor form, because in a
            /// timing byte 3 is the low byte of horizontal blanking.
            /// </summary>
            public int GetTagNumber()
            {
	            // display descriptors for max count, etc.
                return data[3];
            }

            public void SetTagNumber(byte tag)
            {
                // Tags 0x00-0x0F are shown as one kind (manufacturer defined) and 0x10-0xF6 as
                // another (unused): such a tag is kept. Another kind starts from zero bytes 5-17.
                if ((tag == 0x00 && data[3] <= 0x0F) || (tag == 0x10 && data[3] >= 0x10 && data[3] <= 0xF6))
                    return;
                // Compared against the old tag before the next line overwrites it. So switching
                // from one tag to another wipes bytes 5-17, while setting the current tag again
                // keeps its data.
                if (data[3] != tag)
                    Array.Clear(data, 5, 13);
                data[3] = tag; 
            }

	        // ascii string
	        public string GetASCIIString()
	        {
                // Returns all 13 bytes, including any 0x0A terminator and space padding written by
                // SetASCIIString, so callers get those trailing characters as well.
                return (asciiEnc.GetString(data, 5, 13));
	        }
            /// <summary>
            /// Text fills 13 bytes from data[5]; shorter text ends with 0x0A and pads with spaces,
            /// and text over 13 characters throws here.
            /// </summary>
            public void SetASCIIString(string str)
            {
                byte [] secondstr = new byte[13];
                // end starts as the text length and, after 5 is added, becomes the data index just
                // past the last character.
                int end = str.Length;
                
                // Empty text zeroes the whole field instead of writing a terminator.
                if (end == 0)
                {
                    for (int x = 5; x <= 17; x++)
                    {
                        data[x] = 0x00;
                    }
                    return;
                }

                // get userlength
                end += 5;

                // One byte per character; characters outside ASCII become question marks.
                secondstr = System.Text.Encoding.ASCII.GetBytes(str);

                // For "ABC", end is 8: bytes 5-7 get the letters, byte 8 gets 0x0A and bytes 9-17
                // get spaces. A 13-character string gives end 18, so no terminator is written.
                for (int x = 5; x <= 17; x++)
                {
                    if (x == end)
                        data[x] = 0x0a;
                    else if (x > end)
                        data[x] = 32;
                    else
                        data[x] = secondstr[x - 5];
                }
            }

	        // GTF secondary curve parameter setup
            public string GetMinVerticalRate()
            {
                int rate;

                // For example, byte 5 = 10 with bit 0 of byte 4 set gives "265".
                rate = data[5];
                // Bit 0 of data[4] adds 255 to the minimum vertical rate; bits 1-3 do the same for
                // the other three rates.
                if ((data[4] & (byte)0x01) == 0x01)
                {
                    rate += 255;
                }
                return (rate.ToString());
            }

            /// <summary>
            /// minv and maxv are parsed before anything is written, but minh and maxh are parsed
            /// only after bytes 4-6 have changed, so a bad horizontal value throws with the
            /// vertical half already updated.
            /// </summary>
            public void SetRateLimits(string minv, string maxv, string minh, string maxh)
            {
                int m_minverticalrate;
                int m_maxverticalrate;
                int m_minhorizontalrate;
                int m_maxhorizontalrate;

                m_minverticalrate = int.Parse(minv);
                m_maxverticalrate = int.Parse(maxv);

                // The four +255 offset bits are set afresh; values above 510 still wrap.
                data[4] &= 0xF0;
                // For example, 300 sets bit 0 and stores 45, which GetMinVerticalRate reads back
                // as 300.
                if (m_minverticalrate > 255)
                {
                    data[4] |= 0x01;
                    m_minverticalrate -= 255;
                }


                data[5] = (byte)m_minverticalrate;

                if (m_maxverticalrate > 255)
                {
                    data[4] |= 0x02;
                    m_maxverticalrate -= 255;
                }

                data[6] = (byte)m_maxverticalrate;

                m_minhorizontalrate = int.Parse(minh);
                m_maxhorizontalrate = int.Parse(maxh);

                // Bits 0x04 and 0x08 are the horizontal counterparts of the 0x01 and 0x02 used for
                // the vertical pair.
                if (m_minhorizontalrate > 255)
                {
                    data[4] |= 0x04;
                    m_minhorizontalrate -= 255;
                }

                data[7] = (byte)m_minhorizontalrate;

                if (m_maxhorizontalrate > 255)
                {
                    data[4] |= 0x08;
                    m_maxhorizontalrate -= 255;
                }

                data[8] = (byte)m_maxhorizontalrate;

            }

            /// <summary>
            /// Byte 6 with offset bit 0x02, read the same way as GetMinVerticalRate.
            /// </summary>
            public string GetMaxVerticalRate()
            {
                int rate;

                rate = data[6];
                
                if ((data[4] & (byte)0x02) == 0x02)
                {
                    rate += 255;
                }
                return (rate.ToString());
            }

            /// <summary>
            /// Byte 7 with offset bit 0x04.
            /// </summary>
            public string GetMinHorizontalRate()
            {
                int rate;

                rate = data[7];
                if ((data[4] & (byte)0x04) == 0x04)
                {
                    rate += 255;
                }
                return (rate.ToString());

            }

            /// <summary>
            /// Byte 8 with offset bit 0x08.
            /// </summary>
            public string GetMaxHorizontalRate()
            {
                int rate;

                rate = data[8];
                if ((data[4] & (byte)0x08) == 0x08)
                {
                    rate += 255;
                }
                return (rate.ToString());
            }

            public string GetMaxPixelClock()
            {
                int rate;

                rate = data[9];
                // Stored in units of 10 MHz, e.g. 17 gives 170.
                rate *= 10;
                return (rate.ToString());

            }

            public void SetMaxPixelClock(string pixl)
            {
                // Integer division drops the remainder, so "175" stores 17 and reads back as
                // "170"; values above 2559 wrap in the byte cast.
                data[9] = (byte)(int.Parse(pixl) / 10);
            }

            /// <summary>
            /// Raw byte 10. SetSupportFlags treats 0 and 1 alike and 2 separately, and leaves bytes
            /// 11-12 untouched for any other value.
            /// </summary>
            public int GetSupportFlags()
            {
                return data[10];
            }

            public void SetSupportFlags(byte flags)
            {
                data[10] = flags;

                // Flags 0 and 1 also write a line feed and space into bytes 11-12, and flag 2
                // (secondary GTF) zeroes byte 11.
                if (flags == 0x00 || flags == 0x01)
                {
                    data[11] = 0x0a;
                    data[12] = 0x20;
                }
                else if (flags == 0x02)
                    data[11] = 0x00;
            }

            /// <summary>
            /// Byte 12 is reused by the CVT getters below, which read it as precision and pixel
            /// bits, so only one of the two readings fits a given block.
            /// </summary>
            public string GetGTFFrequency()
            {
                // Stored as half the value, e.g. 40 gives 80.
                return ((data[12] * 2).ToString());
            }

            public void SetGTFFrequency(string freq)
            {
                int mfreq;

                // An odd value loses 1 when halved, so 81 stores 40 and reads back as 80; values
                // above 511 wrap.
                mfreq = int.Parse(freq);
                data[12] = (byte)(mfreq/2);
            }

	        /// <summary>
	        /// Returned as the raw byte with no scaling, unlike GetGTFFrequency.
	        /// </summary>
	        public string GetGTF_Cx2()
	        {
                int cgtf;

                cgtf = data[13];
                return (cgtf.ToString());
	        }

            public void SetGTF_Cx2(string cx2)
            {
                // Values above 255 wrap in the byte cast.
                data[13] = (byte)int.Parse(cx2);
            }

	        public string GetGTF_M()
	        {
                int mgtf;

                mgtf = data[14];
                // M is little-endian across bytes 14-15.
                mgtf += (data[15] << 8);

                return (mgtf.ToString());
	        }

            public void SetGTF_M(string gtfm)
            {
                // The low byte goes to 14 and the high byte to 15, the order GetGTF_M reads them,
                // e.g. 600 stores 0x58 then 0x02; values above 65535 lose their upper bits.
                int mgtf = int.Parse(gtfm);

                data[14] = (byte)mgtf;
                data[15] = (byte)(mgtf >> 8);
            }

	        public string GetGTF_K()
	        {
                int kgtf;

                // Raw byte 16, unscaled.
                kgtf = data[16];
                return (kgtf.ToString());
	        }

            public void SetGTF_K(string gtfk)
            {
                data[16] = (byte)int.Parse(gtfk);
            }

	        public string GetGTF_Jx2()
	        {
                int jgtf;

                // Raw byte 17, unscaled.
                jgtf = data[17];
                return (jgtf.ToString());
	        }

            public void SetGTF_Jx2(string jx2)
            {
                data[17] = (byte)int.Parse(jx2);
            }

            public string GetCVTVersion()
            {
                int cvt_version;
                int int1, int2;

                // Byte 11 is also assigned by SetSupportFlags for flags 0, 1 and 2, so set the CVT
                // version after the flags.
                cvt_version = data[11];

                // Upper nibble is major and lower minor, e.g. 0x11 gives "1.1".
                int1 = cvt_version >> 4;
                int2 = cvt_version & 0x0f;

                return (int1.ToString("D") + '.' + int2.ToString("D"));
            }
            public void SetCVTVersion(string ver)
            {
                // Expects a dot; without one IndexOf returns -1 and Substring throws.
                int dotspot = ver.IndexOf('.');
                // For "1.1", dotspot is 1: the major part "1" is shifted into the upper nibble and
                // the minor part ORed into the lower, giving 0x11. A minor part above 15 spills
                // into the major nibble.
                string part = ver.Substring(0, dotspot);
                data[11] = (byte)int.Parse(part);
                data[11] <<= 4;

                part = ver.Substring(dotspot+1);
                data[11] |= (byte)int.Parse(part);
            }
            public string GetPixelClockPrecision()
            {
                int pcp;

                // Bits 7-2 of byte 12, read in quarter steps.
                pcp = data[12] >> 2;
                // For example, byte 12 = 0x0C gives pcp 3 and "0.750".
                return (string.Format("{0:F3}", (float)pcp / (float)4));
            }
            public void SetPixelClockPrecision(string prec)
            {
                // Quarter steps, as GetPixelClockPrecision shows them.
                int pcp = (int)Math.Round(double.Parse(prec) * 4);
                // Assigns byte 12 whole, clearing bits 1-0, which hold the top two bits of the
                // maximum active pixel count; for example, "0.75" gives pcp 3 and stores 0x0C.
                data[12] = (byte)(pcp << 2);
            }
            public string GetMaxActivePixels()
            {
                int pix_loc;
                // Ten-bit count: two bits from byte 12 above byte 13, in units of 8 pixels, e.g.
                // 1, 0x00 gives 2048.
                pix_loc = (data[12] & 3) << 8;
                pix_loc += data[13];
                pix_loc *= 8;
                return (pix_loc.ToString());
            }
            public void SetMaxActivePixels(string maxpix)
            {
                int pix_loc;
                // Dividing by 8 truncates, so 1366 stores 170 (0xAA) with no high bits and reads
                // back as 1360.
                pix_loc = (int.Parse(maxpix)) / 8;
                data[13] = (byte)pix_loc;
                pix_loc >>= 8;
                // ORs into byte 12, so SetPixelClockPrecision must run first or its write clears
                // these bits.
                data[12] |= (byte)(pix_loc & 3);
            }

            /// <summary>
            /// Bits 7-3 of byte 14 are one flag each; these getters do not read bits 2-0.
            /// </summary>
            public bool IsSupported43AR()
            {
                int ar;

                ar = data[14];

                return (((ar & 0x80) == 0x80) ? true : false);
            }
            public bool IsSupported169AR()
            {
                int ar;

                ar = data[14];

                return (((ar & 0x40) == 0x40) ? true : false);
            }
            public bool IsSupported1610AR()
            {
                int ar;

                ar = data[14];

                return (((ar & 0x20) == 0x020) ? true : false);

            }
            public bool IsSupported54AR()
            {
                int ar;

                ar = data[14];

                return (((ar & 0x10) == 0x10) ? true : false);

            }
            public bool IsSupported159AR()
            {
                int ar;

                ar = data[14];

                return (((ar & 0x08) == 0x08) ? true : false);
            }

            public void SetSupportedAR(bool isSupported43AR,
                                        bool isSupported169AR,
                                        bool isSupported1610AR,
                                        bool isSupported54AR,
                                        bool isSupported159AR)
            {
                // Cleared first so that every flag passed as false ends up off; bits 2-0 are
                // cleared as well.
                data[14] = 0;
                if (isSupported43AR)
                    data[14] |= 0x80;

                if (isSupported169AR)
                    data[14] |= 0x40;

                if (isSupported1610AR)
                    data[14] |= 0x20;

                if (isSupported54AR)
                    data[14] |= 0x10;

                if (isSupported159AR)
                    data[14] |= 0x08;
            }

            public int GetPreferredAspectRatio()
            {
                // Bits 7-5 of byte 15, giving a value from 0 to 7.
                int ar = data[15] >> 5;

                return ar;
            }

            public void SetPreferredAspectRatio(int prefAR)
            {
                // Assigns the byte unshifted while GetPreferredAspectRatio reads bits 7-5, and it
                // clears the blanking bits set by the two setters below.
                data[15] = (byte)prefAR;
            }

            /// <summary>
            /// Bit 3 of byte 15.
            /// </summary>
            public bool IsStandardCVTBlankingSupported()
            {
                int sControl;
                sControl = data[15];

                return (((sControl & 0x08) == 0x08) ? true : false);
            }

            public void SetStandardCVTBlankingSupported()
            {
                // ORs only, so this bit can be set here but never cleared.
                data[15] |= 0x08;
            }

            public bool IsReducedCVTBlankingSupported()
            {
                int sControl;
                sControl = data[15];

                return (((sControl & 0x10) == 0x10) ? true : false);
            }

            public void SetReducedCVTBlankingSupported()
            {
                data[15] |= 0x10;
            }

            /// <summary>
            /// Bits 7-4 of byte 16 hold the four scaling flags; SetDisplayScalingSupported writes
            /// them all at once as one byte.
            /// </summary>
            public bool IsHorizontalShrink()
            {
                int sControl;
                sControl = data[16];

                return (((sControl & 0x80) == 0x80) ? true : false);
            }
            public bool IsHorizontalStretch()
            {
                int sControl;
                sControl = data[16];

                return (((sControl & 0x40) == 0x40) ? true : false);
            }
            public bool IsVerticalShrink()
            {
                int sControl;
                sControl = data[16];

                return (((sControl & 0x20) == 0x20) ? true : false);
            }
            public bool IsVerticalStretch()
            {
                int sControl;
                sControl = data[16];

                return (((sControl & 0x10) == 0x10) ? true : false);
            }
            public void SetDisplayScalingSupported(byte scale)
            {
                data[16] = scale;
            }

            public string GetPreferredVerticalRefreshRate()
            {
                int prefRR;

                prefRR = data[17];
                return (prefRR.ToString());
            }

            public void SetPreferredVerticalRefreshRate(string prefRR)
            {
                int val = int.Parse(prefRR);

                // Zero is replaced by 1 before storing.
                if (val == 0)
                    val = 1;

                // Values above 255 wrap in the byte cast.
                data[17] = (byte)val;
            }


            public bool IsWhitePointIndex1Used()
            {
                // Any nonzero index counts as used, and SetCPD raises a zero index to 1.
                return (data[5] != 0x00);
            }

            public string GetWhitePointIndexNumber1()
            {
                int wpind;

                wpind = data[5];

                return (wpind.ToString());
            }

            public string GetWhiteX1()
            {
                int wx;

                // Bits 9-2 in byte 7, bits 1-0 in bits 3-2 of byte 6.
                wx = (data[7] << 2) | ((data[6] >> 2) & 3);

                float fwx = calcXY(wx);

                return (string.Format("{0:F6}", fwx));
            }

            public string GetWhiteY1()
            {
                int wy;

                // Bits 9-2 come from byte 8 and bits 1-0 from the low two bits of byte 6.
                wy = (data[8] << 2) | (data[6] & 3);

                float fwy = calcXY(wy);

                return (string.Format("{0:f6}", fwy));
            }

            public string GetGamma1()
            {
                int ga;

                ga = data[9];

                // Stored as value x 100 - 100, e.g. 120 gives "2.200". There is no special case
                // for 0xFF here, so that byte gives "3.550".
                float fga = ((float)(ga+100) / (float)100);

                return (string.Format("{0:F3}",fga));
            }


            public bool IsWhitePointIndex2Used()
            {
                // Index values 0 and 1 both count as unused for the second point.
                return (data[10] > 1);
            }

            public string GetWhitePointIndexNumber2()
            {
                int wpind;


                wpind = data[10];
                return (wpind.ToString());
            }

            public string GetWhiteX2()
            {
                int wx;

                // The second point uses bytes 11-13 in the same layout as the first uses bytes
                // 6-8.
                wx = (data[12] << 2) | ((data[11] >> 2) & 3);

                float fwx = calcXY(wx);

                return (string.Format("{0:F6}", fwx));
            }

            public string GetWhiteY2()
            {
                int wy;

                wy = (data[13] << 2) | (data[11] & 3);

                float fwy = calcXY(wy);

                return (string.Format("{0:F6}", fwy));
            }

            public string GetGamma2()
            {
                int ga;

                // Byte 14, on the same scale as GetGamma1.
                ga = data[14];

                float fga = ((float)(ga + 100) / (float)100);

                return (string.Format("{0:F3}", fga));
            }

            /// <summary>
            /// Ten-bit fraction with bit 9 as 1/2.
            /// </summary>
            static private ushort XYcalc(float val)
            {
                float te;
	            ushort tester = 0;
                int pow2 = 9;
                float negativepow = -1;
                // Half of the lowest bit is added, so the value rounds to the nearest 1/1024.
                val += 1f / 2048;

                // Walks 2^-1 down to 2^-10 greedily, setting bit 9 down to bit 0; e.g. 0.3125 plus
                // 1/2048 sets bits 8 and 6, giving 0x140. Input of 1 or more fills all ten bits
                // (1023), and negative input gives 0.
                while (negativepow >= -10)
                {
                    te = (float)Math.Pow(2, negativepow);
                    if (val >= te)
                    {
                        tester |= (ushort)(1 << pow2);
                        val -= te;
                    }
                    negativepow--;
                    pow2--;
                }

                return tester;
            }

            public void SetCPD1Unused()
            {
                // Zeroes only the index byte, which IsWhitePointIndex1Used then reports as false;
                // the x, y and gamma bytes stay as they were.
                data[5] = 0;
            }

            public void SetCPD2Unused()
            {
                // Zeroes only index byte 10; bytes 11-14 are kept.
                data[10] = 0;
            }

            /// <summary>
            /// A null white coordinate becomes "0.0", but a null index or gamma string has no
            /// default and throws in int.Parse or float.Parse.
            /// </summary>
            public void SetCPD(string pointIndex1, string whitex1, string whitey1, string gamma1,
                                string pointIndex2, string whitex2, string whitey2, string gamma2)
            {
                // Index values above 255 wrap, and zero is raised to 1 just below, so the first
                // point always reads as used after this call.
                data[5] = (byte)int.Parse(pointIndex1);

                if (data[5] == 0)
                    data[5] = 0x01;

                // Both white points share one low-bit byte each, so it is cleared before the pair
                // bits are ORed in.
                data[6] = 0;
                float trange;

                if (whitex1 == null)
                    whitex1 = "0.0";

                ushort tdata = XYcalc(float.Parse(whitex1));
                data[7] = (byte)(tdata >> 2);
                // Byte 6 is assigned here rather than ORed, so the x pair lands in bits 3-2 before
                // the y pair is ORed into bits 1-0.
                data[6] = (byte)((tdata & 3) << 2);


                if (whitey1 == null)
                    whitey1 = "0.0";

                tdata = XYcalc(float.Parse(whitey1));
                data[8] = (byte)(tdata >> 2);
                data[6] |= (byte)(tdata & 3);

                trange = float.Parse(gamma1);

                // Gamma is clamped to 1.0 to 3.54, keeping the stored byte value x 100 - 100 in 0
                // to 254.
                if (trange < 1.0)
                    trange = (float)1.0;
                else if (trange > 3.54)
                    trange = (float)3.54;

                // For example, 2.2 stores 120 and 3.54 stores 254.
                data[9] = (byte)Math.Round((trange * 100) - 100);


	            // second point
                data[10] = (byte)int.Parse(pointIndex2);

                // Raising the index to at least 2 makes IsWhitePointIndex2Used, which needs more
                // than 1, report true after this call.
                if (data[10] < 0x02)
                    data[10] = 0x02;

                if (whitex2 == null)
                    whitex2 = "0.0";

                tdata = XYcalc(float.Parse(whitex2));
                data[12] = (byte)(tdata >> 2);
                // Assigned rather than ORed, just like byte 6 for the first point.
                data[11] = (byte)((tdata & 3) << 2);


                if (whitey2 == null)
                    whitey2 = "0.0";

                tdata = XYcalc(float.Parse(whitey2));
                data[13] = (byte)(tdata >> 2);
                data[11] |= (byte)(tdata & 3);

                trange = float.Parse(gamma2);

                if (trange < 1.0)
                    trange = (float)1.0;
                else if (trange > 3.54)
                    trange = (float)3.54;

                data[14] = (byte)Math.Round((trange * 100) - 100);

                // Byte 15 is set to a line feed after the two points.
                data[15] = 0x0a;
            }

            /// <summary>
            /// Reads bit 0 as 2^-10 and bit 9 as 2^-1, the reverse of XYcalc's bit order.
            /// </summary>
            static private float calcXY(int val)
            {
                // For example, 0x140 adds 2^-4 and 2^-2, giving 0.3125, the value XYcalc turned
                // into 0x140.
                int x = 0; // keep track of bit count

                float fval = 0;

                float mpow = -10;
                while (mpow <= -1)
                {
                    if ((val & (1 << x)) != 0)
                        fval += (float)Math.Pow(2, mpow);

                    mpow++;
                    x++;
                }

                return fval;
            }

            public string GetRedA3()
            {
                // Each coefficient is an unsigned 16-bit little-endian pair, two per colour, from
                // bytes 6-7 through 16-17.
                int redxy = data[6];
                redxy += (data[7] << 8);
                return (redxy.ToString());
            }

            public string GetRedA2()
            {
                int redxy = data[8];
                redxy += (data[9] << 8);
                return (redxy.ToString());
            }

            public string GetGreenA3()
            {
                int greenxy = data[10];
                greenxy += (data[11] << 8);
                return (greenxy.ToString());
            }

            public string GetGreenA2()
            {
                int greenxy = data[12];
                greenxy += (data[13] << 8);
                return (greenxy.ToString());
            }

            public string GetBlueA3()
            {
                int bluexy = data[14];
                bluexy += (data[15] << 8);
                return (bluexy.ToString());
            }

            public string GetBlueA2()
            {
                int bluexy = data[16];
                bluexy += (data[17] << 8);
                return (bluexy.ToString());
            }

            /// <summary>
            /// Each coefficient is a little-endian 16-bit value; data[5] is set to 3 each time.
            /// </summary>
            public void SetDCMColors(string reda3, string reda2, string greena3, string greena2, string bluea3, string bluea2)
            {
                data[5] = (byte)(0x03);

                // red
                data[6] = (byte)int.Parse(reda3);
                // Each string is parsed twice, once for the low byte and once for the high byte.
                // Values above 65535 lose their upper bits, and -1 stores 0xFF 0xFF, which reads
                // back as 65535.
                data[7] = (byte)(int.Parse(reda3) >> 8);
                data[8] = (byte)int.Parse(reda2);
                data[9] = (byte)(int.Parse(reda2) >> 8);

                // green
                data[10] = (byte)int.Parse(greena3);
                data[11] = (byte)(int.Parse(greena3) >> 8);
                data[12] = (byte)int.Parse(greena2);
                data[13] = (byte)(int.Parse(greena2) >> 8);

                // blue
                data[14] = (byte)int.Parse(bluea3);
                data[15] = (byte)(int.Parse(bluea3) >> 8);
                data[16] = (byte)int.Parse(bluea2);
                data[17] = (byte)(int.Parse(bluea2) >> 8);
            }


            public byte GetBitDefinitions1()
            {
                // Bytes 6-11 are returned raw with no decoding; only SetBitDefinitions1 touches
                // byte 5.
                return data[6];
            }

            public void SetBitDefinitions1(byte et1)
            {
                // Bit definitions start at byte 6, and byte 5 is set to 0x0A whenever the first
                // one is written.
                data[5] = 0x0a;
                data[6] = et1;
            }

            public byte GetBitDefinitions2()
            {
                return data[7];
            }
            
            public void SetBitDefinitions2(byte et1)
            {
                data[7] = et1;
            }

            public byte GetBitDefinitions3()
            {
                return data[8];
            }

            public void SetBitDefinitions3(byte et1)
            {
                data[8] = et1;
            }

            public byte GetBitDefinitions4()
            {
                return data[9];
            }

            public void SetBitDefinitions4(byte et1)
            {
                data[9] = et1;
            }

            public byte GetBitDefinitions5()
            {
                return data[10];
            }

            public void SetBitDefinitions5(byte et1)
            {
                data[10] = et1;
            }

            public byte GetBitDefinitions6()
            {
                return data[11];
            }

            public void SetBitDefinitions6(byte et1)
            {
                data[11] = et1;
            }

            // 3 byte cvt descriptor for standard timing

            public bool IsCVT3DescriptorUsed(int descriptorIndex)
            {
                // Three-byte entries at bytes 6, 9, 12 and 15 for descriptorIndex 1 to 4; an
                // all-zero entry means unused.
                int cvt3ind = (descriptorIndex-1) * 3;

                // For example, index 2 checks bytes 9-11.
                return (data[6 + cvt3ind] != 0x00 || data[7 + cvt3ind] != 0x00 || data[8 + cvt3ind] != 0x00);
            }

            public string GetAddressableLines(int descriptorIndex)
            {
                int cvt3ind = (descriptorIndex-1) * 3;

                int pix_loc;
                // The upper nibble of the second byte supplies bits 11-8, shifted left by 4 to sit
                // above the eight bits of the first byte.
                pix_loc = (data[7 + cvt3ind] & 0xf0) << 4;
                pix_loc += data[6 + cvt3ind];
                // Stored as lines / 2 - 1, 12 bits wide, e.g. 0x21B gives 1080.
                pix_loc = (pix_loc + 1) * 2;

                return (pix_loc.ToString());
            }

            public void SetAddressableLines(int descriptorIndex, string alines)
            {
                // Byte 5 is set to 1 on every call, whichever entry is written.
                data[5] = 0x01;
                int cvt3ind = (descriptorIndex - 1) * 3;

                int pix_loc;

                // For example, 1080 gives 539 (0x21B): 0x1B goes to the first byte and 0x20 to the
                // upper nibble of the second. An odd count such as 1081 stores the same value and
                // reads back as 1080.
                pix_loc = int.Parse(alines) / 2 - 1;
                data[6 + cvt3ind] = (byte)(pix_loc);
                // Keeps the aspect ratio bits written by SetCVTAspectRatio.
                data[7 + cvt3ind] = (byte)((data[7 + cvt3ind] & 0x0f) | ((pix_loc >> 4) & 0xf0));
            }

            public int GetCVTAspectRatio(int descriptorIndex)
            {
                int cvt3ind = (descriptorIndex-1) * 3;


                // Bits 3-2 of the second byte, giving a value from 0 to 3.
                int asp_ratio = (data[7 + cvt3ind] >> 2) & 0x03;
                return asp_ratio;
            }

            public void SetCVTAspectRatio(int descriptorIndex, int ar)
            {
                int cvt3ind = (descriptorIndex - 1) * 3;
                // Keeps the upper line bits written by SetAddressableLines.
                data[7 + cvt3ind] = (byte)((data[7 + cvt3ind] & 0xF3) | (ar << 2));
            }

	        public int GetPrefferedVerticalRate(int descriptorIndex)
	        {
                int cvt3ind = (descriptorIndex-1) * 3;

                // Bits 7-5 of the third byte.
                int supported = data[8 + cvt3ind] >> 5;

		        return supported;
	        }

            public void SetPrefferedVerticalRate(int descriptorIndex, int prefVer)
            {
                int cvt3ind = (descriptorIndex - 1) * 3;
                // Assigns the third byte whole, e.g. 2 stores 0x40.
                data[8 + cvt3ind] = (byte)(prefVer << 5);
            }

	        public byte GetSupportedVRateAndBlankingStyle(int descriptorIndex)
	        {
                int cvt3ind = (descriptorIndex-1) * 3;

                // Low five bits of the third byte.
                byte supported = (byte)(data[8 + cvt3ind] & 0x1f);

		        return supported;
	        }
            public void SetSupportedVRateAndBlankingStyle(int descriptorIndex, byte vrate)
            {
                int cvt3ind = (descriptorIndex - 1) * 3;
                // ORs into a byte SetPrefferedVerticalRate overwrites, so that setter must run
                // first.
                data[8 + cvt3ind] |= vrate;
            }

            public bool IsStandardTimingUsed(int stdIndex)
            {
                // Indexes 9 to 14 map to byte pairs starting at 5, 7 and up to 15.
                int sti = ((stdIndex - 9) * 2) + 5;

                // For example, stdIndex 9 tests bytes 5-6 and stdIndex 14 tests bytes 15-16.
                return !(data[sti] == 0x01 && data[sti + 1] == 0x01) && data[sti] != 0x00;
            }

            public void SetStandardTimingUnused(int stdIndex)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                // Writes the 01 01 marker that IsStandardTimingUsed treats as unused.
                data[sti] = 0x01;
                data[sti + 1] = 0x01;
            }

            public string GetPixels(int stdIndex)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                // Width is (byte + 31) x 8, e.g. 0xD1 gives 1920.
                return (((data[sti] + 31) * 8).ToString());
            }

            /// <summary>
            /// pixel divided by eight, subtract 31, add to data
            /// </summary>
            public void SetPixels(int stdIndex, string pixels)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                // Integer division truncates, so widths are stored in steps of 8.
                data[sti] = (byte)((int.Parse(pixels) / 8) - 31);
            }

            public int GetAspectRatio(int stdIndex)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                // Top two bits of the second byte.
                int asp_ratio = (data[sti + 1] & 0xc0) >> 6;

                return asp_ratio;
            }

            public string GetRefreshRate(int stdIndex)
            {
                int sti = ((stdIndex - 9) * 2) + 5;

                // Low six bits of the second byte plus 60.
                return (((data[sti + 1] & 0x3f) + 60).ToString());

            }

            public void SetAspectRatio(int stdIndex, int aspectR)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                // ORs only, so call SetRefreshRate first, because it assigns this byte whole.
                data[sti + 1] |= (byte)(aspectR << 6);
            }

            public void SetRefreshRate(int stdIndex, string refreshRate)
            {
                int sti = ((stdIndex - 9) * 2) + 5;
                data[sti + 1] = (byte)(int.Parse(refreshRate) - 60);
            }

            public string GetPixelClock()
            {
                int clock;

                clock = data[0];
                // Pixel clock is little-endian in units of 10 kHz, e.g. 0x3A02 (14850) gives
                // 148500.
                clock += (ushort)(data[1] << 8);

                clock *= 10;

                return clock.ToString();
            }

            public void SetPixelClock(string pixel)
            {
                MyUnion mu = new MyUnion();

                // Divided by 10 with truncation, then cut to 16 bits, so inputs above 655359 wrap.
                mu.w = (ushort)(int.Parse(pixel) / 10);

                data[0] = mu.a;
                data[1] = mu.b;
            }

            public string GetHorizontalAddressableVideo()
            {
                ushort x;

                x = data[2];
                // Twelve-bit value: the upper nibble of byte 4 supplies bits 11-8.
                x += (ushort)(data[4] >> 4 << 8);
                return (x.ToString());
            }

            public void SetHorizontalAddressableVideo(string hav)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(hav);

                data[2] = mu.a;
                // Assigns byte 4 whole, clearing the blanking nibble, so set horizontal
                // addressable video before blanking.
                data[4] = (byte)(mu.b << 4);
            }

            public string GetHorizontalBlanking()
            {
                ushort x;

                x = data[3];
                // The low nibble of byte 4 supplies bits 11-8, e.g. byte 3 = 0x18 with nibble 1
                // gives 280.
                x += (ushort)((data[4] & 0x0f) << 8);

                return (x.ToString());
            }

            public void SetHorizontalBlanking(string hblnk)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(hblnk);

                data[3] = mu.a;
                // Only ORs, so a smaller new value does not clear old high bits unless
                // SetHorizontalAddressableVideo has rewritten byte 4 first.
                data[4] |= (byte)(mu.b & 0x0f);
            }

            public string GetVerticalAddressableVideo()
            {
                ushort x;

                x = data[5];
                // Same split as the horizontal pair, using bytes 5 and 7.
                x += (ushort)(data[7] >> 4 << 8);

                return (x.ToString());
            }

            public void SetVerticalAddressableVideo(string vav)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(vav);

                data[5] = mu.a;
                // Same order rule as the horizontal pair: set vertical addressable before vertical
                // blanking.
                data[7] = (byte)(mu.b << 4);
            }

            public string GetVerticalBlanking()
            {
                ushort x;

                x = data[6];
                x += (ushort)((data[7] & 0x0f) << 8);

                return (x.ToString());
            }

            public void SetVerticalBlanking(string vertBlnk)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(vertBlnk);

                data[6] = mu.a;
                // Only ORs into byte 7, so it depends on SetVerticalAddressableVideo having
                // assigned it.
                data[7] |= (byte)(mu.b & 0x0f);
            }

            public int GetRefreshRate()
            {
                int refreshrate;
                ushort hactive, hblank, vactive, vblank;

                refreshrate = data[0];
                refreshrate += (ushort)(data[1] << 8);
                refreshrate *= 10;

                hactive = data[2];
                hactive += (ushort)((data[4] >> 4) << 8);

                hblank = data[3];
                hblank += (ushort)((data[4] & 0x0f) << 8);

                // hactive now holds the full line length, active plus blanking.
                hactive += hblank;

                vactive = data[5];
                vactive += (ushort)((data[7] >> 4) << 8);

                vblank = data[6];
                vblank += (ushort)((data[7] & 0x0f) << 8);

                // vactive now holds the full frame height, active plus blanking.
                vactive += vblank;

                // Pixel clock in kHz x 1000 / (total horizontal x total vertical); 148500 kHz over
                // 2200 x 1125 gives 60.
                int k = refreshrate * 1000;

                // Zero totals, as in a descriptor block, return 0 instead of dividing by zero.
                if ((hactive * vactive) != 0)
                    k /= (hactive * vactive);
                else
                    k = 0;

                // Integer division truncates, so a rate just under 60 Hz returns 59.
                return k;
            }

            public string GetHorizontalFrontPorch()
            {
                ushort x;

                x = data[8];
                // Bits 7-6 of byte 11 supply bits 9-8.
                x += (ushort)(data[11] >> 6 << 8);

                return (x.ToString());
            }

            public void SetHorizontalFrontPorch(string frontp)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(frontp);

                data[8] = mu.a;
                // Overwrites byte 11, so set front porch first; later setters OR into it.
                data[11] = (byte)(mu.b << 6);
            }

            public string GetHorizontalSyncPulse()
            {
                ushort x;

                x = data[9];
                // Bits 5-4 of byte 11 supply bits 9-8.
                x += (ushort)(((data[11] >> 4) & 0x03) << 8);

                return (x.ToString());
            }

            public void SetHorizontalSyncPulse(string hsyncp)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(hsyncp);

                data[9] = mu.a;
                // ORs into byte 11 without a mask, so it relies on SetHorizontalFrontPorch having
                // just rewritten that byte.
                data[11] |= (byte)(mu.b << 4);
            }

            public string GetVerticalFrontPorch()
            {
                ushort x;

                // Six-bit value: upper nibble of byte 10 plus bits 3-2 of byte 11 shifted to bits
                // 5-4.
                x = (ushort)(data[10] >> 4);
                x += (ushort)(((data[11] >> 2) & 0x03) << 4);

                return (x.ToString());
            }

            public void SetVerticalFrontPorch(string vertfporch)
            {
                // Cast to byte first, so values above 255 wrap before the split. For example, 20
                // (0x14) stores 4 in the upper nibble of byte 10 and 1 in bits 3-2 of byte 11.
                byte moval = (byte)int.Parse(vertfporch);

                // Assigns byte 10 whole, so call this before SetVerticalSyncPulse, which ORs into
                // the low nibble.
                data[10] = (byte)(moval << 4);

                moval >>= 4;
                // ORs into byte 11, which SetHorizontalFrontPorch assigns, so this must come after
                // it.
                data[11] |= (byte)(moval << 2);
            }

            public string GetVerticalSyncPulse()
            {
                ushort x;

                // Six-bit value: the low nibble of byte 10 plus bits 1-0 of byte 11 as bits 5-4.
                x = (ushort)(data[10] & 0x0f);
                x += (ushort)((data[11] & 0x03) << 4);

                return (x.ToString());
            }

            public void SetVerticalSyncPulse(string vertsyncp)
            {
                // For example, 35 (0x23) ORs 3 into byte 10 and 2 into bits 1-0 of byte 11, which
                // read back as 35.
                byte movs = (byte)(int.Parse(vertsyncp));
                data[10] |= (byte)(movs & 0x0f);

                movs >>= 4;
                data[11] |= movs;
            }

            // images in mm
            public string GetHorizontalAddressableVideoImageSize()
            {
                ushort x;

                x = (data[12]);
                // The upper nibble of byte 14 supplies bits 11-8.
                x += (ushort)((data[14] >> 4) << 8);

                return (x.ToString());
            }

            public void SetHorizontalAddressableVideoImageSize(string horz)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(horz);

                data[12] = mu.a;
                // Assigns byte 14 whole, so set horizontal size before vertical size.
                data[14] = (byte)(mu.b << 4);

            }

            public string GetVerticalAddressableVideoImageSize()
            {
                ushort x;

                x = (data[13]);
                // The low nibble of byte 14 supplies bits 11-8.
                x += (ushort)((data[14] & 0x0f) << 8);

                return (x.ToString());
            }

            public void SetVerticalAddressableVideoImageSize(string vertadd)
            {
                MyUnion mu = new MyUnion();
                mu.w = (ushort)int.Parse(vertadd);

                data[13] = mu.a;
                // ORs the high byte into the low nibble of byte 14, masked to that nibble.
                data[14] |= (byte)(mu.b & 0x0f);
            }

            public string GetRightHorizontalBorder()
            {
                ushort x;

                // A single byte with no high bits, 0 to 255.
                x = (data[15]);

                return (x.ToString());
            }

            public void SetRightHorizontalBorder(string rhorz)
            {
                data[15] = (byte)int.Parse(rhorz);
            }

	        //top
            public string GetTopVerticalBorder()
            {
                ushort x;

                x = (data[16]);

                return (x.ToString());
            }

            public void SetTopVerticalBorder(string vBord)
            {
                data[16] = (byte)int.Parse(vBord);
            }

            public bool IsInterlaced()
            {
                byte il;

                // Bit 7 of byte 17.
                il = data[17];
                return ((il & 0x80) == 0x80);
            }

            public void SetInterlaced(bool isInterlaced)
            {
                // Assigns byte 17 whole, clearing stereo and sync bits; call before those setters.
                if (isInterlaced)
                    data[17] = 0x80;
                else
                    data[17] = 0;
            }

            /// <summary>
            /// Codes: 0 none, 1 and 3 bits 0x20, 2 and 4 bits 0x40, 5 and 6 both bits; bit 0 picks
            /// the higher code of each pair.
            /// </summary>
            public int GetStereoViewingSupport()
            {
                // For example, 0x61 masks to 0x60 with bit 0 set, giving 6.
                if ((data[17] & 0x60) == 0x00)
                    return 0;
                else if ((data[17] & 0x60) == 0x20)
                {
                    if ((data[17] & 0x01) == 0x00)
                        return 1;

                    return 3;
                }
                else if ((data[17] & 0x60) == 0x40)
                {
                    if ((data[17] & 0x01) == 0x00)
                        return 2;

                    return 4;
                }
                else
                {
                    if ((data[17] & 0x01) == 0x00)
                        return 5;

                    return 6;
                }
            }
            public void SetStereoViewingSupport(int support)
            {
                // Only ORs bits, so it cannot move from one nonzero stereo mode to another without
                // clearing byte 17 first.
                switch (support)
                { 
                    case 1: // right eye
                        data[17] |= 0x20;
                        break;
                    case 2: // left eye
                        data[17] |= 0x40;
                        break;
                    case 3: // right eye - even low
                        data[17] |= 0x20 +0x01;
                        break;
                    case 4: // left eye
                        data[17] |= 0x40 +0x01;
                        break;
                    case 5: // 4-way interlaced
                        data[17] |= 0x60;
                        break;
                    case 6: // side by side
                        data[17] |= 0x60 + 0x01;
                        break;
                }
            }

            public byte GetSyncSignalDefinitions()
            {
                // Returns all of byte 17, including the interlace and stereo bits, not only the
                // sync bits.
                return data[17];
            }

            public void SetSyncSignalDefinitions(byte signal)
            {
                // Bits already set stay set, so a different sync choice needs SetInterlaced to
                // clear the byte first.
                data[17] |= signal;
            }
        }
    }
}
