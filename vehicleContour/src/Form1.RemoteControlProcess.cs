/*
 * Runs a keypad-driven curb-mass weighing test. A polling loop shows the live sum of the axle
 * channels. Each key press, read from the board chosen by backdata.boardVersion or from
 * monitorkey, records, deletes, zeroes or finishes a weighing group. Recorded group sums build up
 * in local lists whose length stays equal to the group counter. After the finish key, the groups
 * are summed, the driver weight and for some plate types the YL7 weight are subtracted, and the
 * result is compared with the YL4 standard. It is then judged, saved, optionally printed and,
 * depending on NetMode, reported over the network or written to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SYS_MODEL;
using System.Data.SqlClient;
using System.Threading;
using System.Runtime.InteropServices;
using LedControl;
using xinDunInter;
using calvoVik;
using ini;

namespace vehicleContour
{
    public partial class Form1 : Form
	{
        #region 遥控测试

        /// <summary>
        /// Runs one whole weighing session from first key poll to final report. It touches shared
        /// form state: the live readings leftzz, rightzz and frontzz, the monitorkey field and the
        /// isTesting and isZzTestFinished flags. It returns only after the finish key has been
        /// handled and the results have been sent on.
        /// </summary>
        private void testProcess_RemoteControl()
        {
            // Any exception thrown during the loop or the result stage is logged and shown by the
            // outer catch. The button reset and isTesting reset after the catch still run either
            // way.
            try
            {
                // The monitor panel is shown for the length of the session and hidden again in the
                // last statement of the method.
                setPanelVisible(panelMonitor, true);
                // Index of the next group to record. It also equals the number of entries in
                // zzArray, because Enter adds one entry and then increments it, and the delete key
                // removes one entry and then decrements it.
                int groupnumber = 0;//组次计数
                int errornumber = 0;
                // Holds the sum of every recorded group once the loop ends; it is the gross value
                // from which the driver weight is taken.
                int weight = 0;

                // One entry per recorded group: the sum of the readings captured when Enter was
                // pressed.
                List<int> zzArray = new List<int>();//轴重数组
                // The left and right per-side lists are filled only in the boardVersion 2 branch,
                // so with the other boards they stay empty and the saved process string carries no
                // side values.
                List<int> zzNLArray = new List<int>();
                List<int> zzNRArray = new List<int>();
                // Set to true only by the finish key (8) in each board branch; the current pass
                // completes before the loop exits.
                bool isOver = false;

                //清除键盘信息
                if (backdata.boardVersion == 1)
                {
                    // The key latch of the selected board is cleared before polling starts, so a
                    // key value already held by the board is not read as a command on the first
                    // pass.
                    gab100.Set_ClearKey();//清除键盘信息
                }
                else if (backdata.boardVersion == 0)
                {
                    gab_mcu.Set_ClearKey();//清除键盘信息
                }
                else if (backdata.boardVersion == 2)
                {
                    gab3.Set_ClearKey();//清除键盘信息
                }
                // monitorkey is checked alongside each board's keynumber in every branch, so both
                // sources are reset together here and after every handled key.
                monitorkey = 0;
                // Two-second pause before the first poll.
                Thread.Sleep(2000);
                // Each pass shows the live weight, then handles at most one key. The two 100 ms
                // sleeps in a pass set the polling pace when no key is pressed.
                while (!isOver)
                {
                    string ledstr = "";
                    // Maps the group index to its label prefix for the display rows. Indexes 0 to
                    // 6 have labels; for any higher index ledstr stays an empty string.
                    switch (groupnumber)
                    {
                        case 0:
                            ledstr = "一组:";
                            break;
                        case 1:
                            ledstr = "二组:";
                            break;
                        case 2:
                            ledstr = "三组:";
                            break;
                        case 3:
                            ledstr = "四组:";
                            break;
                        case 4:
                            ledstr = "五组:";
                            break;
                        case 5:
                            ledstr = "六组:";
                            break;
                        case 6:
                            ledstr = "七组:";
                            break;

                    }
                    // Short pause before the display refresh. Together with the later pause it
                    // spaces the display writes and key reads.
                    Thread.Sleep(100);
					//Led屏显示轴重
					if ( ledcontrol != null)
                    	ledcontrol.led_display("轴重:" + addLength((leftzz + rightzz + frontzz).ToString(), 5) + "kg", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    // The live value is the plain sum of the three current channel readings. It is
                    // formatted through addLength with width 5 and shown on the first row.
                    Msg(labelZBZL, panelZBZL, "轴重:" + addLength((leftzz + rightzz + frontzz).ToString(), 5) + "kg", Color.Lime);
                    // Second pause of the pass, taken before the key state is read.
                    Thread.Sleep(100);
                    // Board version 0 reads keys from gab_mcu, version 1 from gab100 and version 2
                    // from gab3. For any other value none of the branches runs, so a pass only
                    // refreshes the display.
                    if (backdata.boardVersion == 0)
                    {
                        // Key 4 (Enter) records the current sum as the next group.
                        if (gab_mcu.keynumber == 4 || monitorkey == 4)//按回车键
                        {
                            // groupnumber equals the count before Add, so zzArray[groupnumber]
                            // below is the entry just added. For example, with two groups
                            // recorded, groupnumber is 2, Add makes the count 3, and index 2 is
                            // the new value.
                            zzArray.Add(leftzz + rightzz + frontzz);
							//Led屏显示整备质量
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            Msg(labelRow2, panelROW2, ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", Color.Lime);
                            // Groups 0 to 5 have their own result labels, labelZZ1 to labelZZ6; a
                            // group recorded at a higher index updates only the second row.
                            switch (groupnumber)
                            {
                                case 0:
                                    Msg(labelZZ1, panelZZ1, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 1:
                                    Msg(labelZZ2, panelZZ2, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 2:
                                    Msg(labelZZ3, panelZZ3, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 3:
                                    Msg(labelZZ4, panelZZ4, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 4:
                                    Msg(labelZZ5, panelZZ5, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 5:
                                    Msg(labelZZ6, panelZZ6, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                            }

                            // A capture request is sent only when the first group is recorded,
                            // using the front picture number; the finish key sends the back
                            // picture number.
                            if (groupnumber == 0)
                            {
                                #region 网络
                                // Network capture is requested only when NetMode is "ff" and the
                                // network radio button is checked; "xd" selects the other
                                // interface below.
                                if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                                {
                                    // Any exception from the "ff" request is caught and dropped,
                                    // so weighing continues whether or not the capture call
                                    // succeeds.
                                    try
                                    {
                                        //向司号牌服务器发送web service 请求拍照
                                        ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jyjgbh,
                                            stationinfdata.Jcxdh,
                                            carTested.Jccs,
                                            carTested.Hpzl,
                                            carTested.CLHP,
                                            carTested.VIN,
                                            "",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "Z1",
                                            stationinfdata.FrontPictrueBh);
                                        // code and msg are filled by the call through ref. In this
                                        // "ff" path they are not examined afterwards.
                                        string code = null, msg = null;
                                        ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                                {
                                    // In "xd" mode each request is wrapped so its exception
                                    // message is shown on the message area and the weighing loop
                                    // carries on.
                                    try
                                    {
                                        ShowMsg("发送拍照开始\r\n");
                                        xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jcxdh,
                                            carTested.CLHP,
                                            carTested.Hpzl,
                                            carTested.VIN,
                                            stationinfdata.Zbzlgwbh,
                                            "Z1",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            stationinfdata.FrontPictrueBh,
                                            "0");
                                        // code and msg are filled by write18J31 through ref and
                                        // reported on the next line.
                                        string code = null, msg = null;
                                        xdinterface.write18J31(RequestParam, ref code, ref msg);
                                        // Only code "1" is reported as success; any other value,
                                        // including a null left by the call, is shown as failure
                                        // together with msg.
                                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                    }
                                    catch (Exception ex)
                                    {
                                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                                    }
                                }
                                #endregion
                            }

                            // Advancing after the entry was added keeps groupnumber equal to
                            // zzArray.Count. Both key sources are then cleared so the same press
                            // is not handled again on the next pass.
                            groupnumber++;
                            //清除键盘信息
                            gab_mcu.Set_ClearKey();
                            monitorkey = 0;
                            // One-second hold after a recorded group.
                            Thread.Sleep(1000);
                        }
                        else if (gab_mcu.keynumber == 7 || monitorkey == 7)
                        {
                            // Key 7 removes the most recent group. The guard skips the removal
                            // when nothing is recorded, since RemoveAt(-1) would throw. For
                            // example, with groupnumber 3 it removes index 2, blanks labelZZ3 and
                            // leaves groupnumber at 2.
                            if (groupnumber >= 1)
                            {
                                zzArray.RemoveAt(groupnumber - 1);
                                // The switch runs before the decrement: case n blanks labelZZn,
                                // the label that showed index n-1, which was just removed.
                                switch (groupnumber)
                                {
                                    case 1:
                                        Msg(labelZZ1, panelZZ1, "-", Color.Lime);
                                        break;
                                    case 2:
                                        Msg(labelZZ2, panelZZ2, "-", Color.Lime);
                                        break;
                                    case 3:
                                        Msg(labelZZ3, panelZZ3, "-", Color.Lime);
                                        break;
                                    case 4:
                                        Msg(labelZZ4, panelZZ4, "-", Color.Lime);
                                        break;
                                    case 5:
                                        Msg(labelZZ5, panelZZ5, "-", Color.Lime);
                                        break;
                                    case 6:
                                        Msg(labelZZ6, panelZZ6, "-", Color.Lime);
                                        break;
                                }
                                groupnumber--;
                            }
                            //清除键盘信息
                            gab_mcu.Set_ClearKey();
                            // Clearing runs whether or not a group was removed, so an undo press
                            // with no groups recorded is simply consumed.
                            monitorkey = 0;
                        }
                        else if (gab_mcu.keynumber == 3 || monitorkey == 3)//左方向键
                        {
                            //轴荷仪置零
                            leftzzzero = gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1];
                            // Key 3 zeroes the scale. The current raw value of each configured
                            // channel is captured as its zero point, and each is written to
                            // appConfig.ini in the startup folder. Channel numbers are 1-based,
                            // hence the -1; a LEFTZZ of 1 reads CHADBUF[0].
                            INIIO.WritePrivateProfileString("扭力系数", "左轴重零点", leftzzzero.ToString(), startup + "\\appConfig.ini");
                            rightzzzero = gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1];
                            // The right-side zero point is saved under its own key in the same
                            // section.
                            INIIO.WritePrivateProfileString("扭力系数", "右轴重零点", rightzzzero.ToString(), startup + "\\appConfig.ini");
                            frontzzzero = gab100.CHADBUF[chanelconfigdata.FrontZz - 1];
                            // The front-wheel zero point is saved last, after the same capture
                            // step.
                            INIIO.WritePrivateProfileString("扭力系数", "前轮重零点", frontzzzero.ToString(), startup + "\\appConfig.ini");

                            //清除键盘信息
                            gab_mcu.Set_ClearKey();
                            // The key is cleared only after all three zero points are saved.
                            monitorkey = 0;
                        }
                        else if (gab_mcu.keynumber == 8 || monitorkey == 8)//Del键
                        {
                            // Key 8 ends the session. isOver stops the loop after this pass, and
                            // the result stage below uses whatever groups are in zzArray at that
                            // moment.
                            isOver = true;
                            gab_mcu.Set_ClearKey();
                            monitorkey = 0;
                            #region 网络
                            // The finish key sends a second capture request with the back picture
                            // number, through the same NetMode and radio button check as the first
                            // group.
                            if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                            {
                                try
                                {
                                    //向司号牌服务器发送web service 请求拍照
                                    ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jyjgbh,
                                        stationinfdata.Jcxdh,
                                        carTested.Jccs,
                                        carTested.Hpzl,
                                        carTested.CLHP,
                                        carTested.VIN,
                                        "",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        "Z1",
                                        stationinfdata.BackPictureBh);
                                    // The result of this "ff" call is not checked; the loop ends
                                    // after this pass either way.
                                    string code = null, msg = null;
                                    ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                }
                                catch
                                {

                                }
                            }
                            else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                            {
                                // The "xd" finish capture is wrapped like the first-group capture,
                                // so a failure is shown and the session still moves on to the
                                // result stage.
                                try
                                {
                                    ShowMsg("发送拍照开始\r\n");
                                    xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jcxdh,
                                        carTested.CLHP,
                                        carTested.Hpzl,
                                        carTested.VIN,
                                        stationinfdata.Zbzlgwbh,
                                        "Z1",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        stationinfdata.BackPictureBh,
                                        "0");
                                    // The last argument here is "0"; the boardVersion 1 and 2
                                    // branches pass an empty string in that position.
                                    string code = null, msg = null;
                                    xdinterface.write18J31(RequestParam, ref code, ref msg);
                                    // The return code is shown the same way as for the first-group
                                    // capture.
                                    ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                }
                                catch (Exception ex)
                                {
                                    ShowMsg("发生异常:" + ex.Message + "\r\n");
                                }
                            }
                            #endregion
                        }
                        else
                        {
							//Led屏显示整备质量
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "----- -", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // With no recognised key, the second row shows the current group label
                            // with a dash placeholder until Enter records a value.
                            Msg(labelRow2, panelROW2, ledstr + "----- -", Color.Lime);
                        }

                    }//if (backdata.BoardVersion == 0)
                    else if (backdata.boardVersion == 1)
                    {
                        // Same key handling as version 0, except that keys are read from and
                        // cleared on gab100.
                        if (gab100.keynumber == 4 || monitorkey == 4)//按回车键
                        {
                            // The index rule holds here too: groupnumber equals the count before
                            // Add, so zzArray[groupnumber] is the new entry.
                            zzArray.Add(leftzz + rightzz + frontzz);
							//Led屏显示整备质量
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);

                            // The recorded value is echoed on the second row with a tick after the
                            // group label.
                            Msg(labelRow2, panelROW2, ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", Color.Lime);

                            // Only groups 0 to 5 have their own labels in this branch as well.
                            switch (groupnumber)
                            {
                                case 0:
                                    Msg(labelZZ1, panelZZ1, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 1:
                                    Msg(labelZZ2, panelZZ2, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 2:
                                    Msg(labelZZ3, panelZZ3, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 3:
                                    Msg(labelZZ4, panelZZ4, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 4:
                                    Msg(labelZZ5, panelZZ5, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 5:
                                    Msg(labelZZ6, panelZZ6, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                            }


                            // As in the version 0 branch, the front-picture capture request goes
                            // out only for the first group.
                            if (groupnumber == 0)//第一组拍照
                            {
                                #region 网络
                                if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                                {
                                    try
                                    {
                                        //向司号牌服务器发送web service 请求拍照
                                        ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jyjgbh,
                                            stationinfdata.Jcxdh,
                                            carTested.Jccs,
                                            carTested.Hpzl,
                                            carTested.CLHP,
                                            carTested.VIN,
                                            "",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "Z1",
                                            stationinfdata.FrontPictrueBh);
                                        // code and msg are filled through ref and not examined in
                                        // this path.
                                        string code = null, msg = null;
                                        ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                                {
                                    try
                                    {
                                        ShowMsg("发送拍照开始\r\n");
                                        xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jcxdh,
                                            carTested.CLHP,
                                            carTested.Hpzl,
                                            carTested.VIN,
                                            stationinfdata.Zbzlgwbh,
                                            "Z1",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            stationinfdata.FrontPictrueBh,
                                            "");
                                        // Success is judged later only through the code value
                                        // shown to the operator.
                                        string code = null, msg = null;
                                        xdinterface.write18J31(RequestParam, ref code, ref msg);
                                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                    }
                                    catch (Exception ex)
                                    {
                                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                                    }
                                }
                                #endregion
                            }

                            // The counter advances after Add, keeping it equal to zzArray.Count,
                            // and both key sources are cleared.
                            groupnumber++;
                            //清除键盘信息
                            gab100.Set_ClearKey();
                            monitorkey = 0;
                            // One-second hold after a recorded group.
                            Thread.Sleep(1000);
                        }
                        else if (gab100.keynumber == 7 || monitorkey == 7)
                        {
                            // The undo guard and the label blanking follow the same rule as in the
                            // version 0 branch.
                            if (groupnumber >= 1)
                            {
                                zzArray.RemoveAt(groupnumber - 1);
                                // Case n blanks labelZZn, the label of the removed index n-1.
                                switch (groupnumber)
                                {
                                    case 1:
                                        Msg(labelZZ1, panelZZ1, "-", Color.Lime);
                                        break;
                                    case 2:
                                        Msg(labelZZ2, panelZZ2, "-", Color.Lime);
                                        break;
                                    case 3:
                                        Msg(labelZZ3, panelZZ3, "-", Color.Lime);
                                        break;
                                    case 4:
                                        Msg(labelZZ4, panelZZ4, "-", Color.Lime);
                                        break;
                                    case 5:
                                        Msg(labelZZ5, panelZZ5, "-", Color.Lime);
                                        break;
                                    case 6:
                                        Msg(labelZZ6, panelZZ6, "-", Color.Lime);
                                        break;
                                }
                                // The counter is decremented after the removal, so it again equals
                                // zzArray.Count.
                                groupnumber--;
                            }
                            //清除键盘信息
                            gab100.Set_ClearKey();
                            // The undo key is cleared even when no group was removed.
                            monitorkey = 0;
                        }
                        else if (gab100.keynumber == 3 || monitorkey == 3)//左方向键
                        {
                            //轴荷仪置零
                            leftzzzero = gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1];
                            // Zeroing captures the raw channel values and saves them to
                            // appConfig.ini, the same steps as in the version 0 branch.
                            INIIO.WritePrivateProfileString("扭力系数", "左轴重零点", leftzzzero.ToString(), startup + "\\appConfig.ini");
                            rightzzzero = gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1];
                            // The right-side zero point is saved under its own key.
                            INIIO.WritePrivateProfileString("扭力系数", "右轴重零点", rightzzzero.ToString(), startup + "\\appConfig.ini");
                            frontzzzero = gab100.CHADBUF[chanelconfigdata.FrontZz - 1];
                            // The front-wheel zero point is saved under its own key.
                            INIIO.WritePrivateProfileString("扭力系数", "前轮重零点", frontzzzero.ToString(), startup + "\\appConfig.ini");

                            //清除键盘信息
                            gab100.Set_ClearKey();
                            // The zero key is cleared after the file writes.
                            monitorkey = 0;
                        }
                        else if (gab100.keynumber == 8 || monitorkey == 8)//Del键
                        {
                            // The finish key stops the loop after this pass and sends the
                            // back-picture capture.
                            isOver = true;
                            //清除键盘信息
                            gab100.Set_ClearKey();
                            monitorkey = 0;
                            #region 网络
                            if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                            {
                                try
                                {

                                    //向司号牌服务器发送web service 请求拍照
                                    ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jyjgbh,
                                        stationinfdata.Jcxdh,
                                        carTested.Jccs,
                                        carTested.Hpzl,
                                        carTested.CLHP,
                                        carTested.VIN,
                                        "",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        "Z1",
                                        stationinfdata.BackPictureBh);
                                    // code and msg are filled through ref and not checked in this
                                    // "ff" path.
                                    string code = null, msg = null;
                                    ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                }
                                catch
                                {

                                }
                            }

                            else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                            {
                                // The "xd" failure is shown, and the session proceeds to the
                                // result stage.
                                try
                                {
                                    ShowMsg("发送拍照开始\r\n");
                                    xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jcxdh,
                                        carTested.CLHP,
                                        carTested.Hpzl,
                                        carTested.VIN,
                                        stationinfdata.Zbzlgwbh,
                                        "Z1",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        stationinfdata.BackPictureBh,
                                        "");
                                    // The return code from write18J31 is shown on the next line.
                                    string code = null, msg = null;
                                    xdinterface.write18J31(RequestParam, ref code, ref msg);
                                    // Code "1" is reported as success; any other value is reported
                                    // as failure.
                                    ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                }
                                catch (Exception ex)
                                {
                                    ShowMsg("发生异常:" + ex.Message + "\r\n");
                                }
                            }
                            #endregion
                        }
                        else
                        {
							//Led屏显示整备质量
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "----- -", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // Placeholder row shown while waiting for a key.
                            Msg(labelRow2, panelROW2, ledstr + "----- -", Color.Lime);
                        }

                    }
                    else if (backdata.boardVersion == 2)
                    {
                        // For board version 2, Enter records only the left and right readings. A
                        // countdown runs before the values are stored.
                        if (gab3.keynumber == 4 || monitorkey == 4)//按回车键
						{
                            // The readings are copied at the moment of the press. The values
                            // stored after the three-second countdown are these copies, not the
                            // readings at the end of the countdown.
                            int leftdata = leftzz;
                            int rightdata = rightzz;

							// The three-step countdown shows 3s, 2s and 1s on the LED and the
							// second row, one second apart.
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "到位 3s", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            Msg(labelRow2, panelROW2, ledstr + "到位 3s", Color.Lime);
                            // First second of the countdown.
                            Thread.Sleep(1000);
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "到位 2s", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // The second row mirrors each LED step.
                            Msg(labelRow2, panelROW2, ledstr + "到位 2s", Color.Lime);
                            // Second second of the countdown.
                            Thread.Sleep(1000);
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "到位 1s", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // The last countdown step is shown before the final pause.
                            Msg(labelRow2, panelROW2, ledstr + "到位 1s", Color.Lime);
                            // Third second; the values are stored after this pause.
                            Thread.Sleep(1000);

                            // The group sum here is left plus right only, with no front channel.
                            // The per-side lists get the same two values, so all three lists stay
                            // index-aligned.
                            zzArray.Add(leftdata + rightdata);
							zzNLArray.Add(leftdata);
							zzNRArray.Add(rightdata);

							gab3.Set_Display(0, "左板:" + leftdata.ToString("0000") + "kg");
							// 200 ms gap between the two board display writes.
							Thread.Sleep(200);
							gab3.Set_Display(1, "右板:" + rightdata.ToString("0000") + "kg");

							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // The new entry is zzArray[groupnumber], because the count before Add
                            // equalled groupnumber.
                            Msg(labelRow2, panelROW2, ledstr + addLength(zzArray[groupnumber].ToString(), 5) + " √", Color.Lime);

                            // Groups 0 to 5 update their own result labels.
                            switch (groupnumber)
                            {
                                case 0:
                                    Msg(labelZZ1, panelZZ1, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 1:
                                    Msg(labelZZ2, panelZZ2, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 2:
                                    Msg(labelZZ3, panelZZ3, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 3:
                                    Msg(labelZZ4, panelZZ4, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 4:
                                    Msg(labelZZ5, panelZZ5, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                                case 5:
                                    Msg(labelZZ6, panelZZ6, zzArray[groupnumber].ToString(), Color.Lime);
                                    break;
                            }


                            // The capture request is sent only for the first group, with the front
                            // picture number.
                            if (groupnumber == 0)//第一组拍照
                            {
                                #region 网络
                                if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                                {
                                    try
                                    {
                                        //向司号牌服务器发送web service 请求拍照
                                        ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jyjgbh,
                                            stationinfdata.Jcxdh,
                                            carTested.Jccs,
                                            carTested.Hpzl,
                                            carTested.CLHP,
                                            carTested.VIN,
                                            "",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "Z1",
                                            stationinfdata.FrontPictrueBh);
                                        // code and msg are filled through ref and not examined
                                        // here.
                                        string code = null, msg = null;
                                        ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                                {
                                    try
                                    {
                                        ShowMsg("发送拍照开始\r\n");
                                        xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                            stationinfdata.Jcxdh,
                                            carTested.CLHP,
                                            carTested.Hpzl,
                                            carTested.VIN,
                                            stationinfdata.Zbzlgwbh,
                                            "Z1",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            stationinfdata.FrontPictrueBh,
                                            "");
                                        // The "xd" return code is shown on the next line.
                                        string code = null, msg = null;
                                        xdinterface.write18J31(RequestParam, ref code, ref msg);
                                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                    }
                                    catch (Exception ex)
                                    {
                                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                                    }
                                }
                                #endregion
                            }

                            // The counter advances after the entries were added and both key
                            // sources are cleared.
                            groupnumber++;
                            //清除键盘信息
                            gab3.Set_ClearKey();
                            monitorkey = 0;
                            // After one second the LED shows a prompt to drive on. A further
                            // second passes before polling resumes, two seconds in all.
                            Thread.Sleep(1000);
							if ( ledcontrol != null)
								ledcontrol.led_display("　请继续前行　", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            Thread.Sleep(1000);
						}
                        else if (gab3.keynumber == 7 || monitorkey == 7)
                        {
                            // Undo removes the same index from all three lists, so the side lists
                            // stay aligned with zzArray. The guard stops a removal when
                            // groupnumber is 0.
                            if (groupnumber >= 1)
                            {
                                zzArray.RemoveAt(groupnumber - 1);
								zzNLArray.RemoveAt(groupnumber - 1);
								zzNRArray.RemoveAt(groupnumber - 1);
								// Case n blanks labelZZn, which showed the removed index n-1.
								switch (groupnumber)
                                {
                                    case 1:
                                        Msg(labelZZ1, panelZZ1, "-", Color.Lime);
                                        break;
                                    case 2:
                                        Msg(labelZZ2, panelZZ2, "-", Color.Lime);
                                        break;
                                    case 3:
                                        Msg(labelZZ3, panelZZ3, "-", Color.Lime);
                                        break;
                                    case 4:
                                        Msg(labelZZ4, panelZZ4, "-", Color.Lime);
                                        break;
                                    case 5:
                                        Msg(labelZZ5, panelZZ5, "-", Color.Lime);
                                        break;
                                    case 6:
                                        Msg(labelZZ6, panelZZ6, "-", Color.Lime);
                                        break;
                                }
                                // The counter is decremented after the removal.
                                groupnumber--;
                            }
                            //清除键盘信息
                            gab3.Set_ClearKey();
                            // The undo key is cleared even when nothing was removed.
                            monitorkey = 0;
                        }
                        else if (gab3.keynumber == 3 || monitorkey == 3)//左方向键
                        {
                            //轴荷仪置零
                            gab3.Set_ClearWeight();
                            // Board version 2 zeroes through gab3.Set_ClearWeight rather than by
                            // saving zero points to appConfig.ini. There is a 100 ms pause before
                            // the key is cleared.
                            Thread.Sleep(100);
							
							//清除键盘信息
							gab3.Set_ClearKey();
                            // The zero key is cleared after the weight reset request.
                            monitorkey = 0;
                        }
                        else if (gab3.keynumber == 8 || monitorkey == 8)//Del键
                        {
                            // The finish key stops the loop, clears the key and turns off both
                            // board display lines. The 200 ms gaps separate each command to the
                            // board.
                            isOver = true;
                            //清除键盘信息
                            gab3.Set_ClearKey();
							Thread.Sleep(200);
							gab3.Stop_Display(0);
							Thread.Sleep(200);
							gab3.Stop_Display(1);
							// monitorkey is reset after the board commands, before the network
							// calls.
							monitorkey = 0;
                            #region 网络
                            if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                            {
                                try
                                {
                                    //向司号牌服务器发送web service 请求拍照
                                    ff18C63 RequestParam = new ff18C63(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jyjgbh,
                                        stationinfdata.Jcxdh,
                                        carTested.Jccs,
                                        carTested.Hpzl,
                                        carTested.CLHP,
                                        carTested.VIN,
                                        "",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        "Z1",
                                        stationinfdata.BackPictureBh);
                                    // The back-picture capture result is not checked in this "ff"
                                    // path.
                                    string code = null, msg = null;
                                    ffinterface.writeZbzlCapturePicture(RequestParam, ref code, ref msg);
                                }
                                catch
                                {

                                }
                            }
                            else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                            {
                                try
                                {
                                    ShowMsg("发送拍照开始\r\n");
                                    xd18J31 RequestParam = new xd18J31(carTested.CLID.Split('_')[0],
                                        stationinfdata.Jcxdh,
                                        carTested.CLHP,
                                        carTested.Hpzl,
                                        carTested.VIN,
                                        stationinfdata.Zbzlgwbh,
                                        "Z1",
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        stationinfdata.BackPictureBh,
                                        "");
                                    // code and msg are filled through ref and shown below.
                                    string code = null, msg = null;
                                    xdinterface.write18J31(RequestParam, ref code, ref msg);
                                    ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                                }
                                catch (Exception ex)
                                {
                                    ShowMsg("发生异常:" + ex.Message + "\r\n");
                                }
                            }
                            #endregion
                        }
                        else
                        {
							//Led屏显示整备质量
							if ( ledcontrol != null)
                            	ledcontrol.led_display(ledstr + "----- -", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                            // Placeholder row shown while no key is pressed.
                            Msg(labelRow2, panelROW2, ledstr + "----- -", Color.Lime);
                        }

                    }						

                }//while (!isOver)
              

                //计算总轴重
                weight = zzArray.Sum();
				
				// Curb mass is the summed group weight minus the driver weight. For example,
				// groups 3200 and 4100 give 7300, and a jkyweight of 75 gives 7225.
				vehicleprofile.zbzl = weight - vehicleprofile.jkyweight;

				// Log text listing each group with its sum; numbering starts at 0.
				string s = "";//存储过程轴重数据
				
				// Cleared first and then rebuilt below from the per-side lists.
				vehicleprofile.zbzlprocess = "";
				string sL = "";//存储过程轴重数据
				string sR = "";//存储过程轴重数据
				// The Count guards let the side strings stay empty when the side lists are
				// shorter, as they are for board versions 0 and 1.
				for (int z = 0; z < zzArray.Count(); z++)
				{
					s += "第" + z.ToString() + "组：" + zzArray[z].ToString() + "kg  ";
					if (z < zzNLArray.Count)
						sL += zzNLArray[z].ToString() + "/";
					if (z < zzNRArray.Count)
						sR += zzNRArray[z].ToString() + "/";
				}
				
				// Removes the trailing slash left by the loop. For example, left values 1500 and
				// 2100 give "1500/2100/" and then "1500/2100".
				if (sL.Length > 0)
					sL = sL.Remove(sL.Length - 1, 1);
				if (sR.Length > 0)
					sR = sR.Remove(sR.Length - 1, 1);
				// The process string is the left list and the right list joined by ";", for
				// example "1500/2100;1600/2000". With empty side lists it is just ";".
				vehicleprofile.zbzlprocess = sL + ";" + sR;
				// The per-group sums and the mass breakdown are written to the log before any
				// adjustment for Hpzl.
				INIIO.saveLogInf("过程数据:" + s);
				INIIO.saveLogInf("总质量:" + weight + "  驾控员质量:" + vehicleprofile.jkyweight + "  整备质量:" + vehicleprofile.zbzl);

				// When Hpzl contains "15", the weight in YL7 is subtracted after the driver
				// weight, as the logs describe. An empty or non-numeric YL7 is taken as 0.
				if (carTested.Hpzl.Contains("15"))
                {
                    // The logged total is the curb mass after the driver weight was removed.
                    INIIO.saveLogInf("总重量为" + vehicleprofile.zbzl + "kg");
                    INIIO.saveLogInf("车辆为挂车,牵引车重量为" + carTested.YL7 + "kg");
                    int qyczl;
                    int.TryParse(carTested.YL7, out qyczl);
                    // For example, a curb mass of 7225 with YL7 "5000" leaves 2225.
                    vehicleprofile.zbzl = vehicleprofile.zbzl - qyczl;
                    INIIO.saveLogInf("挂车重量为" + vehicleprofile.zbzl + "kg");

                }

                #region 判定结果

                // Stays true unless this item's verdict is a fail; it becomes the overall verdict
                // below.
                bool totalpd = true;//从其他测试项目上判断是否可以产生检测结果

                // A deviation is computed only when a standard value was entered in YL4.
                bool Iscalculated = true;
                int tempzbzlbz = 0;//整备质量试验报告参数，防止输入其他字符
                // Any non-empty YL4 counts as entered. If it does not parse as an integer, the
                // standard is set to 0 while the calculation still runs.
                if (carTested.YL4 != "")
                {
                    Iscalculated = true;
                    if (int.TryParse(carTested.YL4, out tempzbzlbz))
                        vehicleprofile.zbzlbz = tempzbzlbz;
                    else
                        vehicleprofile.zbzlbz = 0;
                    INIIO.saveLogInf(carTested.CLHP + "_外廓尺寸数据计算：整备质量：" + carTested.YL4);
                }
                else
                {
                    // With no standard entered, the measured value is still saved and shown, but
                    // no deviation or verdict is produced.
                    Iscalculated = false;
                    INIIO.saveLogInf(carTested.CLHP + "_外廓尺寸数据计算：整备质量：未输入");
                }

                if (Iscalculated)
                {
                    // Absolute deviation is measured minus standard. The percent deviation is that
                    // difference over the standard, rounded to one decimal. For example, 7225
                    // against 7000 gives 225 and 3.2.
                    vehicleprofile.zbzlabswc = vehicleprofile.zbzl - vehicleprofile.zbzlbz;
                    vehicleprofile.zbzlwc = Math.Round((vehicleprofile.zbzlabswc * 100.0 / (vehicleprofile.zbzlbz * 1.0)), 1);

                    bool isZzPanduan = true;
                    // A verdict is produced only when YL1 is "1" and the xcZz judge setting is on,
                    // or YL1 is "0" and the Zz setting is on. Both cases pass the same arguments
                    // to judgeZzData; otherwise the verdict is empty.
                    if (carTested.YL1 == "1" && judgeconfigdata.xcZz)
                        vehicleprofile.zbzlpd = judgeZzData(vehicleprofile.zbzlabswc, vehicleprofile.zbzlwc, true);
                    else if (carTested.YL1 == "0" && judgeconfigdata.Zz)
                        vehicleprofile.zbzlpd = judgeZzData(vehicleprofile.zbzlabswc, vehicleprofile.zbzlwc, true);
                    else
                        vehicleprofile.zbzlpd = "";

                    // Only the exact fail string turns the overall verdict to fail; an empty
                    // verdict leaves it as pass.
                    if (vehicleprofile.zbzlpd == "不合格")
                        totalpd = false;

                    vehicleprofile.zbzlbzstirng = vehicleprofile.zbzlbz.ToString();
                    vehicleprofile.zbzlstring = vehicleprofile.zbzl.ToString();
                    // Deviation text combines both forms, for example "225(3.2%)".
                    vehicleprofile.zbzlwcstring = vehicleprofile.zbzlabswc.ToString() + "(" + vehicleprofile.zbzlwc.ToString("0.0") + "%)";
                }
                else
                {
                    // Without a standard, only the measured mass has text; the standard, deviation
                    // and verdict are blank.
                    vehicleprofile.zbzlbzstirng = "";
                    vehicleprofile.zbzlstring = vehicleprofile.zbzl.ToString();
                    vehicleprofile.zbzlwcstring = "";
                    vehicleprofile.zbzlpd = "";
                }

				// The measured mass, the standard and the verdict are shown on the result panels.
				Msg(labelRM, panelRM, vehicleprofile.zbzlstring, Color.Lime);
				Msg(labelRMbz, panelRMbz, vehicleprofile.zbzlbzstirng, Color.Lime);
				Msg(labelRMpd, panelRMpd, vehicleprofile.zbzlpd, Color.Lime);

                // The overall verdict is stored as the pass or fail string.
                vehicleprofile.totalpd = totalpd ? "合格" : "不合格";

                // saveCarDetected returning "-2" is treated as a failed save. Any other value is
                // kept as the saved serial and passed to autoPrint when IsAutoPrint is "Y".
                saveedLsh = saveCarDetected();
                if (saveedLsh != "-2")
                {
                    INIIO.saveLogInf(carTested.CLHP + "测量结果保存完毕");
                    if (printerinfdata.IsAutoPrint == "Y")
                    {
                        INIIO.saveLogInf(carTested.CLHP + "_外廓尺寸数据计算：自动打印");
                        autoPrint(saveedLsh);
                    }
                }
                else
                {
                    INIIO.saveLogInf(carTested.CLHP + "测量结果保存失败\r\n");
                }
                #endregion

                // The counter is reset and the test is flagged as finished before the final
                // displays.
                groupnumber = 0;
                isZzTestFinished = true;
                Thread.Sleep(100);
				// The LED first shows the completion message and then the curb mass.
				if ( ledcontrol != null)
					ledcontrol.led_display("整备质量测试完成", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                Msg(labelZBZL, panelZBZL, "整备质量测试完成", Color.Lime);
                Thread.Sleep(100);
				if ( ledcontrol != null)
					ledcontrol.led_display("　" + addLength(vehicleprofile.zbzl.ToString(), 5) + " kg　", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                // The final mass is shown in yellow on the second row, unlike the live values,
                // which are shown in lime.
                Msg(labelRow2, panelROW2, addLength(vehicleprofile.zbzl.ToString(), 5) + " kg", Color.Yellow);
                Thread.Sleep(1000);

                // The curb mass is stored with saveZbzlInf and the result is marked effective
                // before any network reporting.
                INIIO.saveZbzlInf(vehicleprofile.zbzl.ToString());
                isResultEffective = true;

                #region 网络
                // In "ff" mode only the project-finish message ff18C58 is sent. Its reply is not
                // checked, and the measured value is not part of this request.
                if (backdata.NetMode == "ff" && radioButtonNet.Checked)
                {
                    try
                    {
                        //向司号牌服务器发送web service 发送结果判定
                        ff18C58 RequestParam = new ff18C58(carTested.CLID.Split('_')[0],
                            stationinfdata.Jyjgbh,
                            stationinfdata.Jcxdh,
                            carTested.Jccs,
                            carTested.Hpzl,
                            carTested.CLHP,
                            carTested.VIN,
                            stationinfdata.Zbzlgwbh,
                            "Z1",
                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        string code = null, msg = null;
                        ffinterface.writeProjectFinish(RequestParam, ref code, ref msg);
                    }
                    catch
                    {

                    }
                }
                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                {
                    // In "xd" mode three requests are sent in order: detail result, project finish
                    // and recording end. Each has its own try, so a failure in one does not skip
                    // the next.
                    try
                    {
                        ShowMsg("发送检测结果\r\n");
                        // The verdict sent is "2" only for a fail string. An empty verdict, when
                        // no standard was entered or judging is off, is sent as "1".
                        xd18C81 RequestParam = new xd18C81(carTested.CLID.Split('_')[0],
                                stationinfdata.Jyjgbh,
                                stationinfdata.Jcxdh,
                                "Z1",//检测通道编码
                                carTested.Jccs,//检测次数
                                vehicleprofile.zbzlstring,//检测值
                                vehicleprofile.zbzlpd == "不合格" ? "2" : "1");//判定结果（1合格2不合格3稍大4稍小）
                        string code = null, msg = null;
                        xdinterface.writezbzlDetailResult(RequestParam, ref code, ref msg);
                        // Success is shown only when code is "1".
                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                    }

                    try
                    {
                        ShowMsg("发送项目结束\r\n");
                        // Project finish carries the same vehicle and station fields as the
                        // capture requests, plus the current time.
                        xinDunInter.projectFinish RequestParam = new xinDunInter.projectFinish(carTested.CLID.Split('_')[0],
                          stationinfdata.Jyjgbh,
                          stationinfdata.Jcxdh,
                          carTested.Jccs,
                          carTested.Hpzl,
                          carTested.CLHP,
                          carTested.VIN,
                          stationinfdata.Zbzlgwbh,
                          "Z1",
                          DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        string code = null, msg = null;
                        xdinterface.writeProjectFinish(RequestParam, ref code, ref msg);
                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");

                        // The database is updated only after project finish returned code "1". A
                        // failed finish leaves the row unchanged.
                        if (code == "1")
                        {
                            // The absolute deviation is formatted with no decimals and the percent
                            // with two; for example 3.2 is sent as "3.20". The verdict maps to "2"
                            // or "1" as in the detail result.
                            if (UpdateResultToSQL(carTested.ID, vehicleprofile.zbzlstring, vehicleprofile.zbzlabswc.ToString("0"), vehicleprofile.zbzlwc.ToString("0.00"), vehicleprofile.zbzlxz, vehicleprofile.zbzlpd == "不合格" ? "2" : "1"))
                            {
                                ShowMsg("更新结果到数据库成功\r\n");
                            }
                            else
                            {
                                ShowMsg("更新结果到数据库失败\r\n");
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                    }

                    try
                    {
                        ShowMsg("发送录像结束\r\n");
                        // Recording end is sent last, whatever the result of the project-finish
                        // call.
                        xd18J12 RequestParam = new xd18J12(carTested.CLID.Split('_')[0],
                            carTested.CLHP,
                            carTested.Hpzl,
                            carTested.VIN,
                            "Z1",
                            stationinfdata.Jcxdh,
                            "");
                        string code = null, msg = null;
                        xdinterface.write18J12(RequestParam, ref code, ref msg);
                        // The return code from write18J12 is shown the same way as the other
                        // replies.
                        ShowMsg("返回:code=" + (code == "1" ? "成功" : "失败") + ",msg=" + msg + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                    }

                }
                #endregion
                else if (backdata.Carinfo == "华燕")
                {
                    // This else-if belongs to the network chain, so the database update here runs
                    // only when neither network branch ran and Carinfo equals the checked value.
                    // It uses the same arguments as the "xd" update.
                    if (UpdateResultToSQL(carTested.ID, vehicleprofile.zbzlstring, vehicleprofile.zbzlabswc.ToString("0"), vehicleprofile.zbzlwc.ToString("0.00"), vehicleprofile.zbzlxz, vehicleprofile.zbzlpd == "不合格" ? "2" : "1"))
                    {
                        ShowMsg("更新结果到数据库成功\r\n");
                    }
                    else
                    {
                        ShowMsg("更新结果到数据库失败\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step inside the try, including saving and the database
                // update, end up here. They are logged and shown, and the remaining steps in the
                // try are skipped.
                INIIO.saveLogInf("整备质量测试发生异常:" + ex.Message);
                ShowMsg("发生异常:" + ex.Message + "\r\n");
            }
            // These lines sit outside the try, so after success or an exception the start button
            // text is restored, the testing flag is cleared and the monitor panel is hidden.
            buttontext(shapeButtonStart, "开始");
            isTesting = false;
            setPanelVisible(panelMonitor, false);
        }

        #endregion

    }
}
