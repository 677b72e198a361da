/*
 * Works out the vehicle's curb mass from dynamic weighing samples and grades it against
 * per-vehicle-type error limits, and handles the form's buttons for zeroing the axle scales,
 * starting and cancelling force calibration, opening the embedded settings form and closing the
 * window. The weighing path runs from the counter and weight lists through sample filtering and
 * per-axle-group averaging, ending with the result stored in vehicleprofile.zbzl. Calibration
 * start and cancel share the isDemarcatingForce flag and write to whichever LED controller is
 * present, checked in a fixed order.
 */
namespace vehicleContour
{
    using controller;
    using Dynamometer;
    using Emgu.CV;
    using Emgu.CV.Structure;
    using ini;
    using LedControl;
    using SYS_MODEL;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO.Ports;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        //处理动态称量数据
        private void caculate(List<int> zsinlist, List<int> zsoutlist, List<int> leftzzlist, List<int> rightzzlist)
        {
             // axleout holds the out-count whose last sample closes the next weight window; it
             // starts at 0 so the first window ends where no axle has yet left.
             int laterout=0;int laterin=0;int currentin=0;int axleout=0;
                List<int> index=new List<int>();List<int> weightlist=new List<int>();
                List<int> secaxleinlist = new List<int>(); List<int> secaxleoutlist = new List<int>(); List<int> weight = new List<int>();
                // Records each sample position i where either axle counter differs at i+1, i.e.
                // the moments an axle crosses a sensor.
                for (int i = 0; i < zsinlist.Count - 1; i++)
                {
                    if (zsinlist[i] != zsinlist[i + 1] || zsoutlist[i] != zsoutlist[i + 1])
                    {
                        index.Add(i);
                    }
                }
                // Keeps only samples at least FilterPoints away from every counter change, so
                // readings taken while an axle is crossing are dropped; the three kept lists stay
                // index-aligned.
                for (int i = 0; i < zsinlist.Count - 1; i++)
                {
                    bool fil =false;
                    for (int j = 0; j < index.Count; j++)
                    {
                        if (Math.Abs(i - index[j]) < forceconfigdata.FilterPoints)
                        {
                            fil = true;break;
                        }
                    }
                    if (fil == false)
                    {
                        weightlist.Add(leftzzlist[i] + rightzzlist[i]); secaxleinlist.Add(zsinlist[i]); secaxleoutlist.Add(zsoutlist[i]);
                    }
                }
                string aa = "", cc = "", dd = "";//轴数进 轴数出 轴重
                for (int i = 0; i < secaxleinlist.Count(); i++) { aa = aa + secaxleinlist[i].ToString() + ","; cc=cc+secaxleoutlist[i].ToString()+","; dd=dd+weightlist[i].ToString()+","; }
                INIIO.saveLogInf(carTested.CLHP + "轴数进:" + aa); INIIO.saveLogInf(carTested.CLHP + "轴数出:" + cc);
                INIIO.saveLogInf(carTested.CLHP + "轴重:" + dd);
                // Each pass averages one window, from the first sample whose in-count equals
                // laterin to the last sample whose out-count equals axleout. Example:
                // in=[0,1,1,2,2], out=[0,0,0,1,2]: pass one gives laterout=2, laterin=1,
                // currentin=1 and averages sample 1. Pass two gives laterout=3, laterin=2,
                // currentin=3, so the range is empty and weightlist[3] is used. Then laterin=2
                // equals the maximum and the loop stops.
                while(laterin<secaxleinlist.Max())
                {laterout=secaxleoutlist.LastIndexOf(axleout);laterin=secaxleinlist[laterout];currentin=secaxleinlist.IndexOf(laterin);
                List<int> forone=new List<int>();
                for (int i = currentin; i < laterout; i++) forone.Add(weightlist[i]);
                // When the two filter passes leave nothing, or the range was empty, the single
                // sample at laterout stands in for the window.
                forone = filter_getbighalf(forone);forone = filter_getlittlehalf(forone);
                weight.Add(forone.Count > 0 ? (int)forone.Average() : weightlist[laterout]);axleout=laterin;
                }
                // zb is the sum of the window weights and is the gross figure from which the
                // deductions below are taken.
                int zb=weight.Sum();
                // Only types containing "B" or "G" get a second deduction; every branch subtracts
                // jkyweight.
                if (carTested.CLLX.Contains("B") || carTested.CLLX.Contains("G"))
                {
                    if (backdata.GcTestStyle == 0)
                    {
                        // Takes the text after the first '(' and drops its last two characters,
                        // e.g. "abc(12345)" gives "12345)" and then "1234", and uses it as the
                        // lookup key.
                        string full = carTested.CLHP.Split(new char[] { '(' })[1]; full = full.Remove(full.Length - 2);
                        qycRecord = vcmlogin.getCarInfatDetectList(full);
                        int tempzbzl = 0;
                        // A non-numeric ZCZBZL from the looked-up record is skipped rather than
                        // treated as an error.
                        if (int.TryParse(qycRecord.ZCZBZL, out tempzbzl)) { vehicleprofile.zbzl = zb - tempzbzl - vehicleprofile.jkyweight; }
                        else
                            vehicleprofile.zbzl = zb - vehicleprofile.jkyweight;
                    }
                    else
                    {
                        // An empty or non-numeric YL7 is taken as 0.
                        int qyczl;
                        int.TryParse(carTested.YL7, out qyczl);
                        vehicleprofile.zbzl = zb - qyczl - vehicleprofile.jkyweight;
                    }
                }
                else vehicleprofile.zbzl = zb - vehicleprofile.jkyweight;

                INIIO.saveLogInf(carTested.CLHP + "整备质量:" + vehicleprofile.zbzl.ToString() + "kg");
        }
        //退出检测
        private void button14_Click(object sender, EventArgs e)
        {
            Close();
        }

        //质量评定    
        private string judgeZzData(int abserrorvalue, double relativeerrorvalue, bool isjudge)
        {
            // When isjudge is false no grading or logging is done and an empty string is returned.
            if (isjudge)
            {
                INIIO.saveLogInf("[评价整备质量][车辆类型=" + carTested.CLLX+ "][绝对误差=" + abserrorvalue.ToString()+ "][相对误差=" + relativeerrorvalue+ "%]");
                // Categories are tested in order, so a type containing 轻型, 微型 or 小型 is graded as
                // light even if it also starts with N or M.
                if (carTested.CLLX.Contains("轻型") || carTested.CLLX.Contains("微型") || carTested.CLLX.Contains("小型"))//小型轻型微型
                {
                    // Fails (不合格) only when both the relative and the absolute error exceed their
                    // limits. Example: relative 3% against a limit of 2 but absolute 40 against a
                    // limit of 50 still passes (合格).
                    if (Math.Abs(relativeerrorvalue) > judgeconfigdata.QwxzzrelError && Math.Abs(abserrorvalue) > judgeconfigdata.QwxzzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
                else if (carTested.CLLX.StartsWith("N")) //电三轮
                {
                    if (Math.Abs(relativeerrorvalue) > judgeconfigdata.DszzrelError && Math.Abs(abserrorvalue) > judgeconfigdata.DszzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
                else if (carTested.CLLX.StartsWith("M"))//两三轮车
                {
                    // Types starting with M are judged on absolute error alone.
                    if (Math.Abs(abserrorvalue) > judgeconfigdata.SlczzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
                else//重型车
                {
                    if (Math.Abs(relativeerrorvalue) > judgeconfigdata.ZzxzzrelError && Math.Abs(abserrorvalue) > judgeconfigdata.ZzxzzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
            }
            else
            {
                return "";
            }
        }
        
        //左右车轮轮重归零
        private void buttonClearLeftzz_Click(object sender, EventArgs e)
        {
            // Without the acquisition board nothing is zeroed or saved.
            if (gab100 != null)
            {
                // Channel numbers in the configuration are 1-based, hence the -1 into CHADBUF. The
                // current raw reading becomes the zero point and is saved under the startup
                // folder's appConfig.ini so it applies again on the next run.
                leftzzzero = gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1];
                INIIO.WritePrivateProfileString("扭力系数", "左轴重零点", leftzzzero.ToString(), startup +"\\appConfig.ini");
                rightzzzero = gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1];
                INIIO.WritePrivateProfileString("扭力系数", "右轴重零点", rightzzzero.ToString(),  startup +"\\appConfig.ini");

                frontzzzero = gab100.CHADBUF[chanelconfigdata.FrontZz - 1];
                INIIO.WritePrivateProfileString("扭力系数", "前轮重零点", frontzzzero.ToString(), startup + "\\appConfig.ini");
            }
        }


        //取消标定
        private void buttonDemarcateCancel_Click(object sender, EventArgs e)
        {
            // Clears the calibration flag that button6_Click_1 sets, then restores the idle text
            // on the first LED controller that exists.
            panelDemarcate.Visible = false;
            isDemarcatingForce = false;
            Thread.Sleep(200);
            if (ledcontrol != null)
            {
                // The LED_yangbang model gets a title line and a welcome line; any other model
                // under ledcontrol gets only the title.
                if (backdata.Ledxh == LED_yangbang)
                {
                    ledcontrol.led_display("车辆整备质量测量", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                    Thread.Sleep(400);
                    ledcontrol.led_display("　　欢迎参检　　", 0, 32, 32, 32, 0, 0, 0, 0, 3, 1, 4);
                }
                else
                {
                    ledcontrol.led_display("车辆整备质量测量", 0, 0, 16, 16, 0, 0, 0, 0, 1, 0, 0);
                }
            }
            else if (ledOfTongji != null)
            {

                ledOfTongji.writeLed("车辆整备质量测量", 2);
                Thread.Sleep(400);
                ledOfTongji.writeLed("　　欢迎参检　　", 5);

            }
            else if (ledoffst != null)
            {
                ledoffst.writeLed("整备质量测量", "欢迎参检");
                Thread.Sleep(400);
            }
        }

        //标定
        private void button6_Click_1(object sender, EventArgs e)
        {
            // Board version 2 is calibrated on the instrument itself, so the software panel is
            // never opened for it.
            if (backdata.boardVersion == 2)
            {
                MessageBox.Show("请在仪表上进行标定");
                return;
            }
            if (gab100 == null)
            {
                return;
            }
            // Calibration may not start while a test is running.
            if (isStartTest == true)
            {
                MessageBox.Show("请先停止测量");
                return;
            }
            panelDemarcate.Location = new Point(311,60);
            panelDemarcate.Visible = true;
            Thread.Sleep(200);
            if (ledcontrol != null)
                  {
                      // Only the first two items (left and right axle weight) put text on the LED;
                      // any other selection leaves the display unchanged.
                      switch (comboBoxDemarcateItems.SelectedIndex)
                      {
                          case 0://左轴重标定
                              ledcontrol.led_display("左轴重　　　　　", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);

                              Thread.Sleep(100);
                              ledcontrol.led_display("                ", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);
                              break;
                          case 1://右轴重标定
                              ledcontrol.led_display("右轴重　　　　　", 0, 0, 32, 32, 0, 0, 0, 0, 1, 4, 10);

                              Thread.Sleep(100);
                              ledcontrol.led_display("                ", 0, 32, 32, 32, 0, 0, 0, 0, 1, 4, 10);

                              break;

                      }

                  }
            else if (ledOfTongji != null)
                  {

                      switch (comboBoxDemarcateItems.SelectedIndex)
                      {
                          case 0://左轴重标定
                              ledOfTongji.writeLed("左轴重　　　　　", 2);
                              ledOfTongji.writeLed("                ", 5);
                              break;
                          case 1://右轴重标定
                              ledOfTongji.writeLed("右轴重　　　　　", 2);
                              ledOfTongji.writeLed("                ", 5);
                              break;

                      }

                  }
            else if (ledoffst != null)
                {
                    switch (comboBoxDemarcateItems.SelectedIndex)
                    {
                        case 0://左轴重标定
                            ledoffst.writeLed("左轴重      ", "");
                            break;
                        case 1://右轴重标定
                            ledoffst.writeLed("右轴重      ", "");
                            break;

                    }


                }
            //启动软件设置的采集类型
            isDemarcatingForce = true;

        }

        //禁止重复打开窗体
        private bool ShowChildrenForm(string p_ChildrenFormText)
        {
            // Compares by caption. The first MDI child with matching text is activated and true is
            // returned; false means the caller may open a new one.
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Text == p_ChildrenFormText)
                {
                    MdiChildren[i].Activate();
                    return true;
                }
            }
            return false;
        }

        //打开系统配置窗口
        private void buttonSystemSetting_Click(object sender, EventArgs e)
        {
            // panelTest.Tag holds the form currently embedded in the panel, so any earlier one is
            // closed before a new one replaces it.
            if (panelTest.Tag != null && panelTest.Tag is Form)
            {
                ((Form)panelTest.Tag).Close();
            }

            systemConifg frmcom = new systemConifg();
            // TopLevel must be false before a form can be parented inside a panel.
            frmcom.TopLevel = false;
            frmcom.Parent = panelTest;
            panelTest.Tag = frmcom;
            frmcom.BringToFront();
            frmcom.Show();
        }


        /// <summary>
        /// Has the MatchEvaluator shape and returns the matched text with a leading ± sign.
        /// </summary>
        private string OutPutMatch(Match match)
        {
            return "±" + match.Value;
        }
    }
}
