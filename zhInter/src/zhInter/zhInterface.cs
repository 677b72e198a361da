/*
 * Builds small XML request documents from method arguments or model objects, sends them through
 * one service client, and turns the replies into status strings or DataTables. Every request has a
 * root element holding either a QueryCondition block (lookups through queryObjectOut) or a
 * vehispara block (uploads through writeObjectOut). ConvertXmlToString serializes the request and
 * logs it. The service is called with Xtlb, Jkxlh and a per-method interface code, and the reply
 * is URL-decoded and logged through INIIO. Write methods then hand the reply to ReadACKString,
 * which fills the code and message out parameters. Query methods hand it to
 * ReadVehicleListDatatable or ReadVehicleInfDatatable, which return the body as a table or null,
 * and PushTxt supplies Base64 file content for writeTestImage.
 */
using SYS_MODEL;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;
using ini;
namespace zhInter
{
    /// <summary>
    /// Only the constructor writes the fields, so one instance keeps no per-request state and can
    /// serve any number of calls in sequence.
    /// </summary>
    public class zhInterface
    {
        //系统类别 external system category
        private string Xtlb = "";
        //设备代号 serial number
        private string Jkxlh = "";
        /// <summary>
        /// Created once in the constructor and shared by every request method; nothing here
        /// replaces or disposes it.
        /// </summary>
        private TmriOutAccessService outlineservice = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="url">系统接口地址</param>
        /// <param name="xtlb">系统类别</param>
        /// <param name="jkxlh">设备代号</param>
        public zhInterface(string url, string xtlb, string jkxlh)
        {
            // The url goes only to the client; xtlb and jkxlh are stored verbatim and become the
            // first two arguments of every queryObjectOut and writeObjectOut call.
            outlineservice = new TmriOutAccessService(url);
            Xtlb = xtlb;
            Jkxlh = jkxlh;
        }

        /// <summary>
        /// XmlDocument转换为字符串
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <returns></returns>
        private static string ConvertXmlToString(XmlDocument xmlDoc)
        {
            // Serializes into memory and reads the bytes back as text, so the exact string sent to
            // the service is also the one written to the log.
            MemoryStream stream = new MemoryStream();
            // With a null encoding the writer emits UTF-8, which is why the reader below decodes
            // the stream as UTF-8.
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            // Indented output puts line breaks and spaces between elements, so the sent text is
            // not the compact form of the document.
            writer.Formatting = System.Xml.Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            // Save leaves the stream positioned at its end; without rewinding to 0, ReadToEnd
            // would return an empty string.
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();
            string outxml;
            // This is a plain text substitution: it adds encoding="GBK" only if the declaration
            // contains exactly xml version="1.0", and otherwise leaves the string unchanged.
            outxml = xmlString.Replace("xml version=\"1.0\"", "xml version=\"1.0\" encoding=\"GBK\"");
            // Every outgoing request is logged here with a SEND prefix, so the request methods log
            // only the reply.
            INIIO.saveXmlLogInf("SEND:\r\n" +　outxml);
            return outxml;
        }

        /// <summary>
        /// 接口29、获取机动车列表信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetVehicleList()
        {
            // Sends a QueryCondition whose four elements are all created with no text. The query
            // is therefore unfiltered, unlike GetVehicleInf, which fills the same four elements.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            // The root is created with an empty prefix and namespace, so the
            // SelectSingleNode("root") lookup below finds this same element.
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //查询条件QueryCondition
            XmlElement basenode = doc.CreateElement("QueryCondition");
            XmlElement strhphm = doc.CreateElement("hphm");
            XmlElement strhpzl = doc.CreateElement("hpzl");
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");

            basenode.AppendChild(strhphm);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strjyjgbh);
            rootnode.AppendChild(basenode);
            // The reply is URL-decoded before logging and parsing. There is no try block here, so
            // service, decoding or parse failures reach the caller as exceptions.
            string repstr = HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "28C49", ConvertXmlToString(doc)));
            // Only this method tags the logged reply with a RECEIVE prefix; the other request
            // methods log the bare reply.
            INIIO.saveXmlLogInf("RECEIVE:\r\n" +repstr);
            return ReadVehicleListDatatable(repstr);
        }
        /// <summary>
        /// Uses the same interface code and request shape as GetVehicleList, but takes the filter
        /// values from the caller.
        /// </summary>
        public DataTable GetVehicleInf(string hphm, string hpzl, string clsbdh, string jyjgbh)
        {
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            try
            {
                // The whole build-send-parse sequence sits inside the try, so any failure at any
                // step ends in the catch below.
                doc = new XmlDocument();
                outline = doc.CreateElement("", "root", "");
                doc.AppendChild(outline);
                XmlNode rootnode = doc.SelectSingleNode("root");
                //查询条件QueryCondition
                XmlElement basenode = doc.CreateElement("QueryCondition");
                XmlElement strhphm = doc.CreateElement("hphm");
                strhphm.InnerText = hphm;
                XmlElement strhpzl = doc.CreateElement("hpzl");
                strhpzl.InnerText = hpzl;
                XmlElement strclsbdh = doc.CreateElement("clsbdh");
                strclsbdh.InnerText = clsbdh;
                XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
                strjyjgbh.InnerText = jyjgbh;
                basenode.AppendChild(strhphm);
                basenode.AppendChild(strhpzl);
                basenode.AppendChild(strclsbdh);
                basenode.AppendChild(strjyjgbh);
                rootnode.AppendChild(basenode);
                string repstr = HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "28C49", ConvertXmlToString(doc)));
                INIIO.saveXmlLogInf(repstr);
                // ReadVehicleInfDatatable itself returns null when the reply code is not "1".
                return ReadVehicleInfDatatable(repstr);
            }catch
            {
                // Returns null for any exception, so a caller sees the same null for a transport
                // failure, a malformed reply and a rejected query.
                return null;
            }

        }


        /// <summary>
        /// 接口30、获取系统时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetSystemDatetime(string babh)
        {
            // Sends a single babh element under QueryCondition and parses the reply with the same
            // reader as GetVehicleInf. The result is the body table, or null when the reply code
            // is not "1"; exceptions are not caught here.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //查询条件QueryCondition
            XmlElement basenode = doc.CreateElement("QueryCondition");
            XmlElement strbabh = doc.CreateElement("babh");
            strbabh.InnerText = babh;
            basenode.AppendChild(strbabh);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.queryObjectOut(Xtlb, Jkxlh, "18C50", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            return ReadVehicleInfDatatable(repstr);
        }


        /// <summary>
        /// 接口31、写车辆安全/环保检验数据信息入库接口
        /// </summary>
        /// <param name="model"></param>
        public void writeTestResult(recordModel model, out string code, out string message)
        {
            // Maps one recordModel onto a vehispara upload. It needs every split string below to
            // have enough parts, or an IndexOutOfRangeException escapes before anything is sent.
            // The reply's code and message come back through the out parameters.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strlsh = doc.CreateElement("jylsh");
            strlsh.InnerText = model.LSH;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = model.CLHP;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = model.CPYS;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = model.VIN;
            XmlElement strccwkc = doc.CreateElement("cwkc");
            // Only the text before the first semicolon is sent; for example, "4500;100" yields
            // "4500". A string without a semicolon is sent whole.
            strccwkc.InnerText = model.LENGTHBZ.Split(';')[0];
            XmlElement strccwkk = doc.CreateElement("cwkk");
            strccwkk.InnerText = model.WIDTHBZ.Split(';')[0];
            XmlElement strccwkg = doc.CreateElement("cwkg");
            strccwkg.InnerText = model.HEIGHTBZ.Split(';')[0];
            XmlElement strclwkc = doc.CreateElement("clwkc");
            strclwkc.InnerText = model.LENGTH;
            XmlElement strclwkk = doc.CreateElement("clwkk");
            strclwkk.InnerText = model.WIDTH;
            XmlElement strclwkg = doc.CreateElement("clwkg");
            strclwkg.InnerText = model.HEIGHT;
            
            XmlElement strzlbgd = doc.CreateElement("zlbgd");
            strzlbgd.InnerText = model.LBLEFT;
            XmlElement strylbgd = doc.CreateElement("ylbgd");
            strylbgd.InnerText = model.LBRIGHT;
            XmlElement strhxcd = doc.CreateElement("hxcd");
            strhxcd.InnerText = model.HXLENGTH;
            XmlElement strhxkd = doc.CreateElement("hxkd");
            strhxkd.InnerText = model.HXWIDTH;
            XmlElement strhxgd = doc.CreateElement("hxgd");
            strhxgd.InnerText = model.HXHEIGHT;
            XmlElement strzbzl = doc.CreateElement("zbzl");
            strzbzl.InnerText = model.ZCZBZL;
            XmlElement strzj1 = doc.CreateElement("zj1");
            // zj1 to zj4 come from the first semicolon segment of YL4, split on slashes into
            // positions 0 to 3. For example, "a/b/c/d;..." yields a, b, c, d. This parsing runs
            // even when model.ZJ is false, so YL4 always needs at least four slash-separated
            // parts.
            strzj1.InnerText = model.YL4.Split(';')[0].Split('/')[0];
            XmlElement strzj2 = doc.CreateElement("zj2");
            strzj2.InnerText = model.YL4.Split(';')[0].Split('/')[1];
            XmlElement strzj3 = doc.CreateElement("zj3");
            strzj3.InnerText = model.YL4.Split(';')[0].Split('/')[2];
            XmlElement strzj4 = doc.CreateElement("zj4");
            strzj4.InnerText = model.YL4.Split(';')[0].Split('/')[3];

            XmlElement strzjpd = doc.CreateElement("zjpd");
            // Each verdict element below follows the same scheme: "0" when its flag is false, "2"
            // when the chosen text equals 不合格, and "1" for any other text. For zjpd the text is
            // the fourth semicolon segment of YL4, so at least four segments are needed when ZJ is
            // true.
            if (model.ZJ)
                strzjpd.InnerText = model.YL4.Split(';')[3] == "不合格" ? "2" : "1";
            else
                strzjpd.InnerText = "0";
            // Uses the second semicolon segment of LBPD, so LBPD needs a semicolon whenever LB is
            // true.
            XmlElement strlbgdpd = doc.CreateElement("lbgdpd");
            if (model.LB)
                strlbgdpd.InnerText = model.LBPD.Split(';')[1] == "不合格" ? "2" : "1";
            else
                strlbgdpd.InnerText = "0";
            // Uses the second semicolon segment of GCZBZL, so GCZBZL needs a semicolon whenever
            // ZBZL is true.
            XmlElement strzbzlpd = doc.CreateElement("zbzlpd");
            if (model.ZBZL)
                strzbzlpd.InnerText = model.GCZBZL.Split(';')[1] == "不合格" ? "2" : "1";
            else
                strzbzlpd.InnerText = "0";
            XmlElement strclwkccpd = doc.CreateElement("clwkccpd");
            // A "2" results if any one of the three dimension verdicts equals 不合格. All three must
            // differ from it to get "1".
            if (model.LWH)
                strclwkccpd.InnerText = model.LENGTHPD == "不合格" || model.WIDTHPD == "不合格" || model.HEIGHTPD == "不合格" ? "2" : "1";
            else
                strclwkccpd.InnerText = "0";
            XmlElement strclsj = doc.CreateElement("clsj");
            // Formats JCSJ as four-digit year, month and day joined by hyphens, followed by a
            // 24-hour time with seconds.
            strclsj.InnerText = model.JCSJ.ToString("yyyy-MM-dd HH:mm:ss");

            // The append order fixes the order of the elements in the sent message, independent of
            // the order in which they were created above.
            basenode.AppendChild(strlsh);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strccwkc);
            basenode.AppendChild(strccwkk);
            basenode.AppendChild(strccwkg);
            basenode.AppendChild(strclwkc);
            basenode.AppendChild(strclwkk);
            basenode.AppendChild(strclwkg);
            basenode.AppendChild(strzlbgd);
            basenode.AppendChild(strylbgd);
            basenode.AppendChild(strhxcd);
            basenode.AppendChild(strhxkd);
            basenode.AppendChild(strhxgd);
            basenode.AppendChild(strzbzl);
            basenode.AppendChild(strzj1);
            basenode.AppendChild(strzj2);
            basenode.AppendChild(strzj3);
            basenode.AppendChild(strzj4);
            basenode.AppendChild(strzjpd);
            basenode.AppendChild(strlbgdpd);
            basenode.AppendChild(strzbzlpd);
            basenode.AppendChild(strclwkccpd);
            basenode.AppendChild(strclsj);

            rootnode.AppendChild(basenode);
            // Upload methods use writeObjectOut. The acknowledgement is parsed by ReadACKString,
            // which throws if the reply lacks a table with code and message columns.
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C81", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 接口32、写安全/环保项目开始信息入库接口
        /// </summary>
        /// <param name="model"></param>
        public void writeProjectStart(ZhprojectStart model, out string code, out string message)
        {
            // Copies ten string fields from the model without checks or formatting; kssj is sent
            // exactly as given, unlike clsj in writeTestResult.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = model.jylsh;
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
            strjyjgbh.InnerText = model.jyjgbh;
            XmlElement strjcxdh = doc.CreateElement("jcxdh");
            strjcxdh.InnerText = model.jcxdh;
            XmlElement strjycs = doc.CreateElement("jycs");
            strjycs.InnerText = model.jycs;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = model.hpzl;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = model.hphm;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = model.clsbdh;
            XmlElement strgwjysbbh = doc.CreateElement("gwjysbbh");
            strgwjysbbh.InnerText = model.gwjysbbh;
            XmlElement strjyxm = doc.CreateElement("jyxm");
            strjyxm.InnerText = model.jyxm;
            XmlElement strkssj = doc.CreateElement("kssj");
            strkssj.InnerText = model.kssj;
            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strjyjgbh);
            basenode.AppendChild(strjcxdh);
            basenode.AppendChild(strjycs);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strgwjysbbh);
            basenode.AppendChild(strjyxm);
            basenode.AppendChild(strkssj);
            rootnode.AppendChild(basenode);
            // writeProjectFinish uses the same element order; only kssj and the interface code
            // differ.
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C55", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 接口33、写安全/环保项目结束信息入库接口
        /// </summary>
        /// <param name="model"></param>
        public void writeProjectFinish(ZhprojectFinish model, out string code, out string message)
        {
            // Mirrors writeProjectStart, with jssj in place of kssj and its own interface code.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = model.jylsh;
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
            strjyjgbh.InnerText = model.jyjgbh;
            XmlElement strjcxdh = doc.CreateElement("jcxdh");
            strjcxdh.InnerText = model.jcxdh;
            XmlElement strjycs = doc.CreateElement("jycs");
            strjycs.InnerText = model.jycs;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = model.hpzl;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = model.hphm;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = model.clsbdh;
            XmlElement strgwjysbbh = doc.CreateElement("gwjysbbh");
            strgwjysbbh.InnerText = model.gwjysbbh;
            XmlElement strjyxm = doc.CreateElement("jyxm");
            strjyxm.InnerText = model.jyxm;
            XmlElement strjssj = doc.CreateElement("jssj");
            strjssj.InnerText = model.jssj;
            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strjyjgbh);
            basenode.AppendChild(strjcxdh);
            basenode.AppendChild(strjycs);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strgwjysbbh);
            basenode.AppendChild(strjyxm);
            basenode.AppendChild(strjssj);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C58", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 接口34、写检测结果数据信息接口(当上线检测项目较常规检测大幅增加时可按检测项目上传详细检测结果)
        /// </summary>
        /// <param name="model"></param>
        public void writetestDetailResult(ZhtestDetailResult model, out string code, out string message)
        {
            // Sends the values from the model verbatim, including clwkccpd, which writeTestResult
            // derives from three verdicts instead. It uses the same interface code as
            // writeTestResult.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = model.jylsh;
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
            strjyjgbh.InnerText = model.jyjgbh;
            XmlElement strjcxdh = doc.CreateElement("jcxdh");
            strjcxdh.InnerText = model.jcxdh;
            XmlElement strjyxm = doc.CreateElement("jyxm");
            strjyxm.InnerText = model.jyxm;
            XmlElement strjycs = doc.CreateElement("jycs");
            strjycs.InnerText = model.jycs;
            XmlElement strcwkc = doc.CreateElement("cwkc");
            strcwkc.InnerText = model.cwkc;
            XmlElement strcwkk = doc.CreateElement("cwkk");
            strcwkk.InnerText = model.cwkk;
            XmlElement strcwkg = doc.CreateElement("cwkg");
            strcwkg.InnerText = model.cwkg;
            XmlElement strclwkccpd = doc.CreateElement("clwkccpd");
            strclwkccpd.InnerText = model.clwkccpd;

            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strjyjgbh);
            basenode.AppendChild(strjcxdh);
            basenode.AppendChild(strjyxm);
            basenode.AppendChild(strjycs);
            basenode.AppendChild(strcwkc);
            basenode.AppendChild(strcwkk);
            basenode.AppendChild(strcwkg);
            basenode.AppendChild(strclwkccpd);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C81", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 高清摄像机抓拍整备质量鉴别过程图片
        /// 接口35、写检测图片信息入库接口
        /// </summary>
        /// <param name="model"></param>
        public void writeZbzlCapturePicture(ZhcapturePicture model, out string code, out string message)
        {
            // zp is copied from the model as is, so producing its content is the caller's job.
            // This method does not read any file.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = model.jylsh;
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
            strjyjgbh.InnerText = model.jyjgbh;
            XmlElement strjcxdh = doc.CreateElement("jcxdh");
            strjcxdh.InnerText = model.jcxdh;
            XmlElement strjycs = doc.CreateElement("jycs");
            strjycs.InnerText = model.jycs;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = model.hpzl;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = model.hphm;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = model.clsbdh;
            XmlElement strzp = doc.CreateElement("zp");
            strzp.InnerText = model.zp;
            XmlElement strpssj = doc.CreateElement("pssj");
            strpssj.InnerText = model.pssj;
            XmlElement strjyxm = doc.CreateElement("jyxm");
            strjyxm.InnerText = model.jyxm;
            XmlElement strzpzl = doc.CreateElement("zpzl");
            strzpzl.InnerText = model.zpzl;
            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strjyjgbh);
            basenode.AppendChild(strjcxdh);
            basenode.AppendChild(strjycs);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strzp);
            basenode.AppendChild(strpssj);
            basenode.AppendChild(strjyxm);
            basenode.AppendChild(strzpzl);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18H05", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 接口36、写检测图片信息入库接口
        /// 上海老旧车检测项目外廓检测图片抓拍接口
        /// </summary>
        /// <param name="model"></param>
        public void writeOutlineCapturePicture(ZhcapturePicture model, out string code, out string message)
        {
            // Builds the same elements in the same order as writeZbzlCapturePicture; only the
            // interface code passed to writeObjectOut differs.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = model.jylsh;
            XmlElement strjyjgbh = doc.CreateElement("jyjgbh");
            strjyjgbh.InnerText = model.jyjgbh;
            XmlElement strjcxdh = doc.CreateElement("jcxdh");
            strjcxdh.InnerText = model.jcxdh;
            XmlElement strjycs = doc.CreateElement("jycs");
            strjycs.InnerText = model.jycs;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = model.hpzl;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = model.hphm;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = model.clsbdh;
            XmlElement strzp = doc.CreateElement("zp");
            strzp.InnerText = model.zp;
            XmlElement strpssj = doc.CreateElement("pssj");
            strpssj.InnerText = model.pssj;
            XmlElement strjyxm = doc.CreateElement("jyxm");
            strjyxm.InnerText = model.jyxm;
            XmlElement strzpzl = doc.CreateElement("zpzl");
            strzpzl.InnerText = model.zpzl;
            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strjyjgbh);
            basenode.AppendChild(strjcxdh);
            basenode.AppendChild(strjycs);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strzp);
            basenode.AppendChild(strpssj);
            basenode.AppendChild(strjyxm);
            basenode.AppendChild(strzpzl);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18C63", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 读取文件并转换为Base64字符串
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filelength"></param>
        /// <returns></returns>
        public string PushTxt(string url, out int filelength)
        {
            // The out value is set before the file is opened. It is 0 if the constructor throws,
            // and otherwise the file's length in bytes.
            filelength = 0;
            // Opening happens outside the try, so a missing or locked file throws to the caller
            // instead of returning an empty string.
            using (FileStream file = new FileStream(url, FileMode.Open, FileAccess.Read))
            {
                // The length is cast to int, and that value sizes the buffer and the single read
                // call below.
                filelength = (int)file.Length;
                // An empty file returns an empty string with filelength 0.
                if (filelength <= 0)
                    return "";
                try
                {
                    // 读入文件 
                    byte[] ArrByte;
                    //文件流阅读器
                    ArrByte = new byte[filelength];
                    BinaryReader Reader = new BinaryReader(file);
                    // A single Read call fills the buffer, and its return count is not checked.
                    Reader.Read(ArrByte, 0, filelength);
                    // 转换并赋值 
                    return Convert.ToBase64String(ArrByte);
                }
                catch
                {
                    // A read or conversion failure returns an empty string, but filelength keeps
                    // the file length already set.
                    return "";
                }
            }
        }

        /// <summary>
        /// Same steps as the other overload without reporting the length. For example, a 3-byte
        /// file gives a 4-character Base64 string.
        /// </summary>
        public string PushTxt(string url)
        {
            using (FileStream file = new FileStream(url, FileMode.Open, FileAccess.Read))
            {
                int filelength = (int)file.Length;
                if (filelength <= 0)
                    return "";
                try
                {
                    // 读入文件 
                    byte[] ArrByte;
                    //文件流阅读器
                    ArrByte = new byte[filelength];
                    BinaryReader Reader = new BinaryReader(file);
                    Reader.Read(ArrByte, 0, filelength);
                    // 转换并赋值 
                    return Convert.ToBase64String(ArrByte);
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 接口37、写检测图片信息入库接口
        /// 上传视频附件接口
        /// </summary>
        /// <param name="jylsh">交易流水号</param>
        /// <param name="hphm">号牌号码</param>
        /// <param name="hpzl">号牌种类</param>
        /// <param name="clsbdh">车辆识别代号</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="zplx">照片类型</param>
        /// <param name="code"></param>
        /// <param name="message"></param>
        public void writeTestImage(string jylsh, string hphm, string hpzl, string clsbdh, string filePath, string zplx, out string code, out string message)
        {
            // Builds the upload from plain arguments, with the file content Base64-encoded into
            // zp.
            XmlDocument doc;
            XmlElement outline;
            //构造请求报文
            doc = new XmlDocument();
            outline = doc.CreateElement("", "root", "");
            doc.AppendChild(outline);
            XmlNode rootnode = doc.SelectSingleNode("root");
            //车辆参数vehispara
            XmlElement basenode = doc.CreateElement("vehispara");
            XmlElement strjylsh = doc.CreateElement("jylsh");
            strjylsh.InnerText = jylsh;
            XmlElement strhphm = doc.CreateElement("hphm");
            strhphm.InnerText = hphm;
            XmlElement strhpzl = doc.CreateElement("hpzl");
            strhpzl.InnerText = hpzl;
            XmlElement strclsbdh = doc.CreateElement("clsbdh");
            strclsbdh.InnerText = clsbdh;
            XmlElement strzplx = doc.CreateElement("zplx");
            strzplx.InnerText = zplx;
            XmlElement strzp = doc.CreateElement("zp");
            // An empty file or a read failure makes zp empty, and the request is still sent. A
            // missing file throws here, before any service call.
            strzp.InnerText = PushTxt(filePath);
            basenode.AppendChild(strjylsh);
            basenode.AppendChild(strhphm);
            basenode.AppendChild(strhpzl);
            basenode.AppendChild(strclsbdh);
            basenode.AppendChild(strzplx);
            basenode.AppendChild(strzp);
            rootnode.AppendChild(basenode);
            string repstr = HttpUtility.UrlDecode(outlineservice.writeObjectOut(Xtlb, Jkxlh, "18W03", ConvertXmlToString(doc)));
            INIIO.saveXmlLogInf(repstr);
            ReadACKString(repstr, out code, out message);
        }
        /// <summary>
        /// 信息回执解析
        /// </summary>
        /// <param name="xmlstring"></param>
        /// <param name="result"></param>
        public void ReadACKString(string xmlstring, out string result,out string info)
        {
            // Parses the whole reply into a DataSet and takes the first row of the first table. A
            // reply with no tables, no rows, or no code or message column throws instead of
            // returning values.
            DataSet ds = new DataSet();
            StringReader stream = new StringReader(xmlstring);
            XmlTextReader reader = new XmlTextReader(stream);
            // Clearing the resolver stops the reader from fetching external references named in
            // the reply.
            reader.XmlResolver = null;
            ds.ReadXml(reader);
            DataTable restab = ds.Tables[0];
            result = restab.Rows[0]["code"].ToString();
            info = restab.Rows[0]["message"].ToString();
        }
        /// <summary>
        /// 截取body信息
        /// </summary>
        /// <param name="xmlinf"></param>
        /// <returns></returns>
        public string GetbodyInfo(string xmlinf)
        {
            // Returns the text from the start of <body> through the end of </body>, so both tags
            // must be present in that order.
            StringBuilder content = new StringBuilder();
            content.AppendLine(xmlinf);
            int intpos1 = content.ToString().IndexOf("<body>");
            int intpos2 = content.ToString().IndexOf("</body>");
            // The added 7 is the length of "</body>". For example, with <body> at index 10 and
            // </body> at 40, the substring covers indices 10 to 46, closing tag included.
            return content.ToString().Substring(intpos1, intpos2 - intpos1 + 7);
        }

        /// <summary>
        /// The first table's first row must carry a code column. Only "1" leads to parsing the body
        /// into a table; any other code returns null.
        /// </summary>
        public DataTable ReadVehicleListDatatable(string xmlstring)
        {
            DataSet ds = XmlToData.CXmlToDataSet(xmlstring);
            string code = ds.Tables[0].Rows[0]["code"].ToString();
            string messagz = "";
            if (code != "1")
                messagz = ds.Tables[0].Rows[0]["message"].ToString();
            // Both values go to the console on every call, with the message left empty on success.
            Console.Write(code+"\r\n");
            Console.Write(messagz+"\r\n");
            if (code == "1")
            {
                // Only the body section, not the full reply, is passed to the table conversion.
                return XmlToData.CXmlToDatatTable(GetbodyInfo(xmlstring));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 解析车辆信息列表
        /// </summary>
        /// <param name="xmlstring"></param>
        /// <returns></returns>
        public DataTable ReadVehicleInfDatatable(string xmlstring)
        {
            // Follows the same steps as ReadVehicleListDatatable and serves both GetVehicleInf and
            // GetSystemDatetime.
            DataSet ds = XmlToData.CXmlToDataSet(xmlstring);
            string code = ds.Tables[0].Rows[0]["code"].ToString();
            string messagz="";
            if(code!="1")
                messagz = ds.Tables[0].Rows[0]["message"].ToString();
            Console.Write(code + "\r\n");
            Console.Write(messagz + "\r\n");
            // Null is returned for every reply code other than "1", and the message is printed but
            // not returned.
            if (code == "1")
            {
                return XmlToData.CXmlToDatatTable(GetbodyInfo(xmlstring));
            }
            else
            {
                return null;
            }
        }
    }
}
