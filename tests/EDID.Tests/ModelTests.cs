/*
 * Unit tests for the EDID editor model: each builds raw bytes or an 18-byte descriptor, calls a
 * getter or setter on EDID_Editor or one of its nested types, and checks the text read back or the
 * bytes written. Descriptor and Bytes form a round trip. Descriptor wraps a hand-made buffer in a
 * Detailed_Timing, and Bytes writes the model back into a fresh buffer so single bytes can be
 * compared.
 */
using System.Linq;
using System.Threading.Tasks;
using EDIDManager;
using Xunit;
using DT = EDIDManager.EDID_Editor.Detailed_Timing;

namespace EDID.Tests {
    public class ModelTests {
        static byte[] Bytes(DT dt) {
            var b = new byte[18];
            dt.SetDetailedTiming(ref b, 0);
            return b;
        }

        static DT Descriptor(byte tag, params (int at, byte v)[] set) {
            var b = new byte[18];
            // Byte 3 is the display descriptor tag in the EDID layout; the set pairs then place
            // single bytes at their offsets.
            b[3] = tag;
            foreach (var (at, v) in set) b[at] = v;
            return new DT(b, 0);
        }

        [Fact]
        public void SavedBlockCarriesExtensionCountAndChecksum() {
            var b = new byte[128];
            // A base block with the fixed header, version 1.3 and a checksum byte of 0x55 that
            // does not match, so the asserts show that saving recomputes it.
            new byte[] { 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0 }.CopyTo(b, 0);
            b[0x12] = 1; b[0x13] = 3; b[0x7F] = 0x55;
            var ed = new EDID_Editor(b);
            ed.GetExtensionBlockCount().SetNumExtensions(1);
            ed.GetVersionAndRevision().SetRevision("4");
            var o = new byte[128];
            ed.GetEDIDEditor(ref o);
            // 0x7E holds the extension count, and all 128 bytes must sum to 0 mod 256 once the
            // checksum at 0x7F is written.
            Assert.Equal(1, o[0x7E]);
            Assert.Equal(0, o.Sum(x => x) % 256);
            // The checksum getter shows the stored byte as two upper-case hex digits.
            Assert.Equal(o[0x7F].ToString("X2"), ed.GetCheckSum().GetCheckSum());
        }

        [Fact]
        public void HorizontalSyncPulseLeavesOutFrontPorchBits() {
            // Both values take high bits from one shared byte, so reading the pulse must mask out
            // the porch's bits.
            var dt = new DT(new byte[] { 0x01, 0x1D, 0x80, 0x3E, 0x73, 0x38, 0x2D, 0x40, 0x7E, 0x2C, 0x45, 0x80, 0xC4, 0x8E, 0x21, 0x00, 0x00, 0x1E }, 0);
            Assert.Equal("638", dt.GetHorizontalFrontPorch());
            Assert.Equal("44", dt.GetHorizontalSyncPulse());
        }

        [Fact]
        public void ColourPointWhiteXHasBits9To2InByte7() {
            // 0x50 in byte 7, taken as bits 9 to 2 of a 10-bit fraction, is 320, and 320/1024 is
            // 0.3125. The setter must write the same 0x50 and leave byte 6 zero.
            Assert.Equal(0.3125.ToString("F6"), Descriptor(0xFB, (5, 1), (7, 0x50)).GetWhiteX1());
            var dt = Descriptor(0xFB);
            dt.SetCPD("1", 0.3125.ToString(), "0", "1", "2", "0", "0", "1");
            Assert.Equal(new byte[] { 0x00, 0x50 }, Bytes(dt).Skip(6).Take(2));
        }

        [Fact]
        public void ExactFractionsKeepTheirBit() {
            var dt = Descriptor(0xFB);
            // 0.5 is exactly 512/1024 and must read back unchanged, not one step below.
            dt.SetCPD("1", 0.5.ToString(), "0", "1", "2", "0", "0", "1");
            Assert.Equal(0.5.ToString("F6"), dt.GetWhiteX1());
        }

        [Fact]
        public void StandardTimingSlotsOf0101AreUnused() {
            // Sixteen bytes make eight two-byte slots: the first pair is 0x81 and the rest are
            // 0x01 pairs, which mark a slot as unused.
            var st = new EDID_Editor.Standard_Timings(Enumerable.Repeat((byte)0x81, 2).Concat(Enumerable.Repeat((byte)1, 14)).ToArray(), 0);
            Assert.False(st.IsStandardTimingUsed(2));
            st.SetStandardTimingUnused(1);
            Assert.False(st.IsStandardTimingUsed(1));
            // In this descriptor, slots 9 and 10 sit at bytes 5–6 and 7–8, as the asserts show.
            // Clearing slot 10 must write 0x01 0x01 over the pixels set just before.
            var dt = Descriptor(0xFA, (5, 1), (6, 1));
            Assert.False(dt.IsStandardTimingUsed(9));
            dt.SetPixels(10, "1280");
            dt.SetStandardTimingUnused(10);
            Assert.Equal(new byte[] { 1, 1 }, Bytes(dt).Skip(7).Take(2));
        }

        [Fact]
        public void PixelClockPrecisionTakesItsOwnText() {
            var dt = Descriptor(0xFD, (12, 0x04));
            var copy = Descriptor(0xFD);
            // The setter must accept the getter's own text, so the value survives a copy between
            // descriptors.
            copy.SetPixelClockPrecision(dt.GetPixelClockPrecision());
            Assert.Equal(0x04, Bytes(copy)[12]);
        }

        [Fact]
        public void CvtAspectRatioKeepsTheLineCount() {
            var dt = Descriptor(0xF8);
            // Lines and aspect ratio must not overwrite each other, whichever is set last.
            dt.SetAddressableLines(1, "1080");
            dt.SetCVTAspectRatio(1, 2);
            Assert.Equal("1080", dt.GetAddressableLines(1));
            Assert.Equal(2, dt.GetCVTAspectRatio(1));
            dt.SetAddressableLines(1, "1440");
            Assert.Equal(2, dt.GetCVTAspectRatio(1));
        }

        [Fact]
        public void ChromaticityOfTwoStoresTheLargestValue() {
            var c = new EDID_Editor(new byte[128]).GetColorCaracteristics();
            // Runs on a task with a 5 s limit, so a setter that never returns fails the test
            // instead of stalling the run. 2 is out of range and must be held at the largest
            // 10-bit value, 1023/1024.
            Assert.True(Task.Run(() => c.SetColors("2", "0", "0", "0", "0", "0", "0", "0")).Wait(5000));
            Assert.Equal(1023 / 1024.0, double.Parse(c.GetRedX()), 3);
        }

        [Fact]
        public void SupportedAspectRatiosAreIndependentFlags() {
            var dt = Descriptor(0xFD);
            dt.SetSupportedAR(true, true, false, false, false);
            Assert.True(dt.IsSupported43AR() && dt.IsSupported169AR());
        }

        [Fact]
        public void VerticalRateOffsetIsClearedWhenNoLongerNeeded() {
            var dt = Descriptor(0xFD);
            // 300 needs the offset the test name refers to; if the second call left it set, 200
            // would not read back.
            dt.SetRateLimits("50", "300", "30", "80");
            dt.SetRateLimits("50", "200", "30", "80");
            Assert.Equal("200", dt.GetMaxVerticalRate());
        }

        [Fact]
        public void SerialNumberUsesTheWholeUnsignedRange() {
            // Bytes 4–7 hold the serial number; all 0xFF is 4294967295, uint.MaxValue, which must
            // not come out negative.
            var v = new EDID_Editor.Vendor_Product_Identification(new byte[] { 0, 0, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 1, 30 }, 0);
            Assert.Equal("4294967295", v.GetSerialNo());
            v.SetSerialNo("4294967294");
            Assert.Equal("4294967294", v.GetSerialNo());
        }
    }
}
