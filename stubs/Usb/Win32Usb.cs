// Stands in for the USB HID library's Win32 file calls (ReadFile, WriteFile, CloseHandle). The
// handles are those USBService.FindDevice hands out; each maps to the socket to the device
// stand-in. No call blocks for long or throws.
using System;
using System.Net.Sockets;

namespace EDID_Designer
{
    public static class Win32Usb
    {
        static Socket Find(IntPtr h)
        {
            lock (USBService.Handles)
                return USBService.Handles.TryGetValue(h, out Socket s) ? s : null;
        }

        /// <summary>Reads what is waiting, up to count bytes; read is 0 when nothing waits.</summary>
        public static bool ReadFile(IntPtr h, byte[] buf, uint count, ref uint read, IntPtr overlapped)
        {
            read = 0;
            try
            {
                Socket s = Find(h);
                if (s == null || !s.Poll(1000, SelectMode.SelectRead))
                    return false;
                // Readable with nothing waiting: the device's end closed, as when it is unplugged.
                if (s.Available == 0)
                {
                    USBService.Unplug(s);
                    return false;
                }
                read = (uint)s.Receive(buf, 0, Math.Min((int)count, Math.Min(s.Available, buf.Length)), SocketFlags.None);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool WriteFile(IntPtr h, byte[] buf, uint count, ref uint written, IntPtr overlapped)
        {
            written = 0;
            try
            {
                Socket s = Find(h);
                if (s == null)
                    return false;
                written = (uint)s.Send(buf, 0, (int)count, SocketFlags.None);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Forgets h and closes its socket (shared by the device's two handles).</summary>
        public static bool CloseHandle(IntPtr h)
        {
            Socket s = Find(h);
            if (s == null)
                return false;
            lock (USBService.Handles)
                USBService.Handles.Remove(h);
            s.Close();
            return true;
        }
    }
}
