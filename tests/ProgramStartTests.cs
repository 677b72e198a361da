/*
 * Starts the main window through Station and checks login, the network-mode start and the trial
 * counter. The UseTimes property reads and writes the count at HKLM SOFTWARE\LWH25B, so a test can
 * see a login add one use, or set the count to the limit beforehand. AddOperator is internal
 * static and is also called by PlatformModeTests.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Npgsql;
using Xunit;

namespace StationTests
{
    /// <summary>Start and login of the main window, with the licence trial counted in the test's own registry.</summary>
    public class ProgramStartTests
    {
        /// <summary>
        /// Inserts the operator, or updates the password when the name is already present, so every
        /// test can call it.
        /// </summary>
        internal static void AddOperator(string name, string password)
        {
            using (NpgsqlConnection c = new NpgsqlConnection("Host=127.0.0.1;Database=vcm;Username=vcm;Password=vcm"))
            {
                c.Open();
                NpgsqlCommand command = new NpgsqlCommand("insert into users (name, password) values (@n, @p) on conflict (name) do update set password = @p", c);
                command.Parameters.AddWithValue("n", name);
                command.Parameters.AddWithValue("p", password);
                command.ExecuteNonQuery();
            }
        }

        static int UseTimes
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LWH25B");
                // A missing key counts as zero uses.
                return key == null ? 0 : Convert.ToInt32(key.GetValue("UseTimes", 0));
            }
            set
            {
                // CreateSubKey opens the key, creating it first if needed.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\LWH25B").SetValue("UseTimes", value);
            }
        }

        [Fact]
        public void LoginReachesTheMainScreenAndCountsOneTrialUse()
        {
            AddOperator("测试员", "pw1");
            using (Station station = new Station())
            {
                int before = UseTimes;
                station.Login("测试员", "pw1");

                Assert.True(station.Get<Panel>("panelTest").Visible);
                Assert.True(station.Get<Panel>("panelButton").Visible);
                Assert.False(station.Get<Panel>("panelLogin").Visible);
                Assert.True(station.Get<Button>("buttonWeight").Enabled);
                // One login adds exactly one use, and the trial message box is shown.
                Assert.Equal(before + 1, UseTimes);
                Assert.Contains(station.Boxes, b => b.Contains("试用版"));
            }
        }

        [Fact]
        public void AnArgumentStartsNetworkModeLoggedInAsNetuser()
        {
            // The network argument logs in by itself, so the test only waits for the test panel to
            // appear.
            using (Station station = new Station("network"))
            {
                Assert.True(station.WaitFor(() => station.Get<Panel>("panelTest").Visible));
                Assert.False(station.Get<Panel>("panelLogin").Visible);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            AddOperator("测试员", "pw1");
            using (Station station = new Station())
            {
                station.Login("测试员", "wrong");

                Assert.True(station.Get<Panel>("panelLogin").Visible);
                Assert.False(station.Get<Panel>("panelTest").Visible);
                Assert.Contains("用户名不存在或输入密码错误,请检查", station.Boxes);
            }
        }

        [Fact]
        public void AfterOneHundredTrialUsesOnlyTheSettingsStayUsable()
        {
            AddOperator("测试员", "pw1");
            using (Station station = new Station())
            {
                // With the count at 100 before login, the registration prompt appears and the
                // count does not grow. Weighing is disabled while the settings button stays
                // enabled.
                UseTimes = 100;
                station.Login("测试员", "pw1");

                Assert.Contains("试用次数已到！是否进行注册？", station.Boxes);
                Assert.True(station.Get<Panel>("panelTest").Visible);
                Assert.False(station.Get<Button>("buttonWeight").Enabled);
                Assert.True(station.Get<Button>("buttonSystemSetting").Enabled);
                Assert.Equal(100, UseTimes);
                // Reset to zero, so later tests start with uses left.
                UseTimes = 0;
            }
        }
    }
}
