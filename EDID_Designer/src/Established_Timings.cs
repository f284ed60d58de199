/*
 * Holds three bytes of fixed-mode flags, copied in at construction and back out with
 * SetEstablishedTimings. Each getter tests a single bit, and each byte's getters go from 0x80 down
 * to 0x01. The setters for the first two bytes rebuild the whole byte from booleans in that same
 * order, so passing a getter's results straight back leaves the byte unchanged. The third setter
 * changes only bit 7 and keeps the other bits.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        // this contains the features supported by the monitor

        public class Established_Timings
        {
            /// <summary>
            /// Three bytes, one flag bit per fixed mode; only the top bit of the third byte is
            /// used.
            /// </summary>
            byte[] data = new byte[3];

            public Established_Timings()
            {
            }

            public Established_Timings(byte[] input, int startAt)
            {
                // Throws if fewer than three bytes follow startAt.
                Array.Copy(input, startAt, data, 0, 3);
            }

             public void SetEstablishedTimings(ref byte[] output, int startAt)
            {
                // Writes all three bytes back, including the low seven bits of the third, which no
                // setter here changes.
                Array.Copy(data, 0, output, startAt, 3);
            }

            /// <summary>
            /// The eight getters for data[0] map, in declaration order, to bits 0x80 down to 0x01.
            /// </summary>
            public bool Is720x400_70HzIBM()
            {
	            // IBM VGA mode
                return ((data[0] & (byte)0x80) == 0x80);
            }

            public bool Is720x400_88HzIBM()
            {
	            // IBM XGA2 Mode
                return ((data[0] & (byte)0x40) == 0x40);
            }

            public bool Is640x480_60HzIBM()
            {
	            // IBM VGA Mode
                return ((data[0] & (byte)0x20) == 0x20);
            }

            public bool Is640x480_67HzApple()
            {
	            // Apple Macintosh II
                return ((data[0] & (byte)0x10) == 0x10);
            }

            public bool Is640x480_72HzVESA()
            {
                return ((data[0] & (byte)0x08) == 0x08);
            }

            public bool Is640x480_75HzVESA()
            {
	            // VESA Mode
                return ((data[0] & (byte)0x04) == 0x04);
            }

            public bool Is800x600_56HzVESA()
            {
                return ((data[0] & (byte)0x02) == 0x02);
            }

            public bool Is800x600_60Hz()
            {
                return ((data[0] & (byte)0x01) == 0x01);
            }

            /// <summary>
            /// Arguments follow the getter order, so the first maps to 0x80 and the last to 0x01.
            /// </summary>
            public void SetEstablishedTimings1st(bool is720x400_70HzIBM,
                                     bool 	is720x400_88HzIBM,
                                     bool 	is640x480_60HzIBM,
                                     bool 	is640x480_67HzApple,
                                     bool 	is640x480_72HzVESA,
                                     bool 	is640x480_75HzVESA,
                                     bool 	is800x600_56HzVESA,
                                     bool 	is800x600_60Hz
                                     )
            {
                // Cleared first so modes not passed as true are removed rather than kept from the
                // loaded data.
                data[0] = 0;
                if (is720x400_70HzIBM)
                    data[0] |= (byte)0x80;

                if (is720x400_88HzIBM)
                    data[0] |= (byte)0x40;

                if (is640x480_60HzIBM)
                    data[0] |= (byte)0x20;

                if (is640x480_67HzApple)
                    data[0] |= (byte)0x10;

                if (is640x480_72HzVESA)
                    data[0] |= (byte)0x08;

                if (is640x480_75HzVESA)
                    data[0] |= (byte)0x04;

                if (is800x600_56HzVESA)
                    data[0] |= (byte)0x02;

                if (is800x600_60Hz)
                    data[0] |= (byte)0x01;
            }

            /// <summary>
            /// The second byte uses the same bit order as the first.
            /// </summary>
            public bool Is800x600_72HzVESA()
            {
                return ((data[1] & (byte)0x80) == 0x80);
            }

            public bool Is800x600_75HzVESA()
            {
                return ((data[1] & (byte)0x40) == 0x40);
            }

            public bool Is832x624_75HzApple()
            {
	            // Apple Macintosh II
                return ((data[1] & (byte)0x20) == 0x20);
            }

            public bool Is1024x768_87HzIBM()
            {
	            // IBM interlaced mode
                return ((data[1] & (byte)0x10) == 0x10);
            }

            public bool Is1024x768_60HzVESA()
            {
                return ((data[1] & (byte)0x08) == 0x08);
            }

            public bool Is1024x768_70HzVESA()
            {
	            // VESA non-interlaced mode
                return ((data[1] & (byte)0x04) == 0x04);
            }

            public bool Is1024x768_75HzVESA()
            {
                return ((data[1] & (byte)0x02) == 0x02);
            }

            public bool Is1280x1024_75Hz()
            {
                return ((data[1] & (byte)0x01) == 0x01);
            }

            public void SetEstablishedTimings2nd(bool is800x600_72HzVESA,
                                     bool 	is800x600_75HzVESA,
                                     bool 	is832x624_75HzApple,
                                     bool 	is1024x768_87HzIBM,
                                     bool 	is1024x768_60HzVESA,
                                     bool 	is1024x768_70HzVESA,
                                     bool 	is1024x768_75HzVESA,
                                     bool 	is1280x1024_75Hz)
            {
                // Cleared first, as in the first byte, so modes passed as false are turned off.
                data[1] = 0;
                if (is800x600_72HzVESA)
                    data[1] |= (byte)0x80;

                if (is800x600_75HzVESA)
                    data[1] |= (byte)0x40;

                if (is832x624_75HzApple)
                    data[1] |= (byte)0x20;

                if (is1024x768_87HzIBM)
                    data[1] |= (byte)0x10;

                if (is1024x768_60HzVESA)
                    data[1] |= (byte)0x08;

                if (is1024x768_70HzVESA)
                    data[1] |= (byte)0x04;

                if (is1024x768_75HzVESA)
                    data[1] |= (byte)0x02;

                if (is1280x1024_75Hz)
                    data[1] |= (byte)0x01;
            }

            public void SetEstablishedTimings3rd(bool is1152x870_75HzApple)
            {
                // Clears bit 7 only; bits 6-0 (the manufacturer's timings, no getters here) are kept.
                data[2] &= 0x7f;
                if (is1152x870_75HzApple)
                    data[2] |= (byte)0x80;
            }

            /// <summary>
            /// Bit 7 is the only bit of data[2] that has a getter here.
            /// </summary>
            public bool Is1152x870_75HzApple()
            {
	            // Apple Macintosh II
                return ((data[2] & (byte)0x80) == 0x80);
            }
        }

    }
}
