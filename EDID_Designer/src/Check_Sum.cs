using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        /// <summary>
        /// Holds the checksum byte read at load or last written by GetEDIDEditor.
        /// </summary>
        public class Check_Sum
        {
            byte[] data = new byte[1];

            public Check_Sum()
            { 
            }

            public Check_Sum(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 1);
            }

            public string GetCheckSum()
            {
                // Two-digit uppercase hex, e.g. 0x0A gives "0A".
                return (string.Format("{0:X2}", data[0]));
            }
        }
    }
}
