using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using configIni;
using SYS_MODEL;
using Xunit;

namespace StationTests
{
    /// <summary>
    /// A device's feeder: the board or LED stand-in connects to it at login; lines sent here set the
    /// device's readings and the program's commands come back as lines.
    /// </summary>
    public sealed class Feeder : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free loopback port, and Port reads the chosen
        /// number back from LocalEndpoint.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Set in Accepted, so it stays null until the program connects; Dispose tests it for that
        /// reason.
        /// </summary>
        TcpClient client;
        StreamWriter writer;
        /// <summary>
        /// The reader thread appends to this list while Got searches it, and both lock on the list
        /// itself. Any other reader must take the same lock.
        /// </summary>
        public readonly List<string> Received = new List<string>();

        public Feeder()
        {
            listener.Start();
            // Only one accept is started, so the first connection is the one served and any later
            // one is left waiting.
            listener.BeginAcceptTcpClient(Accepted, null);
        }

        /// <summary>A loopback port that nothing listens on now.</summary>
        internal static int FreePort()
        {
            // Binding to port 0 and stopping again yields a number the system just handed out as
            // free. The caller gives it to the program as its server port and later connects to
            // it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public string Port
        {
            get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        void Accepted(IAsyncResult result)
        {
            client = listener.EndAcceptTcpClient(result);
            // UTF-8 without a byte-order mark, with AutoFlush so each WriteLine reaches the
            // program at once rather than waiting in the buffer.
            writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
            // Reading runs on its own background thread, so the accept callback returns at once
            // and a blocked read does not keep the test process alive.
            new Thread(() =>
            {
                try
                {
                    string line;
                    // ReadLine returns null when the program closes its end, which ends the loop.
                    // An IOException after Dispose closes the client ends it as well.
                    while ((line = reader.ReadLine()) != null)
                        lock (Received) Received.Add(line);
                }
                catch (IOException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Send(string line)
        {
            // writer is assigned only in Accepted, so Send needs the program to have connected
            // first.
            writer.WriteLine(line);
        }

        /// <summary>Sends the line every 100 ms for the given time, as a board reports its state.</summary>
        public void Hold(string line, int milliseconds)
        {
            // t grows by 100 while below the limit, so the number of lines is milliseconds / 100
            // rounded up. For example, 2500 sends 25 lines, 600 sends 6 and 250 would send 3.
            for (int t = 0; t < milliseconds; t += 100)
            {
                Send(line);
                Thread.Sleep(100);
            }
        }

        public bool Got(string text)
        {
            // Substring match over every line received so far. Lines are never cleared, so a match
            // can come from any earlier point in the test.
            lock (Received) return Received.Exists(l => l.Contains(text));
        }

        public void Dispose()
        {
            // Closing the client first makes the reader's pending ReadLine end, so its thread
            // stops along with the listener.
            if (client != null) client.Close();
            listener.Stop();
        }
    }

    /// <summary>The weighing jobs of the main window, with the boards fed through their stand-ins.</summary>
    public class WeighingTests
    {
        static string Request(NetworkStream stream, string name, string row)
        {
            // The Device attribute is fixed to lane1 and row is pasted in as raw XML, so callers
            // pass ready-made element text such as "<CLHP>…</CLHP>".
            byte[] message = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><Message Device=\"lane1\"><Request Name=\"" + name + "\"><Row>" + row + "</Row></Request></Message>");
            stream.Write(message, 0, message.Length);
            byte[] buffer = new byte[65536];
            stream.ReadTimeout = 20000;
            // One Read of up to 64 KiB is taken as the reply, waiting at most 20 s, and the text
            // returned is whatever that read delivered.
            return Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
        }

        static Station LoggedIn(string boardType, string method, params string[] settings)
        {
            // The operator is added before the Station is built so that the Login at the end can
            // match the name and password.
            ProgramStartTests.AddOperator("测试员", "pw1");
            Station station = new Station();
            // Defaults shared by every test: board type and mass method come from the arguments,
            // the LED screen is off, and carinfo is 单机.
            Station.Setting("板卡", "类型", boardType);
            Station.Setting("整备质量", "方式", method);
            Station.Setting("LED", "LED屏", "否");
            Station.Setting("measure", "carinfo", "单机");
            // settings is read as triples of section, key and value, written after the defaults.
            // Its length must be a multiple of three, or settings[i + 2] runs past the end.
            // ("LED", "LED屏", "是") is written after the default "否" for the same key.
            for (int i = 0; i < settings.Length; i += 3)
                Station.Setting(settings[i], settings[i + 1], settings[i + 2]);
            // Login comes last so the program starts with every setting in place, including the
            // Feeder addresses it connects to.
            station.Login("测试员", "pw1");
            return station;
        }

        [Fact]
        public void RemoteStartOnTheFloorScaleJudgesSavesAndAnswersReadResult()
        {
            int serverPort = Feeder.FreePort();
            using (Feeder scale = new Feeder())
            using (Feeder led = new Feeder())
            using (Station station = LoggedIn("3", "3", "北安地磅配置信息", "串口", scale.Port, "measure", "carinfo", "socket",
                "serverdata", "PORT", serverPort.ToString(), "整备质量", "稳定时间", "1",
                "LED", "LED屏", "是", "LED", "LEDport", led.Port.Split(':')[1], "打印设备", "printerName", "无此打印机"))
            using (TcpClient client = new TcpClient("127.0.0.1", serverPort))
            {
                // The noise written below is 24 bytes, the exact length of its all-ASCII text
                // "<Message>noise</Message>".
                NetworkStream stream = client.GetStream();
                // A message that ends as one but holds no request is passed over; the next one is answered.
                stream.Write(Encoding.UTF8.GetBytes("<Message>noise</Message>"), 0, 24);
                // The pause keeps the noise and the checkState request from reaching the server in
                // the same read.
                Thread.Sleep(500);
                Assert.Contains("<Result>1</Result>", Request(stream, "checkState", ""));
                // ZBZL 1500 is the declared curb mass that the weighed mass is judged against. It
                // comes back below as QYCZBZL.
                string started = Request(stream, "startTest", "<CLLX>K33</CLLX><CLHP>川A7T001</CLHP><VIN>LVIN0001</VIN><CZ>王五</CZ><ZBZL>1500</ZBZL><JCLB>0</JCLB><CPYS>2</CPYS><HPZL>02</HPZL><FDJHM>E1</FDJHM><PPXH>P1</PPXH>");
                Assert.Contains("<Result>1</Result>", started);
                Assert.True(station.WaitFor(() => led.Got("测试开始")));

                // 25 readings of 2100 over 2.5 s, longer than the stability time of 1 set above,
                // so the weight can settle and a record is saved.
                scale.Hold("weight=2100", 2500);
                Assert.True(station.WaitFor(() => station.Get<string>("saveedLsh") != ""));

                string result = Request(stream, "readResult", "");
                Assert.Contains("<mass>2100</mass>", result);
                Assert.True(led.Got("结果： 2100 kg"));
                // The saved record prints in the curb mass style (5) and the standard one (0).
                foreach (int style in new[] { 5, 0 })
                {
                    // backdata is shared, so setting ReportStyle before each call makes the two
                    // autoPrint calls use style 5 and then style 0.
                    station.Get<backgrounddata>("backdata").ReportStyle = style;
                    // autoPrint is private, so it is reached by reflection and invoked on the UI
                    // thread with the saved serial number.
                    station.Ui(() => typeof(vehicleContour.Form1).GetMethod("autoPrint", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(station.Form, new object[] { station.Get<string>("saveedLsh") }));
                }
                // The printer named at login does not exist, so each of the two prints ends in one
                // "Can't find printer" box. A count of two shows both styles got as far as
                // printing.
                Assert.Equal(2, station.Boxes.FindAll(b => b == "Can't find printer").Count);
                recordModel saved = new VCM100login.vcmLogin().getCarInfatDetectListByLSH(station.Get<string>("saveedLsh"));
                Assert.Equal("川A7T001", saved.CLHP);
                Assert.Equal("2100", saved.ZCZBZL);
                Assert.Equal("1500", saved.QYCZBZL);
                // 2100 − 1500 = 600 kg over, and 600 / 1500 = 40.0 % of the declared mass, which
                // is judged 不合格.
                Assert.Equal("600(40.0%);不合格", saved.GCZBZL);
                Assert.Equal("不合格", saved.PDJG);
            }
        }

        [Fact]
        public void DynamicTestAveragesEachAxleGroupThroughCaculate()
        {
            using (Feeder board = new Feeder())
            using (Feeder output = new Feeder())
            using (Station station = LoggedIn("2", "0", "FPGA配置信息", "串口", board.Port, "数据处理", "过滤点数", "0",
                "数据输出", "使能", "Y", "数据输出", "串口", output.Port))
            {
                // Plate and vehicle type are typed on the UI thread before Start is clicked, as an
                // operator would.
                station.Ui(() =>
                {
                    station.Get<TextBox>("comboBoxCLPH").Text = "川A7T002";
                    station.Get<ComboBox>("comboBoxCLLX").Text = "K33_轿车";
                });
                station.Click("shapeButtonStart");
                Assert.Equal("停止", station.Get<Button>("shapeButtonStart").Text);

                // Readings with both photocells clear, then gd1 set, then the first group at
                // 400/420, both cells set, the second group at 350/330, gd2 set, and finally zero
                // load.
                board.Hold("leftzz=300 rightzz=300 gd1=0 gd2=0", 600);
                board.Hold("leftzz=300 rightzz=300 gd1=1 gd2=0", 400);
                board.Hold("leftzz=400 rightzz=420 gd1=0 gd2=0", 1500);
                board.Hold("leftzz=400 rightzz=420 gd1=1 gd2=1", 400);
                board.Hold("leftzz=350 rightzz=330 gd1=0 gd2=0", 1500);
                board.Hold("leftzz=350 rightzz=330 gd1=0 gd2=1", 400);
                board.Hold("leftzz=0 rightzz=0 gd1=0 gd2=0", 200);

                Assert.True(station.WaitFor(() => station.Get<Label>("labelZBZL").Text.StartsWith("整备质量:"), 30));
                // The label shows the sum of both groups: (400 + 420) + (350 + 330) = 820 + 680 =
                // 1500.
                Assert.Equal("整备质量:1500", station.Get<Label>("labelZBZL").Text);
                // The data output line carries the first group's left and right readings, 400 and
                // 420.
                Assert.True(output.Got("sendDataOutput 400 420 False False True False True"));

                // A fast vehicle: too few samples per axle group for the halving filters to leave any,
                // so each group takes its last sample; then a trailer with no tractor mass typed in.
                MethodInfo caculate = typeof(vehicleContour.Form1).GetMethod("caculate", BindingFlags.NonPublic | BindingFlags.Instance);
                // Six samples in each list: group numbers 1,1,1,2,2,2, a second index list, then
                // left and right readings. Group 1 gives 400 + 420 = 820 and group 2 gives 350 +
                // 330 = 680.
                object[] lists = { new List<int> { 1, 1, 1, 2, 2, 2 }, new List<int> { 0, 0, 0, 1, 1, 1 },
                    new List<int> { 400, 400, 400, 350, 350, 350 }, new List<int> { 420, 420, 420, 330, 330, 330 } };
                station.Ui(() => caculate.Invoke(station.Form, lists));
                Assert.Equal(1500, station.Get<vehicleContour.Form1.vehicleContourProfile>("vehicleprofile").zbzl);
                // GcTestStyle 1 together with a semi-trailer type sends caculate down another
                // path, and the mass still comes to 1500 with no tractor mass entered.
                station.Get<backgrounddata>("backdata").GcTestStyle = 1;
                station.Get<carWaitModel>("carTested").CLLX = "B11_重型普通半挂车";
                station.Ui(() => caculate.Invoke(station.Form, lists));
                Assert.Equal(1500, station.Get<vehicleContour.Form1.vehicleContourProfile>("vehicleprofile").zbzl);
            }
        }

        [Fact]
        public void StaticTestWeighsEachAxleAtTheTestPhotocell()
        {
            int serverPort = Feeder.FreePort();
            using (Feeder board = new Feeder())
            using (Station station = LoggedIn("2", "1", "FPGA配置信息", "串口", board.Port, "measure", "carinfo", "socket",
                "serverdata", "PORT", serverPort.ToString(), "整备质量", "稳定时间", "3"))
            using (TcpClient client = new TcpClient("127.0.0.1", serverPort))
            {
                NetworkStream stream = client.GetStream();
                // A remote start with ZBZL 1500, as in the first test.
                Assert.Contains("<Result>1</Result>", Request(stream, "startTest", "<CLLX>K33</CLLX><CLHP>川A7T003</CLHP><VIN>LVIN0003</VIN><CZ>王五</CZ><ZBZL>1500</ZBZL><JCLB>0</JCLB><CPYS>2</CPYS><HPZL>02</HPZL><FDJHM>E1</FDJHM><PPXH>P1</PPXH>"));

                // Each axle is held for 1.5 s with both gd3 and gd4 set, separated by empty
                // readings: 400 + 420 = 820 for the first and 350 + 330 = 680 for the second.
                board.Hold("leftzz=0 rightzz=0 gd3=1 gd4=0", 500);
                board.Hold("leftzz=400 rightzz=420 gd3=1 gd4=1", 1500);
                board.Hold("leftzz=0 rightzz=0 gd3=1 gd4=0", 500);
                board.Hold("leftzz=350 rightzz=330 gd3=1 gd4=1", 1500);
                board.Hold("leftzz=0 rightzz=0 gd3=0 gd4=0", 200);

                // 820 + 680 kg, the stable weights at the test photocell; a remote start names no driver to take off.
                Assert.True(station.WaitFor(() => station.Get<Label>("labelZBZL").Text == "1500", 30));
                Assert.Contains("<mass>1500</mass>", Request(stream, "readResult", ""));
            }
        }

        [Fact]
        public void CalibrationWritesTheFactorFromTheFedAdValue()
        {
            using (Feeder board = new Feeder())
            using (Station station = LoggedIn("1", "0", "FPGA配置信息", "串口", board.Port, "通道设置", "左轴重", "1", "扭力系数", "左轴重零点", "2000"))
            {
                // The first of eight AD values is 12000, and the 左轴重 channel setting of 1 selects
                // that first value. It is sent before the dialog opens so the reading is already
                // in place.
                board.Send("CHADBUF=12000,0,0,0,0,0,0,0");
                station.Click("buttonWeight");
                Assert.True(station.Get<Panel>("panelDemarcate").Visible);
                station.Ui(() =>
                {
                    // Item 0 is calibrated against a 5000 reference.
                    station.Get<ComboBox>("comboBoxDemarcateItems").SelectedIndex = 0;
                    station.Get<TextBox>("textBoxDemarcateValue").Text = "5000";
                });
                station.Click("buttonDemarcateOK");

                forcexs force = new configDataIni(Station.Folder).getForceConfigIni();
                // The factor is 5000 / (12000 − 2000) = 0.5, and the stored zero of 2000 stays as
                // it was.
                Assert.Equal(0.5, force.Leftzz);
                Assert.Equal(2000, force.Leftzzzero);
            }
        }

        [Fact]
        public void FrontZeroKeyWritesTheZeroUnderTheNameStartUpReads()
        {
            using (Feeder board = new Feeder())
            using (Feeder mcu = new Feeder())
            {
                // 前轮重 is mapped to channel 3, so the third AD value is the one that counts.
                string[] settings = { "FPGA配置信息", "串口", board.Port, "MCU配置信息", "串口", mcu.Port, "通道设置", "前轮重", "3" };
                using (Station station = LoggedIn("0", "0", settings))
                {
                    board.Send("CHADBUF=0,0,777,0,0,0,0,0");
                    // The pause lets the reading of 777 reach the program before the zero key is
                    // pressed.
                    Thread.Sleep(300);
                    station.Click("buttonClearF");
                    // The zero read back from the config file is the raw third value, 777.
                    Assert.Equal(777, new configDataIni(Station.Folder).getForceConfigIni().Frontzzzero);
                }
            }
        }
    }
}
