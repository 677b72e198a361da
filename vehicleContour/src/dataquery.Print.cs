/*
 * Builds and prints the inspection report for the record selected in the dataquery form. A single
 * click handler loads the record and its image paths through Form1.vcmlogin, then picks one of six
 * branches from Form1.backdata.ReportStyle. Each branch turns the record's ';'- and '/'-delimited
 * text fields into named ReportParameter values for a LocalReport .rdlc template, and uses
 * tempjpeg\errorimage.jpg wherever a photo or laser image does not exist. Laser views can be
 * rebuilt from the raw laser file through init_data. Every branch renders A4 EMF pages into the
 * form's m_streams list, rewinds them and then calls Print().
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Text.RegularExpressions;

using Emgu;
using Emgu.CV.UI;
using Emgu.CV;

namespace vehicleContour
{
    public partial class dataquery : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for the print button. Each ReportStyle branch runs the same pipeline: load
        /// the record by CLID, load its image directories by LSH, stop with a message box when the
        /// record comes back with CLID "-2", resolve the image URIs, derive helper strings from the
        /// delimited fields, fill a ReportParameter array, choose a template, then render and
        /// print. The branches differ in which template they load and how they slice YL4, the Wc
        /// fields and flag. A ReportStyle value outside 0 to 5 matches no branch, and the click
        /// then does nothing.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // With an empty first entry in selectID the handler does no lookup, shows no message
            // and prints nothing. Only selectID[0] is read; any further entries are ignored by
            // every branch.
            if (selectID[0] != "")
            {
                // ReportStyle is tested in the order 0, 1, 2, 4, 3, 5, and only the matching
                // branch runs. Style 0 is the only one whose template also depends on the record's
                // YL1 text and on two Form1.judgeconfigdata switches.
                if (Form1.backdata.ReportStyle == 0)
                {
                    // The record is fetched by the selected CLID. Failure is not signalled by null
                    // here: the only check is the returned model's CLID compared with "-2" two
                    // lines below, so the model is dereferenced for its LSH before that check.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    // The image directory lookup runs before the CLID check, so it is issued even
                    // for a record that then fails it. IMAGEFRONTDIR and IMAGEBACKDIR are compared
                    // with "" and then cut with Remove, so when non-empty each must be at least
                    // four characters long for the laser-name step below.
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    // A CLID of "-2" ends this branch with an error box whose text reads as a
                    // report-print failure under a system-error caption; nothing is rendered and
                    // m_streams is left as it was.
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        // The type lookup key is the text after the first '_' in CLLX: "a_b" and
                        // "a_b_c" both give "b". A CLLX without '_' throws here.
                        string cllxname = model.CLLX.Split('_')[1];
                        // cllxModel carries per-type switches compared with "Y" further down:
                        // HXLENGTH, HXWIDTH and HXHEIGHT decide whether the Hx rows show their Xz,
                        // Pd and Wc values or "/". In this style parameterCllx still gets the
                        // whole CLLX text, not the key used for this lookup.
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        // A new LocalReport is created for each click and lives only in this
                        // method, so the template path and parameters set for one record never
                        // carry over to the next print.
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        // The front and back photo URIs start empty but every path through the
                        // blocks below assigns them, either to the stored photo or to the
                        // placeholder image.
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        // laserpath is only set when the record's LWH flag is true. The first
                        // character of YL3 is dropped and the rest appended to
                        // Application.StartupPath, so a stored value "X\data\a.dat" becomes
                        // StartupPath + "\data\a.dat". An empty YL3 with LWH true makes Remove
                        // throw.
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        // The limit note funzbjs is built only when LENGTHBZ contains ';' and the
                        // global Gb1589 switch is "Y"; otherwise it stays "". It reads part 1 of
                        // LENGTHBZ, WIDTHBZ and HEIGHTBZ, so in that case WIDTHBZ and HEIGHTBZ
                        // must also contain ';' or the Split index throws. The note reaches the
                        // report as parameterCXXZ.
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            // With LENGTHBZ "4500;12000", WIDTHBZ "1800;2550" and HEIGHTBZ
                            // "1500;4000", funzbjs becomes "(外廓尺寸的最大限值:长度：12000/宽度：2550/高度：4000)",
                            // a maximum-limit note for length, width and height. Part 0 of each
                            // field is what parameterLengthBz and its siblings show.
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        // This block runs only for a non-empty, non-null YL4. In this style the
                        // whole of YL4 is split on '/' without first separating its ';' parts, so
                        // any ';' stays inside the pieces.
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            // Split('/') keeps empty pieces: "2800//1300" gives three pieces, the
                            // middle one "", and that piece still gets its own label.
                            string[] zjDatas = model.YL4.Split('/');
                            for (int i = 0;
                                 i < zjDatas.Count();
                                 i++)
                            {
                                // Each piece is labelled with its 1-based position and a
                                // millimetre suffix, followed by two spaces and '/'. For YL4
                                // "2800/1300" the loop builds "轴距1:2800mm  /轴距2:1300mm  /".
                                zjdata = zjdata + "轴距" + (i + 1) + ":" + zjDatas[i] + "mm  /";
                            }
                            // Cutting the final '/' leaves "轴距1:2800mm  /轴距2:1300mm  " for the
                            // example above, trailing spaces kept. A non-empty YL4 always splits
                            // into at least one piece, so zjdata is never empty here and the
                            // Remove index cannot go negative.
                            zjdata = zjdata.Remove(zjdata.Length - 1);
                        }
                        // Front photo resolution. An empty IMAGEFRONTDIR sends both the photo and
                        // its laser companion to the placeholder without touching the file system.
                        // A non-empty one is treated like YL3: its first character is dropped, the
                        // rest is appended to Application.StartupPath, and File.Exists chooses
                        // between the real photo and the placeholder.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            // The laser companion has the photo's name with its last four
                            // characters replaced by "Laser.jpg": a stored "X\img\A1.jpg" leads to
                            // a check of StartupPath + "\img\A1Laser.jpg". Remove(Length - 4, 4)
                            // throws for a stored path shorter than four characters.
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            // No front directory recorded, so both front slots use the
                            // placeholder.
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // Back photo resolution mirrors the front block with one difference: when
                        // the back laser companion does not exist, the laser views may be rebuilt
                        // from the raw laser file instead of going straight to the placeholder.
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            // Same "<name>Laser.jpg" companion test as for the front, using
                            // IMAGEBACKDIR; a hit fills only the back laser slot and leaves the
                            // front one as chosen above.
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Regeneration needs both a laser file path and the LWH flag;
                                // since laserpath is only set when LWH is true, the two tests
                                // agree. Without them only the back laser slot is reset to the
                                // placeholder.
                                if (laserpath != "" && model.LWH)
                                {
                                    // The record's LENGTH and HEIGHT are copied into the form
                                    // fields vehicleLength and vehicleheight before init_data is
                                    // called. int.Parse throws a FormatException for an empty or
                                    // non-integer value such as "4500.5", and nothing in this
                                    // method catches it.
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    // init_data is given laserpath; only on a true result are the
                                    // form's img1 and img2 saved and used. On false nothing is
                                    // written, the back laser slot keeps its initial placeholder
                                    // and the front slot keeps what the front block chose.
                                    if (init_data(laserpath))
                                    {
                                        // img1 goes to picture\laserFront.jpg and img2 to
                                        // picture\laserTop.jpg under the startup folder via
                                        // OpenCV's cvSaveImage, which picks the JPEG encoder from
                                        // the extension; IntPtr.Zero passes no encoder parameters.
                                        // The names are fixed, so each regeneration overwrites the
                                        // pair written by any earlier print.
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        // Both laser slots now point at the freshly saved files.
                                        // This replaces the front laser image chosen earlier even
                                        // when a stored front companion existed, so
                                        // parameterLaserFront shows img1 and parameterLaserTop
                                        // shows img2.
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    // Nothing to rebuild from: only the back laser slot falls back
                                    // to the placeholder; the front laser slot is left as the
                                    // front block set it.
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            // No back directory recorded: the back photo and back laser slot both
                            // use the placeholder, while the front laser slot is untouched.
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // flag holds four text slots for the Xz parameters: slot 0 feeds every
                        // length, width, height and Hx row, slot 1 the Lb row, slot 2 ZJXZ in the
                        // styles that send it, and slot 3 ZbzlXZ. It starts as four copies of the
                        // raw YL5, which every slot keeps when the rewritten text below has no
                        // ';'.
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };

                        // The character class matches runs of the digits 1 to 9, '.' and a literal
                        // '|'; inside brackets '|' is not alternation, and 0 is not in the class.
                        // In "120|0.5" the matches are "12", "|" and ".5", because each 0 ends a
                        // run.
                        Regex r = new Regex("([1-9|.]+)");
                        // Every matched run is replaced by what the OutPutMatch method returns for
                        // it; a null YL5 makes Regex.Replace throw ArgumentNullException.
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        // Only a ';' in the rewritten text makes flag switch to it. Split(';')
                        // then replaces the whole array, so it must yield at least four parts for
                        // flag[3] further down; without a ';' the rewritten text is not used at
                        // all and the raw YL5 copies stay.
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }

                        // Parameter set for both style 0 templates; each name must be declared in
                        // the chosen .rdlc. Blank text fields are shown as "/". Bz values take
                        // part 0 of their ';' fields, Xz values come from flag only when LWH is
                        // true, and length, width and height Wc values pass whole only if they
                        // contain '('. Hx Xz and Pd values also need cllxModel's matching switch
                        // to be "Y". YL4 needs at least four ';' parts and at least four '/'
                        // fields in parts 0 to 2, or the ZJ indexes throw. Lb joins LBLEFT and
                        // LBRIGHT with '/'.
                        ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.YL1),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]),
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT+"/"+model.LBRIGHT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LB?model.LBPD:"/"),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLengthWc", model.LENGTHWC.Contains("(")?model.LENGTHWC:"/"),
                           new ReportParameter("parameterWidthWc",model.WIDTHWC.Contains("(")? model.WIDTHWC:"/"),
                           new ReportParameter("parameterHeightWc",model.HEIGHTWC.Contains("(") ?model.HEIGHTWC:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZJ5",""),
                           new ReportParameter("parameterZbzlXZ",flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath)
                         }; if (model.YL1 == "新车上牌"&&Form1.judgeconfigdata.Xcdetailreport)
                        {
                            // Template choice: a YL1 of exactly "新车上牌" (new registration) gets the
                            // detailed ReportContour.rdlc only when Xcdetailreport is on. Any
                            // other combination falls to ReportContourNj.rdlc. YL1 also feeds
                            // parameterHpzl in this style, so one field drives both the plate-kind
                            // text and the template.
                            report.ReportPath = Application.StartupPath + "\\ReportContour.rdlc";
                        }
                        else if (model.YL1 =="车辆年检"&&Form1.judgeconfigdata.Detailreport)
                        {
                            // A YL1 of exactly "车辆年检" (annual inspection) gets the same detailed
                            // template only when Detailreport is on. Both tests are exact string
                            // comparisons, so extra spaces or other wording fall through to
                            // ReportContourNj.rdlc.
                            report.ReportPath = Application.StartupPath + "\\ReportContour.rdlc";
                        }
                        else
                        { report.ReportPath = Application.StartupPath + "\\ReportContourNj.rdlc"; }
                       
                        report.EnableExternalImages = true;
                        // SetParameters comes after ReportPath because the values are checked
                        // against the parameters declared in the loaded .rdlc; a name the template
                        // lacks makes the call throw. Both style 0 templates receive the same
                        // array, so each must declare every name in it.
                        report.SetParameters(parameter);
                        // No dataset is bound; the report is driven entirely by parameters, and
                        // any data source on the report object is cleared before rendering.
                        report.DataSources.Clear();
                        // Device settings for the Image renderer: EMF output on an A4 page (8.27
                        // by 11.69 inches) with 0.25-inch margins on every side. Every style uses
                        // this same string, so all templates are laid out for that page.
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        // Rendering warnings are returned through this variable and are not
                        // examined afterwards.
                        Warning[] warnings;
                        // m_streams is a form-level list that gets a new, empty instance before
                        // each render, so streams held from an earlier print are dropped from it
                        // before this record's pages are produced.
                        m_streams = new List<Stream>();
                        // With the "Image" format, Render calls CreateStream for each stream it
                        // needs and writes the EMF pages into the streams that callback returns.
                        report.Render("Image", deviceInfo,CreateStream, out warnings);
                        // A stream that has just been written sits at its end; each stream
                        // collected in m_streams is set back to position 0 so any reader starts at
                        // the first byte of its page.
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        // Print() is called last, only after the pages exist and have been
                        // rewound.
                        Print();
                    }

                }
                else if (Form1.backdata.ReportStyle == 1)
                {
                    // ReportStyle 1: same lookups, image resolution and flag handling as style 0,
                    // but the template is always ReportContourZc.rdlc, YL4 is read in ';' parts
                    // from the start, and one of two parameter sets is chosen by the number of '/'
                    // fields in part 1 of YL4.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        // Type key from the text after the first '_' of CLLX, as in style 0; this
                        // style also sends that same key as parameterCllx instead of the whole
                        // CLLX.
                        string cllxname = model.CLLX.Split('_')[1];
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        // As in style 0, only a non-empty, non-null YL4 enters this block; here it
                        // is cut into its ';' parts first.
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            // zjdata is built from part 0 of YL4 only, so "3200/1350//;..."
                            // contributes "3200", "1350" and two empty fields. YL4 without ';'
                            // still works here because Split(';')[0] is then the whole text.
                            string[] zjDatas = model.YL4.Split(';')[0].Split('/');
                            for (int i = 0;
                                 i < zjDatas.Count();
                                 i++)
                            {
                                // Empty fields are dropped rather than shown as an empty entry
                                // between two '/' characters, so "3200/1350//" gives "3200/1350/"
                                // before the trim.
                                if (zjDatas[i] != "")
                                    zjdata = zjdata + zjDatas[i] + "/";
                            }
                            // When every field of part 0 is empty, zjdata stays "" and Remove(-1,
                            // 1) would throw, so the trailing '/' is cut only when something was
                            // appended. The result goes to the report as parameterZJ.
                            if (zjdata.Length > 0)
                                zjdata = zjdata.Remove(zjdata.Length - 1);
                        }
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Laser regeneration works as in style 0: LENGTH and HEIGHT must
                                // parse as integers, and a true result from init_data replaces
                                // both laser slots with the saved laserFront.jpg and laserTop.jpg.
                                if (laserpath != "" && model.LWH)
                                {
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    if (init_data(laserpath))
                                    {
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // flag setup is the same as in style 0: four raw YL5 copies, replaced by
                        // the ';' parts of the OutPutMatch rewrite only when that rewrite contains
                        // ';'.
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };

                        Regex r = new Regex("([1-9|.]+)");
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }
                        // The parameter set depends on part 1 of YL4: five or fewer '/' fields
                        // take the short set, six or more the long one. Part 1 "1800/1400/1400//"
                        // has five fields and takes the short set; "1800/1400/1400///4600" has six
                        // and takes the long set, which reads index 5 as the totals. A YL4 without
                        // a ';' throws here.
                        if (model.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            // Short set: the first '/' field does double duty. ZJ5 and TOTALZJ
                            // repeat part 0 field 0, TOTALZJBZ repeats part 1 field 0, and ZJXZ
                            // shows flag[2] unless that field is empty. Part 2 field 0 is read as
                            // "abs(rel%)": TOTALZJABSWC takes the text before '(', while
                            // TOTALZJRELWC and ZJ1WC both take the text between '(' and '%', so
                            // "15(0.4%)" gives "15", "0.4" and "0.4". That field must contain '('
                            // when non-empty, and parts 0 to 2 still need at least four fields.
                            ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB ? model.LBLEFT:"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc", model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC", model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC", model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc", model.LENGTHWC.Contains("(")?model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc", model.WIDTHWC.Contains("(") ? model.WIDTHWC.Split('(')[0] : "/"),
                           new ReportParameter("parameterHeightWc", model.HEIGHTWC.Contains("(") ? model.HEIGHTWC.Split('(')[0] : "/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                            new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            // Both parameter sets load ReportContourZc.rdlc, so it must declare
                            // every name either set sends, including the TOTALZJ, LBABSWC, LBRELWC
                            // and AbsWc names that style 0 does not use.
                            report.ReportPath = Application.StartupPath + "\\ReportContourZc.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        else
                        {
                            // Long set: fields 0 to 4 of part 0 go to ZJ1 to ZJ5, and field 5 of
                            // parts 0, 1 and 2 supplies the totals, so those parts need at least
                            // six '/' fields. ZJ1WC here is part 2 field 0 whole rather than its
                            // bracketed share. Length, width and height Wc values show the text
                            // before '(' and AbsWc values the text between '(' and '%': "12(0.3%)"
                            // gives "12" and "0.3". LBWC is cut the same way into LBABSWC and
                            // LBRELWC when LB is true and LBWC is not empty, so it must then
                            // contain '('.
                            ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB ? model.LBLEFT:"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc", model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC", model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC", model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc", model.LENGTHWC.Contains("(")?model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc", model.WIDTHWC.Contains("(") ? model.WIDTHWC.Split('(')[0] : "/"),
                           new ReportParameter("parameterHeightWc", model.HEIGHTWC.Contains("(") ? model.HEIGHTWC.Split('(')[0] : "/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[4]==""?"/":model.YL4.Split(';')[0].Split('/')[4]),
                            new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":model.YL4.Split(';')[1].Split('/')[5]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[5]==""?"/":model.YL4.Split(';')[0].Split('/')[5]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                            new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            report.ReportPath = Application.StartupPath + "\\ReportContourZc.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        // From here the render-and-print steps are shared by both parameter sets
                        // of this style and match style 0.
                        report.DataSources.Clear();
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        Warning[] warnings;
                        m_streams = new List<Stream>();
                        // Same A4 EMF device settings; CreateStream supplies the target streams,
                        // which are rewound before Print() as in style 0.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                }
                else if (Form1.backdata.ReportStyle == 2)
                {
                    // ReportStyle 2 prints ReportContourGz.rdlc with a single parameter set. YL4's
                    // field count is not checked, so parts 0 to 2 always need at least four '/'
                    // fields, and the length, width and height Wc values are gated by cllxModel
                    // switches rather than by a '(' in the text.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        // Type key from CLLX as in the other styles; in this style cllxModel also
                        // supplies the LENGTH, WIDTH and HEIGHT switches that gate the Wc and
                        // AbsWc parameters.
                        string cllxname = model.CLLX.Split('_')[1];
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            // zjdata joins the non-empty '/' fields of YL4 part 0 exactly as in
                            // style 1, and the same length guard protects the final trim.
                            string[] zjDatas = model.YL4.Split(';')[0].Split('/');
                            for (int i = 0;
                                 i < zjDatas.Count();
                                 i++)
                            {
                                if (zjDatas[i] != "")
                                    zjdata = zjdata + zjDatas[i] + "/";
                            }
                            if (zjdata.Length > 0)
                                zjdata = zjdata.Remove(zjdata.Length - 1);
                        }
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Laser regeneration follows the same rules as the other styles
                                // and writes to the same fixed picture file names.
                                if (laserpath != "" && model.LWH)
                                {
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    if (init_data(laserpath))
                                    {
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // Same four-slot flag preparation; in this style slot 3 goes to
                        // parameterZbzlXZ without checking ZCZBZL.
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };
                        Regex r = new Regex("([1-9|.]+)");
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }
                        // Single parameter set for the Gz template. When cllxModel.LENGTH (or
                        // WIDTH, HEIGHT) is "Y" and the record's Wc text is not null, Wc is the
                        // text before '(' and AbsWc the text between '(' and '%', so "8(0.2%)"
                        // yields "8" and "0.2"; that text must then contain '(' or the AbsWc index
                        // throws. A switch other than "Y" shows "/". ZJ5 is sent empty, ZbzlXZ
                        // always gets flag[3], Lb shows LBLEFT only and LbPd is gated on LB.
                        ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LB?model.LBPD:"/"),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLengthWc",cllxModel.LENGTH=="Y"&&model.LENGTHWC!=null? model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc",cllxModel.WIDTH=="Y"&&model.WIDTHWC!=null? model.WIDTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHeightWc",cllxModel.HEIGHT=="Y"&&model.HEIGHTWC!=null?model.HEIGHTWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZJ5",""),
                           new ReportParameter("parameterZbzlXZ",flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                         new ReportParameter("parameterLengthAbsWc",cllxModel.LENGTH=="Y"&&model.LENGTHWC!=null? model.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                         new ReportParameter("parameterWidthAbsWc",cllxModel.WIDTH=="Y"&&model.WIDTHWC!=null? model.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                         new ReportParameter("parameterHeightAbsWc",cllxModel.HEIGHT=="Y"&&model.HEIGHTWC!=null?model.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                        // ReportContourGz.rdlc must declare every name in the set above, since
                        // SetParameters checks them against the template loaded here.
                        report.ReportPath = Application.StartupPath + "\\ReportContourGz.rdlc";
                        report.EnableExternalImages = true;
                        report.SetParameters(parameter);
                        report.DataSources.Clear();
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        Warning[] warnings;
                        m_streams = new List<Stream>();
                        // Same A4 EMF render as the other styles; the streams collected for this
                        // record are rewound before Print().
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                }
                else if (Form1.backdata.ReportStyle == 4)
                {
                    // ReportStyle 4 prints ReportContourFst.rdlc. It follows style 1 in slicing
                    // YL4 and choosing a short or long parameter set, but inserts unit text into
                    // flag and sends a shortened LSH.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        // Type key from CLLX as elsewhere; it also becomes parameterCllx in both
                        // parameter sets of this style.
                        string cllxname = model.CLLX.Split('_')[1];
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            // zjdata is built from the non-empty fields of YL4 part 0 as in styles
                            // 1 and 2.
                            string[] zjDatas = model.YL4.Split(';')[0].Split('/');
                            for (int i = 0;
                                 i < zjDatas.Count();
                                 i++)
                            {
                                if (zjDatas[i] != "")
                                    zjdata = zjdata + zjDatas[i] + "/";
                            }
                            if (zjdata.Length > 0)
                                zjdata = zjdata.Remove(zjdata.Length - 1);
                        }
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Same laser regeneration; the saved files use the fixed
                                // picture\laserFront.jpg and laserTop.jpg names shared with every
                                // other style.
                                if (laserpath != "" && model.LWH)
                                {
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    if (init_data(laserpath))
                                    {
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // flag starts as four YL5 copies and is replaced by the ';' parts of the
                        // rewrite when there is a ';', before the unit text is added below.
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };

                        Regex r = new Regex("([1-9|.]+)");
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }
                        // A unit is written before every '或' in the flag text: millimetres for
                        // slots 0 to 2 and kilograms for slot 3, so "50或1%" becomes "50mm或1%" in
                        // slot 0 and "50kg或1%" in slot 3. These four lines need flag to have at
                        // least four entries, which holds for the raw YL5 copies and for a split
                        // with three or more ';'.
                        flag[0] = flag[0].Replace("或", "mm或");
                        flag[1] = flag[1].Replace("或", "mm或");
                        flag[2] = flag[2].Replace("或", "mm或");
                        flag[3] = flag[3].Replace("或", "kg或");
                        // Same five-field threshold on YL4 part 1 as style 1, but both sets here
                        // load ReportContourFst.rdlc.
                        if (model.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            // Short set for the Fst template, reusing field 0 as total and taking
                            // ZJ1WC from the bracketed share, as in the style 1 short set. The LSH
                            // is cut to its last ten characters with "20" in front, so
                            // "XY1234567890" becomes "201234567890". An LSH shorter than ten
                            // characters gives Remove a negative count and throws.
                            ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh","20"+model.LSH.Remove(0,model.LSH.Length-10)),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHeightWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                           new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            // The short set loads the Fst template; the unit-suffixed flag values
                            // reach every Xz parameter in it.
                            report.ReportPath = Application.StartupPath + "\\ReportContourFst.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        else
                        {
                            // Long set for the Fst template: totals from field 5 of YL4 parts 0 to
                            // 2 and ZJ5 from part 0 field 4, as in style 1, plus the shortened
                            // LSH. ZbzlWC is the text before '(' in part 0 of GCZBZL, ZbzlAbsWc
                            // the text between '(' and '%', and ZbzlPD part 1; "30(1.5%);合格" gives
                            // "30", "1.5" and "合格". A GCZBZL of exactly ";" shows "/" for all
                            // three.
                            ReportParameter[] parameter = new ReportParameter[]{
                            new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh","20"+model.LSH.Remove(0,model.LSH.Length-10)),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHeightWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[4]==""?"/":model.YL4.Split(';')[0].Split('/')[4]),
                           new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":model.YL4.Split(';')[1].Split('/')[5]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[5]==""?"/":model.YL4.Split(';')[0].Split('/')[5]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                         new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            report.ReportPath = Application.StartupPath + "\\ReportContourFst.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        report.DataSources.Clear();
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        Warning[] warnings;
                        m_streams = new List<Stream>();
                        // Both Fst parameter sets reach this shared render, rewind and print
                        // sequence.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                }
                else if (Form1.backdata.ReportStyle == 3)
                {
                    // ReportStyle 3 prints ReportContourLps.rdlc. It matches style 1 apart from
                    // the zs count sent as parameterZs and a zjdata that never includes the last
                    // field of YL4 part 0.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        string cllxname = model.CLLX.Split('_')[1];
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        // zs starts at 1 and grows by one for each non-empty field the loop
                        // examines, so it always ends one above that count.
                        int zs = 1;
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            string[] zjDatas = model.YL4.Split(';')[0].Split('/');
                            // The loop stops before the last '/' field of part 0. For
                            // "2800/1300/1300//4100" it examines "2800", "1300", "1300" and "", so
                            // zjdata becomes "2800/1300/1300" and zs ends at 4; the final "4100"
                            // is never included.
                            for (int i = 0;
                                 i < zjDatas.Count() - 1;
                                 i++)
                            {
                                if (zjDatas[i] != "")
                                {
                                    zjdata = zjdata + zjDatas[i] + "/";
                                    zs++;
                                }
                            }
                            // A part 0 with a single field such as "2800" runs the loop zero
                            // times, leaving zjdata "" and zs 1; the guard keeps Remove off the
                            // empty string.
                            if (zjdata.Length > 0)
                                zjdata = zjdata.Remove(zjdata.Length - 1);
                        }
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Laser regeneration works as in the other styles, with the same
                                // integer parsing of LENGTH and HEIGHT.
                                if (laserpath != "" && model.LWH)
                                {
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    if (init_data(laserpath))
                                    {
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };

                        Regex r = new Regex("([1-9|.]+)");
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }
                        // Same five-field threshold on YL4 part 1 as styles 1 and 4; both sets
                        // load ReportContourLps.rdlc.
                        if (model.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            // Short set for the Lps template. parameterZs shows zs unless part 0
                            // field 0 is empty, in which case it shows "/" even if later fields
                            // were counted. Other values follow the style 1 short set.
                            // parameterCzy and parameterJsy come from YL8 in the form "a;b": Czy
                            // takes a and Jsy takes b, and without a ';' both are empty.
                            ReportParameter[] parameter = new ReportParameter[]{
                           new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHeightWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZs",model.YL4.Split(';')[0].Split('/')[0]==""?"/":zs.ToString()),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                           new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            // ReportContourLps.rdlc must declare parameterZs in addition to the
                            // names used by the style 1 sets.
                            report.ReportPath = Application.StartupPath + "\\ReportContourLps.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        else
                        {
                            // Long set for the Lps template, with parameterZs handled as in the
                            // short set. parameterZhpd is "通过" only when PDJG is exactly "合格" and
                            // "未通过" for any other text, empty or null included. parameterJcrq
                            // formats JCSJ as year, month and day with Chinese unit characters
                            // followed by a 24-hour time.
                            ReportParameter[] parameter = new ReportParameter[]{
                            new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterLength",model.LENGTH==""?"/":model.LENGTH),
                           new ReportParameter("parameterLengthBz",model.LENGTHBZ.Split(';')[0]==""?"/":model.LENGTHBZ.Split(';')[0]), 
                           new ReportParameter("parameterLengthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterLengthPd",model.LENGTHPD==""?"/":model.LENGTHPD),
                           new ReportParameter("parameterWidth",model.WIDTH==""?"/":model.WIDTH),
                           new ReportParameter("parameterWidthBz",model.WIDTHBZ.Split(';')[0]==""?"/":model.WIDTHBZ.Split(';')[0]),
                           new ReportParameter("parameterWidthXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterWidthPd",model.WIDTHPD==""?"/":model.WIDTHPD),
                           new ReportParameter("parameterHeight",model.HEIGHT==""?"/":model.HEIGHT),
                           new ReportParameter("parameterHeightBz",model.HEIGHTBZ.Split(';')[0]==""?"/":model.HEIGHTBZ.Split(';')[0]),
                           new ReportParameter("parameterHeightXz",model.LWH?flag[0]:"/"),
                           new ReportParameter("parameterHeightPd",model.HEIGHTPD==""?"/":model.HEIGHTPD),
                           new ReportParameter("parameterHxLength",model.HXLENGTH==""?"/":model.HXLENGTH ),
                           new ReportParameter("parameterHxLengthBz",model.HXLENGTHBZ==""?"/":model.HXLENGTHBZ),
                           new ReportParameter("parameterHxLengthXz",model.LWH&&cllxModel.HXLENGTH=="Y" ? flag[0] : "/"),
                           new ReportParameter("parameterHxLengthPd",model.LWH&&cllxModel.HXLENGTH=="Y" ? model.HXLENGTHPD : "/"),
                           new ReportParameter("parameterHxWidth",model.HXWIDTH==""?"/":model.HXWIDTH),
                           new ReportParameter("parameterHxWidthBz",model.HXWIDTHBZ==""?"/":model.HXWIDTHBZ),
                           new ReportParameter("parameterHxWidthXz",model.LWH&&cllxModel.HXWIDTH=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxWidthPd",model.LWH && cllxModel.HXWIDTH == "Y" ? model.HXWIDTHPD : "/"),
                           new ReportParameter("parameterHxHeight",model.HXHEIGHT==""?"/":model.HXHEIGHT),
                           new ReportParameter("parameterHxHeightBz", model.HXHEIGHTBZ==""?"/": model.HXHEIGHTBZ),
                           new ReportParameter("parameterHxHeightXz",model.LWH&&cllxModel.HXHEIGHT=="Y"?flag[0]:"/"),
                           new ReportParameter("parameterHxHeightPd",model.LWH&&cllxModel.HXHEIGHT=="Y"?model.HXHEIGHTPD:"/"),
                           new ReportParameter("parameterLb",model.LB?(model.LBLEFT):"/"),
                           new ReportParameter("parameterLbBz",model.LB?model.LBBZ:"/"),
                           new ReportParameter("parameterLbXz", model.LB ? flag[1] : "/"),
                           new ReportParameter("parameterLbPd",model.LBPD==""?"/":model.LBPD),
                           new ReportParameter("parameterLbWc",model.LB && model.LBWC != ""?model.LBWC:"/"),
                           new ReportParameter("parameterLBABSWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterLBRELWC",model.LB && model.LBWC != ""?model.LBWC.Split('(')[1].Split('%')[0]:"/"),
                           new ReportParameter("parameterLengthWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterWidthWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHeightWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('(')[0]:"/"),
                           new ReportParameter("parameterHxLengthWc",cllxModel.HXLENGTH=="Y"&&model.HXLENGTHWC!=null?model.HXLENGTHWC:"/"),
                           new ReportParameter("parameterHxWidthWc",cllxModel.HXWIDTH=="Y"&&model.HXWIDTHWC!=null?model.HXWIDTHWC:"/"),
                           new ReportParameter("parameterHxHeightWc",cllxModel.HXHEIGHT=="Y"&&model.HXHEIGHTWC!=null?model.HXHEIGHTWC:"/"),
                           new ReportParameter("parameterZhpd", model.PDJG == "合格"?"通过" : "未通过"),
                           new ReportParameter("parameterZs",model.YL4.Split(';')[0].Split('/')[0]==""?"/":zs.ToString()),
                           new ReportParameter("parameterZJ1",model.YL4.Split(';')[0].Split('/')[0]==""?"/":model.YL4.Split(';')[0].Split('/')[0]),
                           new ReportParameter("parameterZJ2",model.YL4.Split(';')[0].Split('/')[1]==""?"/":model.YL4.Split(';')[0].Split('/')[1]),
                           new ReportParameter("parameterZJ3",model.YL4.Split(';')[0].Split('/')[2]==""?"/":model.YL4.Split(';')[0].Split('/')[2]),
                           new ReportParameter("parameterZJ4",model.YL4.Split(';')[0].Split('/')[3]==""?"/":model.YL4.Split(';')[0].Split('/')[3]),
                           new ReportParameter("parameterZJ5",model.YL4.Split(';')[0].Split('/')[4]==""?"/":model.YL4.Split(';')[0].Split('/')[4]),
                           new ReportParameter("parameterTOTALZJBZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":model.YL4.Split(';')[1].Split('/')[5]),
                           new ReportParameter("parameterTOTALZJ",model.YL4.Split(';')[0].Split('/')[5]==""?"/":model.YL4.Split(';')[0].Split('/')[5]),
                           new ReportParameter("parameterZJXZ",model.YL4.Split(';')[1].Split('/')[5]==""?"/":flag[2]),
                           new ReportParameter("parameterTOTALZJABSWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                           new ReportParameter("parameterTOTALZJRELWC",model.YL4.Split(';')[2].Split('/')[5]==""?"/":model.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                           new ReportParameter("parameterZJ1WC",model.YL4.Split(';')[2].Split('/')[0]==""?"/":model.YL4.Split(';')[2].Split('/')[0]),
                           new ReportParameter("parameterZJ2WC",model.YL4.Split(';')[2].Split('/')[1]==""?"/":model.YL4.Split(';')[2].Split('/')[1]),
                           new ReportParameter("parameterZJ3WC",model.YL4.Split(';')[2].Split('/')[2]==""?"/":model.YL4.Split(';')[2].Split('/')[2]),
                           new ReportParameter("parameterZJ4WC",model.YL4.Split(';')[2].Split('/')[3]==""?"/":model.YL4.Split(';')[2].Split('/')[3]),
                           new ReportParameter("parameterZJ1BZ",model.YL4.Split(';')[1].Split('/')[0]==""?"/":model.YL4.Split(';')[1].Split('/')[0]),
                           new ReportParameter("parameterZJ2BZ",model.YL4.Split(';')[1].Split('/')[1]==""?"/":model.YL4.Split(';')[1].Split('/')[1]),
                           new ReportParameter("parameterZJ3BZ",model.YL4.Split(';')[1].Split('/')[2]==""?"/":model.YL4.Split(';')[1].Split('/')[2]),
                           new ReportParameter("parameterZJ4BZ",model.YL4.Split(';')[1].Split('/')[3]==""?"/":model.YL4.Split(';')[1].Split('/')[3]),
                           new ReportParameter("parameterZJPD",model.YL4.Split(';')[3]==""?"/":model.YL4.Split(';')[3]),
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                         new ReportParameter("parameterLengthAbsWc",model.LENGTHWC.Contains("(")? model.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterWidthAbsWc",model.WIDTHWC.Contains("(")? model.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterHeightAbsWc",model.HEIGHTWC.Contains("(")? model.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                            report.ReportPath = Application.StartupPath + "\\ReportContourLps.rdlc";
                            report.EnableExternalImages = true;
                            report.SetParameters(parameter);
                        }
                        report.DataSources.Clear();
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        Warning[] warnings;
                        m_streams = new List<Stream>();
                        // Same A4 EMF render for both Lps sets, followed by the rewind and
                        // Print().
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                }
                else if (Form1.backdata.ReportStyle == 5)
                {
                    // ReportStyle 5 prints ReportContourZBZL.rdlc with one smaller parameter set:
                    // the Zbzl values plus up to five entries from each of the first two ';' parts
                    // of YL4. Length, width, height, Lb and the ZJ parameters of the other styles
                    // are not sent.
                    SYS_MODEL.recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                    SYS_MODEL.IMAGEModel im = Form1.vcmlogin.getImageDirByLSH(model.LSH);
                    if (model.CLID == "-2")
                    {
                        MessageBox.Show("打印报告失败", "系统错误!");
                    }
                    else
                    {
                        string cllxname = model.CLLX.Split('_')[1];
                        SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllxname);
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string oimgfrontpath = "";
                        string oimgbackpath = "";
                        string oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string laserpath = "";
                        if (model.LWH)
                            laserpath = Application.StartupPath + model.YL3.Remove(0, 1);
                        string zjdata = "";
                        string funzbjs = "";
                        if (model.LENGTHBZ.Contains(";"))
                        {
                            if (Form1.backdata.Gb1589 == "Y")
                                funzbjs = "(外廓尺寸的最大限值:长度：" + model.LENGTHBZ.Split(';')[1]
                                             + "/宽度：" + model.WIDTHBZ.Split(';')[1] + "/高度："
                                             + model.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                funzbjs = "";
                        }
                        // Five display slots each for part 0 (zjclzz) and part 1 (yjclzz) of YL4;
                        // a slot that receives no value prints as "-".
                        string[] zjclzz = new string[5] { "-", "-", "-", "-", "-" };
                        string[] yjclzz = new string[5] { "-", "-", "-", "-", "-" };
                        if (model.YL4 != "" && model.YL4 != null)
                        {
                            // Errors while filling the slots are swallowed by the empty catch,
                            // leaving whatever was filled so far. A part 0 with six fields fills
                            // slots 0 to 4 and then throws on index 5, so the right slots stay "-"
                            // too, because part 1 is processed afterwards.
                            try
                            {
                                string lleft = model.YL4.Split(';')[0];
                                // Both parts are read before either is copied, so a YL4 with no
                                // ';' throws here and both arrays stay all "-", even though part 0
                                // exists.
                                string lright = model.YL4.Split(';')[1];
                                // An empty part leaves its slots at "-"; a non-empty part copies
                                // its '/' fields in order, empty ones included, so "2800//1300"
                                // sets left slot 1 to "".
                                if (lleft != "")
                                {
                                    string[] zjDatas = lleft.Split('/');
                                    for (int i = 0;
                                         i < zjDatas.Count();
                                         i++)
                                    {
                                        // Copy by position into the left slots; a sixth field
                                        // overruns the five-slot array and ends the whole try
                                        // block.
                                        zjclzz[i] = zjDatas[i];
                                    }
                                }
                                if (lright != "")
                                {
                                    string[] zjDatas = lright.Split('/');
                                    for (int i = 0;
                                         i < zjDatas.Count();
                                         i++)
                                    {
                                        // Right slots are filled the same way from part 1, and
                                        // only when part 0 did not overrun.
                                        yjclzz[i] = zjDatas[i];
                                    }
                                }
                            }
                            catch
                            {

                            }
                        }
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {

                                oimgfrontpath = "file:///" + Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserfrontpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }

                        }
                        else
                        {
                            oimgfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserfrontpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {

                                oimgbackpath = "file:///" + Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                            {
                                oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                            if (File.Exists(Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string aaa = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                oimglaserbackpath = "file:///" + Application.StartupPath + aaa.Remove(0, 1);
                            }
                            else
                            {
                                // Laser regeneration is still performed in this style, and both
                                // laser parameters are sent to the ZBZL template.
                                if (laserpath != "" && model.LWH)
                                {
                                    vehicleLength = int.Parse(model.LENGTH);
                                    vehicleheight = int.Parse(model.HEIGHT);
                                    if (init_data(laserpath))
                                    {
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                        Emgu.CV.CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                        oimglaserfrontpath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                        oimglaserbackpath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                    }
                                }
                                else
                                {
                                    oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                                }
                            }

                        }
                        else
                        {
                            oimgbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            oimglaserbackpath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // flag is prepared as in the other styles, but only slot 3 is used here,
                        // for parameterZbzlXZ when ZCZBZL is not empty; a ';' split must still
                        // yield four parts.
                        string[] flag = { model.YL5, model.YL5, model.YL5, model.YL5 };
                        Regex r = new Regex("([1-9|.]+)");
                        string uu = r.Replace(model.YL5, OutPutMatch);
                        if (uu.Contains(";"))
                        {
                            flag = uu.Split(';');
                        }

                        // Parameter set for the ZBZL template. dataleft1 to dataleft5 take the
                        // part 0 slots and dataright1 to dataright5 the part 1 slots. zjdata is
                        // never filled in this style, so parameterZJ is sent as "". The Zbzl
                        // values are cut from GCZBZL as in the other styles and need a '(' in part
                        // 0 unless GCZBZL is exactly ";".
                        ReportParameter[] parameter = new ReportParameter[]{
                            new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),//F检测站名称
                           new ReportParameter("parameterLsh",model.LSH),//F流水号
                           new ReportParameter("parameterJcrq",model.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//F检测时间
                           new ReportParameter("parameterClhp",model.CLHP),//F车辆号牌
                           new ReportParameter("parameterHpzl",model.HPZL),//F号牌种类
                           new ReportParameter("parameterVID",model.VIN),//F车辆识别号
                           new ReportParameter("parameterCZ",model.CZ),//F车主
                           new ReportParameter("parameterClxh",model.CPYS),//F车辆型号
                           new ReportParameter("parameterCllx",model.CLLX.Split('_')[1]),//F车辆类型
                           new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),//F设备型号
                           new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),//F设备编号
                           new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),//F设备制造厂商
                           new ReportParameter("parameterZbzlXZ",model.ZCZBZL==""?"/":flag[3]),
                           new ReportParameter("parameterZbzl",model.ZCZBZL==""?"/":model.ZCZBZL),
                           new ReportParameter("parameterZbzlBZ",model.QYCZBZL==""?"/":model.QYCZBZL),
                           new ReportParameter("parameterZbzlWC",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('(')[0]),
                           new ReportParameter("parameterZbzlPD",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[1]),
                           new ReportParameter("parameterQycZbzl",""),
                           new ReportParameter("parameterGcZbzl",""),
                           new ReportParameter("dataleft1",zjclzz[0]),
                           new ReportParameter("dataleft2",zjclzz[1]),
                           new ReportParameter("dataleft3",zjclzz[2]),
                           new ReportParameter("dataleft4",zjclzz[3]),
                           new ReportParameter("dataleft5",zjclzz[4]),
                            new ReportParameter("dataright1",yjclzz[0]),
                           new ReportParameter("dataright2",yjclzz[1]),
                           new ReportParameter("dataright3",yjclzz[2]),
                           new ReportParameter("dataright4",yjclzz[3]),
                           new ReportParameter("dataright5",yjclzz[4]),
                          
                           new ReportParameter("parameterJsy",model.YL8.Contains(";")?model.YL8.Split(';')[1]:""),
                           new ReportParameter("parameterCzy",model.YL8.Contains(";")?model.YL8.Split(';')[0]:""),
                           new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                           new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",funzbjs),
                         new ReportParameter("parameterLaserFront",oimglaserfrontpath),
                           new ReportParameter("parameterLaserTop",oimglaserbackpath),
                           new ReportParameter("parameterImageFront",oimgfrontpath),
                           new ReportParameter("parameterImageBack",oimgbackpath),
                           new ReportParameter("parameterJCCS",model.JCCS),
                           new ReportParameter("parameterPPXH",model.Ppxh),
                           new ReportParameter("parameterZJ",zjdata),
                           new ReportParameter("parameterFDJHM",model.Fdjhm),
                         new ReportParameter("parameterZbzlAbsWc",model.GCZBZL==";"?"/":model.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                         };
                        // ReportContourZBZL.rdlc has to declare each name in the smaller set
                        // above, since SetParameters checks them against this template.
                        report.ReportPath = Application.StartupPath + "\\ReportContourZBZL.rdlc";
                        report.EnableExternalImages = true;
                        report.SetParameters(parameter);
                        report.DataSources.Clear();
                        string deviceInfo = "<DeviceInfo>" +
                           "  <OutputFormat>EMF</OutputFormat>" +
                           "  <PageWidth>8.27in</PageWidth>" +
                           "  <PageHeight>11.69in</PageHeight>" +
                           "  <MarginTop>0.25in</MarginTop>" +
                           "  <MarginLeft>0.25in</MarginLeft>" +
                           "  <MarginRight>0.25in</MarginRight>" +
                           "  <MarginBottom>0.25in</MarginBottom>" +
                           "</DeviceInfo>";
                        Warning[] warnings;
                        m_streams = new List<Stream>();
                        // Same A4 EMF render as every other style; the collected streams are
                        // rewound in the loop below.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                        {
                            stream.Position = 0;
                        }
                        // Print() follows the rewind, as in every other style.
                        Print();
                    }
                }
            }
        }
    }
}
