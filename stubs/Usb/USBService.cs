// Stands in for the USB HID library's device classes (USBDevice, USBService). Instead of opening a
// HID device it connects over TCP to the VA2 device stand-in (stubs/VA2Device) at VA2_DEVICE
// (host:port, default 127.0.0.1:24868). The stand-in first sends its vendor and product id.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace EDID_Designer
{
    public class USBDevice
    {
        public IntPtr m_ReadHandle;
        public IntPtr m_WriteHandle;
    }

    public static class USBService
    {
        internal static readonly Dictionary<IntPtr, Socket> Handles = new Dictionary<IntPtr, Socket>();
        private static int lastHandle;

        /// <summary>Raised, on the thread that found it, when the link to a device drops.</summary>
        internal static event EventHandler Unplugged;

        internal static bool IsOpen(IntPtr h)
        {
            lock (Handles)
                return Handles.ContainsKey(h);
        }

        /// <summary>Forgets the handles of a link that dropped, closes it and tells of the unplug.</summary>
        internal static void Unplug(Socket s)
        {
            lock (Handles)
                foreach (var h in new List<IntPtr>(Handles.Keys))
                    if (Handles[h] == s)
                        Handles.Remove(h);
            s.Close();
            Unplugged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns a new instance of type with both handles open, or null when no device with these
        /// ids answers.
        /// </summary>
        public static object FindDevice(int vendor, int product, Type type)
        {
            string[] addr = (Environment.GetEnvironmentVariable("VA2_DEVICE") ?? "127.0.0.1:24868").Split(':');
            var client = new TcpClient();
            try
            {
                client.Connect(addr[0], int.Parse(addr[1]));
                client.ReceiveTimeout = 2000;
                byte[] ids = new byte[4];
                int n = 0, r;
                while (n < 4 && (r = client.GetStream().Read(ids, n, 4 - n)) > 0)
                    n += r;
                if (n < 4 || ids[0] + ids[1] * 256 != vendor || ids[2] + ids[3] * 256 != product)
                    throw new SocketException();
                var dev = (USBDevice)Activator.CreateInstance(type);
                lock (Handles)
                {
                    dev.m_ReadHandle = new IntPtr(++lastHandle);
                    dev.m_WriteHandle = new IntPtr(++lastHandle);
                    Handles[dev.m_ReadHandle] = Handles[dev.m_WriteHandle] = client.Client;
                }
                return dev;
            }
            catch (Exception)
            {
                client.Close();
                return null;
            }
        }
    }
}
