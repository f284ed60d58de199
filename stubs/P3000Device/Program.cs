// Stands in for the P3000 device: listens on loopback (port from P3000_DEVICE, "host:port",
// default 5000) and answers the text protocol of stubs/P3000Link from the state it holds.
// Usage: mono P3000Device.exe [edid.bin]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace P3000Device
{
    class Program
    {
        const string Model = "EDID-SWITCH 4X2", Version = "1.00";
        static byte[][] inputs = new byte[4][];
        static byte[][] outputs = new byte[2][];
        static bool[] outputHasEdid = { true, false };
        static int firmwareUploads;

        static void Main(string[] args)
        {
            byte[] table = args.Length > 0 ? File.ReadAllBytes(args[0]) : PlainTable();
            table = table.Take(table.Length >= 256 ? 256 : 128).ToArray();
            for (int i = 0; i < inputs.Length; i++) inputs[i] = (byte[])table.Clone();
            for (int i = 0; i < outputs.Length; i++) outputs[i] = outputHasEdid[i] ? (byte[])table.Clone() : null;
            string setting = Environment.GetEnvironmentVariable("P3000_DEVICE") ?? "";
            int port = setting.Contains(':') ? int.Parse(setting.Split(':')[1]) : 5000;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port + ", model " + Model + ", " + table.Length + "-byte EDID");
            while (true)
                using (TcpClient client = listener.AcceptTcpClient())
                    try { Serve(client.GetStream()); }
                    catch (IOException e) { Console.WriteLine("Connection ended: " + e.Message); }
        }

        /// <summary>The form's own "New" table: header, version 1.4 and no timings.</summary>
        static byte[] PlainTable()
        {
            byte[] t = new byte[128];
            new byte[] { 0, 255, 255, 255, 255, 255, 255, 0 }.CopyTo(t, 0);
            t[8] = 0x04; t[9] = 0x21; t[18] = 1; t[19] = 4; t[21] = 0x20; t[22] = 0x18;
            for (int i = 38; i < 54; i++) t[i] = 1;
            t[127] = (byte)(256 - t.Take(127).Sum(b => b) % 256);
            return t;
        }

        static void Serve(NetworkStream stream)
        {
            for (string line; (line = ReadLine(stream)) != null; )
            {
                Console.WriteLine("> " + line);
                string[] parts = line.TrimStart('#').Split(new[] { ' ' }, 2);
                string name = parts[0].TrimEnd('?');
                int[] p = parts.Length > 1 ? parts[1].Split(',').Select(s => int.TryParse(s, out int v) ? v : -1).ToArray() : new int[0];
                string reply = Answer(name, p, parts.Length > 1 ? parts[1] : "", stream);
                if (reply != null)
                    Send(stream, Encoding.ASCII.GetBytes(reply + "\r\n"));
            }
        }

        /// <summary>The reply line for one request, or null when the reply was already sent.</summary>
        static string Answer(string name, int[] p, string param, NetworkStream stream)
        {
            int port = p.Length > 0 ? p[0] : 0;
            switch (name)
            {
                case "MODEL_NAME": return Model;
                case "UNIT_VERSION": return Version;
                case "INPUT_OUTPUT_INFO": return "IN " + inputs.Length + ",OUT " + outputs.Length;
                case "EDID_OUTPUT":
                    return port >= 1 && port <= outputs.Length ? port + "," + (outputHasEdid[port - 1] ? 1 : 0) : "ERR 02";
                case "EDID_LOAD_OUTPUT":
                case "EDID_LOAD":
                    byte[][] ports = name == "EDID_LOAD" ? inputs : outputs;
                    if (port < 1 || port > ports.Length || ports[port - 1] == null)
                        return "ERR 02";
                    if (p.Length == 1)
                    {
                        byte[] edid = ports[port - 1];
                        Send(stream, Encoding.ASCII.GetBytes("GEDID " + port + "," + edid.Length + "\r\n").Concat(edid).ToArray());
                        return null;
                    }
                    if (name != "EDID_LOAD" || (p[1] != 128 && p[1] != 256))
                        return "ERR 02";
                    Send(stream, Encoding.ASCII.GetBytes("READY\r\n"));
                    inputs[port - 1] = ReadBytes(stream, p[1]);
                    return "OK " + p[1];
                case "UPGRADE":
                    string[] up = param.Split(',');
                    if (up.Length != 2 || up[0] != Model || p[1] <= 0)
                        return "ERR 03";
                    Send(stream, Encoding.ASCII.GetBytes("READY\r\n"));
                    ReadBytes(stream, p[1]);
                    Console.WriteLine("Firmware uploads accepted: " + ++firmwareUploads);
                    return "OK " + p[1];
                case "RESET": return "RESET OK";
                default: return "ERR 01";
            }
        }

        static void Send(NetworkStream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        static byte[] ReadBytes(NetworkStream stream, int count)
        {
            byte[] data = new byte[count];
            for (int n = 0, r; n < count; n += r)
                if ((r = stream.Read(data, n, count - n)) == 0)
                    throw new IOException("closed during data");
            Console.WriteLine("Received " + count + " bytes");
            return data;
        }

        static string ReadLine(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int b; (b = stream.ReadByte()) != '\r'; line.Append((char)b))
                if (b < 0)
                    return null;
            return line.ToString();
        }
    }
}
