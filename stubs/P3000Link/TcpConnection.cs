// Stands in for the device connection library's connection object: a text-protocol client over
// TCP. Requests are "#NAME[?][ p1,p2,...]\r" ("?" when the caller asks a query); replies are one
// line ending "\r\n", except an EDID load, whose "GEDID <port>,<size>" line is followed by <size>
// raw bytes.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace KComm
{
    public class TcpConnection
    {
        private TcpClient client;
        private NetworkStream stream;

        internal TcpConnection(string host, int port)
        {
            client = new TcpClient(host, port);
            stream = client.GetStream();
            stream.ReadTimeout = 5000;
        }

        public bool isConnected()
        {
            return client != null && client.Connected;
        }

        public void Disconnect()
        {
            if (client != null)
                client.Close();
            client = null;
        }

        public void retrieveDeviceDetail(ref DeviceDetail detail)
        {
            detail.Value = SendCommandWaitResponse(detail.Name, true);
        }

        public string SendCommandWaitResponse(string cmd, bool query)
        {
            return SendCommandWaitResponse(cmd, new string[0], query, false);
        }

        public string SendCommandWaitResponse(string cmd, string[] param, bool query, bool ignored)
        {
            return SendWaitResponse(Request(cmd, param, query));
        }

        public byte[] SendCommandWaitResponseBuffer(string cmd, string[] param, bool query)
        {
            try
            {
                Write(Encoding.ASCII.GetBytes(Request(cmd, param, query)));
                string head = ReadLine();
                int comma = head.IndexOf(',');
                int size = 0;
                if (head.StartsWith("GEDID") && comma > 0)
                    size = int.Parse(head.Substring(comma + 1).Trim());
                byte[] buffer = new byte[head.Length + 2 + size];
                Encoding.ASCII.GetBytes(head + "\r\n").CopyTo(buffer, 0);
                for (int n = head.Length + 2; n < buffer.Length; )
                    n += Read(buffer, n, buffer.Length - n);
                return buffer;
            }
            catch (Exception)
            {
                Disconnect();
                return null;
            }
        }

        public string SendEDIDFileWaitResponse(byte[] table)
        {
            return Exchange(table);
        }

        public string SendWaitResponse(string raw)
        {
            return Exchange(Encoding.ASCII.GetBytes(raw));
        }

        // Sends data and returns the one reply line; "" when the connection fails.
        private string Exchange(byte[] data)
        {
            try
            {
                Write(data);
                return ReadLine();
            }
            catch (Exception)
            {
                Disconnect();
                return "";
            }
        }

        private static string Request(string cmd, string[] param, bool query)
        {
            return "#" + cmd + (query ? "?" : "") + (param.Length > 0 ? " " + string.Join(",", param) : "") + "\r";
        }

        private void Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        private int Read(byte[] buffer, int offset, int count)
        {
            int n = stream.Read(buffer, offset, count);
            if (n == 0)
                throw new IOException("The device closed the connection.");
            return n;
        }

        private string ReadLine()
        {
            StringBuilder line = new StringBuilder();
            byte[] one = new byte[1];
            while (Read(one, 0, 1) == 1 && one[0] != '\n')
                line.Append((char)one[0]);
            return line.ToString().TrimEnd('\r');
        }
    }

    public class DeviceDetail
    {
        internal string Name;
        public string Value = "";

        public DeviceDetail(string name)
        {
            Name = name;
        }
    }
}
