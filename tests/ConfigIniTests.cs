/*
 * Exercises the INI layer two ways: INIIO's profile-string calls directly, and configDataIni's
 * typed load and save methods. Each test instance makes its own temporary folder and gives it to
 * configDataIni, so the Read helper and configDataIni work on the same appConfig.ini. Values
 * written through one path are checked through the other. For example, a judge setting saved by
 * saveJudgeConfigData is read back as raw text and then reloaded through getJudgeConfigIni. Test
 * parallelization is switched off for the whole assembly.
 */
using System;
using System.IO;
using System.Text;
using configIni;
using ini;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StationTests
{
    public class ConfigIniTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own folder and
        /// never sees another test's appConfig.ini.
        /// </summary>
        readonly string folder;
        readonly configDataIni config;

        public ConfigIniTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "configini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            config = new configDataIni(folder);
        }

        /// <summary>
        /// Reads one key from the folder's appConfig.ini. When the section or key is absent, def
        /// comes back instead. size is the buffer length given to GetPrivateProfileString and
        /// includes the terminator, so the result holds at most size-1 characters.
        /// </summary>
        string Read(string section, string key, string def = "?", int size = 2048)
        {
            StringBuilder temp = new StringBuilder();
            INIIO.GetPrivateProfileString(section, key, def, temp, size, folder + @"\appConfig.ini");
            return temp.ToString();
        }

        [Fact]
        public void ProfileCallsKeepOtherLinesAndCutToSize()
        {
            // Seeds the file with a comment line, a blank line and a value padded with spaces, so
            // the writes below must leave untouched lines where they are.
            File.WriteAllText(Path.Combine(folder, "appConfig.ini"), "; note\n[a]\nx=1\n\n[b]\ny = two words \n");
            // Section and key names match without regard to case: z lands in the existing section
            // a, and Y replaces y in section b, as the reads below show.
            INIIO.WritePrivateProfileString("A", "z", "3", folder + @"\appConfig.ini");
            INIIO.WritePrivateProfileString("b", "Y", "4", folder + @"\appConfig.ini");
            // Section, key and value in non-ASCII text must also round-trip through the file.
            INIIO.WritePrivateProfileString("新", "键", "值", folder + @"\appConfig.ini");

            Assert.Equal("1", Read("a", "x"));
            Assert.Equal("3", Read("a", "z"));
            Assert.Equal("4", Read("b", "y"));
            Assert.Equal("值", Read("新", "键"));
            // A missing key in an existing section and a wholly missing section both give the
            // default.
            Assert.Equal("?", Read("b", "missing"));
            Assert.Equal("?", Read("x", "y", "?", 2048));
            // A size of 3 leaves room for two characters plus the terminator, so "default" is cut
            // to "de".
            Assert.Equal("de", Read("none", "none", "default", 3));
            // The leading comment line survives all three writes.
            Assert.StartsWith("; note", File.ReadAllText(Path.Combine(folder, "appConfig.ini")));
        }

        [Fact]
        public void ServerAndSqlDataRoundTrip()
        {
            // Whatever the two save methods write, the matching get methods must return field by
            // field.
            config.saveserverdata(new serverData { SEVERIP = "10.1.1.2", PORT = "9000" });
            config.savesqldata(new sqldata { SERVERIP = "127.0.0.1", NAME = "vcm", USER = "u", PASSWORD = "p" });

            serverData server = config.getserverdata();
            sqldata sql = config.getsqldata();
            Assert.Equal("10.1.1.2", server.SEVERIP);
            Assert.Equal("9000", server.PORT);
            Assert.Equal("127.0.0.1", sql.SERVERIP);
            Assert.Equal("vcm", sql.NAME);
            Assert.Equal("p", sql.PASSWORD);
        }

        [Fact]
        public void JudgeLimitsAreWrittenInTheirThreePartForm()
        {
            // Seeds xz in its three-part form, value,flag then joiner then value,flag. Here 30
            // with N is joined by & to 2.5 with Y, which loads as AbsErrorValue 30, AbsErrorEnable
            // false, IsAbsAndRelative true and RelativeErrorValue 2.5.
            INIIO.WritePrivateProfileString("判断标准", "xz", "30,N;&;2.5,Y", folder + @"\appConfig.ini");
            // The other five limit keys get the same three-part form with neutral values.
            foreach (string key in new[] { "xcxz", "lbxz", "xclbxz", "zjxz", "xczjxz" })
                INIIO.WritePrivateProfileString("判断标准", key, "0,Y;|;0,Y", folder + @"\appConfig.ini");
            judgeConfigData read = config.getJudgeConfigIni();
            Assert.Equal(30, read.AbsErrorValue);
            Assert.Equal(2.5, read.RelativeErrorValue);
            Assert.False(read.AbsErrorEnable);
            Assert.True(read.IsAbsAndRelative);

            // Changes values in more than one group before saving, so the file text below shows
            // which fields each key is built from.
            read.AbsErrorValue = 40;
            read.zjRelativeErrorValue = 1.5;
            read.ZzxzzabsError = 500;
            read.ZzxzzrelError = 5;
            config.saveJudgeConfigData(read);

            // After the save, xz holds 40,Y;|;2.5,Y, and 重中型整备质量 holds ZzxzzabsError and
            // ZzxzzrelError joined by a comma as 500,5.
            Assert.Equal("40,Y;|;2.5,Y", Read("判断标准", "xz"));
            Assert.Equal("500,5", Read("判断标准", "重中型整备质量"));
            judgeConfigData again = config.getJudgeConfigIni();
            Assert.Equal(40, again.AbsErrorValue);
            Assert.Equal(1.5, again.zjRelativeErrorValue);
            Assert.Equal(500, again.ZzxzzabsError);
            // Reloading that text gives AbsErrorEnable true from the Y flag, and IsAbsAndRelative
            // false from the | joiner.
            Assert.True(again.AbsErrorEnable);
            Assert.False(again.IsAbsAndRelative);
        }

        [Fact]
        public void CurbMassSettingsFallBackToTheirDefaults()
        {
            // With no file in the folder yet, every field takes its default: TestMethod 3,
            // LoadometerXz 20 and RemoveDriverWeight false.
            zbzlConfigData fresh = config.getZbzlConfigIni();
            Assert.Equal(3, fresh.TestMethod);
            Assert.Equal(20, fresh.LoadometerXz);
            Assert.False(fresh.RemoveDriverWeight);

            // Unparsable text is handled two ways: the bad 地磅限值 falls back to its default of 20,
            // while the bad 方式 yields 0 rather than the default 3.
            INIIO.WritePrivateProfileString("整备质量", "地磅限值", "abc", folder + @"\appConfig.ini");
            INIIO.WritePrivateProfileString("整备质量", "方式", "x", folder + @"\appConfig.ini");
            zbzlConfigData broken = config.getZbzlConfigIni();
            Assert.Equal(20, broken.LoadometerXz);
            Assert.Equal(0, broken.TestMethod);

            // A full save then overwrites both bad values, and each field reloads as set.
            config.saveZbzlConfigData(new zbzlConfigData { TestMethod = 1, StableWeight = 15, RemoveDriverWeight = true, LoadometerXz = 30 });
            zbzlConfigData saved = config.getZbzlConfigIni();
            Assert.Equal(1, saved.TestMethod);
            Assert.Equal(15, saved.StableWeight);
            Assert.Equal(30, saved.LoadometerXz);
            Assert.True(saved.RemoveDriverWeight);
        }

        [Fact]
        public void ResultFileIsWrittenUnderTheInspectionNumber()
        {
            // Result files go to a fixed folder on drive C, not the temp folder, and are named
            // after OutlookID. createDir ensures the folder exists, and the random id keeps
            // separate runs apart.
            INIIO.createDir(@"C:\jcdatatxt");
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new carInfoIni().writeTestResult(new testResult { OutlookID = id, Mass = "1520", Masspd = "1", Totalpd = "1", TestTime = "2026-12-14 10:00:00" }));

            StringBuilder temp = new StringBuilder();
            // The 结果数据 section holds the measured mass and the OutlookID, each under its own key.
            INIIO.GetPrivateProfileString("结果数据", "实测整备质量", "", temp, 2048, @"C:\jcdatatxt\" + id + ".ini");
            Assert.Equal("1520", temp.ToString());
            INIIO.GetPrivateProfileString("结果数据", "外观检验号", "", temp, 2048, @"C:\jcdatatxt\" + id + ".ini");
            Assert.Equal(id, temp.ToString());
        }
    }
}
