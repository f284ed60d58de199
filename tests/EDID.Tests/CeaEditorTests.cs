/*
 * Tests CEA_Editor on hand-built 128-byte extension blocks. Block assembles a checksummed block,
 * the editor parses it and Write serialises it back. The tests then compare raw bytes, block
 * counts and the data-block offset in byte 2 after adds, removals and field edits.
 */
using System.Linq;
using EDIDManager;
using Xunit;

namespace EDID.Tests {
    public class CeaEditorTests {
        static readonly byte[] Dtd1080p60 = { 0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0xC4, 0x8E, 0x21, 0x00, 0x00, 0x1E };
        static readonly byte[] Dtd1080p24 = { 0x01, 0x1D, 0x80, 0x3E, 0x73, 0x38, 0x2D, 0x40, 0x7E, 0x2C, 0x45, 0x80, 0xC4, 0x8E, 0x21, 0x00, 0x00, 0x1E };

        // 128-byte extension: tag, revision, d, flags, the given bytes from 4, checksum.
        internal static byte[] Block(byte rev, byte d, byte flags, params byte[] body) {
            var b = new byte[128];
            b[0] = 2; b[1] = rev; b[2] = d; b[3] = flags;
            // The body lands at offset 4; more than 124 bytes makes CopyTo throw, and a 124th byte
            // would be overwritten by the checksum.
            body.CopyTo(b, 4);
            // Makes all 128 bytes sum to 0 mod 256: if the first 127 sum to 300, (byte)-300 is
            // 212, and 300 + 212 = 512.
            b[127] = (byte)-b.Take(127).Sum(x => x);
            return b;
        }

        static byte[] Full() {
            byte[] blocks = {
                0x43, 0x90, 0x04, 0x03,                                  // video: 16 native, 4, 3
                0x26, 0x09, 0x07, 0x07, 0x15, 0x07, 0x50,                // audio: LPCM 2ch, AC-3 6ch 640 kHz
                0x83, 0x0F, 0x00, 0x00,                                  // speakers
                0x6E, 0x03, 0x0C, 0x00, 0x10, 0x00, 0xB8, 0x2D, 0xA0,    // vendor 000C03, 1.0.0.0, 225 MHz,
                0x20, 0x20, 0xA0, 0x02, 0x01, 0x41,                      //  latency, 3D multi 1, structure 0x0141
                0xE2, 0x05, 0x03 };                                       // extended tag (colorimetry)
            // The data blocks take 33 bytes, so byte 2 is 4 + 33 = 37 and the two 18-byte timings
            // fill 37 to 72.
            return Block(3, (byte)(4 + blocks.Length), 0xF2, blocks.Concat(Dtd1080p60).Concat(Dtd1080p24).ToArray());
        }

        internal static byte[] Write(CEA_Editor cea) {
            var table = new byte[256];
            cea.GetCEAEditor(ref table, 1);
            return table.Skip(128).ToArray();
        }

        [Fact]
        public void BlockRoundTripsByteExact() {
            var blk = Full();
            var cea = new CEA_Editor(blk);
            Assert.Equal(blk, Write(cea));
            Assert.Equal(blk[127].ToString("X2"), cea.GetCheckSum().GetCheckSum());
            Assert.Equal(2, cea.GetNumDetailedDataBlocks());
        }

        [Fact]
        public void AddingAndRemovingBlocksMovesOffsetsAndDtdOffset() {
            var cea = new CEA_Editor(Block(0, 0, 0));   // a freshly added extension
            Assert.Equal(Block(0, 0, 0), Write(cea));
            cea.AddVideoDataBlock();
            cea.AddAudioDataBlock();
            cea.AddSpeakerDataBlock();
            cea.AddVendorDataBlock();
            cea.AddDetailedTiming();
            cea.GetVideoDataBlock(0).SetVideoFormat(16, true, true);
            cea.GetAudioDataBlock(0).AddFormat(1);
            var b = Write(cea);
            // The four added blocks take 2, 4, 4 and 8 bytes, so byte 2 becomes 4 + 18 = 22; byte
            // 1 reads 3 even though the input block had 0.
            Assert.Equal(new byte[] { 2, 3, 22, 0, 0x41, 0x90, 0x23, 0x09, 0x07, 0x01, 0x83, 0x01, 0, 0,
                0x67, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x21 }, b.Take(22));
            var again = new CEA_Editor(b);
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { again.GetNumVideoDataBlocks(), again.GetNumAudioDataBlocks(),
                again.GetNumSpeakerDataBlocks(), again.GetNumVendorDataBlocks(), again.GetNumDetailedDataBlocks() });
            Assert.Equal("1.0.0.0", again.GetVendorDataBlock(0).GetPhysicalAddress());

            cea.RemoveAudioDataBlock();
            // Removing the 4-byte audio block moves the offset from 22 to 18 and brings the
            // speaker block up right behind the video block.
            Assert.Equal(new byte[] { 18, 0, 0x41, 0x90, 0x83 }, Write(cea).Skip(2).Take(5));
            cea.RemoveVideoDataBlock();
            cea.RemoveVendorDataBlock();
            Assert.Equal(new byte[] { 8, 0, 0x83, 0x01, 0, 0 }, Write(cea).Skip(2).Take(6));
            cea.RemoveSpeakerDataBlock();
            Assert.Equal(4, Write(cea)[2]);
            cea.RemoveDTDataBlock();
            // With only the timing left the offset is 4; once the timing goes too, it is 0, not 4.
            Assert.Equal(0, Write(cea)[2]);
            Assert.Equal(0, cea.GetNumDetailedDataBlocks());
            Assert.NotNull(cea.GetDetailedTiming(0));
        }

        [Fact]
        public void AddsStopWhenTheBlockIsFull() {
            var cea = new CEA_Editor(Block(3, 0, 0));
            // Six 18-byte timings end at 4 + 108 = 112; a seventh would reach 130, past the 127
            // bytes before the checksum, so it is dropped.
            for (int i = 0; i < 7; i++) cea.AddDetailedTiming();
            Assert.Equal(6, cea.GetNumDetailedDataBlocks());
            Assert.False(cea.CanAddDetailedTiming());
            cea.AddVendorDataBlock();
            // One 8-byte vendor block reaches 120; a second would need 128, so it is not added.
            cea.AddVendorDataBlock();
            Assert.Equal(1, cea.GetNumVendorDataBlocks());
            Assert.Equal(0, Write(cea).Sum(x => x) % 256);
        }

        [Fact]
        public void VideoAndAudioEditsKeepTheBytesTheFormDoesNotShow() {
            var cea = new CEA_Editor(Full());
            var v = cea.GetVideoDataBlock(0);
            v.SetVideoFormat(4, false, false);
            v.SetVideoFormat(3, true, true);
            Assert.Equal(new[] { 2, 2 }, new[] { v.GetNumVideoFormats(), v.GetVideoFormat(2) });
            Assert.True(v.IsVideoFormatNative(2));
            var a = cea.GetAudioDataBlock(0);
            a.SetLPCMBitDepth(1, 0);        // not LPCM: ignored
            a.SetMaxBitRate(320, 1);
            a.SetChannels(1, 8);
            a.SetFrequency(1, 0x01);
            // The video block lost one byte, so the AC-3 descriptor that sits at 12 in Full now
            // starts at 11; its rate byte is 320 / 8 = 0x28, just as 640 is stored as 0x50 in
            // Full.
            Assert.Equal(new byte[] { 0x17, 0x01, 0x28 }, Write(cea).Skip(11).Take(3));
            a.RemoveFormat(0);
            var b = Write(cea);
            Assert.Equal(new byte[] { 0x42, 0x90, 0x83, 0x23, 0x17, 0x01, 0x28, 0x83 }, b.Skip(4).Take(8));
            // Video shrank by 1 byte and audio by 3, so the 58 bytes from the speaker block on (4
            // + 15 + 3 + 36) have moved from 15 to 11 unchanged.
            Assert.Equal(Full().Skip(15).Take(58), b.Skip(11).Take(58));   // speaker, vendor, extended tag, timings
        }
    }
}
