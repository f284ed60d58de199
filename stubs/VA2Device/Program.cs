// Stands in for the VA2 EDID device on USB (vendor 03EB, product 6124). It listens on loopback at
// the port of VA2_DEVICE (host:port, default 24868), greets each connection with its vendor and
// product id (little-endian), then answers the device's frames: EB addr opcode len payload cs.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace VA2Device
{
    static class Program
    {
        const byte Addr = 0x90;
        static readonly object Lock = new object();
        // EDID spaces, 512 bytes each: the monitor on the output port, the built-in default, and the
        // store of 0x80 packets (input EDID at packets 00-3F, user EDID at 40-7F).
        static byte[] output = new byte[512], deflt = new byte[512], store = new byte[1024];
        static byte mode = 1, hdcp = 0;

        static void Main(string[] args)
        {
            byte[] edid = args.Length > 0 ? File.ReadAllBytes(args[0]) : Plain();
            int len = Math.Min(edid.Length, 512);
            foreach (var (space, at) in new[] { (output, 0), (deflt, 0), (store, 0), (store, 512) })
                Array.Copy(edid, 0, space, at, len);
            string env = Environment.GetEnvironmentVariable("VA2_DEVICE") ?? "127.0.0.1:24868";
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(env.Substring(env.LastIndexOf(':') + 1)));
            listener.Start();
            Console.WriteLine("VA2 device stand-in on " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        /// <summary>A 128-byte EDID 1.4 with a 1920x1080 60 Hz detailed timing and a valid checksum.</summary>
        static byte[] Plain()
        {
            var t = new byte[128];
            new byte[] { 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0, 0x04, 0x21 }.CopyTo(t, 0);
            t[18] = 1; t[19] = 4; t[21] = 0x20; t[22] = 0x18;
            for (int i = 38; i < 54; i++) t[i] = 1;
            new byte[] { 0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0xC4, 0x8E, 0x21, 0x00, 0x00, 0x1E }.CopyTo(t, 54);
            int sum = 0;
            for (int i = 0; i < 127; i++) sum += t[i];
            t[127] = (byte)(-sum);
            return t;
        }

        static void Serve(TcpClient c)
        {
            try
            {
                using (c)
                {
                    Stream s = c.GetStream();
                    s.Write(new byte[] { 0xEB, 0x03, 0x24, 0x61 }, 0, 4);
                    while (true)
                    {
                        int b;
                        while ((b = s.ReadByte()) != 0xEB)
                            if (b < 0) return;
                        var req = new byte[4];
                        req[0] = 0xEB;
                        Fill(s, req, 1, 3);
                        Array.Resize(ref req, req[3] + 5);
                        Fill(s, req, 4, req.Length - 4);
                        Console.WriteLine("< " + BitConverter.ToString(req));
                        byte[] reply;
                        lock (Lock)
                            reply = Answer(req);
                        s.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        static void Fill(Stream s, byte[] buf, int at, int count)
        {
            for (int n; count > 0; at += n, count -= n)
                if ((n = s.Read(buf, at, count)) <= 0)
                    throw new IOException("closed");
        }

        /// <summary>The reply bytes to one request; the request's own checksum is not checked.</summary>
        static byte[] Answer(byte[] req)
        {
            byte op = req[2];
            byte[] p = new byte[req[3]];
            Array.Copy(req, 4, p, 0, p.Length);
            switch (op)
            {
                case 0x00: return Frame(0x00, 0);
                case 0xE4: return Frame(0xE4, mode, 0, hdcp, 0, 1, 0, 0, 1);
                case 0xE8: return Frame(0xE8, 0, 0, (byte)(hdcp == 0 ? 1 : 0), 1, (byte)(hdcp == 0 ? 1 : 0), 0, 1);
                case 0xE9: return Frame(0xE9, 0);
                case 0x3D: return Display();
                case 0xE1: mode = p[0]; break;
                case 0xE3: hdcp = p[0]; break;
                case 0xED: mode = 1; hdcp = 0; break;
                case 0xFD:
                    if (p.Length == 2 && p[0] == 3)
                        return Read(p[0], p[1]);
                    if (p.Length == 18)
                        for (int i = 0; i < 8; i++)
                            store[(p[1] & 0x7F) * 8 + i] = (byte)((p[2 + 2 * i] << 4) | (p[3 + 2 * i] & 0x0F));
                    break;
            }
            return Frame(op, p);
        }

        /// <summary>The packet stream of one EDID read: 8 bytes a packet, as nibbles, high first.</summary>
        static byte[] Read(byte x, byte par)
        {
            byte[] src = par == 0 ? output : par == 2 ? deflt : store;
            int ext = Math.Min((int)src[126], 3);
            int count = par == 2 ? 0x20 : par == 4 ? 0x80 : 16 * (1 + ext);
            var all = new MemoryStream();
            for (int a = 0; a < count; a++)
            {
                var pk = new byte[18];
                pk[0] = x;
                pk[1] = (byte)a;
                for (int i = 0; i < 8; i++)
                {
                    pk[2 + 2 * i] = (byte)(src[a * 8 + i] >> 4);
                    pk[3 + 2 * i] = (byte)(src[a * 8 + i] & 0x0F);
                }
                all.Write(Frame(0xFD, pk), 0, 23);
            }
            return all.ToArray();
        }

        /// <summary>Display info from the output EDID's first detailed timing: totals per line and
        /// frame, and the clock count vck = 1812.608 / pixel clock in MHz, all as nibbles.</summary>
        static byte[] Display()
        {
            byte[] d = output;
            int clk = d[54] | d[55] << 8;
            int h = clk == 0 ? 0 : d[56] + d[57] + ((d[58] & 0xF0) << 4) + ((d[58] & 0x0F) << 8);
            int v = clk == 0 ? 0 : d[59] + d[60] + ((d[61] & 0xF0) << 4) + ((d[61] & 0x0F) << 8);
            int vck = clk == 0 ? 0 : Math.Min(255, (int)Math.Round(181260.8 / clk));
            var p = new byte[32];
            int[] vals = { h >> 8, h & 0xFF, v >> 8, v & 0xFF };
            for (int i = 0; i < 4; i++)
            {
                p[4 + 2 * i] = (byte)(vals[i] >> 4);
                p[5 + 2 * i] = (byte)(vals[i] & 0x0F);
            }
            p[30] = (byte)(vck >> 4);
            p[31] = (byte)(vck & 0x0F);
            return Frame(0x3D, p);
        }

        /// <summary>EB, address, opcode, length, payload, then the sum of all but EB (0xEB sent as 0x14).</summary>
        static byte[] Frame(byte op, params byte[] payload)
        {
            var f = new byte[payload.Length + 5];
            f[0] = 0xEB;
            f[1] = Addr;
            f[2] = op;
            f[3] = (byte)payload.Length;
            payload.CopyTo(f, 4);
            int sum = 0;
            for (int i = 1; i < f.Length - 1; i++) sum += f[i];
            f[f.Length - 1] = (byte)(sum & 0xFF) == 0xEB ? (byte)0x14 : (byte)sum;
            return f;
        }
    }
}
