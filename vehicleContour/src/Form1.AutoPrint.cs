using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Emgu.CV;
using Emgu.CV.Structure;
using System.Drawing.Printing;

using SYS_MODEL;
using System.IO;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using Microsoft.Reporting;
using System.Text.RegularExpressions;
using System.Drawing;

namespace vehicleContour
{
    public partial class Form1 : Form
    {
        #region 自动打印报告
            /// <summary>
            /// Takes the record key lsh and returns nothing; the only sign of success is the Print
            /// call at the end of the chosen branch. The method has no try/catch, so a malformed
            /// packed field raises straight out of it to the caller, and in that case no page is
            /// rendered. A ReportStyle outside 0 to 5 matches no else-if, so the method ends
            /// without output or message.
            /// </summary>
            private void autoPrint(string lsh)
            {
                // Only the empty string is screened out here. A null lsh passes this test and
                // reaches the record lookup, and what happens to it there depends on vcmlogin.
                if (lsh != "")
                {
                    // Style 0 chooses between two layouts using the record's YL1 value and two
                    // judgeconfigdata flags. Unlike styles 1, 3, 4 and 5 it has no branch on the
                    // number of axle entries: its wheelbase parameters always read entries 0 to 3,
                    // and parameterZJ5 is passed as an empty string.
                    if (backdata.ReportStyle == 0)//溯源标准报告
                    {
                        // A CLID of "-2" ends the call with an error box, and nothing is rendered
                        // or printed.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        {
                            // MessageBox.Show blocks until the operator closes the box. The return
                            // after it means no LocalReport is created and m_streams is left as
                            // the previous print left it.
                            MessageBox.Show("打印报告失败", "系统错误!");
                            return;
                        }
                        // rm.CLLX must contain '_'. The name passed on is the text after the first
                        // '_' and before any second '_': for "A_B_C" that is "B". With no '_'
                        // index 1 does not exist, and an IndexOutOfRangeException ends the call
                        // before anything is rendered.
                        String cllxname = rm.CLLX.Split('_')[1];
                        // In this style cm only supplies the HXLENGTH, HXWIDTH and HXHEIGHT flags.
                        // A flag must equal exactly "Y" for the matching cargo-box limit,
                        // judgement and error values to be printed; any other value, including "y"
                        // or an empty string, gives "/".
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        // im holds the front and back image paths for this record. The two fields
                        // are compared with "" below but never with null, so the code below relies
                        // on them being non-null strings.
                        IMAGEModel im = vcmlogin.getImageDirByLSH(lsh);

                        // A new LocalReport is made on every call, so the ReportPath, parameters
                        // and data sources of an earlier print never carry over into this one.
                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
   
                        string imagedirfront = "";
                        string imagedirback = "";
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string heightresult = "";
                        string cxxz = "";
                        // cxxz is the extra limits text passed as parameterCXXZ. It is filled only
                        // when LENGTHBZ holds a ';' and backdata.Gb1589 is exactly "Y"; otherwise
                        // it stays empty. It uses the second ';' part of LENGTHBZ, WIDTHBZ and
                        // HEIGHTBZ, so those two must contain ';' whenever LENGTHBZ does. Example:
                        // with LENGTHBZ "12000;18100", "18100" goes into the text and "12000" goes
                        // to parameterLengthBz.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] araaddress = rm.YL4.Split('/');
                            for (int i = 0; i < araaddress.Count(); i++)
                            {
                                heightresult += "轴距" + (i + 1) + ":" + araaddress[i] + "mm  /";
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }
                        // Stored image paths are treated as relative to the application folder:
                        // the first character is dropped and the rest is appended to StartupPath.
                        // A stored ".\pic\a.jpg" becomes StartupPath + "\pic\a.jpg". The != ""
                        // test is required because Remove(0, 1) throws on an empty string.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            // File.Exists returns false rather than throwing for a missing file or
                            // an unusable path. Any such case therefore lands on errorimage.jpg in
                            // the tempjpeg folder, and the report still gets an image to show.
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            // The laser image is looked for next to the main image. The last four
                            // characters (the extension in a name like "a.jpg") are cut off and
                            // "Laser.jpg" is appended, so ".\pic\a.jpg" leads to
                            // ".\pic\aLaser.jpg". A stored path shorter than four characters makes
                            // Remove throw here.
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                // iml repeats the derivation used in the existence test, with the
                                // first character dropped only when it is appended to StartupPath.
                                // The URI therefore names the same file the test just found, and
                                // the two expressions must be changed together.
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            // With no front path at all, both the photo and its laser image fall
                            // back to the error image, so the report never receives an empty image
                            // URI.
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // The back image goes through the same steps as the front one. The first
                        // character is dropped, the file is checked for existence, the Laser.jpg
                        // neighbour is derived by cutting four characters, and anything not found
                        // falls back to the error image.
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            // This is the same four-character cut as for the front laser image. A
                            // non-empty back path shorter than four characters throws
                            // ArgumentOutOfRangeException here, after the front images were
                            // already resolved.
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            // An empty back path sends both back URIs to the error image, matching
                            // the front case. The four image parameters therefore always carry a
                            // file URI, whatever the stored paths are.
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // heightxz feeds the limit columns by position. Element 0 is used for the
                        // overall and cargo-box length, width and height limits, element 1 for
                        // parameterLbXz and element 3 for parameterZbzlXZ. While YL5 has no ';',
                        // all four slots hold the whole raw YL5, so one text appears in every
                        // limit cell.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        // The pattern matches runs made only of the digits 1 to 9, '|' and '.'.
                        // '0' is not in the class, so in "10" only "1" is matched and the "0" is
                        // copied through unchanged. Everything outside the runs, including every
                        // ';', is kept as it is, which the split below relies on.
                        Regex r = new Regex("([1-9|.]+)");
                        // Each matched run is replaced by whatever string OutPutMatch returns for
                        // that match, and it is this rewritten text that gets split. Example: for
                        // "2.5;13", OutPutMatch is called once with "2.5" and once with "13".
                        string outputmatch = r.Replace(rm.YL5, new MatchEvaluator(OutPutMatch));
                        // heightxz becomes the split parts only when the rewritten text still
                        // contains ';', and its length is then the number of parts. "a;b" gives
                        // two elements, and reading heightxz[3] later then throws
                        // IndexOutOfRangeException. Without ';', the four copies of the raw YL5
                        // stay in use, not the rewritten text.
                        if (outputmatch.Contains(";"))
                            heightxz = outputmatch.Split(';');
                        // Most values follow one rule: an empty stored string becomes "/" so the
                        // printed cell is never blank. The conditional operator evaluates only the
                        // chosen arm, so heightxz[0] is read only when rm.LWH is true and
                        // heightxz[1] only when rm.LB is true. heightxz[3] is read unconditionally
                        // here. The wheelbase entries need YL4 to have at least four ';' segments,
                        // with at least four '/' parts in each of segments 0, 1 and 2.
                        Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.YL1),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] :"/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ? rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT + "/" + rm.LBRIGHT : "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ : "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LB ? rm.LBPD : "/"),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC != "" ? rm.LBWC : "/" : "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback)//车头后面图片
                          };
                        // ReportContour.rdlc is used when YL1 is exactly "新车上牌" and
                        // judgeconfigdata.Xcdetailreport is set, or exactly "车辆年检" with
                        // Detailreport set. Any other combination gets ReportContourNj.rdlc,
                        // including a matching YL1 whose flag is off. YL1 is also what this style
                        // prints as parameterHpzl. These ".\" paths resolve against the process's
                        // current directory, not against StartupPath.
                        if (rm.YL1 == "新车上牌" && judgeconfigdata.Xcdetailreport)
                            report.ReportPath = ".\\ReportContour.rdlc";
                        else if (rm.YL1 == "车辆年检" && judgeconfigdata.Detailreport)
                            report.ReportPath = ".\\ReportContour.rdlc";
                        else
                            report.ReportPath = ".\\ReportContourNj.rdlc";
                        report.EnableExternalImages = true;
                        // ReportPath is set first, so the parameter names are checked against the
                        // chosen definition. Among the values set: parameterLb joins LBLEFT and
                        // LBRIGHT with "/" when LB is true, and parameterZhpd is "通过" only for a
                        // PDJG of exactly "合格". parameterJsy and parameterCzy take the second and
                        // first ';' parts of YL8, and both are empty when YL8 has no ';'. Error
                        // strings containing '(' are passed whole.
                        report.SetParameters(RptParas);
                        // No dataset is bound. Every value on the page comes from the parameters
                        // set above, and clearing the collection makes sure no data source is
                        // attached when rendering starts.
                        report.DataSources.Clear();
                        // These device settings for the Image renderer ask for EMF pages of 8.27
                        // by 11.69 inches, the A4 sheet, with a 0.25-inch margin on every side.
                        // The same string is used in every style, so a size change must be made in
                        // each branch.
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
                        // m_streams is a field rather than a local, so it outlives this call. It
                        // is replaced with an empty list right before rendering, and whatever list
                        // an earlier call left behind is dropped from it.
                        m_streams = new List<Stream>();
                        // The "Image" renderer with EMF output asks CreateStream for a stream per
                        // page and writes each page into it. Render runs synchronously, so all
                        // pages have been written before the next statement runs.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        // Writing leaves each stream positioned at its end, and setting Position
                        // to 0 lets the next reader start at the first byte. The loop walks
                        // whatever m_streams holds after Render, so it depends on CreateStream
                        // having put the page streams into that list.
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        // Print is reached only when the lookup, all field parsing, SetParameters,
                        // Render and the rewind finished without an exception.
                        Print();
                    }
                    else if (backdata.ReportStyle == 1)//契合报告
                    {
                        // Style 1 repeats style 0's fetch and CLID check.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        { 
                            MessageBox.Show("打印报告失败", "系统错误!"); 
                            return;
                        }
                        // This is the same '_' rule as style 0. In this style parameterCllx also
                        // passes only the part after '_', whereas style 0 prints the whole CLLX.
                        String cllxname = rm.CLLX.Split('_')[1];
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        IMAGEModel im = vcmlogin.getImageDirByLSH(lsh);

                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string imagedirfront = "";
                        string imagedirback = ""; 
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string heightresult = "";
                        string cxxz = "";
                        // cxxz is built exactly as in style 0 and reaches parameterCXXZ unchanged
                        // in both parameter sets below, whichever axle branch is taken.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        // heightresult becomes the parameterZJ text: the non-empty '/' parts of
                        // YL4's first ';' segment, joined by '/'. Example: "2800/1300//" splits
                        // into "2800", "1300", "" and "". Dropping the empty parts gives
                        // "2800/1300/", and cutting the last character leaves "2800/1300". The
                        // Length test keeps Remove from running when every part is empty. A null
                        // or empty YL4 leaves heightresult empty.
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] search = rm.YL4.Split(';')[0].Split('/');
                            for (int i = 0; i < search.Count(); i++)
                            {
                                if (search[i] != "")
                                    heightresult += search[i] + "/";
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }
                        // The image URIs are resolved exactly as in style 0. The four resulting
                        // strings are shared by both parameter sets below.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // The limits are prepared as in style 0, through the OutPutMatch rewrite
                        // and then a split only if a ';' remains. This style also reads
                        // heightxz[2], for parameterZJXZ, so a split into fewer than three parts
                        // throws once that parameter is built with a non-empty standard entry.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        Regex r = new Regex("([1-9|.]+)");
                        string outputmatch = r.Replace(rm.YL5, new MatchEvaluator(OutPutMatch));
                        if (outputmatch.Contains(";"))
                            heightxz = outputmatch.Split(';');
                        // The branch depends on the number of '/' parts in YL4's second ';'
                        // segment. Up to five parts selects the first set, which reads parts 0 to
                        // 3 and reuses part 0 for the totals. Six or more selects the second set,
                        // which reads part 4 for ZJ5 and part 5 for the totals. Example:
                        // "a/b/c/d/e" has five parts and "a/b/c/d/e/f" has six. Only segment 1 is
                        // counted, yet the second set also indexes part 5 of segments 0 and 2.
                        if (rm.YL4.Split(';')[1].Split('/').Count() <= 5)//判断有多少轴的数据
                        {
                            // In the first set, ZJ5, TOTALZJ and TOTALZJBZ reuse part 0 of their
                            // segments. parameterZJXZ is "/" when part 0 of segment 1 is empty and
                            // heightxz[2] otherwise. parameterZJ1WC carries the percentage text
                            // from part 0 of segment 2, the same value as parameterTOTALZJRELWC.
                            // Both branches load ReportContourZc.rdlc from StartupPath, so both
                            // sets must fit one definition.
                            report.ReportPath = Application.StartupPath + "\\ReportContourZc.rdlc";
                            // Error strings are packed as an absolute part, then '(', a percentage
                            // and '%'. Split('(')[0] keeps the text before '(', and the text
                            // between '(' and '%' is taken by the AbsWc and RELWC expressions. For
                            // "-15(-0.3%)" these are "-15" and "-0.3". A non-empty LBWC without
                            // '(' makes the LBRELWC split throw. parameterLbPd here tests LBPD for
                            // empty rather than testing LB.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" :rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[0] =="" ?"/":rm.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            // EnableExternalImages and SetParameters sit inside each branch
                            // because the parameter array is local to it. ReportPath was set at
                            // the top of the branch, before SetParameters checks the names.
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        else
                        {
                            report.ReportPath = Application.StartupPath + "\\ReportContourZc.rdlc";
                            // The second set is taken only when segment 1 has six or more parts.
                            // ZJ5 reads part 4 of segment 0, while the total standard, total
                            // value, parameterZJXZ test and both total errors read part 5.
                            // Example: segment 0 "a/b/c/d/e/T" gives ZJ5 "e" and TOTALZJ "T". A
                            // non-empty part 5 of segment 2 must contain '(' for
                            // parameterTOTALZJRELWC.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[4] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[4]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[5] =="" ? "/":rm.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[5]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };

                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        // This common tail runs after either branch. Whichever parameter set was
                        // applied, the render and print steps below are the same as in style 0.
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
                        // The reset happens only after SetParameters has succeeded. A parameter
                        // error therefore leaves m_streams exactly as the previous print left it.
                        m_streams = new List<Stream>();
                        // Pages of the Zc layout go through CreateStream just as in style 0.
                        // Because m_streams was replaced just before this call, the rewind loop
                        // cannot see a list left from an earlier report.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        // Print runs once per call, after Render has returned and the streams in
                        // m_streams have been rewound.
                        Print();
                    }

                    else if (backdata.ReportStyle == 4)
                    {
                        // Style 4 uses the same lookup and error exit as the styles above. It
                        // differs in loading ReportContourFst.rdlc, in adding units to the limit
                        // texts, and in printing a shortened serial number.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        {
                            MessageBox.Show("打印报告失败", "系统错误!");
                            return;
                        }
                        // The part of rm.CLLX after '_' is looked up here and also printed in
                        // parameterCllx. A CLLX with more than one '_' contributes only its second
                        // piece, in both places.
                        String cllxname = rm.CLLX.Split('_')[1];
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        IMAGEModel im = vcmlogin.getImageDirByLSH(lsh);

                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();

                        string imagedirfront = "";
                        string imagedirback = "";
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string heightresult = "";
                        string cxxz = "";
                        // parameterCXXZ receives this text without units. The "mm" and "kg"
                        // insertion further down changes only heightxz, not cxxz.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        // The wheelbase text is built as in style 1: the non-empty parts of YL4's
                        // first segment, joined by '/', with the trailing '/' removed.
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] semown = rm.YL4.Split(';')[0].Split('/');
                            for (int i = 0; i < semown.Count(); i++)
                            {
                                if (semown[i] != "")
                                    heightresult += semown[i] + "/";
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }
                        // The image URIs are resolved as in style 0. The laser URIs always end
                        // with "Laser.jpg", whatever extension the main photo has.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // heightxz is built as in style 1 and then has units added below, so it
                        // must hold at least four elements by then.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        Regex r = new Regex("([1-9|.]+)");
                        // The units below are added to OutPutMatch's output only when that output
                        // still contains ';'. Otherwise heightxz keeps four copies of the raw YL5,
                        // and the units are inserted into those copies instead.
                        string outputmatch = r.Replace(rm.YL5, new MatchEvaluator(OutPutMatch));
                        if (outputmatch.Contains(";"))
                            heightxz = outputmatch.Split(';');
                        // Units are inserted before each "或": "mm" for elements 0 to 2 and "kg"
                        // for element 3. "A或B" becomes "Amm或B", and a text without "或" is
                        // unchanged. A split that produced fewer than four parts throws
                        // IndexOutOfRangeException on these statements, before any parameter is
                        // built. Each slot keeps its own result.
                        heightxz[0] = heightxz[0].Replace("或", "mm或");
                        heightxz[1] = heightxz[1].Replace("或", "mm或");
                        heightxz[2] = heightxz[2].Replace("或", "mm或");
                        heightxz[3] = heightxz[3].Replace("或", "kg或");
                        // This is the same axle-count test as in style 1, counting the '/' parts
                        // of YL4's second ';' segment.
                        if (rm.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            // Both sets load ReportContourFst.rdlc from StartupPath, so both must
                            // fit one definition.
                            report.ReportPath = Application.StartupPath + "\\ReportContourFst.rdlc";
                            // parameterLsh is "20" followed by the last ten characters of rm.LSH.
                            // For the 14-character "ABCD1234567890" it prints "201234567890". A
                            // 10-character LSH is kept whole, while a shorter one gives Remove a
                            // negative count and it throws ArgumentOutOfRangeException. The rest
                            // matches style 1's first set, including parameterZJ1WC taking the
                            // percentage from part 0 of segment 2.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", "20" + rm.LSH.Remove(0,rm.LSH.Length - 10)),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[0] =="" ?"/":rm.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        else
                        {
                            report.ReportPath = Application.StartupPath + "\\ReportContourFst.rdlc";
                            // The second set, for six or more parts, takes ZJ5 from part 4 and the
                            // totals from part 5, as in style 1. Unlike style 1's second set,
                            // parameterZJ1WC here passes part 0 of segment 2 unparsed, '(' and '%'
                            // included. The same column therefore shows different text depending
                            // on the branch taken.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", "20" + rm.LSH.Remove(0,rm.LSH.Length - 10)),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[4] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[4]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[5] =="" ? "/":rm.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[5]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        // Rendering from here is identical to styles 0 and 1. Only the parameters
                        // and the ReportPath set above differ.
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
                        // Any exception from Render is not caught here, for example when
                        // ReportContourFst.rdlc cannot be loaded from StartupPath. Print is then
                        // skipped.
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                    else if (backdata.ReportStyle == 2)//贵州报告
                    {
                        // Style 2 has no axle-count branch: it builds one parameter set for
                        // ReportContourGz.rdlc. Its limit texts come from YL5 without the
                        // OutPutMatch rewrite. Its overall-dimension errors are gated by cm flags
                        // rather than by a '(' in the stored value.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        {
                            MessageBox.Show("打印报告失败", "系统错误!");
                            return;
                        }
                        // The name after '_' is used for the cm lookup. In this style cm's LENGTH,
                        // WIDTH and HEIGHT flags are consulted as well as the three HX flags.
                        String cllxname = rm.CLLX.Split('_')[1];
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        IMAGEModel im = vcmlogin.getImageDirByLSH(lsh);

                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
                        string imagedirfront = "";
                        string imagedirback = "";
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string heightresult = "";
                        string cxxz = "";
                        // This is the same limits text as in style 0. It is the only place this
                        // style reads the second ';' parts of LENGTHBZ, WIDTHBZ and HEIGHTBZ.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        // heightresult follows the same rule as in style 1. parameterZJ passes it
                        // as it is, so an all-empty first segment gives a blank value there rather
                        // than "/".
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] zjarray = rm.YL4.Split(';')[0].Split('/');
                            for (int i = 0; i < zjarray.Count(); i++)
                            {
                                if (zjarray[i] != "")
                                    heightresult += zjarray[i] + "/";
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }
                        // The image URIs are resolved as in style 0 and passed to the single
                        // parameter set of this style.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // Here the limits come straight from YL5. With a ';', each part fills its
                        // slot in order; without one, all four slots hold the whole YL5, exactly
                        // as stored. heightxz[3] is read unconditionally for parameterZbzlXZ, so a
                        // YL5 with ';' but fewer than four parts throws when that parameter is
                        // built.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        if(rm.YL5.Contains(";"))
                            heightxz = rm.YL5.Split(';');
                        // parameterLengthWc, WidthWc and HeightWc are passed when the matching cm
                        // flag is exactly "Y" and the stored error is non-null. The text before
                        // '(' is taken, so a value without '(' passes whole. The AbsWc versions
                        // take the text between '(' and '%' under the same gate, and there a
                        // missing '(' throws. parameterLbPd is gated by rm.LB, and the wheelbase
                        // errors pass unparsed.
                        Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LB ? rm.LBPD : "/"),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", cm.LENGTH =="Y" && rm.LENGTHWC !=null ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",cm.WIDTH =="Y" && rm.WIDTHWC !=null ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",cm.HEIGHT =="Y" && rm.HEIGHTWC !=null ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",cm.LENGTH == "Y" && rm.LENGTHWC !=null ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",cm.WIDTH =="Y" && rm.WIDTHWC !=null ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",cm.HEIGHT =="Y" && rm.HEIGHTWC !=null ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                        // This relative path is assigned after the array is built but still before
                        // SetParameters, and that is the order that matters. Like style 0's paths,
                        // it resolves against the current directory.
                        report.ReportPath = ".\\ReportContourGz.rdlc";
                        report.EnableExternalImages = true;
                        report.SetParameters(RptParas);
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
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                    else if (backdata.ReportStyle == 3)
                    {
                        // Style 3 uses the ReportContourLps.rdlc layout. It is the only style here
                        // that passes parameterZs, a value counted from the wheelbase entries
                        // below.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        { MessageBox.Show("打印报告失败", "系统错误!"); return; }
                        // As in the other styles, the cm lookup needs a '_' in CLLX. Here cm is
                        // used only for its three HX flags.
                        String cllxname = rm.CLLX.Split('_')[1];
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        IMAGEModel im = vcmlogin.getImageDirByLSH(lsh);

                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();

                        string imagedirfront = "";
                        string imagedirback = "";
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string cxxz = "";
                        // cxxz is prepared as in style 0 and is passed unchanged by both parameter
                        // sets.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        string heightresult = "";
                        // count starts at 1 and gains one for each non-empty wheelbase part the
                        // loop visits, so it ends one above the number of parts found. It stays 1
                        // when YL4 is empty or null.
                        int count = 1;
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] araaddress = rm.YL4.Split(';')[0].Split('/');
                            // The bound Count() - 1 leaves out the last '/' part of segment 0.
                            // Example: "2800/1300///4100" splits into five parts. Parts 0 to 3 are
                            // visited and two are non-empty, so heightresult is "2800/1300" and
                            // count is 3; "4100" is never looked at. A segment with a single part
                            // is not visited at all.
                            for (int i = 0; i < araaddress.Count() - 1; i++)
                            {
                                if (araaddress[i] != "")
                                {
                                    heightresult += araaddress[i] + "/";
                                    count++;
                                }
                                
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }


                        // The image URIs follow the style 0 rules: a leading character is dropped
                        // from each stored path, the Laser.jpg neighbour is derived, and the error
                        // image is used as fallback.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // As in style 2, the limits are split from the raw YL5 with no regex
                        // rewrite. heightxz[3] is read only when ZCZBZL is non-empty. heightxz[2]
                        // is read only when part 0 (first set) or part 5 (second set) of YL4's
                        // segment 1 is non-empty.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        if (rm.YL5.Contains(";"))
                            heightxz = rm.YL5.Split(';');
                        // This is the same five-part test as in styles 1 and 4. Both resulting
                        // parameter sets load ReportContourLps.rdlc from StartupPath.
                        if (rm.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            report.ReportPath = Application.StartupPath + "\\ReportContourLps.rdlc";
                            // This set matches style 1's first set except for the added
                            // parameterZs, which is "/" when the first wheelbase part is empty and
                            // count as text otherwise. Zs tests part 0 alone, while count covers
                            // every part except the last. A record whose part 0 is empty but whose
                            // later parts are filled still prints "/".
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZs",rm.YL4.Split(';')[0].Split('/')[0] ==""?"/" : count.ToString()),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[0] =="" ?"/":rm.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        else
                        {
                            report.ReportPath = Application.StartupPath + "\\ReportContourLps.rdlc";
                            // In the second set, for six or more parts, ZJ5 comes from part 4 and
                            // the totals from part 5. parameterZs is computed as in the first set.
                            // As in style 4's second set, parameterZJ1WC is passed whole rather
                            // than parsed.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", rm.LENGTH=="" ? "/": rm.LENGTH),//车辆长度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz",rm.LENGTHBZ.Split(';')[0]=="" ? "/" : rm.LENGTHBZ.Split(';')[0]),//车辆长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz",rm.LWH ? heightxz[0] : "/"),//长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", rm.LENGTHPD =="" ? "/" : rm.LENGTHPD),//车辆长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth",rm.WIDTH=="" ? "/" : rm.WIDTH),//车辆宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", rm.WIDTHBZ.Split(';')[0]=="" ? "/": rm.WIDTHBZ.Split(';')[0]),//车辆宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", rm.LWH ? heightxz[0] : "/"),//宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", rm.WIDTHPD =="" ? "/" : rm.WIDTHPD),//车辆宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", rm.HEIGHT=="" ? "/" : rm.HEIGHT),//车辆高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz",rm.HEIGHTBZ.Split(';')[0]=="" ? "/": rm.HEIGHTBZ.Split(';')[0]),//车辆高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", rm.LWH ? heightxz[0] : "/"),//高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", rm.HEIGHTPD =="" ? "/" : rm.HEIGHTPD),//车辆高度判定  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength",rm.HXLENGTH =="" ?  "/": rm.HXLENGTH),//货箱长度   
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz",rm.HXLENGTHBZ==""?"/":rm.HXLENGTHBZ),//货箱长度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz",rm.LWH && cm.HXLENGTH == "Y" ? heightxz[0] : "/"),//货箱长度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd",rm.LWH && cm.HXLENGTH == "Y" ? rm.HXLENGTHPD : "/"),//货箱长度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth",rm.HXWIDTH=="" ? "/" : rm.HXWIDTH),//货箱宽度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz",rm.HXWIDTHBZ=="" ? "/" : rm.HXWIDTHBZ),//货箱宽度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz",rm.LWH && cm.HXWIDTH == "Y" ? heightxz[0] : "/"),//货箱宽度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd",rm.LWH && cm.HXWIDTH == "Y" ? rm.HXWIDTHPD :"/"),//货箱宽度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight",rm.HXHEIGHT=="" ? "/" : rm.HXHEIGHT),//货箱高度
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz",rm.HXHEIGHTBZ=="" ? "/" : rm.HXHEIGHTBZ),//货箱高度标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz",rm.LWH && cm.HXHEIGHT == "Y" ? heightxz[0] : "/"),//货箱高度限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd",rm.LWH && cm.HXHEIGHT == "Y" ?  rm.HXHEIGHTPD : "/"),//货箱高度判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLb",rm.LB ? rm.LBLEFT: "/"),//偏侧值mm/%
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz",rm.LB ? rm.LBBZ: "/"),//偏侧值标准
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz",rm.LB ? heightxz[1] : "/"),//偏侧值限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",rm.LBPD== "" ? "/" : rm.LBPD),//偏侧值判定
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc",rm.LB ? rm.LBWC!="" ? rm.LBWC : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",rm.LB ? rm.LBWC!="" ? rm.LBWC.Split('(')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",rm.LB ? rm.LBWC!="" ?  rm.LBWC.Split('(')[1].Split('%')[0] : "/": "/"),//偏侧值误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('(')[0]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('(')[0] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('(')[0]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cm.HXLENGTH == "Y" && rm.HXLENGTHWC !=null ? rm.HXLENGTHWC : "/"),//货箱长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc",cm.HXWIDTH == "Y" && rm.HXWIDTHWC !=null ? rm.HXWIDTHWC : "/"),//货箱宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc",cm.HXHEIGHT == "Y" && rm.HXHEIGHTWC !=null ? rm.HXHEIGHTWC : "/"),//货箱高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",rm.PDJG=="合格" ?"通过" :"未通过"),//综合判定结果
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZs",rm.YL4.Split(';')[0].Split('/')[0] ==""?"/" : count.ToString()),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",rm.YL4.Split(';')[0].Split('/')[0]==""?"/" : rm.YL4.Split(';')[0].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",rm.YL4.Split(';')[0].Split('/')[1]==""?"/" : rm.YL4.Split(';')[0].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",rm.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",rm.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",rm.YL4.Split(';')[0].Split('/')[4] == "" ? "/" : rm.YL4.Split(';')[0].Split('/')[4]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",rm.YL4.Split(';')[0].Split('/')[5]=="" ? "/":rm.YL4.Split(';')[0].Split('/')[5]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",rm.YL4.Split(';')[1].Split('/')[5]=="" ? "/" :heightxz[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",rm.YL4.Split(';')[2].Split('/')[5] =="" ? "/":rm.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",rm.YL4.Split(';')[2].Split('/')[5]=="" ? "/": rm.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",rm.YL4.Split(';')[2].Split('/')[0]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",rm.YL4.Split(';')[2].Split('/')[1]=="" ? "/" :rm.YL4.Split(';')[2].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",rm.YL4.Split(';')[2].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",rm.YL4.Split(';')[2].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[2].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",rm.YL4.Split(';')[1].Split('/')[0]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",rm.YL4.Split(';')[1].Split('/')[1]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",rm.YL4.Split(';')[1].Split('/')[2]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[2]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",rm.YL4.Split(';')[1].Split('/')[3]=="" ? "/":rm.YL4.Split(';')[1].Split('/')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",rm.YL4.Split(';')[3]=="" ? "/":rm.YL4.Split(';')[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc",rm.LENGTHWC.Contains("(") ? rm.LENGTHWC.Split('%')[0].Split('(')[1]: "/"),//车辆长度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc",rm.WIDTHWC.Contains("(") ? rm.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),//车辆宽度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc",rm.HEIGHTWC.Contains("(") ? rm.HEIGHTWC.Split('%')[0].Split('(')[1]: "/"),//车辆高度误差
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        // From here the steps match the other styles. If either parameter set
                        // failed to build, an exception has already left the method and nothing
                        // below runs.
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
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                    else if (backdata.ReportStyle == 5)
                    {
                        // Style 5 passes only the vehicle heading fields, the ZBZL-family values,
                        // staff, station, images, cxxz and the wheelbase text, on
                        // ReportContourZBZL.rdlc. The length, width, height, cargo-box and offset
                        // values used by the other styles are not passed.
                        recordModel rm = vcmlogin.getCarInfatDetectListByLSH(lsh);
                        if (rm.CLID == "-2")
                        {
                            MessageBox.Show("打印报告失败", "系统错误!");
                            return;
                        }
                        String cllxname = rm.CLLX.Split('_')[1];
                        cllxModel cm = vcmlogin.getCllxContentByName(cllxname);
                        // Here the image lookup uses rm.LSH, the key as stored in the fetched
                        // record, whereas the other styles pass the lsh argument.
                        IMAGEModel im = vcmlogin.getImageDirByLSH(rm.LSH);


                        Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();

                        string imagedirfront = "";
                        string imagedirback = "";
                        string imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        string imagedirhedao = "";
                        if (rm.LWH)
                            imagedirhedao = System.Windows.Forms.Application.StartupPath + rm.YL3.Remove(0, 1);
                        string heightresult = "";
                        string cxxz = "";
                        // cxxz is prepared as in style 0. It is one of the few dimension-related
                        // values still passed in this style's reduced parameter set.
                        if (rm.LENGTHBZ.Contains(";"))
                        {
                            if (backdata.Gb1589 == "Y")
                                cxxz = "(外廓尺寸的最大限值:长度：" + rm.LENGTHBZ.Split(';')[1] + "/宽度：" + rm.WIDTHBZ.Split(';')[1] + "/高度：" + rm.HEIGHTBZ.Split(';')[1] + ")";
                            else
                                cxxz = "";
                        }
                        int count = 1;
                        if (rm.YL4 != "" && rm.YL4 != null)
                        {
                            string[] araaddress = rm.YL4.Split(';')[0].Split('/');
                            // heightresult follows the same rule as in style 3: the last '/' part
                            // of YL4's first segment is left out, and the non-empty parts before
                            // it are joined with '/'.
                            for (int i = 0; i < araaddress.Count() - 1; i++)
                            {
                                if (araaddress[i] != "")
                                {
                                    heightresult += araaddress[i] + "/";
                                    count++;
                                }
                            }
                            if (heightresult.Length > 0)
                                heightresult = heightresult.Remove(heightresult.Length - 1);
                        }
                        // The image URIs are resolved as in style 0. All four image parameters are
                        // still passed even though the dimension values are not.
                        if (im.IMAGEFRONTDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1)))
                            {
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(0, 1);
                            }
                            else
                                imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEFRONTDIR.Remove(im.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserfront = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (im.IMAGEBACKDIR != "")
                        {
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1)))
                            {
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(0, 1);
                            }
                            else
                                imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            if (File.Exists(System.Windows.Forms.Application.StartupPath + im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                            {
                                string iml = im.IMAGEBACKDIR.Remove(im.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + iml.Remove(0, 1);
                            }
                            else
                                imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        else
                        {
                            imagedirback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            imagedirlaserback = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        // Only heightxz[3] is read in this style, and only when ZCZBZL is
                        // non-empty. A split into fewer than four parts therefore fails only for
                        // records that have a ZCZBZL value.
                        string[] heightxz = { rm.YL5, rm.YL5, rm.YL5, rm.YL5 };
                        Regex r = new Regex("([1-9|.]+)");
                        // If the rewritten text has no ';', the raw YL5 stays in all four slots.
                        // parameterZbzlXZ then shows YL5 as stored rather than OutPutMatch's
                        // version of it.
                        string outputmatch = r.Replace(rm.YL5, new MatchEvaluator(OutPutMatch));
                        if (outputmatch.Contains(";"))
                            heightxz = outputmatch.Split(';');
                        // Both arms load ReportContourZBZL.rdlc and build the same parameters with
                        // the same expressions, so the output does not depend on which arm runs.
                        // The test itself still needs YL4 to be non-null with at least two ';'
                        // segments, or it throws.
                        if (rm.YL4.Split(';')[1].Split('/').Count() <= 5)
                        {
                            report.ReportPath = Application.StartupPath + "\\ReportContourZBZL.rdlc";
                            // parameterZbzl and parameterZbzlBZ show "/" when ZCZBZL or QYCZBZL is
                            // empty, and all three GCZBZL-derived values are "/" for a GCZBZL of
                            // exactly ";". Otherwise the part before ';' is split: ZbzlWC takes
                            // the text up to '(' and ZbzlAbsWc the text between '(' and '%'. The
                            // part after ';' becomes ZbzlPD, so "20(1.2%);P" gives "20", "1.2" and
                            // "P". An empty GCZBZL is not ";", so ZbzlPD's index 1 throws.
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        else
                        {
                            // This arm repeats the set above expression for expression. A change
                            // to one of the two arrays has to be copied to the other to keep both
                            // axle counts printing alike.
                            report.ReportPath = Application.StartupPath + "\\ReportContourZBZL.rdlc";
                            Microsoft.Reporting.WinForms.ReportParameter[] RptParas = new Microsoft.Reporting.WinForms.ReportParameter[] {  
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),//检测线名称
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh", rm.LSH),//检测流水号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", rm.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),//检测日期
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", rm.CLHP),//车辆号牌
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl",rm.HPZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", rm.VIN),//车辆识别码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", rm.CZ),//车主姓名
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", rm.CPYS),//车牌颜色
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", rm.CLLX.Split('_')[1]),//车辆类型
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh",stationinfdata.EquipName),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh",stationinfdata.EquipNumber),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc",stationinfdata.EquipManu),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",rm.ZCZBZL=="" ?"/" : heightxz[3]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl",rm.ZCZBZL=="" ? "/" : rm.ZCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ",rm.QYCZBZL=="" ? "/" : rm.QYCZBZL),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC",rm.GCZBZL ==";" ? "/":rm.GCZBZL.Split(';')[0].Split('(')[0]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[1]),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[1] : ""),//检测人
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", rm.YL8.Contains(";") ? rm.YL8.Split(';')[0] : ""),//操作员
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),//检测地址
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh",stationinfdata.StationTel),//联系电话
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ",cxxz),//长宽限值
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront",imagedirlaserfront),//车头正面侧面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop",imagedirlaserback),//车头后面
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront",imagedirfront),//车头正面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack",imagedirback),//车头后面图片
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS",rm.JCCS),//检测厂商
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH",rm.Ppxh),//品牌型号
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",heightresult),//轴距
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",rm.Fdjhm),//发动机号码
                              new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc",rm.GCZBZL ==";" ? "/" : rm.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                          };
                            report.EnableExternalImages = true;
                            report.SetParameters(RptParas);
                        }
                        // By this point both arms have set the same parameters, and rendering
                        // continues as in the other styles.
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
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        // As in every style, Print is the last step. It runs only when the lookup,
                        // parsing, parameter setting, Render and the rewind all completed.
                        Print();
                    }
                }
            }
            #endregion
    }
}
