using System;
using System.Collections.Generic;

namespace EDIDManager
{
    /// <summary>
    /// One 128-byte CEA extension block: byte 1 revision, byte 2 offset d of the first detailed
    /// timing, byte 3 flags and native timing count, data blocks in 4 to d-1, 18-byte timings
    /// from d, checksum in byte 127. Derived from EDID_Editor so that Detailed_Timing is the
    /// model's own 18-byte timing type. Getters return the kept objects; GetCEAEditor lays the
    /// block out again from them.
    /// </summary>
    public class CEA_Editor : EDID_Editor
    {
        private Extension_Header header = new Extension_Header();

        // data blocks in block order, each with its header byte at index 0
        private List<Data_Block> blocks = new List<Data_Block>();

        private List<Detailed_Timing> timings = new List<Detailed_Timing>();

        public CEA_Editor(byte[] blk)
        {
            header.data[0] = blk[1];
            header.data[1] = blk[3];
            int d = blk[2];

            // A block whose length runs past d keeps only the bytes before d.
            for (int pos = 4; pos < d && d < 128; pos += (blk[pos] & 31) + 1)
            {
                int len = Math.Min(blk[pos] & 31, d - 1 - pos);
                Data_Block block = NewBlock(blk[pos] >> 5);
                for (int x = 0; x < len; x++)
                {
                    block.data.Add(blk[pos + 1 + x]);
                }
                blocks.Add(block);
            }

            // Timings run until a pair of zero bytes (padding) or until no 18 bytes remain.
            for (int pos = d; pos >= 4 && pos + 18 <= 127 && (blk[pos] != 0 || blk[pos + 1] != 0); pos += 18)
            {
                timings.Add(new Detailed_Timing(blk, pos));
            }
        }

        private Data_Block NewBlock(int tag)
        {
            Data_Block block;
            if (tag == 1)
                block = new Audio_Data_Block();
            else if (tag == 2)
                block = new Video_Data_Block();
            else if (tag == 3)
                block = new Vendor_Data_Block();
            else if (tag == 4)
                block = new Speaker_Data_Block();
            else
                block = new Data_Block();
            block.data[0] = (byte)(tag << 5);
            block.owner = this;
            return block;
        }

        /// <summary>
        /// Writes the block as extension number ext of table; d, the block lengths and the
        /// checksum are worked out from the kept objects.
        /// </summary>
        public void GetCEAEditor(ref byte[] table, int ext)
        {
            byte[] blk = new byte[128];
            blk[0] = 0x02;
            blk[1] = header.data[0];
            blk[3] = header.data[1];
            int pos = 4;
            for (int x = 0; x < blocks.Count; x++)
            {
                Data_Block block = blocks[x];
                block.data[0] = (byte)((block.data[0] & 0xE0) | (block.data.Count - 1));
                block.data.CopyTo(blk, pos);
                pos += block.data.Count;
            }
            if (blocks.Count == 0 && timings.Count == 0)
                blk[2] = 0;
            else
                blk[2] = (byte)pos;
            for (int x = 0; x < timings.Count; x++)
            {
                timings[x].SetDetailedTiming(ref blk, pos);
                pos += 18;
            }
            SetChecksum(blk, 0);
            Array.Copy(blk, 0, table, ext * 128, 128);
        }

        public Extension_Header GetExtensionHeader()
        {
            return header;
        }

        /// <summary>
        /// The checksum GetCEAEditor will write for the block as it stands now.
        /// </summary>
        public new Check_Sum GetCheckSum()
        {
            byte[] blk = new byte[128];
            GetCEAEditor(ref blk, 0);
            return new Check_Sum(blk, 127);
        }

        /// <summary>
        /// Bytes left for blocks and timings before the checksum.
        /// </summary>
        private int Room()
        {
            int used = 0;
            for (int x = 0; x < blocks.Count; x++)
            {
                used += blocks[x].data.Count;
            }
            return 127 - 4 - used - 18 * timings.Count;
        }

        // The tag in bits 7-5 of a block's header byte decides its kind.
        private int Count(int tag)
        {
            int num = 0;
            for (int x = 0; x < blocks.Count; x++)
            {
                if ((blocks[x].data[0] >> 5) == tag)
                    num++;
            }
            return num;
        }

        // An index past the end gives a block not attached to the extension.
        private Data_Block Get(int tag, int i)
        {
            for (int x = 0; x < blocks.Count; x++)
            {
                if ((blocks[x].data[0] >> 5) == tag)
                {
                    if (i == 0)
                        return blocks[x];
                    i--;
                }
            }
            return NewBlock(tag);
        }

        private void Add(int tag, params byte[] payload)
        {
            if (Room() < payload.Length + 1)
            {
                return;
            }
            Data_Block block = NewBlock(tag);
            block.data.AddRange(payload);
            blocks.Add(block);
            header.RaiseRevision();
        }

        // Removes the first block of the kind.
        private void Remove(int tag)
        {
            for (int x = 0; x < blocks.Count; x++)
            {
                if ((blocks[x].data[0] >> 5) == tag)
                {
                    blocks.RemoveAt(x);
                    return;
                }
            }
        }

        public int GetNumVideoDataBlocks()
        {
            return Count(2);
        }

        public int GetNumAudioDataBlocks()
        {
            return Count(1);
        }

        public int GetNumSpeakerDataBlocks()
        {
            return Count(4);
        }

        public int GetNumVendorDataBlocks()
        {
            return Count(3);
        }

        public int GetNumDetailedDataBlocks()
        {
            return timings.Count;
        }

        public Video_Data_Block GetVideoDataBlock(int i)
        {
            return (Video_Data_Block)Get(2, i);
        }

        public Audio_Data_Block GetAudioDataBlock(int i)
        {
            return (Audio_Data_Block)Get(1, i);
        }

        public Speaker_Data_Block GetSpeakerDataBlock(int i)
        {
            return (Speaker_Data_Block)Get(4, i);
        }

        public Vendor_Data_Block GetVendorDataBlock(int i)
        {
            return (Vendor_Data_Block)Get(3, i);
        }

        public void AddVideoDataBlock()
        {
            Add(2);
        }

        public void AddAudioDataBlock()
        {
            Add(1);
        }

        // Front left/right speakers.
        public void AddSpeakerDataBlock()
        {
            Add(4, 0x01, 0x00, 0x00);
        }

        // HDMI registration number 000C03, physical address 1.0.0.0, 165 MHz TMDS clock.
        public void AddVendorDataBlock()
        {
            Add(3, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x21);
        }

        public void RemoveVideoDataBlock()
        {
            Remove(2);
        }

        public void RemoveAudioDataBlock()
        {
            Remove(1);
        }

        public void RemoveSpeakerDataBlock()
        {
            Remove(4);
        }

        public void RemoveVendorDataBlock()
        {
            Remove(3);
        }

        /// <summary>
        /// Index past the end gives a timing not attached to the extension.
        /// </summary>
        public Detailed_Timing GetDetailedTiming(int i)
        {
            if (i >= 0 && i < timings.Count)
                return timings[i];
            else
                return new Detailed_Timing();
        }

        public bool CanAddDetailedTiming()
        {
            return Room() >= 18;
        }

        /// <summary>
        /// Appends 640x480 at 60 Hz (25.175 MHz) as the last timing; a zero pixel clock would be
        /// read back as padding.
        /// </summary>
        public void AddDetailedTiming()
        {
            if (CanAddDetailedTiming())
            {
                byte[] vga = { 0xD6, 0x09, 0x80, 0xA0, 0x20, 0xE0, 0x2D, 0x10, 0x10, 0x60, 0xA2, 0x00,
                               0x00, 0x00, 0x00, 0x00, 0x00, 0x18 };
                timings.Add(new Detailed_Timing(vga, 0));
                header.RaiseRevision();
            }
        }

        /// <summary>
        /// Removes the last timing.
        /// </summary>
        public void RemoveDTDataBlock()
        {
            if (timings.Count > 0)
            {
                timings.RemoveAt(timings.Count - 1);
            }
        }

        /// <summary>
        /// Byte 1 (revision) and byte 3 (flags in bits 7-4, native timing count in bits 3-0).
        /// </summary>
        public class Extension_Header
        {
            internal byte[] data = new byte[2];

            public string GetRevisionNumber()
            {
                return data[0].ToString();
            }

            // Revision 3 is the one with data blocks, flags and the native count.
            public void SetRevisionNumber()
            {
                data[0] = 3;
            }

            internal void RaiseRevision()
            {
                if (data[0] < 3)
                {
                    SetRevisionNumber();
                }
            }

            private void SetBit(int bit, bool on)
            {
                if (on)
                    data[1] |= (byte)(1 << bit);
                else
                    data[1] &= (byte)~(1 << bit);
            }

            public bool IsUnderscans()
            {
                return ((data[1] & 0x80) == 0x80);
            }

            public bool IsBasicAudio()
            {
                return ((data[1] & 0x40) == 0x40);
            }

            public bool IsYCbCr444()
            {
                return ((data[1] & 0x20) == 0x20);
            }

            public bool IsYCbCr422()
            {
                return ((data[1] & 0x10) == 0x10);
            }

            public void SetIsUnderscans(bool on)
            {
                SetBit(7, on);
            }

            public void SetIsBasicAudio(bool on)
            {
                SetBit(6, on);
            }

            public void SetIsYCbCr444(bool on)
            {
                SetBit(5, on);
            }

            public void SetIsYCbCr422(bool on)
            {
                SetBit(4, on);
            }

            public int GetNumNativeDTD()
            {
                return data[1] & 0x0F;
            }

            public void SetDetailedTimingNumBlocks(int num)
            {
                data[1] = (byte)((data[1] & 0xF0) | (num & 0x0F));
            }
        }

        /// <summary>
        /// A data block kept as its bytes, header first; blocks of kinds the editor does not
        /// show are written back unchanged.
        /// </summary>
        public class Data_Block
        {
            internal List<byte> data = new List<byte> { 0 };

            internal CEA_Editor owner;

            protected byte At(int i)
            {
                if (i < data.Count)
                    return data[i];
                else
                    return 0;
            }

            protected void Put(int i, int value)
            {
                // A byte past the end is read as 0; any other value grows the block to reach it.
                while ((byte)value != 0 && i >= data.Count && CanGrow(1))
                    data.Add(0);
                if (i < data.Count)
                {
                    data[i] = (byte)value;
                }
            }

            // Payload is at most 31 bytes and must fit the extension.
            protected bool CanGrow(int n)
            {
                return data.Count - 1 + n <= 31 && owner.Room() >= n;
            }
        }

        /// <summary>
        /// One byte per format: bit 7 native, bits 6-0 format code (from 1); list item = code - 1.
        /// </summary>
        public class Video_Data_Block : Data_Block
        {
            public int GetNumVideoFormats()
            {
                return data.Count - 1;
            }

            // position starts at 1
            public int GetVideoFormat(int position)
            {
                return Math.Max(0, (At(position) & 0x7F) - 1);
            }

            public int GetNative()
            {
                for (int x = 1; x < data.Count; x++)
                {
                    if ((data[x] & 0x80) == 0x80)
                        return (data[x] & 0x7F) - 1;
                }
                return -1;
            }

            public bool IsVideoFormatNative(int item)
            {
                for (int x = 1; x < data.Count; x++)
                {
                    if (data[x] == (byte)(0x80 | (item + 1)))
                        return true;
                }
                return false;
            }

            public void SetVideoFormat(int vic, bool native, bool present)
            {
                int i = -1;
                for (int x = 1; x < data.Count; x++)
                {
                    if ((data[x] & 0x7F) == vic)
                    {
                        i = x;
                        break;
                    }
                }
                if (!present)
                {
                    if (i > 0)
                    {
                        data.RemoveAt(i);
                    }
                    return;
                }
                if (i < 0)
                {
                    if (!CanGrow(1))
                    {
                        return;
                    }
                    data.Add(0);
                    i = data.Count - 1;
                }
                if (native)
                    data[i] = (byte)(0x80 | vic);
                else
                    data[i] = (byte)vic;
            }
        }

        /// <summary>
        /// Three bytes per format: b0 code (bits 6-3) and channels - 1 (bits 2-0), b1 sample
        /// rates (bits 6-0), b2 depending on the code. index is the format's position from 0.
        /// Setters of b2 do nothing when the format's code does not use that field.
        /// </summary>
        public class Audio_Data_Block : Data_Block
        {
            static readonly string[] names = { "Reserved", "LPCM", "AC-3", "MPEG-1", "MP3", "MPEG-2",
                "AAC LC", "DTS", "ATRAC", "One Bit Audio", "Enhanced AC-3", "DTS-HD", "MAT (MLP)",
                "DST", "WMA Pro", "Extension" };

            private int FormatByte(int index, int n)
            {
                return At(1 + index * 3 + n);
            }

            private void SetFormatByte(int index, int n, int value)
            {
                Put(1 + index * 3 + n, value);
            }

            private bool CodeIn(int index, int lo, int hi)
            {
                return GetFormat(index) >= lo && GetFormat(index) <= hi;
            }

            public int GetNumAudioFormats()
            {
                return (data.Count - 1) / 3;
            }

            public string GetFormatName(int index)
            {
                return names[GetFormat(index)];
            }

            public int GetFormat(int index)
            {
                return (FormatByte(index, 0) >> 3) & 0x0F;
            }

            public int GetChannels(int index)
            {
                return (FormatByte(index, 0) & 0x07) + 1;
            }

            public void SetChannels(int index, int channels)
            {
                SetFormatByte(index, 0, (FormatByte(index, 0) & 0xF8) | ((channels - 1) & 0x07));
            }

            public byte GetFrequency(int index)
            {
                return (byte)(FormatByte(index, 1) & 0x7F);
            }

            public void SetFrequency(int index, byte rates)
            {
                SetFormatByte(index, 1, (FormatByte(index, 1) & 0x80) | (rates & 0x7F));
            }

            public byte GetLPCMBitDepth(int index)
            {
                return (byte)(FormatByte(index, 2) & 0x07);
            }

            public void SetLPCMBitDepth(int index, byte depth)
            {
                if (CodeIn(index, 1, 1))
                    SetFormatByte(index, 2, (FormatByte(index, 2) & 0xF8) | (depth & 0x07));
            }

            // kHz, in steps of 8
            public string GetMaxBitRate(int index)
            {
                return (FormatByte(index, 2) * 8).ToString();
            }

            public void SetMaxBitRate(int kHz, int index)
            {
                if (CodeIn(index, 2, 8))
                    SetFormatByte(index, 2, kHz / 8);
            }

            // Codes 9-13: the whole byte; code 15: the extension type in bits 7-3.
            public int GetAudioFormatCode(int index)
            {
                if (GetFormat(index) == 15)
                    return FormatByte(index, 2) >> 3;
                else
                    return FormatByte(index, 2);
            }

            public void SetAudioFormatCode(int value, int index)
            {
                if (CodeIn(index, 9, 13))
                    SetFormatByte(index, 2, value);
            }

            public void SetAudioFormatCodeExtension(int index, int ext)
            {
                if (CodeIn(index, 15, 15) && ext >= 0)
                    SetFormatByte(index, 2, (ext << 3) | (FormatByte(index, 2) & 0x07));
            }

            // Code 14: profile in bits 2-0.
            public int GetWMAProfile(int index)
            {
                return FormatByte(index, 2) & 0x07;
            }

            public void SetWMAProfile(int index, int profile)
            {
                if (CodeIn(index, 14, 14) && profile >= 0)
                    SetFormatByte(index, 2, (FormatByte(index, 2) & 0xF8) | (profile & 0x07));
            }

            public void RemoveFormat(int index)
            {
                if (index >= 0 && index < GetNumAudioFormats())
                {
                    data.RemoveRange(1 + index * 3, 3);
                }
            }

            /// <summary>
            /// Appends a format with two channels at 32, 44.1 and 48 kHz (16-bit for LPCM).
            /// </summary>
            public void AddFormat(int code)
            {
                if (CanGrow(3))
                {
                    data.Add((byte)((code << 3) | 1));
                    data.Add(0x07);
                    if (code == 1)
                        data.Add(1);
                    else
                        data.Add(0);
                }
            }
        }

        /// <summary>
        /// Byte 1: one bit per speaker pair; bytes 2 and 3 are kept as they are.
        /// </summary>
        public class Speaker_Data_Block : Data_Block
        {
            public byte GetSpeakerData()
            {
                return At(1);
            }

            public void SetSpeakerData(byte speakers)
            {
                Put(1, speakers);
            }
        }

        /// <summary>
        /// Bytes 1-3 registration number (low byte first), 4-5 physical address A.B.C.D, 6
        /// support flags, 7 maximum TMDS clock / 5 MHz, 8 latency and video fields present;
        /// then latency bytes and the 3D fields, kept as they are.
        /// </summary>
        public class Vendor_Data_Block : Data_Block
        {
            public string GetRegistrationNumber()
            {
                return string.Format("{0:X6}", (At(3) << 16) | (At(2) << 8) | At(1));
            }

            public void SetRegistrationNumber(string oui)
            {
                int n = Convert.ToInt32(oui, 16);
                Put(1, n);
                Put(2, n >> 8);
                Put(3, n >> 16);
            }

            public string GetPhysicalAddress()
            {
                return string.Format("{0:X}.{1:X}.{2:X}.{3:X}", At(4) >> 4, At(4) & 15, At(5) >> 4, At(5) & 15);
            }

            public void SetPhysicalAddress(string address)
            {
                string[] parts = address.Split('.');
                int[] n = new int[parts.Length];
                for (int x = 0; x < parts.Length; x++)
                {
                    n[x] = Convert.ToInt32(parts[x], 16) & 15;
                }
                Put(4, (n[0] << 4) | n[1]);
                Put(5, (n[2] << 4) | n[3]);
            }

            public byte GetSupportFlags()
            {
                return At(6);
            }

            // The form sets bits 7-2; dual-link (bit 0) and bit 1 are kept.
            public void SetSupportFlags(byte flags)
            {
                Put(6, (flags & 0xFC) | (At(6) & 0x03));
            }

            public string GetMaxTDMSClock()
            {
                return (At(7) * 5).ToString();
            }

            public void SetMaxTDMSClock(string mhz)
            {
                if (mhz.Length == 0)
                    Put(7, 0);
                else
                    Put(7, int.Parse(mhz) / 5);
            }

            public bool GetHDMIPresent()
            {
                return ((At(8) & 0x20) == 0x20);
            }

            // Position of the 3D byte: after byte 8 and the latency bytes it announces; 0 when the
            // video fields are absent.
            private int Pos3D()
            {
                if (!GetHDMIPresent())
                    return 0;
                return 9 + ((At(8) & 0x80) >> 6) + ((At(8) & 0x40) >> 5);
            }

            public bool Get3DPresent()
            {
                return Pos3D() > 0 && (At(Pos3D()) & 0x80) == 0x80;
            }

            public bool GetMulti3DPresent()
            {
                return Pos3D() > 0 && (At(Pos3D()) & 0x60) != 0;
            }

            // The 16-bit "3D structure all" field follows the extra format codes, high byte first,
            // when 3D-multi-present is 1 or 2.
            private int Structure(int n)
            {
                int p = Pos3D();
                int multi = (At(p) >> 5) & 3;
                if (p > 0 && (multi == 1 || multi == 2))
                    return At(p + 2 + (At(p + 1) >> 5) + n);
                else
                    return 0;
            }

            public byte Get3D_Structure_all_0_7()
            {
                return (byte)Structure(1);
            }

            public byte Get3D_Structure_all_8_15()
            {
                return (byte)Structure(0);
            }
        }
    }
}
