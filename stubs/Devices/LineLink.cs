// Shared by the device stand-ins (LedControl.cs, Dynamometer.cs): the TCP line link that takes the
// place of a serial port. The port name from appConfig.ini is a loopback address "127.0.0.1:PORT"
// (or, for a network LED, the IP and port pair); the stand-in connects to a feeder listening there.
// Feeder → board: one line of `name=value` pairs separated by spaces, e.g.
//   leftzz=5200 rightzz=5100 frontzz=0 gd1=1 gd2=0 keynumber=4
//   CHADBUF=0,1234,0,0
// Each name is a public field of the board; int, double, bool (1/0/true/false) and int[] (comma
// separated) values. A line is applied whole or, if any pair does not parse, not at all.
// Board → feeder: each command the program sends, as the member name followed by its arguments
// separated by spaces, text last, e.g. `Set_ClearWeight`, `Set_Display 0 左:5200kg`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Dynamometer
{
    internal class LineLink
    {
        private readonly object board;
        private TcpClient client;
        private StreamWriter writer;

        public LineLink(object board)
        {
            this.board = board;
        }

        // address "host:port", or a host with the port in second (a network LED's IP and port).
        public bool Open(string address, string second)
        {
            string host = address;
            string port = second;
            int colon = address.LastIndexOf(':');
            if (colon > 0)
            {
                host = address.Substring(0, colon);
                port = address.Substring(colon + 1);
            }
            int portNumber;
            if (!int.TryParse(port, out portNumber))
                return false;
            try
            {
                client = new TcpClient(host, portNumber);
            }
            catch (SocketException)
            {
                return false;
            }
            NetworkStream stream = client.GetStream();
            writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.NewLine = "\n";
            writer.AutoFlush = true;
            Thread reader = new Thread(() => Read(new StreamReader(stream, Encoding.UTF8)));
            reader.IsBackground = true;
            reader.Start();
            return true;
        }

        // Like bytes written to a serial line with nothing on it, a command is lost when the port
        // never opened or the feeder has gone.
        public void Send(params object[] parts)
        {
            if (writer == null)
                return;
            string[] text = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                text[i] = Convert.ToString(parts[i], CultureInfo.InvariantCulture);
            try
            {
                lock (this)
                    writer.WriteLine(string.Join(" ", text));
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        public void Close()
        {
            if (client != null)
                client.Close();
        }

        private void Read(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    if (board != null)
                        Apply(line);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        private void Apply(string line)
        {
            List<KeyValuePair<FieldInfo, object>> values = new List<KeyValuePair<FieldInfo, object>>();
            foreach (string pair in line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                FieldInfo field = eq > 0 ? board.GetType().GetField(pair.Substring(0, eq)) : null;
                object value = field == null ? null : Parse(field.FieldType, pair.Substring(eq + 1));
                if (value == null)
                    return;
                values.Add(new KeyValuePair<FieldInfo, object>(field, value));
            }
            lock (board)
                foreach (KeyValuePair<FieldInfo, object> v in values)
                    v.Key.SetValue(board, v.Value);
        }

        private static object Parse(Type type, string text)
        {
            int i;
            double d;
            if (type == typeof(int))
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? (object)i : null;
            if (type == typeof(double))
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : null;
            if (type == typeof(bool))
                return text == "1" || text.ToLowerInvariant() == "true" ? (object)true
                    : text == "0" || text.ToLowerInvariant() == "false" ? (object)false : null;
            if (type == typeof(int[]))
            {
                string[] items = text.Split(',');
                int[] array = new int[items.Length];
                for (int k = 0; k < items.Length; k++)
                    if (!int.TryParse(items[k], NumberStyles.Integer, CultureInfo.InvariantCulture, out array[k]))
                        return null;
                return array;
            }
            return null;
        }
    }
}
