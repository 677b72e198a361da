/*
 * A settings window that fills its tabs on load with printer, vehicle type, judging limits,
 * judging items, staff and registration data, and writes each tab back through its own save
 * button. Most state is held in static members of Form1, so this form reads those members on load
 * and updates them in place before it persists anything. Printer and staff data go to INI files
 * under Form1.startup through WritePrivateProfileString. Judging limits and judging items go
 * through Form1.configdataini, and vehicle type flags go row by row through Form1.vcmlogin. The
 * limit text boxes start read-only: the edit button unlocks them, and both save and cancel lock
 * them again and reload from Form1.configdataini.
 */
using Microsoft.Win32;
using SoftRegister;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Windows.Forms;
using configIni;
using ini;

namespace vehicleContour
{
    /// <summary>
    /// Tab page 1 holds the printer settings, tab 9 the vehicle types, tab 2 the numeric limits,
    /// tab 3 the judging items, tab 4 the staff and tab 5 the registration. Each tab has its own
    /// init_ loader and save or cancel handlers, and no tab's save touches another tab's data.
    /// </summary>
    public class systemConifg : Form
    {
        public systemConifg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The loaders run in a fixed order. init_judgePanel and init_JudgeItempanel each reload
        /// Form1.judgeconfigdata from Form1.configdataini, so the second call replaces the first
        /// call's object. The version label text set in InitializeComponent is overwritten here at
        /// runtime.
        /// </summary>
        private void systemConifg_Load(object sender, EventArgs e)
        {
            this.initPrinter();
            this.init_judgePanel();
            this.init_JudgeItempanel();
            this.init_cllxpanel();
            this.init_reg();
            this.init_staff();
            this.labelVersionNumber.Text = "版本号：V3.0-melreria";
        }

        /// <summary>
        /// Shows the machine code from a fresh SoftReg instance in a read-only box. The
        /// registration tab relies on this value being on screen, because buttonREG_Click compares
        /// the typed code with Form1.softreg.GetRNum().
        /// </summary>
        private void init_reg()
        {
            SoftReg softReg = new SoftReg();
            string mnum = softReg.GetMNum();
            this.textBoxMNum.Text = mnum;
        }

        private void initPrinter()
        {
            // Every installed printer name goes into a DropDownList combo. Setting Text afterwards
            // selects the saved printer only when its name matches one of these entries.
            string[] localPrinters = LocalPrinter.GetLocalPrinters().ToArray();
            string[] array = localPrinters;
            for (int i = 0; i < array.Length; i++)
            {
                string printerName = array[i];
                this.comboBoxPrinter.Items.Add(printerName);
            }
            this.comboBoxPrinter.Text = Form1.printerinfdata.PrinterName;
            // The auto-print flag is stored as the string "Y" or "N", and only "Y" ticks the box.
            this.checkBoxIsAutoPrint.Checked = (Form1.printerinfdata.IsAutoPrint == "Y");
            Image image = Image.FromFile(this.checkBoxIsAutoPrint.Checked ? (Form1.startup + "/png/auto.png") : (Form1.startup + "/png/noAuto.png"));
        }
        /// <summary>
        /// Builds an unbound DataTable from the vehicle type rows and binds it to the grid. The two
        /// text columns are the code and the name, and eight boolean columns follow them: one
        /// display flag and seven measurement flags.
        /// </summary>
        private void init_cllxpanel()
        {
            DataTable dataTable = new DataTable();
            // The returned table must contain the columns ID, MC, Display, LENGTH, WIDTH, HEIGHT,
            // LB, HXLENGTH, HXWIDTH and HXHEIGHT, because the loop below reads each of them by
            // name.
            DataTable comBoBoxItemsInf = Form1.vcmlogin.getComBoBoxItemsInf("车辆类型");
            string[] array = new string[]
            {
                "代码",
                "名称",
                "显示",
                "长度",
                "宽度",
                "高度",
                "栏板高度",
                "货厢长度",
                "货厢宽度",
                "货厢高度"
            };
            DataColumn column = null;
            column = new DataColumn(array[0]);
            column.DataType = Type.GetType("System.String");
            column.DefaultValue = "";
            dataTable.Columns.Add(column);
            column = new DataColumn(array[1]);
            column.DataType = Type.GetType("System.String");
            column.DefaultValue = "";
            dataTable.Columns.Add(column);
            // Indexes 2 to 9 of the header array become the boolean columns, which are defined
            // with false as their default.
            for (int i = 2; i < 10; i++)
            {
                column = new DataColumn(array[i]);
                column.DataType = Type.GetType("System.Boolean");
                column.DefaultValue = false;
                dataTable.Columns.Add(column);
            }
            DataRow dataRow = null;
            foreach (DataRow dataRow2 in comBoBoxItemsInf.Rows)
            {
                dataRow = dataTable.NewRow();
                dataRow["代码"] = dataRow2["ID"].ToString();
                dataRow["名称"] = dataRow2["MC"].ToString();
                // Only the exact string "Y" maps to true. "N", an empty value and any other text
                // all map to false.
                dataRow["显示"] = (dataRow2["Display"].ToString() == "Y");
                dataRow["长度"] = (dataRow2["LENGTH"].ToString() == "Y");
                dataRow["宽度"] = (dataRow2["WIDTH"].ToString() == "Y");
                dataRow["高度"] = (dataRow2["HEIGHT"].ToString() == "Y");
                dataRow["栏板高度"] = (dataRow2["LB"].ToString() == "Y");
                dataRow["货厢长度"] = (dataRow2["HXLENGTH"].ToString() == "Y");
                dataRow["货厢宽度"] = (dataRow2["HXWIDTH"].ToString() == "Y");
                dataRow["货厢高度"] = (dataRow2["HXHEIGHT"].ToString() == "Y");
                dataTable.Rows.Add(dataRow);
            }
            // Binding generates grid columns named after the DataTable columns, which is why the
            // grid columns can be looked up below by their Chinese header text.
            this.dataGridViewCllx.DataSource = dataTable;
            // The code column is a string, so the sort is lexical. For example, codes "2" and "10"
            // end up with "10" first.
            this.dataGridViewCllx.Sort(this.dataGridViewCllx.Columns["代码"], ListSortDirection.Ascending);
            // Only the flag columns stay editable. buttonSaveCllx_Click uses the code column as
            // the key for each update.
            this.dataGridViewCllx.Columns["代码"].ReadOnly = true;
            this.dataGridViewCllx.Columns["名称"].ReadOnly = true;
        }

        /// <summary>
        /// Builds a two-row table of boolean judging-item flags from Form1.judgeconfigdata. The
        /// annual inspection row takes the plain fields and the registration row takes the
        /// xc-prefixed fields.
        /// </summary>
        private void init_JudgeItempanel()
        {
            DataTable dataTable = new DataTable();
            Form1.judgeconfigdata = Form1.configdataini.getJudgeConfigIni();
            string[] array = new string[]
            {
                "检测类别",
                "长度",
                "宽度",
                "高度",
                "栏板高度",
                "轴距",
                "货厢长度",
                "货厢宽度",
                "货厢高度",
                "整备质量",
                "详细报告"
            };
            DataColumn column = null;
            column = new DataColumn(array[0]);
            column.DataType = Type.GetType("System.String");
            column.DefaultValue = "";
            dataTable.Columns.Add(column);
            // Indexes 1 to 10 become ten boolean columns; index 0 is the text category column.
            for (int i = 1; i < 11; i++)
            {
                column = new DataColumn(array[i]);
                column.DataType = Type.GetType("System.Boolean");
                column.DefaultValue = false;
                dataTable.Columns.Add(column);
            }
            DataRow dataRow = null;
            // Row order matters here. buttonSaveJudgeItem_Click reads Rows[0] as annual inspection
            // and Rows[1] as registration.
            dataRow = dataTable.NewRow();
            dataRow["检测类别"] = "车辆年检";
            dataRow["长度"] = Form1.judgeconfigdata.Length;
            dataRow["宽度"] = Form1.judgeconfigdata.Width;
            dataRow["高度"] = Form1.judgeconfigdata.Height;
            dataRow["栏板高度"] = Form1.judgeconfigdata.Lbheight;
            dataRow["轴距"] = Form1.judgeconfigdata.Zj;
            dataRow["货厢长度"] = Form1.judgeconfigdata.Hxlength;
            dataRow["货厢宽度"] = Form1.judgeconfigdata.Hxwidth;
            dataRow["货厢高度"] = Form1.judgeconfigdata.Hxheight;
            dataRow["整备质量"] = Form1.judgeconfigdata.Zz;
            dataRow["详细报告"] = Form1.judgeconfigdata.Detailreport;
            dataTable.Rows.Add(dataRow);
            dataRow = dataTable.NewRow();
            dataRow["检测类别"] = "注册登记";
            dataRow["长度"] = Form1.judgeconfigdata.xcLength;
            dataRow["宽度"] = Form1.judgeconfigdata.xcWidth;
            dataRow["高度"] = Form1.judgeconfigdata.xcHeight;
            dataRow["栏板高度"] = Form1.judgeconfigdata.xcLbheight;
            dataRow["轴距"] = Form1.judgeconfigdata.xcZj;
            dataRow["货厢长度"] = Form1.judgeconfigdata.xcHxlength;
            dataRow["货厢宽度"] = Form1.judgeconfigdata.xcHxwidth;
            dataRow["货厢高度"] = Form1.judgeconfigdata.xcHxheight;
            dataRow["整备质量"] = Form1.judgeconfigdata.xcZz;
            dataRow["详细报告"] = Form1.judgeconfigdata.Xcdetailreport;
            dataTable.Rows.Add(dataRow);
            this.dataGridViewJudgeItem.DataSource = dataTable;
            // The category column is locked, so the user can only tick or untick the item flags.
            this.dataGridViewJudgeItem.Columns["检测类别"].ReadOnly = true;
        }

        /// <summary>
        /// Copies the printer choice and auto-print flag into Form1.printerinfdata first, so the
        /// running program sees them at once. It then writes both values to the 打印设备 section of
        /// appConfig.ini.
        /// </summary>
        private void buttonOKSysSetting_Click(object sender, EventArgs e)
        {
            Form1.printerinfdata.PrinterName = this.comboBoxPrinter.Text;
            Form1.printerinfdata.IsAutoPrint = (this.checkBoxIsAutoPrint.Checked ? "Y" : "N");
            Image image = Image.FromFile(this.checkBoxIsAutoPrint.Checked ? (Form1.startup + "/png/auto.png") : (Form1.startup + "/png/noAuto.png"));
            INIIO.WritePrivateProfileString("打印设备", "printerName", Form1.printerinfdata.PrinterName, Form1.startup + "\\appConfig.ini");
            INIIO.WritePrivateProfileString("打印设备", "isAutoPrint", Form1.printerinfdata.IsAutoPrint, Form1.startup + "\\appConfig.ini");
        }
        private void buttonSaveCllx_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop reads EditedFormattedValue so that a checkbox still being edited counts
                // with its current state. Boolean cells format as "True" or "False". If one row's
                // update throws, the rows before it are already written and the failure message is
                // shown.
                for (int i = 0; i < this.dataGridViewCllx.Rows.Count; i++)
                {
                    // The argument order is the code, then display, length, width, height,
                    // side-board height, cargo box length, cargo box width and cargo box height.
                    Form1.vcmlogin.updateCllxConfigInf(this.dataGridViewCllx.Rows[i].Cells["代码"].EditedFormattedValue.ToString(), this.dataGridViewCllx.Rows[i].Cells["显示"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["长度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["宽度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["高度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["栏板高度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["货厢长度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["货厢宽度"].EditedFormattedValue.ToString() == "True", this.dataGridViewCllx.Rows[i].Cells["货厢高度"].EditedFormattedValue.ToString() == "True");
                }
                MessageBox.Show("保存成功");
            }
            catch
            {
                MessageBox.Show("保存失败");
            }
        }

        private void buttonCancelCllx_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the vehicle type source, which discards unsaved ticks and
            // applies the code sort again.
            this.init_cllxpanel();
        }

        private void buttonCanelJudgeItem_Click(object sender, EventArgs e)
        {
            // Reloads only the item grid. The wheelbase radio buttons are set by init_judgePanel
            // and are left as they are.
            this.init_JudgeItempanel();
        }

        /// <summary>
        /// Collects the wheelbase judging mode and the twenty item flags into a new judgeConfigData
        /// and passes that object to saveJudgeItemData. The numeric limit fields of this object are
        /// never set here.
        /// </summary>
        private void buttonSaveJudgeItem_Click(object sender, EventArgs e)
        {
            try
            {
                judgeConfigData judgeConfigData = new judgeConfigData();
                // Any state other than the single-wheelbase radio being checked is saved as "统一".
                judgeConfigData.Zjjudgemethod = (this.radioButton轴距单独.Checked ? "单独" : "统一");
                judgeConfigData.Length = (this.dataGridViewJudgeItem.Rows[0].Cells["长度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Width = (this.dataGridViewJudgeItem.Rows[0].Cells["宽度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Height = (this.dataGridViewJudgeItem.Rows[0].Cells["高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Lbheight = (this.dataGridViewJudgeItem.Rows[0].Cells["栏板高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Hxlength = (this.dataGridViewJudgeItem.Rows[0].Cells["货厢长度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Hxwidth = (this.dataGridViewJudgeItem.Rows[0].Cells["货厢宽度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Hxheight = (this.dataGridViewJudgeItem.Rows[0].Cells["货厢高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Zj = (this.dataGridViewJudgeItem.Rows[0].Cells["轴距"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Zz = (this.dataGridViewJudgeItem.Rows[0].Cells["整备质量"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Detailreport = (this.dataGridViewJudgeItem.Rows[0].Cells["详细报告"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcLength = (this.dataGridViewJudgeItem.Rows[1].Cells["长度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcWidth = (this.dataGridViewJudgeItem.Rows[1].Cells["宽度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcHeight = (this.dataGridViewJudgeItem.Rows[1].Cells["高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcLbheight = (this.dataGridViewJudgeItem.Rows[1].Cells["栏板高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcHxlength = (this.dataGridViewJudgeItem.Rows[1].Cells["货厢长度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcHxwidth = (this.dataGridViewJudgeItem.Rows[1].Cells["货厢宽度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcHxheight = (this.dataGridViewJudgeItem.Rows[1].Cells["货厢高度"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcZj = (this.dataGridViewJudgeItem.Rows[1].Cells["轴距"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.xcZz = (this.dataGridViewJudgeItem.Rows[1].Cells["整备质量"].EditedFormattedValue.ToString() == "True");
                judgeConfigData.Xcdetailreport = (this.dataGridViewJudgeItem.Rows[1].Cells["详细报告"].EditedFormattedValue.ToString() == "True");
                Form1.configdataini.saveJudgeItemData(judgeConfigData);
                MessageBox.Show("保存成功");
                // Reuses the limit-tab cancel handler. It locks the limit boxes and calls
                // init_judgePanel, which reloads judge data and sets the radio buttons from what
                // was just saved.
                this.buttonCancelJudgeData_Click(sender, e);
            }
            catch
            {
                MessageBox.Show("保存失败,数据格式有误");
            }
        }
        /// <summary>
        /// Accepts registration only when the typed code equals Form1.softreg.GetRNum() exactly. It
        /// then records the code as a subkey under HKEY_LOCAL_MACHINE, which takes effect only
        /// after the software restarts.
        /// </summary>
        private void buttonREG_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBoxRNum.Text == Form1.softreg.GetRNum())
                {
                    MessageBox.Show("注册成功！重启软件后生效！", "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    string text = "SOFTWARE\\LWH25B\\Register.INI";
                    // A 32-bit process on 64-bit Windows looks the key up under Wow6432Node.
                    WindowsHelper.WindowsBits windowsBits = WindowsHelper.GetWindowsBits();
                    if (windowsBits == WindowsHelper.WindowsBits.OS64Bits && !Environment.Is64BitProcess)
                    {
                        text = "SOFTWARE\\Wow6432Node\\LWH25B\\Register.INI";
                    }
                    RegistryKey registryKey = null;
                    // OpenSubKey returns null when the key does not exist yet. In that case the
                    // else branch creates the key chain under SOFTWARE.
                    registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(text, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                    if (registryKey != null)
                    {
                        // The registration code itself becomes the name of the subkey created
                        // under the opened key.
                        RegistryKey registryKey2 = registryKey.CreateSubKey(this.textBoxRNum.Text);
                    }
                    else
                    {
                        // The writable handle to SOFTWARE replaces registryKey here, so the
                        // SetValue below writes to SOFTWARE in this branch and to the opened key
                        // in the branch above.
                        registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                        RegistryKey registryKey3 = registryKey.CreateSubKey("LWH25B");
                        RegistryKey registryKey4 = registryKey3.CreateSubKey("Register.INI");
                        RegistryKey registryKey5 = registryKey4.CreateSubKey(this.textBoxRNum.Text);
                    }
                    registryKey.SetValue("UserName", "Zalberex");
                }
                else
                {
                    MessageBox.Show("注册码错误！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Selects the rejected text so the user can type over it at once.
                    this.textBoxRNum.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example lacking rights to write under HKEY_LOCAL_MACHINE, is
                // rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reloads judge data and copies every numeric limit into its text box. Absolute limits are
        /// whole numbers and relative limits are doubles, matching the parsing in
        /// buttonSaveJudgeData_Click.
        /// </summary>
        private void init_judgePanel()
        {
            Form1.judgeconfigdata = Form1.configdataini.getJudgeConfigIni();
            // A stored mode that is neither "单独" nor "统一" leaves both radio buttons unchecked.
            this.radioButton轴距单独.Checked = (Form1.judgeconfigdata.Zjjudgemethod == "单独");
            this.radioButton轴距统一.Checked = (Form1.judgeconfigdata.Zjjudgemethod == "统一");
            // The combo box has two items, so JudgeMethod must be 0 or 1. Changing the index
            // raises SelectedIndexChanged, which decides which limit panel is shown.
            this.comboBoxJUDGESTANDARD.SelectedIndex = Form1.judgeconfigdata.JudgeMethod;
            this.textBoxNJLWHABS.Text = Form1.judgeconfigdata.AbsErrorValue.ToString();
            this.textBoxNJLWHREL.Text = Form1.judgeconfigdata.RelativeErrorValue.ToString();
            this.textBoxXCLWHABS.Text = Form1.judgeconfigdata.xcAbsErrorValue.ToString();
            this.textBoxXCLWHREL.Text = Form1.judgeconfigdata.xcRelativeErrorValue.ToString();
            this.textBoxNJLBABS.Text = Form1.judgeconfigdata.lbAbsErrorValue.ToString();
            this.textBoxNJLBREL.Text = Form1.judgeconfigdata.lbRelativeErrorValue.ToString();
            this.textBoxXCLBABS.Text = Form1.judgeconfigdata.xclbAbsErrorValue.ToString();
            this.textBoxXCLBREL.Text = Form1.judgeconfigdata.xclbRelativeErrorValue.ToString();
            this.textBoxZJABS.Text = Form1.judgeconfigdata.zjAbsErrorValue.ToString();
            this.textBoxZJREL.Text = Form1.judgeconfigdata.zjRelativeErrorValue.ToString();
            this.textBoxXCZJABS.Text = Form1.judgeconfigdata.xczjAbsErrorValue.ToString();
            this.textBoxXCZJREL.Text = Form1.judgeconfigdata.xczjRelativeErrorValue.ToString();
            this.textBoxZZXZZABS.Text = Form1.judgeconfigdata.ZzxzzabsError.ToString();
            this.textBoxZZXZZREL.Text = Form1.judgeconfigdata.ZzxzzrelError.ToString();
            this.textBoxQWXZZABS.Text = Form1.judgeconfigdata.QwxzzabsError.ToString();
            this.textBoxQWXZZREL.Text = Form1.judgeconfigdata.QwxzzrelError.ToString();
            this.textBoxDSZZABS.Text = Form1.judgeconfigdata.DszzabsError.ToString();
            this.textBoxDSZZREL.Text = Form1.judgeconfigdata.DszzrelError.ToString();
            this.textBoxSLCZZABS.Text = Form1.judgeconfigdata.SlczzabsError.ToString();
            // The heavy, middle and light vehicle limits belong to the panel shown when the second
            // judging standard is selected.
            this.textBoxHEAVYLENGTH.Text = Form1.judgeconfigdata.HeavyLength.ToString();
            this.textBoxHEAVYWIDTH.Text = Form1.judgeconfigdata.HeavyWidth.ToString();
            this.textBoxHEAVYHEIGHT.Text = Form1.judgeconfigdata.HeavyHeight.ToString();
            this.textBoxMIDLENGTH.Text = Form1.judgeconfigdata.MiddleLength.ToString();
            this.textBoxMIDWIDTH.Text = Form1.judgeconfigdata.MiddleWidth.ToString();
            this.textBoxMIDHEIGHT.Text = Form1.judgeconfigdata.MiddleHeight.ToString();
            this.textBoxLIGHTLENGTH.Text = Form1.judgeconfigdata.LightLength.ToString();
            this.textBoxLIGHTWIDTH.Text = Form1.judgeconfigdata.LightWidth.ToString();
            this.textBoxLIGHTHEIGHT.Text = Form1.judgeconfigdata.LightHeight.ToString();
        }

        /// <summary>
        /// Locks the same twenty-eight boxes that buttonEditJudgeData_Click unlocks, then reloads
        /// their values so that unsaved edits are thrown away.
        /// </summary>
        private void buttonCancelJudgeData_Click(object sender, EventArgs e)
        {
            this.textBoxNJLWHABS.ReadOnly = true;
            this.textBoxNJLWHREL.ReadOnly = true;
            this.textBoxXCLWHABS.ReadOnly = true;
            this.textBoxXCLWHREL.ReadOnly = true;
            this.textBoxNJLBABS.ReadOnly = true;
            this.textBoxNJLBREL.ReadOnly = true;
            this.textBoxXCLBABS.ReadOnly = true;
            this.textBoxXCLBREL.ReadOnly = true;
            this.textBoxZJABS.ReadOnly = true;
            this.textBoxZJREL.ReadOnly = true;
            this.textBoxXCZJABS.ReadOnly = true;
            this.textBoxXCZJREL.ReadOnly = true;
            this.textBoxZZXZZABS.ReadOnly = true;
            this.textBoxZZXZZREL.ReadOnly = true;
            this.textBoxQWXZZABS.ReadOnly = true;
            this.textBoxQWXZZREL.ReadOnly = true;
            this.textBoxDSZZABS.ReadOnly = true;
            this.textBoxDSZZREL.ReadOnly = true;
            this.textBoxSLCZZABS.ReadOnly = true;
            this.textBoxHEAVYLENGTH.ReadOnly = true;
            this.textBoxHEAVYWIDTH.ReadOnly = true;
            this.textBoxHEAVYHEIGHT.ReadOnly = true;
            this.textBoxMIDLENGTH.ReadOnly = true;
            this.textBoxMIDWIDTH.ReadOnly = true;
            this.textBoxMIDHEIGHT.ReadOnly = true;
            this.textBoxLIGHTLENGTH.ReadOnly = true;
            this.textBoxLIGHTWIDTH.ReadOnly = true;
            this.textBoxLIGHTHEIGHT.ReadOnly = true;
            this.init_judgePanel();
        }

        /// <summary>
        /// Parses every limit box before it calls saveJudgeConfigData. One bad entry, such as an
        /// empty box or "1.5" in an absolute field, throws before anything is saved, and the format
        /// error message is shown.
        /// </summary>
        private void buttonSaveJudgeData_Click(object sender, EventArgs e)
        {
            try
            {
                judgeConfigData judgeConfigData = new judgeConfigData();
                // The combo index is stored as the judging method: 0 is the first standard and 1
                // is the second.
                judgeConfigData.JudgeMethod = this.comboBoxJUDGESTANDARD.SelectedIndex;
                // The absolute limits use int.Parse and the relative limits use double.Parse, both
                // with the current culture. ToString writes them out with that same culture in
                // init_judgePanel.
                judgeConfigData.AbsErrorValue = int.Parse(this.textBoxNJLWHABS.Text);
                judgeConfigData.RelativeErrorValue = double.Parse(this.textBoxNJLWHREL.Text);
                judgeConfigData.xcAbsErrorValue = int.Parse(this.textBoxXCLWHABS.Text);
                judgeConfigData.xcRelativeErrorValue = double.Parse(this.textBoxXCLWHREL.Text);
                judgeConfigData.lbAbsErrorValue = int.Parse(this.textBoxNJLBABS.Text);
                judgeConfigData.lbRelativeErrorValue = double.Parse(this.textBoxNJLBREL.Text);
                judgeConfigData.xclbAbsErrorValue = int.Parse(this.textBoxXCLBABS.Text);
                judgeConfigData.xclbRelativeErrorValue = double.Parse(this.textBoxXCLBREL.Text);
                judgeConfigData.zjAbsErrorValue = int.Parse(this.textBoxZJABS.Text);
                judgeConfigData.zjRelativeErrorValue = double.Parse(this.textBoxZJREL.Text);
                judgeConfigData.xczjAbsErrorValue = int.Parse(this.textBoxXCZJABS.Text);
                judgeConfigData.xczjRelativeErrorValue = double.Parse(this.textBoxXCZJREL.Text);
                judgeConfigData.ZzxzzabsError = int.Parse(this.textBoxZZXZZABS.Text);
                judgeConfigData.ZzxzzrelError = double.Parse(this.textBoxZZXZZREL.Text);
                judgeConfigData.QwxzzabsError = int.Parse(this.textBoxQWXZZABS.Text);
                judgeConfigData.QwxzzrelError = double.Parse(this.textBoxQWXZZREL.Text);
                judgeConfigData.DszzabsError = int.Parse(this.textBoxDSZZABS.Text);
                judgeConfigData.DszzrelError = double.Parse(this.textBoxDSZZREL.Text);
                // The motorcycle kerb mass has only an absolute limit, so it has no relative
                // counterpart.
                judgeConfigData.SlczzabsError = int.Parse(this.textBoxSLCZZABS.Text);
                judgeConfigData.HeavyLength = int.Parse(this.textBoxHEAVYLENGTH.Text);
                judgeConfigData.HeavyWidth = int.Parse(this.textBoxHEAVYWIDTH.Text);
                judgeConfigData.HeavyHeight = int.Parse(this.textBoxHEAVYHEIGHT.Text);
                judgeConfigData.MiddleLength = int.Parse(this.textBoxMIDLENGTH.Text);
                judgeConfigData.MiddleWidth = int.Parse(this.textBoxMIDWIDTH.Text);
                judgeConfigData.MiddleHeight = int.Parse(this.textBoxMIDHEIGHT.Text);
                judgeConfigData.LightLength = int.Parse(this.textBoxLIGHTLENGTH.Text);
                judgeConfigData.LightWidth = int.Parse(this.textBoxLIGHTWIDTH.Text);
                judgeConfigData.LightHeight = int.Parse(this.textBoxLIGHTHEIGHT.Text);
                Form1.configdataini.saveJudgeConfigData(judgeConfigData);
                MessageBox.Show("保存成功");
                // After saving, this locks the boxes again and reloads them, so the screen shows
                // what was actually stored.
                this.buttonCancelJudgeData_Click(sender, e);
            }
            catch
            {
                MessageBox.Show("保存失败,数据格式有误");
            }
        }

        /// <summary>
        /// Unlocks the twenty-eight limit boxes. Nothing is stored until buttonSaveJudgeData_Click
        /// succeeds.
        /// </summary>
        private void buttonEditJudgeData_Click(object sender, EventArgs e)
        {
            this.textBoxNJLWHABS.ReadOnly = false;
            this.textBoxNJLWHREL.ReadOnly = false;
            this.textBoxXCLWHABS.ReadOnly = false;
            this.textBoxXCLWHREL.ReadOnly = false;
            this.textBoxNJLBABS.ReadOnly = false;
            this.textBoxNJLBREL.ReadOnly = false;
            this.textBoxXCLBABS.ReadOnly = false;
            this.textBoxXCLBREL.ReadOnly = false;
            this.textBoxZJABS.ReadOnly = false;
            this.textBoxZJREL.ReadOnly = false;
            this.textBoxXCZJABS.ReadOnly = false;
            this.textBoxXCZJREL.ReadOnly = false;
            this.textBoxZZXZZABS.ReadOnly = false;
            this.textBoxZZXZZREL.ReadOnly = false;
            this.textBoxQWXZZABS.ReadOnly = false;
            this.textBoxQWXZZREL.ReadOnly = false;
            this.textBoxDSZZABS.ReadOnly = false;
            this.textBoxDSZZREL.ReadOnly = false;
            this.textBoxSLCZZABS.ReadOnly = false;
            this.textBoxHEAVYLENGTH.ReadOnly = false;
            this.textBoxHEAVYWIDTH.ReadOnly = false;
            this.textBoxHEAVYHEIGHT.ReadOnly = false;
            this.textBoxMIDLENGTH.ReadOnly = false;
            this.textBoxMIDWIDTH.ReadOnly = false;
            this.textBoxMIDHEIGHT.ReadOnly = false;
            this.textBoxLIGHTLENGTH.ReadOnly = false;
            this.textBoxLIGHTWIDTH.ReadOnly = false;
            this.textBoxLIGHTHEIGHT.ReadOnly = false;
        }

        /// <summary>
        /// Both panels are moved to the same point (16, 31), so only the visible one occupies that
        /// spot. Index 0 shows the standard panel, and any other index, including -1, shows the
        /// second panel.
        /// </summary>
        private void comboBoxJUDGESTANDARD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxJUDGESTANDARD.SelectedIndex == 0)
            {
                this.panelGB21861STANDARD.Visible = true;
                this.panelGB21861STANDARD.Location = new Point(16, 31);
                this.panelGZBZ.Visible = false;
                return;
            }
            this.panelGZBZ.Visible = true;
            this.panelGZBZ.Location = new Point(16, 31);
            this.panelGB21861STANDARD.Visible = false;
        }
        /// <summary>
        /// Form1.staffname and Form1.staffweight are parallel lists whose positions match the combo
        /// items. The guard skips the lookup when the combo is empty.
        /// </summary>
        private void comboBoxStaffName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxStaffName.Items.Count > 0)
            {
                this.textBoxStaffWeight.Text = Form1.staffweight[this.comboBoxStaffName.SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// Rebuilds the combo from Form1.staffname. Selecting index 0 raises SelectedIndexChanged,
        /// which fills the weight box for the first staff member.
        /// </summary>
        private void init_staff()
        {
            this.comboBoxStaffName.Items.Clear();
            if (Form1.staffname.Count > 0)
            {
                for (int i = 0; i < Form1.staffname.Count; i++)
                {
                    this.comboBoxStaffName.Items.Add(Form1.staffname[i]);
                }
                this.comboBoxStaffName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Serializes the parallel lists as name/weight pairs joined by ";". For example, names a
        /// and b with weights 60 and 75 produce "a/60;b/75". An empty list writes an empty string.
        /// </summary>
        private void saveStaff()
        {
            string text = "";
            if (Form1.staffname.Count > 0)
            {
                for (int i = 0; i < Form1.staffname.Count; i++)
                {
                    text = text + Form1.staffname[i] + "/" + Form1.staffweight[i].ToString() + ";";
                }
                // Drops the trailing ";" that the loop leaves after the last pair. This runs only
                // when at least one pair was added.
                text = text.Remove(text.Length - 1, 1);
            }
            // Rebuilding the combo moves the selection back to the first staff member after any
            // change.
            this.init_staff();
            // This form sets the flag and never clears it.
            Form1.staffChanged = true;
            // Written beside the program, where Form1.init_staff reads it.
            INIIO.WritePrivateProfileString("员工体重", "员工", text, Form1.startup + "\\员工.ini");
        }
        /// <summary>
        /// Replaces the selected member's weight. Only whole numbers are accepted, so an entry like
        /// "65.5" is rejected and nothing is saved.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (this.comboBoxStaffName.Items.Count > 0)
            {
                int staffWeight;
                if (int.TryParse(this.textBoxStaffWeight.Text, out staffWeight))
                {
                    // The combo index doubles as the list index, which works only while the combo
                    // items stay in the same order as Form1.staffname.
                    Form1.staffweight[this.comboBoxStaffName.SelectedIndex] = staffWeight;
                    this.saveStaff();
                    MessageBox.Show("修改成功", "提示");
                    return;
                }
                MessageBox.Show("输入格式有误", "提示");
            }
        }
        /// <summary>
        /// Removes the selected member from both lists at the same index. The combo items are not
        /// touched until saveStaff runs, so SelectedIndex stays the same for both RemoveAt calls.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            if (this.comboBoxStaffName.Items.Count > 0)
            {
                Form1.staffname.RemoveAt(this.comboBoxStaffName.SelectedIndex);
                Form1.staffweight.RemoveAt(this.comboBoxStaffName.SelectedIndex);
                this.saveStaff();
                MessageBox.Show("删除成功", "提示");
            }
        }
        private void button17_Click(object sender, EventArgs e)
        {
            // The click does nothing when either the name or the weight box is empty.
            if (this.textBoxStaffNameAdd.Text != "" && this.textBoxStaffWeightAdd.Text != "")
            {
                string text = this.textBoxStaffNameAdd.Text;
                // Duplicates are found by exact string match, so names that differ only in spacing
                // or case count as different people.
                if (Form1.staffname.Contains(text))
                {
                    MessageBox.Show("该员工已存在，不能重复添加", "提示");
                    return;
                }
                int num;
                if (int.TryParse(this.textBoxStaffWeightAdd.Text, out num))
                {
                    // The name and weight are appended together so that both lists keep the same
                    // length and order.
                    Form1.staffname.Add(text);
                    Form1.staffweight.Add(num);
                    this.saveStaff();
                    MessageBox.Show("添加成功", "提示");
                    return;
                }
                MessageBox.Show("输入格式有误", "提示");
            }
        }
        /// <summary>
        /// Only closes the window. Edits that were not saved on their own tab are lost.
        /// </summary>
        private void buttonCancelSysSetting_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(systemConifg));
            this.panelSystemSetting = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxIsAutoPrint = new System.Windows.Forms.CheckBox();
            this.buttonOKSysSetting = new System.Windows.Forms.Button();
            this.comboBoxPrinter = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonCancelCllx = new System.Windows.Forms.Button();
            this.buttonSaveCllx = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dataGridViewCllx = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel35 = new System.Windows.Forms.Panel();
            this.textBoxSLCZZABS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxNJLBREL = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.textBoxDSZZABS = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxZJABS = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxXCLBABS = new System.Windows.Forms.TextBox();
            this.textBoxZJREL = new System.Windows.Forms.TextBox();
            this.textBoxQWXZZABS = new System.Windows.Forms.TextBox();
            this.textBoxDSZZREL = new System.Windows.Forms.TextBox();
            this.textBoxXCZJABS = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxZZXZZREL = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxZZXZZABS = new System.Windows.Forms.TextBox();
            this.textBoxXCLBREL = new System.Windows.Forms.TextBox();
            this.textBoxNJLBABS = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxQWXZZREL = new System.Windows.Forms.TextBox();
            this.textBoxXCZJREL = new System.Windows.Forms.TextBox();
            this.panelGZBZ = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.textBoxMIDWIDTH = new System.Windows.Forms.TextBox();
            this.textBoxMIDHEIGHT = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxHEAVYLENGTH = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBoxHEAVYWIDTH = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.textBoxHEAVYHEIGHT = new System.Windows.Forms.TextBox();
            this.textBoxLIGHTHEIGHT = new System.Windows.Forms.TextBox();
            this.textBoxMIDLENGTH = new System.Windows.Forms.TextBox();
            this.textBoxLIGHTWIDTH = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBoxLIGHTLENGTH = new System.Windows.Forms.TextBox();
            this.panelGB21861STANDARD = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxXCLWHREL = new System.Windows.Forms.TextBox();
            this.textBoxNJLWHABS = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxNJLWHREL = new System.Windows.Forms.TextBox();
            this.textBoxXCLWHABS = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBoxJUDGESTANDARD = new System.Windows.Forms.ComboBox();
            this.buttonEditJudgeData = new System.Windows.Forms.Button();
            this.buttonSaveJudgeData = new System.Windows.Forms.Button();
            this.buttonCancelJudgeData = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton轴距统一 = new System.Windows.Forms.RadioButton();
            this.radioButton轴距单独 = new System.Windows.Forms.RadioButton();
            this.buttonCanelJudgeItem = new System.Windows.Forms.Button();
            this.buttonSaveJudgeItem = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridViewJudgeItem = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxStaffWeightAdd = new System.Windows.Forms.TextBox();
            this.textBoxStaffNameAdd = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxStaffWeight = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.comboBoxStaffName = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.labelVersionNumber = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxMNum = new System.Windows.Forms.TextBox();
            this.labelREGINF = new System.Windows.Forms.Label();
            this.buttonREG = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxRNum = new System.Windows.Forms.TextBox();
            this.buttonCancelSysSetting = new System.Windows.Forms.Button();
            this.panelSystemSetting.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCllx)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panelGZBZ.SuspendLayout();
            this.panelGB21861STANDARD.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJudgeItem)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSystemSetting
            // 
            this.panelSystemSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelSystemSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSystemSetting.Controls.Add(this.tabControl1);
            this.panelSystemSetting.Controls.Add(this.buttonCancelSysSetting);
            this.panelSystemSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSystemSetting.Location = new System.Drawing.Point(0, 0);
            this.panelSystemSetting.Margin = new System.Windows.Forms.Padding(4);
            this.panelSystemSetting.Name = "panelSystemSetting";
            this.panelSystemSetting.Size = new System.Drawing.Size(1301, 556);
            this.panelSystemSetting.TabIndex = 136;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(7, 4);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1285, 504);
            this.tabControl1.TabIndex = 99;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Silver;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1277, 475);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "打印机设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxIsAutoPrint);
            this.groupBox1.Controls.Add(this.buttonOKSysSetting);
            this.groupBox1.Controls.Add(this.comboBoxPrinter);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Location = new System.Drawing.Point(48, 16);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(537, 142);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印机设置";
            // 
            // checkBoxIsAutoPrint
            // 
            this.checkBoxIsAutoPrint.AutoSize = true;
            this.checkBoxIsAutoPrint.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxIsAutoPrint.Location = new System.Drawing.Point(143, 70);
            this.checkBoxIsAutoPrint.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxIsAutoPrint.Name = "checkBoxIsAutoPrint";
            this.checkBoxIsAutoPrint.Size = new System.Drawing.Size(138, 22);
            this.checkBoxIsAutoPrint.TabIndex = 97;
            this.checkBoxIsAutoPrint.Text = "开启自动打印";
            this.checkBoxIsAutoPrint.UseVisualStyleBackColor = true;
            // 
            // buttonOKSysSetting
            // 
            this.buttonOKSysSetting.Location = new System.Drawing.Point(221, 101);
            this.buttonOKSysSetting.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOKSysSetting.Name = "buttonOKSysSetting";
            this.buttonOKSysSetting.Size = new System.Drawing.Size(100, 29);
            this.buttonOKSysSetting.TabIndex = 95;
            this.buttonOKSysSetting.Text = "确认";
            this.buttonOKSysSetting.UseVisualStyleBackColor = true;
            this.buttonOKSysSetting.Click += new System.EventHandler(this.buttonOKSysSetting_Click);
            // 
            // comboBoxPrinter
            // 
            this.comboBoxPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinter.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBoxPrinter.FormattingEnabled = true;
            this.comboBoxPrinter.Location = new System.Drawing.Point(143, 25);
            this.comboBoxPrinter.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPrinter.Name = "comboBoxPrinter";
            this.comboBoxPrinter.Size = new System.Drawing.Size(367, 31);
            this.comboBoxPrinter.TabIndex = 93;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.ForeColor = System.Drawing.Color.DarkGreen;
            this.label39.Location = new System.Drawing.Point(32, 29);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 24);
            this.label39.TabIndex = 92;
            this.label39.Text = "选择打印机";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Silver;
            this.tabPage9.Controls.Add(this.groupBox4);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage9.Size = new System.Drawing.Size(1277, 475);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "车型设置";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonCancelCllx);
            this.groupBox4.Controls.Add(this.buttonSaveCllx);
            this.groupBox4.Controls.Add(this.panel8);
            this.groupBox4.Location = new System.Drawing.Point(12, 8);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(1255, 461);
            this.groupBox4.TabIndex = 98;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "车型设置";
            // 
            // buttonCancelCllx
            // 
            this.buttonCancelCllx.Location = new System.Drawing.Point(1039, 18);
            this.buttonCancelCllx.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancelCllx.Name = "buttonCancelCllx";
            this.buttonCancelCllx.Size = new System.Drawing.Size(100, 29);
            this.buttonCancelCllx.TabIndex = 98;
            this.buttonCancelCllx.Text = "恢复";
            this.buttonCancelCllx.UseVisualStyleBackColor = true;
            this.buttonCancelCllx.Click += new System.EventHandler(this.buttonCancelCllx_Click);
            // 
            // buttonSaveCllx
            // 
            this.buttonSaveCllx.Location = new System.Drawing.Point(1147, 18);
            this.buttonSaveCllx.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveCllx.Name = "buttonSaveCllx";
            this.buttonSaveCllx.Size = new System.Drawing.Size(100, 29);
            this.buttonSaveCllx.TabIndex = 97;
            this.buttonSaveCllx.Text = "保存";
            this.buttonSaveCllx.UseVisualStyleBackColor = true;
            this.buttonSaveCllx.Click += new System.EventHandler(this.buttonSaveCllx_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dataGridViewCllx);
            this.panel8.Location = new System.Drawing.Point(4, 51);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1247, 405);
            this.panel8.TabIndex = 0;
            // 
            // dataGridViewCllx
            // 
            this.dataGridViewCllx.AllowUserToAddRows = false;
            this.dataGridViewCllx.AllowUserToDeleteRows = false;
            this.dataGridViewCllx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCllx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCllx.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewCllx.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewCllx.Name = "dataGridViewCllx";
            this.dataGridViewCllx.RowTemplate.Height = 23;
            this.dataGridViewCllx.Size = new System.Drawing.Size(1247, 405);
            this.dataGridViewCllx.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Silver;
            this.tabPage2.Controls.Add(this.panel35);
            this.tabPage2.Controls.Add(this.panelGZBZ);
            this.tabPage2.Controls.Add(this.panelGB21861STANDARD);
            this.tabPage2.Controls.Add(this.comboBoxJUDGESTANDARD);
            this.tabPage2.Controls.Add(this.buttonEditJudgeData);
            this.tabPage2.Controls.Add(this.buttonSaveJudgeData);
            this.tabPage2.Controls.Add(this.buttonCancelJudgeData);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1277, 475);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "检测限值设置";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.textBoxSLCZZABS);
            this.panel35.Controls.Add(this.label5);
            this.panel35.Controls.Add(this.textBoxNJLBREL);
            this.panel35.Controls.Add(this.label90);
            this.panel35.Controls.Add(this.label57);
            this.panel35.Controls.Add(this.label91);
            this.panel35.Controls.Add(this.textBoxDSZZABS);
            this.panel35.Controls.Add(this.label92);
            this.panel35.Controls.Add(this.label56);
            this.panel35.Controls.Add(this.textBoxZJABS);
            this.panel35.Controls.Add(this.label53);
            this.panel35.Controls.Add(this.textBoxXCLBABS);
            this.panel35.Controls.Add(this.textBoxZJREL);
            this.panel35.Controls.Add(this.textBoxQWXZZABS);
            this.panel35.Controls.Add(this.textBoxDSZZREL);
            this.panel35.Controls.Add(this.textBoxXCZJABS);
            this.panel35.Controls.Add(this.label55);
            this.panel35.Controls.Add(this.label58);
            this.panel35.Controls.Add(this.textBoxZZXZZREL);
            this.panel35.Controls.Add(this.label52);
            this.panel35.Controls.Add(this.textBoxZZXZZABS);
            this.panel35.Controls.Add(this.textBoxXCLBREL);
            this.panel35.Controls.Add(this.textBoxNJLBABS);
            this.panel35.Controls.Add(this.label54);
            this.panel35.Controls.Add(this.textBoxQWXZZREL);
            this.panel35.Controls.Add(this.textBoxXCZJREL);
            this.panel35.Location = new System.Drawing.Point(531, 39);
            this.panel35.Margin = new System.Windows.Forms.Padding(4);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(555, 304);
            this.panel35.TabIndex = 108;
            // 
            // textBoxSLCZZABS
            // 
            this.textBoxSLCZZABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxSLCZZABS.Location = new System.Drawing.Point(368, 241);
            this.textBoxSLCZZABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSLCZZABS.Name = "textBoxSLCZZABS";
            this.textBoxSLCZZABS.ReadOnly = true;
            this.textBoxSLCZZABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxSLCZZABS.TabIndex = 112;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(63, 248);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 15);
            this.label5.TabIndex = 111;
            this.label5.Text = "摩托车整备质量";
            // 
            // textBoxNJLBREL
            // 
            this.textBoxNJLBREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxNJLBREL.Location = new System.Drawing.Point(215, 31);
            this.textBoxNJLBREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNJLBREL.Name = "textBoxNJLBREL";
            this.textBoxNJLBREL.ReadOnly = true;
            this.textBoxNJLBREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxNJLBREL.TabIndex = 23;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(107, 6);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(37, 15);
            this.label90.TabIndex = 105;
            this.label90.Text = "项目";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(63, 96);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(127, 15);
            this.label57.TabIndex = 10;
            this.label57.Text = "车辆年检车辆轴距";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(239, 6);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(67, 15);
            this.label91.TabIndex = 106;
            this.label91.Text = "相对误差";
            // 
            // textBoxDSZZABS
            // 
            this.textBoxDSZZABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxDSZZABS.Location = new System.Drawing.Point(368, 211);
            this.textBoxDSZZABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDSZZABS.Name = "textBoxDSZZABS";
            this.textBoxDSZZABS.ReadOnly = true;
            this.textBoxDSZZABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxDSZZABS.TabIndex = 36;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(392, 6);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(67, 15);
            this.label92.TabIndex = 107;
            this.label92.Text = "绝对误差";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(63, 66);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(127, 15);
            this.label56.TabIndex = 9;
            this.label56.Text = "注册登记栏板尺寸";
            // 
            // textBoxZJABS
            // 
            this.textBoxZJABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxZJABS.Location = new System.Drawing.Point(368, 91);
            this.textBoxZJABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxZJABS.Name = "textBoxZJABS";
            this.textBoxZJABS.ReadOnly = true;
            this.textBoxZJABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxZJABS.TabIndex = 33;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(63, 158);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(142, 15);
            this.label53.TabIndex = 5;
            this.label53.Text = "重中型汽车整备质量";
            // 
            // textBoxXCLBABS
            // 
            this.textBoxXCLBABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCLBABS.Location = new System.Drawing.Point(368, 61);
            this.textBoxXCLBABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCLBABS.Name = "textBoxXCLBABS";
            this.textBoxXCLBABS.ReadOnly = true;
            this.textBoxXCLBABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCLBABS.TabIndex = 32;
            // 
            // textBoxZJREL
            // 
            this.textBoxZJREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxZJREL.Location = new System.Drawing.Point(215, 91);
            this.textBoxZJREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxZJREL.Name = "textBoxZJREL";
            this.textBoxZJREL.ReadOnly = true;
            this.textBoxZJREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxZJREL.TabIndex = 25;
            // 
            // textBoxQWXZZABS
            // 
            this.textBoxQWXZZABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxQWXZZABS.Location = new System.Drawing.Point(368, 182);
            this.textBoxQWXZZABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxQWXZZABS.Name = "textBoxQWXZZABS";
            this.textBoxQWXZZABS.ReadOnly = true;
            this.textBoxQWXZZABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxQWXZZABS.TabIndex = 35;
            // 
            // textBoxDSZZREL
            // 
            this.textBoxDSZZREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxDSZZREL.Location = new System.Drawing.Point(215, 211);
            this.textBoxDSZZREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDSZZREL.Name = "textBoxDSZZREL";
            this.textBoxDSZZREL.ReadOnly = true;
            this.textBoxDSZZREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxDSZZREL.TabIndex = 28;
            // 
            // textBoxXCZJABS
            // 
            this.textBoxXCZJABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCZJABS.Location = new System.Drawing.Point(368, 122);
            this.textBoxXCZJABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCZJABS.Name = "textBoxXCZJABS";
            this.textBoxXCZJABS.ReadOnly = true;
            this.textBoxXCZJABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCZJABS.TabIndex = 101;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(63, 36);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(127, 15);
            this.label55.TabIndex = 8;
            this.label55.Text = "车辆年检栏板尺寸";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(63, 128);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(127, 15);
            this.label58.TabIndex = 99;
            this.label58.Text = "注册登记车辆轴距";
            // 
            // textBoxZZXZZREL
            // 
            this.textBoxZZXZZREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxZZXZZREL.Location = new System.Drawing.Point(215, 152);
            this.textBoxZZXZZREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxZZXZZREL.Name = "textBoxZZXZZREL";
            this.textBoxZZXZZREL.ReadOnly = true;
            this.textBoxZZXZZREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxZZXZZREL.TabIndex = 26;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(63, 188);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(142, 15);
            this.label52.TabIndex = 6;
            this.label52.Text = "轻微型汽车整备质量";
            // 
            // textBoxZZXZZABS
            // 
            this.textBoxZZXZZABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxZZXZZABS.Location = new System.Drawing.Point(368, 152);
            this.textBoxZZXZZABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxZZXZZABS.Name = "textBoxZZXZZABS";
            this.textBoxZZXZZABS.ReadOnly = true;
            this.textBoxZZXZZABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxZZXZZABS.TabIndex = 34;
            // 
            // textBoxXCLBREL
            // 
            this.textBoxXCLBREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCLBREL.Location = new System.Drawing.Point(215, 61);
            this.textBoxXCLBREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCLBREL.Name = "textBoxXCLBREL";
            this.textBoxXCLBREL.ReadOnly = true;
            this.textBoxXCLBREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCLBREL.TabIndex = 24;
            // 
            // textBoxNJLBABS
            // 
            this.textBoxNJLBABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxNJLBABS.Location = new System.Drawing.Point(368, 31);
            this.textBoxNJLBABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNJLBABS.Name = "textBoxNJLBABS";
            this.textBoxNJLBABS.ReadOnly = true;
            this.textBoxNJLBABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxNJLBABS.TabIndex = 31;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(63, 219);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(127, 15);
            this.label54.TabIndex = 7;
            this.label54.Text = "三轮汽车整备质量";
            // 
            // textBoxQWXZZREL
            // 
            this.textBoxQWXZZREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxQWXZZREL.Location = new System.Drawing.Point(215, 182);
            this.textBoxQWXZZREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxQWXZZREL.Name = "textBoxQWXZZREL";
            this.textBoxQWXZZREL.ReadOnly = true;
            this.textBoxQWXZZREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxQWXZZREL.TabIndex = 27;
            // 
            // textBoxXCZJREL
            // 
            this.textBoxXCZJREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCZJREL.Location = new System.Drawing.Point(215, 122);
            this.textBoxXCZJREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCZJREL.Name = "textBoxXCZJREL";
            this.textBoxXCZJREL.ReadOnly = true;
            this.textBoxXCZJREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCZJREL.TabIndex = 100;
            // 
            // panelGZBZ
            // 
            this.panelGZBZ.Controls.Add(this.label86);
            this.panelGZBZ.Controls.Add(this.label87);
            this.panelGZBZ.Controls.Add(this.label89);
            this.panelGZBZ.Controls.Add(this.label69);
            this.panelGZBZ.Controls.Add(this.label78);
            this.panelGZBZ.Controls.Add(this.label84);
            this.panelGZBZ.Controls.Add(this.textBoxMIDWIDTH);
            this.panelGZBZ.Controls.Add(this.textBoxMIDHEIGHT);
            this.panelGZBZ.Controls.Add(this.label67);
            this.panelGZBZ.Controls.Add(this.textBoxHEAVYLENGTH);
            this.panelGZBZ.Controls.Add(this.label79);
            this.panelGZBZ.Controls.Add(this.textBoxHEAVYWIDTH);
            this.panelGZBZ.Controls.Add(this.label83);
            this.panelGZBZ.Controls.Add(this.label85);
            this.panelGZBZ.Controls.Add(this.textBoxHEAVYHEIGHT);
            this.panelGZBZ.Controls.Add(this.textBoxLIGHTHEIGHT);
            this.panelGZBZ.Controls.Add(this.textBoxMIDLENGTH);
            this.panelGZBZ.Controls.Add(this.textBoxLIGHTWIDTH);
            this.panelGZBZ.Controls.Add(this.label88);
            this.panelGZBZ.Controls.Add(this.textBoxLIGHTLENGTH);
            this.panelGZBZ.Location = new System.Drawing.Point(20, 152);
            this.panelGZBZ.Margin = new System.Windows.Forms.Padding(4);
            this.panelGZBZ.Name = "panelGZBZ";
            this.panelGZBZ.Size = new System.Drawing.Size(503, 310);
            this.panelGZBZ.TabIndex = 104;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(77, 219);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(82, 15);
            this.label86.TabIndex = 105;
            this.label86.Text = "轻型车长度";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(77, 249);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(82, 15);
            this.label87.TabIndex = 106;
            this.label87.Text = "轻型车宽度";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(77, 279);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(82, 15);
            this.label89.TabIndex = 107;
            this.label89.Text = "轻型车高度";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(77, 128);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(82, 15);
            this.label69.TabIndex = 102;
            this.label69.Text = "中型车长度";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(77, 158);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(82, 15);
            this.label78.TabIndex = 103;
            this.label78.Text = "中型车宽度";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(77, 188);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(82, 15);
            this.label84.TabIndex = 104;
            this.label84.Text = "中型车高度";
            // 
            // textBoxMIDWIDTH
            // 
            this.textBoxMIDWIDTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxMIDWIDTH.Location = new System.Drawing.Point(227, 150);
            this.textBoxMIDWIDTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMIDWIDTH.Name = "textBoxMIDWIDTH";
            this.textBoxMIDWIDTH.ReadOnly = true;
            this.textBoxMIDWIDTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxMIDWIDTH.TabIndex = 33;
            // 
            // textBoxMIDHEIGHT
            // 
            this.textBoxMIDHEIGHT.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxMIDHEIGHT.Location = new System.Drawing.Point(227, 181);
            this.textBoxMIDHEIGHT.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMIDHEIGHT.Name = "textBoxMIDHEIGHT";
            this.textBoxMIDHEIGHT.ReadOnly = true;
            this.textBoxMIDHEIGHT.Size = new System.Drawing.Size(132, 27);
            this.textBoxMIDHEIGHT.TabIndex = 101;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(97, 10);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(37, 15);
            this.label67.TabIndex = 0;
            this.label67.Text = "项目";
            // 
            // textBoxHEAVYLENGTH
            // 
            this.textBoxHEAVYLENGTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxHEAVYLENGTH.Location = new System.Drawing.Point(227, 29);
            this.textBoxHEAVYLENGTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHEAVYLENGTH.Name = "textBoxHEAVYLENGTH";
            this.textBoxHEAVYLENGTH.ReadOnly = true;
            this.textBoxHEAVYLENGTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxHEAVYLENGTH.TabIndex = 29;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(257, 8);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(67, 15);
            this.label79.TabIndex = 2;
            this.label79.Text = "绝对误差";
            // 
            // textBoxHEAVYWIDTH
            // 
            this.textBoxHEAVYWIDTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxHEAVYWIDTH.Location = new System.Drawing.Point(227, 60);
            this.textBoxHEAVYWIDTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHEAVYWIDTH.Name = "textBoxHEAVYWIDTH";
            this.textBoxHEAVYWIDTH.ReadOnly = true;
            this.textBoxHEAVYWIDTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxHEAVYWIDTH.TabIndex = 30;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(77, 38);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(82, 15);
            this.label83.TabIndex = 3;
            this.label83.Text = "重型车长度";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(77, 68);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(82, 15);
            this.label85.TabIndex = 4;
            this.label85.Text = "重型车宽度";
            // 
            // textBoxHEAVYHEIGHT
            // 
            this.textBoxHEAVYHEIGHT.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxHEAVYHEIGHT.Location = new System.Drawing.Point(227, 90);
            this.textBoxHEAVYHEIGHT.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHEAVYHEIGHT.Name = "textBoxHEAVYHEIGHT";
            this.textBoxHEAVYHEIGHT.ReadOnly = true;
            this.textBoxHEAVYHEIGHT.Size = new System.Drawing.Size(132, 27);
            this.textBoxHEAVYHEIGHT.TabIndex = 31;
            // 
            // textBoxLIGHTHEIGHT
            // 
            this.textBoxLIGHTHEIGHT.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxLIGHTHEIGHT.Location = new System.Drawing.Point(227, 270);
            this.textBoxLIGHTHEIGHT.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLIGHTHEIGHT.Name = "textBoxLIGHTHEIGHT";
            this.textBoxLIGHTHEIGHT.ReadOnly = true;
            this.textBoxLIGHTHEIGHT.Size = new System.Drawing.Size(132, 27);
            this.textBoxLIGHTHEIGHT.TabIndex = 36;
            // 
            // textBoxMIDLENGTH
            // 
            this.textBoxMIDLENGTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxMIDLENGTH.Location = new System.Drawing.Point(227, 120);
            this.textBoxMIDLENGTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMIDLENGTH.Name = "textBoxMIDLENGTH";
            this.textBoxMIDLENGTH.ReadOnly = true;
            this.textBoxMIDLENGTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxMIDLENGTH.TabIndex = 32;
            // 
            // textBoxLIGHTWIDTH
            // 
            this.textBoxLIGHTWIDTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxLIGHTWIDTH.Location = new System.Drawing.Point(227, 241);
            this.textBoxLIGHTWIDTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLIGHTWIDTH.Name = "textBoxLIGHTWIDTH";
            this.textBoxLIGHTWIDTH.ReadOnly = true;
            this.textBoxLIGHTWIDTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxLIGHTWIDTH.TabIndex = 35;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(77, 98);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(82, 15);
            this.label88.TabIndex = 8;
            this.label88.Text = "重型车高度";
            // 
            // textBoxLIGHTLENGTH
            // 
            this.textBoxLIGHTLENGTH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxLIGHTLENGTH.Location = new System.Drawing.Point(227, 211);
            this.textBoxLIGHTLENGTH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLIGHTLENGTH.Name = "textBoxLIGHTLENGTH";
            this.textBoxLIGHTLENGTH.ReadOnly = true;
            this.textBoxLIGHTLENGTH.Size = new System.Drawing.Size(132, 27);
            this.textBoxLIGHTLENGTH.TabIndex = 34;
            // 
            // panelGB21861STANDARD
            // 
            this.panelGB21861STANDARD.Controls.Add(this.label47);
            this.panelGB21861STANDARD.Controls.Add(this.label48);
            this.panelGB21861STANDARD.Controls.Add(this.textBoxXCLWHREL);
            this.panelGB21861STANDARD.Controls.Add(this.textBoxNJLWHABS);
            this.panelGB21861STANDARD.Controls.Add(this.label49);
            this.panelGB21861STANDARD.Controls.Add(this.textBoxNJLWHREL);
            this.panelGB21861STANDARD.Controls.Add(this.textBoxXCLWHABS);
            this.panelGB21861STANDARD.Controls.Add(this.label50);
            this.panelGB21861STANDARD.Controls.Add(this.label51);
            this.panelGB21861STANDARD.Location = new System.Drawing.Point(21, 39);
            this.panelGB21861STANDARD.Margin = new System.Windows.Forms.Padding(4);
            this.panelGB21861STANDARD.Name = "panelGB21861STANDARD";
            this.panelGB21861STANDARD.Size = new System.Drawing.Size(501, 106);
            this.panelGB21861STANDARD.TabIndex = 103;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(97, 10);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(37, 15);
            this.label47.TabIndex = 0;
            this.label47.Text = "项目";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(229, 10);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 15);
            this.label48.TabIndex = 1;
            this.label48.Text = "相对误差";
            // 
            // textBoxXCLWHREL
            // 
            this.textBoxXCLWHREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCLWHREL.Location = new System.Drawing.Point(199, 62);
            this.textBoxXCLWHREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCLWHREL.Name = "textBoxXCLWHREL";
            this.textBoxXCLWHREL.ReadOnly = true;
            this.textBoxXCLWHREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCLWHREL.TabIndex = 22;
            // 
            // textBoxNJLWHABS
            // 
            this.textBoxNJLWHABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxNJLWHABS.Location = new System.Drawing.Point(352, 31);
            this.textBoxNJLWHABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNJLWHABS.Name = "textBoxNJLWHABS";
            this.textBoxNJLWHABS.ReadOnly = true;
            this.textBoxNJLWHABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxNJLWHABS.TabIndex = 29;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(383, 10);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(67, 15);
            this.label49.TabIndex = 2;
            this.label49.Text = "绝对误差";
            // 
            // textBoxNJLWHREL
            // 
            this.textBoxNJLWHREL.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxNJLWHREL.Location = new System.Drawing.Point(199, 31);
            this.textBoxNJLWHREL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNJLWHREL.Name = "textBoxNJLWHREL";
            this.textBoxNJLWHREL.ReadOnly = true;
            this.textBoxNJLWHREL.Size = new System.Drawing.Size(132, 27);
            this.textBoxNJLWHREL.TabIndex = 21;
            // 
            // textBoxXCLWHABS
            // 
            this.textBoxXCLWHABS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxXCLWHABS.Location = new System.Drawing.Point(352, 62);
            this.textBoxXCLWHABS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXCLWHABS.Name = "textBoxXCLWHABS";
            this.textBoxXCLWHABS.ReadOnly = true;
            this.textBoxXCLWHABS.Size = new System.Drawing.Size(132, 27);
            this.textBoxXCLWHABS.TabIndex = 30;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(45, 39);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(127, 15);
            this.label50.TabIndex = 3;
            this.label50.Text = "车辆年检外廓尺寸";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(45, 69);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(127, 15);
            this.label51.TabIndex = 4;
            this.label51.Text = "注册登记外廓尺寸";
            // 
            // comboBoxJUDGESTANDARD
            // 
            this.comboBoxJUDGESTANDARD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJUDGESTANDARD.FormattingEnabled = true;
            this.comboBoxJUDGESTANDARD.Items.AddRange(new object[] {
            "GB21861-2014",
            "贵州地方标准"});
            this.comboBoxJUDGESTANDARD.Location = new System.Drawing.Point(21, 6);
            this.comboBoxJUDGESTANDARD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxJUDGESTANDARD.Name = "comboBoxJUDGESTANDARD";
            this.comboBoxJUDGESTANDARD.Size = new System.Drawing.Size(160, 23);
            this.comboBoxJUDGESTANDARD.TabIndex = 102;
            this.comboBoxJUDGESTANDARD.SelectedIndexChanged += new System.EventHandler(this.comboBoxJUDGESTANDARD_SelectedIndexChanged);
            // 
            // buttonEditJudgeData
            // 
            this.buttonEditJudgeData.Location = new System.Drawing.Point(761, 351);
            this.buttonEditJudgeData.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEditJudgeData.Name = "buttonEditJudgeData";
            this.buttonEditJudgeData.Size = new System.Drawing.Size(100, 29);
            this.buttonEditJudgeData.TabIndex = 96;
            this.buttonEditJudgeData.Text = "修改";
            this.buttonEditJudgeData.UseVisualStyleBackColor = true;
            this.buttonEditJudgeData.Click += new System.EventHandler(this.buttonEditJudgeData_Click);
            // 
            // buttonSaveJudgeData
            // 
            this.buttonSaveJudgeData.Location = new System.Drawing.Point(977, 351);
            this.buttonSaveJudgeData.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveJudgeData.Name = "buttonSaveJudgeData";
            this.buttonSaveJudgeData.Size = new System.Drawing.Size(100, 29);
            this.buttonSaveJudgeData.TabIndex = 97;
            this.buttonSaveJudgeData.Text = "保存";
            this.buttonSaveJudgeData.UseVisualStyleBackColor = true;
            this.buttonSaveJudgeData.Click += new System.EventHandler(this.buttonSaveJudgeData_Click);
            // 
            // buttonCancelJudgeData
            // 
            this.buttonCancelJudgeData.Location = new System.Drawing.Point(869, 351);
            this.buttonCancelJudgeData.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancelJudgeData.Name = "buttonCancelJudgeData";
            this.buttonCancelJudgeData.Size = new System.Drawing.Size(100, 29);
            this.buttonCancelJudgeData.TabIndex = 98;
            this.buttonCancelJudgeData.Text = "放弃修改";
            this.buttonCancelJudgeData.UseVisualStyleBackColor = true;
            this.buttonCancelJudgeData.Click += new System.EventHandler(this.buttonCancelJudgeData_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Silver;
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.buttonCanelJudgeItem);
            this.tabPage3.Controls.Add(this.buttonSaveJudgeItem);
            this.tabPage3.Controls.Add(this.panel9);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1277, 475);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "判断依据设置";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton轴距统一);
            this.groupBox3.Controls.Add(this.radioButton轴距单独);
            this.groupBox3.Location = new System.Drawing.Point(21, 154);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(416, 58);
            this.groupBox3.TabIndex = 101;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "轴距判断方式";
            // 
            // radioButton轴距统一
            // 
            this.radioButton轴距统一.AutoSize = true;
            this.radioButton轴距统一.Location = new System.Drawing.Point(213, 26);
            this.radioButton轴距统一.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton轴距统一.Name = "radioButton轴距统一";
            this.radioButton轴距统一.Size = new System.Drawing.Size(103, 19);
            this.radioButton轴距统一.TabIndex = 1;
            this.radioButton轴距统一.TabStop = true;
            this.radioButton轴距统一.Text = "总轴距判断";
            this.radioButton轴距统一.UseVisualStyleBackColor = true;
            // 
            // radioButton轴距单独
            // 
            this.radioButton轴距单独.AutoSize = true;
            this.radioButton轴距单独.Location = new System.Drawing.Point(61, 26);
            this.radioButton轴距单独.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton轴距单独.Name = "radioButton轴距单独";
            this.radioButton轴距单独.Size = new System.Drawing.Size(118, 19);
            this.radioButton轴距单独.TabIndex = 0;
            this.radioButton轴距单独.TabStop = true;
            this.radioButton轴距单独.Text = "各轴单独判断";
            this.radioButton轴距单独.UseVisualStyleBackColor = true;
            // 
            // buttonCanelJudgeItem
            // 
            this.buttonCanelJudgeItem.Location = new System.Drawing.Point(557, 181);
            this.buttonCanelJudgeItem.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCanelJudgeItem.Name = "buttonCanelJudgeItem";
            this.buttonCanelJudgeItem.Size = new System.Drawing.Size(100, 29);
            this.buttonCanelJudgeItem.TabIndex = 100;
            this.buttonCanelJudgeItem.Text = "恢复";
            this.buttonCanelJudgeItem.UseVisualStyleBackColor = true;
            this.buttonCanelJudgeItem.Click += new System.EventHandler(this.buttonCanelJudgeItem_Click);
            // 
            // buttonSaveJudgeItem
            // 
            this.buttonSaveJudgeItem.Location = new System.Drawing.Point(672, 181);
            this.buttonSaveJudgeItem.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveJudgeItem.Name = "buttonSaveJudgeItem";
            this.buttonSaveJudgeItem.Size = new System.Drawing.Size(100, 29);
            this.buttonSaveJudgeItem.TabIndex = 99;
            this.buttonSaveJudgeItem.Text = "保存";
            this.buttonSaveJudgeItem.UseVisualStyleBackColor = true;
            this.buttonSaveJudgeItem.Click += new System.EventHandler(this.buttonSaveJudgeItem_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.dataGridViewJudgeItem);
            this.panel9.Location = new System.Drawing.Point(21, 19);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1229, 128);
            this.panel9.TabIndex = 0;
            // 
            // dataGridViewJudgeItem
            // 
            this.dataGridViewJudgeItem.AllowUserToAddRows = false;
            this.dataGridViewJudgeItem.AllowUserToDeleteRows = false;
            this.dataGridViewJudgeItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewJudgeItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewJudgeItem.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewJudgeItem.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewJudgeItem.Name = "dataGridViewJudgeItem";
            this.dataGridViewJudgeItem.RowTemplate.Height = 23;
            this.dataGridViewJudgeItem.Size = new System.Drawing.Size(1225, 124);
            this.dataGridViewJudgeItem.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Silver;
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1277, 475);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "员工信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.button17);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.textBoxStaffWeightAdd);
            this.groupBox2.Controls.Add(this.textBoxStaffNameAdd);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.textBoxStaffWeight);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button16);
            this.groupBox2.Controls.Add(this.comboBoxStaffName);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Location = new System.Drawing.Point(52, 19);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(537, 271);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "员工信息";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.DarkGreen;
            this.label46.Location = new System.Drawing.Point(392, 116);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(32, 24);
            this.label46.TabIndex = 102;
            this.label46.Text = "kg";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(429, 114);
            this.button17.Margin = new System.Windows.Forms.Padding(4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(100, 29);
            this.button17.TabIndex = 101;
            this.button17.Text = "添加";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.DarkGreen;
            this.label45.Location = new System.Drawing.Point(32, 119);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 24);
            this.label45.TabIndex = 100;
            this.label45.Text = "姓名";
            // 
            // textBoxStaffWeightAdd
            // 
            this.textBoxStaffWeightAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.textBoxStaffWeightAdd.Location = new System.Drawing.Point(255, 115);
            this.textBoxStaffWeightAdd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxStaffWeightAdd.Name = "textBoxStaffWeightAdd";
            this.textBoxStaffWeightAdd.Size = new System.Drawing.Size(132, 27);
            this.textBoxStaffWeightAdd.TabIndex = 101;
            // 
            // textBoxStaffNameAdd
            // 
            this.textBoxStaffNameAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.textBoxStaffNameAdd.Location = new System.Drawing.Point(101, 115);
            this.textBoxStaffNameAdd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxStaffNameAdd.Name = "textBoxStaffNameAdd";
            this.textBoxStaffNameAdd.Size = new System.Drawing.Size(132, 27);
            this.textBoxStaffNameAdd.TabIndex = 99;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.DarkGreen;
            this.label44.Location = new System.Drawing.Point(392, 28);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(32, 24);
            this.label44.TabIndex = 98;
            this.label44.Text = "kg";
            // 
            // textBoxStaffWeight
            // 
            this.textBoxStaffWeight.Font = new System.Drawing.Font("宋体", 10F);
            this.textBoxStaffWeight.Location = new System.Drawing.Point(255, 26);
            this.textBoxStaffWeight.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxStaffWeight.Name = "textBoxStaffWeight";
            this.textBoxStaffWeight.Size = new System.Drawing.Size(132, 27);
            this.textBoxStaffWeight.TabIndex = 97;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(429, 62);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 29);
            this.button3.TabIndex = 96;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(429, 26);
            this.button16.Margin = new System.Windows.Forms.Padding(4);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 29);
            this.button16.TabIndex = 95;
            this.button16.Text = "修改";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // comboBoxStaffName
            // 
            this.comboBoxStaffName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStaffName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBoxStaffName.FormattingEnabled = true;
            this.comboBoxStaffName.Location = new System.Drawing.Point(103, 25);
            this.comboBoxStaffName.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxStaffName.Name = "comboBoxStaffName";
            this.comboBoxStaffName.Size = new System.Drawing.Size(131, 31);
            this.comboBoxStaffName.TabIndex = 93;
            this.comboBoxStaffName.SelectedIndexChanged += new System.EventHandler(this.comboBoxStaffName_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.ForeColor = System.Drawing.Color.DarkGreen;
            this.label43.Location = new System.Drawing.Point(32, 29);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(46, 24);
            this.label43.TabIndex = 92;
            this.label43.Text = "员工";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Silver;
            this.tabPage5.Controls.Add(this.labelVersionNumber);
            this.tabPage5.Controls.Add(this.label60);
            this.tabPage5.Controls.Add(this.textBoxMNum);
            this.tabPage5.Controls.Add(this.labelREGINF);
            this.tabPage5.Controls.Add(this.buttonREG);
            this.tabPage5.Controls.Add(this.label59);
            this.tabPage5.Controls.Add(this.textBoxRNum);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1277, 475);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "注册";
            // 
            // labelVersionNumber
            // 
            this.labelVersionNumber.AutoSize = true;
            this.labelVersionNumber.Location = new System.Drawing.Point(27, 274);
            this.labelVersionNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVersionNumber.Name = "labelVersionNumber";
            this.labelVersionNumber.Size = new System.Drawing.Size(195, 15);
            this.labelVersionNumber.TabIndex = 102;
            this.labelVersionNumber.Text = "版本号：LWH-25BvSEIS15EI";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(16, 85);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(52, 15);
            this.label60.TabIndex = 100;
            this.label60.Text = "机器码";
            // 
            // textBoxMNum
            // 
            this.textBoxMNum.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxMNum.Location = new System.Drawing.Point(91, 78);
            this.textBoxMNum.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMNum.Name = "textBoxMNum";
            this.textBoxMNum.ReadOnly = true;
            this.textBoxMNum.Size = new System.Drawing.Size(376, 27);
            this.textBoxMNum.TabIndex = 101;
            // 
            // labelREGINF
            // 
            this.labelREGINF.AutoSize = true;
            this.labelREGINF.Location = new System.Drawing.Point(205, 36);
            this.labelREGINF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelREGINF.Name = "labelREGINF";
            this.labelREGINF.Size = new System.Drawing.Size(67, 15);
            this.labelREGINF.TabIndex = 99;
            this.labelREGINF.Text = "注册信息";
            // 
            // buttonREG
            // 
            this.buttonREG.Location = new System.Drawing.Point(197, 158);
            this.buttonREG.Margin = new System.Windows.Forms.Padding(4);
            this.buttonREG.Name = "buttonREG";
            this.buttonREG.Size = new System.Drawing.Size(100, 29);
            this.buttonREG.TabIndex = 98;
            this.buttonREG.Text = "注册";
            this.buttonREG.UseVisualStyleBackColor = true;
            this.buttonREG.Click += new System.EventHandler(this.buttonREG_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(16, 121);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(52, 15);
            this.label59.TabIndex = 22;
            this.label59.Text = "注册码";
            // 
            // textBoxRNum
            // 
            this.textBoxRNum.Font = new System.Drawing.Font("宋体", 10.5F);
            this.textBoxRNum.Location = new System.Drawing.Point(91, 114);
            this.textBoxRNum.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRNum.Name = "textBoxRNum";
            this.textBoxRNum.Size = new System.Drawing.Size(376, 27);
            this.textBoxRNum.TabIndex = 23;
            // 
            // buttonCancelSysSetting
            // 
            this.buttonCancelSysSetting.Font = new System.Drawing.Font("宋体", 10F);
            this.buttonCancelSysSetting.Location = new System.Drawing.Point(587, 515);
            this.buttonCancelSysSetting.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancelSysSetting.Name = "buttonCancelSysSetting";
            this.buttonCancelSysSetting.Size = new System.Drawing.Size(133, 38);
            this.buttonCancelSysSetting.TabIndex = 96;
            this.buttonCancelSysSetting.Text = "关闭";
            this.buttonCancelSysSetting.UseVisualStyleBackColor = true;
            this.buttonCancelSysSetting.Click += new System.EventHandler(this.buttonCancelSysSetting_Click);
            // 
            // systemConifg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1301, 556);
            this.Controls.Add(this.panelSystemSetting);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "systemConifg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.systemConifg_Load);
            this.panelSystemSetting.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCllx)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panelGZBZ.ResumeLayout(false);
            this.panelGZBZ.PerformLayout();
            this.panelGB21861STANDARD.ResumeLayout(false);
            this.panelGB21861STANDARD.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJudgeItem)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container consulted by Dispose. InitializeComponent here adds no components to
        /// it, so it stays null.
        /// </summary>
        private IContainer components = null;

        private Panel panelSystemSetting;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private GroupBox groupBox1;

        private CheckBox checkBoxIsAutoPrint;

        private Button buttonOKSysSetting;

        private ComboBox comboBoxPrinter;

        private Label label39;

        private TabPage tabPage9;

        private GroupBox groupBox4;

        private Button buttonCancelCllx;

        private Button buttonSaveCllx;

        private Panel panel8;

        /// <summary>
        /// Bound to the DataTable built in init_cllxpanel. Its columns exist only after that
        /// binding.
        /// </summary>
        private DataGridView dataGridViewCllx;

        private TabPage tabPage2;

        private Panel panel35;

        private TextBox textBoxNJLBREL;

        private Label label90;

        private Label label57;

        private Label label91;

        private TextBox textBoxDSZZABS;

        private Label label92;

        private Label label56;

        private TextBox textBoxZJABS;

        private Label label53;

        private TextBox textBoxXCLBABS;

        private TextBox textBoxZJREL;

        private TextBox textBoxQWXZZABS;

        private TextBox textBoxDSZZREL;

        private TextBox textBoxXCZJABS;

        private Label label55;

        private Label label58;

        private TextBox textBoxZZXZZREL;

        private Label label52;

        private TextBox textBoxZZXZZABS;

        private TextBox textBoxXCLBREL;

        private TextBox textBoxNJLBABS;

        private Label label54;

        private TextBox textBoxQWXZZREL;

        private TextBox textBoxXCZJREL;

        private Panel panelGZBZ;

        private Label label86;

        private Label label87;

        private Label label89;

        private Label label69;

        private Label label78;

        private Label label84;

        private TextBox textBoxMIDWIDTH;

        private TextBox textBoxMIDHEIGHT;

        private Label label67;

        private TextBox textBoxHEAVYLENGTH;

        private Label label79;

        private TextBox textBoxHEAVYWIDTH;

        private Label label83;

        private Label label85;

        private TextBox textBoxHEAVYHEIGHT;

        private TextBox textBoxLIGHTHEIGHT;

        private TextBox textBoxMIDLENGTH;

        private TextBox textBoxLIGHTWIDTH;

        private Label label88;

        private TextBox textBoxLIGHTLENGTH;

        private Panel panelGB21861STANDARD;

        private Label label47;

        private Label label48;

        private TextBox textBoxXCLWHREL;

        private TextBox textBoxNJLWHABS;

        private Label label49;

        private TextBox textBoxNJLWHREL;

        private TextBox textBoxXCLWHABS;

        private Label label50;

        private Label label51;

        /// <summary>
        /// Holds two fixed standards. Its selected index is read as the judging method when the
        /// limits are saved.
        /// </summary>
        private ComboBox comboBoxJUDGESTANDARD;

        private Button buttonEditJudgeData;

        private Button buttonSaveJudgeData;

        private Button buttonCancelJudgeData;

        private TabPage tabPage3;

        private GroupBox groupBox3;

        private RadioButton radioButton轴距统一;

        private RadioButton radioButton轴距单独;

        private Button buttonCanelJudgeItem;

        private Button buttonSaveJudgeItem;

        private Panel panel9;

        /// <summary>
        /// Bound to the two-row table from init_JudgeItempanel. Row position decides which record
        /// of flags is saved.
        /// </summary>
        private DataGridView dataGridViewJudgeItem;

        private TabPage tabPage4;

        private GroupBox groupBox2;

        private Label label46;

        private Button button17;

        private Label label45;

        private Label label44;

        private TextBox textBoxStaffWeight;

        private TextBox textBoxStaffWeightAdd;

        private TextBox textBoxStaffNameAdd;

        private Button button3;

        private Button button16;

        /// <summary>
        /// Its item order must match Form1.staffname, because the selected index is used directly
        /// on the staff lists.
        /// </summary>
        private ComboBox comboBoxStaffName;

        private Label label43;

        private TabPage tabPage5;

        private Label labelVersionNumber;

        private Label label60;

        private TextBox textBoxMNum;

        private Label labelREGINF;

        private Button buttonREG;

        private Label label59;

        /// <summary>
        /// The registration code typed by the user, compared as it stands with the expected code
        /// when the register button is clicked.
        /// </summary>
        private TextBox textBoxRNum;

        private Button buttonCancelSysSetting;

        /// <summary>
        /// Only an absolute limit exists for this kerb mass entry. Like the other limit boxes it is
        /// read-only until the edit button is clicked.
        /// </summary>
        private TextBox textBoxSLCZZABS;

        private Label label5;
    }
}
