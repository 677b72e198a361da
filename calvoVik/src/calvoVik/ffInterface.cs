/*
 * Wraps the DataSwap SOAP client so callers can query vehicle data and write inspection records
 * using plain strings and model objects. Each request method builds a small XmlDocument under a
 * root element, serializes it to indented text, and sends it with the stored Xtlb and Jkxlh values
 * and a fixed interface code. Queries use a QueryCondition child and go through queryObjectOut;
 * writes use a vehispara child and go through writeObjectOut. Every reply is URL-decoded and
 * logged, then parsed: query replies become a DataTable only when their code field is "1", and
 * write replies yield their code and message strings. The client, Xtlb and Jkxlh are set once in
 * the constructor and shared by every call.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Data;
using ini;

namespace calvoVik
{
    #region 接口定义

    public class ffInterface
    {

        /// <summary>
        /// Passed unchanged as the first argument of every queryObjectOut and writeObjectOut call;
        /// only the constructor sets it, and some methods also log it in clear text.
        /// </summary>
        string Xtlb = "";
        /// <summary>
        /// Passed as the second argument of every service call; the methods that log request header
        /// values write "***" in its place, so its value does not reach the log.
        /// </summary>
        string Jkxlh = "";

        /// <summary>
        /// The one SOAP client created in the constructor and reused by every request method; each
        /// call through it is synchronous and blocks until the reply arrives.
        /// </summary>
        DataSwap outlineservice = null;


        /// <summary>
        /// url becomes the client's endpoint, and xtlb and jkxlh are kept for all later calls.
        /// Nothing is checked here, so bad values only show up when the first request is sent.
        /// </summary>
        public ffInterface(string url, string xtlb, string jkxlh)
        {
            outlineservice = new DataSwap(url);
            this.Xtlb = xtlb;
            this.Jkxlh = jkxlh;
        }

        /// <summary>
        /// URL-encodes a single field value with UTF-8 so it travels inside the XML as ASCII; a
        /// space becomes "+", and each non-ASCII character becomes one %XX group per UTF-8 byte.
        /// Only hphm, kssj and jssj pass through it. Any exception is swallowed and gives an empty
        /// string, so the request is still sent, with an empty element.
        /// </summary>
        public static string encodeUTF8(string xmlDoc)
        {
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            string strMsg = "";
            try
            {
                strMsg = System.Web.HttpUtility.UrlEncode(xmlDoc, enc);
            }
            catch
            {
            }
            return strMsg;
        }


        /// <summary>
        /// 将Xml文档转换成String
        /// </summary>
        /// <param name="xmlDoc">Xml文档</param>
        /// <returns>String字符串</returns>
        static private string ConvertXmlToString(XmlDocument xmlDoc)
        {
            // Serializes the document through an XmlTextWriter into memory with indentation, then
            // reads the bytes back as UTF-8 text.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            // The rewind is needed: without it ReadToEnd would start after the written data and
            // return an empty string.
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();

            // Only the declaration text is edited, adding an encoding attribute; the characters
            // themselves stay as read. If the exact fragment xml version="1.0" is absent, Replace
            // leaves the text unchanged. The result is logged with a SEND prefix before it is
            // returned.
            string tmp = xmlString.Replace("xml version=\"1.0\"", "xml version=\"1.0\" encoding=\"GBK\"");
            INIIO.saveXmlLogInf("SEND:\r\n" + tmp);
            return tmp;
        }
        
        /// <summary>
        /// Builds the same text by the same steps as ConvertXmlToString; the query methods call
        /// this one and the write methods call the other.
        /// </summary>
        static private string ConvertXmlToStringNoEncoder(XmlDocument xmlDoc)
        {
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();

            string tmp = xmlString.Replace("xml version=\"1.0\"", "xml version=\"1.0\" encoding=\"GBK\"");
            INIIO.saveXmlLogInf("SEND:\r\n" + tmp);
            return tmp;
        }

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetSystemDatetime(string babh)
        {
            // Produces <root><QueryCondition><babh>…</babh></QueryCondition></root>.
            // SelectSingleNode("root") returns the root element appended just before, so node1 and
            // root are the same node.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("QueryCondition");
            XmlElement babh1 = doc.CreateElement("babh");
            babh1.InnerText = babh;
            vbifglxx.AppendChild(babh1);
            node1.AppendChild(vbifglxx);

            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:18C50");

            // The reply is URL-decoded before parsing. A reply whose code is not "1", or that
            // cannot be parsed, yields null rather than a table.
            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "18C50", ConvertXmlToStringNoEncoder(doc)));
            INIIO.saveXmlLogInf("RECEIVE:\r\n" + strRet);

            return ReadVehicleListDatatable(strRet);

        }

        /// <summary>
        /// 获取车辆静态信息列表
        /// </summary>
        /// <param name="jyjgbh">检验机构</param>
        /// <param name="jyxm">检验项目</param>
        /// <returns></returns>
        public DataTable GetVehicleListBy18F01(string jyjgbh, string jyxm)
        {
            // Same request shape as GetSystemDatetime, with jyjgbh then jyxm as the conditions and
            // no logging of header values. The reply goes through the same list parser, so it also
            // returns null on a non-"1" code or a parse failure.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("QueryCondition");
            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = jyjgbh;
            XmlElement jyxm1 = doc.CreateElement("jyxm");
            jyxm1.InnerText = jyxm;

            vbifglxx.AppendChild(jyjgbh1);
            vbifglxx.AppendChild(jyxm1);
            node1.AppendChild(vbifglxx);

            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "18F01", ConvertXmlToStringNoEncoder(doc)));
            INIIO.saveXmlLogInf("RECEIVE:\r\n" + strRet);

            return ReadVehicleListDatatable(strRet);

        }


        /// <summary>
        /// 获取车辆静态信息
        /// </summary>
        /// <param name="hphm">号牌号码</param>
        /// <param name="hpzl">号牌种类</param>
        /// <param name="clsbdh">车辆识别代号</param>
        /// <param name="jyjgbh">检验机构</param>
        /// <param name="code">返回结果代码</param>
        /// <param name="message">返回结果消息</param>
        /// <returns></returns>
        public DataTable GetVehicleInf(string hphm, string hpzl, string clsbdh, string jyjgbh, ref string code, ref string message)
        {
            // Sends four conditions in the order hphm, hpzl, clsbdh, jyjgbh, none of them
            // URL-encoded.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("QueryCondition");
            XmlElement hphm1 = doc.CreateElement("hphm");
            hphm1.InnerText = hphm;
            XmlElement hpzl1 = doc.CreateElement("hpzl");
            hpzl1.InnerText = hpzl;
            XmlElement clsbdh1 = doc.CreateElement("clsbdh");
            clsbdh1.InnerText = clsbdh;
            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = jyjgbh;
            vbifglxx.AppendChild(hphm1);
            vbifglxx.AppendChild(hpzl1);
            vbifglxx.AppendChild(clsbdh1);
            vbifglxx.AppendChild(jyjgbh1);
            node1.AppendChild(vbifglxx);

            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:18S02");

            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "18F02", ConvertXmlToStringNoEncoder(doc)));
            INIIO.saveXmlLogInf(strRet);
            // code and message come back through the reader's out parameters. The caller's ref
            // variables are overwritten even when parsing fails, in which case code is "0" and
            // message is empty.
            return ReadVehicleInfDatatable(strRet, out code, out message);
        }

        /// <summary>
        /// 新增检验过程基本信息
        /// </summary>
        /// <param name="model">检验过程基本信息</param>
        /// <param name="code">返回结果代码</param>
        /// <param name="message">返回结果消息</param>
        public void writeProjectStart(ff18C55 model, ref string code, ref string message)
        {
            // The record goes in a vehispara element with ten children. hphm and kssj are
            // URL-encoded before insertion, and the other fields are inserted as given.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("vehispara");

            XmlElement jylsh1 = doc.CreateElement("jylsh");
            jylsh1.InnerText = model.jylsh;

            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = model.jyjgbh;

            XmlElement jcxdh1 = doc.CreateElement("jcxdh");
            jcxdh1.InnerText = model.jcxdh;

            XmlElement jycs1 = doc.CreateElement("jycs");
            jycs1.InnerText = model.jycs;

            XmlElement hpzl1 = doc.CreateElement("hpzl");
            hpzl1.InnerText = model.hpzl;

            XmlElement hphm1 = doc.CreateElement("hphm");
            hphm1.InnerText = encodeUTF8(model.hphm);

            XmlElement clsbdh1 = doc.CreateElement("clsbdh");
            clsbdh1.InnerText = model.clsbdh;

            XmlElement gwjysbbh1 = doc.CreateElement("gwjysbbh");
            gwjysbbh1.InnerText = model.gwjysbbh;

            XmlElement jyxm1 = doc.CreateElement("jyxm");
            jyxm1.InnerText = model.jyxm;

            XmlElement kssj1 = doc.CreateElement("kssj");
            kssj1.InnerText = encodeUTF8(model.kssj);

            // These AppendChild calls set the element order on the wire, not the creation order
            // above. writeProjectFinish uses the same order, with jssj in place of kssj.
            vbifglxx.AppendChild(jylsh1);
            vbifglxx.AppendChild(jyjgbh1);
            vbifglxx.AppendChild(jcxdh1);
            vbifglxx.AppendChild(jycs1);
            vbifglxx.AppendChild(hpzl1);
            vbifglxx.AppendChild(hphm1);
            vbifglxx.AppendChild(clsbdh1);
            vbifglxx.AppendChild(gwjysbbh1);
            vbifglxx.AppendChild(jyxm1);
            vbifglxx.AppendChild(kssj1);

            node1.AppendChild(vbifglxx);

            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:18C55");

            // Write calls use ConvertXmlToString. The ACK parser throws if the reply lacks a code
            // or message field, so failures reach the caller as exceptions, not as code and message values.
            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C55", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(strRet);
            ReadACKString(strRet, out code, out message);
        }


        /// <summary>
        /// 回写检验结束基本信息
        /// </summary>
        /// <param name="model">检验结束基本信息 </param>
        /// <param name="code">返回结果代码</param>
        /// <param name="message">返回结果消息</param>
        public void writeProjectFinish(ff18C58 model, ref string code, ref string message)
        {
            // Matches writeProjectStart field for field, except that the last element is jssj,
            // from model.jssj, and the interface code is 18C58.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("vehispara");

            XmlElement jylsh1 = doc.CreateElement("jylsh");
            jylsh1.InnerText = model.jylsh;

            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = model.jyjgbh;

            XmlElement jcxdh1 = doc.CreateElement("jcxdh");
            jcxdh1.InnerText = model.jcxdh;

            XmlElement jycs1 = doc.CreateElement("jycs");
            jycs1.InnerText = model.jycs;

            XmlElement hpzl1 = doc.CreateElement("hpzl");
            hpzl1.InnerText = model.hpzl;

            XmlElement hphm1 = doc.CreateElement("hphm");
            hphm1.InnerText = encodeUTF8(model.hphm);

            XmlElement clsbdh1 = doc.CreateElement("clsbdh");
            clsbdh1.InnerText = model.clsbdh;

            XmlElement gwjysbbh1 = doc.CreateElement("gwjysbbh");
            gwjysbbh1.InnerText = model.gwjysbbh;

            XmlElement jyxm1 = doc.CreateElement("jyxm");
            jyxm1.InnerText = model.jyxm;

            XmlElement jssj1 = doc.CreateElement("jssj");
            jssj1.InnerText = encodeUTF8(model.jssj);
            vbifglxx.AppendChild(jylsh1);
            vbifglxx.AppendChild(jyjgbh1);
            vbifglxx.AppendChild(jcxdh1);
            vbifglxx.AppendChild(jycs1);
            vbifglxx.AppendChild(hpzl1);
            vbifglxx.AppendChild(hphm1);
            vbifglxx.AppendChild(clsbdh1);
            vbifglxx.AppendChild(gwjysbbh1);
            vbifglxx.AppendChild(jyxm1);
            vbifglxx.AppendChild(jssj1);

            node1.AppendChild(vbifglxx);

            INIIO.saveXmlLogInf("XTLB:" + Xtlb);
            INIIO.saveXmlLogInf("JKXLH:***");
            INIIO.saveXmlLogInf("JKID:18C58");

            // The decoded reply is logged, and the code and message from its first row replace the
            // caller's values.
            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C58", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(strRet);
            ReadACKString(strRet, out code, out message);
        }
       
        /// <summary>
        /// 上传每条指标检验任务的检验结果
        /// </summary>
        /// <param name="model">检验结果</param>
        /// <param name="code">返回结果代码</param>
        /// <param name="message">返回结果消息</param>
        public void writetestDetailResult(ff18C81 model, out string code, out string message)
        {
            // Six fields, none URL-encoded. Here jyxm comes before jycs, unlike the start and
            // finish messages. code and message are out parameters, so the caller need not
            // initialize them. Unlike the other write methods, this one logs no header values
            // before sending.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("vehispara");

            XmlElement jylsh1 = doc.CreateElement("jylsh");
            jylsh1.InnerText = model.jylsh;

            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = model.jyjgbh;

            XmlElement jcxdh1 = doc.CreateElement("jcxdh");
            jcxdh1.InnerText = model.jcxdh;

            XmlElement jyxm1 = doc.CreateElement("jyxm");
            jyxm1.InnerText = model.jyxm;

            XmlElement jycs1 = doc.CreateElement("jycs");
            jycs1.InnerText = model.jycs;

            XmlElement zbzl1 = doc.CreateElement("zbzl");
            zbzl1.InnerText = model.zbzl;

            vbifglxx.AppendChild(jylsh1);
            vbifglxx.AppendChild(jyjgbh1);
            vbifglxx.AppendChild(jcxdh1);
            vbifglxx.AppendChild(jyxm1);
            vbifglxx.AppendChild(jycs1);
            vbifglxx.AppendChild(zbzl1);
            node1.AppendChild(vbifglxx);

            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C81", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(strRet);
            ReadACKString(strRet, out code, out message);

        }
        /// <summary>
        /// 回写检验过程指标检测抓拍图片信息
        /// </summary>
        /// <param name="model">指标检验抓拍图片信息</param>
        /// <param name="code">返回结果代码</param>
        /// <param name="message">返回结果消息</param>
        public void writeZbzlCapturePicture(ff18C63 model, ref string code, ref string message)
        {
            // Eleven fields. Only hphm is URL-encoded; zp and pssj are inserted exactly as
            // supplied.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("vehispara");

            XmlElement jylsh1 = doc.CreateElement("jylsh");
            jylsh1.InnerText = model.jylsh;

            XmlElement jyjgbh1 = doc.CreateElement("jyjgbh");
            jyjgbh1.InnerText = model.jyjgbh;

            XmlElement jcxdh1 = doc.CreateElement("jcxdh");
            jcxdh1.InnerText = model.jcxdh;

            XmlElement jycs1 = doc.CreateElement("jycs");
            jycs1.InnerText = model.jycs;

            XmlElement hpzl1 = doc.CreateElement("hpzl");
            hpzl1.InnerText = model.hpzl;

            XmlElement hphm1 = doc.CreateElement("hphm");
            hphm1.InnerText = encodeUTF8(model.hphm);

            XmlElement clsbdh1 = doc.CreateElement("clsbdh");
            clsbdh1.InnerText = model.clsbdh;

            XmlElement zp1 = doc.CreateElement("zp");
            zp1.InnerText = model.zp;

            XmlElement pssj1 = doc.CreateElement("pssj");
            pssj1.InnerText = model.pssj;

            XmlElement jyxm1 = doc.CreateElement("jyxm");
            jyxm1.InnerText = model.jyxm;

            XmlElement zpzl1 = doc.CreateElement("zpzl");
            zpzl1.InnerText = model.zpzl;

            vbifglxx.AppendChild(jylsh1);
            vbifglxx.AppendChild(jyjgbh1);
            vbifglxx.AppendChild(jcxdh1);
            vbifglxx.AppendChild(jycs1);
            vbifglxx.AppendChild(hpzl1);
            vbifglxx.AppendChild(hphm1);
            vbifglxx.AppendChild(clsbdh1);
            vbifglxx.AppendChild(zp1);
            vbifglxx.AppendChild(pssj1);
            vbifglxx.AppendChild(jyxm1);
            vbifglxx.AppendChild(zpzl1);
            node1.AppendChild(vbifglxx);

            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C63", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(strRet);
            ReadACKString(strRet, out code, out message);
        }

        /// <summary>
        /// 读取编辑图片
        /// </summary>
        /// <param name="url">图片路径</param>
        /// <param name="filelength">文件长度</param>
        public string PushTxt(string url, out int filelength)
        {
            // Returns the whole file as a Base64 string and reports its byte count through
            // filelength. For example, a 3-byte file gives filelength 3 and a 4-character string.
            // A zero-length file returns "" with filelength 0. The file is opened outside the try,
            // so a missing or locked file throws to the caller; only failures while reading become
            // "".
            filelength = 0;
            using (FileStream fs = new FileStream(url, FileMode.Open, FileAccess.Read))
            {
                // FileStream.Length is a long, so the byte count is narrowed to int for the buffer
                // size.
                filelength = (int)fs.Length;
                if (filelength <= 0)
                {
                    return "";
                }
                try
                {
                    byte[] Buf = new byte[filelength];
                    BinaryReader r = new BinaryReader(fs);
                    // A single Read call fills the buffer, which is sized to the whole file.
                    r.Read(Buf, 0, filelength);
                    return Convert.ToBase64String(Buf);
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 读取编辑图片
        /// </summary>
        /// <param name="url">图片路径</param>
        public string PushTxt(string url)
        {

            // Same steps as the overload above, without reporting the length; writeTestImage uses
            // this one.
            using (FileStream fs = new FileStream(url, FileMode.Open, FileAccess.Read))
            {
                int filelength = (int)fs.Length;
                if (filelength <= 0)
                {
                    return "";
                }
                try
                {
                    byte[] Buf = new byte[filelength];
                    BinaryReader r = new BinaryReader(fs);
                    r.Read(Buf, 0, filelength);
                    return Convert.ToBase64String(Buf);
                }
                catch
                {
                    return "";
                }
            }
        }

        public void writeTestImage(string jylsh, string hphm, string hpzl, string clsbdh, string filePath, string zplx, out string code, out string message)
        {
            // Builds a vehispara element with jylsh, hphm (URL-encoded), hpzl, clsbdh, zplx and
            // zp, where zp is the Base64 content of filePath. If PushTxt throws because the file
            // cannot be opened, nothing is sent and the exception reaches the caller.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("", "root", "");
            doc.AppendChild(root);

            XmlNode node1 = doc.SelectSingleNode("root");
            XmlElement vbifglxx = doc.CreateElement("vehispara");
            XmlElement jylsh1 = doc.CreateElement("jylsh");
            jylsh1.InnerText = jylsh;
            XmlElement hphm1 = doc.CreateElement("hphm");
            hphm1.InnerText = encodeUTF8(hphm);
            XmlElement hpzl1 = doc.CreateElement("hpzl");
            hpzl1.InnerText = hpzl;

            XmlElement clsbdh1 = doc.CreateElement("clsbdh");
            clsbdh1.InnerText = clsbdh;

            XmlElement zplx1 = doc.CreateElement("zplx");
            zplx1.InnerText = zplx;

            XmlElement zp1 = doc.CreateElement("zp");
            zp1.InnerText = PushTxt(filePath);

            vbifglxx.AppendChild(jylsh1);
            vbifglxx.AppendChild(hphm1);
            vbifglxx.AppendChild(hpzl1);
            vbifglxx.AppendChild(clsbdh1);
            vbifglxx.AppendChild(zplx1);
            vbifglxx.AppendChild(zp1);

            node1.AppendChild(vbifglxx);
            // Sent through writeObjectOut with interface code 18W03; the reply is handled like the
            // other write acknowledgements.
            string strRet = System.Web.HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18W03", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(strRet);
            ReadACKString(strRet, out code, out message);
        }

        #region 读取数据库

        public void ReadACKString(string xmlstring,out string result,out string info)
        {

            // DataSet.ReadXml infers tables from the reply, and the first row of the first
            // inferred table must hold code and message columns. An empty or malformed reply
            // throws an XmlException, and a reply with no inferred table throws when Tables[0] is
            // indexed.
            DataSet ds = new DataSet();
            StringReader sr = new StringReader(xmlstring);
            XmlTextReader Reader = new XmlTextReader(sr);
            // With a null XmlResolver, external DTDs or entities referenced by the reply are not
            // fetched while it is read.
            Reader.XmlResolver = null;
            ds.ReadXml(Reader);
            DataTable dtbl = ds.Tables[0];
            result = dtbl.Rows[0]["code"].ToString();
            info = dtbl.Rows[0]["message"].ToString();
        }


        /// <summary>
        /// 获取报文主体信息
        /// </summary>
        /// <param name="xmlinf">获取到的报文信息</param>
        /// <returns>报文主体信息</returns>
        public string GetbodyInfo(string xmlinf)
        {
            // Cuts out the text from "<body>" through "</body>" inclusive. For
            // "<head/><body>x</body>", m is 7 and n is 14, so the length is 14 and the result is
            // "<body>x</body>".
            StringBuilder str = new StringBuilder();
            str.AppendLine(xmlinf);
            int m = str.ToString().IndexOf("<body>");
            int n = str.ToString().IndexOf("</body>");
            // 7 is the length of "</body>", so the closing tag is kept. If either tag is missing,
            // IndexOf returns -1 and Substring throws; both callers catch this and return null.
            return str.ToString().Substring(m, n - m + 7);
        }

        /// <summary>
        /// Reads the status from the first row of the first table of the parsed reply. The failure
        /// message is only printed to the console and is not returned. Any exception, such as a
        /// missing code column or missing body tags, also returns null, so callers cannot tell a
        /// rejected request from an unreadable reply.
        /// </summary>
        public DataTable ReadVehicleListDatatable(string xmlstring)
        {
            try
            {
                DataSet ds = XmlToData.CXmlToDataSet(xmlstring);
                string code = ds.Tables[0].Rows[0]["code"].ToString();    //获取状态码，如果为1则表示请求成功，如果为0则通过result获取失败原因
                string result = "";
                if (code != "1")
                    result = ds.Tables[0].Rows[0]["message"].ToString();     //获取失败原因。
                Console.Write(code + "\r\n");
                Console.Write(result + "\r\n");
                if (code == "1")             //如果状态码为1，则返回成功
                {

                    // Only the body section is turned into the returned table; the status part of
                    // the reply is not part of it.
                    return XmlToData.CXmlToDatatTable(GetbodyInfo(xmlstring));

                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Like ReadVehicleListDatatable, but exposes the status. On success, message stays "" and
        /// the body becomes the table. On a non-"1" code, the message is read and null is returned.
        /// </summary>
        public DataTable ReadVehicleInfDatatable(string xmlstring, out string code, out string message)
        {
            try
            {
                DataSet ds = XmlToData.CXmlToDataSet(xmlstring);
                code = ds.Tables[0].Rows[0]["code"].ToString();    //获取状态码，如果为1则表示请求成功，如果为0则通过result获取失败原因
                message = "";
                if (code != "1")
                    message = ds.Tables[0].Rows[0]["message"].ToString();     //获取失败原因。
                Console.Write(code + "\r\n");
                Console.Write(message + "\r\n");
                if (code == "1")             //如果状态码为1，则返回成功
                {

                    return XmlToData.CXmlToDatatTable(GetbodyInfo(xmlstring));

                }
                return null;
            }
            catch
            {
                // Any exception discards whatever was already parsed and sets code to "0" with an
                // empty message, so callers see a failure even if the service sent a different
                // code.
                code = "0";
                message = "";
                return null;
            }
        }
        #endregion
    }
    #endregion
}
