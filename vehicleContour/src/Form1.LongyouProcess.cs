/*
 * Runs one weighing test as a single blocking method. It prompts each axle group in turn on the
 * LED board and on-screen labels, waits for that group to settle on the platform, and records its
 * left and right readings. The readings are summed into the mass logged as 整备质量 and compared with
 * the reference in carTested.YL4. The loop polls shared fields that are updated elsewhere: iszzjgd
 * and iszzcgd, whose rising edges it counts as entries and exits, and leftzz and rightzz, whose
 * sum it treats as the live platform reading. After weighing it saves and optionally prints the
 * record, reports through ffinterface, xdinterface or SQL depending on backdata, and resets
 * isTesting and the start button.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using configIni;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;
using ini;


using Dynamometer;
using LedControl;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Runtime.Serialization.Formatters.Binary;
using xinDunInter;
using calvoVik;
namespace vehicleContour
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the calling thread for the whole test through Thread.Sleep polling. It returns
        /// only after the platform has read below LoadometerXz for more than 50 consecutive passes
        /// of the main loop, or after an exception.
        /// </summary>
        private void testProcess_Longyou()
        {
            // One entry per weighed group, holding the total, left and right readings. The three
            // lists are always appended together, so index q refers to the same group in each.
            List<int> zzcgqweight = new List<int>();
            List<int> zzcgqweightleft = new List<int>();
            List<int> zzcgqweightright = new List<int>();
            bool arrived = false;
            // forTimeIn and forTimeOut count rising edges of iszzjgd and iszzcgd. forTimeInWeight
            // and forTimeOutWeight hold the counts taken at the last weighing, and comparing the
            // two pairs decides when the next group may be weighed.
            int forTimeIn = 0;//进车数据清零
            int forTimeOut = 0;//出车数据清零
            int forTimeInWeight = 0;//进入计量台数据清零
            int forTimeOutWeight = 0;//离开计量台数据清零
            // These flags remember the previous sensor state, so one activation adds one to a
            // counter instead of one per 100 ms poll.
            bool isJEingWeight = false;//进入计量台状态清零
            bool isJEingWeightOut = false;//计量台出车状态清零
            int weight = 0;
            int Zzcounter = 0;//检测组数清零

            // Nine labels indexed by i, which advances by one after each weighing.
            string[] hint = { "一组", "二组", "三组", "四组", "五组", "六组", "七组", "八组", "九组" };
            List<int> weightMovement = new List<int>();//每组称重数据清零
            List<int> weightMovementleft = new List<int>();
            List<int> weightMovementright = new List<int>();
            List<int> weightMovement2 = new List<int>();//整备质量数据清零
            List<int> weightMovement2left = new List<int>();
            List<int> weightMovement2right = new List<int>();
            // Counts consecutive main-loop passes below LoadometerXz. Any pass at or above it sets
            // the count back to 0.
            int finishedtime = 0;//检测完成时间清零

            try
            {
                // Together with the next sleep, this gives a four-second pause before the first
                // prompt is shown.
                Thread.Sleep(1000);
                int i = 0;
              
                Thread.Sleep(3000);

                // The on-screen Msg sits inside this check as well, so without an LED controller
                // the prompt label is not updated either.
                if (ledcontrol != null)
                {
                    ledcontrol.led_display(hint[i] + ("请前行"), 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    Thread.Sleep(200);
                    // Most led_display calls in this method pass 0 as the second argument for
                    // prompt text and 32 for weight text. Here the live sum is padded with
                    // addLength to five places.
                    ledcontrol.led_display("轴重:" + addLength((leftzz + rightzz).ToString(), 5) + "kg", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    Msg(labelRow2, panelROW2, hint[i] + ("请前行") , Color.LightCoral);
                }

                // Waits until the entry sensor is on and the sum reaches LoadometerXz. With a
                // LoadometerXz of 200 and a reading of 150, it keeps waiting. The following loop
                // then waits for the sensor to clear again.
                while ((iszzjgd == false)||(leftzz+rightzz)<zbzlconfigdata.LoadometerXz)
                {
                    Thread.Sleep(100);
                }
                while (iszzjgd == true)
                {
                    Thread.Sleep(50);
                }//进入
                // The first entry is counted by hand, because the wait loops above consumed its
                // edge. forTimeIn therefore starts at 1 while forTimeInWeight is 0, so the first
                // weighing can begin once both sensors are clear.
                forTimeIn += 1;//进入次数+1
                // Each pass polls both sensors, refreshes the live reading, may weigh one group,
                // and updates finishedtime.
                while (true)
                {
                    Thread.Sleep(100);
                    // An entry counts only on a false-to-true change seen between polls, so a
                    // sensor pulse shorter than one poll interval can go uncounted.
                    if (iszzjgd == true)
                    {
                        if (isJEingWeight == false)
                        {
                            forTimeIn += 1;
                            isJEingWeight = true;
                        }
                    }
                    else
                    {
                        isJEingWeight = false;
                    }
                    if (iszzcgd == true)
                    {
                        if (isJEingWeightOut == false)
                        {
                            forTimeOut += 1;
                            isJEingWeightOut = true;
                        }
                    }
                    else
                    {
                        isJEingWeightOut = false;
                    }
                    if (ledcontrol != null)  ledcontrol.led_display("轴重:" + addLength((leftzz + rightzz ).ToString(), 5) + "kg", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);


                    // A group is weighed when an entry has arrived since the last weighing, no
                    // exit has been counted since then, and neither sensor is active. Example:
                    // forTimeIn 2, forTimeInWeight 1, forTimeOut 1 and forTimeOutWeight 1 with
                    // both sensors off starts a weighing.
                    if (forTimeIn > forTimeInWeight)
                    {
                        if (forTimeOut == forTimeOutWeight)//判断进车数大于称重车数，判断离开数是否等于称重车数
                        {
                            if (iszzjgd == false && iszzcgd == false)//计测厂是否有车辆
                            {
                                if (ledcontrol != null)
                                {
                                    ledcontrol.led_display(hint[i] + ("到位"), 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                    Thread.Sleep(200);
                                    ledcontrol.led_display("停车称重", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                    Msg(labelRow2, panelROW2, hint[i] + ("到位,停车称重"), Color.LightCoral);
                                }

                                // A fixed two-second pause comes before the stability countdown
                                // begins.
                                Thread.Sleep(2000);
                                // flag1 drops by one on each 100 ms poll whose sum differs from
                                // the previous sum by less than StableWeight, and any larger
                                // change resets it to 30. About three seconds of steady readings
                                // are therefore needed, and the loop has no other exit. Example:
                                // with StableWeight 20, the readings 1500, 1510 and 1540 decrement
                                // once and then reset.
                                int flag1 = 30;
                                while (flag1 > 0)
                                {
                                    // Sensor edges are still counted during the countdown, so a
                                    // crossing that happens while waiting is not lost.
                                    if (iszzjgd == true)
                                    {
                                        if (isJEingWeight == false)
                                        {
                                            forTimeIn += 1;
                                            isJEingWeight = true;
                                        }
                                    }
                                    else
                                    {
                                        isJEingWeight = false;
                                    }
                                    if (iszzcgd == true)
                                    {
                                        if (isJEingWeightOut == false)
                                        {
                                            forTimeOut += 1;
                                            isJEingWeightOut = true;
                                        }
                                    }
                                    else
                                    {
                                        isJEingWeightOut = false;
                                    }
                                    // On the first pass, weight holds 0 or the previous group's
                                    // result, so the countdown usually resets at least once.
                                    if (Math.Abs((leftzz + rightzz) - weight) < zbzlconfigdata.StableWeight)//判断变化范围
                                        flag1--;
                                    else
                                        flag1 = 30;
                                    weight = leftzz + rightzz;
                                    // The remaining time is flag1 divided by 10. For example,
                                    // flag1 = 25 shows "2.5s" after the weight, which is padded to
                                    // six places.
                                    String msg1 = addLength(weight.ToString(), 6) + "kg " + (flag1 / 10.0).ToString("0.0") + "s";
                                    if (ledcontrol != null)
                                    {
                                        ledcontrol.led_display(msg1 + ' ', 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                        Msg(labelRow2,panelROW2, weight.ToString() + "|进" + forTimeIn.ToString() + "|出" + forTimeOut.ToString() + "|称" + forTimeOutWeight.ToString(),Color.LightCoral);
                                    }
                                    Thread.Sleep(100);
                                }

                                // leftzz and rightzz are each read once here, so the stored total
                                // always equals left plus right from the same snapshot.
                                Int32 leftzzdata = leftzz;
                                Int32 rightzzdata = rightzz;
                                zzcgqweight.Add(leftzzdata + rightzzdata);
                                zzcgqweightleft.Add(leftzzdata);
                                zzcgqweightright.Add(rightzzdata);
                                gab3.Set_Display(0, hint[i] + "左:" + leftzzdata.ToString("0000") + "kg");
                                System.Threading.Thread.Sleep(200);
                                gab3.Set_Display(1, hint[i] + "右:" + rightzzdata.ToString("0000") + "kg");

                                // Both weighed counts become forTimeIn. The next weighing then
                                // needs forTimeIn to rise above this value and forTimeOut to equal
                                // it.
                                forTimeInWeight = forTimeIn;//称重数等于进入数
                                forTimeOutWeight = forTimeIn;//离开数等于进入数
                                if (ledcontrol != null)
                                {
                                    ledcontrol.led_display(hint[i] + ("测量完毕"), 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                    Thread.Sleep(200);
                                    ledcontrol.led_display("结果:" + (leftzzdata + rightzzdata).ToString() + "kg", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                    Msg(labelRow2, panelROW2, hint[i] + ("测量完毕:") + (leftzzdata + rightzzdata).ToString() + "kg", Color.LightCoral);
                                }
                                // arrived makes the photo request go out only once per test, on
                                // the first weighed group.
                                if (arrived == false)//如果首次到位
                                {
                                    arrived = true;
                                    // Network calls are made only when radioButtonNet is checked.
                                    // CLID.Split('_')[0] keeps the text before the first
                                    // underscore, so "ABC_2" sends "ABC".
                                    if (backdata.NetMode=="ff"&&radioButtonNet.Checked)
                                    {
                                        // Any exception from the ff photo request is swallowed
                                        // without a message, and the test carries on.
                                        try
                                        {
                                            ff18C63 WBJSZPSJ_18C63 = new ff18C63(carTested.CLID.Split('_')[0],stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, carTested.VIN,"",System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),"Z1",stationinfdata.FrontPictrueBh);
                                            string resultCode = null, resultMsg = null;
                                            ffinterface.writeZbzlCapturePicture(WBJSZPSJ_18C63,ref resultCode,ref resultMsg);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    else if(backdata.NetMode=="xd" && radioButtonNet.Checked)
                                    {
                                        try
                                        {
                                            ShowMsg("发送拍照开始\r\n");
                                            xd18J31 WBJSZPSJ_18J31 = new xd18J31(carTested.CLID.Split('_')[0], stationinfdata.Jcxdh, carTested.CLHP, carTested.Hpzl, carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), stationinfdata.FrontPictrueBh,"0");
                                            string resultCode = null, resultMsg = null;
                                            xdinterface.write18J31(WBJSZPSJ_18J31, ref resultCode, ref resultMsg);
                                            // Only a resultCode of "1" is shown as success. Any
                                            // other value, including null, is shown as failure.
                                            ShowMsg("返回:code=" + (resultCode == "1" ? "成功" : "失败") + ",msg=" + resultMsg + "\r\n");
                                        }
                                        catch (Exception ex)
                                        {
                                            ShowMsg("发生异常:" + ex.Message + "\r\n");
                                        }
                                    }
                                }
                                // After a two-second pause, i advances and the next group is
                                // prompted.
                                Thread.Sleep(2000);
                                i++;
                                if (ledcontrol != null)
                                {
                                    ledcontrol.led_display(hint[i] + ("请前行"), 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                                    Thread.Sleep(200);
                                    Msg(labelRow2, panelROW2,hint[i] + ("请前行"), Color.LightCoral);
                                }
                            }
                        }
                    }
                    // The loop ends only after more than 50 passes in a row below LoadometerXz,
                    // which is roughly five seconds when no weighing is running.
                    if (leftzz + rightzz < zbzlconfigdata.LoadometerXz)
                    {
                        finishedtime++;
                    }
                    else
                    {
                        finishedtime = 0;
                    }
                    if (finishedtime > 50)
                    {
                        break;
                    }
                }

                // The total is the sum of all group readings, minus the mass logged as 驾控员质量.
                // Example: groups of 3200 and 4100 kg with a jkyweight of 75 give 7300 − 75 =
                // 7225.
                Zzcounter = zzcgqweight.Sum();
                vehicleprofile.zbzl = Zzcounter - vehicleprofile.jkyweight;
                string weightMovementstirng = "";
                vehicleprofile.zbzlprocess = "";
                string weightMovementstirng2left = "";
                string weightMovementstirng2right = "";
                // Group numbers in the log text start from 0. Left and right readings are each
                // joined with "/".
                for (int q = 0; q < zzcgqweight.Count(); q++)
                {
                    weightMovementstirng += "第" + q.ToString() + "组：" + zzcgqweight[q].ToString() + "kg  ";
                    weightMovementstirng2left += zzcgqweightleft[q].ToString()+"/";
                    weightMovementstirng2right +=zzcgqweightright[q].ToString() + "/";
                }
                // The trailing "/" is removed only when something was added. Two left groups of
                // 1600 and 2050 give "1600/2050". With no groups weighed, zbzlprocess becomes ";".
                if(weightMovementstirng2left.Length>0)
                weightMovementstirng2left= weightMovementstirng2left.Remove(weightMovementstirng2left.Length - 1, 1);
                if (weightMovementstirng2right.Length > 0)
                    weightMovementstirng2right = weightMovementstirng2right.Remove(weightMovementstirng2right.Length - 1, 1);
                vehicleprofile.zbzlprocess = weightMovementstirng2left+";"+weightMovementstirng2right;
                INIIO.saveLogInf("过程数据:" + weightMovementstirng);
                INIIO.saveLogInf("总质量:" + Zzcounter.ToString() + "  驾控员质量:" + vehicleprofile.jkyweight.ToString() + "  整备质量:" + vehicleprofile.zbzl.ToString());
                // A plate type containing "15" is handled as a trailer, and the tractor mass in
                // YL7 is subtracted. An empty or non-numeric YL7 is taken as 0.
                if (carTested.Hpzl.Contains("15"))
                {
                    INIIO.saveLogInf("总重量为" + vehicleprofile.zbzl+"kg");
                    INIIO.saveLogInf("车辆为挂车,牵引车重量为" + carTested.YL7 + "kg");
                    int qyczl;
                    int.TryParse(carTested.YL7, out qyczl);
                    vehicleprofile.zbzl = vehicleprofile.zbzl - qyczl;
                    INIIO.saveLogInf("挂车重量为" + vehicleprofile.zbzl+"kg");
                }
                if (ledcontrol != null)
                {
                    ledcontrol.led_display("整备质量测试完成", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    Thread.Sleep(500);
                    ledcontrol.led_display("结果：" + addLength(vehicleprofile.zbzl.ToString(),5)+" kg", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                }
                Msg(labelZBZL, panelZBZL, "整备质量测试完成", Color.Lime);
                Msg(labelRow2, panelROW2, addLength(vehicleprofile.zbzl.ToString(), 5) + " kg", Color.Yellow);


                Thread.Sleep(2000);
                // tjcg becomes false only when the judgement below returns 不合格, so a missing or
                // skipped judgement still counts as a pass.
                bool tjcg = true;

                bool gjcg = true;
                int n = 0;
                // A non-empty YL4 is the reference value. If it is not numeric, the reference
                // becomes 0.
                if (carTested.YL4!="")
                {
                    gjcg = true;
                    if (int.TryParse(carTested.YL4, out n))
                        vehicleprofile.zbzlbz = n;
                    else
                        vehicleprofile.zbzlbz = 0;
                    INIIO.saveLogInf(carTested.CLHP+"_外廓尺寸数据计算：整备质量："+carTested.YL4);
                }
                else
                {
                    gjcg = false;
                    INIIO.saveLogInf(carTested.CLHP + "_外廓尺寸数据计算：整备质量：未输入");
                }
                // Without a reference, only the measured value string is filled in. The reference,
                // deviation and judgement strings are left empty.
                if (gjcg == false)
                {
                    vehicleprofile.zbzlbzstirng = "";
                    vehicleprofile.zbzlstring = (vehicleprofile.zbzl).ToString();
                    vehicleprofile.zbzlwcstring = "";
                    vehicleprofile.zbzlpd = "";
                }
                else
                {
                    // The absolute deviation is measured minus reference, and the percentage is
                    // rounded to one decimal. Example: 7225 against 7000 gives 225 and 3.2, shown
                    // as "225(3.2%)".
                    vehicleprofile.zbzlabswc = vehicleprofile.zbzl - vehicleprofile.zbzlbz;
                 
                        vehicleprofile.zbzlwc = Math.Round(vehicleprofile.zbzlabswc * 100.0 / ((vehicleprofile.zbzlbz * 1.0)), 1);

                    bool tjcgz = true;
                    // Judging happens only when YL1 is "1" with xcZz enabled or "0" with Zz
                    // enabled. Both branches call judgeZzData with true, and otherwise the
                    // judgement stays empty.
                    if (carTested.YL1 == "1" && judgeconfigdata.xcZz)
                        vehicleprofile.zbzlpd = judgeZzData(vehicleprofile.zbzlabswc, vehicleprofile.zbzlwc, true);
                    else if (carTested.YL1 == "0" && judgeconfigdata.Zz)
                        vehicleprofile.zbzlpd = judgeZzData(vehicleprofile.zbzlabswc, vehicleprofile.zbzlwc, true);
                    else
                        vehicleprofile.zbzlpd ="";

                    if (vehicleprofile.zbzlpd == "不合格")
                        tjcg = false;

                    vehicleprofile.zbzlbzstirng = (vehicleprofile.zbzlbz).ToString();
                    vehicleprofile.zbzlstring = (vehicleprofile.zbzl).ToString();
                    vehicleprofile.zbzlwcstring = (vehicleprofile.zbzlabswc) + "(" +vehicleprofile.zbzlwc.ToString("0.0") + "%)";
                }

                Msg(labelRM,panelRM, vehicleprofile.zbzlstring, Color.Lime);
                Msg(labelRMbz, panelRMbz, vehicleprofile.zbzlbzstirng, Color.Lime);
                Msg(labelRMpd, panelRMpd, vehicleprofile.zbzlpd, Color.Lime);


                if (tjcg == true)
                    vehicleprofile.totalpd = "合格";
                else
                    vehicleprofile.totalpd = "不合格";

                // Any return value other than "-2" is treated as a successful save and passed to
                // autoPrint.
                saveedLsh = saveCarDetected();
                if (saveedLsh != "-2")
                {
                    INIIO.saveLogInf(carTested.CLHP+"测量结果保存完毕");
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
                // The finished flag is set whether or not the save succeeded.
                isZzTestFinished = true;

               

                System.Threading.Thread.Sleep(1000);

                INIIO.saveZbzlInf(vehicleprofile.zbzl.ToString());
                isResultEffective = true;
                // The ff path sends only the finish record and ignores any exception from it.
                if (backdata.NetMode == "ff"&&radioButtonNet.Checked)
                {
                    try
                    {
                        ff18C58 WBJSZSTJ_18C58 = new ff18C58(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        string resultCode = null;
                        string resultMsg = null;
                        ffinterface.writeProjectFinish(WBJSZSTJ_18C58,ref resultCode, ref resultMsg);
                    }
                    catch
                    {

                    }
                }
                else if (backdata.NetMode == "xd" && radioButtonNet.Checked)
                {
                    // The xd path uses three separate try blocks, so a failed result or finish
                    // call does not stop the later calls. The result is sent as "2" for 不合格 and
                    // "1" otherwise, including an empty judgement.
                    try
                    {
                        ShowMsg("发送检测结果\r\n");
                        xd18C81 WBJSJCJG_18C81 = new xd18C81(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, "Z1",carTested.Jccs, vehicleprofile.zbzlstring,vehicleprofile.zbzlpd=="不合格"?"2":"1");
                        string resultCode = null, resultMsg = null;
                        xdinterface.writezbzlDetailResult(WBJSJCJG_18C81, ref resultCode, ref resultMsg);
                        ShowMsg("返回:code=" + (resultCode == "1" ? "成功" : "失败") + ",msg=" + resultMsg + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                    }
                    try
                    {
                        ShowMsg("发送项目结束\r\n");
                        projectFinish WBJSZSTJ_18J21 = new projectFinish(carTested.CLID.Split('_')[0], stationinfdata.Jyjgbh, stationinfdata.Jcxdh, carTested.Jccs, carTested.Hpzl, carTested.CLHP, carTested.VIN, stationinfdata.Zbzlgwbh, "Z1", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        string resultCode = null, resultMsg = null;
                        xdinterface.writeProjectFinish(WBJSZSTJ_18J21, ref resultCode, ref resultMsg);
                        ShowMsg("返回:code=" + (resultCode == "1" ? "成功" : "失败") + ",msg=" + resultMsg + "\r\n");
                        // On the xd path, the SQL update runs only after the finish call returns
                        // "1".
                        if(resultCode=="1")
                        {
                            if(UpdateResultToSQL(carTested.ID,vehicleprofile.zbzlstring,vehicleprofile.zbzlabswc.ToString("0"), vehicleprofile.zbzlwc.ToString("0.00"), vehicleprofile.zbzlxz, vehicleprofile.zbzlpd == "不合格" ? "2" : "1"))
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
                        xd18J12 WBJSLXZSJ_18J12 = new xd18J12(carTested.CLID.Split('_')[0],carTested.CLHP,carTested.Hpzl,carTested.VIN,"Z1",stationinfdata.Jcxdh,"");
                        string resultCode = null, resultMsg = null;
                        xdinterface.write18J12(WBJSLXZSJ_18J12,ref resultCode, ref resultMsg);
                        ShowMsg("返回:code=" + (resultCode == "1" ? "成功" : "失败") + ",msg=" + resultMsg + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        ShowMsg("发生异常:" + ex.Message + "\r\n");
                    }
                }
                else if(backdata.Carinfo=="华燕")
                {
                    // This SQL update is reached only when neither network branch applied and
                    // Carinfo is "华燕".
                    if (UpdateResultToSQL(carTested.ID, vehicleprofile.zbzlstring, vehicleprofile.zbzlabswc.ToString("0"), vehicleprofile.zbzlwc.ToString("0.00"), vehicleprofile.zbzlxz, vehicleprofile.zbzlpd == "不合格" ? "2" : "1"))
                    {
                        ShowMsg("更新结果到数据库成功\r\n");
                    }
                    else
                    {
                        ShowMsg("更新结果到数据库失败\r\n");
                    }
                }
                // The start button and isTesting are reset before the displays are stopped, with a
                // 500 ms gap between the two Stop_Display calls.
                buttontext(shapeButtonStart, "开始");

                isTesting = false;

                setPanelVisible(panelMonitor, false);
                gab3.Stop_Display(0);
                System.Threading.Thread.Sleep(500);
                gab3.Stop_Display(1);

               
            }
            catch (Exception ex)
            {
                // Any exception raised outside the inner try blocks ends here. It resets the
                // button, isTesting and the panel, but stops no gab3 display and leaves
                // isZzTestFinished and isResultEffective unchanged.
                INIIO.saveLogInf("检测过程发生异常:" + ex.Message);
                buttontext(shapeButtonStart, "开始");
                isTesting = false;
                setPanelVisible(panelMonitor, false);
            }
        }
    }
}
