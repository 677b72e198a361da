/*
 * Drives the settings dialog through a Station the way an operator would. Each test logs an
 * operator in, opens the dialog from the main window, and fills controls that it reaches by
 * reflection on the dialog's private fields. It then presses a button on the UI thread and checks
 * both the message boxes Station recorded and the value read back from the ini files, the database
 * or the registry. Tests that change the database or the working directory restore them in finally
 * blocks, and Station's Dispose puts appConfig.ini and 员工.ini back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using configIni;
using SoftRegister;
using vehicleContour;
using Xunit;

namespace StationTests
{
    /// <summary>
    /// The settings dialog (系统设置) as an operator uses it: logged in, opened from the main
    /// window, a tab chosen, its boxes filled and its button pressed.
    /// </summary>
    public class SettingsDialogTests
    {
        static Station LoggedIn()
        {
            // Form1's staff lists are static, so without clearing them they would still hold
            // entries from an earlier Station in the same process.
            Form1.staffname.Clear();
            Form1.staffweight.Clear();
            ProgramStartTests.AddOperator("测试员", "pw1");
            Station station = new Station();
            // a station without an LED board (nothing listens on the shipped LED port)
            Station.Setting("LED", "LED屏", "否");
            station.Login("测试员", "pw1");
            return station;
        }

        /// <summary>
        /// The main window keeps the open dialog in the Tag of panelTest; it is read on the UI
        /// thread, and the type check fails at once if the button opened something else.
        /// </summary>
        static Form OpenSettings(Station station)
        {
            station.Click("buttonSystemSetting");
            Form dialog = null;
            station.Ui(() => dialog = (Form)station.Get<Panel>("panelTest").Tag);
            Assert.IsType<systemConifg>(dialog);
            return dialog;
        }

        /// <summary>
        /// Reads a private instance field of systemConifg by name without changing tabs; a
        /// misspelled name makes GetField return null, and GetValue then throws a
        /// NullReferenceException.
        /// </summary>
        static T Control<T>(Form dialog, string name)
        {
            return (T)typeof(systemConifg).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        /// <summary>Brings the control's tab to the front, as clicking the tab does.</summary>
        static T OnTab<T>(Form dialog, string name) where T : Control
        {
            T control = Control<T>(dialog, name);
            // Walks up the parent chain and selects every TabPage it meets in its TabControl, so a
            // control inside nested tabs has each enclosing tab brought forward.
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return control;
        }

        static void Press(Station station, Form dialog, string button)
        {
            // The button's tab is brought forward before the click, and both steps run on the UI
            // thread that owns the controls.
            station.Ui(() => OnTab<Button>(dialog, button).PerformClick());
        }

        [Fact]
        public void PrinterTabListsThisMachinesPrintersAndSavesTheChoice()
        {
            using (Station station = LoggedIn())
            {
                Form dialog = OpenSettings(station);
                string chosen = null;
                station.Ui(() =>
                {
                    ComboBox printers = OnTab<ComboBox>(dialog, "comboBoxPrinter");
                    // The combo box must list exactly the machine's printers, in the same order.
                    Assert.Equal(LocalPrinter.GetLocalPrinters(), printers.Items.Cast<string>());
                    // Picks the last printer; with no printers Count - 1 is -1, which clears the
                    // selection, and chosen is whatever Text then holds.
                    printers.SelectedIndex = printers.Items.Count - 1;
                    chosen = printers.Text;
                    Control<CheckBox>(dialog, "checkBoxIsAutoPrint").Checked = true;
                });
                Press(station, dialog, "buttonOKSysSetting");

                printerConfig saved = Form1.configdataini.getPrinterConfigIni();
                Assert.Equal(chosen, saved.PrinterName);
                // A ticked auto-print box is stored as "Y".
                Assert.Equal("Y", saved.IsAutoPrint);
            }
        }

        [Fact]
        public void JudgeLimitsSavedFromTheDialogAreReadBackFromTheIni()
        {
            using (Station station = LoggedIn())
            {
                Form dialog = OpenSettings(station);
                Press(station, dialog, "buttonEditJudgeData");
                station.Ui(() =>
                {
                    Control<TextBox>(dialog, "textBoxNJLWHABS").Text = "60";
                    Control<TextBox>(dialog, "textBoxZJREL").Text = "2";
                    Control<TextBox>(dialog, "textBoxHEAVYLENGTH").Text = "210";
                });
                Press(station, dialog, "buttonSaveJudgeData");

                Assert.Contains("保存成功", station.Boxes);
                judgeConfigData read = Form1.configdataini.getJudgeConfigIni();
                // Typed text comes back as numbers: "60" as 60, "2" as 2.0 and "210" as 210.
                Assert.Equal(60, read.AbsErrorValue);
                Assert.Equal(2.0, read.zjRelativeErrorValue);
                Assert.Equal(210, read.HeavyLength);
                // textBoxXCLWHABS was left as the dialog loaded it, so its value of 50 must
                // survive the save.
                Assert.Equal(50, read.xcAbsErrorValue);
            }
        }

        [Fact]
        public void AJudgeLimitThatIsNoNumberSavesNone()
        {
            using (Station station = LoggedIn())
            {
                Form dialog = OpenSettings(station);
                Press(station, dialog, "buttonEditJudgeData");
                station.Ui(() =>
                {
                    Control<TextBox>(dialog, "textBoxNJLWHABS").Text = "60";
                    Control<TextBox>(dialog, "textBoxXCLWHABS").Text = "5x";
                });
                Press(station, dialog, "buttonSaveJudgeData");

                Assert.Contains("保存失败,数据格式有误", station.Boxes);
                // One bad field ("5x") stops the whole save, so AbsErrorValue keeps its old value
                // of 50 even though a valid "60" was typed.
                Assert.Equal(50, Form1.configdataini.getJudgeConfigIni().AbsErrorValue);
            }
        }

        [Fact]
        public void JudgeItemsSavedFromTheDialogAreReadBackFromTheIni()
        {
            using (Station station = LoggedIn())
            {
                Form dialog = OpenSettings(station);
                station.Ui(() =>
                {
                    // Unticking 长度 in row 1 must clear only xcLength; Length and xcWidth stay
                    // true.
                    OnTab<DataGridView>(dialog, "dataGridViewJudgeItem").Rows[1].Cells["长度"].Value = false;
                    OnTab<RadioButton>(dialog, "radioButton轴距单独").Checked = true;
                });
                Press(station, dialog, "buttonSaveJudgeItem");

                judgeConfigData read = Form1.configdataini.getJudgeConfigIni();
                Assert.False(read.xcLength);
                Assert.True(read.Length);
                Assert.True(read.xcWidth);
                Assert.Equal("单独", read.Zjjudgemethod);
            }
        }

        [Fact]
        public void VehicleTypeEditedInTheDialogIsReadBackThroughTheDataLayer()
        {
            using (Station station = LoggedIn())
            {
                // The test relies on K11 starting with LB "N"; the finally block writes the row's
                // eight flags back from this snapshot.
                DataRow before = Form1.vcmlogin.getComBoBoxItemsInf("车辆类型").Select("ID = 'K11'")[0];
                Assert.Equal("N", before["LB"]);
                try
                {
                    Form dialog = OpenSettings(station);
                    station.Ui(() =>
                    {
                        DataGridView grid = OnTab<DataGridView>(dialog, "dataGridViewCllx");
                        // Single throws if no grid row, or more than one, has the code K11.
                        grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["代码"].Value == "K11").Cells["栏板高度"].Value = true;
                    });
                    Press(station, dialog, "buttonSaveCllx");

                    Assert.Contains("保存成功", station.Boxes);
                    DataRow after = Form1.vcmlogin.getComBoBoxItemsInf("车辆类型").Select("ID = 'K11'")[0];
                    Assert.Equal("Y", after["LB"]);
                    Assert.Equal("N", after["HXLENGTH"]);
                    // H11's LB must still read "Y" after the grid is saved.
                    Assert.Equal("Y", Form1.vcmlogin.getComBoBoxItemsInf("车辆类型").Select("ID = 'H11'")[0]["LB"]);
                }
                finally
                {
                    // Turns a stored "Y" back into true and any other value into false, the form
                    // that updateCllxConfigInf takes.
                    Func<string, bool> was = column => (string)before[column] == "Y";
                    Form1.vcmlogin.updateCllxConfigInf("K11", was("Display"), was("LENGTH"), was("WIDTH"), was("HEIGHT"), was("LB"), was("HXLENGTH"), was("HXWIDTH"), was("HXHEIGHT"));
                }
            }
        }

        [Fact]
        public void StaffAddedInTheDialogIsInTheMainWindowsListAndInTheFileItReads()
        {
            // A fresh, uniquely named folder, so runs never share a working directory.
            string elsewhere = Path.Combine(Path.GetTempPath(), "station-cwd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(elsewhere);
            string before = Environment.CurrentDirectory;
            using (Station station = LoggedIn())
            {
                try
                {
                    // started from a shortcut whose working folder is not the program's
                    Environment.CurrentDirectory = elsewhere;
                    // The dialog is opened and used only while the working directory points away
                    // from the program folder, so a path taken relative to it would land in the
                    // temporary folder.
                    Form dialog = OpenSettings(station);
                    station.Ui(() =>
                    {
                        OnTab<TextBox>(dialog, "textBoxStaffNameAdd").Text = "王五";
                        Control<TextBox>(dialog, "textBoxStaffWeightAdd").Text = "68";
                    });
                    Press(station, dialog, "button17");
                }
                finally
                {
                    // The directory is restored before the asserts, so a failing assert never
                    // leaves the process in a deleted folder.
                    Environment.CurrentDirectory = before;
                    Directory.Delete(elsewhere, true);
                }

                Assert.Contains("添加成功", station.Boxes);
                // The main window's staff list may update after the message box, so WaitFor polls
                // it on the UI thread every 100 ms for up to 20 seconds.
                Assert.True(station.WaitFor(() =>
                {
                    bool listed = false;
                    station.Ui(() => listed = station.Get<ComboBox>("comboBoxStaff").Items.Contains("王五"));
                    return listed;
                }));
                StringBuilder staff = new StringBuilder(2048);
                // Reads 员工.ini from the program folder itself rather than from any working
                // directory.
                ini.INIIO.GetPrivateProfileString("员工体重", "员工", "", staff, 2048, Path.Combine(Station.Folder, "员工.ini"));
                // Entries are "name/weight" joined by ';', and the new one must come last.
                Assert.EndsWith(";王五/68", staff.ToString());
            }
        }

        [Fact]
        public void AWrongRegistrationCodeIsRefusedAndTheStationStaysATrial()
        {
            using (Station station = LoggedIn())
            {
                Form dialog = OpenSettings(station);
                station.Ui(() =>
                {
                    // The machine number shown must match the one SoftReg computes.
                    Assert.Equal(new SoftReg().GetMNum(), OnTab<TextBox>(dialog, "textBoxMNum").Text);
                    Control<TextBox>(dialog, "textBoxRNum").Text = "0000-WRONG";
                });
                Press(station, dialog, "buttonREG");

                Assert.Contains("注册码错误！", station.Boxes);
                RegistryKey register = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LWH25B\Register.INI");
                // No subkeys under Register.INI means the wrong code stored nothing; a missing key
                // would make register null and fail here.
                Assert.Empty(register.GetSubKeyNames());
            }
            // UseTimes is read after the first Station is disposed, so the second login must raise
            // it by exactly one and show a trial notice.
            Func<int> used = () => (int)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LWH25B").GetValue("UseTimes");
            int before = used();
            using (Station station = LoggedIn())
            {
                Assert.Contains(station.Boxes, b => b.Contains("试用版"));
                Assert.Equal(before + 1, used());
            }
        }
    }
}
