/*
 * Holds a 128-byte EDID base block and splits it into section objects at fixed offsets:
 * Vendor_Product_Identification at 0x08, Version_And_Revision at 0x12, Basic_Display_Params at
 * 0x14, Color_Caracteristics at 0x19, Established_Timings at 0x23, Standard_Timings at 0x26, four
 * Detailed_Timing blocks 18 bytes apart from 0x36, the extension count at 0x7E and the checksum at
 * 0x7F. Callers fetch a section through its getter and edit it, then call GetEDIDEditor, which
 * copies every section back, recomputes the checksum and hands out a copy. The eight header bytes
 * belong to no section.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        private Vendor_Product_Identification vendor_product_identification;
        private Version_And_Revision version_and_revision;
        private Basic_Display_Params basic_display_params;
        private Color_Caracteristics color_caracteristics;

        // this contains the features supported by the monitor
        private Established_Timings established_timings;

        // these are industry standard resolutions at various refresh rates
        private Standard_Timings standard_timings;

        // detailed timing block describes timings and image orientation for display
        private Detailed_Timing detailed_timing1;

        // another detailed timing block
        private Detailed_Timing detailed_timing2;

        // another detailed timing block
        private Detailed_Timing detailed_timing3;

        // another detailed timing block
        private Detailed_Timing detailed_timing4;

        private Extension_Block_Count extension_block_count;

        private Check_Sum check_sum;

        /// <summary>
        /// The whole block as loaded or as last rebuilt; bytes outside every section, such as the
        /// header, keep whatever was loaded.
        /// </summary>
        private byte[] data = new byte[128];

        /// <summary>
        /// The fixed eight-byte pattern that IsHeaderValid compares against and MakeHeaderValid
        /// copies into bytes 0 to 7.
        /// </summary>
        private byte[] Header = new byte[] { 0x00, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0x00 };


        /// <summary>
        /// data stays all zero here, so IsHeaderValid returns false until MakeHeaderValid is
        /// called.
        /// </summary>
        public EDID_Editor()
        {
            vendor_product_identification = new Vendor_Product_Identification();
            version_and_revision = new Version_And_Revision();
            basic_display_params = new Basic_Display_Params();
            color_caracteristics = new Color_Caracteristics();
            established_timings = new Established_Timings();
            standard_timings = new Standard_Timings();
            detailed_timing1 = new Detailed_Timing();
            detailed_timing2 = new Detailed_Timing();
            detailed_timing3 = new Detailed_Timing();
            detailed_timing4 = new Detailed_Timing();
            extension_block_count = new Extension_Block_Count();
            check_sum = new Check_Sum();
        }

        /// <summary>
        /// Copies the first 128 bytes of input and throws if it is shorter; because data is a
        /// separate array, later changes to input do not reach the editor.
        /// </summary>
        public EDID_Editor(byte[] input)
        {
            Array.Copy(input, data, 128);

            vendor_product_identification = new Vendor_Product_Identification(data, 0x8);
            version_and_revision = new Version_And_Revision(data, 0x12);
            basic_display_params = new Basic_Display_Params(data, 0x14);
            color_caracteristics = new Color_Caracteristics(data, 0x19);
            established_timings = new Established_Timings(data, 0x23);
            standard_timings = new Standard_Timings(data, 0x26);
            detailed_timing1 = new Detailed_Timing(data, 0x36);
            detailed_timing2 = new Detailed_Timing(data, 0x48);
            detailed_timing3 = new Detailed_Timing(data, 0x5A);
            detailed_timing4 = new Detailed_Timing(data, 0x6C);
            extension_block_count = new Extension_Block_Count(data, 0x7E);
            check_sum = new Check_Sum(data, 0x7F);
        }

        /// <summary>
        /// Writes every section back, the extension count at 0x7E and a fresh checksum at 0x7F.
        /// </summary>
        public void GetEDIDEditor(ref byte[] output)
        {
            vendor_product_identification.SetVendorProductIdentification(ref data, 0x8);
            version_and_revision.SetVersionAndRevision(ref data, 0x12);
            basic_display_params.SetBasicDisplayParams(ref data, 0x14);
            color_caracteristics.SetColorCaracteristics(ref data, 0x19);
            established_timings.SetEstablishedTimings(ref data, 0x23);
            standard_timings.SetStandardTimings(ref data, 0x26);
            detailed_timing1.SetDetailedTiming(ref data, 0x36);
            detailed_timing2.SetDetailedTiming(ref data, 0x48);
            detailed_timing3.SetDetailedTiming(ref data, 0x5A);
            detailed_timing4.SetDetailedTiming(ref data, 0x6C);
            data[0x7E] = (byte)extension_block_count.GetNumExtensions();
            // Must follow every write above, since the checksum covers bytes 0 to 126.
            SetChecksum(data, 0);
            // Rebuilt from the new byte so GetCheckSum reports the value just written rather than
            // the one loaded.
            check_sum = new Check_Sum(data, 0x7F);

            // output must hold at least 128 bytes; it receives a copy, so changing it afterwards
            // does not change the editor.
            Array.Copy(data, output, 128);
        }

        /// <summary>
        /// Sets byte 127 of the 128-byte block at start so that the block sums to 0 mod 256.
        /// </summary>
        protected static void SetChecksum(byte[] block, int start)
        {
            // Byte addition wraps, so sum ends as the total mod 256. For example, a total of
            // 0x1234 leaves 0x34, the stored byte is (byte)-0x34 = 0xCC, and the full sum 0x1300
            // is 0 mod 256.
            byte sum = 0;
            for (int x = 0; x < 127; x++)
            {
                sum += block[start + x];
            }
            block[start + 127] = (byte)-sum;
        }

        public void MakeHeaderValid()
        {
            Array.Copy(Header, data, 8);
        }

        /// <summary>
        /// Value of the detailed timing spinner for the first timing of an extension.
        /// </summary>
        public static class DTD_TYPE
        {
            public const int DEFAULT_DTD = 3;
        }

        /// <summary>
        /// Checks data itself. GetEDIDEditor writes only from offset 0x08 on, so the result changes
        /// only on load or after MakeHeaderValid.
        /// </summary>
        public bool IsHeaderValid()
        {
            for (int x = 0; x < 8; x++)
            {
                if (Header[x] != data[x])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// These getters hand out the live section objects, so edits made through them are what
        /// GetEDIDEditor later writes back.
        /// </summary>
        public Vendor_Product_Identification GetVendorProductIdentification()
        {
            return vendor_product_identification;
        }

        public Version_And_Revision GetVersionAndRevision()
        {
            return version_and_revision;
        }

        public Basic_Display_Params GetBasicDisplayParams()
        {
            return basic_display_params;
        }

        public Color_Caracteristics GetColorCaracteristics()
        {
            return color_caracteristics;
        }

        public Established_Timings GetEstablishedTimings()
        {
            return established_timings;
        }

        public Standard_Timings GetStandardTimings()
        {
            return standard_timings;
        }

        public Detailed_Timing GetDetailedTiming1()
        {
            return detailed_timing1;
        }

        public Detailed_Timing GetDetailedTiming2()
        {
            return detailed_timing2;
        }

        public Detailed_Timing GetDetailedTiming3()
        {
            return detailed_timing3;
        }

        public Detailed_Timing GetDetailedTiming4()
        {
            return detailed_timing4;
        }

        public Extension_Block_Count GetExtensionBlockCount()
        {
            return extension_block_count;
        }

        public Check_Sum GetCheckSum()
        {
            return check_sum;
        }

        /// <summary>
        /// Overlays w, l and the bytes a to d on the same four bytes. a sits at the lowest address,
        /// so on a little-endian machine it is the least significant byte of w and l.
        /// Vendor_Product_Identification uses this to split numbers into stored bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct MyUnion
        {
            [FieldOffset(0)]
            public ushort w;
            [FieldOffset(0)]
            public uint l;
            [FieldOffset(0)]
            public byte a;
            [FieldOffset(1)]
            public byte b;
            [FieldOffset(2)]
            public byte c;
            [FieldOffset(3)]
            public byte d;
        }

    }
}
