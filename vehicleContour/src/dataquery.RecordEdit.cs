/*
 * Reviews one stored vehicle inspection record, lets an operator re-measure it by hand, then
 * re-judges it and saves it. Double-clicking the waiting-car grid loads the record named by
 * selectID[0] into three groups of text boxes: measured values, calibration values ("BZ") and
 * judgements ("PD"). It also stores that id in selectedid, which the manual-test and save handlers
 * use to fetch the same record again. On save, saveCarDetected compares each manual value with its
 * calibration box and grades the deviation with judgeData, judgeLbData, judgeZjData or judgeZzData
 * against thresholds in Form1.judgeconfigdata. It then writes the record through
 * Form1.vcmlogin.saveCarDetect. ref_imagedataLeft separately draws the stored point arrays into
 * three 500×300 images.
 */
#define DEBUG

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.ComponentModel;
using SYS_MODEL;
using configIni;
using Emgu.CV.Structure;
using Emgu.CV;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;

namespace vehicleContour
{
    /// <summary>
    ///数据查询窗口
    /// </summary>
    public partial class dataquery : System.Windows.Forms.Form
    {
        //初始化左边的数组
        public void ref_imagedataLeft()
        {

            // Drops the old left images before they are rebuilt; img3 is simply replaced further
            // down.
            img1 = null;
            img2 = null;
            // Every image is 500 pixels wide and 300 high and starts filled with the background
            // colour from Form1.backdata; the Bgr constructor takes blue, green, red in that
            // order.
            img1 = new Image<Bgr, byte>(500, 300, new Bgr(Form1.backdata.Backblue, Form1.backdata.Backgreen, Form1.backdata.Backred));    //新建一个背景的图片
            int x;
            int y;
            // Each row of arrayleft is one point: column 2 gives the pixel column and column 1 the
            // pixel row for this first view. The casts truncate toward zero, so 12.9 becomes 12.
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                // A SystemException for one point, such as an index past the end of arrayleft when
                // vertexarraycountLeft is larger than the array, is swallowed so only that point
                // is skipped and drawing goes on.
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 1];
                    // The bounds are strict, so only x 1..499 and y 1..299 are drawn; a point at
                    // x=0 or y=0 is dropped even though it lies inside the image, while (499, 299)
                    // is drawn.
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        // The Emgu image indexer takes [row, column], so y comes before x here.
                        img1[y, x] = new Bgr(Form1.backdata.Frontblue, Form1.backdata.Frontgreen, Form1.backdata.Frontred);    //前景的颜色
                    }

                }
                catch (SystemException)
                {
                }
            }
            // img2 uses the same left points but takes column 0 as the row instead of column 1,
            // giving a second projection of the same data.
            img2 = new Image<Bgr, byte>(500, 300, new Bgr(Form1.backdata.Backblue, Form1.backdata.Backgreen, Form1.backdata.Backred));    //新建一个背景的图片
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 0];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        img2[y, x] = new Bgr(Form1.backdata.Frontblue, Form1.backdata.Frontgreen, Form1.backdata.Frontred);    //前景的颜色
                    }
                }
                catch (SystemException)
                {

                }
            }
            //三号图片初始化
            img3 = new Image<Bgr, byte>(500, 300, new Bgr(Form1.backdata.Backblue, Form1.backdata.Backgreen, Form1.backdata.Backred));    //新建一个背景的图片
            // img3 uses the right-side array, bounded by vertexarraycountRight, with the same
            // column layout as img2 (x from column 2, y from column 0) and the same bounds and
            // per-point error skipping.
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 0];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        img3[y, x] = new Bgr(Form1.backdata.Frontblue, Form1.backdata.Frontgreen, Form1.backdata.Frontred);    //前景的颜色
                    }
                }
                catch (SystemException)
                {

                }
            }
        }


        private void label35_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Nothing happens when selectID[0] is an empty string. Otherwise the id is kept in
        /// selectedid, which buttonManulTest_Click and buttonSaveData_Click later use to reload the
        /// same record, so this handler must run before either of them.
        /// </summary>
        private void dataGrid_waitcar_DoubleClick(object sender, EventArgs e)
        {
            //控制可用性
            if (selectID[0] != "")
            {
                selectedid = selectID[0];
                // All manual entry boxes are locked and the manual-test button is hidden, so the
                // panel opens in view-only form.
                textBoxManualLength.ReadOnly = true;
                textBoxManualWidth.ReadOnly = true;
                textBoxManualHeight.ReadOnly = true;
                textBoxManualLeftLb.ReadOnly = true;
                textBoxManualRightLb.ReadOnly = true;
                textBoxManualZj1.ReadOnly = true;
                textBoxManualZj2.ReadOnly = true;
                textBoxManualZj3.ReadOnly = true;
                textBoxManualZj4.ReadOnly = true;
                textBoxManulZbzl.ReadOnly = true;

                //datagrid初始化
                buttonManulTest.Visible = false;
                // CLLX must contain an underscore: the text after the first '_' is the vehicle
                // type name used to look up cllxModel, for example "X_挂车" gives "挂车". Without an
                // underscore, [1] throws IndexOutOfRangeException, which this handler does not
                // catch.
                recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                string type = model.CLLX.Split('_')[1];
                cllxModel cllx = Form1.vcmlogin.getCllxContentByName(type);

                // The box outer dimensions can be edited only when the record's HX flag is true.
                textBoxHxlength.ReadOnly = !(model.HX == true);
                textBoxHxwidth.ReadOnly = !(model.HX == true);
                textBoxHxheight.ReadOnly = !(model.HX == true);
                // An empty value is shown as "/", the same placeholder that saveCarDetected checks
                // for to decide whether a field exists.
                textBoxHxlength.Text = model.HXLENGTH.ToString()=="" ? "/" : model.HXLENGTH.ToString();
                textBoxHxwidth.Text = model.HXWIDTH.ToString() == "" ? "/" : model.HXWIDTH.ToString();
                textBoxHxheight.Text = model.HXHEIGHT.ToString()=="" ? "/" : model.HXHEIGHT.ToString();

                // The measured dimensions fill both the display boxes and the manual boxes, so
                // manual editing starts from the current values.
                textBoxLength.Text = model.LENGTH;
                textBoxWidth.Text = model.WIDTH;
                textBoxHeight.Text = model.HEIGHT;

                textBoxManualLength.Text = model.LENGTH;
                textBoxManualWidth.Text = model.WIDTH;
                textBoxManualHeight.Text = model.HEIGHT;

                // The curb weight box shows "/" and is locked when ZCZBZL is empty.
                textBoxZBZLMAU.Text = model.ZCZBZL == "" ? "/" : model.ZCZBZL;
                textBoxZBZLMAU.ReadOnly = model.ZCZBZL == "";

                // YL4 holds ';'-separated sections, as rebuilt by saveCarDetected: measured
                // wheelbases, calibration wheelbases, deviations, and the overall judgement. The
                // first three sections each hold '/'-separated values. When the measured section
                // has more than five parts, the sixth (index 5) is shown instead of the first; for
                // example "3050/1300//" has four parts and shows 3050.
                if (model.YL4.Split(';')[0].Split('/').Count() <= 5)
                {
                    textBoxZj.ReadOnly = model.YL4.Split(';')[0].Split('/')[0] == "";
                    textBoxZj.Text = model.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[0];
                }
                else
                {
                    textBoxZj.ReadOnly = model.YL4.Split(';')[0].Split('/')[5] == "";
                    textBoxZj.Text = model.YL4.Split(';')[0].Split('/')[5] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[5];
                }


                // Left and right light values are shown only when the calibration LBBZ is
                // non-empty.
                textBoxManualLeftLb.Text = model.LBBZ != "" ? (model.LBLEFT) : "/";
                textBoxManualRightLb.Text = model.LBBZ != "" ? (model.LBRIGHT) : "/";
                // Indexes 0 to 3 assume the measured section has at least four '/' parts; fewer
                // parts throw here.
                textBoxManualZj1.Text = model.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[0];
                textBoxManualZj2.Text = model.YL4.Split(';')[0].Split('/')[1] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[1];
                textBoxManualZj3.Text = model.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[2];
                textBoxManualZj4.Text = model.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : model.YL4.Split(';')[0].Split('/')[3];
                textBoxManulZbzl.Text = model.ZCZBZL == "" ? "/" : model.ZCZBZL;

                //标定值
                textBoxLengthBz.Text = model.LENGTHBZ.Split(';')[0];                     //获取站点长宽高标定值
                // Like the length calibration just above, the width and height calibrations may
                // hold several ';'-separated values, and only the first is shown; saveCarDetected
                // later parses these boxes as the calibration values.
                textBoxWidthBz.Text = model.WIDTHBZ.Split(';')[0];
                textBoxHeightBz.Text = model.HEIGHTBZ.Split(';')[0];
                // The light calibration appears in two boxes; textBoxLbbz is the one
                // saveCarDetected reads, and "/" there turns the light check off.
                textBoxLbbz.Text = model.LBBZ != "" ? model.LBBZ : "/";
                textBoxLbbz2.Text = model.LBBZ != "" ? model.LBBZ : "/";
                // The calibration wheelbases come from the second YL4 section; a "/" here makes
                // saveCarDetected skip that wheelbase slot.
                textBoxZJ1BZ.Text = model.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : model.YL4.Split(';')[1].Split('/')[0];
                textBoxZJ2BZ.Text = model.YL4.Split(';')[1].Split('/')[1] == "" ? "/" : model.YL4.Split(';')[1].Split('/')[1];
                textBoxZJ3BZ.Text = model.YL4.Split(';')[1].Split('/')[2] == "" ? "/" : model.YL4.Split(';')[1].Split('/')[2];
                textBoxZJ4BZ.Text = model.YL4.Split(';')[1].Split('/')[3] == "" ? "/" : model.YL4.Split(';')[1].Split('/')[3];
                // QYCZBZL is the calibration that saveCarDetected compares the manual curb weight
                // against.
                textBoxZBZLBZ.Text = model.QYCZBZL == "" ? "/" : model.QYCZBZL;

                //判定
                textBoxLENGTHPD.Text = model.LENGTHPD;
                textBoxWIDTHPD.Text = model.WIDTHPD;
                textBoxHEIGHTPD.Text = model.HEIGHTPD;
                // The light judgement is shown only when light checking is enabled in
                // Form1.judgeconfigdata.Lbheight and the vehicle type's LB field is "Y".
                textBoxLBPD.Text = (Form1.judgeconfigdata.Lbheight == true && cllx.LB == "Y") ? model.LBPD : "/";
                // The overall wheelbase judgement is the fourth YL4 section (index 3).
                textBoxZJPD.Text = (model.YL4.Split(';')[3] == "" ? "/" : model.YL4.Split(';')[3]);
                // GCZBZL is stored as "deviation(ratio%);judgement". The bare ";" means both parts
                // are empty and is shown as "/"; otherwise the part after ';' is shown, for
                // example "100(2.2%);合格" shows 合格.
                textBoxZBZLPD.Text = (model.GCZBZL == ";" ? "/" : model.GCZBZL.Split(';')[1]);

                // The detail panel is moved to childLocation before it is made visible.
                panel8.Location = childLocation;
                panel8.Visible = true;
            }

        }

        /// <summary>
        /// Closing the detail panel locks the manual boxes again but leaves selectedid unchanged.
        /// </summary>
        private void buttonCancelData_Click(object sender, EventArgs e)
        {
            //datagrid初始化
            panel8.Visible = false;
            textBoxManualLength.ReadOnly = true;
            textBoxManualWidth.ReadOnly = true;
            textBoxManualHeight.ReadOnly = true;
            textBoxManualLeftLb.ReadOnly = true;
            textBoxManualRightLb.ReadOnly = true;
            textBoxManualZj1.ReadOnly = true;
            textBoxManualZj2.ReadOnly = true;
            textBoxManualZj3.ReadOnly = true;
            textBoxManualZj4.ReadOnly = true;
            textBoxManulZbzl.ReadOnly = true;
        }

        /// <summary>
        /// Reloads the record chosen by the last double-click through selectedid, so selectedid
        /// must already be set. isThisGc is set to true when the type name contains "挂车" (trailer).
        /// </summary>
        private void buttonManulTest_Click(object sender, EventArgs e)
        {
            recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectedid);
            string type = model.CLLX.Split('_')[1];
            cllxModel cllx = Form1.vcmlogin.getCllxContentByName(type);

            if (type.Contains("挂车"))
                isThisGc = true;
            else
                isThisGc = false;

            // Manual measuring is offered only for records whose LWH flag is true.
            if (model.LWH)    //已经参检
            {
                textBoxReason.Text = "";
                textBoxPassword.Text = "";
                comboBoxUserName.Text = "";

                // preData keeps the values from before manual measuring as "length|width|height",
                // for example "12000|2500|3900". Int32.Parse throws FormatException for a
                // non-integer such as "/", and that exception is not caught in this handler.
                // vehicleHeight and vehicleheight both receive the height.
                preData = model.LENGTH + "|" + model.WIDTH + "|" + model.HEIGHT;
                vehicleLength = Int32.Parse(model.LENGTH);
                vehicleHeight = Int32.Parse(model.HEIGHT);
                vehicleWidth = Int32.Parse(model.WIDTH);
                vehicleheight = Int32.Parse(model.HEIGHT);

                // YL3 is appended to the application start-up folder to form the data-file path.
                // If init_dataManual returns false only a message is shown and the detail panel
                // stays open; otherwise the view switches to the manual panel with length selected
                // and img1manual shown.
                if (!init_dataManual(Application.StartupPath + model.YL3))
                    MessageBox.Show("没有找到数据文件,不能进行人工测量");
                else
                {
                    panel8.Visible = false;
                    radioButtonLength.Checked = true;
                    imageBoxManual.Image = img1manual;
                    panelManual.Location = manualLocation;
                    panelManual.Visible = true;
                }
            }
            else
            {
                MessageBox.Show("该车未参检外廓尺寸,不能进行人工测量");
            }
        }



        /// <summary>
        /// Rebuilds the record from the manual boxes and saves it. isCanSave starts true and is
        /// cleared by a failing length, width or height judgement, or a failing curb weight
        /// judgement. The light and wheelbase judgements are stored in LBPD and YL4 but do not
        /// change PDJG.
        /// </summary>
        private void saveCarDetected(recordModel model)
        {
            bool isCanSave;  //参检测量值是否合格
            isCanSave = true;
            string LBLB_VALUE1, LBLB_VALUE2;

            double LengthWC = 0, LengthWCratio = 0, WidthWC = 0, WidthWCratio = 0, HeightWC = 0, HeightWCratio = 0;
            double Zj1WC = 0, Zj1WCratio = 0, Zj2WC = 0, Zj2WCratio = 0, Zj3WC = 0, Zj3WCratio = 0, Zj4WC = 0, Zj4WCratio = 0;

            double ZbzlWC = 0, ZbzlWCratio = 0;

            // Any exception below, such as Int32.Parse on "/" or on non-numeric text, goes to the
            // catch at the end, shows the format message, and skips the save.
            try
            {
                // Edits are written through modelAfterSave, while the checks for whether a
                // calibration exists still read from model.
                recordModel modelAfterSave = model;

                modelAfterSave.LENGTH = textBoxManualLength.Text;
                modelAfterSave.WIDTH = textBoxManualWidth.Text;
                modelAfterSave.HEIGHT = textBoxManualHeight.Text;


                //长宽高是必测数据，不需要判断是           
                if (model.LENGTHBZ != "")
                {
                    // The deviation is manual minus calibration, and the ratio is the deviation as
                    // a percent of the calibration, rounded to one decimal. Example: manual 12050,
                    // calibration 12000 gives 50 and 50*100/12000 = 0.416…, so 0.4, stored as
                    // "50(0.4%)". Math.Round rounds a midpoint to the even digit.
                    LengthWC = Int32.Parse(textBoxManualLength.Text) - Int32.Parse(textBoxLengthBz.Text);
                    LengthWCratio = Math.Round((LengthWC * 100) / (Int32.Parse(textBoxLengthBz.Text) * 1.0), 1);
                    // YL1 chooses the threshold set inside judgeData. Form1.judgeconfigdata.Length
                    // acts as the on/off switch: when it is false, judgeData returns "", which
                    // does not clear isCanSave.
                    string LengthPD = judgeData((int)LengthWC, LengthWCratio, Form1.judgeconfigdata.Length, modelAfterSave.YL1);
                    if (LengthPD == "不合格") isCanSave = false;
                    modelAfterSave.LENGTHWC = LengthWC.ToString() + "(" + LengthWCratio.ToString() + "%)";                 //长宽高
                    modelAfterSave.LENGTHPD = LengthPD;
                }


                if (model.WIDTHBZ != "")
                {
                    WidthWC = Int32.Parse(textBoxManualWidth.Text) - Int32.Parse(textBoxWidthBz.Text);
                    WidthWCratio = Math.Round((WidthWC * 100) / (Int32.Parse(textBoxWidthBz.Text) * 1.0), 1);
                    string WidthPD = judgeData((int)WidthWC, WidthWCratio, Form1.judgeconfigdata.Width, modelAfterSave.YL1);
                    if (WidthPD == "不合格") isCanSave = false;
                    modelAfterSave.WIDTHWC = WidthWC + "(" + WidthWCratio.ToString() + "%)";
                    modelAfterSave.WIDTHPD = WidthPD;
                }

                if (model.HEIGHTBZ != "")
                {
                    HeightWC = Int32.Parse(textBoxManualHeight.Text) - Int32.Parse(textBoxHeightBz.Text);
                    HeightWCratio = Math.Round((HeightWC * 100) / (Int32.Parse(textBoxHeightBz.Text) * 1.0), 1);
                    string HeightPD = judgeData((int)HeightWC, HeightWCratio, Form1.judgeconfigdata.Height, modelAfterSave.YL1);
                    if (HeightPD == "不合格") isCanSave = false;
                    modelAfterSave.HEIGHTWC = HeightWC + "(" + HeightWCratio + "%)";
                    modelAfterSave.HEIGHTPD = HeightPD;
                }

                // Lights are checked only when a calibration is present (not "/") and the record's
                // LB flag is true. Both sides are compared with the same single calibration value.
                if (textBoxLbbz.Text != "/")
                {
                    if (modelAfterSave.LB == true)
                    {
                        modelAfterSave.LBLEFT = textBoxManualLeftLb.Text;
                        modelAfterSave.LBRIGHT = textBoxManualRightLb.Text;

                        // Example: left 1020, right 980, calibration 1000 gives LBWC
                        // "20(2%)/-20(-2%)". The light fails if either side is graded 不合格 by
                        // judgeLbData.
                        double 左前照灯偏移量 = Int32.Parse(textBoxManualLeftLb.Text) - Int32.Parse(textBoxLbbz.Text);
                        double 右前照灯偏移量 = Int32.Parse(textBoxManualRightLb.Text) - Int32.Parse(textBoxLbbz.Text);
                        double 左前照灯偏移量百分比 = Math.Round((左前照灯偏移量 * 100) / (Int32.Parse(textBoxLbbz.Text) * 1.0), 1);
                        double 右前照灯偏移量百分比 = Math.Round((右前照灯偏移量 * 100) / (Int32.Parse(textBoxLbbz.Text) * 1.0), 1);

                        modelAfterSave.LBWC = 左前照灯偏移量.ToString() + "(" + 左前照灯偏移量百分比.ToString() + "%)/" + 右前照灯偏移量.ToString() + "(" + 右前照灯偏移量百分比 + "%)"; //左右灯
                        LBLB_VALUE1 = judgeLbData((int)左前照灯偏移量, 左前照灯偏移量百分比, true, modelAfterSave.YL1);
                        LBLB_VALUE2 = judgeLbData((int)右前照灯偏移量, 右前照灯偏移量百分比, true, modelAfterSave.YL1);
                        string 灯偏移量PD;
                        if (LBLB_VALUE1 == "不合格" || LBLB_VALUE2 == "不合格")
                            灯偏移量PD = "不合格";
                        else
                            灯偏移量PD = "合格";
                        modelAfterSave.LBPD = 灯偏移量PD;
                    }
                }

                // Wheelbases are handled only when ZJ is true. Each of the four slots is graded
                // only when its calibration box is not "/"; a skipped slot keeps empty strings so
                // that its position in YL4 does not shift.
                if (modelAfterSave.ZJ == true)
                {
                    string zj1;
                    string zj2;
                    string zj3;
                    string zj4;
                    string zjValue1, zjValue2, zjValue3, zjValue4;   //测量值
                    string zjWC1, zjWC2, zjWC3, zjWC4;               //侧滑值
                    string zjPd1, zjPd2, zjPd3, zjPd4;               //侧滑判定结果
                    if (textBoxZJ1BZ.Text != "/")
                    {
                        zj1 = textBoxZJ1BZ.Text;  //标定值
                        zjValue1 = textBoxManualZj1.Text;
                        // isjudge is passed as true, so every filled slot is always graded. For
                        // example, measured 3050 against 3000 gives 50 and 1.7%.
                        Zj1WC = Int32.Parse(zjValue1) - Int32.Parse(zj1);
                        Zj1WCratio = Math.Round((Zj1WC * 100) / (Int32.Parse(zj1) * 1.0), 1);
                        zjWC1 = Zj1WC.ToString() + "(" + Zj1WCratio.ToString() + "%)";
                        zjPd1 = judgeZjData((int)Zj1WC, Zj1WCratio, true, modelAfterSave.YL1);
                    }
                    else
                    {
                        zj1 = "";
                        zjValue1 = "";
                        zjWC1 = "";
                        zjPd1 = "";
                    }


                    if (textBoxZJ2BZ.Text != "/")
                    {
                        zj2 = textBoxZJ2BZ.Text;   //标定值
                        zjValue2 = textBoxManualZj2.Text;
                        Zj2WC = Int32.Parse(zjValue2) - Int32.Parse(zj2);
                        Zj2WCratio = Math.Round((Zj2WC * 100) / (Int32.Parse(zj2) * 1.0), 1);
                        zjWC2 = Zj2WC.ToString() + "(" + Zj2WCratio.ToString() + "%)";
                        zjPd2 = judgeZjData((int)Zj2WC, Zj2WCratio, true, modelAfterSave.YL1);
                    }
                    else
                    {
                        zj2 = "";
                        zjValue2 = "";
                        zjWC2 = "";
                        zjPd2 = "";
                    }



                    if (textBoxZJ3BZ.Text != "/")
                    {
                        zj3 = textBoxZJ3BZ.Text;  //标定值
                        zjValue3 = textBoxManualZj3.Text;
                        Zj3WC = Int32.Parse(zjValue3) - Int32.Parse(zj3);
                        Zj3WCratio = Math.Round((Zj3WC * 100) / (Int32.Parse(zj3) * 1.0), 1);
                        zjWC3 = Zj3WC.ToString() + "(" + Zj3WCratio.ToString() + "%)";
                        zjPd3 = judgeZjData((int)Zj3WC, Zj3WCratio, true, modelAfterSave.YL1);
                    }
                    else
                    {
                        zj3 = "";
                        zjValue3 = "";
                        zjWC3 = "";
                        zjPd3 = "";
                    }


                    if (textBoxZJ4BZ.Text != "/")
                    {
                        zj4 = textBoxZJ4BZ.Text;   //标定值
                        zjValue4 = textBoxManualZj4.Text;
                        Zj4WC = Int32.Parse(zjValue4) - Int32.Parse(zj4);
                        Zj4WCratio = Math.Round((Zj4WC * 100) / (Int32.Parse(zj4) * 1.0), 1);
                        zjWC4 = Zj4WC.ToString() + "(" + Zj4WCratio.ToString() + "%)";
                        zjPd4 = judgeZjData((int)Zj4WC, Zj4WCratio, true, modelAfterSave.YL1);
                    }
                    else
                    {
                        zj4 = "";
                        zjValue4 = "";
                        zjWC4 = "";
                        zjPd4 = "";
                    }


                    //测量值;标定值;偏移量;判定
                    string zjPD;
                    // Empty judgements from skipped slots do not count as failures, so only a 不合格
                    // in some slot fails the whole wheelbase check.
                    if (zjPd1 == "不合格" || zjPd2 == "不合格" || zjPd3 == "不合格" || zjPd4 == "不合格")
                        zjPD = "不合格";
                    else
                        zjPD = "合格";
                    // YL4 is rebuilt as "v1/v2/v3/v4;b1/b2/b3/b4;w1/w2/w3/w4;PD". Example with
                    // slots 1 and 2 filled: "3050/1300//;3000/1300//;50(1.7%)/0(0%)//;合格".
                    // dataGrid_waitcar_DoubleClick reads this same layout back.
                    modelAfterSave.YL4 = zjValue1 + "/" + zjValue2 + "/" + zjValue3 + "/" + zjValue4 + ";" + zj1 + "/" + zj2 + "/" + zj3 + "/" + zj4 + ";" + zjWC1 + "/" + zjWC2 + "/" + zjWC3 + "/" + zjWC4 + ";" + zjPD;
                }


                // ZCZBZL is always overwritten with the manual curb weight, even when ZBZL is
                // false.
                modelAfterSave.ZCZBZL = textBoxManulZbzl.Text;
                if (modelAfterSave.ZBZL == true)
                {
                    // The curb weight is graded only when ZBZL is true and a calibration exists.
                    // judgeZzData receives the vehicle type string CLLX rather than YL1, because
                    // its limits depend on the vehicle class. Example: manual 4600, calibration
                    // 4500 gives 100 and 2.2%, stored as "100(2.2%);judgement".
                    if (textBoxZBZLBZ.Text != "/")
                    {
                        ZbzlWC = Int32.Parse(textBoxManulZbzl.Text) - Int32.Parse(textBoxZBZLBZ.Text);
                        ZbzlWCratio = Math.Round((ZbzlWC * 100) / (Int32.Parse(textBoxZBZLBZ.Text) * 1.0), 1);
                        string zzpd = judgeZzData((int)ZbzlWC, ZbzlWCratio, true, modelAfterSave.CLLX);   //判定
                        modelAfterSave.QYCZBZL = modelAfterSave.QYCZBZL;
                        modelAfterSave.GCZBZL = ZbzlWC + "(" + ZbzlWCratio + "%);" + zzpd;
                        modelAfterSave.ZCZBZL = textBoxManulZbzl.Text;
                        if (zzpd == "不合格") isCanSave = false;
                    }
                }
                // PDJG is the overall result and reflects only the checks that cleared isCanSave.
                if (isCanSave == true)
                    modelAfterSave.PDJG = "合格";
                else
                    modelAfterSave.PDJG = "不合格";


                // Box dimensions are copied from their boxes only when the record has HX;
                // otherwise the stored values are kept.
                if (model.HX == true)
                {
                    modelAfterSave.HXLENGTH = textBoxHxlength.Text;
                    modelAfterSave.HXWIDTH = textBoxHxwidth.Text;
                    modelAfterSave.HXHEIGHT = textBoxHxheight.Text;
                }


                // saveCarDetect reports success as a bool, and each outcome gets its own message.
                if (Form1.vcmlogin.saveCarDetect(modelAfterSave))
                    MessageBox.Show("保存成功");
                else
                    MessageBox.Show("保存失败,请检查数据是否正确");
            }
            catch
            {
                MessageBox.Show("保存失败,数据格式有误");
            }
        }

        /// <summary>
        /// Reloads the record by selectedid and saves it, then refreshes the detail panel and the
        /// history list, then locks the manual boxes and hides the manual-test button.
        /// </summary>
        private void buttonSaveData_Click(object sender, EventArgs e)
        {
            recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectedid);
            string type = model.CLLX.Split('_')[1];
            cllxModel cllx = Form1.vcmlogin.getCllxContentByName(type);

            // saveCarDetected catches its own errors and shows its own message, so the refresh
            // below runs whether or not the save worked.
            saveCarDetected(model);

            //刷新界面
            dataGrid_waitcar_DoubleClick(sender, e);

            // The preceding call reloads the detail panel from selectID[0], not from selectedid;
            // this call refreshes the check-in history.
            buttonCheckInHistory_Click(sender, e);

            //datagrid初始化
            textBoxManualLength.ReadOnly = true;
            textBoxManualWidth.ReadOnly = true;
            textBoxManualHeight.ReadOnly = true;
            textBoxManualLeftLb.ReadOnly = true;
            textBoxManualRightLb.ReadOnly = true;
            textBoxManualZj1.ReadOnly = true;
            textBoxManualZj2.ReadOnly = true;
            textBoxManualZj3.ReadOnly = true;
            textBoxManualZj4.ReadOnly = true;
            textBoxManulZbzl.ReadOnly = true;

            buttonManulTest.Visible = false;
        }

        // 输入偏差值和总质量，返回是否合格
        private string judgeLengthData(int abserrorvalue, int zzl)  //长度
        {
            //取绝对值
            //轻型
            if (zzl < 4500)
            {
                // Chooses the tolerance by total mass zzl: below 4500 light, from 4500 to below
                // 12000 medium, otherwise heavy. It passes when the absolute deviation is at most
                // the tolerance. Example: zzl 8000 with deviation -60 and MiddleLength 50 fails,
                // and the same case with deviation -50 passes.
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.LightLength)
                    return "合格";
                else
                    return "不合格";
            }
            //中型
            else if (zzl < 12000)
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.MiddleLength)
                    return "合格";
                else
                    return "不合格";
            }
            //重型
            else
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.HeavyLength)
                    return "合格";
                else
                    return "不合格";
            }
        }
        /// <summary>
        /// Uses the same mass bands as judgeLengthData with the width tolerances. zzl of exactly
        /// 4500 falls in the medium band, exactly 12000 falls in the heavy band, and a deviation
        /// equal to the tolerance passes.
        /// </summary>
        private string judgeWidthData(int abserrorvalue, int zzl)  //宽度
        {
            //轻型
            if (zzl < 4500)
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.LightWidth)
                    return "合格";
                else
                    return "不合格";
            }
            //中型
            else if (zzl < 12000)
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.MiddleWidth)
                    return "合格";
                else
                    return "不合格";
            }
            //重型
            else
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.HeavyWidth)
                    return "合格";
                else
                    return "不合格";
            }
        }

        /// <summary>
        /// Uses the same mass bands and the same at-most rule as judgeLengthData, with the height
        /// tolerances.
        /// </summary>
        private string judgeHeightData(int abserrorvalue, int zzl)   //高度
        {
            //轻型
            if (zzl < 4500)
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.LightHeight)
                    return "合格";
                else
                    return "不合格";
            }
            //中型
            else if (zzl < 12000)
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.MiddleHeight)
                    return "合格";
                else
                    return "不合格";
            }
            //重型
            else
            {
                if (Math.Abs(abserrorvalue) <= Form1.judgeconfigdata.HeavyHeight)
                    return "合格";
                else
                    return "不合格";
            }
        }


        //判定参检值是否合格，年审和路检值不一样
        private string judgeData(int abserrorvalue, double relativeerrorvalue, bool isjudge, string cx)
        {
            // When isjudge is false nothing is graded and "" is returned, which callers do not
            // treat as a failure. Both errors are made absolute first, so +40 and -40 are graded
            // the same.
            if (isjudge == true)
            {
                abserrorvalue = Math.Abs(abserrorvalue);
                relativeerrorvalue = Math.Abs(relativeerrorvalue);

                bool absInlimit = true;
                bool relativeInlimit = true;

                // Only the exact text "车辆年检" (annual inspection) selects the annual thresholds;
                // any other value, including an empty one, falls to the road-check settings with
                // the xc prefix.
                if (cx == "车辆年检")  //年度检验的参检
                {
                    // The comparisons are strict, so an error exactly equal to its limit still
                    // counts as within the limit.
                    if (abserrorvalue > Form1.judgeconfigdata.AbsErrorValue)           //绝对误差取绝对值后比较
                        absInlimit = false;

                    if (relativeerrorvalue > Form1.judgeconfigdata.RelativeErrorValue)
                        relativeInlimit = false;


                    // When IsAbsAndRelative is true and both limits are enabled, both must hold;
                    // when it is false, either one is enough. With only one limit enabled, that
                    // limit alone decides, and with none enabled the result is always 合格. Example:
                    // abs 30 within a limit of 50 but rel 2.5 over a limit of 2 fails under AND
                    // and passes under OR.
                    if (Form1.judgeconfigdata.IsAbsAndRelative)   //true 两个都做限制  &
                    {
                        if (Form1.judgeconfigdata.AbsErrorEnable == true && Form1.judgeconfigdata.RelativeErrorEnable == true)
                        {
                            if (absInlimit == true && relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.AbsErrorEnable == false && Form1.judgeconfigdata.RelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.AbsErrorEnable == true && Form1.judgeconfigdata.RelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                    else                         //false 满足其一即可  |
                    {
                        if (Form1.judgeconfigdata.AbsErrorEnable == true && Form1.judgeconfigdata.RelativeErrorEnable == true)
                        {
                            if (absInlimit == true || relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.AbsErrorEnable == false && Form1.judgeconfigdata.RelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.AbsErrorEnable == true && Form1.judgeconfigdata.RelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                }
                else   //路检车辆
                {
                    // The road-check branch repeats the annual logic exactly, but reads every
                    // limit and switch from the xc-prefixed settings.
                    if (abserrorvalue > Form1.judgeconfigdata.xcAbsErrorValue)           //绝对误差取绝对值后比较
                        absInlimit = false;

                    if (relativeerrorvalue > Form1.judgeconfigdata.xcRelativeErrorValue)
                        relativeInlimit = false;


                    if (Form1.judgeconfigdata.xcIsAbsAndRelative)   //true 两个都做限制  &
                    {
                        if (Form1.judgeconfigdata.xcAbsErrorEnable == true && Form1.judgeconfigdata.xcRelativeErrorEnable == true)
                        {
                            if (absInlimit == true && relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xcAbsErrorEnable == false && Form1.judgeconfigdata.xcRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xcAbsErrorEnable == true && Form1.judgeconfigdata.xcRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                    else                         //false 满足其一即可  |
                    {
                        if (Form1.judgeconfigdata.xcAbsErrorEnable == true && Form1.judgeconfigdata.xcRelativeErrorEnable == true)
                        {
                            if (absInlimit == true || relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xcAbsErrorEnable == false && Form1.judgeconfigdata.xcRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xcAbsErrorEnable == true && Form1.judgeconfigdata.xcRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                }
            }
            else
            {
                return "";
            }
        }
        private string judgeZjData(int abserrorvalue, double relativeerrorvalue, bool isjudge, string cx)
        {
            // Grades one wheelbase slot using the same structure and rules as judgeData (absolute
            // values, strict limits, AND/OR switch, per-limit enable flags, "" when isjudge is
            // false), but with the wheelbase zj settings.
            if (isjudge == true)
            {
                abserrorvalue = Math.Abs(abserrorvalue);
                relativeerrorvalue = Math.Abs(relativeerrorvalue);

                bool absInlimit = true;
                bool relativeInlimit = true;


                // "车辆年检" selects the zj-prefixed annual limits; any other value of cx uses the
                // xczj-prefixed road-check limits.
                if (cx == "车辆年检")   //车辆年检指标
                {
                    if (abserrorvalue > Form1.judgeconfigdata.zjAbsErrorValue)           //绝对误差取绝对值后比较
                        absInlimit = false;

                    if (relativeerrorvalue > Form1.judgeconfigdata.zjRelativeErrorValue)
                        relativeInlimit = false;


                    if (Form1.judgeconfigdata.zjIsAbsAndRelative)   //true 两个都做限制  &
                    {
                        if (Form1.judgeconfigdata.zjAbsErrorEnable == true && Form1.judgeconfigdata.zjRelativeErrorEnable == true)
                        {
                            if (absInlimit == true && relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.zjAbsErrorEnable == false && Form1.judgeconfigdata.zjRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.zjAbsErrorEnable == true && Form1.judgeconfigdata.zjRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                            {
                                return "合格";
                            }
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                    else                         //false 满足其一即可  |
                    {
                        if (Form1.judgeconfigdata.zjAbsErrorEnable == true && Form1.judgeconfigdata.zjRelativeErrorEnable == true)
                        {
                            if (absInlimit == true || relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.zjAbsErrorEnable == false && Form1.judgeconfigdata.zjRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.zjAbsErrorEnable == true && Form1.judgeconfigdata.zjRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                }
                else    //路检的指标
                {
                    // The road-check wheelbase limits follow the same strict greater-than test as
                    // the annual ones.
                    if (abserrorvalue > Form1.judgeconfigdata.xczjAbsErrorValue)           //绝对误差取绝对值后比较
                    {
                        absInlimit = false;
                    }

                    if (relativeerrorvalue > Form1.judgeconfigdata.xczjRelativeErrorValue)
                    {
                        relativeInlimit = false;
                    }


                    if (Form1.judgeconfigdata.xczjIsAbsAndRelative)   //true 两个都做限制  &
                    {
                        if (Form1.judgeconfigdata.xczjAbsErrorEnable == true && Form1.judgeconfigdata.xczjRelativeErrorEnable == true)
                        {
                            if (absInlimit == true && relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xczjAbsErrorEnable == false && Form1.judgeconfigdata.xczjRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xczjAbsErrorEnable == true && Form1.judgeconfigdata.xczjRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                            {
                                return "合格";
                            }
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                    else                         //false 满足其一即可  |
                    {
                        if (Form1.judgeconfigdata.xczjAbsErrorEnable == true && Form1.judgeconfigdata.xczjRelativeErrorEnable == true)
                        {
                            if (absInlimit == true || relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xczjAbsErrorEnable == false && Form1.judgeconfigdata.xczjRelativeErrorEnable == true)
                        {
                            if (relativeInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else if (Form1.judgeconfigdata.xczjAbsErrorEnable == true && Form1.judgeconfigdata.xczjRelativeErrorEnable == false)
                        {
                            if (absInlimit == true)
                                return "合格";
                            else
                                return "不合格";
                        }
                        else
                            return "合格";
                    }
                }
            }
            else
            {
                return "";
            }
        }

        private string judgeZzData(int abserrorvalue, double relativeerrorvalue, bool isjudge, string cx)
        {
            // Unlike judgeData, there are no enable or AND/OR switches here: the result is 不合格
            // only when both the relative and the absolute error exceed their limits, so being
            // within either limit passes. Example: rel 3.0 over a limit of 2 with abs 80 under a
            // limit of 100 passes.
            if (isjudge == true)
            {
                // The class is chosen by substring, checked in order: "轻型" (light) or "微型" (mini)
                // first, then "低速" (low-speed), then everything else. A type string containing
                // both 轻型 and 低速 therefore takes the first branch.
                if (cx.Contains("轻型") || cx.Contains("微型"))
                {
                    if (Math.Abs(relativeerrorvalue) > Form1.judgeconfigdata.QwxzzrelError && Math.Abs(abserrorvalue) > Form1.judgeconfigdata.QwxzzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
                else if (cx.Contains("低速"))
                {
                    // The low-speed branch uses its own relative limit, DszzrelError, together
                    // with the absolute limit QwxzzabsError that the light and mini branch also
                    // uses.
                    if (Math.Abs(relativeerrorvalue) > Form1.judgeconfigdata.DszzrelError && Math.Abs(abserrorvalue) > Form1.judgeconfigdata.QwxzzabsError)
                        return "不合格";
                    else
                        return "合格";
                }
                else
                {
                    // All remaining vehicle types use the Zzx relative and absolute limits.
                    if (Math.Abs(relativeerrorvalue) > Form1.judgeconfigdata.ZzxzzrelError && Math.Abs(abserrorvalue) > Form1.judgeconfigdata.ZzxzzabsError)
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
    }
}
