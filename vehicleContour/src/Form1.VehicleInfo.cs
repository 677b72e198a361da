/*
 * Handles the operator's side of vehicle intake and load-cell calibration in the main form. The
 * calibration button derives a scale factor from an entered reference value, the current raw
 * channel reading and a stored zero point, then saves both to appConfig.ini. Selecting a vehicle
 * in listBox1 calls refCarinf, which fetches that vehicle's record either through ffinterface or
 * through readCarInfFromSQL. It builds a carWaitModel from the record's columns and publishes it
 * through carTested, isCarWaitOnNet and showCarInf. comboBoxCarList_SelectedIndexChanged repeats
 * the network path. The two radio buttons set backdata.NetMode, which gates the network path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using Emgu.CV;
using Emgu.CV.Structure;
using Emgu.CV.UI;
using Dynamometer;
using configIni;
using ini;
using LedControl;
using SYS_MODEL;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using VCM100login;
using System.Drawing.Imaging;

namespace vehicleContour
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Computes one load-cell coefficient from the reference value typed by the operator and
        /// saves it, with the zero point it was measured against, under the same INI section. The
        /// coefficient depends on that pair of values, so saving the zero point with it keeps them
        /// consistent on the next start.
        /// </summary>
        private void buttonDemarcateOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0, 1 and 2 choose the channel, its zero field and its INI keys; any other
                // index, including -1 when nothing is selected, does nothing and writes nothing.
                switch (comboBoxDemarcateItems.SelectedIndex)
                {
                    case 0://左轮重
                        // Coefficient = reference / (raw reading − zero), done in double. Example:
                        // reference 500, CHADBUF reading 2100, leftzzzero 100 gives 500 / 2000 =
                        // 0.25. The channel number from chanelconfigdata is one-based, hence the
                        // −1 when indexing CHADBUF. A non-integer entry makes int.Parse throw, and
                        // a channel number outside the buffer throws on the index; both go to the
                        // catch below.
                        forceconfigdata.Leftzz = int.Parse(textBoxDemarcateValue.Text) * 1d / (1d * (gab100.CHADBUF[chanelconfigdata.LEFTZZ - 1] - leftzzzero));
                        // The value is written with the current culture's ToString, and the file
                        // path is built from the startup folder, so the INI reader must parse the
                        // same format.
                        INIIO.WritePrivateProfileString("扭力系数", "左轴重", forceconfigdata.Leftzz.ToString(), startup + "\\appConfig.ini");
                        INIIO.WritePrivateProfileString("扭力系数", "左轴重零点", leftzzzero.ToString(), startup + "\\appConfig.ini");
                        break;
                    case 1://右轮重
                        forceconfigdata.Rightzz = int.Parse(textBoxDemarcateValue.Text) * 1d / (1d * (gab100.CHADBUF[chanelconfigdata.RIGHTZZ - 1] - rightzzzero));
                        INIIO.WritePrivateProfileString("扭力系数", "右轴重", forceconfigdata.Rightzz.ToString(), startup + "\\appConfig.ini");
                        INIIO.WritePrivateProfileString("扭力系数", "右轴重零点", rightzzzero.ToString(), startup + "\\appConfig.ini");
                        break;
                    // The third channel follows the same formula with FrontZz and frontzzzero and
                    // is stored under its own pair of keys.
                    case 2:
                        forceconfigdata.Frontzz = int.Parse(textBoxDemarcateValue.Text) * 1d / (1d * (gab100.CHADBUF[chanelconfigdata.FrontZz - 1] - frontzzzero));
                        INIIO.WritePrivateProfileString("扭力系数", "前轮重", forceconfigdata.Frontzz.ToString(), startup + "\\appConfig.ini");
                        INIIO.WritePrivateProfileString("扭力系数", "前轮重零点", frontzzzero.ToString(), startup + "\\appConfig.ini");
                        break;
                    // Unrecognised indexes leave forceconfigdata and the INI file untouched.
                    default:
                        break;
                }
            }
            catch
            {
                // Any exception in the parse, the buffer lookup or the INI write lands here. The
                // operator sees one generic message, and no coefficient is kept, because the
                // assignment that threw never completed.
                MessageBox.Show("标定点有误");
            }
        }

        /// <summary>
        /// CheckedChanged fires when the button is cleared as well as when it is set, so this
        /// assignment also runs when the operator moves away from it.
        /// </summary>
        private void radioButtonSQL_CheckedChanged(object sender, EventArgs e)
        {
            // Any value other than "ff" makes both network lookups below skip their fetch.
            backdata.NetMode = "sql";
        }

      

        /// <summary>
        /// Fetches the record for the vehicle selected in listBox1 and turns it into carTested.
        /// This runs only when the network mode is "ff" and radioButtonNet is checked. The steps
        /// are the same as the network branch of refCarinf, except that ID is not set here and the
        /// vehicle is taken from SelectedItems rather than from listBox1.Text.
        /// </summary>
        private void comboBoxCarList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both conditions must hold; if NetMode holds anything else, the handler returns
            // without touching isCarWaitOnNet.
            if (backdata.NetMode == "ff" && radioButtonNet.Checked)
            {

                try
                {
                    string cuowu = "";
                    string errmessage = "";
                    // The list entry's text is split on single spaces. Field 0 and field 1 are
                    // passed as the first two lookup keys, with an empty third key and the
                    // station's Jyjgbh. If nothing is selected, or the text has fewer than two
                    // fields, the indexing throws and the outer catch clears isCarWaitOnNet. cuowu
                    // and errmessage are filled by reference; only errmessage is shown.
                    DataTable vehicleInf = ffinterface.GetVehicleInf(listBox1.SelectedItems[0].ToString().Split(' ')[0], listBox1.SelectedItems[0].ToString().Split(' ')[1], "", stationinfdata.Jyjgbh, ref cuowu, ref errmessage);
                    // Only row 0 is used. A null table or an empty one is treated as a failed
                    // lookup and reported with errmessage.
                    if (vehicleInf != null && vehicleInf.Rows.Count > 0)
                    {
                        // Every column read below is by name. A column missing from the returned
                        // table throws, and the outer catch then clears isCarWaitOnNet with no
                        // message.
                        INIIO.saveLogInf("获取车辆信息成功" + vehicleInf.Rows[0]["hphm"].ToString());
                        carWaitModel carinfone = new carWaitModel();

                        carinfone.STATIONID = Form1.stationid;

                        // CLLX is stored as "code_ID", for example cllx "K33" with a lookup result
                        // "12" gives "K33_12". When the code is empty, or has no match in the
                        // lookup, the fixed code H11 and its looked-up ID are used instead.
                        string cllxID="";
                        INIIO.saveLogInf("查询车辆类型代码：" + vehicleInf.Rows[0]["cllx"].ToString());
                        if (vehicleInf.Rows[0]["cllx"].ToString() == "")
                        {
                            INIIO.saveLogInf("车辆类型代码为空");
                             cllxID= vcmlogin.getNameByID("H11", "车辆类型", "ID");
                             carinfone.CLLX = "H11" + "_" + cllxID;
                        }
                        else
                        {
                            cllxID = vcmlogin.getNameByID(vehicleInf.Rows[0]["cllx"].ToString(), "车辆类型", "ID");
                            // getNameByID may return null or an empty string for an unknown code;
                            // both are treated as not found.
                            if (cllxID != "" && cllxID != null)
                            {
                                carinfone.CLLX = vehicleInf.Rows[0]["cllx"].ToString() + "_" + cllxID;
                                INIIO.saveLogInf("查询到车辆类型：" + cllxID);
                            }
                            else
                            {
                                // At this point cllxID still holds the failed lookup result, so
                                // the log line ends with that empty or null value and not with the
                                // code that was searched.
                                INIIO.saveLogInf("在数据库中未找到该车辆类型：" + cllxID);
                                cllxID = vcmlogin.getNameByID("H11", "车辆类型", "ID");
                                carinfone.CLLX = "H11" + "_" + cllxID;
                            }
                        }
                        // The model returned by getCllxContentByName is held in cllxset.
                        cllxModel cllxset = vcmlogin.getCllxContentByName(cllxID);
                        // jycs, jylsh, hphm and hpzl are copied unchanged. Hpzl is overwritten by
                        // the switch below whenever the code is recognised.
                        carinfone.Jccs = vehicleInf.Rows[0]["jycs"].ToString();
                        carinfone.CLID = vehicleInf.Rows[0]["jylsh"].ToString();
                        carinfone.CLHP = vehicleInf.Rows[0]["hphm"].ToString();
                        carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();

                        // Maps the two-digit codes "01" to "25" to a display label that ends with
                        // the code in parentheses, for example "02" becomes the second label
                        // followed by "(02)". The match is exact and case-sensitive, so a code
                        // such as "2" or " 02" falls through to the default.
                        switch (vehicleInf.Rows[0]["hpzl"].ToString())
                        {
                            case "01":
                                carinfone.Hpzl = "大型汽车(01)";
                                break;
                            case "02":
                                carinfone.Hpzl = "小型汽车(02)";
                                break;
                            case "03":
                                carinfone.Hpzl = "使馆汽车(03)";
                                break;
                            case "04":
                                carinfone.Hpzl = "领馆汽车(04)";
                                break;
                            case "05":
                                carinfone.Hpzl = "境外汽车(05)";
                                break;
                            case "06":
                                carinfone.Hpzl = "外籍汽车(06)";
                                break;
                            case "07":
                                carinfone.Hpzl = "两三轮摩托车(07)";
                                break;
                            case "08":
                                carinfone.Hpzl = "轻便摩托车(08)";
                                break;
                            case "09":
                                carinfone.Hpzl = "使馆摩托车(09)";
                                break;
                            case "10":
                                carinfone.Hpzl = "领馆摩托车(10)";
                                break;
                            case "11":
                                carinfone.Hpzl = "境外摩托车(11)";
                                break;
                            case "12":
                                carinfone.Hpzl = "外籍摩托车(12)";
                                break;
                            case "13":
                                carinfone.Hpzl = "低速车(13)";
                                break;
                            case "14":
                                carinfone.Hpzl = "拖拉机(14)";
                                break;
                            case "15":
                                carinfone.Hpzl = "挂车(15)";
                                break;
                            case "16":
                                carinfone.Hpzl = "教练汽车(16)";
                                break;
                            case "17":
                                carinfone.Hpzl = "教练摩托车(17)";
                                break;
                            case "18":
                                carinfone.Hpzl = "试验汽车(18)";
                                break;
                            case "19":
                                carinfone.Hpzl = "试验摩托车(19)";
                                break;
                            case "20":
                                carinfone.Hpzl = "临时入境汽车(20)";
                                break;
                            case "21":
                                carinfone.Hpzl = "临时入境摩托车(21)";
                                break;
                            case "22":
                                carinfone.Hpzl = "临时行驶车(22)";
                                break;
                            case "23":
                                carinfone.Hpzl = "警用汽车(23)";
                                break;
                            case "24":
                                carinfone.Hpzl = "警用摩托(24)";
                                break;
                            case "25":
                                carinfone.Hpzl = "原农机号牌(25)";
                                break;
                            // An unrecognised code is kept exactly as received, so Hpzl may hold
                            // either a label or a bare code.
                            default:
                                carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();
                                break;

                        }
                        carinfone.Fdjhm = vehicleInf.Rows[0]["fdjh"].ToString();
                        carinfone.Ppxh = vehicleInf.Rows[0]["clpp1"].ToString();
                        carinfone.YL7 = "";
                        // ZBZL is forced on for every vehicle. LWH, LB, ZJ and HX are forced off a
                        // few lines below, so the checks further down follow these fixed flags and
                        // not anything in the record.
                        carinfone.ZBZL = true;
                        carinfone.VIN = vehicleInf.Rows[0]["clsbdh"].ToString();
                        // CPYS gets the raw hpzl column and not the label built by the switch
                        // above.
                        carinfone.CPYS = vehicleInf.Rows[0]["hpzl"].ToString();
                       
                        carinfone.CZ = vehicleInf.Rows[0]["syr"].ToString();

                        // These four flags are set here regardless of the record, so the dimension
                        // fields are set by the else branch further down.
                        carinfone.LWH = false;
                        carinfone.LB = false;
                        carinfone.ZJ = false;
                        carinfone.HX = false;

                        if (carinfone.ZJ)
                        {
                            if (!int.TryParse(vehicleInf.Rows[0]["zs"].ToString(), out zhzs))
                            {
                                carinfone.ZJ  = false;
                                zhzs = 1;
                            }
                        }
                        // zzl defaults to 1000 when the column is empty. A non-numeric value makes
                        // int.Parse throw outside the inner try, so it reaches the outer catch,
                        // which clears isCarWaitOnNet without any message.
                        int zzl = 0;

                        if (vehicleInf.Rows[0]["zzl"].ToString() != "") zzl = int.Parse(vehicleInf.Rows[0]["zzl"].ToString());
                        else zzl = 1000;

                        int chikuan = 0;
                        // Every parse failure inside this block is caught here. The operator sees
                        // one format-error message, the waiting flags are cleared, and carTested
                        // keeps its previous value.
                        try
                        {
                            if (!carinfone.LWH && !carinfone.LB  && !carinfone.ZJ && !carinfone.ZBZL)
                            {
                                MessageBox.Show("检测到参检车辆没有选择任意一项检测项，该车不能参检");
                                // isstartThRunning is cleared on every rejection path in this
                                // block so the start state is reset.
                                isstartThRunning = false;
                                return;
                            }
                           
                            if (carinfone.LWH)
                            {
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkc"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中长度为0，该车不能参检");
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.LENGTHBZ = vehicleInf.Rows[0]["cwkc"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkk"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中宽度为0，该车不能参检");
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.WIDTHBZ = vehicleInf.Rows[0]["cwkk"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkg"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中高度为0，该车不能参检");
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.HEIGHTBZ = vehicleInf.Rows[0]["cwkg"].ToString();
                              
                                if (carinfone.LB)
                                {
                                    carinfone.LBBZ = "";
                                }
                                else carinfone.LBBZ = "";
                                carinfone.YL3 = vehicleInf.Rows[0]["zj"].ToString() + "////";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ="";
                                carinfone.HXHEIGHTBZ="";
                            }
                            else
                            {
                                // With LWH off, every standard-dimension field is emptied and YL3
                                // gets four slashes with no leading value. That matches the LWH
                                // branch, which writes the zj column followed by the same four
                                // slashes.
                                carinfone.LENGTHBZ = "";
                                carinfone.WIDTHBZ = "";
                                carinfone.HEIGHTBZ="";
                                carinfone.LBBZ = "";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ = "";
                                carinfone.HXHEIGHTBZ = "";
                                carinfone.YL3 = "////";
                            }
                            // The zbzl column must be a non-empty integer other than zero. An
                            // empty value and a zero value each get their own message, and a
                            // non-numeric value throws into the format-error catch. In each case
                            // the method returns before carTested changes.
                            if (carinfone.ZBZL)
                            {
                                if (vehicleInf.Rows[0]["zbzl"].ToString() != "")
                                {
                                    chikuan = int.Parse(vehicleInf.Rows[0]["zbzl"].ToString());
                                    if (chikuan == 0)
                                    {
                                        MessageBox.Show("检测到车辆信息中整备质量为0，该车不能参检");
                                        isCarWaitOnNet = false;
                                        isstartThRunning = false;
                                        return;
                                    }
                                    // YL4 keeps the column's original text, not the parsed
                                    // integer, so leading zeros or a sign survive as received.
                                    carinfone.YL4 = vehicleInf.Rows[0]["zbzl"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show("检测到车辆信息中整备质量为空，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                            }
                            else
                            {
                                carinfone.YL4 = "";
                            }
                           
                        }
                        catch
                        {
                            MessageBox.Show("检测到车辆信息中数据格式有误，该车不能参检");
                            isCarWaitOnNet = false;
                            isstartThRunning = false;
                            return;
                        }
                        // DLSJ is stamped with local time when the record is accepted, not when
                        // the vehicle was registered upstream.
                        carinfone.DLSJ = DateTime.Now;
                        // jylb "00" becomes YL1 "1". Any other value, including an empty one,
                        // becomes "0".
                        if (vehicleInf.Rows[0]["jylb"].ToString() == "00") carinfone.YL1 = "1";
                        else carinfone.YL1 = "0";
                        // YL6 receives zzl, so an empty zzl column becomes "1000" here.
                        carinfone.YL6 = zzl.ToString();
                      
                        carinfone.YL8 = "";//备胎检验   modify 20160131
                      
                        // YL5 is always this fixed three-part string, whatever the vehicle.
                        carinfone.YL5 = "20000/3000/4200";//2016-1-29添加举升参数

                        // carTested is assigned before isCarWaitOnNet is raised, so anything that
                        // reads the flag already finds the new vehicle in place. showCarInf is
                        // called last, once the model is complete.
                        carTested = carinfone;
                        isCarWaitOnNet = true;
                        showCarInf(carinfone);

                    }
                    else
                    {
                        // The upstream error text fills errmessage through the ref argument. If
                        // the service returns an empty table without setting it, the message ends
                        // after the colon.
                        MessageBox.Show("读取车辆信息出错:" + errmessage, "提示");
                        isCarWaitOnNet = false;
                        return;
                    }

                   

                }
                catch
                {
                    // Exceptions from the fetch or from row access end up here. The flag is
                    // cleared, no message is shown, and isstartThRunning is left as it was.
                    isCarWaitOnNet = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the waiting list by calling initWaitlist. Changing the list items can fire
        /// listBox1's selection event, which calls refCarinf.
        /// </summary>
        private void buttonReload_Click(object sender, EventArgs e)
        {
            initWaitlist();
        }

        /// <summary>
        /// Loads the currently selected vehicle into carTested from one of two sources. In "ff"
        /// network mode with radioButtonNet checked, it uses ffinterface. Otherwise, when
        /// backdata.Carinfo equals the literal in the else-if, it uses readCarInfFromSQL. Both
        /// sources go through the same checks and field assignments. They differ in how the vehicle
        /// is picked, how ID is set and how hpzl is mapped. If neither condition holds, nothing
        /// changes.
        /// </summary>
        private void refCarinf()
        {
             // This test is checked first, so the database branch only runs when the network
             // conditions are false.
             if (backdata.NetMode == "ff" && radioButtonNet.Checked)
            {

                try
                {
                    string cuowu = "";
                    string errmessage = "";
                    // Unlike comboBoxCarList_SelectedIndexChanged, this reads listBox1.Text, which
                    // holds the selected item's text. Fields 0 and 1 are used as the lookup keys.
                    // An empty text or one with no space throws on [1] and is caught below.
                    DataTable vehicleInf =ffinterface.GetVehicleInf(listBox1.Text.Split(' ')[0], listBox1.Text.Split(' ')[1], "", stationinfdata.Jyjgbh, ref cuowu, ref errmessage);
                    if (vehicleInf != null && vehicleInf.Rows.Count > 0)
                    {
                        INIIO.saveLogInf("获取车辆信息成功" + vehicleInf.Rows[0]["hphm"].ToString());
                        carWaitModel carinfone = new carWaitModel();

                        carinfone.STATIONID = Form1.stationid;

                        string cllxID = "";
                        INIIO.saveLogInf("查询车辆类型代码：" + vehicleInf.Rows[0]["cllx"].ToString());
                        if (vehicleInf.Rows[0]["cllx"].ToString() == "")
                        {
                            INIIO.saveLogInf("车辆类型代码为空");
                            cllxID = vcmlogin.getNameByID("H11", "车辆类型", "ID");
                            carinfone.CLLX = "H11" + "_" + cllxID;
                        }
                        else
                        {
                            cllxID = vcmlogin.getNameByID(vehicleInf.Rows[0]["cllx"].ToString(), "车辆类型", "ID");
                            if (cllxID != "" && cllxID != null)
                            {
                                carinfone.CLLX = vehicleInf.Rows[0]["cllx"].ToString() + "_" + cllxID;
                                INIIO.saveLogInf("查询到车辆类型：" + cllxID);
                            }
                            else
                            {
                                INIIO.saveLogInf("在数据库中未找到该车辆类型：" + cllxID);
                                cllxID = vcmlogin.getNameByID("H11", "车辆类型", "ID");
                                carinfone.CLLX = "H11" + "_" + cllxID;
                            }
                        }
                        cllxModel cllxset = vcmlogin.getCllxContentByName(cllxID);
                        carinfone.Jccs = vehicleInf.Rows[0]["jycs"].ToString();
                        carinfone.CLID = vehicleInf.Rows[0]["jylsh"].ToString();
                        // ID is copied from CLID (jylsh) on this path; the database path below
                        // reads a separate ID column.
                        carinfone.ID = carinfone.CLID;
                        carinfone.CLHP = vehicleInf.Rows[0]["hphm"].ToString();
                        carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();

                        // Same code-to-label table as the combo box handler: exact two-digit
                        // matches only, with the raw code kept for anything else.
                        switch (vehicleInf.Rows[0]["hpzl"].ToString())
                        {
                            case "01":
                                carinfone.Hpzl = "大型汽车(01)";
                                break;
                            case "02":
                                carinfone.Hpzl = "小型汽车(02)";
                                break;
                            case "03":
                                carinfone.Hpzl = "使馆汽车(03)";
                                break;
                            case "04":
                                carinfone.Hpzl = "领馆汽车(04)";
                                break;
                            case "05":
                                carinfone.Hpzl = "境外汽车(05)";
                                break;
                            case "06":
                                carinfone.Hpzl = "外籍汽车(06)";
                                break;
                            case "07":
                                carinfone.Hpzl = "两三轮摩托车(07)";
                                break;
                            case "08":
                                carinfone.Hpzl = "轻便摩托车(08)";
                                break;
                            case "09":
                                carinfone.Hpzl = "使馆摩托车(09)";
                                break;
                            case "10":
                                carinfone.Hpzl = "领馆摩托车(10)";
                                break;
                            case "11":
                                carinfone.Hpzl = "境外摩托车(11)";
                                break;
                            case "12":
                                carinfone.Hpzl = "外籍摩托车(12)";
                                break;
                            case "13":
                                carinfone.Hpzl = "低速车(13)";
                                break;
                            case "14":
                                carinfone.Hpzl = "拖拉机(14)";
                                break;
                            case "15":
                                carinfone.Hpzl = "挂车(15)";
                                break;
                            case "16":
                                carinfone.Hpzl = "教练汽车(16)";
                                break;
                            case "17":
                                carinfone.Hpzl = "教练摩托车(17)";
                                break;
                            case "18":
                                carinfone.Hpzl = "试验汽车(18)";
                                break;
                            case "19":
                                carinfone.Hpzl = "试验摩托车(19)";
                                break;
                            case "20":
                                carinfone.Hpzl = "临时入境汽车(20)";
                                break;
                            case "21":
                                carinfone.Hpzl = "临时入境摩托车(21)";
                                break;
                            case "22":
                                carinfone.Hpzl = "临时行驶车(22)";
                                break;
                            case "23":
                                carinfone.Hpzl = "警用汽车(23)";
                                break;
                            case "24":
                                carinfone.Hpzl = "警用摩托(24)";
                                break;
                            case "25":
                                carinfone.Hpzl = "原农机号牌(25)";
                                break;
                            default:
                                carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();
                                break;

                        }
                        carinfone.Fdjhm = vehicleInf.Rows[0]["fdjh"].ToString();
                        carinfone.Ppxh = vehicleInf.Rows[0]["clpp1"].ToString();
                        carinfone.YL7 = "";
                        carinfone.ZBZL = true;
                        carinfone.VIN = vehicleInf.Rows[0]["clsbdh"].ToString();
                        // As in the other path, CPYS is the raw hpzl value, read before the label
                        // mapping.
                        carinfone.CPYS = vehicleInf.Rows[0]["hpzl"].ToString();
                        carinfone.CZ = vehicleInf.Rows[0]["syr"].ToString();

                        carinfone.LWH = false;
                        carinfone.LB = false;
                        carinfone.ZJ = false;
                        carinfone.HX = false;

                        if (carinfone.ZJ)
                        {
                            if (!int.TryParse(vehicleInf.Rows[0]["zs"].ToString(), out zhzs))
                            {
                                carinfone.ZJ = false;
                                zhzs = 1;
                            }
                        }
                        int zzl = 0;

                        // An empty zzl becomes 1000. A non-numeric zzl throws outside the inner
                        // try and is handled by the outer catch, which shows no message.
                        if (vehicleInf.Rows[0]["zzl"].ToString() != "") zzl = int.Parse(vehicleInf.Rows[0]["zzl"].ToString());
                        else zzl = 1000;

                        int chikuan = 0;
                        try
                        {
                            if (!carinfone.LWH && !carinfone.LB  && !carinfone.ZJ && !carinfone.ZBZL)
                            {
                                MessageBox.Show("检测到参检车辆没有选择任意一项检测项，该车不能参检");
                                // This path also clears isCarWaitOnNet on each rejection, so a
                                // vehicle from an earlier selection is no longer flagged as
                                // waiting.
                                isCarWaitOnNet = false;
                                isstartThRunning = false;
                                return;
                            }
                          
                            if (carinfone.LWH)
                            {
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkc"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中长度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.LENGTHBZ = vehicleInf.Rows[0]["cwkc"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkk"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中宽度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.WIDTHBZ = vehicleInf.Rows[0]["cwkk"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkg"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中高度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.HEIGHTBZ = vehicleInf.Rows[0]["cwkg"].ToString();
                                
                                if (carinfone.LB)
                                {
                                    carinfone.LBBZ= "";
                                }
                                else carinfone.LBBZ = "";
                                carinfone.YL3 = vehicleInf.Rows[0]["zj"].ToString() + "////";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ = "";
                                carinfone.HXHEIGHTBZ = "";
                            }
                            else
                            {
                                carinfone.LENGTHBZ = "";
                                carinfone.WIDTHBZ = "";
                                carinfone.HEIGHTBZ = "";
                                carinfone.LBBZ = "";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ = "";
                                carinfone.HXHEIGHTBZ = "";
                                carinfone.YL3 = "////";
                            }
                            // Because ZBZL is always true here, every accepted vehicle must carry
                            // a non-zero integer zbzl. Any other value shows one of three messages
                            // and returns before carTested is replaced.
                            if (carinfone.ZBZL)
                            {
                                if (vehicleInf.Rows[0]["zbzl"].ToString() != "")
                                {
                                    chikuan = int.Parse(vehicleInf.Rows[0]["zbzl"].ToString());
                                    if (chikuan == 0)
                                    {
                                        MessageBox.Show("检测到车辆信息中整备质量为0，该车不能参检");
                                        isCarWaitOnNet = false;
                                        isstartThRunning = false;
                                        return;
                                    }
                                    carinfone.YL4 = vehicleInf.Rows[0]["zbzl"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show("检测到车辆信息中整备质量为空，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                            }
                            else
                            {
                                carinfone.YL4 = "";
                            }
                          
                        }
                        catch
                        {
                            MessageBox.Show("检测到车辆信息中数据格式有误，该车不能参检");
                            isCarWaitOnNet = false;
                            isstartThRunning = false;
                            return;
                        }
                        carinfone.DLSJ = DateTime.Now;
                        if (vehicleInf.Rows[0]["jylb"].ToString() == "00") carinfone.YL1= "1";
                        else carinfone.YL1 = "0";
                        // The YL fields are set in the same way as in the combo box handler, so
                        // both paths produce the same model shape for the same record.
                        carinfone.YL6 = zzl.ToString();
                       
                       carinfone.YL8= "";//备胎检验   modify 20160131
                       
                        carinfone.YL5 = "20000/3000/4200";//2016-1-29添加举升参数

                        // Same publishing order as the combo box handler: the model, then the
                        // flag, then the display.
                        carTested = carinfone;
                        isCarWaitOnNet = true;
                        showCarInf(carinfone);

                    }
                    else
                    {
                        // Reached when the service returns null or no rows; errmessage carries
                        // whatever the service reported.
                        MessageBox.Show("读取车辆信息出错:" + errmessage, "提示");
                        isCarWaitOnNet = false;
                        return;
                    }

                }
                catch
                {
                    // Any other exception on the network path ends here, silently, with only the
                    // waiting flag cleared.
                    isCarWaitOnNet = false;
                }
            }
            else if (backdata.Carinfo == "华燕")
            {
                // This branch reads from the local database. The vehicle key is the third
                // space-separated field of the selected item, so items must have at least three
                // fields or the indexing throws into the catch below.
                try
                {
                    string errmessage = "";
                    string result = "";
                    string carno = listBox1.SelectedItems[0].ToString().Split(' ')[2];

                    // readCarInfFromSQL must return the same column names as the network service,
                    // plus an ID column. Any of them that is absent throws on access and is caught
                    // silently.
                    DataTable vehicleInf = readCarInfFromSQL(carno);

                    if (vehicleInf != null && vehicleInf.Rows.Count > 0)
                    {
                        INIIO.saveLogInf("获取车辆信息成功" + vehicleInf.Rows[0]["hphm"].ToString());
                        carWaitModel carinfone = new carWaitModel();

                        carinfone.STATIONID = Form1.stationid;

                        string cllxID = "";
                        INIIO.saveLogInf("查询车辆类型代码：" + vehicleInf.Rows[0]["cllx"].ToString());
                        if (vehicleInf.Rows[0]["cllx"].ToString() == "")
                        {
                            INIIO.saveLogInf("车辆类型代码为空");
                            cllxID = vcmlogin.getNameByID("H11", "车辆类型", "ID");
                            carinfone.CLLX = "H11" + "_" + cllxID;
                        }
                        else
                        {
                            cllxID = vcmlogin.getNameByID(vehicleInf.Rows[0]["cllx"].ToString(), "车辆类型", "ID");
                            if (cllxID != "" && cllxID != null)
                            {
                                carinfone.CLLX = vehicleInf.Rows[0]["cllx"].ToString() + "_" + cllxID;
                                INIIO.saveLogInf("查询到车辆类型：" + cllxID);
                            }
                            else
                            {
                                INIIO.saveLogInf("在数据库中未找到该车辆类型：" + cllxID);
                                cllxID = vcmlogin.getNameByID("H11", "车辆类型", "ID");
                                carinfone.CLLX = "H11" + "_" + cllxID;
                            }
                        }
                        cllxModel cllxset = vcmlogin.getCllxContentByName(cllxID);
                        carinfone.Jccs = vehicleInf.Rows[0]["jycs"].ToString();
                        // ID comes from the database row's own ID column, separate from CLID,
                        // which still comes from jylsh.
                        carinfone.ID = vehicleInf.Rows[0]["ID"].ToString();
                        carinfone.CLID = vehicleInf.Rows[0]["jylsh"].ToString();
                        carinfone.CLHP = vehicleInf.Rows[0]["hphm"].ToString();
                        carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();

                        // Here hpzl is matched by its label text, not by its two-digit code, and
                        // the code is appended. For example, the small-car label becomes that
                        // label followed by "(02)". The table has two entries beyond the network
                        // table, for codes 51 and 52. It also has an extra label that maps to 13,
                        // the same code as the low-speed vehicle entry.
                        switch (vehicleInf.Rows[0]["hpzl"].ToString())
                        {
                            case "大型汽车":
                                carinfone.Hpzl = "大型汽车(01)";
                                break;
                            case "小型汽车":
                                carinfone.Hpzl = "小型汽车(02)";
                                break;
                            case "使馆汽车":
                                carinfone.Hpzl = "使馆汽车(03)";
                                break;
                            case "领馆汽车":
                                carinfone.Hpzl = "领馆汽车(04)";
                                break;
                            case "境外汽车":
                                carinfone.Hpzl = "境外汽车(05)";
                                break;
                            case "外籍汽车":
                                carinfone.Hpzl = "外籍汽车(06)";
                                break;
                            case "两三轮摩托车":
                                carinfone.Hpzl = "两三轮摩托车(07)";
                                break;
                            case "轻便摩托车":
                                carinfone.Hpzl = "轻便摩托车(08)";
                                break;
                            case "使馆摩托车":
                                carinfone.Hpzl = "使馆摩托车(09)";
                                break;
                            case "领馆摩托车":
                                carinfone.Hpzl = "领馆摩托车(10)";
                                break;
                            case "境外摩托车":
                                carinfone.Hpzl = "境外摩托车(11)";
                                break;
                            case "外籍摩托车":
                                carinfone.Hpzl = "外籍摩托车(12)";
                                break;
                            case "低速车":
                                carinfone.Hpzl = "低速车(13)";
                                break;
                            // This label and the one above both produce a "(13)" suffix, so two
                            // different inputs share the same code in Hpzl.
                            case "农用运输车":
                                carinfone.Hpzl = "农用运输车(13)";
                                break;
                            case "拖拉机":
                                carinfone.Hpzl = "拖拉机(14)";
                                break;
                            case "挂车":
                                carinfone.Hpzl = "挂车(15)";
                                break;
                            case "教练汽车":
                                carinfone.Hpzl = "教练汽车(16)";
                                break;
                            case "教练摩托车":
                                carinfone.Hpzl = "教练摩托车(17)";
                                break;
                            case "试验汽车":
                                carinfone.Hpzl = "试验汽车(18)";
                                break;
                            case "试验摩托车":
                                carinfone.Hpzl = "试验摩托车(19)";
                                break;
                            case "临时入境汽车":
                                carinfone.Hpzl = "临时入境汽车(20)";
                                break;
                            case "临时入境摩托车":
                                carinfone.Hpzl = "临时入境摩托车(21)";
                                break;
                            case "临时行驶车":
                                carinfone.Hpzl = "临时行驶车(22)";
                                break;
                            case "警用汽车":
                                carinfone.Hpzl = "警用汽车(23)";
                                break;
                            case "警用摩托":
                                carinfone.Hpzl = "警用摩托(24)";
                                break;
                            case "原农机号牌":
                                carinfone.Hpzl = "原农机号牌(25)";
                                break;
                            // The last two labels map to codes 51 and 52, which the network-path
                            // tables have no entry for.
                            case "大型新能源汽车":
                                carinfone.Hpzl = "大型新能源汽车(51)";
                                break;
                            case "小型新能源汽车":
                                carinfone.Hpzl = "小型新能源汽车(52)";
                                break;
                            // Text that matches none of the labels is stored as received, without
                            // a code suffix.
                            default:
                                carinfone.Hpzl = vehicleInf.Rows[0]["hpzl"].ToString();
                                break;

                        }
                        carinfone.Fdjhm = vehicleInf.Rows[0]["fdjh"].ToString();
                        carinfone.Ppxh = vehicleInf.Rows[0]["clpp1"].ToString();
                        carinfone.YL7 = "";

                        carinfone.ZBZL = true;
                        carinfone.VIN = vehicleInf.Rows[0]["clsbdh"].ToString();
                        // CPYS again receives the unmapped hpzl column, here the label text
                        // itself.
                        carinfone.CPYS = vehicleInf.Rows[0]["hpzl"].ToString();
                        carinfone.CZ = vehicleInf.Rows[0]["syr"].ToString();
                        carinfone.LWH = false;
                        carinfone.LB = false;
                        carinfone.ZJ = false;
                        carinfone.HX = false;
                        if (carinfone.ZJ)
                        {
                            if (!int.TryParse(vehicleInf.Rows[0]["zs"].ToString(), out zhzs))
                            {
                                carinfone.ZJ = false;
                                zhzs = 1;
                            }
                        }
                        int zzl = 0;

                        // Same zzl rule as the network path: an empty value becomes 1000, and a
                        // bad number escapes to the outer catch.
                        if (vehicleInf.Rows[0]["zzl"].ToString() != "") zzl = int.Parse(vehicleInf.Rows[0]["zzl"].ToString());
                        else zzl = 1000;

                        int chikuan = 0;
                        try
                        {
                            if (!carinfone.LWH && !carinfone.LB  && !carinfone.ZJ && !carinfone.ZBZL)
                            {
                                MessageBox.Show("检测到参检车辆没有选择任意一项检测项，该车不能参检");
                                isCarWaitOnNet = false;
                                isstartThRunning = false;
                                return;
                            }
                          
                            if (carinfone.LWH)
                            {
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkc"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中长度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.LENGTHBZ = vehicleInf.Rows[0]["cwkc"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkk"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中宽度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.WIDTHBZ = vehicleInf.Rows[0]["cwkk"].ToString();
                                chikuan = int.Parse(vehicleInf.Rows[0]["cwkg"].ToString());
                                if (chikuan == 0)
                                {
                                    MessageBox.Show("检测到车辆信息中高度为0，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                                carinfone.HEIGHTBZ = vehicleInf.Rows[0]["cwkg"].ToString();
                                
                                if (carinfone.LB)
                                {
                                    carinfone.LBBZ = "";
                                }
                                else carinfone.LBBZ = "";
                                carinfone.YL3 = vehicleInf.Rows[0]["zj"].ToString() + "////";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ = "";
                                carinfone.HXHEIGHTBZ = "";
                            }
                            else
                            {
                                carinfone.LENGTHBZ = "";
                                carinfone.WIDTHBZ = "";
                                carinfone.HEIGHTBZ = "";
                                carinfone.LBBZ = "";
                                carinfone.HXLENGTHBZ = "";
                                carinfone.HXWIDTHBZ = "";
                                carinfone.HXHEIGHTBZ = "";
                                carinfone.YL3 = "////";
                            }
                            // The zbzl checks match the network path, so a vehicle rejected from
                            // one source is rejected from the other for the same data.
                            if (carinfone.ZBZL)
                            {
                                if (vehicleInf.Rows[0]["zbzl"].ToString() != "")
                                {
                                    chikuan = int.Parse(vehicleInf.Rows[0]["zbzl"].ToString());
                                    if (chikuan == 0)
                                    {
                                        MessageBox.Show("检测到车辆信息中整备质量为0，该车不能参检");
                                        isCarWaitOnNet = false;
                                        isstartThRunning = false;
                                        return;
                                    }
                                    carinfone.YL4 = vehicleInf.Rows[0]["zbzl"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show("检测到车辆信息中整备质量为空，该车不能参检");
                                    isCarWaitOnNet = false;
                                    isstartThRunning = false;
                                    return;
                                }
                            }
                            else
                            {
                                carinfone.YL4 = "";
                            }
                            
                        }
                        catch
                        {
                            MessageBox.Show("检测到车辆信息中数据格式有误，该车不能参检");
                            isCarWaitOnNet = false;
                            isstartThRunning = false;
                            return;
                        }
                        carinfone.DLSJ = DateTime.Now;
                        if (vehicleInf.Rows[0]["jylb"].ToString() == "00") carinfone.YL1 = "1";
                        else carinfone.YL1 = "0";
                        carinfone.YL6 = zzl.ToString();
                        
                        carinfone.YL8 = "";//备胎检验   modify 20160131
                      
                        carinfone.YL5 = "20000/3000/4200";//2016-1-29添加举升参数

                        // The database path publishes through the same three steps, so showCarInf
                        // and later code see no difference between the two sources except ID and
                        // Hpzl.
                        carTested = carinfone;
                        isCarWaitOnNet = true;
                        showCarInf(carinfone);

                    }
                    else
                    {
                        // On this branch the message text comes from result, a local that nothing
                        // in this method assigns.
                        MessageBox.Show("读取车辆信息出错:" + result, "提示");
                        isCarWaitOnNet = false;
                        return;
                    }

                }
                catch
                {
                    // Failures here clear only isCarWaitOnNet and show nothing.
                    isCarWaitOnNet = false;
                }

            }
        }

        /// <summary>
        /// Any change of selection, including one caused by reloading the list, reloads the vehicle
        /// through refCarinf.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            refCarinf();
        }

        /// <summary>
        /// Restores NetMode from the netmode field; the network lookups above run only when that
        /// field is "ff". Like the SQL button, this also fires when the button is cleared, not only
        /// when it is set.
        /// </summary>
        private void radioButtonNet_CheckedChanged(object sender, EventArgs e)
        {
            backdata.NetMode = netmode;
        }
    }
}
