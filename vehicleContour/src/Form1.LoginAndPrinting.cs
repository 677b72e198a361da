/*
 * Printing, login and device-control handlers for the main form, all sharing the form's fields.
 * Rendered report pages are collected as files in m_streams by CreateStream, then Print sends them
 * to the configured printer, with PrintPage drawing one stream per page. Logging in checks the
 * user, then a registry trial counter in init_register, and only then runs the setup calls and
 * starts the timers. Other handlers compute the curb weight from the measured total, drag the
 * borderless window, build a pending-car record from the entry form, zero the weighing channels,
 * start a TCP listener, and release the SDK handles on Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ini;
using Dynamometer;
using System.Drawing.Printing;
using SoftRegister;
using VCM100login;
using System.Drawing;
using System.Drawing.Imaging;
using LedControl;
using System.Security.AccessControl;
using configIni;
using Microsoft.Win32;
using SYS_MODEL;

namespace vehicleContour
{
    public partial class Form1 : Form
    {
        #region 打印功能
        /// <summary>
        /// Creates a page file named name.fileNameExtension and adds its stream to m_streams, which
        /// Print and PrintPage later read in order. The encoding, MIME type and seek arguments are
        /// ignored.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding,
                string mimeType, bool willSeek)
        {
            Stream stream = new FileStream(name + "." + fileNameExtension, FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }
        private void Print(string respondname, string respondID)
        {
            // The page index is reset before the empty check, so each print starts at the first
            // rendered page.
            m_currentPageIndex = 0;

            if (m_streams == null || m_streams.Count == 0)
                return;
            PrintDocument pd = new PrintDocument();
            // Mono throws on a printer name CUPS does not know, after taking the name (Windows just
            // leaves IsValid false), so the IsValid test below still decides.
            try { pd.PrinterSettings.PrinterName = printerinfdata.PrinterName; } catch (NullReferenceException) { }

            if (!pd.PrinterSettings.IsValid)
            {
                // The rendered pages are closed unprinted, so a later print can write them again.
                foreach (Stream stream in m_streams) stream.Close();
                // The reply is respondname;respondID;code;message; with -1 and a printer-not-found
                // message when no printer is usable.
                cDll.SendMess(2, respondname + ";" + respondID + ";-1;没有找到打印机;");
                return;
            }
            else
            {
                // pd.Print raises PrintPage once per page and returns only after the last one, so
                // the success reply below is sent after printing.
                pd.PrintPage += new PrintPageEventHandler(PrintPage);
                pd.Print();
                cDll.SendMess(2, respondname + ";" + respondID + ";1;;");
            }
        }
        private void Print()
        {
            // Same flow as the overload above, but the result is shown in a message box instead of
            // being sent by cDll.SendMess.
            m_currentPageIndex = 0;

            if (m_streams == null || m_streams.Count == 0)
                return;
            PrintDocument pd = new PrintDocument();

            // Mono throws on a printer name CUPS does not know, after taking the name (Windows just
            // leaves IsValid false), so the IsValid test below still decides.
            try { pd.PrinterSettings.PrinterName = printerinfdata.PrinterName; } catch (NullReferenceException) { }
            if (!pd.PrinterSettings.IsValid)
            {
                // The rendered pages are closed unprinted, so a later print can write them again.
                foreach (Stream stream in m_streams) stream.Close();
                MessageBox.Show("Can't find printer");
            }
            else
            {
                pd.PrintPage += new PrintPageEventHandler(PrintPage);
                pd.Print();
            }
        }
        // Handler for PrintPageEvents
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // The stream was left at its end after rendering, so it is rewound before it is read
            // as a metafile.
            m_streams[m_currentPageIndex].Position = 0;
            Metafile pageImage = new
               Metafile(m_streams[m_currentPageIndex]);
            ev.PageSettings.Landscape = false;
            // Draw the report content
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            // Prepare for the next page. Make sure we haven't hit the end.
            m_streams[m_currentPageIndex].Close();
            m_currentPageIndex++;
            // With three streams, the calls draw pages 0, 1 and 2; after the third, the index is 3
            // and 3 < 3 is false, so printing stops.
            ev.HasMorePages = m_currentPageIndex < m_streams.Count;
        }
        #endregion

        private void comboBoxDemarcateItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pauses the UI thread for 200 ms before the LED is written.
            System.Threading.Thread.Sleep(200);
            // Only the first LED controller that is not null is written: ledcontrol, then
            // ledOfTongji, then ledoffst. Index 0 shows left axle weight and index 1 right axle
            // weight; other indexes write nothing.
            if(ledcontrol!=null)
            {
                switch (comboBoxDemarcateItems.SelectedIndex)
                {
                    case 0:
                        ledcontrol.led_display("左轴重　　　　　", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                        break;
                    case 1:
                        ledcontrol.led_display("右轴重　　　　　", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                        break;
                }
            }
            else if (ledOfTongji != null)
            {
                switch (comboBoxDemarcateItems.SelectedIndex)
                {
                    case 0:
                        ledOfTongji.writeLed("左轴重　　　　　", 2);
                        break;
                    case 1:
                        ledOfTongji.writeLed("右轴重　　　　　", 2);
                        break;
                }
            }
            else if (ledoffst != null)
            {
                switch (comboBoxDemarcateItems.SelectedIndex)
                {
                    case 0:
                        ledoffst.writeLed("左轴重      ", "");
                        break;
                    case 1:
                        ledoffst.writeLed("右轴重      ", "");
                        break;
                }
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
 
            // Both an empty saveedLsh and "-2" mean there is no saved report to print.
            if (saveedLsh != "" && saveedLsh != "-2")
                autoPrint(saveedLsh);
            else
                System.Windows.Forms.MessageBox.Show("没有可打印的报告");
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            // Does nothing unless a test is running. When it is, it records the curb weight in
            // vehicleprofile.zbzl and marks the weighing as finished.
            if(isStartTest)
            {
                //整备质量处理
                int currentqzl = (int)badbconfig.weight;
                bool isbot = (carTested.CLLX.Contains("B") || carTested.CLLX.Contains("G"));  //只有轮弧为挂车和二轮才会走外形这个模块
                if (isbot)   //挂车
                {
                    // With GcTestStyle 0, the towing vehicle's registered curb weight (ZCZBZL) is
                    // looked up by plate and subtracted. Example: a reading of 18000 and ZCZBZL
                    // "7000" give 11000. A non-numeric ZCZBZL leaves the full reading.
                    if (backdata.GcTestStyle == 0)  //挂车部分没有测试位置 1
                    {
                        // Takes the text after the first '(' in the plate and drops its last two
                        // characters. This throws if the plate has no '(' or the remainder is shorter
                        // than two.
                        string hphms = carTested.CLHP.Split('(')[1];
                        hphms = hphms.Remove(hphms.Length - 2);
                        qycRecord = vcmlogin.getCarInfatDetectList(hphms);
                        int zczbzl = 0;
                        if (int.TryParse(qycRecord.ZCZBZL, out zczbzl))
                            vehicleprofile.zbzl = currentqzl - zczbzl;
                        else
                            vehicleprofile.zbzl = currentqzl;
                    }
                    else
                    {
                        // An empty or non-numeric YL7 is taken as 0.
                        int qyczl;
                        // Otherwise, the weight to subtract comes from the car record's YL7 field.
                        int.TryParse(carTested.YL7, out qyczl);
                        vehicleprofile.zbzl = currentqzl - qyczl;
                    }
                }
                else
                    vehicleprofile.zbzl = currentqzl;

                // Logs the plate, total, driver and curb weights to the application log.
                ini.INIIO.saveLogInf(carTested.CLHP + "总质量:" + currentqzl.ToString() + "  驾控员质量:" + vehicleprofile.jkyweight.ToString() + "  整备质量:" + vehicleprofile.zbzl.ToString());
                isZzTestFinished = true;
            }
        }
        #region "FORM1移动"
        private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Saves the cursor and form positions at the press in screen coordinates;
                // MouseMove moves the form by the cursor's offset from this point.
                FM = System.Windows.Forms.Control.MousePosition;
                FL = this.Location;
                flag1 = true;
                // Dragging is armed only if the press is at most 300 px right of and 30 px below
                // the form's top-left corner. There is no lower bound, so the test only limits how
                // far right and down the press can be.
                if ((FM.X - FL.X <= 300) && (FM.Y - FL.Y <= 30))
                {
                    flag2 = true;
                }
            }
        }

        private void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            flag1 = false;
            flag2 = false;
        }

        private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (flag1 == true && flag2 == true)
            {
                Point FO = System.Windows.Forms.Control.MousePosition;
                // New location = FL + (cursor now − cursor at press). Example: pressed at
                // (500,300) with the form at (400,290), then moved to (520,310): dx = −20, dy =
                // −10, and the form moves to (420,300).
                int dx = FM.X - FO.X;
                int dy = FM.Y - FO.Y;
                this.Location = new Point(FL.X - dx, FL.Y - dy);
            }
        }

        private void panel2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                FM = System.Windows.Forms.Control.MousePosition;
                FL = this.Location;
                flag1 = true;
                // Unlike the form handler, this arms dragging only inside the 100×100 px square at
                // the form's top-left corner.
                if (((FM.X - FL.X <= 100) && (FM.Y - FL.Y <= 100)) &&
                    ((FM.X - FL.X >= 0) && (FM.Y - FL.Y >= 0)))
                {
                    flag2 = true;
                }
            }
        }

        private void panel2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (flag1 == true && flag2 == true)
            {
                Point FO = System.Windows.Forms.Control.MousePosition;
                int dx = FM.X - FO.X;
                int dy = FM.Y - FO.Y;
                this.Location = new Point(FL.X - dx, FL.Y - dy);
            }
        }

        private void panel2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing the button disarms both flags, so later moves do not shift the form.
            flag1 = false;
            flag2 = false;
        }
        #endregion

        private void button18_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Returns true if the install is registered or the trial still has uses left. Returns
        /// false if the trial is used up; if the user declines to register, it also closes the
        /// form.
        /// </summary>
        private bool init_register()
        {
            string key = @"SOFTWARE\LWH25B\Register.INI";
            string key3 = @"SOFTWARE\LWH25B";
            WindowsHelper.WindowsBits b = WindowsHelper.GetWindowsBits();
            // A 32-bit process on 64-bit Windows reads the Wow6432Node paths for both keys.
            if (b == WindowsHelper.WindowsBits.OS64Bits && !Environment.Is64BitProcess)
            {
                key = @"SOFTWARE\Wow6432Node\LWH25B\Register.INI";
                key3 = @"SOFTWARE\Wow6432Node\LWH25B";
            }
            RegistryKey RegKey = null;
            RegKey = Registry.LocalMachine.OpenSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (RegKey != null)
            {
                string[] rgnames = RegKey.GetSubKeyNames();
                foreach (string name in rgnames)
                {
                    // Registered means one subkey of Register.INI has exactly the name returned by
                    // softreg.GetRNum().
                    if (name == softreg.GetRNum())
                    {
                        return true;//已经注册
                    }
                }
            }
            else
            {
                // If Register.INI is missing, it is created empty, so the check falls through to
                // the trial counter.
                RegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
                RegistryKey Key = RegKey.CreateSubKey("LWH25B");
                RegistryKey Key1 = Key.CreateSubKey("Register.INI");
            }
            System.Windows.Forms.MessageBox.Show("您现在使用的是试用版，可以免费试用100次！", "信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            int times = 0;
            try
            {
                string GG = "";
                // UseTimes is read from the parent key, with 0 if the value is absent. If the key
                // cannot be opened, the null key throws and the catch below creates it with a
                // count of 0.
                RegistryKey Key2 = Registry.LocalMachine.OpenSubKey(key3, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                GG = Key2.GetValue("UseTimes", 0).ToString();
                times = Convert.ToInt32(GG);
                System.Windows.Forms.MessageBox.Show("您已经使用了" + times + "次！", "信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                labelREGINF.Text="该软件尚未注册！您现在使用的是试用版\r\n可以免费试用100次！您已经使用了" + times + "次！";
                labelREGINF.Visible=true;
                
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("欢迎使用本软件！","信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                RegistryKey Key3 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
                RegistryKey Key4 = Key3.CreateSubKey("LWH25B");
                Key4.SetValue("UseTimes", 0);
                times = 0;
            }
            // Each successful pass adds one use. Example: a stored 99 is rewritten as 100 and
            // returns true; the next run reads 100 and reaches the registration prompt.
            if (times < 100)
            {
                int a = times + 1;
                RegistryKey Key5 = Registry.LocalMachine.OpenSubKey(key3, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                Key5.SetValue("UseTimes", a);
            }
            else
            {
                DialogResult DiaResult;
                DiaResult = System.Windows.Forms.MessageBox.Show("试用次数已到！是否进行注册？", "信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information);
                // Both answers return false; choosing Yes leaves the form open, and choosing No
                // also closes it.
                if (DiaResult == DialogResult.Yes)
                {
                    return false;
                }
                else
                {
                    this.Close();
                    return false;
                }
            }
            return true;
        }

        private void buttonLoginIn_Click(object sender, EventArgs e)
        {
            // In network mode the constructor has already logged in "netuser"; otherwise the
            // database checks the typed user, and a result of "-2" means the login was rejected.
            string loginstr = workModeInNet ? usernow.name : vcmlogin.checkUserIsAlive(textBoxUserName.Text, textBoxPassword.Text);
            // Any value other than "-2" is taken as the logged-in user name.
            if (loginstr != "-2")
            {
                usernow.name = loginstr;
                usernow.loginsuccess = true;
                labelUserName.Text = textBoxUserName.Text;
                panelLogin.Visible = false;
                if (usernow.loginsuccess)
                {
                    ccy = usernow.name;
                    // If init_register fails, the panels below are shown without any of the setup
                    // calls. Only system settings stay enabled, and weighing and start are
                    // disabled.
                    if (init_register())
                    {
                        // The setup calls run in this fixed order before timer1 and timer2 start.
                        ini.INIIO.createDir(directory);
                        
                        GetIP();
                        initConfigData();
                        init_voice();
                        initSql();
                        initLed();
                        initZbzl();
                        init_staff();
                        //通讯计
                        this.init_Output();
                        //记录登陆信息

                        this.init_logininf();

                        timer1.Start();
                        timer2.Start();
                        panelTest.Visible = true;
                        panelTop.Visible = true;
                        panelBottom.Visible = true;
                        panelButton.Visible = true;
                        this.panel2.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//png//calvirel//mainBackground2.png");
                        Msg(labelZBZL, panelZBZL, "车辆整备质量测量", Color.Lime);
                        Msg(labelRow2, panelROW2, "欢迎参检", Color.Lime);
                    }
                    else
                    {
                        buttonSystemSetting.Enabled = true;
                        buttonWeight.Enabled = false;
                        panelTest.Visible = true;
                        panelTop.Visible = true;
                        panelBottom.Visible = true;
                        panelButton.Visible = true;
                        shapeButtonStart.Enabled = false;
                        this.panel2.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//png//calvirel//mainBackground2.png");
                        Msg(labelZBZL, panelZBZL, "车辆整备质量测量", Color.Lime);
                        Msg(labelRow2, panelROW2, "欢迎参检", Color.Lime);
                    }

                }
            }
            else
            {
                usernow.loginsuccess = false;
                System.Windows.Forms.MessageBox.Show("用户名不存在或输入密码错误,请检查");
            }
        }

        #region "TCPIP服务"
        private void initTcpIp()
        {
            // The listener address and port come from the saved server settings and are also shown
            // in the text boxes that init_server reads.
            txtIp.Text = serverdata.SEVERIP;
            txtPort.Text = serverdata.PORT;
            init_server();
        }
        private void init_server()
        {
            //1、创建负责监听的套接字，注意使用的参数
            socketWatch = new Socket(AddressFamily.InterNetwork,
                SocketType.Stream, ProtocolType.Tcp);
            //2、创建ip和端口
            IPAddress ip = IPAddress.Parse(txtIp.Text.Trim());
            IPEndPoint point = new IPEndPoint(ip, Int32.Parse(txtPort.Text.Trim()));
            //3、绑定ip和端口（bind）
            try
            {
                socketWatch.Bind(point);
            }
            catch (SocketException ex)
            {
                MessageBox.Show("异常：" + ex.Message);

                return;
            }
            //4、监听
            socketWatch.Listen(10);
            //5、开启一个新的线程做循环监听准备
            threadWatch = new Thread(WatchConnecting);
            // A background thread does not keep the process running after the form closes.
            threadWatch.IsBackground = true;
            threadWatch.Start();
            ShowMsg("服务器启动监听成功！");
        }
        private void writeStatusFile(string outlookid, string clhp, string hpzl, string code, string message)
        {
            // Fills the shared teststatus object and passes it to carinfinicontrol.writeStatusData
            // to be written.
            teststatus.OutlookID = outlookid;
            teststatus.Clph = clhp;
            teststatus.Hpzl = hpzl;
            teststatus.Code = code;
            teststatus.Message = message;
            carinfinicontrol.writeStatusData(teststatus);
        }
        #endregion

        private void buttonClose2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxUserName_MouseDown(object sender, MouseEventArgs e)
        {
            textBoxUserName.SelectAll();
        }

        private void textBoxPassword_MouseDown(object sender, MouseEventArgs e)
        {
            textBoxPassword.SelectAll();
        }

        /// <summary>
        /// add current CarInfo
        /// </summary>
        /// <returns>current car</returns>
        private carWaitModel checkLocalCarWait()
        {
            carWaitModel newCarWait = new carWaitModel();
            newCarWait.STATIONID = stationid;
            // The vehicle type text must contain '_', and the part after the first '_' is looked
            // up by name. Text without '_' throws here, outside the try.
            string clxh = comboBoxCLLX.Text.Split('_')[1];
            cllxModel cllxContent = vcmlogin.getCllxContentByName(clxh);
            newCarWait.CLHP = comboBoxCLPH.Text;
            newCarWait.VIN = textBoxVIN.Text;
            newCarWait.CLLX = comboBoxCLLX.Text;
            newCarWait.CZ = textBoxCZ.Text;
            int zgcs = 0, jccs = 0;
            try
            {
                newCarWait.YL7 = "";
                // An empty curb weight is allowed. Non-numeric text shows a format error and
                // returns null, and 0 also returns null.
                if (textBoxZBZL.Text != "")
                {
                    int zbzl = int.Parse(textBoxZBZL.Text);
                    if (zbzl == 0)
                    {
                        MessageBox.Show("整备质量不能为0");
                        return null;
                    }
                }
                zgcs = 2500;
                jccs = 1;
            }
            catch
            {
                MessageBox.Show("输入格式有误");
                return null;
            }




            // Only the curb-weight test is selected for cars entered here; the outline test is
            // off.
            newCarWait.ZBZL = true;
            newCarWait.HX = false;
            if (!newCarWait.LWH && !newCarWait.LB && !newCarWait.ZJ & !newCarWait.ZBZL)
            {
                MessageBox.Show("至少选择一项测试项");
                return null;
            }
            newCarWait.WIDTHBZ = "";
            newCarWait.LENGTHBZ = "";
            newCarWait.HEIGHTBZ = "";
            newCarWait.LBBZ = "";
            newCarWait.HXWIDTHBZ = "";
            newCarWait.HXLENGTHBZ = "";
            newCarWait.HXHEIGHTBZ = "";
            newCarWait.DLSJ = System.DateTime.Now;
            // The record ID is the plate, then 'T', then the registration time as fourteen digits
            // (yyyyMMddHHmmss), with all separators removed.
            newCarWait.CLID = newCarWait.CLHP + "T" + newCarWait.DLSJ.ToString("yyyy-MM-dd HH:mm:ss").Replace("/", "").Replace("-", "").Replace(":", "").Replace(" ", "");
            newCarWait.ID = newCarWait.CLID;
            // The inspection type is stored as its list index, and the typed curb weight is stored
            // as text in YL4.
            newCarWait.YL1 = comboBoxJCLX.SelectedIndex.ToString();
            newCarWait.YL3 = "////";
            newCarWait.YL4 = textBoxZBZL.Text;
            newCarWait.CPYS = comboBoxCpys.Text;
            newCarWait.Hpzl = comboBoxHpzl.Text;
            newCarWait.Jccs = "1";
            newCarWait.Fdjhm = textBoxFdjh.Text;
            newCarWait.Ppxh = textBoxPpxh.Text;

            newCarWait.YL6 = zgcs.ToString();
            newCarWait.YL8 = "";
            newCarWait.YL5 = "20000/3000/4200";


            return newCarWait;
        }
        #region "自动填车牌"
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Resets the entry form for the next car, keeping the station's plate prefix, and sets
            // default type, plate kind, plate colour and inspection type.
            comboBoxCLPH.Text = stationinfdata.PlatePrefix;
            textBoxPpxh.Text = "";
            comboBoxHpzl.SelectedIndex = 0;
            textBoxVIN.Text = "";
            comboBoxCLLX.Text = "H21_中型普通货车";
            textBoxFdjh.Text = "";
            comboBoxCpys.SelectedIndex = 1;
            textBoxCZ.Text = "";
            comboBoxJCLX.SelectedIndex = 0;
            textBoxZBZL.Text = "";

        }
        #endregion
        #region "限定输入"
        //限制textbox输入内容，只允许输入数字（正则表达式）
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            string str = ((TextBox)sender).Text;
            // Accepts only positive integers that do not start with 0, so "0" and "05" are
            // rejected while "10" passes. Empty text is allowed. Cancelling keeps focus on the box
            // until the text is fixed.
            if (!Regex.IsMatch(str, "^[1-9]+\\d*$") && str != "")
            {
                this.errorProvider1.SetError((Control)sender, "只能输入合法整数!");
                e.Cancel = true;
            }
            else
                this.errorProvider1.SetError((Control)sender, null);
        }
        private void TextBoxOnlyDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is backspace, which is allowed along with digits; every other key is
            // discarded.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        private void button2_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Each of these four buttons only stores its own code in monitorkey: 3, 4, 7 or 8.
            monitorkey = 3;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            monitorkey = 4;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            monitorkey = 7;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            monitorkey = 8;
        }

        private void buttonClearL_Click(object sender, EventArgs e)
        {
            if (gab100 != null)
            {
                // Boards 1 and 2 zero the scale through the device command. Otherwise, the current
                // raw value of the left-axle channel becomes the zero point and is saved to
                // appConfig.ini. The channel numbers in the config start at 1, so 1 is subtracted
                // to index CHADBUF.
                if (backdata.boardVersion == 1 || backdata.boardVersion == 2)
                {
                    gab100.Set_ClearWeight();
                }
                else
                {
                    leftzzzero = gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1];
                    ini.INIIO.WritePrivateProfileString("扭力系数", "左轴重零点", leftzzzero.ToString(), startup + "\\appConfig.ini");
                }
            }
            else if(gab3!=null)
            {
                gab3.Set_ClearWeight();
            }
        }

        private void buttonClearR_Click(object sender, EventArgs e)
        {
            if (gab100 != null)
            {
                if (backdata.boardVersion == 1 || backdata.boardVersion == 2)
                {
                    gab100.Set_ClearWeight();
                }
                else
                {
                    rightzzzero = gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1];
                    ini.INIIO.WritePrivateProfileString("扭力系数", "右轴重零点", rightzzzero.ToString(), startup + "\\appConfig.ini");
                }
            }
            else if (gab3 != null)
            {
                gab3.Set_ClearWeight();
            }
        }

        private void buttonClearKey_Click(object sender, EventArgs e)
        {
            // Picks the board object by boardVersion: 1 uses gab100, 0 uses gab_mcu and 2 uses
            // gab3. Any other version does nothing.
            if(backdata.boardVersion==1)
            {
                gab100.Set_ClearKey();
            }
            else if (backdata.boardVersion == 0)
            {
                if (gab_mcu != null) gab_mcu.Set_ClearKey();
            }
            else if (backdata.boardVersion == 2)
            {
                if (gab3 != null) gab3.Set_ClearKey();
            }
        }

        private void buttonClearF_Click(object sender, EventArgs e)
        {
            if (gab100 != null)
            {
                if (backdata.boardVersion == 1 || backdata.boardVersion == 2)
                {
                    gab100.Set_ClearWeight();
                }
                else
                {
                    // Same as the left and right handlers, but uses the front-wheel channel and
                    // its own key in appConfig.ini.
                    frontzzzero = gab100.CHADBUF[chanelconfigdata.FrontZz - 1];
                    ini.INIIO.WritePrivateProfileString("扭力系数", "前轮重零点", frontzzzero.ToString(), startup + "\\appConfig.ini");
                }
            }
            else if (gab3 != null)
            {
                gab3.Set_ClearWeight();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Saves the edited address and port through configdataini. The running listener is not
            // rebound here.
            serverdata.SEVERIP = txtIp.Text;
            serverdata.PORT = txtPort.Text;
            configdataini.saveserverdata(serverdata);
            System.Windows.Forms.MessageBox.Show("保存成功");
        }

        /// <summary>
        /// Releases the SDK resources before the form's components: live play first, then logout,
        /// then cleanup. Live play and logout are skipped when their handle is negative, and
        /// cleanup is skipped unless m_bInitSDK is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //登出
            if (m_lRealHandle >= 0)
            {
                CHCNetSDK.NET_DVR_StopRealPlay(m_lRealHandle);
            }

            if (m_lUserID >= 0)
            {
                CHCNetSDK.NET_DVR_Logout(m_lUserID);
            }
            if (m_bInitSDK == true)
            {
                CHCNetSDK.NET_DVR_Cleanup();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
