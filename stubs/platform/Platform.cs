// Stand-in for the inspection platform's SOAP 1.1 web service (appConfig.ini [大雷联网] url) that
// calvoVik.ffInterface, zhInter.zhInterface and xinDunInter.xdInterface call: queryObjectOut and
// writeObjectOut(xtlb, jkxlh, jkid, xml). Vehicles come from an XML file, the time query answers with
// this machine's clock, each write is checked for the fields its jkid needs, kept (in Writes and
// appended to a log file) and acknowledged. Replies are <root><head><code/><message/></head><body/></root>
// with URL-encoded values, as the clients URL-decode them.
// Run: mono platform.exe <port> <vehicles.xml> [writes.log]   (listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml;

namespace PlatformStub
{
    public class PlatformWrite
    {
        public string Jkid;
        public Dictionary<string, string> Fields;
    }

    public class PlatformServer
    {
        // Fields each write must carry, not empty (the station always fills these).
        static readonly Dictionary<string, string[]> needed = new Dictionary<string, string[]>
        {
            { "18C55", new[] { "jylsh", "jyjgbh", "jcxdh", "jycs", "hpzl", "hphm", "jyxm", "kssj" } },
            { "18C58", new[] { "jylsh", "jyjgbh", "jcxdh", "jycs", "hpzl", "hphm", "jyxm", "jssj" } },
            { "18J21", new[] { "jylsh", "jyjgbh", "jcxdh", "jycs", "hpzl", "hphm", "jyxm", "jssj" } },
            { "18C63", new[] { "jylsh", "jyjgbh", "jcxdh", "jycs", "hpzl", "hphm", "pssj", "jyxm", "zpzl" } },
            { "18H05", new[] { "jylsh", "jyjgbh", "jcxdh", "jycs", "hpzl", "hphm", "pssj", "jyxm", "zpzl" } },
            { "18C81", new[] { "jylsh" } },
            { "18W03", new[] { "jylsh", "hphm", "hpzl", "zplx", "zp" } },
            { "18J11", new[] { "jylsh", "hphm", "hpzl", "jyxm", "jcxdh" } },
            { "18J12", new[] { "jylsh", "hphm", "hpzl", "jyxm", "jcxdh" } },
            { "18J31", new[] { "jylsh", "jcxdh", "hphm", "hpzl", "jyxm", "pssj", "zpzl" } },
        };

        readonly List<List<KeyValuePair<string, string>>> vehicles = new List<List<KeyValuePair<string, string>>>();
        readonly string writeLog;
        HttpListener listener;

        public readonly List<PlatformWrite> Writes = new List<PlatformWrite>();

        public PlatformServer(string vehicleFile, string writeLog)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(vehicleFile);
            foreach (XmlElement v in doc.DocumentElement.SelectNodes("vehicle"))
                vehicles.Add(v.ChildNodes.OfType<XmlElement>().Select(f => new KeyValuePair<string, string>(f.Name, f.InnerText)).ToList());
            this.writeLog = writeLog;
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                string reply;
                try
                {
                    reply = Answer(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 400;
                    reply = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>Takes a SOAP request envelope, returns the response envelope.</summary>
        string Answer(string envelope)
        {
            XmlDocument soap = new XmlDocument();
            soap.LoadXml(envelope);
            XmlElement call = soap.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].ChildNodes.OfType<XmlElement>().First();
            XmlElement[] args = call.ChildNodes.OfType<XmlElement>().ToArray();
            string jkid = args[2].InnerText;
            XmlDocument request = new XmlDocument();
            request.LoadXml(Regex.Replace(args[3].InnerText, @"^\s*<\?xml[^>]*\?>", ""));
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (XmlElement f in request.DocumentElement.SelectNodes("*/*"))
                fields[f.Name] = HttpUtility.UrlDecode(f.InnerText);

            string result;
            if (call.LocalName == "writeObjectOut")
                result = Write(jkid, args[3].InnerText, fields);
            else
                result = Query(jkid, fields);

            StringWriter sw = new StringWriter();
            XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true });
            w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteStartElement(call.LocalName + "Response", call.NamespaceURI);
            w.WriteElementString(call.LocalName + "Return", call.NamespaceURI, result);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
            return sw.ToString();
        }

        string Query(string jkid, Dictionary<string, string> cond)
        {
            if (jkid == "18C50")
                return Reply("1", "", new[] { new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("sj", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) } });
            if (jkid == "18F01")
                return vehicles.Count == 0 ? Reply("0", "无待检车辆", null) : Reply("1", "", vehicles);
            if (jkid == "18F02" || jkid == "18J52" || jkid == "28C49")
            {
                // Conditions given (hphm, hpzl, clsbdh) must all match; none given lists every vehicle.
                string[] keys = { "hphm", "hpzl", "clsbdh" };
                var found = vehicles.Where(v => keys.All(k => !cond.ContainsKey(k) || cond[k] == "" || Value(v, k) == cond[k])).ToList();
                if (found.Count == 0)
                    return Reply("0", "未找到车辆信息", null);
                return Reply("1", "", found);
            }
            return Reply("0", "不支持的接口" + jkid, null);
        }

        string Write(string jkid, string xml, Dictionary<string, string> fields)
        {
            if (!needed.ContainsKey(jkid))
                return Reply("0", "不支持的接口" + jkid, null);
            string[] missing = needed[jkid].Where(k => !fields.ContainsKey(k) || fields[k] == "").ToArray();
            if (missing.Length > 0)
                return Reply("0", "缺少字段:" + string.Join(",", missing), null);
            if (!vehicles.Any(v => Value(v, "jylsh") == fields["jylsh"]))
                return Reply("0", "检验流水号" + fields["jylsh"] + "不存在", null);
            lock (Writes)
                Writes.Add(new PlatformWrite { Jkid = jkid, Fields = fields });
            if (writeLog != null)
                File.AppendAllText(writeLog, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + jkid + " " + Regex.Replace(xml, @"\s*\n\s*", "") + Environment.NewLine);
            return Reply("1", "写入成功", null);
        }

        static string Value(List<KeyValuePair<string, string>> v, string key)
        {
            return v.Where(f => f.Key == key).Select(f => f.Value).FirstOrDefault();
        }

        /// <summary>
        /// The reply document; every value URL-encoded (UTF-8), records as body/vehispara. A reply without
        /// records has no body, so that the clients' DataSet reading keeps head as its first table.
        /// </summary>
        static string Reply(string code, string message, IEnumerable<List<KeyValuePair<string, string>>> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<root><head><code>").Append(code).Append("</code><message>").Append(HttpUtility.UrlEncode(message)).Append("</message></head>");
            if (rows == null)
                return sb.Append("</root>").ToString();
            sb.Append("<body>");
            foreach (var row in rows)
            {
                sb.Append("<vehispara>");
                foreach (var f in row)
                    sb.Append("<").Append(f.Key).Append(">").Append(HttpUtility.UrlEncode(f.Value)).Append("</").Append(f.Key).Append(">");
                sb.Append("</vehispara>");
            }
            return sb.Append("</body></root>").ToString();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono platform.exe <port> <vehicles.xml> [writes.log]");
                return;
            }
            string log = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "writes.log");
            new PlatformServer(args[1], log).Start(int.Parse(args[0]));
            Console.WriteLine("platform stand-in on http://127.0.0.1:" + args[0] + "/ (writes kept in " + log + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
