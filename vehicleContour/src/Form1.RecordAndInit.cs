/*
 * Builds and saves one vehicle dimension and curb-mass test record, smooths and trims the sample
 * lists that measurements come from, and sets up the form, staff list, database link and serial
 * devices. saveCarDetected reads the shared judgeconfigdata, carTested and vehicleprofile state.
 * It turns the tolerance settings into a four-part string and copies it into a recordModel. It
 * then takes a per-station serial number from vcmlogin, saves the image file names and the record,
 * and returns that serial number or "-2". initSql resets the station's daily serial counter, which
 * saveCarDetected later reads and increments. The init routines open serial devices or fill
 * controls from INI files and the database, according to configuration flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Collections.Generic;
using ini;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using Dynamometer;
using System.Text;

namespace vehicleContour
{
    #region 测量外廓尺寸
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the new serial number (LSH) when the record is saved, or "-2" when saving fails
        /// or anything throws. bzz is built as four ';'-separated segments: the main dimension
        /// tolerance, the lb tolerance, the zj tolerance and the curb-mass tolerance. Each branch
        /// appends exactly three separators, so every segment keeps its position even when it is
        /// empty.
        /// </summary>
        private string saveCarDetected()
        {
            try
            {
                string bzz = "";
                // YL1 "0" selects the annual-inspection settings. Any other value uses the
                // xc-prefixed new-registration settings.
                if (carTested.YL1 == "0")//年检
                {
                    // JudgeMethod 0 describes the tolerance as absolute and/or relative error. Any
                    // other method writes the fixed length|width|height limits for the vehicle's
                    // weight class.
                    if (judgeconfigdata.JudgeMethod == 0)
                    {
                        // The IsAbsAndRelative flag picks the joiner: "且" when both limits must
                        // hold, "或" when either is enough. For example, absolute 100 and relative
                        // 2 give "100且2.0%". The relative value always gets one decimal place.
                        if (judgeconfigdata.IsAbsAndRelative)
                        {

                            if (judgeconfigdata.AbsErrorEnable && judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.AbsErrorValue.ToString() + "且" + judgeconfigdata.RelativeErrorValue.ToString("0.0") + "%";
                            }
                            else if (!judgeconfigdata.AbsErrorEnable && judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.RelativeErrorValue.ToString("0.0") + "%";
                            }
                            else if (judgeconfigdata.AbsErrorEnable && !judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.AbsErrorValue.ToString();
                            }
                            else
                            {
                                // With both limits disabled the segment is empty, but the ';' that
                                // follows still keeps the later segments in place.
                                bzz = "";
                            }
                        }
                        else
                        {
                            if (judgeconfigdata.AbsErrorEnable && judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.AbsErrorValue.ToString() + "或" + judgeconfigdata.RelativeErrorValue.ToString("0.0") + "%";
                            }
                            else if (!judgeconfigdata.AbsErrorEnable && judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.RelativeErrorValue.ToString("0.0") + "%";
                            }
                            else if (judgeconfigdata.AbsErrorEnable && !judgeconfigdata.RelativeErrorEnable)
                            {
                                bzz = judgeconfigdata.AbsErrorValue.ToString();
                            }
                            else
                            {
                                bzz = "";
                            }
                        }
                    }
                    else
                    {
                        // YL6 must be an integer string, because a parse failure falls into the
                        // catch and returns "-2". Values below 4500 are light, 4500 to 11999 are
                        // middle, and 12000 and above are heavy. For example, "8000" yields
                        // "MiddleLength|MiddleWidth|MiddleHeight".
                        if (int.Parse(carTested.YL6) < 4500)
                        {
                            bzz = judgeconfigdata.LightLength.ToString() + "|" + judgeconfigdata.LightWidth.ToString() + "|" + judgeconfigdata.LightHeight.ToString();
                        }
                        else if (int.Parse(carTested.YL6) < 12000)
                        {
                            bzz = judgeconfigdata.MiddleLength.ToString() + "|" + judgeconfigdata.MiddleWidth.ToString() + "|" + judgeconfigdata.MiddleHeight.ToString();
                        }
                        else
                        {
                            bzz = judgeconfigdata.HeavyLength.ToString() + "|" + judgeconfigdata.HeavyWidth.ToString() + "|" + judgeconfigdata.HeavyHeight.ToString();
                        }
                    }

                    bzz += ";";

                    // The second segment is built the same way from the lb-prefixed settings,
                    // appended after the separator.
                    if (judgeconfigdata.lbIsAbsAndRelative)
                    {

                        if (judgeconfigdata.lbAbsErrorEnable && judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbAbsErrorValue.ToString() + "且" + judgeconfigdata.lbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.lbAbsErrorEnable && judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.lbAbsErrorEnable && !judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbAbsErrorValue.ToString();
                        }
                        else
                        {
                            // With neither lb limit enabled, nothing is appended, so the second
                            // segment stays empty.
                            bzz = bzz ?? "";
                        }
                    }
                    else
                    {
                        if (judgeconfigdata.lbAbsErrorEnable && judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbAbsErrorValue.ToString() + "或" + judgeconfigdata.lbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.lbAbsErrorEnable && judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.lbAbsErrorEnable && !judgeconfigdata.lbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.lbAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }

                    bzz += ";";

                    // The third segment uses the zj-prefixed settings, with the same joiner rule
                    // and the same empty case.
                    if (judgeconfigdata.zjIsAbsAndRelative)
                    {

                        if (judgeconfigdata.zjAbsErrorEnable && judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjAbsErrorValue.ToString() + "且" + judgeconfigdata.zjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.zjAbsErrorEnable && judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.zjAbsErrorEnable && !judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }
                    else
                    {
                        if (judgeconfigdata.zjAbsErrorEnable && judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjAbsErrorValue.ToString() + "或" + judgeconfigdata.zjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.zjAbsErrorEnable && judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.zjAbsErrorEnable && !judgeconfigdata.zjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.zjAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }
                }
                else//新车上牌
                {

                    // New registrations always use the absolute/relative form. There is no
                    // weight-class variant here, and YL6 is not parsed.
                    if (judgeconfigdata.xcIsAbsAndRelative)
                    {

                        if (judgeconfigdata.xcAbsErrorEnable && judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcAbsErrorValue.ToString() + "且" + judgeconfigdata.xcRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xcAbsErrorEnable && judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xcAbsErrorEnable && !judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = "";
                        }
                    }
                    else
                    {
                        if (judgeconfigdata.xcAbsErrorEnable && judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcAbsErrorValue.ToString() + "或" + judgeconfigdata.xcRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xcAbsErrorEnable && judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xcAbsErrorEnable && !judgeconfigdata.xcRelativeErrorEnable)
                        {
                            bzz = judgeconfigdata.xcAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = "";
                        }
                    }

                    bzz += ";";

                    // The second new-registration segment comes from the xclb-prefixed settings.
                    if (judgeconfigdata.xclbIsAbsAndRelative)
                    {

                        if (judgeconfigdata.xclbAbsErrorEnable && judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbAbsErrorValue.ToString() + "且" + judgeconfigdata.xclbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xclbAbsErrorEnable && judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xclbAbsErrorEnable && !judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }
                    else
                    {
                        if (judgeconfigdata.xclbAbsErrorEnable && judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbAbsErrorValue.ToString() + "或" + judgeconfigdata.xclbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xclbAbsErrorEnable && judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xclbAbsErrorEnable && !judgeconfigdata.xclbRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xclbAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }

                    bzz += ";";

                    // The third new-registration segment comes from the xczj-prefixed settings.
                    if (judgeconfigdata.xczjIsAbsAndRelative)
                    {

                        if (judgeconfigdata.xczjAbsErrorEnable && judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjAbsErrorValue.ToString() + "且" + judgeconfigdata.xczjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xczjAbsErrorEnable && judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xczjAbsErrorEnable && !judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }
                    else
                    {
                        if (judgeconfigdata.xczjAbsErrorEnable && judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjAbsErrorValue.ToString() + "或" + judgeconfigdata.xczjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (!judgeconfigdata.xczjAbsErrorEnable && judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjRelativeErrorValue.ToString("0.0") + "%";
                        }
                        else if (judgeconfigdata.xczjAbsErrorEnable && !judgeconfigdata.xczjRelativeErrorEnable)
                        {
                            bzz += judgeconfigdata.xczjAbsErrorValue.ToString();
                        }
                        else
                        {
                            bzz = bzz ?? "";
                        }
                    }
                }
                // This separator starts the fourth segment, the curb-mass tolerance, which both
                // branches share.
                bzz += ";";

                // The order of the checks matters. A type containing 轻型, 微型 or 小型 wins before the
                // N/M prefix tests. "M" types get an absolute value with a "kg" suffix only.
                // Everything else uses the Zzxzz pair. A null CLLX throws and returns "-2".
                if (((((carTested.CLLX.Contains("轻型")) || (carTested.CLLX.Contains("微型"))) || (carTested.CLLX.Contains("小型")))))
                {
                    bzz += judgeconfigdata.QwxzzabsError.ToString() + "或" + judgeconfigdata.QwxzzrelError.ToString("0.0") + "%";
                }
                else if (((carTested.CLLX.StartsWith("N"))))
                {
                    bzz += judgeconfigdata.DszzabsError.ToString() + "或" + judgeconfigdata.DszzrelError.ToString("0.0") + "%";
                }
                else if (((carTested.CLLX.StartsWith("M"))))
                {
                    bzz += judgeconfigdata.SlczzabsError.ToString() + "kg";
                }
                else
                {
                    bzz += judgeconfigdata.ZzxzzabsError.ToString() + "或" + judgeconfigdata.ZzxzzrelError.ToString("0.0") + "%";
                }

                // Index 3 always exists because three separators come before the last segment.
                // This stores only the curb-mass tolerance on the profile.
                vehicleprofile.zbzlxz = bzz.Split(new char[] { ';' })[3];

                //开始保存检测数据并返回检测编号
                SYS_MODEL.recordModel model = new SYS_MODEL.recordModel();
                model.CLID = carTested.CLID;
                model.CLHP = carTested.CLHP;

                model.CLLX = carTested.CLLX;
                model.CZ = carTested.CZ;
                model.STATIONID = stationid;
                model.JCCS = carTested.Jccs;
                model.YL1 = carTested.YL1 == "0" ? "车辆年检" : "新车上牌";
                model.VIN = carTested.VIN;
                model.YL4 = this.vehicleprofile.zbzlprocess;
                model.YL5 = bzz;
                model.HPZL = carTested.Hpzl;
                model.Fdjhm = carTested.Fdjhm;
                model.Ppxh = carTested.Ppxh;
                model.CPYS = carTested.CPYS;
                model.LWH = carTested.LWH;
                model.LB = carTested.LB;
                model.ZJ = carTested.ZJ;
                model.HX = carTested.HX;
                model.ZBZL = carTested.ZBZL;
                // Packs the seven detected row positions, front to qycEnd, each followed by '/',
                // so the string ends with '/'. Example: "120/860/40/15/610/300/700/".
                model.YL6 = maxFrontRow.ToString() + "/" +
                            maxBackRow + "/" +
                            maxHighRow + "/" +
                            maxLeftWideRow + "/" +
                            maxRightWideRow + "/" +
                            gcStartRow + "/" +
                            qycEndRow + "/";
                // The vehicle's YL6 value, the one used above to pick the weight class, is stored
                // in YL7.
                model.YL7 = carTested.YL6;
                model.YL8 = ccy + ";" + jsy;
                model.JCSJ = System.DateTime.Now;
                // The per-dimension measurement, error and verdict fields are saved blank. Only
                // the overall verdict and the curb-mass results are filled here.
                model.LENGTH = "";
                model.WIDTH = "";
                model.HEIGHT = "";
                model.LENGTHWC = "";
                model.WIDTHWC = "";
                model.HEIGHTWC = "";
                model.LBLEFT = "";
                model.LBRIGHT = "";
                model.LBWC = "";
                model.HXLENGTH = "";
                model.HXWIDTH = "";
                model.HXHEIGHT = "";
                model.HXWIDTHWC = "";
                model.HXHEIGHTWC = "";
                model.HXLENGTHWC = "";
                model.WIDTHBZ = "";
                model.LENGTHBZ = "";
                model.HEIGHTBZ = "";
                model.LBBZ = carTested.LBBZ;
                model.HXWIDTHBZ = carTested.HXWIDTHBZ;
                model.HXLENGTHBZ = carTested.HXLENGTHBZ;
                model.HXHEIGHTBZ = carTested.HXHEIGHTBZ;
                model.LENGTHPD = "";
                model.WIDTHPD = "";
                model.HEIGHTPD = "";
                model.HXWIDTHPD = "";
                model.LBPD = "";
                model.HXLENGTHPD = "";
                model.HXHEIGHTPD = "";
                model.PDJG = vehicleprofile.totalpd;
                model.QYCZBZL = vehicleprofile.zbzlbzstirng;
                // GCZBZL combines the curb-mass error text and its verdict with ';' so both fit
                // one column.
                model.GCZBZL = vehicleprofile.zbzlwcstring + ";" + vehicleprofile.zbzlpd;
                model.ZCZBZL = vehicleprofile.zbzlstring;
                //流水号处理
                lshmodel = vcmlogin.getLineLshInf(stationid);
                int lshnum = Int32.Parse(lshmodel.COUNT);
                model.LSH = "wk" + stationid + model.JCSJ.ToString("yyMMdd") + lshnum.ToString("0000");
                lshnum++;
                vcmlogin.setLineLshCount(stationid, lshnum.ToString());//编号相应增加一

                //图片
                SYS_MODEL.IMAGEModel imodel = new SYS_MODEL.IMAGEModel();
                // Image file names are derived from the serial number, "<LSH>Front.jpg" and
                // "<LSH>Back.jpg". They are saved before the record itself.
                imodel.LSH = model.LSH;
                string frontpath = imodel.LSH + "Front.jpg";
                string backpath = imodel.LSH + "Back.jpg";
                imodel.IMAGEFRONTDIR = frontpath;
                imodel.IMAGEBACKDIR = backpath;
                string frontpath_ss = frontpath.Remove(frontpath.Length - 4, 4) + "Laser.jpg";
                string backpath_ss = backpath.Remove(backpath.Length - 4, 4) + "Laser.jpg";
                vcmlogin.saveImageDir(imodel);

                model.YL3 = "";
                // The serial number is returned only when the record insert reports success. A
                // failed insert returns the same "-2" as an exception.
                if (vcmlogin.saveCarDetect(model))//只需要保存检测后的车辆特征即可
                    return imodel.LSH;
                else
                {
                    return "-2";
                }
            }
            catch (Exception ex)
            {
                // The log line is prefixed with the plate so failures can be traced per vehicle.
                // Callers see only "-2".
                INIIO.saveLogInf(carTested.CLHP + "_外廓尺寸数据计算：保存结果时出现异常:" + ex.Message);
                return "-2";
            }
        }

        /// <summary>
        /// Left-pads with spaces up to b characters, for right-aligned text. For example, ("42", 5)
        /// gives "   42". Strings already b or longer come back unchanged.
        /// </summary>
        private string addLength(string a, int b)
        {
            while (a.Length < b)
            {
                a = " " + a;
            }
            return a;
        }




        /// <summary>
        /// Queues the append on the form's UI thread with BeginInvoke and returns without waiting,
        /// so worker threads can use it.
        /// </summary>
        public void Ref_Textbox_Text(System.Windows.Forms.TextBox control, string text)
        {
            this.BeginInvoke(new wt_textboxtext(ref_Control_Text), new object[] { control, text });
        }

        /// <summary>
        /// Appends to the existing text instead of replacing it. It must run on the UI thread,
        /// which is why it is reached through BeginInvoke.
        /// </summary>
        public void ref_Control_Text(System.Windows.Forms.TextBox control, string text)
        {
            control.AppendText(text);
        }

        /// <summary>
        /// A majority filter over the 2*filterWidth samples in [i-filterWidth, i+filterWidth); a
        /// tie counts as true. The first filterWidth outputs copy list[filterWidth], and the last
        /// filterWidth copy list[Count-filterWidth-1]. The output length equals the input length
        /// when Count &gt;= 2*filterWidth. The list must hold more than filterWidth items, or
        /// indexing throws.
        /// </summary>
        private List<bool> filter(List<bool> list, int filterWidth)
        {
            List<bool> rList = new List<bool>();
            for (int i = 0; i < filterWidth; i++)
                rList.Add(list[filterWidth]);
            // Example with filterWidth 2 and [F,F,T,T,F,T]: the edges copy list[2]=T and
            // list[3]=T. Windows 0..3 and 1..4 each have two true and two false, so they become
            // true, and the result is all true.
            for (int i = filterWidth; i < list.Count() - filterWidth; i++)
            {
                int count_true = 0;
                int count_false = 0;
                for (int j = i - filterWidth; j < i+ filterWidth; j++)
                {
                    if (list[j] == true)
                        count_true++;
                    else
                        count_false++;
                }
                if (count_true >= count_false)
                    rList.Add(true);
                else
                    rList.Add(false);
            }
            for (int i = list.Count() - filterWidth; i < list.Count(); i++)
                rList.Add(list[list.Count() - filterWidth - 1]);
            return rList;
        }

        /// <summary>
        /// Keeps the first value, then every value that is more than filterWidth below the last
        /// kept one. Values that rise or drop too little are discarded. Example with width 100:
        /// [1000,980,850,900,700] becomes [1000,850,700]. An empty list throws on list[0].
        /// </summary>
        private List<int> filterZjLength(List<int> list, int filterWidth)
        {
            List<int> rList = new List<int>();
            rList.Add(list[0]);
            for (int i = 1; i < list.Count(); i++)
            {
                if (rList.Last() - list[i]  > filterWidth)
                    rList.Add(list[i]);
            }
            return rList;
        }

        /// <summary>
        /// Works in place on the caller's list, because rList is the same reference. A point more
        /// than 50 away from both neighbours becomes their integer average, for example
        /// [100,300,110] becomes [100,105,110]. The first and last points are never changed. Later
        /// comparisons see earlier corrections.
        /// </summary>
        private List<int> filter(List<int> list)
        {
            List<int> rList = list;
            for (int i = 1; i < rList.Count() - 1; i++)
            {
                if (Math.Abs(rList[i] - rList[i - 1]) > 50 && Math.Abs(rList[i] - rList[i + 1]) > 50)
                {
                    rList[i] = (rList[i - 1] + rList[i + 1]) / 2;
                }

            }
            return rList;
        }

        /// <summary>
        /// Removes spikes like filter(List&lt;int&gt;), also in place. Then every value above 3000,
        /// except at index 0, is replaced by the one before it. A run of large values therefore all
        /// take the last value at or below 3000.
        /// </summary>
        private List<int> filter_height(List<int> list)
        {
            List<int> rList = list;
            for (int i = 1; i < rList.Count() - 1; i++)
            {
                if (Math.Abs(rList[i] - rList[i - 1]) > 50 && Math.Abs(rList[i] - rList[i + 1]) > 50)
                {
                    rList[i] = (rList[i - 1] + rList[i + 1]) / 2;
                }

            }

            for (int i = 1; i < rList.Count(); i++)
            {
                if (rList[i] > 3000)
                {
                    rList[i] = rList[i - 1];
                }
            }
            return rList;
        }

        /// <summary>
        /// Sorts the caller's list in place, ascending. Returns indices 1 through Count/2-1, which
        /// drops the smallest value. With 10 items this gives 4 values, and with fewer than 4 items
        /// the result is empty.
        /// </summary>
        private List<int> filter_getlittlehalf(List<int> list)
        {
            List<int> rList = new List<int>();
            list.Sort();
            for (int i = 1; i < list.Count() / 2; i++)
            {
                rList.Add(list[i]);
            }
            return rList;
        }

        /// <summary>
        /// Sorts the caller's list in place, descending. Returns indices 1 through Count/2-1, which
        /// drops the largest value. The counts match filter_getlittlehalf.
        /// </summary>
        private List<int> filter_getbighalf(List<int> list)
        {
            List<int> rList = new List<int>();
            list.Sort();
            list.Reverse();
            for (int i = 1; i < list.Count() / 2; i++)
            {
                rList.Add(list[i]);
            }
            return rList;
        }

        /// <summary>
        /// Linear scan seeded with data[0], so an empty array throws. Equal values keep the first
        /// minimum.
        /// </summary>
        private int getMinValue(int[] data)
        {
            int count = data.Length;
            int minvalue = data[0];
            for (int i = 0; i < count; i++)
            {
                if (data[i] < minvalue)
                {
                    minvalue = data[i];
                }
            }
            return minvalue;
        }

        /// <summary>
        /// Linear scan seeded with data[0], so an empty array throws.
        /// </summary>
        private int getMaxValue(int[] data)
        {
            int count = data.Length;
            int maxvalue = data[0];
            for (int i = 0; i < count; i++)
            {
                if (data[i] > maxvalue)
                {
                    maxvalue = data[i];
                }
            }
            return maxvalue;
        }

        #endregion

        /// <summary>
        /// Sets balloon tooltips on the weighing, settings and zero buttons. In network work mode
        /// it runs the login button handler at once, with the same sender and arguments.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.InitialDelay = 200; 
            toolTip1.ReshowDelay = 300;
            toolTip1.ShowAlways = true;
            toolTip1.IsBalloon = true;
            //设置按钮的提示信息（工具提示) 
            toolTip1.SetToolTip(buttonWeight, "轴重标定");
            toolTip1.SetToolTip(buttonSystemSetting, "系统设置");
            toolTip1.SetToolTip(buttonClearL, "轮重清零");

            if (workModeInNet)
                buttonLoginIn_Click(sender, e);//自动登录
        }

        /// <summary>
        /// Reads the 员工 key of section 员工体重 from 员工.ini in the startup folder, as
        /// "name/weight;name/weight". Each entry needs a '/' and an integer weight, or the split
        /// index or the parse throws, and nothing here catches it. The staffname and staffweight
        /// lists are appended to, so the two lists stay index-aligned.
        /// </summary>
        private void init_staff()
        {
            //初始化司机信息
            StringBuilder stringtemp = new StringBuilder();
            stringtemp.Length = 2048;
            INIIO.GetPrivateProfileString("员工体重", "员工", "", stringtemp, 2048, Application.StartupPath + "\\员工.ini");
            string coltext = stringtemp.ToString();
            if (coltext != "")
            {
                string[] ss = coltext.Split(new char[] { ';' });
                foreach (string s in ss)
                {
                    staffname.Add(s.Split(new char[] { '/' })[0]);
                    staffweight.Add(Int32.Parse(s.Split(new char[] { '/' })[1]));
                }
            }
            refreshStaffCombobox();

            // The staff picker is shown only when driver weight is to be removed from the measured
            // mass.
            comboBoxStaff.Visible = zbzlconfigdata.RemoveDriverWeight;
        }

        /// <summary>
        /// Rebuilds the combo from staffname and selects the first entry when there is one. An
        /// empty list leaves the combo empty with no selection.
        /// </summary>
        public void refreshStaffCombobox()
        {
            comboBoxStaff.Items.Clear();
            if (staffname.Count > 0)
            {
                for (int i = 0; i < staffname.Count; i++)
                {
                    comboBoxStaff.Items.Add(staffname[i]);
                }
                comboBoxStaff.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads the station id and the vehicle types whose Display column is "Y", shown as
        /// "ID_MC". It then resets the entry fields to defaults, including plate prefix, default
        /// type "H21_中型普通货车" and colour index 1.
        /// </summary>
        private void init_logininf()
        {
            comboBoxCLPH.Text = stationinfdata.PlatePrefix;
            stationid = vcmlogin.getStationID();
            //加载所有的车辆类型.
            DataTable dt_cllx = null;
            dt_cllx = vcmlogin.getComBoBoxItemsInf("车辆类型");
            for (int i = 0; i < dt_cllx.Rows.Count; i++)
            {
                if(dt_cllx.Rows[i]["Display"].ToString() == "Y")
                comboBoxCLLX.Items.Add(dt_cllx.Rows[i]["ID"].ToString() + "_" + dt_cllx.Rows[i]["MC"].ToString());
            }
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

        /// <summary>
        /// The type text must contain '_', since element [1] is read and text without it throws.
        /// All three result panels are reset to "-" in lime.
        /// </summary>
        private void init_lwhPanel()
        {
            string cllx = comboBoxCLLX.Text.Split(new char[] { '_' })[1];
            SYS_MODEL.cllxModel xz = vcmlogin.getCllxContentByName(cllx);
            bool isyes = true;//通过
            Msg(labelRM, panelRM, "-", Color.Lime);
            Msg(labelRMbz, panelRMbz, "-", Color.Lime);
            Msg(labelRMpd, panelRMpd, "-", Color.Lime);
        }

        private void comboBoxCLLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of vehicle type clears the shown result panels.
            init_lwhPanel();
        }

        /// <summary>
        /// Fills the entry fields from a waiting-vehicle model. Its YL4 value goes into the
        /// curb-mass box.
        /// </summary>
        private void showCarInf(SYS_MODEL.carWaitModel model)
        {
            comboBoxCLPH.Text = model.CLHP;
            textBoxPpxh.Text = model.Ppxh;
            comboBoxHpzl.Text = model.Hpzl;
            textBoxVIN.Text = model.VIN;
            comboBoxCLLX.Text = model.CLLX;
            textBoxFdjh.Text = model.Fdjhm;
            textBoxFdjh.Text = model.Fdjhm;
            comboBoxCpys.Text = model.CPYS;
            textBoxCZ.Text = model.CZ;
            textBoxZBZL.Text = model.YL4;
        }

        /// <summary>
        /// Only in SQL mode. If the typed plate has a test record, the fields are filled from it,
        /// and the curb-mass box gets QYCZBZL, the value saveCarDetected stores. A returned CLID of
        /// "-2" resets the other fields to defaults but keeps the typed plate.
        /// </summary>
        private void comboBoxCLPH_Validated(object sender, EventArgs e)
        {
            if (radioButtonSQL.Checked)
            {
                if (vcmlogin.checkHPIsAlive(this.comboBoxCLPH.Text, "检测记录"))
                {
                    SYS_MODEL.recordModel model = vcmlogin.getCarInfatDetectList(this.comboBoxCLPH.Text);
                    if (model.CLID != "-2")
                    {
                        this.comboBoxCLPH.Text = model.CLHP;
                        this.textBoxPpxh.Text = model.Ppxh;
                        this.comboBoxHpzl.Text = model.HPZL;
                        this.textBoxVIN.Text = model.VIN;
                        this.comboBoxCLLX.Text = model.CLLX;
                        this.textBoxFdjh.Text = model.Fdjhm;
                        this.comboBoxCpys.Text = model.CPYS;
                        this.textBoxCZ.Text = model.CZ;
                        this.textBoxZBZL.Text = model.QYCZBZL;
                    }
                    else
                    {
                        this.textBoxPpxh.Text = "";
                        this.comboBoxHpzl.SelectedIndex = 0;
                        this.textBoxVIN.Text = "";
                        this.comboBoxCLLX.Text = "H21_中型普通货车";
                        this.textBoxFdjh.Text = "";
                        this.comboBoxCpys.SelectedIndex = 1;
                        this.textBoxCZ.Text = "";
                        this.comboBoxJCLX.SelectedIndex = 0;
                        this.textBoxZBZL.Text = "";
                    }
                }
            }
        }

        private void init_voice()
        {

        }

        /// <summary>
        /// Shows the login dialog modally and closes the main form if the login did not succeed.
        /// </summary>
        private void init_user()
        {
            staffLogin login = new staffLogin();
            login.ShowDialog();
            if (!usernow.loginsuccess)
                this.Close();
        }

        /// <summary>
        /// Reads serverIP from appConfig.ini and pings it first, and on failure marks the database
        /// as not ready. A station id of "-2" also counts as a failure.
        /// </summary>
        private void initSql()
        {
            StringBuilder tmpsql = new StringBuilder();
            tmpsql.Length = 2048;
            INIIO.GetPrivateProfileString("sqldata", "serverIP", "", tmpsql, 2048, startup + "\\appConfig.ini");
            string sqlip = tmpsql.ToString().Trim();
            if (!INIIO.ping(sqlip))
            {              
                MessageBox.Show("连接到服务器失败...\r\n");
                isSqlServerReady = false;
            }
            else
            {
                stationid = vcmlogin.getStationID();
                if (stationid != "-2")
                {
                    lshmodel = vcmlogin.getLineLshInf(stationid);
                    // The serial counter restarts each day. If the stored date is not today's
                    // short date, or the count reads "-2", the date is set to today and the count
                    // to 1. The first record of a day then gets suffix "0001".
                    if (lshmodel.DATE.ToShortDateString() != System.DateTime.Now.ToShortDateString() || lshmodel.COUNT == "-2")
                    {
                        vcmlogin.setLineLshDate(stationid, System.DateTime.Now.ToShortDateString());
                        vcmlogin.setLineLshCount(stationid, "1");
                    }
                    isSqlServerReady = true;
                }
                else
                {
                    MessageBox.Show("获取检测站信息失败...\r\n");
                    isSqlServerReady = false;
                }                
            }
        }

        /// <summary>
        /// Nothing is opened unless axle weighing (Zz) or axle spacing (Zj) is enabled with "Y".
        /// </summary>
        private void initZbzl()
        {
            //初始化地级并获取每一轴的值.
            if (backdata.Zz == "Y")
            {
                // Test method 3 uses the BA_Protocol scale on LEDCOM. It is created only while
                // badbconfig is null. A failed Init_Comm sets it back to null so a later call
                // retries. Reading is flagged only after a successful open.
                if (zbzlconfigdata.TestMethod == 3)
                {
                    isZzTestFinished = false;
                    if (badbconfig == null)
                    {
                        try
                        {
                            try
                            {
                                //初始化轮重机器.
                                badbconfig = new BA_Protocol();

                                if (!badbconfig.Init_Comm(badata.LEDCOM, badata.LEDSTRING))
                                {
                                    badbconfig = null;
                                }
                                else
                                {
                                    isReadingBADBData = true;
                                }
                            }
                            catch
                            {
                                badbconfig = null;
                                System.Windows.Forms.MessageBox.Show("北安地磅串口" + badata.LEDCOM + "打开失败,请检查是否有其他程序占用", "提示");
                            }
                        }
                        catch
                        {
                            badbconfig = null;
                        }
                    }
                    // In this mode the MCU is opened only when Zj is enabled, regardless of board
                    // version.
                    if(backdata.Zj=="Y")
                    {
                        initMCU();
                    }
                }
                else
                {

                    // Other test methods open the FPGA, and also the MCU on board version 0.
                    initFPGA();
                    if (backdata.boardVersion == 0)
                        initMCU();
                    isZzTestFinished = false;
                }
            }
            else if(backdata.Zj=="Y")
            {
                // Without axle weighing, the MCU is opened only for Zj on board version 0.
                if (backdata.boardVersion == 0)
                {
                    initMCU();
                }
            }
        }

        private void init_Output()
        {
            // The output port is opened at most once, while output is null and output is enabled.
            // If Init_Comm fails, a message is shown and output is reset to null so a later call
            // retries.
            if (output == null)
            {
                if (dataoutput.IsEnableOutput)
                {
                    try
                    {
                        output = new OUTPUT_protocol();

                        if (!output.Init_Comm(dataoutput.ComOutput, dataoutput.ComStringOutput))
                        {
                            MessageBox.Show("输出窗口" + dataoutput.ComOutput + ":" + dataoutput.ComStringOutput + "打开失败");
                            output = null;
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("输出窗口" + dataoutput.ComOutput + ":" + dataoutput.ComStringOutput + "打开失败");
                    }
                }
            }
        }
    }

}
