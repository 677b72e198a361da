/*
 * Brings up the measuring station's devices, loads the configuration, fills the list of waiting
 * vehicles, and runs the start/stop button and form shutdown. initConfigData reads every config
 * section, may contact the station server, and calls initWaitlist last, because that method
 * depends on the radio buttons and server object set just before it. The GAB, MCU, DLTMQ and xzj
 * init methods set their device field back to null when opening fails, so the rest of the form
 * treats null as an absent device, while initLed reports through isLedReady. UI changes from
 * worker threads go through helpers that post to the UI thread with BeginInvoke. The start button
 * runs startprocess on a new thread, and the stop branch waits for that thread to lower
 * isstartThRunning.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ini;
using Microsoft.VisualBasic.PowerPacks;
using System.IO.Ports;
using Emgu.CV;
using Emgu.CV.Structure;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dynamometer;
using System.Threading;

using configIni;

namespace vehicleContour
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens whichever of the four LED screen types backdata.Ledxh names and shows an idle
        /// banner. When LED is off in config, or Ledxh matches none of the four types, no LED field
        /// and not isLedReady is touched. Success is reported only through isLedReady. The first
        /// two types keep ledcontrol even when opening fails, while the last two set their own
        /// object back to null.
        /// </summary>
        private void initLed()
        {
            if (ledconfigdata.LED == true)
            {
                if (backdata.Ledxh == LED_yangbang)
                {
                    // The same config type string goes to the driver and also decides below which
                    // pair of settings becomes the two connection arguments.
                    ledcontrol = new LedControl.BX5k1(ledconfigdata.LEDTYPE);

                    string newLedString1 = "";
                    string newLedString2 = "";
                    // The match ignores case, so "com" or "Com" selects the serial pair (port name
                    // plus its setting string). Any other type value, whether a network type or a
                    // misspelling, falls to the IP and port pair.
                    if (ledconfigdata.LEDTYPE.ToUpper() == "COM")
                    {
                        newLedString1 = ledconfigdata.LEDCOM;
                        newLedString2 = ledconfigdata.LEDSTRING;
                    }
                    else
                    {
                        newLedString1 = ledconfigdata.LEDIP;
                        newLedString2 = ledconfigdata.LEDPORT;
                    }
                    
                    // The clears and writes below run only after a successful open. The 200 and
                    // 400 ms sleeps space out consecutive commands to the screen.
                    if (ledcontrol.init_equipment(newLedString1 , newLedString2 ) == true)
                    {
                        // These two clears differ only in their second argument, so they address
                        // two separate areas, and one text is then written to each.
                        ledcontrol.led_clear((byte)0, (byte)0, (byte)32, (byte)32, 8);
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_clear((byte)0, (byte)32, (byte)32, (byte)32, 8);
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_display("车辆整备质量测量", (byte)0, (byte)0, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                        System.Threading.Thread.Sleep(400);
                        ledcontrol.led_display("　　欢迎参检　　", (byte)0, (byte)32, (byte)32, (byte)32, 0, 0, 0, 0, 3, 1, 4);
                        isLedReady = true;
                    }
                    else
                    {
                        MessageBox.Show("LED屏打开失败...\r\n");
                        isLedReady = false;
                    }
                }
                else if(backdata.Ledxh == LED_WK)
                {
                    // Same open logic as the branch above, but with one clear and a single write
                    // through led_displayOfWk instead of two clears and two writes.
                    ledcontrol = new LedControl.BX5k1(ledconfigdata.LEDTYPE ); 
                    
                    string newLedString1 = "";
                    string newLedString2 = "";
                    if (ledconfigdata.LEDTYPE.ToUpper() == "COM")
                    {
                        newLedString1 = ledconfigdata.LEDCOM;
                        newLedString2 = ledconfigdata.LEDSTRING;
                    }
                    else
                    {
                        newLedString1 = ledconfigdata.LEDIP;
                        newLedString2 = ledconfigdata.LEDPORT;
                    }

                    if (ledcontrol.init_equipment(newLedString1 , newLedString2 ) == true)
                    {
                        ledcontrol.led_clear((byte)0, (byte)0, (byte)32, (byte)32, 8);
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_displayOfWk("车辆外廓尺寸测量", (byte)0, (byte)0, (byte)16, (byte)16, 0, 0, 0, 0, 1, 0, 0);
                        System.Threading.Thread.Sleep(400);
                        isLedReady = true;
                    }
                    else
                    {
                        MessageBox.Show("LED屏打开失败...\r\n");
                        isLedReady = false;
                    }
                }
                else if (backdata.Ledxh == LED_tongji)
                {
                    // This type and the next wrap both construction and opening in try. A thrown
                    // exception and a false return both end with the object null and isLedReady
                    // false.
                    try
                    {
                        ledOfTongji = new LedControl.led();

                        string newLedString1 = "";
                        string newLedString2 = "";
                        if (ledconfigdata.LEDTYPE.ToUpper() == "COM")
                        {
                            newLedString1 = ledconfigdata.LEDCOM;
                            newLedString2 = ledconfigdata.LEDSTRING;
                        }
                        else
                        {
                            newLedString1 = ledconfigdata.LEDIP;
                            newLedString2 = ledconfigdata.LEDPORT;
                        }

                        if (ledOfTongji.Init_Comm(newLedString1 , newLedString2 ) == true)
                        {
                            ledOfTongji.clearLed_ph();
                            System.Threading.Thread.Sleep(200);
                            ledOfTongji.writeLed("车辆外廓尺寸测量", 2);
                            System.Threading.Thread.Sleep(200);
                            ledOfTongji.writeLed("　　欢迎参检　　", 5);
                            isLedReady = true;
                        }
                        else
                        {
                            MessageBox.Show("LED屏打开失败...\r\n");
                            isLedReady = false;
                            ledOfTongji = null;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("LED屏打开失败...\r\n");
                        isLedReady = false;
                        ledOfTongji = null;
                    }
                }
                else if (backdata.Ledxh == LED_fst)
                {
                    try
                    {
                        ledoffst = new LedControl.led_fst();

                        string newLedString1 = "";
                        string newLedString2 = "";
                        if (ledconfigdata.LEDTYPE.ToUpper() == "COM")
                        {
                            newLedString1 = ledconfigdata.LEDCOM;
                            newLedString2 = ledconfigdata.LEDSTRING;
                        }
                        else
                        {
                            newLedString1 = ledconfigdata.LEDIP;
                            newLedString2 = ledconfigdata.LEDPORT;
                        }
                        if (ledoffst.Init_Comm(newLedString1 , newLedString2 ) == true)
                        {
                            ledoffst.clearLed_ph();
                            System.Threading.Thread.Sleep(200);
                            // This driver's writeLed takes both texts in one call, so no pause is
                            // placed between them.
                            ledoffst.writeLed("外廓尺寸测量", "欢迎参检");
                            isLedReady = true;
                        }
                        else
                        {
                            MessageBox.Show("LED屏打开失败...\r\n");
                            isLedReady = false;
                            ledoffst = null;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("LED屏打开失败...\r\n");
                        isLedReady = false;
                        ledoffst = null;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the measuring board on the FPGA serial settings. boardVersion 2 uses the
        /// GAB_protocol2 object gab3, and any other version uses the GAB_protocol object gab100
        /// plus a start-up command sequence. The whole body is skipped while gab100 already exists.
        /// </summary>
        private void initFPGA()
        {
            if (gab100 == null)
            {
                try
                {
                    try
                    {
                        if (backdata.boardVersion == 2)
                        {
                            gab3 = new GAB_protocol2("BNTD");

                            // On success only the isReadingZBZL flag is raised. No set-up commands
                            // are sent to this board version.
                            if (gab3.Init_Comm(fpgaconfigdata.LEDCOM, fpgaconfigdata.LEDSTRING) == true)
                            {
                                if (gab3 != null)
                                {
                                    isReadingZBZL = true;
                                }
                            }
                            else
                            {
                                gab3 = null;
                            }
                        }
                        else
                        {
                            gab100 = new GAB_protocol("BNTD");

                            if (gab100.Init_Comm(fpgaconfigdata.LEDCOM, fpgaconfigdata.LEDSTRING) == true)
                            {
                                if (gab100 != null)
                                {
                                    // The commands go out in a fixed order: mode state 0, then the
                                    // AD setting 0x04 and its start, then AD start state 1 and
                                    // work state 2, with 10 ms pauses between steps. The 500 ms
                                    // pause comes before the zero values are loaded and
                                    // isReadingFpgaData is raised.
                                    Byte setValue = 0x04;
                                    gab100.setGABmodeState(0);
                                    Thread.Sleep(10);
                                    gab100.setADsetState(setValue);
                                    Thread.Sleep(10);
                                    gab100.setADsetStart();
                                    Thread.Sleep(10);
                                    gab100.setGABADstartState(1);
                                    gab100.setGABworkState(2);
                                    Thread.Sleep(500);
                                    // Zero offsets for the three force channels are copied from
                                    // the force config here, before isReadingFpgaData is set.
                                    leftzzzero = forceconfigdata.Leftzzzero;
                                    rightzzzero = forceconfigdata.Rightzzzero;
                                    frontzzzero = forceconfigdata.Frontzzzero;
                                    isReadingFpgaData = true;
                                }
                            }
                            else
                            {
                                gab100 = null;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while constructing or opening discards both board objects
                        // and tells the operator that the configured serial port could not be
                        // opened.
                        gab100 = null;
                        gab3 = null;
                        MessageBox.Show("串口" + fpgaconfigdata.LEDCOM + "打开失败,请检查是否有其他程序占用", "提示");
                    }
                }
                catch
                {
                    // The outer catch only receives an exception thrown from the inner handler
                    // itself, such as from MessageBox, and clears both fields without a message.
                    gab100 = null;
                    gab3 = null;
                }
            }
        }

        /// <summary>
        /// Opens the MCU board once. After a successful open it starts the board's sending with
        /// Start_GAB100Sending and raises isReadingMcuData. A false return or an exception leaves
        /// gab_mcu null, which the start button rejects for boardVersion 0.
        /// </summary>
        private void initMCU()
        {
            if (gab_mcu == null)
            {
                try
                {
                    try
                    {
                        gab_mcu = new GAB_McuProtocol();
                        if (gab_mcu.Init_Comm(mcuconfigdata.LEDCOM, mcuconfigdata.LEDSTRING) == true)
                        {
                            gab_mcu.Start_GAB100Sending();
                            isReadingMcuData = true;
                        }
                        else
                        {
                            gab_mcu = null;
                        }
                    }
                    catch
                    {
                        gab_mcu = null;
                        MessageBox.Show("串口" + mcuconfigdata.LEDCOM + "打开失败,请检查是否有其他程序占用", "提示");
                    }
                }
                catch
                {
                    gab_mcu = null;
                }
            }
        }

        /// <summary>
        /// Opens DLTMQ on the tmq serial settings, and only an object whose Init_Comm returned true
        /// is kept. Nothing is started here, and a later call retries only while dltmq is still
        /// null.
        /// </summary>
        private void initTMQ()
        {
            if (dltmq == null)
            {
                try
                {
                    try
                    {
                        dltmq = new DLTMQ("");
                        if (!dltmq.Init_Comm(tmqdata.LEDCOM, tmqdata.LEDSTRING))
                        {
                            dltmq = null;
                        }

                    }
                    catch
                    {
                        dltmq = null;
                        MessageBox.Show("串口" + tmqdata.LEDCOM + "打开失败,请检查是否有其他程序占用", "提示");
                    }
                }
                catch
                {
                    dltmq = null;
                }
            }
        }

        /// <summary>
        /// Opens xzj_measure with the serial settings plus eight measurement parameters from
        /// xzjdata, passed in the order Init_Com declares them. isXzjReady is set only when the
        /// object survives the open, and a failed call does not lower a flag set earlier.
        /// </summary>
        private void initXZJ()
        {
            if (xzjmeasure == null)
            {
                try
                {
                    try
                    {
                        xzjmeasure = new xzj_measure();
                        if (!xzjmeasure.Init_Com(xzjdata.LEDCOM, xzjdata.LEDSTRING, xzjdata.GzCount, xzjdata.Gzjj, xzjdata.ZeroHeight, xzjdata.Lowest, xzjdata.Highest, xzjdata.NotEffectivePoints, xzjdata.MostPointsOfQian, xzjdata.MinPointsOfGua))
                        {
                            xzjmeasure = null;
                        }
                        if (xzjmeasure != null)
                            isXzjReady = true;
                    }
                    catch
                    {
                        xzjmeasure = null;
                        MessageBox.Show("串口" + xzjdata.LEDCOM + "打开失败,请检查是否有其他程序占用", "提示");
                    }
                }
                catch
                {
                    xzjmeasure = null;
                }
            }
        }

        /// <summary>
        /// Loads every configuration section into the form's fields, then acts on the network mode
        /// and the vehicle-info source. The device init methods read these fields, so they depend
        /// on this having run. initWaitlist is called last, and it can override the
        /// panelCarinf.Enabled value set just above it.
        /// </summary>
        private void initConfigData()
        {
            serverdata = configdataini.getserverdata();
            backdata = configdataini.getbackgroudConfigIni();
            // The mapping is inverted: a SaveLog value of 0 turns logging on, and any other value
            // turns it off.
            ini.INIIO.isSaveLog = (backdata.SaveLog == 0) ? true : false;
            ipdata = configdataini.getIPConfigIni();
            ledconfigdata = configdataini.getLEDConfigIni();
            amendatorydata = configdataini.getAmendatoryConfigIni();
            camerainfdata = configdataini.getCameraConfigIni();
            fpgaconfigdata = configdataini.getFPGAConfigIni();
            mcuconfigdata = configdataini.getMCUConfigIni();
            chanelconfigdata = configdataini.getChanelConfigIni();
            forceconfigdata = configdataini.getForceConfigIni();
            printerinfdata = configdataini.getPrinterConfigIni();
            stationinfdata = configdataini.getStationInfIni();
            judgeconfigdata = configdataini.getJudgeConfigIni();
            zbzlconfigdata = configdataini.getZbzlConfigIni();
            badata = configdataini.getBAConfigIni();
            lzrdata = configdataini.getLZRConfigIni();
            tmqdata = configdataini.getTMQConfigIni();
            xzjdata = configdataini.getXzjConfigIni();
            thisSensorXH = backdata.SensorXH;

            netmode = backdata.NetMode;
            dataoutput = configdataini.getOutputConfigIni();
            daleidata = configdataini.getdaleidata();
            // In xd mode the connection is probed with a query that carries empty arguments. Only
            // an exception counts as failure; the returned error code and message are not
            // examined.
            if (backdata.NetMode == "xd")
            {
                ShowMsg("连接站点服务器...\r\n");
                try
                {
                    xdinterface = new xinDunInter.xdInterface(daleidata.Url, stationinfdata.Xtlb, stationinfdata.Jkxlh);
                    string errorCode;
                    string errorMsg;
                    xdinterface.GetVehicleInfBy18J52("", "", "", "", "", out errorCode, out errorMsg);
                    ShowMsg("连接成功!\r\n");
                }
                catch
                {
                    ShowMsg("站点服务器连接失败,请检查网络配置及服务器是否开启!\r\n");
                    MessageBox.Show("站点服务器连接失败,请检查网络配置及服务器是否开启!","提示");
                }

            }
            else if (backdata.NetMode == "ff")
            {
                ShowMsg("连接站点服务器...\r\n");
                try
                {
                    // In ff mode the server sets the local clock: the sj column of the first
                    // returned row is parsed and written back with millisecond precision. An empty
                    // table makes Rows[0] throw, which lands in the catch and is reported as a
                    // sync failure.
                    ffinterface = new calvoVik.ffInterface(daleidata.Url, stationinfdata.Xtlb, stationinfdata.Jkxlh);
                    DataTable sysdatetime = ffinterface.GetSystemDatetime(stationinfdata.Jyjgbh);
                    if (sysdatetime != null)
                    {
                        DateTime datetime = DateTime.Parse(sysdatetime.Rows[0]["sj"].ToString());
                        SetSystemDateTime.SetLocalTimeByStr(datetime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        ShowMsg("时间同步成功，当前时间为：" + datetime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\r\n");
                    }
                    else
                    {
                        ShowMsg("时间同步失败\r\n");
                    }
                }
                catch
                {
                    ShowMsg("时间同步失败,请检查网络配置及服务器是否开启!\r\n");
                }
            }

            // Socket mode opens the TCP link for vehicle information right after the server step.
            if (backdata.Carinfo == "socket")
            {
                initTcpIp();
            }
            // Any mode other than sql selects the network radio button. initWaitlist runs after
            // this because its ff branch checks radioButtonNet.Checked.
            if (netmode == "sql")
            {
                radioButtonSQL.Checked = true;
                radioButtonNet.Enabled = false;
            }
            else
            {
                radioButtonNet.Checked = true;
                panelCarinf.Enabled = false;
            }

            initWaitlist();
        }

        /// <summary>
        /// Sets Enabled directly rather than through BeginInvoke like the helpers below, so it
        /// belongs on the UI thread.
        /// </summary>
        public void setFormEnable(Panel Msgowner, bool enabled)
        {
            Msgowner.Enabled = enabled;
        }

        /// <summary>
        /// Queues two UI-thread calls: first set the label's text and color, then recenter the
        /// label in its panel. BeginInvoke returns at once and runs queued delegates in order, so
        /// the position is computed after the new text is applied. Exceptions from BeginInvoke,
        /// such as when the form has no handle, are swallowed and the message is lost.
        /// </summary>
        public void Msg(Label Msgowner, Panel Msgfather, string Msgstr, System.Drawing.Color color)
        {
            try
            {
                this.BeginInvoke(new wtlsb(Msg_Show), Msgowner, Msgstr, color);
                this.BeginInvoke(new wtlp(Msg_Position), Msgowner, Msgfather);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on the UI thread through Msg. If the label auto-sizes, setting Text changes its
        /// width before Msg_Position reads it.
        /// </summary>
        public void Msg_Show(Label Msgowner, String Msgstr, System.Drawing.Color color)
        {
            Msgowner.Text = Msgstr;
            Msgowner.ForeColor = color;
        }

        /// <summary>
        /// Appends text to a text box from any thread: the text is posted to the UI thread and
        /// added by displayTextBox. No line break is inserted, so callers add their own "\r\n".
        /// </summary>
        public void diaplay_textBox(TextBox Msgowner, String textContent)
        {
            try
            {
                this.BeginInvoke(new wt_textBoxTest(displayTextBox), Msgowner, textContent);
            }
            catch
            {

            }
        }

        public void displayTextBox(TextBox Msgowner, String textContent)
        {
            // 文本框内容显示。
            Msgowner.AppendText(textContent);
        }

        /// <summary>
        /// Centers the label horizontally inside its panel and keeps its vertical position. For
        /// example, a 100-wide label in a 400-wide panel goes to x = (400 - 100) / 2 = 150. A label
        /// as wide as the panel or wider is pinned to x = 0.
        /// </summary>
        public void Msg_Position(Label Msgowner, Panel Msgfather)
        {
            if (Msgowner.Width < Msgfather.Width)
                Msgowner.Location = new System.Drawing.Point((Msgfather.Width - Msgowner.Width) / 2, Msgowner.Location.Y);
            else
                Msgowner.Location = new System.Drawing.Point(0, Msgowner.Location.Y);
        }

        /// <summary>
        /// This overload posts a FillColor change for a PowerPacks rectangle shape, and the Panel
        /// overload below posts a BackColor change. Both drop exceptions from BeginInvoke.
        /// </summary>
        public void RectangleColor(RectangleShape contorl, System.Drawing.Color color)
        {
            try
            {
                this.BeginInvoke(new wt_areaColor(area_Show), contorl, color);
            }
            catch
            {
            }
        }

        public void RectangleColor(Panel contorl, System.Drawing.Color color)
        {
            try
            {
                this.BeginInvoke(new wt_panelColor(panel_Show), contorl, color);
            }
            catch
            {
            }
        }

        public void panel_Show(Panel contorl, System.Drawing.Color color)
        {
            contorl.BackColor = color;
        }

        /// <summary>
        /// Posted to the UI thread like the other setters. The stop branch of the start button uses
        /// it to hide panelMonitor.
        /// </summary>
        public void setPanelVisible(Panel contorl, bool isvisible)
        {
            try
            {
                this.BeginInvoke(new wt_formVisible(set_panelVisible), contorl, isvisible);
            }
            catch
            {
            }
        }

        public void set_panelVisible(Panel contorl, bool isvisible)
        {
            contorl.Visible = isvisible;
        }

        public void area_Show(RectangleShape contorl, System.Drawing.Color color)
        {
            contorl.FillColor = color;
        }

        /// <summary>
        /// Works for any Control because it only sets Text. The start button's own text is changed
        /// directly, since the click handler already runs on the UI thread.
        /// </summary>
        public void setControlText(Control controlname, string text)
        {
            try
            {
                this.BeginInvoke(new wt_ControlText(control_showText), controlname, text);
            }
            catch
            {
            }
        }

        public void control_showText(Control controlname, string text)
        {
            controlname.Text = text;
        }

        /// <summary>
        /// Chooses how the operator picks a vehicle, based on backdata.Carinfo. "单机" enables manual
        /// entry, and "socket" disables both the list and manual entry. The database mode fills
        /// listBox1 from the local database. Otherwise the ff network mode fills it from the server
        /// when the network radio button is checked. Each failure or empty result clears
        /// isCarWaitOnNet; this method only ever assigns false to it.
        /// </summary>
        private void initWaitlist()
        {
            if (backdata.Carinfo == "单机")
            {
                listBox1.Enabled = false;
                panelCarinf.Enabled = true;
            }
            else if (backdata.Carinfo == "socket")
            {
                listBox1.Enabled = false;
                panelCarinf.Enabled = false;
            }
            else if (backdata.Carinfo == "华燕")
            {
                // Rows come from readListFromSQL in creation-time order. The first entry is
                // selected and its record loaded with refCarinf.
                listBox1.Enabled = true;
                panelCarinf.Enabled = false;
                listBox1.Items.Clear();
                DataTable myReadTable = null;
                myReadTable = readListFromSQL();
                if (myReadTable != null)
                {
                    if (myReadTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < myReadTable.Rows.Count; i++)
                        {
                            // Each entry is plate, plate type and record id joined by spaces; for
                            // example hphm A1, hpzl 02 and id 7 give "A1 02 7".
                            listBox1.Items.Add(myReadTable.Rows[i]["hphm"] + " " + myReadTable.Rows[i]["hpzl"] + " " + myReadTable.Rows[i]["id"]);
                        }
                        listBox1.SelectedIndex = 0;
                        refCarinf();
                    }
                    else
                    {
                        isCarWaitOnNet = false;
                    }
                }
                else
                {
                    isCarWaitOnNet = false;
                }
            } 
            else if (radioButtonNet.Checked && backdata.NetMode == "ff")
            {
                // Reached only when Carinfo is none of the three named modes. The ff entries carry
                // plate and plate type but no id, and no record is loaded here.
                listBox1.Enabled = true;
                listBox1.Items.Clear();
                DataTable onnetCarList = null;
                try
                {
                    // If the server connection failed in initConfigData, ffinterface is null and
                    // this call throws. That case is handled like a failed query.
                    onnetCarList = ffinterface.GetVehicleListBy18F01(stationinfdata.Jyjgbh, "Z1");
                }
                catch
                {
                    onnetCarList = null;
                }
                if (onnetCarList != null)
                {
                    if (onnetCarList.Rows.Count > 0)
                    {
                        for (int i = 0; i < onnetCarList.Rows.Count; i++)
                        {
                            listBox1.Items.Add(onnetCarList.Rows[i]["hphm"] + " " + onnetCarList.Rows[i]["hpzl"]);
                        }
                        listBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        isCarWaitOnNet = false;
                    }
                }
                else
                {
                    isCarWaitOnNet = false;
                }
            }
            else
            {
                isCarWaitOnNet = false;
            }
        }

        /// <summary>
        /// The connection string comes from a .udl file in the startup folder. The loop reads three
        /// lines and keeps only the last, so the third line must hold the string; with fewer lines
        /// connstr ends as null and the connection cannot open. Returns the CarZbzl rows whose flag
        /// is '0', oldest createtime first, or null when opening or querying fails. Both failures
        /// are logged and shown.
        /// </summary>
        private DataTable readListFromSQL()
        {
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                string connstr = "";
                string dblink = System.Windows.Forms.Application.StartupPath + "\\华燕数据库.udl";
                System.IO.StreamReader sr = new System.IO.StreamReader(dblink, System.Text.Encoding.Default);
                for (int i = 0; i < 3; i++)
                {
                    connstr = sr.ReadLine();
                }
                conn.ConnectionString = connstr;
                conn.Open();

                DataTable myReadTable;
                try
                {
                    INIIO.saveLogInf("连接数据库成功");
                    // flag '0' marks records without a stored result. UpdateResultToSQL sets flag
                    // to '1' when it writes one, which drops the record from this list.
                    string cmdstr11 = "select * from CarZbzl where flag ='0' order by createtime";
                    System.Data.OleDb.OleDbDataAdapter myReadAdapter = new System.Data.OleDb.OleDbDataAdapter(cmdstr11, conn);
                    DataSet myReadDataSet = new DataSet();
                    myReadAdapter.Fill(myReadDataSet, "整备质量");
                    myReadTable = myReadDataSet.Tables["整备质量"];
                }
                catch (Exception ex)
                {
                    ini.INIIO.saveLogInf("读取华燕数据库发生异常:" + ex.Message);
                    ShowMsg("读取华燕数据库发生异常:" + ex.Message + "\r\n");
                    myReadTable = null;
                }

                // Both the success path and the inner-catch path reach this Close, so a failed
                // query still closes the connection and returns null.
                conn.Close();
                return myReadTable;
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("链接到华燕数据库失败:" + ex.Message);
                ShowMsg("链接到华燕数据库失败:" + ex.Message + "\r\n");
                return null;
            }
        }

        private DataTable readCarInfFromSQL(String id)
        {
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                string connstr = "";
                string dblink = System.Windows.Forms.Application.StartupPath + "\\华燕数据库.udl";
                System.IO.StreamReader sr = new System.IO.StreamReader(dblink, System.Text.Encoding.Default);
                for (int i = 0; i < 3; i++)
                {
                    connstr = sr.ReadLine();
                }
                conn.ConnectionString = connstr;
                conn.Open();

                DataTable myReadTable;
                try
                {
                    INIIO.saveLogInf("连接数据库成功");
                    string cmdstr11 = "select * from CarZbzl where id=?";
                    System.Data.OleDb.OleDbDataAdapter myReadAdapter = new System.Data.OleDb.OleDbDataAdapter(cmdstr11, conn);
                    myReadAdapter.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
                    DataSet myReadDataSet = new DataSet();
                    myReadAdapter.Fill(myReadDataSet, "整备质量");
                    myReadTable = myReadDataSet.Tables["整备质量"];
                }
                catch (Exception ex)
                {
                    ini.INIIO.saveLogInf("读取华燕数据库发生异常:" + ex.Message);
                    ShowMsg("读取华燕数据库发生异常:" + ex.Message + "\r\n");
                    myReadTable = null;
                }

                conn.Close();
                return myReadTable;
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("链接到华燕数据库失败:" + ex.Message);
                ShowMsg("链接到华燕数据库失败:" + ex.Message + "\r\n");
                return null;
            }

        }

        /// <summary>
        /// Writes a measurement result to the record with the given ID and marks it done. It first
        /// checks that the record exists and returns false when none is found, then runs the
        /// update. True means the update ran without an exception, not that a checked row count
        /// changed.
        /// </summary>
        private Boolean UpdateResultToSQL(String id, String zbzlresult, String zbzljdwc, String zbzlxdwc, String xz, String zbzlpd)
        {
            Boolean ret = false;

            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                string connstr = "";
                string dblink = System.Windows.Forms.Application.StartupPath + "\\华燕数据库.udl";
                System.IO.StreamReader sr = new System.IO.StreamReader(dblink, System.Text.Encoding.Default);
                for (int i = 0; i < 3; i++)
                {
                    connstr = sr.ReadLine();
                }
                conn.ConnectionString = connstr;
                conn.Open();

                try
                {
                    // ExecuteScalar returns the first column of the first row, or null when no row
                    // matches. A non-null value therefore means the ID exists.
                    string updatestr = "select * from CarZbzl where ID =?";
                    string insertCmdStr = "update CarZbzl set zbzlresult=?,zbzljdwc=?,zbzlxdwc=?,xz=?,zbzlpd=?,flag='1',writetime=? where ID =?";

                    System.Data.OleDb.OleDbCommand Cmd = new System.Data.OleDb.OleDbCommand(updatestr, conn);
                    Cmd.Parameters.AddWithValue("@ID", id ?? "");
                    if (Cmd.ExecuteScalar() != null)
                    {
                        System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
                        // The adapter's InsertCommand only holds the update command. The command
                        // is run directly with ExecuteNonQuery, not through Fill or Update.
                        da.InsertCommand = new System.Data.OleDb.OleDbCommand(insertCmdStr, conn);
                        da.InsertCommand.CommandText = insertCmdStr;
                        // Parameters must be added in the same order as the ? marks in the update
                        // text, because OleDb matches them by position. The order is the five
                        // result fields, then the write time, then the ID for the WHERE clause.
                        // Null values are stored as empty strings.
                        da.InsertCommand.Parameters.AddWithValue("@zbzlresult", zbzlresult ?? "");
                        da.InsertCommand.Parameters.AddWithValue("@zbzljdwc", zbzljdwc ?? "");
                        da.InsertCommand.Parameters.AddWithValue("@zbzlxdwc", zbzlxdwc ?? "");
                        da.InsertCommand.Parameters.AddWithValue("@xz", xz ?? "");
                        da.InsertCommand.Parameters.AddWithValue("@zbzlpd", zbzlpd ?? "");
                        // The write time is local time as text: year-month-day, then 24-hour
                        // hours:minutes:seconds.
                        da.InsertCommand.Parameters.AddWithValue("@writetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        da.InsertCommand.Parameters.AddWithValue("@ID", id ?? "");
                        da.InsertCommand.ExecuteNonQuery();    //ExecuteNonQuery返回一个int值。
                        da.Dispose();

                        INIIO.saveLogInf("更新数据到华燕数据库成功");
                        ret = true;
                    }
                    else
                    {
                        INIIO.saveLogInf("华燕数据库未找到对应记录");
                        ret = false;
                    }

                }

                catch (Exception ex)
                {
                    ini.INIIO.saveLogInf("读取华燕数据库发生异常:" + ex.Message);
                    ShowMsg("读取华燕数据库发生异常:" + ex.Message + "\r\n");
                    ret = false;
                }

                // Reached after both success and the inner catch, so an opened connection is
                // closed either way.
                conn.Close();


            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("链接到华燕数据库失败:" + ex.Message);
                ShowMsg("链接到华燕数据库失败:" + ex.Message + "\r\n");
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Stops real-time data, puts the connected LED screen back to its idle text, then closes
        /// the boards, DLTMQ, the xzj measure and finally the LED device. Errors while closing the
        /// boards or the xzj measure are swallowed so the remaining devices still get closed.
        /// Errors from the LED writes reach the outer catch, which rethrows them.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                realDataStart = false;
                if (ledcontrol != null)
                {
                    // Only the first LED type gets the two-area clear and two texts; any other
                    // ledcontrol type gets a single led_display write.
                    if (backdata.Ledxh == LED_yangbang)
                    {
                        ledcontrol.led_clear((byte)0, (byte)0, (byte)32, (byte)32, 8);
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_clear((byte)0, (byte)32, (byte)32, (byte)32, 8);
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_display("车辆整备质量测量", (byte)0, (byte)0, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                        System.Threading.Thread.Sleep(400);
                        ledcontrol.led_display("　　欢迎参检　　", (byte)0, (byte)32, (byte)32, (byte)32, 0, 0, 0, 0, 3, 1, 4);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(200);
                        ledcontrol.led_display("车辆整备质量测量", (byte)0, (byte)0, (byte)16, (byte)16, 0, 0, 0, 0, 1, 0, 0);
                        System.Threading.Thread.Sleep(200);
                    }
                }
                else if (ledOfTongji != null)
                {
                    ledOfTongji.writeLed("车辆整备质量测量", 2);
                    System.Threading.Thread.Sleep(400);
                    ledOfTongji.writeLed("　　欢迎参检　　", 5);
                }
                else if (ledoffst != null)
                {
                    System.Threading.Thread.Sleep(200);
                    ledoffst.writeLed("整备质量测量", "欢迎参检");
                }
                // All board closes share one try, so an exception from one skips the closes after
                // it in this block.
                try
                {
                    if (gab_mcu != null)
                        gab_mcu.closeEquipment();
                    if (gab100 != null )
                        gab100.closeEquipment();
                    if (gab3 != null)
                        gab3.closeEquipment();
                    if (badbconfig != null)
                        badbconfig.closeEquipment();
                    if (dltmq != null)
                        dltmq.closeIgbt();
                }
                catch
                {
                }
                if (xzjmeasure != null)
                {
                    try
                    {
                        xzjmeasure.Close_Com();
                    }
                    catch
                    {
                        
                    }
                }

                // The LED devices are closed last, after their idle text has been written above.
                if (ledcontrol != null)
                {
                    ledcontrol.close_equipment();
                }
                if (ledOfTongji != null)
                {
                    ledOfTongji.close_equipment();
                }
                if (ledoffst != null)
                {
                    ledoffst.close_equipment();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Closing the form raises Form1_FormClosing, which shuts the devices down.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles a test, using the button text as the state: "开始" starts, and anything else
        /// stops. Start checks the boards that boardVersion requires, resolves the vehicle, reports
        /// the start to the network service, sets the driver and LED text, and launches
        /// startprocess on a new thread. Stop waits for that thread's flag, then aborts testThread.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            if (shapeButtonStart.Text == "开始")
            {
                // Required devices per board version: 0 needs gab100 and gab_mcu, 1 needs gab100,
                // and 2 needs gab3. Other version values start without any device check.
                if (backdata.boardVersion == 0)
                {
                    if (gab100 == null)
                    {
                        MessageBox.Show("FPGA设备未开启");
                        return;
                    }
                    if (gab_mcu == null)
                    {
                        MessageBox.Show("MCU设备未开启");
                        return;
                    }
                }
                else if (backdata.boardVersion == 1)
                {
                    if (gab100 == null)
                    {
                        MessageBox.Show("设备未开启");
                        return;
                    }
                }
                else if (backdata.boardVersion == 2)
                {
                    if (gab3 == null)
                    {
                        MessageBox.Show("设备未开启");
                        return;
                    }
                }

                // In "单机" mode the vehicle comes from checkLocalCarWait. In every other mode
                // carTested must already be set from the waiting list, and isCarWaitOnNet must be
                // true.
                if (backdata.Carinfo == "单机")
                    carTested = checkLocalCarWait();
                else
                {
                    if (!isCarWaitOnNet)
                    {
                        MessageBox.Show("没有车在联网待检列表或者车辆信息有误");
                        return;
                    }
                    // The ff and xd start notices go out only while the network radio button is
                    // checked. ff errors are swallowed silently, while xd errors are shown in the
                    // message log.
                    if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                    {
                        try
                        {
                            // The vehicle id sent is the part of CLID before the first underscore;
                            // for example "ABC_2" gives "ABC", and a CLID without an underscore is
                            // sent whole.
                            calvoVik.ff18C55 begin18C55 = new calvoVik.ff18C55(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, 
                                carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            string ret_code1 = null;
                            string ret_msg1 = null;
                            ffinterface.writeProjectStart(begin18C55, ref ret_code1, ref ret_msg1);
                        }
                        catch
                        {
                        }
                    }
                    else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                    {
                        // xd mode sends two requests, 18J11 and then the project start, each in
                        // its own try so that a failure of the first does not stop the second. A
                        // return code of "1" is shown as success, and anything else as failure.
                        try
                        {
                            ShowMsg("发送录像开始\r\n");
                            xinDunInter.xd18J11 beginRec = new xinDunInter.xd18J11(carTested.CLID.Split('_')[0], carTested.CLHP, carTested.Hpzl, carTested.VIN, "Z1", stationinfdata.Jcxdh, "");
                            string returnCode = null;
                            string returnMsg = null;
                            xdinterface.write18J11(beginRec, ref returnCode, ref returnMsg);
                            ShowMsg("返回:code=" + (returnCode == "1" ? "成功" : "失败") + ",msg=" + returnMsg + "\r\n");
                        }
                        catch (Exception ex)
                        {
                            ShowMsg("发生异常:" + ex.Message + "\r\n"); ;
                        }

                        try
                        {
                            ShowMsg("发送项目开始\r\n");
                            xinDunInter.projectStart prjBegin = new xinDunInter.projectStart(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP,
                                carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            string ret_code1 = null;
                            string ret_msg1 = null;
                            xdinterface.writeProjectStart(prjBegin, ref ret_code1, ref ret_msg1);
                            ShowMsg("返回:code=" + (ret_code1 == "1" ? "成功" : "失败") + ",msg=" + ret_msg1 + "\r\n");
                        }
                        catch (Exception ex)
                        {
                            ShowMsg("发生异常:" + ex.Message  + "\r\n"); ;
                        }
                    }
                }

                // Checked after the network notices. In "单机" mode a null from checkLocalCarWait
                // stops the start here.
                if (carTested == null)
                {
                    ShowMsg("车辆无效\r\n");
                    return;
                }

                // A plate type containing "15" requires the tractor's curb weight, typed into
                // textBoxQycZbzl as a whole number, which is stored in YL7. For example "1850" is
                // accepted, while "1850.5" or an empty box cancels the start.
                if (carTested.Hpzl.Contains("15"))
                {
                    int tmpint = 0;
                    if (int.TryParse( textBoxQycZbzl.Text , out tmpint))
                    {
                        carTested.YL7 = tmpint.ToString();
                    }
                    else
                    {
                        MessageBox.Show("检测挂车时请先输入牵引车整备质量");
                        return;
                    }
                }
                // The driver's weight is recorded only when the config asks to remove it and a
                // staff member is selected. The combo index is used directly into staffname and
                // staffweight, so both lists must follow the combo's order. Otherwise the name is
                // blanked and the weight set to 0.
                if (zbzlconfigdata.RemoveDriverWeight && comboBoxStaff.SelectedIndex >= 0)
                {
                    vehicleprofile.jkyname = staffname[comboBoxStaff.SelectedIndex];
                    vehicleprofile.jkyweight = staffweight[comboBoxStaff.SelectedIndex];
                    if (ledcontrol != null)
                    {
                        ledcontrol.led_display(carTested.CLHP + "准备", (byte)0, (byte)0, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                        System.Threading.Thread.Sleep(400);
                        ledcontrol.led_display("引车员" + "：" + vehicleprofile.jkyname, (byte)0, (byte)32, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                    }
                }
                else
                {
                    vehicleprofile.jkyname = "";
                    vehicleprofile.jkyweight = 0;
                    if (ledcontrol != null)
                    {
                        ledcontrol.led_display(carTested.CLHP, (byte)0, (byte)0, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                        System.Threading.Thread.Sleep(400);
                        ledcontrol.led_display("准备开始测量", (byte)0, (byte)32, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                    }
                }

                // isstartThRunning is raised before the thread starts, so the stop branch cannot
                // read it as false before startprocess has begun. The stop branch then waits until
                // it is lowered again.
                isstartThRunning = true;
                isDemarcatingForce = false;
                Thread startThread = new Thread(startprocess);
                startThread.Start();

                

                // For board version 2, display channels 0 and 1 are both stopped, 100 ms apart.
                if (gab3 != null)
                {
                    gab3.Stop_Display(0);
                    System.Threading.Thread.Sleep(100);
                    gab3.Stop_Display(1);
                }

                // Msg posts through BeginInvoke, so these labels change only after this click
                // handler returns.
                Msg(labelZBZL, panelZBZL, "测试开始", System.Drawing.Color.Lime);
                Msg(labelRow2, panelROW2, "请车辆驶上称重板", System.Drawing.Color.Lime);
                // Changing the text is what sends the next click to the stop branch.
                shapeButtonStart.Text = "停止";
            }
            else
            {
                try
                {
                    setPanelVisible(panelMonitor, false);
                    shapeButtonStart.Text = "开始";


                    // Polls every 100 ms on the calling thread until the start process lowers
                    // isstartThRunning.
                    while (isstartThRunning)
                    {
                        System.Threading.Thread.Sleep(100);
                    }

                    // If testThread is still running it is stopped with Abort. Any exception here,
                    // including one from a null testThread, is ignored.
                    try
                    {
                        if (testThread.IsAlive)
                            testThread.Abort();
                    }
                    catch
                    {
                    }

                    // After stopping, the LED and both form labels return to the idle texts used
                    // at start-up, and isTesting is cleared.
                    if (ledcontrol != null)
                    {
                        ledcontrol.led_display("车辆整备质量测量", (byte)0, (byte)0, (byte)32, (byte)32, 0, 0, 0, 0, 1, 4, 10);
                        System.Threading.Thread.Sleep(400);
                        ledcontrol.led_display("　　欢迎参检　　", (byte)0, (byte)32, (byte)32, (byte)32, 0, 0, 0, 0, 3, 1, 4);

                    }
                    Msg(labelZBZL, panelZBZL, "车辆整备质量测量", System.Drawing.Color.Lime);
                    Msg(labelRow2, panelROW2, "欢迎参检", System.Drawing.Color.Lime);
                    isTesting = false;
                }
                catch
                {
                }
            }
        }


    }
}
