/*
 * Encodes eight chromaticity coordinates (red, green, blue and white, each x and y) as 10-bit
 * binary fractions in ten bytes. Bytes 2 to 9 hold the high eight bits of each coordinate in that
 * order, and bytes 0 and 1 each pack the low two bits of four coordinates, the first pair in the
 * top bits. Each getter rebuilds the 10-bit value, and calcval turns it into a fraction of 1024
 * printed with four decimals. SetColors rebuilds all ten bytes at once, running calcfval and then
 * interweave on every text input.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        public class Color_Caracteristics
        {
            byte[] data = new byte[10];

            public Color_Caracteristics()
            {
            }

            public Color_Caracteristics(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 10);
            }

            public void SetColorCaracteristics(ref byte[] output, int startAt)
            {
                Array.Copy(data, 0, output, startAt, 10);
            }

            /// <summary>
            /// Red x is (data[2] &lt;&lt; 2) | bits 7-6 of data[0]: data[2] = 0xA3 with data[0] =
            /// 0xC0 gives 652 | 3 = 655, shown as "0.6396".
            /// </summary>
            public string GetRedX()
            {
                // start with [2] then [0] whose upper two bits are used
                ushort m_red_x = (ushort)(data[2] << 2);
                m_red_x |= (ushort)(data[0] >> 6);

                float fred_x = calcval(m_red_x);
                return string.Format("{0:F4}", fred_x);
            }

            /// <summary>
            /// Each string is parsed in turn, so bad text throws part way through and leaves the
            /// bytes written before it changed. For red x "0.64", calcfval gives 655 (binary
            /// 1010001111), interweave(6) puts its low bits 11 into data[0] as 0xC0, and 655
            /// &gt;&gt; 2 = 163 = 0xA3 goes to data[2].
            /// </summary>
            public void SetColors(string redx, string redy, string greenx, string greeny, string bluex, string bluey, string whx, string why)
            {
                // must initialize each bit
                data[0] = 0;
                data[1] = 0;
                
                // get rightmost part of x, and underlying parts
                ushort fval = calcfval(float.Parse(redx));

                // wack interleaved bit
                data[0] |= interweave(6, (byte)fval);

                // Drops the two low bits already packed, leaving the high eight that fit in one
                // byte; calcfval tops out at 1023, so this is at most 255. The same three steps
                // repeat for the other seven inputs.
                fval >>= 2;
                data[2] = (byte)fval;

                fval = calcfval((double.Parse(redy)));
                data[0] |= interweave(4, (byte)fval);
                fval >>= 2;
                data[3] = (byte)fval;

                fval = calcfval((double.Parse(greenx)));
                data[0] |= interweave(2, (byte)fval);
                fval >>= 2;
                data[4] = (byte)fval;

                fval = calcfval((double.Parse(greeny)));
                data[0] |= interweave(0, (byte)fval);
                fval >>= 2;
                data[5] = (byte)fval;

                fval = calcfval((double.Parse(bluex)));
                // Byte 1 takes the blue and white low bits in the same positions that byte 0 used
                // for red and green.
                data[1] |= interweave(6, (byte)fval);
                fval >>= 2;
                data[6] = (byte)fval;

                fval = calcfval((double.Parse(bluey)));
                data[1] |= interweave(4, (byte)fval);
                fval >>= 2;
                data[7] = (byte)fval;

                fval = calcfval((double.Parse(whx)));
                data[1] |= interweave(2, (byte)fval);
                fval >>= 2;
                data[8] = (byte)fval;

                fval = calcfval((double.Parse(why)));
                data[1] |= interweave(0, (byte)fval);
                fval >>= 2;
                data[9] = (byte)fval;

            }

            public string GetRedY()
            {
                ushort m_red_y = (ushort)(data[3] << 2);
                m_red_y |= (ushort)((data[0] >> 4) & 0x03);

                float fred_y = calcval(m_red_y);
                return string.Format("{0:F4}", fred_y);
            }

            public string GetGreenX()
            {
                ushort m_green_x = (ushort)(data[4] << 2);
                m_green_x |= (ushort)((data[0] >> 2) & 0x03);

                float fgreen_x = calcval(m_green_x);

                return string.Format("{0:F4}", fgreen_x);
            }

            public string GetGreenY()
            {
                ushort m_green_y = (ushort)(data[5] << 2);
                m_green_y |= (ushort)(data[0] & 0x03);

                float fgreen_y = calcval(m_green_y);

                return string.Format("{0:F4}", fgreen_y);
            }

            public string GetBlueX()
            {
                ushort m_blue_x = (ushort)(data[6] << 2);
                m_blue_x |= (ushort)(data[1] >> 6);

                float fblue_x = calcval(m_blue_x);

                return string.Format("{0:F4}", fblue_x);
            }

            public string GetBlueY()
            {
                ushort m_blue_y = (ushort)(data[7] << 2);
                m_blue_y |= (ushort)((data[1] >> 4) & 0x03);

                float fblue_y = calcval(m_blue_y);

                return string.Format("{0:F4}", fblue_y);
            }

            public string GetWhiteX()
            {
                ushort m_white_x = (ushort)(data[8] << 2);
                m_white_x |= (ushort)((data[1] >> 2) & 0x03);

                float fwhite_x = calcval(m_white_x);

                return string.Format("{0:F4}", fwhite_x);
            }

            public string GetWhiteY()
            {
                ushort m_white_y = (ushort)(data[9] << 2);
                m_white_y |= (ushort)((data[1]) & 0x03);

                float fwhite_y = calcval(m_white_y);

                return string.Format("{0:F4}", fwhite_y);
            }

            /// <summary>
            /// Bit 9 weighs 1/2, bit 8 1/4 and so on down to bit 0 at 1/1024, so the sum equals
            /// value / 1024; bits above 9 are ignored.
            /// </summary>
            static private float calcval(ushort value)
            {
                ushort compcompare = 0x0200;
                float m_ftestvalue = 0;

                for (int x = 1; x < 11; x++)
                {
                    if ((value & compcompare) == compcompare)
                    {
                        m_ftestvalue += (float)((double)1 / Math.Pow(2, x));
                    }

                    compcompare >>= 1;
                }

                return m_ftestvalue;
            }

            /// <summary>
            /// Greedy binary expansion: it tries each power from 1/2 down to 1/1024, and each one
            /// that still fits is subtracted and its bit set. Zero or negative input never enters
            /// the loop and returns 0.
            /// </summary>
            static private ushort calcfval(double fval)
            {
	            // get double value ready
                double fx = fval;

                ushort tester = 0;
                ushort x_tester = 512;

                double accuate_test;

                int y = -1;

                // Input at or above 1.0 sets all ten bits and no more, and for values just under
                // 1.0 the rounding add stops at 1023, the largest 10-bit value.
                while (x_tester != 0 && fx > Math.Pow(2, -(double)10))
                {
                    accuate_test = Math.Pow(2, y);
                    if (fx >= accuate_test)
                    {
                        tester |= x_tester;
                        fx -= accuate_test;
                    }
                    
                    x_tester >>= 1;
                    y--;
                }

                // rounding: if the remainder is over 2^-11, add 1
                if (fx > Math.Pow(2, -(double)11) && tester < 1023)
                {
                    tester += (ushort)1;
                }

                // For 0.64 the greedy pass ends at 655 with about 0.00035 left, under 2^-11 (about
                // 0.00049), so 655 is returned unchanged.
                return tester;
            }

            /// <summary>
            /// Moves the low two bits of bdata to bits bit_loc and bit_loc+1 and masks off the
            /// rest: 655 cast to byte is 0x8F, and bit_loc 6 gives 0xC0. Any other bit_loc returns
            /// bdata unshifted and unmasked.
            /// </summary>
            private byte interweave(byte bit_loc, byte bdata)
            {
                switch (bit_loc)
                {
                    case 6:
                        bdata <<= 6;
                        bdata &= 0xc0;
                        break;

                    case 4:
                        bdata <<= 4;
                        bdata &= 0x30;
                        break;

                    case 2:
                        bdata <<= 2;
                        bdata &= 0x0c;
                        break;

                    case 0:
                        bdata &= 0x03;
                        break;
                }

                return bdata;
            }

        }//class
    }//class
}//namespace
