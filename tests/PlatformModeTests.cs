/*
 * Runs the whole main window through Station, with PlatformServer on a free loopback port. It
 * checks what the window shows and which messages reach the server in ff and xd network modes. The
 * constructor serves a temp copy of vehicles.xml with one extra vehicle, adds the operator and
 * opens the Station. It then points the 大雷联网 url at the server and turns the LED screen off, and
 * each test picks its mode before logging in. Weighing tests start a TCP listener that plays the
 * floor scale. Sent waits until a jkid reaches the server's Writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using PlatformStub;
using SYS_MODEL;
using vehicleContour;
using Xunit;

namespace StationTests
{
    /// <summary>
    /// The main window with the inspection platform ([measure] netmode ff or xd) against the platform
    /// stand-in on a free loopback port: waiting list, picked vehicle, start and finish messages.
    /// </summary>
    public sealed class PlatformModeTests : IDisposable
    {
        readonly PlatformServer platform;
        /// <summary>
        /// Picked when the instance is built, before the constructor body starts the server on it.
        /// </summary>
        readonly int platformPort = Feeder.FreePort();
        readonly string vehicleFile = Path.Combine(Path.GetTempPath(), "vehicles-" + Guid.NewGuid().ToString("N") + ".xml");
        readonly Station station;
        /// <summary>
        /// Set only by FeedScale, and stopped in Dispose if a test started it.
        /// </summary>
        TcpListener scale;

        public PlatformModeTests()
        {
            // The shipped vehicles and a third whose declared curb mass is 0, which the station refuses.
            XmlDocument vehicles = new XmlDocument();
            vehicles.Load(Path.Combine(Station.Folder, "vehicles.xml"));
            // The clone keeps every other field of the last vehicle, and only jylsh, plate and
            // zbzl change. A refusal therefore comes from the zero mass alone.
            XmlNode refused = vehicles.DocumentElement.LastChild.CloneNode(true);
            refused["jylsh"].InnerText = "510100240003";
            refused["hphm"].InnerText = "川A0000Z";
            refused["zbzl"].InnerText = "0";
            vehicles.DocumentElement.AppendChild(refused);
            // Saved to a temp file, so the shipped vehicles.xml stays unchanged.
            vehicles.Save(vehicleFile);
            platform = new PlatformServer(vehicleFile, null);
            platform.Start(platformPort);
            // AddOperator inserts or updates, so the name may already exist from an earlier run.
            ProgramStartTests.AddOperator("测试员", "pw1");
            station = new Station();
            // The window's platform client is pointed at this instance's port.
            Station.Setting("大雷联网", "url", "http://127.0.0.1:" + platformPort + "/FVTSEX/DataSwap.asmx");
            Station.Setting("LED", "LED屏", "否");
        }

        public void Dispose()
        {
            // Closes the window before stopping the server it talks to.
            station.Dispose();
            platform.Stop();
            File.Delete(vehicleFile);
            if (scale != null) scale.Stop();
        }

        /// <summary>The floor scale's feeder: answers the board stand-in with the weight, 5 lines a second.</summary>
        void FeedScale(int weight)
        {
            // Binds to a free port; the 串口 setting takes the listener's address as host:port text.
            scale = new TcpListener(IPAddress.Loopback, Feeder.FreePort());
            scale.Start();
            Station.Setting("北安地磅配置信息", "串口", "127.0.0.1:" + ((IPEndPoint)scale.LocalEndpoint).Port);
            // A local copy, so the thread keeps this listener even if scale changes.
            TcpListener listener = scale;
            new Thread(() =>
            {
                try
                {
                    // Serves a single connection, repeating the same weight line every 200 ms. Any
                    // exception from the listener or the connection ends the thread quietly, and
                    // as a background thread it never keeps the process alive.
                    using (TcpClient board = listener.AcceptTcpClient())
                    {
                        byte[] line = Encoding.UTF8.GetBytes("weight=" + weight + "\n");
                        while (true)
                        {
                            board.GetStream().Write(line, 0, line.Length);
                            Thread.Sleep(200);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        PlatformWrite Sent(string jkid)
        {
            // WaitFor polls the condition under the same lock the server's list needs. If the jkid
            // never arrives, FirstOrDefault gives null, which the callers report as not sent.
            station.WaitFor(() => { lock (platform.Writes) return platform.Writes.Any(w => w.Jkid == jkid); });
            lock (platform.Writes) return platform.Writes.FirstOrDefault(w => w.Jkid == jkid);
        }

        [Fact]
        public void FfWaitingListFillsAndPickingAVehicleLoadsIt()
        {
            Station.Setting("measure", "netmode", "ff");
            Station.Setting("measure", "carinfo", "联网");
            station.Login("测试员", "pw1");

            ListBox list = station.Get<ListBox>("listBox1");
            // The list shows all three vehicles of the written file as plate and plate type, and
            // login picks the first.
            Assert.Equal(new[] { "川A12345 02", "川A6789B 01", "川A0000Z 01" }, list.Items.Cast<object>().Select(i => i.ToString()));
            carWaitModel first = station.Get<carWaitModel>("carTested");
            Assert.Equal("川A12345", first == null ? null : first.CLHP);

            // Station.Ui sets the selection on the UI thread, and changing it loads that vehicle
            // into carTested.
            station.Ui(() => list.SelectedIndex = 1);
            carWaitModel car = station.Get<carWaitModel>("carTested");
            Assert.Equal("川A6789B", car.CLHP);
            Assert.Equal("510100240002", car.CLID);
            // The plate-type code 01 and the vehicle type are shown as display text, and the
            // file's zbzl lands both in YL4 and in the mass text box.
            Assert.Equal("大型汽车(01)", car.Hpzl);
            Assert.Equal("H11_重型普通货车", car.CLLX);
            Assert.Equal("12300", car.YL4);
            Assert.True(station.Get<bool>("isCarWaitOnNet"));
            Assert.Equal("川A6789B", station.Get<TextBox>("comboBoxCLPH").Text);
            Assert.Equal("12300", station.Get<TextBox>("textBoxZBZL").Text);
        }

        [Fact]
        public void FfLoginWithThePlatformDownLeavesTheWaitingListEmpty()
        {
            Station.Setting("measure", "netmode", "ff");
            Station.Setting("measure", "carinfo", "联网");
            // Overrides the constructor's url with a port nothing listens on.
            Station.Setting("大雷联网", "url", "http://127.0.0.1:" + Feeder.FreePort() + "/FVTSEX/DataSwap.asmx");
            station.Login("测试员", "pw1");

            // Login still reaches the test panel; only the list stays empty and no vehicle is
            // marked as coming from the network.
            Assert.True(station.Get<Panel>("panelTest").Visible);
            Assert.Empty(station.Get<ListBox>("listBox1").Items);
            Assert.False(station.Get<bool>("isCarWaitOnNet"));
        }

        [Fact]
        public void FfStartAndFinishReportThePickedVehicle()
        {
            Station.Setting("measure", "netmode", "ff");
            Station.Setting("measure", "carinfo", "联网");
            // Stable time 1 with a constant feed lets the weighing settle at once.
            Station.Setting("整备质量", "稳定时间", "1");
            FeedScale(12350);
            station.Login("测试员", "pw1");
            station.Ui(() => station.Get<ListBox>("listBox1").SelectedIndex = 1);

            station.Click("shapeButtonStart");

            foreach (string jkid in new[] { "18C55", "18C58" })
            {
                PlatformWrite write = Sent(jkid);
                Assert.True(write != null, jkid + " not sent");
                Assert.Equal("510100240002", write.Fields["jylsh"]);
                Assert.Equal("川A6789B", write.Fields["hphm"]);
                Assert.Equal("LGAX2A13900000002", write.Fields["clsbdh"]);
                Assert.Equal("1", write.Fields["jycs"]);
                // Both messages must name the picked second vehicle, not the first one loaded at
                // login.
                Assert.Equal("5100000001", write.Fields["jyjgbh"]);
            }
        }

        [Fact]
        public void FfRefusedVehicleDoesNotLeaveThePreviousOneReady()
        {
            Station.Setting("measure", "netmode", "ff");
            Station.Setting("measure", "carinfo", "联网");
            station.Login("测试员", "pw1");
            ListBox list = station.Get<ListBox>("listBox1");
            station.Ui(() => list.SelectedIndex = 1);
            // Picking the second vehicle first leaves a valid vehicle ready.
            Assert.True(station.Get<bool>("isCarWaitOnNet"));

            // Then picking the zero-mass vehicle and pressing start must show both refusal
            // messages and send nothing, so the earlier vehicle is not tested in its place.
            station.Ui(() => list.SelectedIndex = 2);
            station.Click("shapeButtonStart");

            Assert.Contains("检测到车辆信息中整备质量为0，该车不能参检", station.Boxes);
            Assert.Contains("没有车在联网待检列表或者车辆信息有误", station.Boxes);
            lock (platform.Writes) Assert.Empty(platform.Writes);
        }

        /// <summary>
        /// xd has no waiting list of its own: its vehicle comes from the 华燕 table (carinfo 华燕), which
        /// needs an OLE DB provider Mono lacks (and Mono's OleDbConnection stub ends the process from its
        /// finalizer). The vehicle is therefore put where refCarinf's 华燕 branch puts it.
        /// </summary>
        [Fact]
        public void XdStartAndFinishReportTheVehicle()
        {
            Station.Setting("measure", "netmode", "xd");
            Station.Setting("measure", "carinfo", "联网");
            Station.Setting("整备质量", "稳定时间", "1");
            FeedScale(1430);
            station.Login("测试员", "pw1");
            // In xd mode, login loads no network vehicle.
            Assert.False(station.Get<bool>("isCarWaitOnNet"));
            // Filled by hand with the fields the start path reads. YL4 holds the declared mass of
            // 1425, against the 1430 the scale feeds.
            carWaitModel car = new carWaitModel { CLID = "510100240001", ID = "7", Jccs = "1", CLHP = "川A12345", Hpzl = "小型汽车(02)", CPYS = "02",
                VIN = "LSVAA4180E2000001", CLLX = "K33_轿车", YL1 = "1", YL4 = "1425", YL7 = "" };
            station.Ui(() =>
            {
                // carTested is private and is set through reflection, on the UI thread, together
                // with the public flag.
                typeof(Form1).GetField("carTested", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(station.Form, car);
                station.Form.isCarWaitOnNet = true;
            });

            station.Click("shapeButtonStart");

            foreach (string jkid in new[] { "18J11", "18C55", "18C81", "18J21", "18J12" })
            {
                PlatformWrite write = Sent(jkid);
                Assert.True(write != null, jkid + " not sent");
                Assert.Equal("510100240001", write.Fields["jylsh"]);
            }
            Assert.Equal("川A12345", Sent("18J11").Fields["hphm"]);
            Assert.Equal("川A12345", Sent("18C55").Fields["hphm"]);
            // The fed weight of 1430 is reported as zbzl, with zbzlpd "1".
            Assert.Equal("1430", Sent("18C81").Fields["zbzl"]);
            Assert.Equal("1", Sent("18C81").Fields["zbzlpd"]);
        }
    }
}
