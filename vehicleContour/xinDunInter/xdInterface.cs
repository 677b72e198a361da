/*
 * Holds one DataSwap proxy plus the category and serial given to the constructor, and sends every
 * operation through that proxy. Each request body is built by BuildXml, which logs it. Before each
 * call the category, a masked serial and the operation id are logged, and the reply is URL-decoded
 * and logged before its head is read. The six write methods share Write, which uses writeObjectOut
 * with a vehispara node and lets parse errors reach the caller. GetVehicleInfBy18J52 instead uses
 * queryObjectOut with a QueryCondition node and turns any parse error into code "0".
 */
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;
using calvoVik;
using ini;

namespace xinDunInter
{
    /// <summary>
    /// Client of the platform's SOAP service in "xd" mode, beside calvoVik.ffInterface: the same proxy
    /// (DataSwap) and operations, root/QueryCondition or root/vehispara bodies declared GBK, hphm and
    /// kssj/jssj URL-encoded, replies URL-decoded, logged, and parsed from their head code/message.
    /// </summary>
    public class xdInterface
    {
        string Xtlb = "";
        string Jkxlh = "";

        /// <summary>
        /// Built once in the constructor and reused by every call made on this instance.
        /// </summary>
        DataSwap outlineservice = null;

        public xdInterface(string url, string xtlb, string jkxlh)
        {
            outlineservice = new DataSwap(url);
            this.Xtlb = xtlb;
            this.Jkxlh = jkxlh;
        }

        /// <summary>Builds &lt;root&gt;&lt;node&gt; with the name/value pairs in order, as text declared GBK.</summary>
        static string BuildXml(string node, params string[] nameValues)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);
            XmlElement body = doc.CreateElement(node);
            // Arguments are read as name, value pairs, so their count must be even; an odd count
            // makes nameValues[i + 1] run past the end. The order of the pairs becomes the order
            // of the elements in the body.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                XmlElement field = doc.CreateElement(nameValues[i]);
                field.InnerText = nameValues[i + 1];
                body.AppendChild(field);
            }
            root.AppendChild(body);

            MemoryStream stream = new MemoryStream();
            // With a null encoding the writer emits UTF-8 and a declaration that has no encoding
            // attribute.
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = Formatting.Indented;
            doc.Save(writer);
            StreamReader sr = new StreamReader(stream, Encoding.UTF8);
            // Save leaves the stream at its end, so it has to be rewound before ReadToEnd can see
            // the text.
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();
            // Only the declaration text changes to name GBK; the string itself is not re-encoded
            // at this point.
            string tmp = xmlString.Replace("xml version=\"1.0\"", "xml version=\"1.0\" encoding=\"GBK\"");
            INIIO.saveXmlLogInf("SEND:\r\n" + tmp);
            return tmp;
        }

        void Write(string jkid, ref string code, ref string message, params string[] nameValues)
        {
            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            // The real serial never reaches the log, only this mask.
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:" + jkid);
            // There is no try block here. A failed call, or a reply without a code or message
            // column, throws out of the calling write method and leaves code and message as they
            // were.
            string strRet = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, jkid, BuildXml("vehispara", nameValues)));
            INIIO.saveXmlLogInf("RECEIVE:\r\n" + strRet);
            // Same ACK reading as ffInterface.ReadACKString: a reply without code/message throws.
            DataTable head = XmlToData.CXmlToDataSet(strRet).Tables[0];
            code = head.Rows[0]["code"].ToString();
            message = head.Rows[0]["message"].ToString();
        }

        /// <summary>
        /// 18J52 vehicle lookup. As ffInterface.ReadVehicleInfDatatable: the &lt;body&gt; records when the
        /// code is "1", otherwise null with the code and message; a reply that cannot be read gives code "0".
        /// </summary>
        public DataTable GetVehicleInfBy18J52(string hphm, string hpzl, string clsbdh, string jyjgbh, string jyxm, out string code, out string message)
        {
            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:18J52");
            string strRet = HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "18J52",
                BuildXml("QueryCondition", "hphm", hphm, "hpzl", hpzl, "clsbdh", clsbdh, "jyjgbh", jyjgbh, "jyxm", jyxm)));
            INIIO.saveXmlLogInf("RECEIVE:\r\n" + strRet);
            try
            {
                DataTable head = XmlToData.CXmlToDataSet(strRet).Tables[0];
                code = head.Rows[0]["code"].ToString();
                message = code == "1" ? "" : head.Rows[0]["message"].ToString();
                if (code != "1")
                    return null;
                // The slice runs from "<body>" through the end of "</body>", whose length of 7 is
                // added. For example, with "<body>" at index 40 and "</body>" at 100, it takes 100
                // - 40 + 7 = 67 characters, ending on the closing '>'.
                int m = strRet.IndexOf("<body>");
                return XmlToData.CXmlToDatatTable(strRet.Substring(m, strRet.IndexOf("</body>") - m + 7));
            }
            catch
            {
                // The try only covers reading the reply; an exception from the service call above
                // still propagates to the caller.
                code = "0";
                message = "";
                return null;
            }
        }

        /// <summary>录像开始</summary>
        public void write18J11(xd18J11 model, ref string code, ref string message)
        {
            // Only hphm goes through encodeUTF8; every other value is sent as given.
            Write("18J11", ref code, ref message, "jylsh", model.jylsh, "hphm", ffInterface.encodeUTF8(model.hphm), "hpzl", model.hpzl,
                "clsbdh", model.clsbdh, "jyxm", model.jyxm, "jcxdh", model.jcxdh, "bz", model.bz);
        }

        /// <summary>录像结束</summary>
        public void write18J12(xd18J12 model, ref string code, ref string message)
        {
            Write("18J12", ref code, ref message, "jylsh", model.jylsh, "hphm", ffInterface.encodeUTF8(model.hphm), "hpzl", model.hpzl,
                "clsbdh", model.clsbdh, "jyxm", model.jyxm, "jcxdh", model.jcxdh, "bz", model.bz);
        }

        /// <summary>拍照</summary>
        public void write18J31(xd18J31 model, ref string code, ref string message)
        {
            // The element order differs from 18J11: jcxdh comes second, right after jylsh.
            Write("18J31", ref code, ref message, "jylsh", model.jylsh, "jcxdh", model.jcxdh, "hphm", ffInterface.encodeUTF8(model.hphm),
                "hpzl", model.hpzl, "clsbdh", model.clsbdh, "gwbh", model.gwbh, "jyxm", model.jyxm, "pssj", model.pssj,
                "zpzl", model.zpzl, "bz", model.bz);
        }

        /// <summary>项目开始</summary>
        public void writeProjectStart(projectStart model, ref string code, ref string message)
        {
            // Besides hphm, the start time kssj is also encoded.
            Write("18C55", ref code, ref message, "jylsh", model.jylsh, "jyjgbh", model.jyjgbh, "jcxdh", model.jcxdh, "jycs", model.jycs,
                "hpzl", model.hpzl, "hphm", ffInterface.encodeUTF8(model.hphm), "clsbdh", model.clsbdh, "gwjysbbh", model.gwjysbbh,
                "jyxm", model.jyxm, "kssj", ffInterface.encodeUTF8(model.kssj));
        }

        /// <summary>项目结束</summary>
        public void writeProjectFinish(projectFinish model, ref string code, ref string message)
        {
            Write("18J21", ref code, ref message, "jylsh", model.jylsh, "jyjgbh", model.jyjgbh, "jcxdh", model.jcxdh, "jycs", model.jycs,
                "hpzl", model.hpzl, "hphm", ffInterface.encodeUTF8(model.hphm), "clsbdh", model.clsbdh, "gwjysbbh", model.gwjysbbh,
                "jyxm", model.jyxm, "jssj", ffInterface.encodeUTF8(model.jssj));
        }

        /// <summary>整备质量检验结果</summary>
        public void writezbzlDetailResult(xd18C81 model, ref string code, ref string message)
        {
            // Nothing here is encoded, and no hphm is sent.
            Write("18C81", ref code, ref message, "jylsh", model.jylsh, "jyjgbh", model.jyjgbh, "jcxdh", model.jcxdh, "jyxm", model.jyxm,
                "jycs", model.jycs, "zbzl", model.zbzl, "zbzlpd", model.zbzlpd);
        }
    }
}
