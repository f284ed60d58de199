/*
 * Holds the two version bytes, copied from and back into the full block. Both getters return
 * decimal text, and SetRevision parses decimal text and wraps values above 255.
 */
using System;

namespace EDIDManager
{
    public partial class EDID_Editor
    {
        /// <summary>
        /// Two bytes: version then revision; only the revision has a setter.
        /// </summary>
        public class Version_And_Revision
        {
            byte[] data = new byte[2];

            public Version_And_Revision()
            { 
            }

            public Version_And_Revision(byte[] input, int startAt)
            {
                Array.Copy(input, startAt, data, 0, 2);
            }

            public void SetVersionAndRevision(ref byte[] output, int startAt)
            {
                // The version byte is written back exactly as it was loaded.
                Array.Copy(data, 0, output, startAt, 2);
            }

            public string GetVersion()
            {
	            return data[0].ToString();
            }
            public string GetRevision()
            {
	            return data[1].ToString();
            }
            public void SetRevision(string rev)
            {
                data[1] = (byte)int.Parse(rev);
            }
        }
    }
}
