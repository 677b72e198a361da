/*
 * Drives the ffInterface, zhInterface and xdInterface clients against a PlatformServer. The server
 * starts on a free loopback port for each test and is stopped in Dispose. It answers queries from
 * vehicles.xml in the output folder and keeps the write messages it accepts in Writes, each with
 * its jkid and fields, in arrival order. It also logs each accepted write to a file. The tests
 * check both what each client returns and what the server received.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using calvoVik;
using PlatformStub;
using Xunit;
using xinDunInter;
using zhInter;

namespace StationTests
{
    /// <summary>The three platform clients against the platform stand-in on a free loopback port.</summary>
    public class PlatformClientTests : IDisposable
    {
        readonly PlatformServer platform;
        readonly string url;
        /// <summary>
        /// Log path for this instance's server, deleted in Dispose.
        /// </summary>
        readonly string writeLog = Path.Combine(Path.GetTempPath(), "platform-" + Guid.NewGuid().ToString("N") + ".log");

        public PlatformClientTests()
        {
            // A free port per instance lets each test start its own server.
            int port = Feeder.FreePort();
            platform = new PlatformServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vehicles.xml"), writeLog);
            platform.Start(port);
            url = "http://127.0.0.1:" + port + "/service";
        }

        public void Dispose()
        {
            platform.Stop();
            File.Delete(writeLog);
        }

        [Fact]
        public void FfTimeQueryGivesThePlatformClock()
        {
            // The first row's sj column holds the server's time; the check allows up to a minute
            // of difference from the local clock.
            DataTable sj = new ffInterface(url, "18", "key").GetSystemDatetime("5101000001");

            Assert.True((DateTime.Parse(sj.Rows[0]["sj"].ToString()) - DateTime.Now).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void FfWaitingListAndPickedVehicleComeBackWithTheColumnsTheProgramReads()
        {
            ffInterface ff = new ffInterface(url, "18", "key");
            DataTable list = ff.GetVehicleListBy18F01("5101000001", "Z1");
            // Each waiting-list row yields the plate and plate type, and both vehicles of the file
            // appear.
            Assert.Equal(new[] { "川A12345 02", "川A6789B 01" }, list.Rows.Cast<DataRow>().Select(r => r["hphm"] + " " + r["hpzl"]));

            string code = "", msg = "";
            // Asking for one vehicle by plate and plate type sets code to "1" and returns a
            // single-row table with every column listed below.
            DataTable inf = ff.GetVehicleInf("川A6789B", "01", "", "5101000001", ref code, ref msg);

            Assert.Equal("1", code);
            Assert.Single(inf.Rows.Cast<DataRow>());
            foreach (string column in "jylsh jycs hphm hpzl cllx fdjh clpp1 clsbdh syr zs zzl cwkc cwkk cwkg zj zbzl jylb".Split(' '))
                Assert.True(inf.Columns.Contains(column), column);
            Assert.Equal("510100240002", inf.Rows[0]["jylsh"]);
            Assert.Equal("某运输公司", inf.Rows[0]["syr"]);
            Assert.Equal("12300", inf.Rows[0]["zbzl"]);
        }

        [Fact]
        public void FfUnknownVehicleGivesThePlatformsCodeAndMessage()
        {
            string code = null, msg = null;
            // For a plate absent from the file, the client returns null and passes out the
            // server's code "0" and message through the ref arguments.
            DataTable inf = new ffInterface(url, "18", "key").GetVehicleInf("川Z00000", "02", "", "5101000001", ref code, ref msg);

            Assert.Null(inf);
            Assert.Equal("0", code);
            Assert.Equal("未找到车辆信息", msg);
        }

        [Fact]
        public void FfTestReportsAreAcknowledgedAndHeld()
        {
            ffInterface ff = new ffInterface(url, "18", "key");
            string code = null, msg = null;
            // Start, photo and finish messages each go under their own jkid, and code must read
            // "1" after every call.
            ff.writeProjectStart(new ff18C55("510100240001", "5101000001", "1", "1", "02", "川A12345", "LSVAA4180E2000001", "G1", "Z1", "2024-05-06 08:09:10"), ref code, ref msg);
            Assert.Equal("1", code);
            ff.writeZbzlCapturePicture(new ff18C63("510100240001", "5101000001", "1", "1", "02", "川A12345", "LSVAA4180E2000001", "", "2024-05-06 08:09:30", "Z1", "0352"), ref code, ref msg);
            Assert.Equal("1", code);
            ff.writeProjectFinish(new ff18C58("510100240001", "5101000001", "1", "1", "02", "川A12345", "LSVAA4180E2000001", "G1", "Z1", "2024-05-06 08:10:00"), ref code, ref msg);
            Assert.Equal("1", code);

            // The server holds the writes in sending order. The start message carries hphm and
            // kssj, and the photo message carries zpzl.
            Assert.Equal(new[] { "18C55", "18C63", "18C58" }, platform.Writes.Select(w => w.Jkid));
            Assert.Equal("川A12345", platform.Writes[0].Fields["hphm"]);
            Assert.Equal("2024-05-06 08:09:10", platform.Writes[0].Fields["kssj"]);
            Assert.Equal("0352", platform.Writes[1].Fields["zpzl"]);
            // One log line for each accepted write.
            Assert.Equal(3, File.ReadAllLines(writeLog).Length);
        }

        [Fact]
        public void ZhListDetailsAndPhotoWrite()
        {
            zhInterface zh = new zhInterface(url, "18", "key");
            Assert.Equal(2, zh.GetVehicleList().Rows.Count);
            Assert.Equal("4670", zh.GetVehicleInf("川A12345", "02", "", "5101000001").Rows[0]["cwkc"]);

            string code, msg;
            // Here the photo is sent as 18H05, not the 18C63 used by ffInterface, and the results
            // come back through out arguments.
            zh.writeZbzlCapturePicture(new ZhcapturePicture { jylsh = "510100240001", jyjgbh = "5101000001", jcxdh = "1", jycs = "1", hpzl = "02", hphm = "川A12345",
                clsbdh = "LSVAA4180E2000001", zp = "", pssj = "2024-05-06 08:09:30", jyxm = "Z1", zpzl = "0352" }, out code, out msg);

            Assert.Equal("1", code);
            Assert.Equal("18H05", platform.Writes.Single().Jkid);
        }

        [Fact]
        public void XdTestSequenceIsAcknowledgedAndHeld()
        {
            xdInterface xd = new xdInterface(url, "18", "key");
            string c, m;
            // The query's result is ignored; it adds nothing to Writes, which then holds only the
            // six writes below.
            xd.GetVehicleInfBy18J52("", "", "", "", "", out c, out m);
            string code = null, msg = null;
            xd.write18J11(new xd18J11("510100240002", "川A6789B", "01", "LGAX2A13900000002", "Z1", "1", ""), ref code, ref msg);
            Assert.Equal("1", code);
            xd.writeProjectStart(new projectStart("510100240002", "5101000001", "1", "1", "01", "川A6789B", "LGAX2A13900000002", "G1", "Z1", "2024-05-06 08:09:10"), ref code, ref msg);
            Assert.Equal("1", code);
            xd.write18J31(new xd18J31("510100240002", "1", "川A6789B", "01", "LGAX2A13900000002", "G1", "Z1", "2024-05-06 08:09:30", "0352", "0"), ref code, ref msg);
            Assert.Equal("1", code);
            xd.writezbzlDetailResult(new xd18C81("510100240002", "5101000001", "1", "Z1", "1", "12280", "1"), ref code, ref msg);
            Assert.Equal("1", code);
            xd.writeProjectFinish(new projectFinish("510100240002", "5101000001", "1", "1", "01", "川A6789B", "LGAX2A13900000002", "G1", "Z1", "2024-05-06 08:10:00"), ref code, ref msg);
            Assert.Equal("1", code);
            xd.write18J12(new xd18J12("510100240002", "川A6789B", "01", "LGAX2A13900000002", "Z1", "1", ""), ref code, ref msg);
            Assert.Equal("1", code);

            // Six writes in call order: projectStart goes as 18C55 and projectFinish as 18J21. The
            // fourth write carries the mass as zbzl and the fifth the plate.
            Assert.Equal(new[] { "18J11", "18C55", "18J31", "18C81", "18J21", "18J12" }, platform.Writes.Select(w => w.Jkid));
            Assert.Equal("12280", platform.Writes[3].Fields["zbzl"]);
            Assert.Equal("川A6789B", platform.Writes[4].Fields["hphm"]);
        }

        [Fact]
        public void XdWriteForAnUnknownVehicleGivesTheErrorBack()
        {
            string code = null, msg = null;
            // A jylsh the server doesn't know is refused with code "0" and a message naming it,
            // and nothing is held.
            new xdInterface(url, "18", "key").writeProjectStart(new projectStart("999", "5101000001", "1", "1", "01", "川A6789B", "", "G1", "Z1", "2024-05-06 08:09:10"), ref code, ref msg);

            Assert.Equal("0", code);
            Assert.Equal("检验流水号999不存在", msg);
            Assert.Empty(platform.Writes);
        }
    }
}
