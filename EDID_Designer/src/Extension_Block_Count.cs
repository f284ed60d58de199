/*
 * Keeps one byte copied from the block and exposes it as an int; SetNumExtensions stores only the
 * low eight bits, so 256 becomes 0 and -1 becomes 255.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        /// <summary>
        /// Single byte at 0x7E; GetEDIDEditor writes it back.
        /// </summary>
        public class Extension_Block_Count
        {
            byte[] data = new byte[1];

            public Extension_Block_Count()
            {
            }

            public Extension_Block_Count(byte[] input, int startAt)
            {
                 Array.Copy(input, startAt, data, 0, 1);
            }
             

            public int GetNumExtensions()
            {
                return data[0];
            }

            public void SetNumExtensions(int number)
            {
                data[0] = (byte)number;
            }
        }
    }
}
