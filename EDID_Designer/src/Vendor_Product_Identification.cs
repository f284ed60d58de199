/*
 * Decodes and encodes ten vendor and product bytes: a three-letter manufacturer code packed into
 * bytes 0-1, a product code in bytes 2-3, a serial number in bytes 4-7, then a week byte and a
 * year byte. Setters parse text, and SetProductCode and SetSerialNo split the parsed value into
 * bytes through MyUnion, low byte first.
 */
using System;
using System.Text;

namespace EDIDManager
{
    public partial class EDID_Editor
    {

        public class Vendor_Product_Identification
        {
            byte[] data = new byte[10];

            public Vendor_Product_Identification()
            {
            }

            public Vendor_Product_Identification(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 10);
            }

            public void SetVendorProductIdentification(ref byte[] output, int startAt)
            {
                Array.Copy(data, 0, output, startAt, 10);
            }

            /// <summary>
            /// Each letter is a 5-bit value plus 64, so 1 is 'A'. Bytes 0x04 0x43 split into 1, 2
            /// and 3 and read "ABC"; the 0x7c mask ignores bit 7 of byte 0.
            /// </summary>
            public string GetManufacturerName()
            {
                // stuffing into char is incorrect, must shift from a byte
                byte[] asciinum = new byte[3];
                ASCIIEncoding asc = new ASCIIEncoding();

                asciinum[0] = (byte)((data[0] & (byte)0x7c));
                asciinum[0] >>= 2;

                asciinum[1] = (byte)(data[0] & 0x03);
                asciinum[1] <<= 3;
                asciinum[1] += (byte)(data[1] >> 5);

                asciinum[2] = (byte)(data[1] & 0x1F);

                for (int x = 0; x < 3; x++)
                {
                    asciinum[x] += (byte)64;
                }
                return asc.GetString(asciinum);
            }
            public string GetProductCode()
            {
	            // every byte must be considered
	            StringBuilder sb = new StringBuilder(); 
	            // Prints data[3] before data[2], so the stored low byte comes last: 0x2B, 0x1A
	            // reads "1A2B".
	            for (int x=3;x>1;x--)
	            {
		            sb.Append(string.Format("{0:X2}",data[x]));
	            }

	            return sb.ToString();
            }
            public string GetSerialNo()
            {
                uint value = 0;

                // Serial is four little-endian bytes.
                for (int x = 4, y = 0; x < 8; x++, y++)
                {
                    value += data[x] * (uint)Math.Pow(256, y);
                }

                return value.ToString();
            }
            public string GetWeek()
            {
	            // returns 255 if model year used.
                return data[8].ToString();
            }
            public bool IsModelYear()
            {
                return (data[8] == 255);
            }
            public string GetYear()
            {
                return (data[9] + 1990).ToString();
            }
            /// <summary>
            /// Inverse of GetManufacturerName, and it throws on fewer than three characters. "ABC"
            /// gives 1 &lt;&lt; 2 = 0x04 in byte 0 and (2 &lt;&lt; 5) | 3 = 0x43 in byte 1.
            /// </summary>
            public void SetManufacturerName(string name)
            {
                data[0] = (byte)((name[0] - 64) << 2);
                
                byte temp = (byte)((name[1] - 64) >> 3);

                data[0] |= temp;

                temp = (byte)((name[1] - 64) << 5);

                data[1] = (byte)((name[2] - 64) | temp);
            }
            public void SetProductCode(string code)
            {
                // every byte shall be considered
                if (code.Length == 0)
                    code = "0";

                MyUnion mu = new MyUnion();
                // Parses hex, and the ushort cast keeps the low 16 bits; mu.a gets the low byte,
                // so "1A2B" stores 0x2B then 0x1A, which GetProductCode prints back as "1A2B".
                mu.w = (ushort)int.Parse(code, System.Globalization.NumberStyles.HexNumber);

                data[2] = mu.a;
                data[3] = mu.b;

            }
            public void SetSerialNo(string number)
            {
                MyUnion mu = new MyUnion();
        
                // uint.Parse throws on negatives or on values above 4294967295. Bytes a to d go
                // out least significant first, matching GetSerialNo.
                mu.l = uint.Parse(number);

                data[4] = mu.a;
                data[5] = mu.b;
                data[6] = mu.c;
                data[7] = mu.d;
                
            }
            public void SetWeek(string week)
            {
                data[8] = (byte)int.Parse(week);
            }
            public void SetYear(string year)
            {
                // Stored as an offset from 1990, so the byte covers 1990 to 2245, and earlier
                // years wrap to high byte values.
                data[9] = (byte)(int.Parse(year) - 1990);
            }
        }

    }

}
