/*
 * Holds eight two-byte standard timing entries, numbered 1 to 8. The first byte of an entry
 * encodes the horizontal pixels, and the second packs an aspect code in bits 7-6 and a refresh
 * rate in bits 5-0. Every method maps its index to byte (stdIndex - 1) * 2, so index 3 uses bytes
 * 4 and 5, and an index outside 1 to 8 throws.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {

        public class Standard_Timings
        {
            byte[] data = new byte[16];

            public Standard_Timings()
            {
            }

            public Standard_Timings(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 16);
            }

            public void SetStandardTimings(ref byte[] output, int startAt)
            {
                Array.Copy(data, 0, output, startAt, 16);
            }

            public bool IsStandardTimingUsed(int stdIndex)
            {
                int sti = (stdIndex - 1) * 2;

                // 01 01 (or a first byte of zero) marks the entry unused.
                return !(data[sti] == 0x01 && data[sti + 1] == 0x01) && data[sti] != 0x00;
            }

            public void SetStandardTimingUnused(int stdIndex)
            {
                int sti = (stdIndex - 1) * 2;
                data[sti] = 0x01;
                data[sti + 1] = 0x01;
            }

            /// <summary>
            /// Byte 0x81 (129) gives (129 + 31) * 8 = 1280. SetPixels reverses this with integer
            /// division, so a width not divisible by 8 rounds down.
            /// </summary>
            public string GetPixels(int stdIndex)
            {
                int sti = (stdIndex - 1) * 2;
                return (((data[sti] + 31) * 8).ToString());
		
            }

            /// <summary>
            /// pixel divided by eight, subtract 31, add to data
            /// </summary>
            public void SetPixels(int stdIndex, string pixels)
            {
                int sti = (stdIndex - 1) * 2;
                data[sti] = (byte)((int.Parse(pixels) / 8) - 31);
            }

            public int GetAspectRatio(int stdIndex)
            {
		        int sti = (stdIndex - 1) * 2;
                int asp_ratio = (data[sti + 1] & 0xc0) >> 6;
		
		        return asp_ratio;
            }

            public void SetAspectRatio(int stdIndex, int aspectR)
            {
		        int sti = (stdIndex - 1) * 2;
                data[sti + 1] |= (byte)(aspectR << 6);
            }

            public string GetRefreshRate(int stdIndex)
            {
		        int sti = (stdIndex - 1) * 2;
                
		        return (((data[sti+1] & 0x3f) + 60).ToString());
		
            }

            /// <summary>
            /// Overwrites the whole second byte and clears the aspect bits, so call it before
            /// SetAspectRatio, which only ORs them in; "60" stores 0.
            /// </summary>
            public void SetRefreshRate(int stdIndex, string refreshRate)
            {
		        int sti = (stdIndex - 1) * 2;
                data[sti + 1] = (byte)((int.Parse(refreshRate)) -60);
            }
        }
    }
}
