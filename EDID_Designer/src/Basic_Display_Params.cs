/*
 * Wraps the five basic display parameter bytes copied out of a larger buffer: byte 0 holds the
 * video input flags, bytes 1 and 2 a screen size or aspect ratio, byte 3 the gamma and byte 4 the
 * feature flags. The buffer constructor copies the five bytes in, and SetBasicDisplayParams copies
 * them back out at an offset, so edits in between only touch this private copy. Getters decode bit
 * fields or turn bytes into display strings. The flag setters for bytes 0 and 4 OR bits in, except
 * SetIsAnalog and SetStandByMode, which overwrite the whole byte and so must run before the other
 * setters of that byte.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        public class Basic_Display_Params
        {
            byte[] data = new byte[5];

            public Basic_Display_Params()
            {
            }

            public Basic_Display_Params(byte[] input, int startAt)
            {
                // Throws if fewer than five bytes follow startAt; the default constructor instead
                // leaves all five bytes zero.
                Array.Copy(input, startAt, data, 0, 5);
            }

            public void SetBasicDisplayParams(ref byte[] output, int startAt)
            {
                // Writes all five current bytes, including any bits kept from load, to
                // output[startAt] onward; output needs room for them or Array.Copy throws.
                Array.Copy(data, 0, output, startAt, 5);
            }

            public bool IsAnalog()
            {
	            // no analog bit, then this is a digital signal bit.
                return ((data[0] & (byte)0x80) == 0);
            }
            /// <summary>
            /// Replaces all of byte 0, not just bit 7, so any level, sync or interface bits set
            /// earlier are cleared; call it first. True writes 0 because IsAnalog treats a clear
            /// bit 7 as analog.
            /// </summary>
            public void SetIsAnalog(bool isAnalog)
            {
                if (isAnalog)
                    data[0] = (byte)0;
                else
                    data[0] = (byte)0x80;
            }
            /// <summary>
            /// The shift keeps bits 5 to 7; for an analog byte bit 7 is 0, so the result is 0 to 3,
            /// e.g. 0x40 gives 2.
            /// </summary>
            public byte GetSignalLevel()
            {
	            // shift 5 places to get the voltages levels only
                return (byte)(data[0] >> 5);
            }
            /// <summary>
            /// Only adds bits, so start from a byte cleared by SetIsAnalog(true) for the stored
            /// level to equal level.
            /// </summary>
            public void SetSignalLevel(byte level)
            {
                data[0] |= (byte)(level << 5);
            }
            public bool IsSerrationSupported()
            {
                return ((data[0] & (byte)0x01) == 0x01);
            }
            public void SetSerrationSupported()
            {
                data[0] |= (byte)0x01;
            }
            public bool IsCompositeSyncGreenSupported()
            {
                return ((data[0] & (byte)0x02) == 0x02);
            }
            public void SetCompositeSyncGreenSupported()
            {
                data[0] |= (byte)0x02;
            }
            public bool IsCompositeSyncHorizontalSupported()
            {
                return ((data[0] & (byte)0x04) == 0x04);
            }
            public void SetCompositeSyncHorizontalSupported()
            {
                data[0] |= (byte)0x04;
            }
            public bool IsSeparateSyncSupported()
            {
                return ((data[0] & (byte)0x08) == 0x08);
            }
            public void SetSeparateSyncSupported()
            {
                data[0] |= (byte)0x08;
            }
            public bool IsBlankToBlackSetup()
            {
                return ((data[0] & (byte)0x10) == 0x10);
            }
            public void SetBlankToBlackSetup()
            {
                data[0] |= (byte)0x10;
            }
            /// <summary>
            /// Reads bits 4 to 6, e.g. 0xA5 masks to 0x20 and shifts to 2; these bits are the same
            /// ones that the signal level and blank-to-black methods use.
            /// </summary>
            public int GetColorBitsDepth()
            {
                return (data[0] & 0x70) >> 4;
            }
            public void SetColorBitsDepth(int bits)
            {
                data[0] |= (byte)(bits << 4);
            }
            public int GetDigitalVideoInterfaceStandardSupported()
            {
                // 1.x bits, if these are set then a digital signal is used
                return (data[0] & 0x0f);
            }
            public void SetDigitalVideoInterfaceStandardSupported(int standard)
            {
                data[0] |= (byte)standard;
            }
            /// <summary>
            /// True only when byte 2 is zero, the case where GetAspectRatioLandscape decodes byte
            /// 1; IsAspectRatioPortrait is the mirror test on byte 1.
            /// </summary>
            public bool IsAspectRatioLandscape()
            {
                return (data[2]==0);
            }
            public bool IsAspectRatioPortrait()
            {
                return (data[1] == 0);
            }
            /// <summary>
            /// Plain decimal text of the raw byte, 0 to 255.
            /// </summary>
            public string GetHorizontalScreenSize()
            {
                return (data[1].ToString("D"));
            }
            public string GetVerticalScreenSize()
            {
                return (data[2].ToString("D"));
            }
            /// <summary>
            /// Stored value plus 99, over 100: byte 79 gives 1.78, shown as "1.7800".
            /// </summary>
            public string GetAspectRatioLandscape()
            {
                return (((data[1] + 99) / 100f).ToString("F4"));
            }
            /// <summary>
            /// Reciprocal form of the landscape formula: byte 79 gives 100 / 178, shown as
            /// "0.5618".
            /// </summary>
            public string GetAspectRatioPortrait()
            {
                float fasp;
                fasp = 100f / (data[2] + 99);

                return string.Format("{0:F4}", fasp);
            }
            /// <summary>
            /// 0xFF comes back as empty text; otherwise gamma is (byte + 100) / 100, so 120 gives
            /// "2.2000" and the range runs from 1.00 to 3.54.
            /// </summary>
            public string GetGamma()
            {
                float fgamma;
                
                if (data[3] == 0xff)
                    return "";

                fgamma = (data[3] + 100) / 100f;
                return string.Format("{0:F4}", fgamma);
            }
            public void SetGamma(string gamma)
            {
                // Inverse of GetGamma, rounded (2.35 stores 135); empty text, shown for 0xFF,
                // stores 0xFF.
                data[3] = gamma.Length == 0 ? (byte)0xff : (byte)Math.Round(float.Parse(gamma) * 100 - 100);
            }
            public bool IsStandByMode()
            {
                return ((data[4] & (byte)0x80) == 0x80);
            }
            /// <summary>
            /// Replaces all of byte 4, clearing the suspend, low power, color type and feature
            /// bits; call it before their setters.
            /// </summary>
            public void SetStandByMode(bool isStandBy)
            {
                if (isStandBy)
                    data[4] = (byte)0x80;
                else
                    data[4] = (byte)0;
            }
            public bool IsSuspendMode()
            {
                return ((data[4] & (byte)0x40) == 0x40);
            }
            public void SetSuspendMode()
            {
                data[4] |= (byte)0x40;
            }
            public bool IsVeryLowPower()
            {
                return ((data[4] & (byte)0x20) == 0x20);
            }
            public void SetVeryLowPower()
            {
                data[4] |= (byte)0x20;
            }
            public int GetAnalogDisplayColorType()
            {
	            // if verylow, suspend and standby are 0x00 then this is ignored
                return ((data[4] & 0x18) >> 3);
            }
            /// <summary>
            /// ORs type into bits 3 and 4, the same bits GetDigitalColorEncodingFormat reads, so
            /// this also sets the value that method reports.
            /// </summary>
            public void SetAnalogDisplayColorType(int type)
            {
                data[4] |= (byte)(type << 3);
            }
            public byte GetDigitalColorEncodingFormat()
	        {
                // overlaps with color types, but if one is set the other should not matter.
                return (byte)((data[4] & 0x18) >> 3);
		    }   
	        public bool IsRGBDefault()
	        {   
                return ((data[4] & (byte)0x04) == 0x04);
		    }
	        public bool IsNativePixel()
	        {
                return ((data[4] & (byte)0x02) == 0x02);
		    }   
	        public bool IsContinuousFrequency()
	        {
                return ((data[4] & (byte)0x01) == 0x01);
		    }
            public void SetRGBDefault()
            {
                data[4] |= (byte)0x04;
            }
            public void SetNativePixel()
            {
                data[4] |= (byte)0x02;
            }
            public void SetContinuousFrequency()
            {
                data[4] |= (byte)0x01;
            }

            /// <summary>
            /// int.Parse throws on non-numeric text, and the cast keeps only the low byte, so "300"
            /// stores 44.
            /// </summary>
            public void SetHorizontalScreenSize(string size)
            {
                data[1] = (byte)int.Parse(size);
            }
            public void SetVerticalScreenSize(string size)
            {
                data[2] = (byte)int.Parse(size);
            }
            public void SetAspectRatioLandscape(string size)
            {
                // Inverse of GetAspectRatioLandscape, rounded to the nearest byte.
                data[1] = (byte)Math.Round(float.Parse(size) * 100 - 99);
            }
            /// <summary>
            /// Inverse of GetAspectRatioPortrait: "0.5618" gives 100 / 0.5618 - 99, about 79.0,
            /// which rounds to 79.
            /// </summary>
            public void SetAspectRatioPortrait(string size)
            {
                data[2] = (byte)Math.Round(100 / float.Parse(size) - 99);
            }
        }
    }
}
