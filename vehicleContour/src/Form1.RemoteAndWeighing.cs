/*
 * Runs a curb-mass weighing station that a remote client drives over TCP, and the three weighing
 * procedures it can start. WatchConnecting accepts clients and gives each one a RecMsg thread.
 * RecMsg reads XML requests by name (startTest, stopTest, checkState, readResult), loads the
 * vehicle through ReadVehicleInf, and answers through answerClient or answerClientResult, which
 * find the client's socket in dict. startprocess picks the dynamic, static or floor-scale
 * procedure by TestMethod and runs it on testThread. timer1_Tick keeps refreshing the shared axle
 * loads and sensor flags that the procedures poll, while isTesting, isResultEffective and
 * carTested tie requests, procedures and replies together.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using Emgu.CV;
using Emgu.CV.UI;
using ini;
using System.Drawing.Printing;
using System.Reflection;
using Emgu.CV.Structure;
using System.Drawing;
using SYS_MODEL;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using calvoVik;
using xinDunInter;


namespace vehicleContour
{
    public partial class Form1 : Form
    {
        #region 界面初始化

        //整备质量测试开始

        private void startprocess()
        {
            // isTesting is set before the thread starts, so a startTest that arrives in the
            // meantime is refused by RecMsg; each procedure and the stopTest handler clear it
            // again.
            isTesting = true;
            Msg(labelZBZL, this.panelZBZL, "--", Color.Yellow);
            Msg(labelZZ1, this.panelZZ1, "-", Color.Lime);
            Msg(labelZZ2, this.panelZZ2, "-", Color.Lime);
            Msg(labelZZ3, this.panelZZ3, "-", Color.Lime);
            Msg(labelZZ4, this.panelZZ4, "-", Color.Lime);
            Msg(labelZZ5, this.panelZZ5, "-", Color.Lime);
            Msg(labelZZ6, this.panelZZ6, "-", Color.Lime);
            // isZzTestFinished becomes true again at the end of the dynamic and static procedures;
            // the floor-scale procedure does not set it.
            onezuisOver = false;
            isZzTestFinished = false;
            try
            {
                // Stops any run still in progress before testThread is replaced. The empty catch
                // also covers a testThread that has not been created yet, whose IsAlive check
                // throws.
                if (testThread.IsAlive) testThread.Abort();
            }
            catch
            {
            }
            // TestMethod 0 selects the dynamic plate procedure and 1 the static one; every other
            // value falls through to the floor-scale procedure.
            if (zbzlconfigdata.TestMethod == 0)//动态整备质量测试
            {
                testThread = new Thread(testProcess);
                testThread.Start();
            }
            else if (zbzlconfigdata.TestMethod == 1)//静态整备质量测试
            {
                testThread = new Thread(testProcess_static);
                testThread.Start();
            }
            else//地秤第一代
            {
                testThread = new Thread(testProcess_Ellatia);
                testThread.Start();
            }
            // Cleared only after testThread holds the new thread. A stopTest request waits on this
            // flag, so its Abort reaches the run that was just started and not the previous one.
            isstartThRunning = false;
        }


        /// <summary>
        /// Fills txtIp with every address, IPv4 and IPv6, that the host name resolves to, then adds
        /// loopback as an extra choice.
        /// </summary>
        private void GetIP()
        {
            string hostName = Dns.GetHostName(); //本机名
            IPAddress[] addressList = Dns.GetHostAddresses(hostName); //会返回所有地址，包括IPv4和IPv6
            foreach (IPAddress ip in addressList)
            {
                txtIp.Items.Add(ip.ToString());
            }



            txtIp.Items.Add("127.0.0.1");
        }

        #endregion
        #region 监听连接及数据接收
        //监听连接的方法，用于接收客户端请求(socket)

        void WatchConnecting()
        {
            // Accept blocks until a client connects and this loop never returns, so it has to run
            // on a thread of its own.
            while (true) //持续不断监听客户端发来的请求   
            {
                Socket socketSend = socketWatch.Accept();
                this.lbOnline.Items.Add(socketSend.RemoteEndPoint.ToString());
                // The remote endpoint text (address and port) is the key that every later reply
                // uses to find this socket; Dictionary.Add throws if that key is already present.
                dict.Add(socketSend.RemoteEndPoint.ToString(), socketSend);
                ShowMsg("客户端连接成功！");
                // A background thread does not keep the process alive once the form's foreground
                // threads end.
                Thread thr = new Thread(RecMsg);
                thr.IsBackground = true;
                thr.Start(socketSend);
                dictThread.Add(socketSend.RemoteEndPoint.ToString(), thr);//有客户端连接后开始为每一个客户端开启一个接收信息的线程
            }
        }
        /// <summary>
        /// Reads one client until it disconnects or a receive fails, then removes it from dict,
        /// dictThread and the online list and ends the thread. Each Receive is handled as one whole
        /// message.
        /// </summary>
        void RecMsg(object sokConnectionparn)
        {
            Socket socketSend = sokConnectionparn as Socket;
            while (true)
            {
                // A new 2 MB buffer is used for each receive; only the first receiveLength bytes
                // are decoded.
                byte[] result = new byte[1024 * 1024 * 2];

                int receiveLength=-1;
                try
                {
                    receiveLength = socketSend.Receive(result); //接收数据，并返回数据的长度；
                }
                catch(SocketException ex)
                {
                    ShowMsg("异常：" + ex.Message);
                    dict.Remove(socketSend.RemoteEndPoint.ToString());
                    dictThread.Remove(socketSend.RemoteEndPoint.ToString());
                    this.lbOnline.Items.Remove(socketSend.RemoteEndPoint.ToString());
                    break;
                }
                catch (Exception ex)
                {
                    ShowMsg("异常："+ex.Message);
                    dict.Remove(socketSend.RemoteEndPoint.ToString());
                    dictThread.Remove(socketSend.RemoteEndPoint.ToString());
                    this.lbOnline.Items.Remove(socketSend.RemoteEndPoint.ToString());
                    break;
                }
                // Receive returns 0 only when the peer has shut the connection down; cleanup is
                // the same as for an error, but no message is shown.
                if (receiveLength == 0)//客户端已断开
                {
                    dict.Remove(socketSend.RemoteEndPoint.ToString());
                    dictThread.Remove(socketSend.RemoteEndPoint.ToString());
                    this.lbOnline.Items.Remove(socketSend.RemoteEndPoint.ToString());
                    break;
                }
                // Cleared only when a startTest is refused because a run is in progress; that
                // skips the second stage below.
                bool isPreviousMessageEffective = true;
                string t = Encoding.UTF8.GetString(result, 0, receiveLength);
                // Text whose trimmed end is not /Message> gets no reply and no log entry, and each
                // receive is judged on its own.
                bool isAeffective = t.Trim().EndsWith("/Message>");
                if (isAeffective)
                {
                    INIIO.saveLogInf(t);
                    string acktype = ReadACKname(t);
                    string deviceid = socketSend.RemoteEndPoint.ToString();
                    // The first stage sends the replies that need no state change. startTest and
                    // stopTest do their real work in the second stage, after the switch.
                    switch (acktype)
                    {
                        case "startTest":
                            if (isTesting)//正在检测中，不允许启动
                            {
                                answerClient(deviceid, "startTest", "-1", "系统正在测量中");
                                ShowMsg( "不能响应startTest,系统正在测量中");
                                isPreviousMessageEffective = false;
                            }
                            break;
                        case "stopTest":
                            // The button shows the next action, so 开始 means the station is idle.
                            shapeButtonStart.Text = "开始";//停止测试
                            break;
                        case "checkState":
                            if (isTesting)
                            {
                                answerClient(deviceid, "checkState", "-1", "正在测试中");
                            }
                            else
                            {
                                answerClient(deviceid, "checkState", "1", "处于空闲状态");
                            }
                            break;
                        case "readResult":
                            // readResult sends vehicleprofile.zbzl only while isResultEffective is
                            // true, a flag the procedures set when they finish; otherwise it
                            // answers -1 with mass 0.
                            if (isResultEffective)
                            {
                                answerClientResult(deviceid, "readResult", "1", "", this.vehicleprofile.zbzl);
                            }
                            else
                            {
                                answerClientResult(deviceid, "readResult", "-1", "无有效结果", 0);
                            }
                            break;
                        default:
                            ShowMsg(t);
                            break;
                    }
                    if (isPreviousMessageEffective)
                    {
                        if (acktype == "startTest")
                        {
                            // ReadVehicleInf fills carTested from the request and returns 成功 on
                            // success. Any other return is the error text, passed to the client as
                            // ErrorMessage with result -1.
                            string deviceConfig = this.ReadVehicleInf(t);
                            if (deviceConfig == "成功")
                            {
                                if (carTested == null)
                                {
                                    answerClient(deviceid, "startTest", "-1", "carTested为null");
                                    return;
                                }
                                this.isstartThRunning = true;
                                // With calibration off, timer1_Tick sends live loads to output
                                // rather than calibration data.
                                this.isDemarcatingForce = false;
                                this.shapeButtonStart.Text = "停止";
                                // startprocess runs on its own thread, so this receive thread can
                                // answer the client right away.
                                Thread thr = new Thread(startprocess);
                                thr.Start();//开始
                                if (ledcontrol != null)
                                {
                                    ledcontrol.led_display("　　测试开始　　", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                                    Thread.Sleep(400);
                                    ledcontrol.led_display("请车辆驶上称重板", 0, 32, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                                }
                                Msg(labelZBZL, this.panelZBZL, "测试开始", Color.Lime);
                                Msg(labelRow2, this.panelROW2, "请车辆驶上称重板", Color.Lime);
                                Thread.Sleep(500);
                                // The client gets result 1 only after the run has started and the
                                // displays have been set.
                                answerClient(deviceid, "startTest", "1", "开始测试");//系统运行启动              
                            }
                            else
                            {
                                answerClient(deviceid, "startTest", "-1", deviceConfig);
                            }
                        }

                        else if (acktype == "stopTest")//整备质量停止测量
                        {
                            // Waits until startprocess has put the running procedure into
                            // testThread, so the abort below reaches that procedure.
                            while (isstartThRunning)
                            {
                                Thread.Sleep(100);
                            }
                            try
                            {
                                // An aborted procedure never reaches its own ending, so the lines
                                // below reset the displays and isTesting themselves.
                                if (testThread.IsAlive) testThread.Abort();
                            }
                            catch
                            {
                            }
                            if (ledcontrol != null)
                            {
                                ledcontrol.led_display("车辆整备质量测量", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                                Thread.Sleep(400);
                                ledcontrol.led_display("　　欢迎参检　　", 0, 32, 32, 32, 0, 0x00, 0x00, 0x00, 3, 1, 4);
                            }
                            Msg(labelZBZL, this.panelZBZL, "车辆整备质量测量", Color.Lime);
                            Msg(labelRow2, this.panelROW2, "欢迎参检", Color.Lime);

                            isTesting = false;
                            answerClient(deviceid, "stopTest", "1", "已停止测试");

                        }
                    }

                }

            }
        }
        //解析xml
        public string ReadRequestID(string xmlstring)
        {
            // ReadXml turns the request into tables. Index 0 is taken as the root, and the Device
            // column of its first row names the sender.
            DataSet ds = new DataSet();
            StringReader SR = new StringReader(xmlstring);
            XmlTextReader reader = new XmlTextReader(SR);
            // With no resolver, the reader does not fetch external resources that the request
            // refers to.
            reader.XmlResolver = null;
            ds.ReadXml(reader);
            DataTable dt1 = ds.Tables[0];
            return dt1.Rows[0]["Device"].ToString();
        }
        public string ReadACKname(string xmlstring)
        {
            try
            {
                DataSet ds = new DataSet();
                StringReader SR = new StringReader(xmlstring);
                XmlTextReader reader = new XmlTextReader(SR);
                reader.XmlResolver = null;
                ds.ReadXml(reader);
                // Table 1 is expected to carry the request's Name, such as startTest. A parse
                // error or a missing table or column lands in the catch.
                DataTable dt1 = ds.Tables[1];
                return dt1.Rows[0]["Name"].ToString();
            }
            catch (Exception)
            {
                return ""; // not a request it can read: RecMsg shows the message as it came
            }
        }
        /// <summary>
        /// Reads the vehicle from table 2 of the request into a new carWaitModel and publishes it
        /// as carTested. Returns 成功, a refusal text for a bad declared mass, or an exception
        /// message, in which case carTested is set to null.
        /// </summary>
        public string ReadVehicleInf(string xmlstring)
        {
            try
            {
                DataSet ds = new DataSet();
                StringReader SR = new StringReader(xmlstring);
                XmlTextReader reader = new XmlTextReader(SR);
                reader.XmlResolver = null;
                ds.ReadXml(reader);
                DataTable dt1 = ds.Tables[2];
                carWaitModel car = new carWaitModel();
                car.STATIONID = stationid;
                string cllx = dt1.Rows[0]["CLLX"].ToString();
                // CLLX is stored as the code, an underscore, and the name that
                // vcmlogin.getNameByID returns for that code.
                car.CLLX = cllx + "_" + vcmlogin.getNameByID(cllx, "车辆类型", "ID");
                car.CLHP = dt1.Rows[0]["CLHP"].ToString();
                car.VIN = dt1.Rows[0]["VIN"].ToString();
                car.CZ = dt1.Rows[0]["CZ"].ToString();
                int clzhl = 0, clzhl_weight = 0;

                // ZBZL is the declared mass. An empty value is accepted, a non-number returns
                // 输入格式有误, and 0 is refused; a 0 would make the floor-scale procedure's percentage
                // deviation divide by zero.
                string ZBZL = dt1.Rows[0]["ZBZL"].ToString();
                try
                {
                    car.YL7 = "";
                    if (ZBZL != "")
                    {
                        int zb = int.Parse(ZBZL);
                        if (zb == 0)
                        {
                            return "整备质量不能为0";
                        }
                    }
                    clzhl = 2500;
                    clzhl_weight = 1;
                }
                catch
                {
                    return "输入格式有误";
                }


                // Fields the request does not supply get fixed values here.
                car.ZBZL = true;
                car.HX = false;
                car.WIDTHBZ = "";
                car.LENGTHBZ = "";
                car.HEIGHTBZ = "";
                car.LBBZ = "";
                car.HXWIDTHBZ = "";
                car.HXLENGTHBZ = "";
                car.HXHEIGHTBZ = "";
                car.DLSJ = DateTime.Now;
                // CLID is the plate, a T, and the login time written as yyyyMMddHHmmss with all
                // separators stripped (14 digits). Later code keeps only the text before the first
                // underscore.
                car.CLID = car.CLHP + "T" + car.DLSJ.ToString("yyyy-MM-dd HH:mm:ss").Replace("/", "").Replace("-", "").Replace(":", "").Replace(" ", "");
                car.YL1 = dt1.Rows[0]["JCLB"].ToString();
                car.YL3 = "////";
                // YL4 keeps the declared mass as text. testProcess_Ellatia parses it to judge the
                // measured mass and skips the judgement when it is empty.
                car.YL4 = ZBZL;
                car.CPYS = dt1.Rows[0]["CPYS"].ToString();
                car.Hpzl = dt1.Rows[0]["HPZL"].ToString();
                car.Jccs = "1";
                car.Fdjhm = dt1.Rows[0]["FDJHM"].ToString();
                car.Ppxh = dt1.Rows[0]["PPXH"].ToString();
                car.YL6 = "2500";
                car.YL8 = "";
                car.YL5 = "20000/3000/4200";
                // Published only after every field has been read; a failure anywhere above goes to
                // the catch, which sets carTested to null.
                carTested = car;
                return "成功";
            }
            catch (Exception ex)
            {
                carTested = null;
                return ex.Message;
            }
        }
        //警告信息返回工控机
        public bool answerClient(string deviceid, string respondname, string result, string errormessage)
        {
            // Builds Message (with the Device attribute) > Respond (with the Name attribute) > Row
            // holding Result and ErrorMessage, then sends it to deviceid. Every caller here passes
            // 1 for success and -1 for a refusal. Always returns true; a failed send surfaces as
            // an exception.
            XmlDocument xmlDoc = new XmlDocument(); //创建一个新xml文件，并将它赋值给xmlDoc
            XmlElement xmlElement1 = xmlDoc.CreateElement("", "Message", ""); //添加根元素Message
            xmlElement1.SetAttribute("Device", deviceid); //添加Message属性Device
            xmlDoc.AppendChild(xmlElement1); //将Message添加到xml文件中         
            // SelectSingleNode finds the Message element appended just above, and Respond goes
            // under it.
            XmlNode root = xmlDoc.SelectSingleNode("Message"); //查找根节点Message                
            XmlElement xmlElement = xmlDoc.CreateElement("Respond"); //添加Message子节点
            xmlElement.SetAttribute("Name", respondname);
            XmlElement Row = xmlDoc.CreateElement("Row");
            XmlElement Result = xmlDoc.CreateElement("Result");
            Result.InnerText = result;
            XmlElement errormsg = xmlDoc.CreateElement("ErrorMessage");
            errormsg.InnerText = errormessage;
            Row.AppendChild(Result);
            Row.AppendChild(errormsg);
            xmlElement.AppendChild(Row);
            root.AppendChild(xmlElement);
            sendMessageToClient(deviceid, ConvertXmlToString(xmlDoc));
            return true;
        }
        //警告信息返回工控机
        public bool answerClientResult(string deviceid, string respondname, string result, string errormessage, int zbzl)
        {
            // Same reply as answerClient, with a mass element after ErrorMessage that holds zbzl
            // as a whole number of kilograms.
            XmlDocument xmlDoc = new XmlDocument(); //创建一个新xml文件，并将它赋值给xmlDoc
            XmlElement xmlElement1 = xmlDoc.CreateElement("", "Message", ""); //添加根元素Message
            xmlElement1.SetAttribute("Device", deviceid); //添加Message属性Device
            xmlDoc.AppendChild(xmlElement1); //将Message添加到xml文件中         
            XmlNode root = xmlDoc.SelectSingleNode("Message"); //查找根节点Message                
            XmlElement xmlElement = xmlDoc.CreateElement("Respond"); //添加Message子节点
            xmlElement.SetAttribute("Name", respondname);
            XmlElement Row = xmlDoc.CreateElement("Row");
            XmlElement Result = xmlDoc.CreateElement("Result");
            Result.InnerText = result;
            XmlElement errormsg = xmlDoc.CreateElement("ErrorMessage");
            errormsg.InnerText = errormessage;
            XmlElement mass = xmlDoc.CreateElement("mass");
            mass.InnerText = zbzl.ToString();
            Row.AppendChild(Result);
            Row.AppendChild(errormsg);
            Row.AppendChild(mass);
            xmlElement.AppendChild(Row);
            root.AppendChild(xmlElement);
            sendMessageToClient(deviceid, ConvertXmlToString(xmlDoc));
            return true;
        }
        private static string ConvertXmlToString(XmlDocument xmlDoc)
        {
            // Serialises the reply as indented XML into memory and reads it back as text. The
            // stream is rewound first because Save leaves it at the end, and the text is logged
            // before it is returned.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();
            INIIO.saveLogInf(xmlString);//记录xml数据
            return xmlString;
        }
        private static string ConvertXmlToUTF8String(XmlDocument xmlDoc)
        {
            // Produces the same text and log entry as ConvertXmlToString.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();
            INIIO.saveLogInf(xmlString);//记录xml数据
            return xmlString;
        }
        /// <summary>
        /// 发送字符串信息
        /// </summary>
        void sendMessageToClient(string deviceid, string msgSend)
        {
            // An empty deviceid shows a dialog and sends nothing. A deviceid that dict no longer
            // holds makes the lookup throw KeyNotFoundException.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(msgSend);
             if (string.IsNullOrEmpty(deviceid))
            {
                MessageBox.Show("请选择你要发送的好友！！！");
                return;
            }
            dict[deviceid].Send(buffer);
            ShowMsg(msgSend);

        }
        #endregion

        /// <summary>
        /// Polls the active board into leftzz, rightzz, frontzz and the sensor flags that the
        /// weighing threads read, refreshes their labels, and forwards the values to output. The
        /// procedures see new values only as often as this timer runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (staffChanged)//人员刷新
            {
                refreshStaffCombobox();
                staffChanged = false;
            }
            if (isReadingZBZL)//整备质量测量
            {
                // gab3 supplies the loads and four sensor flags directly. By how the procedures
                // use them, gd1 is entry, gd2 exit, gd3 positioning and gd4 the test sensor.
                leftzz = gab3.leftzz;
                rightzz = gab3.rightzz;
                frontzz = gab3.frontzz;
                iszzjgd = gab3.gd1;
                iszzcgd = gab3.gd2;
                iszzdwgd = gab3.gd3;
                iszztestgd = gab3.gd4;
                Msg(labelLzz, this.panelLzz, leftzz.ToString(), Color.Lime);
                Msg(labelRzz, this.panelRzz, rightzz.ToString(), Color.Lime);
                Msg(labelFzz, this.panelFzz, frontzz.ToString(), Color.Lime);
                myLED1.IsLightLed = iszzjgd;
                myLED2.IsLightLed = iszzcgd;
            }

            if (isReadingFpgaData)
            {

                // Load = (raw value - zero offset) * coefficient, truncated to an int; config
                // channel numbers start at 1, hence the -1. With raw 12000, zero 2000 and
                // coefficient 0.5, the left load is 5000.
                leftzz = (int)((gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1] - leftzzzero) * forceconfigdata.Leftzz);
                rightzz = (int)((gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1] - rightzzzero) * forceconfigdata.Rightzz);
                frontzz = (int)((gab100.CHADBUF[chanelconfigdata.FrontZz - 1] - frontzzzero) * forceconfigdata.Frontzz);
                Msg(labelLzz, this.panelLzz, leftzz.ToString(), Color.Lime);
                Msg(labelRzz, this.panelRzz, rightzz.ToString(), Color.Lime);
                Msg(labelFzz, this.panelFzz, frontzz.ToString(), Color.Lime);
            }
            // The key number comes from the board that matches boardVersion (1: gab100, 2: gab3,
            // 0: gab_mcu) and is shown in yellow when it is above 0.
            if (backdata.boardVersion == 1 && isReadingFpgaData)
            {
                int keycode = gab100.keynumber;
                if (keycode > 0)
                    Msg(labelKey, this.panelKey, keycode.ToString(), Color.Yellow);
                else
                    Msg(labelKey, this.panelKey, keycode.ToString(), Color.Lime);
            }
            else if (backdata.boardVersion == 2 && isReadingZBZL)
            {

                int keycode = gab3.keynumber;
                if (keycode > 0)
                    Msg(labelKey, this.panelKey, keycode.ToString(), Color.Yellow);
                else
                    Msg(labelKey, this.panelKey, keycode.ToString(), Color.Lime);
            }
            else if (backdata.boardVersion == 0)
            {
                if (isReadingMcuData)
                {
                    int keycode = gab_mcu.keynumber;
                    if (keycode > 0)
                        Msg(labelKey, this.panelKey, keycode.ToString(), Color.Yellow);
                    else
                        Msg(labelKey, this.panelKey, keycode.ToString(), Color.Lime);
                }
            }
            // During calibration only the selected channel goes to output: index 0 is sent as
            // channel 1 and index 1 as channel 2, and other indexes send nothing. Otherwise the
            // live loads and sensor flags are sent on every tick.
            if (isDemarcatingForce)
            {

                if (output != null)
                {
                    switch (comboBoxDemarcateItems.SelectedIndex)
                    {
                        case 0:
                            output.sendDemarcateDataOutput(1, leftzz);
                            break;
                        case 1:
                            output.sendDemarcateDataOutput(2, rightzz);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                if (output != null)
                {
                    output.sendDataOutput(leftzz, rightzz, iszjgd, iszzdwgd, iszzjgd, iszztestgd, iszzcgd);
                }
            }
        }

        /// <summary>
        /// Shows calibration readings while calibration is on. With gab100 it shows the raw value,
        /// its voltage and the load of the channel chosen in comboBoxDemarcateItems; with only gab3
        /// it shows the load of the channel gab3 reports as being calibrated.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if(gab100!=null)
            {
                if (isDemarcatingForce)
                {
                    string msg = "";
                    switch (comboBoxDemarcateItems.SelectedIndex)
                    {
                        case 0:
                            textBoxAD.Text = gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1].ToString();
                            // Voltage = raw * 10 / 32768, so a raw value of 16384 shows as 5.000.
                            textBoxVOL.Text = ((gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1] * 10.0) / 32768.0).ToString("0.000");
                            textBoxREALWEIGHT.Text = leftzz.ToString();
                            msg = "左轴:" + addLength(leftzz.ToString(), 7);
                            break;
                        case 1:
                            textBoxAD.Text = gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1].ToString();
                            textBoxVOL.Text = ((gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1] * 10.0) / 32768.0).ToString("0.000");
                            textBoxREALWEIGHT.Text = rightzz.ToString();
                            msg = "右轴:" + addLength(rightzz.ToString(), 7);
                            break;
                        case 2:
                            textBoxAD.Text = gab100.CHADBUF[chanelconfigdata.FrontZz - 1].ToString();
                            textBoxVOL.Text = ((gab100.CHADBUF[chanelconfigdata.FrontZz - 1] * 10.0) / 32768.0).ToString("0.000");
                            textBoxREALWEIGHT.Text = frontzz.ToString();
                            msg = "前轮:" + addLength(frontzz.ToString(), 7);
                            break;
                        default:
                            break;
                    }
                    if (ledcontrol != null)
                        ledcontrol.led_display(msg + " ", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                    Msg(labelZBZL, this.panelZBZL, msg + " ", Color.Lime);
                }
            }else if(gab3!=null)
            {
                if (gab3.isDermacating)
                {
                    string msgDemarcating = "";
                    // gab3 numbers its channels 1 to 3 for left, right and front; any other value
                    // leaves the text empty.
                    switch (gab3.dermacateChanel)
                    {
                        case 1:
                            msgDemarcating = "左轴:" + addLength(gab3.leftzz.ToString(), 7);
                            break;
                        case 2:
                            msgDemarcating = "右轴:" + addLength(gab3.rightzz.ToString(), 7);
                            break;
                        case 3:
                            msgDemarcating = "前轮:" + addLength(gab3.frontzz.ToString(), 7);
                            break;
                        default:
                            break;
                    }
                    if (ledcontrol != null)
                        ledcontrol.led_display(msgDemarcating + " ", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                    Msg(labelZBZL, this.panelZBZL, msgDemarcating + " ", Color.Lime);
                }
            }
        }

        #region 查询界面

        private void button3_Click(object sender, EventArgs e)
        {
            // Closes the form kept in panelTest.Tag, if there is one, then hosts a new borderless
            // dataquery inside panelTest and stores it in Tag, so only one hosted form is open at
            // a time.
            if (this.panelTest.Tag != null && this.panelTest.Tag is Form)
            {
                ((Form)this.panelTest.Tag).Close();
            }
            dataquery UpDateForm = new dataquery();
            UpDateForm.FormBorderStyle = FormBorderStyle.None;//这是窗体的样式，你先给它去了，防止最大化时出现边框
            UpDateForm.WindowState = FormWindowState.Maximized; //最大化
            UpDateForm.TopLevel = false;//不是最顶层的窗体
            //将需要打开的窗体，设置为panelTest的子窗体
            UpDateForm.Parent = this.panelTest;
            this.panelTest.Tag = UpDateForm;
            UpDateForm.BringToFront();
            UpDateForm.Show();//显示窗口
        }
        #endregion
        #region 打印报表

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty saveedLsh means nothing has been saved yet, and -2 is the value
            // testProcess_Ellatia treats as not saved; neither one can be printed.
            if (saveedLsh != "" && saveedLsh != "-2")
               autoPrint(saveedLsh);
            else
                MessageBox.Show("没有可打印的报告");
        }
        #endregion
        #region 消息打印

        //传递消息（线程安全的办法）
        void ShowMsg(string str)
        {
            // BeginInvoke queues the append on the UI thread and returns at once, so worker and
            // socket threads can call this.
            this.txtMsg.BeginInvoke((MethodInvoker)(() =>
            {
                this.txtMsg.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + str);
            }));
        }
        public void buttontext(shapeButton Msgowner, string Msgstr)
        {
            try
            {
                // The start button's text is set on the UI thread in the same way; the empty catch
                // drops failures such as a form whose handle no longer exists.
                this.BeginInvoke(new wtbt(Button_Show), new object[] { Msgowner, Msgstr });
            }
            catch
            {
            }
        }
        private void Button_Show(shapeButton Msgowner, string Msgstr)
        {
            Msgowner.Text = Msgstr;
        }
        #endregion
        #region 动态整备质量称

        /// <summary>
        /// Dynamic weighing: waits for load on the plate, then, about every 10 ms, counts axles in
        /// and out by the entry and exit sensors and records left and right loads while more axles
        /// are in than out. The samples go to caculate when there are more than 40 of them.
        /// </summary>
        void testProcess()
        {
            bool arrive = false;
            string lasttemp = "";
            int inovertedaxlenum = 0;
            int invertedaxlenum = 0;
            bool inStart = false;
            bool inFinish = false;
            bool outStart = false;
            bool outFinish = false;
            int a2 = 0;
            List<int> tempin = new List<int>();
            List<int> tempout = new List<int>();
            List<int> templeft = new List<int>();
            List<int> tempright = new List<int>();
            int finalzbzlweight = 0;
            //待车辆上平台
            while (!arrive)
            {
                // A combined load of 100 or more must still be present 50 ms later to count as
                // arrival, so a brief spike is ignored.
                if (leftzz + rightzz >= 100)
                {
                    Thread.Sleep(50);
                    if (leftzz + rightzz >= 100)
                    {
                        Msg(labelZBZL, this.panelZBZL, "车辆进入", Color.Lime);
                        arrive = true;
                    }

                }
                Thread.Sleep(100);
            }
            // Runs while the vehicle is on the plate or an axle is still between the sensors, and
            // ends at the latest after 1000 consecutive low-load passes.
            while ((arrive || inovertedaxlenum > invertedaxlenum) && a2 < 1000)
            {
                Msg(labelZBZL, this.panelZBZL, "进轴：" + inovertedaxlenum.ToString() + " 出轴：" + invertedaxlenum.ToString(), Color.Lime);
                if (iszzjgd)// 下降沿
                {
                    // Counts once for each period the sensor is on; inStart stays latched until
                    // the sensor goes off.
                    if (!inStart)
                    {
                        inovertedaxlenum++;
                        inStart = true;
                    }
                }
                else
                {
                    inStart = false;
                    inFinish = false;
                }
                if (iszzcgd)
                {
                    if (!outStart)
                    {
                        invertedaxlenum++;
                        outStart = true;
                    }
                }
                else
                {
                    outStart = false;
                    outFinish = false;
                }
                // a2 counts consecutive passes with a load under 100. Past 500 (about five seconds
                // at 10 ms each) the vehicle is taken as gone, and any load resets the count.
                if (leftzz + rightzz < 100)
                {
                    a2++;
                    if (a2 > 500)
                        arrive = false;
                }
                else
                {
                    a2 = 0;
                }
                // Samples are kept only while an axle has entered but not yet left; the four lists
                // grow together and stay aligned by index.
                if (inovertedaxlenum > invertedaxlenum)
                {
                    tempin.Add(inovertedaxlenum);
                    tempout.Add(invertedaxlenum);
                    templeft.Add(leftzz);
                    tempright.Add(rightzz);
                }
                Thread.Sleep(10);
            }
            // With 40 or fewer samples caculate is skipped. vehicleprofile.zbzl then keeps
            // whatever it held and is still logged and shown below, but isResultEffective becomes
            // false, so readResult answers -1.
            bool calculated = tempin.Count() > 40;
            if (calculated)
                caculate(tempin, tempout, templeft, tempright);
            arrive = false;
            tempin.Clear();
            tempout.Clear();
            templeft.Clear();
            tempright.Clear();
            inovertedaxlenum = 0;
            invertedaxlenum = 0;
            inStart = false;
            inFinish = false;
            outStart = false;
            outFinish = false;
            a2 = 0;
            isZzTestFinished = true;
            INIIO.saveZbzlInf(vehicleprofile.zbzl.ToString());
            isResultEffective = calculated;
            INIIO.saveLogInf("整备质量:" + vehicleprofile.zbzl.ToString() + "kg");
            Msg(labelZBZL, this.panelZBZL, "整备质量:" + vehicleprofile.zbzl.ToString(), Color.Yellow);
            buttontext(shapeButtonStart, "开始");
            isTesting = false;
        }
        #endregion
        #region 静态整备质量称
        //称重板静态计重
        private void testProcess_static()
        {
            // Static weighing: waits for the positioning sensor and counts entry and exit axles as
            // testProcess does. Each time the test sensor sees a new axle, it holds the loop until
            // the load is stable and adds that load to a running total; the mass is the total
            // minus vehicleprofile.jkyweight.
            int inaxlenumber = 0;
            int intarget = 0;
            bool arrive = false;
            string lasttemp = "";
            int inovertedaxlenum = 0;
            int invertedaxlenum = 0;
            bool inStart = false;
            bool inFinish = false;
            bool outStart = false;
            bool outFinish = false;
            bool testStart = false;
            bool testFinish = false;
            int testbegin = 0;
            int stablenum = 0;
            int testweight=0;
            int finalzbzlweight = 0;
            List<int> tempin = new List<int>();
            List<int> tempout = new List<int>();
            List<int> templeft = new List<int>();
            List<int> tempright = new List<int>();
            List<int> inaxlenumberres = new List<int>();
            List<int> intargetres = new List<int>();
            while (!arrive)
            {
                // The positioning sensor must still be on 50 ms later to count as arrival.
                if (iszzdwgd)
                {
                    Thread.Sleep(50);
                    if (iszzdwgd)
                    {
                        arrive = true;
                    }
                    
                }
                Thread.Sleep(100);
            }
            while ((arrive || inovertedaxlenum > invertedaxlenum) && testbegin < 1000)
            {
                
                if (iszzjgd)// 下降沿
                {
                    if (!inStart)
                    {
                        inovertedaxlenum++;
                        inStart = true;
                    }
                }
                else
                {
                    inStart = false;
                    inFinish = false;
                }
                if (iszzcgd)
                {
                    if (!outStart)
                    {
                        invertedaxlenum++;
                        outStart = true;
                    }
                }
                else
                {
                    outStart = false;
                    outFinish = false;
                }
                // inaxlenumber counts axles at the test sensor. An axle is weighed only when that
                // count passes intarget.
                if (iszztestgd)
                {
                    if (!testStart)
                    {
                        inaxlenumber++;
                        testStart = true;
                        if(inaxlenumber>intarget)
                        {
                            if (ledcontrol != null) ledcontrol.led_display("　　停车称重　　", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                            Thread.Sleep(400);
                            int i = 0;
                            // With StatbleTime 5 and StableWeight 20, five consecutive 100 ms
                            // samples are needed, each within 20 of the previous total; a larger
                            // change restarts the count from 0.
                            while (i<zbzlconfigdata.StatbleTime)
                            {
                                if (Math.Abs(leftzz + rightzz-testweight)< zbzlconfigdata.StableWeight)
                                    i++;
                                else
                                    i = 0;
                                testweight = leftzz + rightzz;    
                                string msg = "轴重:" + addLength(testweight.ToString(), 7);
                                if (ledcontrol != null) ledcontrol.led_display(msg + " ", 0, 32, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                                // Samples taken while waiting go into the same six lists as the
                                // outer loop's samples.
                                tempin.Add(inovertedaxlenum);
                                tempout.Add(invertedaxlenum);
                                inaxlenumberres.Add(inaxlenumber);
                                intargetres.Add(intarget);
                                templeft.Add(leftzz);
                                tempright.Add(rightzz);
                                Thread.Sleep(100);
                            }
                            if (ledcontrol != null) ledcontrol.led_display("　　继续前行　　", 0, 0, 32, 32, 0, 0x00, 0x00, 0x00, 1, 4, 10);
                            // intarget takes the entry count at this moment. With two axles, one
                            // entered at the first weighing: axle 1 reads 800 and intarget becomes
                            // 1; axle 2 then makes inaxlenumber 2, which is above 1, reads 700,
                            // and the total is 1500.
                            intarget = inovertedaxlenum;
                            finalzbzlweight += testweight;
                        }
                    }
                }
                else
                {
                    testStart = false;
                    testFinish = false;
                }
                // testbegin counts consecutive passes with the positioning sensor off. Past 100
                // the vehicle is taken as gone, and the loop also ends once the count reaches
                // 1000.
                if(!iszzdwgd)
                {
                    testbegin++;
                    if(testbegin>100)
                        arrive = false;
                }
                else
                {
                    testbegin = 0;
                }
               
                if (inovertedaxlenum > invertedaxlenum)
                {
                    tempin.Add(inovertedaxlenum);
                    tempout.Add(invertedaxlenum);
                    inaxlenumberres.Add(inaxlenumber);
                    intargetres.Add(intarget);
                    templeft.Add(leftzz);
                    tempright.Add(rightzz);
                }
                Thread.Sleep(10);
            }
            // The reported mass is the weighed total minus jkyweight, for example 1500 - 75 =
            // 1425.
            vehicleprofile.zbzl = finalzbzlweight - vehicleprofile.jkyweight;

            Msg(labelZBZL, this.panelZBZL, vehicleprofile.zbzl.ToString(), Color.Yellow);
            string statictesttime = "";
            string staticsumlsna = "";
            string statictargett = "";
            string staticsumlsnc = "";
            string staticleftaxlevalue = "";
            string staticrightaxlevalue = "";
            // The six lists are always appended together, so one index covers the same sample in
            // each list.
            for (int i = 0; i < tempin.Count(); i++)
            {
                statictesttime += tempin[i].ToString() + ",";
                staticsumlsna += tempout[i].ToString() + ",";
                staticsumlsnc += inaxlenumberres[i].ToString() + ",";
                statictargett += intargetres[i].ToString() + ",";
                staticleftaxlevalue += templeft[i].ToString() + ",";
                staticrightaxlevalue += tempright[i].ToString() + ",";
            }
            INIIO.saveLogInf("轴数进:" + statictesttime);
            INIIO.saveLogInf("轴数出:" + staticsumlsna);
            INIIO.saveLogInf("轴数测试:" + staticsumlsnc);
            INIIO.saveLogInf("轴数完成:" + statictargett);
            INIIO.saveLogInf("左轴重:" + staticleftaxlevalue);
            INIIO.saveLogInf("右轴重:" + staticrightaxlevalue);
            INIIO.saveLogInf("整备质量:" + finalzbzlweight.ToString());
            arrive = false;
            tempin.Clear();
            tempout.Clear();
            templeft.Clear();
            tempright.Clear();
            inaxlenumberres.Clear();
            intargetres.Clear();


            inovertedaxlenum = 0;
            invertedaxlenum = 0;
            inaxlenumber = 0;
            intarget = 0;
            inStart = false;
            inFinish = false;
            outStart = false;
            outFinish = false;
            testbegin = 0;
            isZzTestFinished = true;
            INIIO.saveZbzlInf(vehicleprofile.zbzl.ToString());
            // This procedure always marks its result as valid; the dynamic one sets the flag from
            // its sample count.
            isResultEffective = true;
            buttontext(shapeButtonStart, "开始");
            isTesting = false;
        }
        #endregion
        #region 地秤整备质量
        /// <summary>
        /// Floor-scale test (方式 3, BA_Protocol): waits until the scale holds at least 地磅限值 and
        /// stays within 稳定重量 for 稳定时间 seconds, takes the mass through the floor-scale
        /// computation of button5_Click_1, judges it against the declared mass in YL4, saves,
        /// prints when auto-print is on and reports the finish to the platform.
        /// </summary>
        private void testProcess_Ellatia()
        {
            try
            {
                int stable = 0;
                int lastweight = 0;
                // stable counts consecutive 100 ms readings that are at or above LoadometerXz and
                // within StableWeight of the reading before. With StatbleTime 3, thirty such
                // readings (about three seconds) are needed, and any other reading restarts the
                // count.
                while (stable < zbzlconfigdata.StatbleTime * 10)
                {
                    Thread.Sleep(100);
                    int weight = (int)badbconfig.weight;
                    if (weight >= zbzlconfigdata.LoadometerXz && Math.Abs(weight - lastweight) <= zbzlconfigdata.StableWeight)
                        stable++;
                    else
                        stable = 0;
                    lastweight = weight;
                    Msg(labelRow2, panelROW2, addLength(weight.ToString(), 5) + " kg", Color.Yellow);
                }
                // isStartTest is held true only while button5_Click_1 runs.
                isStartTest = true;
                button5_Click_1(null, EventArgs.Empty);
                isStartTest = false;
                // No axle or wheelbase is measured on a floor scale: the four empty sections the YL4 readers index.
                vehicleprofile.zbzlprocess = "///;///;///;";
                if (ledcontrol != null)
                {
                    ledcontrol.led_display("整备质量测试完成", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    Thread.Sleep(500);
                    ledcontrol.led_display("结果：" + addLength(vehicleprofile.zbzl.ToString(),5)+" kg", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                }

                int n = 0;
                vehicleprofile.zbzlstring = vehicleprofile.zbzl.ToString();
                vehicleprofile.zbzlpd = "";
                vehicleprofile.zbzlbzstirng = "";
                vehicleprofile.zbzlwcstring = "";
                // TryParse fails on an empty YL4, which leaves the declared mass, the deviation
                // and the verdict empty.
                if (int.TryParse(carTested.YL4, out n))
                {
                    vehicleprofile.zbzlbz = n;
                    vehicleprofile.zbzlabswc = vehicleprofile.zbzl - vehicleprofile.zbzlbz;
                    // Deviation = measured - declared, also given as a percentage of declared
                    // rounded to one decimal. Measured 1530 against declared 1500 gives 30 and
                    // 2.0, shown as 30(2.0%).
                    vehicleprofile.zbzlwc = Math.Round(vehicleprofile.zbzlabswc * 100.0 / ((vehicleprofile.zbzlbz * 1.0)), 1);
                    // The verdict is judged only when YL1 is 1 and xcZz is on, or YL1 is 0 and Zz
                    // is on.
                    if ((carTested.YL1 == "1" && judgeconfigdata.xcZz) || (carTested.YL1 == "0" && judgeconfigdata.Zz))
                        vehicleprofile.zbzlpd = judgeZzData(vehicleprofile.zbzlabswc, vehicleprofile.zbzlwc, true);
                    vehicleprofile.zbzlbzstirng = n.ToString();
                    vehicleprofile.zbzlwcstring = (vehicleprofile.zbzlabswc) + "(" + vehicleprofile.zbzlwc.ToString("0.0") + "%)";
                }
                // Only an explicit 不合格 fails the total; an empty verdict passes.
                vehicleprofile.totalpd = vehicleprofile.zbzlpd == "不合格" ? "不合格" : "合格";
                Msg(labelRM, panelRM, vehicleprofile.zbzlstring, Color.Lime);
                Msg(labelRMbz, panelRMbz, vehicleprofile.zbzlbzstirng, Color.Lime);
                Msg(labelRMpd, panelRMpd, vehicleprofile.zbzlpd, Color.Lime);
                Msg(labelZBZL, panelZBZL, "整备质量:" + vehicleprofile.zbzlstring, Color.Yellow);

                // saveCarDetected's return is kept in saveedLsh. Printing needs a value other than
                // -2 and IsAutoPrint set to Y.
                saveedLsh = saveCarDetected();
                if (saveedLsh != "-2" && printerinfdata.IsAutoPrint == "Y")
                    autoPrint(saveedLsh);
                INIIO.saveZbzlInf(vehicleprofile.zbzlstring);
                isResultEffective = true;
                // Results go to the platform only when radioButtonNet is checked. NetMode ff sends
                // one finish notice; xd sends the result, the finish notice and one further
                // record, all tagged Z1.
                if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                {
                    // Split('_')[0] keeps the text before the first underscore, which is all of
                    // CLID when it contains none.
                    ff18C58 WBJSZSTJ_18C58 = new ff18C58(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    string resultCode = null, resultMsg = null;
                    ffinterface.writeProjectFinish(WBJSZSTJ_18C58, ref resultCode, ref resultMsg);
                }
                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                {
                    string resultCode = null, resultMsg = null;
                    xdinterface.writezbzlDetailResult(new xd18C81(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, "Z1", carTested.Jccs, vehicleprofile.zbzlstring, vehicleprofile.zbzlpd == "不合格" ? "2" : "1"), ref resultCode, ref resultMsg);
                    xdinterface.writeProjectFinish(new projectFinish(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), ref resultCode, ref resultMsg);
                    xdinterface.write18J12(new xd18J12(carTested.CLID.Split('_')[0], carTested.CLHP, carTested.Hpzl, carTested.VIN, "Z1", stationinfdata.Jcxdh, ""), ref resultCode, ref resultMsg);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null carTested or a failed platform call, is logged
                // here, and the run still ends through the two lines below.
                INIIO.saveLogInf("检测过程发生异常:" + ex.Message);
            }
            buttontext(shapeButtonStart, "开始");
            isTesting = false;
        }
        #endregion
    }
}
