/*
 * Turns one stored detection record into a printed A4 page. The layout is chosen by ReportStyle
 * and, for styles 1 and 3, by how many axle-limit entries the record holds; the files are
 * ReportContour, ReportContourNj, ReportContourZc, ReportContourGz and ReportContourLps. The lsh
 * argument is matched against the record's CLID, while images are looked up by the LSH the record
 * carries. Most printed values are unpacked from record strings split on ';', '/', '(' and '%',
 * and every parameter name must be declared in the chosen .rdlc. m_streams is a field shared with
 * CreateStream and Print, and each successful print replaces it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.IO;
using LedControl;
using System.Net.Sockets; 
using Dynamometer;

using Emgu.CV;
using Emgu.CV.Structure;

using VCM100login;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Linq;
using Microsoft.Reporting.WinForms;


namespace vehicleContour
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This method prints the dimension and mass report for one stored record, in the layout
        /// selected by backdata.ReportStyle 0, 1, 2 or 3. When lsh is empty or the style is outside
        /// 0 to 3, nothing is printed and no reply is sent from here. Each branch repeats the same
        /// steps in order: load the record, reply and stop if CLID is "-2", build the image URLs,
        /// build the parameter array, load the .rdlc, render EMF pages, rewind them and call Print.
        /// </summary>
        private void autoPrintbyClid(string lsh, string respondname, string respondid)
        {
            // An empty lsh skips every branch, including the not-found reply.
            if (lsh != "")
            {
                // Style 0 differs from the others in three ways. It picks its .rdlc from YL1 and
                // the judge settings. It passes YL1 as the plate type and the whole of CLLX. It
                // prints both wheel-track sides as "LBLEFT/LBRIGHT".
                if (backdata.ReportStyle == 0)
                {
                    // The lsh argument is used as a CLID. When no row matches or the query fails,
                    // the returned record has CLID and LSH "-2".
                    SYS_MODEL.recordModel carInfatDetectList = vcmlogin.getCarInfatDetectListByCLID(lsh);
                    // The vehicle type is looked up by the part after the first '_' of CLLX, so
                    // "A_B" looks up "B". CLLX must contain '_', or the [1] index throws before
                    // anything else runs.
                    string xchcllxStr = carInfatDetectList.CLLX.Split('_')[1];
                    // Only this type's HXLENGTH, HXWIDTH and HXHEIGHT flags are read in style 0,
                    // and only the value "Y" turns their trailer-box columns on. A name with no
                    // match returns ID "-2", which is not checked.
                    SYS_MODEL.cllxModel cllxContent = vcmlogin.getCllxContentByName(xchcllxStr);
                    // Image directories are looked up by the LSH of the loaded record, not by the
                    // lsh argument.
                    SYS_MODEL.IMAGEModel imagestr = vcmlogin.getImageDirByLSH(carInfatDetectList.LSH);
                    // The not-found check runs only after CLLX has been split and the type and
                    // image lookups have run. A record that comes back with CLID "-2" therefore
                    // still needs a CLLX containing '_' for this reply to be reached. The reply is
                    // respondname, respondid, -1 and the not-found message, each followed by ';'.
                    // Nothing is rendered or printed after it.
                    if (carInfatDetectList.CLID == "-2")
                    {
                        // For respondname "print" and respondid "7", the text passed with 2 as the
                        // first argument is "print;7;-1;没有找到检测数据;".
                        ini.cDll.SendMess(2, respondname + ";" + respondid + ";-1;没有找到检测数据;");
                        // Returning here leaves m_streams as an earlier call left it, because the
                        // list is only replaced further down.
                        return;
                    }
                    // A new LocalReport on each call keeps the report path and parameters of an
                    // earlier print from carrying over.
                    Microsoft.Reporting.WinForms.LocalReport dllLocalReport = new Microsoft.Reporting.WinForms.LocalReport();
                    // Both photo URLs are reassigned in every path of the front and back blocks
                    // below, so these empty starts never reach the report.
                    string cSideImageDir = "";
                    string cBackImageDir = "";
                    // The placeholder stands in for any laser image that is not found below. Every
                    // image parameter therefore gets a file URL rather than an empty string.
                    string cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    // cBackImageStr feeds parameterLaserTop and keeps this placeholder unless the
                    // back laser file is found.
                    string cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    // Starts empty and is set only when LWH is true.
                    string csideLaserDir = "";
                    // LWH also decides the dimension Xz columns: each length, width and height Xz,
                    // and each trailer-box Xz and Pd, prints "/" when it is false.
                    if (carInfatDetectList.LWH)
                    {
                        // YL3 loses its first character before being appended to StartupPath, the
                        // same convention the image paths use. With LWH true, YL3 must therefore
                        // hold at least one character.
                        csideLaserDir = System.Windows.Forms.Application.StartupPath + carInfatDetectList.YL3.Remove(0, 1);
                    }
                    // Collects "轴距N:value" text over every '/' piece of YL4 in the loop below.
                    string hjwkxczbStr = "";
                    string hjwkxczbBz = "";
                    // The bracketed limits text is built only when LENGTHBZ contains ';' and
                    // Gb1589 is "Y". It then reads part [1] of WIDTHBZ and HEIGHTBZ too, so both
                    // must also contain ';'. For example, LENGTHBZ "6000;12000" shows 6000 as the
                    // row limit (from [0]) and 12000 inside this text. In every other case
                    // parameterCXXZ receives an empty string.
                    if (carInfatDetectList.LENGTHBZ.Contains(";"))
                    {
                        // Gb1589 is read from backdata at print time, so a reprint follows the
                        // current setting, not the one in force when the vehicle was measured.
                        if (backdata.Gb1589 == "Y")
                        {
                            // Example: LENGTHBZ "12000;12000", WIDTHBZ "2550;2550" and HEIGHTBZ
                            // "4000;4000" give "(外廓尺寸的最大限值:长度：12000/宽度：2550/高度：4000)". The parts
                            // are joined with no units.
                            hjwkxczbBz = "(外廓尺寸的最大限值:长度：" + carInfatDetectList.LENGTHBZ.Split(';')[1] + "/宽度：" +
                                carInfatDetectList.WIDTHBZ.Split(';')[1] + "/高度：" + carInfatDetectList.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else
                        {
                            hjwkxczbBz = "";
                        }
                    }
                    // When YL4 is null, the != "" test is true, so the null test is what keeps
                    // Split from running on null.
                    if (carInfatDetectList.YL4 != "" && carInfatDetectList.YL4 != null)
                    {
                        // Style 0 splits the whole of YL4 on '/' without first taking a ';' field.
                        // "1800/3200;1900/3500" therefore gives the pieces "1800", "3200;1900" and
                        // "3500".
                        string[] zxjbzStrs = carInfatDetectList.YL4.Split('/');
                        for (int i = 0;i<zxjbzStrs.Count();i++)
                        {
                            // For "1800/3200" this builds "轴距1:1800mm  /轴距2:3200mm  /", numbering
                            // the pieces from 1.
                            hjwkxczbStr = hjwkxczbStr + "轴距" + (i + 1).ToString() + ":" + zxjbzStrs[i] + "mm  /";
                        }
                        if(hjwkxczbStr.Length > 0)
                        {
                            // Only the trailing '/' is removed, so the two spaces before it
                            // remain: "轴距1:1800mm  /轴距2:3200mm  ". The guard is always met here,
                            // because Split gives at least one piece and each piece adds text.
                            hjwkxczbStr = hjwkxczbStr.Remove(hjwkxczbStr.Length - 1);
                        }
                    }

                    // getImageDirByLSH sets LSH to "-2" when it finds no row and does not set this
                    // field. An empty IMAGEFRONTDIR takes the else branch.
                    if (imagestr.IMAGEFRONTDIR != "")
                    {
                        // Remove(0, 1) drops the first stored character and the rest is appended
                        // to StartupPath as is. A stored ".\img\7.jpg" is checked as StartupPath +
                        // "\img\7.jpg". File.Exists returns false rather than throwing for a
                        // malformed path.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The laser companion image sits next to the photo. Its path is built by
                        // dropping the last four characters, the extension, and appending
                        // "Laser.jpg", so "\img\7.jpg" becomes "\img\7Laser.jpg". Any non-empty
                        // IMAGEFRONTDIR must therefore have at least four characters, or Remove
                        // throws. The photo and its laser image are checked separately, so either
                        // can fall back to the placeholder while the other is shown.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            // LaserImagePath keeps the stored first character and the next line
                            // drops it, so the URL names the same file File.Exists just found.
                            string LaserImagePath = imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // With no front image path stored, both the front photo and its laser
                        // image use the placeholder.
                        cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The placeholder path is used without an existence check of its own.
                        cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // The back image follows the same rules as the front. Its photo feeds
                    // parameterImageBack and its laser image feeds parameterLaserTop.
                    if (imagestr.IMAGEBACKDIR != "")
                    {
                        // The back photo goes through the same first-character removal and
                        // existence check as the front one.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // A back path ".\img\7.jpg" looks for StartupPath + "\img\7Laser.jpg". A
                        // non-empty IMAGEBACKDIR shorter than four characters makes the first
                        // Remove throw.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            // The URL matches the path that File.Exists just accepted.
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // With no back path stored, parameterImageBack and parameterLaserTop both
                        // get the placeholder.
                        cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // When YL5 has no ';', all four slots hold the same text, so every Xz column
                    // prints the whole of YL5. When it has ';', the split parts are used instead.
                    // Index 0 feeds all the length, width and height rows, index 1 the LB row, and
                    // index 3 ZbzlXZ. Index 3 is read for every record, so a split YL5 needs at
                    // least four parts.
                    string[] resultStrs = { carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5 };
                    // The class [1-9|.] matches runs made of the digits one to nine, the '|'
                    // character and '.'. '0', '-' and ';' are not in the class, so "10.5" gives
                    // two matches, "1" and ".5", with the "0" left between them. Each match is
                    // passed to OutPutMatch and replaced by what it returns. The ';' separators
                    // are never part of a match, so the split below still finds them.
                    Regex reg = new Regex(@"([1-9|.]+)",
                      RegexOptions.IgnoreCase);
                    // OutPutMatch runs on YL5 before the split, so the Xz columns print the
                    // rewritten values, not the stored ones.
                    string newYl5 = reg.Replace(carInfatDetectList.YL5, new MatchEvaluator(OutPutMatch));
                    // The split runs on the rewritten string. Without a ';', all four slots keep
                    // the original YL5 unchanged.
                    if (newYl5.Contains(";"))
                        resultStrs = newYl5.Split(';');
                    // Hpzl takes YL1, and Lb joins both sides as "LBLEFT/LBRIGHT". LengthWc,
                    // WidthWc and HeightWc pass the whole error text when it contains '('.
                    // HxLengthBz prints the limit only when HXLENGTH is empty. GCZBZL
                    // "600(40.0%);不合格" gives ZbzlWC "600(40.0%)" and ZbzlPD "不合格", and exactly ";"
                    // gives "/" for both. YL4 needs four ';' fields, the first three holding four
                    // '/' entries each, or an index throws. YL8 "A;B" gives Czy "A" and Jsy "B".
                    Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                    {
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.YL1),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH!=""?"/":carInfatDetectList.HXLENGTHBZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT+"/"+carInfatDetectList.LBRIGHT:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LB?carInfatDetectList.LBPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", carInfatDetectList.LENGTHWC.Contains("(")?carInfatDetectList.LENGTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", carInfatDetectList.WIDTHWC.Contains("(")?carInfatDetectList.WIDTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", carInfatDetectList.HEIGHTWC.Contains("(")?carInfatDetectList.HEIGHTWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",resultStrs[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir)
                                        };
                    // On a detailed-report setting, "新车上牌" records with Xcdetailreport and "车辆年检"
                    // records with Detailreport use ReportContour.rdlc. Every other YL1 value, or
                    // a flag left false, falls back to ReportContourNj.rdlc. Both files receive
                    // the same parameter array.
                    if (carInfatDetectList.YL1 == "新车上牌" && judgeconfigdata.Xcdetailreport == true)
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContour.rdlc";
                    else if (carInfatDetectList.YL1 == "车辆年检" && judgeconfigdata.Detailreport == true)
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContour.rdlc";
                    else
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContourNj.rdlc";
                    dllLocalReport.EnableExternalImages = true;

                    // Parameters are checked against the loaded report definition, so ReportPath
                    // must be set before this call. A name the .rdlc does not declare is rejected
                    // here.
                    dllLocalReport.SetParameters(cpt5);
                    // The report takes only parameters, so no dataset is attached.
                    dllLocalReport.DataSources.Clear();

                    // EMF pages on A4 paper: 8.27 × 11.69 in is 210 × 297 mm. The 0.25 in margins
                    // leave a 7.77 × 11.19 in printable area. The layout in the .rdlc has to fit
                    // this area or extra pages are produced.
                    string deviceInfo = "<DeviceInfo>" +
                     "  <OutputFormat>EMF</OutputFormat>" +
                     "  <PageWidth>8.27in</PageWidth>" +
                     "  <PageHeight>11.69in</PageHeight>" +
                     "  <MarginTop>0.25in</MarginTop>" +
                     "  <MarginLeft>0.25in</MarginLeft>" +
                     "  <MarginRight>0.25in</MarginRight>" +
                     "  <MarginBottom>0.25in</MarginBottom>" +
                     "</DeviceInfo>";
                    // Render fills this with its warnings. Nothing below examines them, so a
                    // warning does not hold back the print.
                    Warning[] warnings;
                    // A fresh list for each print means streams from an earlier report are not
                    // rewound or printed again with this one.
                    m_streams = new List<Stream>();
                    // The "Image" renderer writes each page as EMF into a stream it gets from
                    // CreateStream.
                    dllLocalReport.Render("Image", deviceInfo, CreateStream,
                     out warnings);
                    // The renderer leaves each stream positioned after what it wrote. Reading from
                    // there would return nothing, so every page is rewound before Print reads it.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    // Print runs only after every page stream has been rewound.
                    Print(respondname, respondid);
                    }
                else if (backdata.ReportStyle == 1)
                {
                    // Style 1 loads the record, vehicle type and images the same way as style 0,
                    // and the CLLX split happens before the not-found check.
                    SYS_MODEL.recordModel carInfatDetectList = vcmlogin.getCarInfatDetectListByCLID(lsh);
                    // The same split is repeated for parameterCllx below. Part [1] lies between
                    // the first '_' and any second one, so "K33_轿车" is both looked up and printed
                    // as "轿车".
                    string xchcllxStr = carInfatDetectList.CLLX.Split('_')[1];
                    // Style 1 reads the type's trailer-box flags as style 0 does. Its LENGTH,
                    // WIDTH and HEIGHT flags are not consulted in this style.
                    SYS_MODEL.cllxModel cllxContent = vcmlogin.getCllxContentByName(xchcllxStr);
                    // Keyed by the record's own LSH, which need not equal the CLID that found the
                    // record.
                    SYS_MODEL.IMAGEModel imagestr = vcmlogin.getImageDirByLSH(carInfatDetectList.LSH);
                    // The reply has the same format as in style 0, and nothing is printed after
                    // it.
                    if (carInfatDetectList.CLID == "-2")
                    {
                        // As in style 0, respondname and respondid are echoed ahead of -1.
                        ini.cDll.SendMess(2, respondname + ";" + respondid + ";-1;没有找到检测数据;");
                        // The return comes before m_streams is replaced, so that list is left as
                        // it was.
                        return;
                    }
                    // A fresh report object for this style keeps settings from other prints out.
                    Microsoft.Reporting.WinForms.LocalReport dllLocalReport = new Microsoft.Reporting.WinForms.LocalReport();
                    string cSideImageDir = "";
                    string cBackImageDir = "";
                    // These placeholders reach parameterLaserFront and parameterLaserTop whenever
                    // no laser file is found below.
                    string cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string csideLaserDir = "";
                    // LWH decides the length, width and height Xz columns here. The trailer-box Xz
                    // and Pd columns need both LWH and a "Y" flag.
                    if (carInfatDetectList.LWH)
                    {
                        // As in style 0, YL3 must be non-empty when LWH is true.
                        csideLaserDir = System.Windows.Forms.Application.StartupPath + carInfatDetectList.YL3.Remove(0, 1);
                    }
                    // This text is built the same way as in style 0. Part [1] of WIDTHBZ and
                    // HEIGHTBZ is read whenever LENGTHBZ contains ';' and Gb1589 is "Y".
                    string hjwkxczbBz = "";
                    // With Gb1589 other than "Y", the text stays "" even when all three limits
                    // have a ';' part. WIDTHBZ and HEIGHTBZ are read only inside the "Y" branch.
                    if (carInfatDetectList.LENGTHBZ.Contains(";"))
                    {
                        if (backdata.Gb1589 == "Y")
                        {
                            // parameterCXXZ takes this text in both the narrow and the wide
                            // variant below.
                            hjwkxczbBz = "(外廓尺寸的最大限值:长度：" + carInfatDetectList.LENGTHBZ.Split(';')[1] + "/宽度：" +
                                carInfatDetectList.WIDTHBZ.Split(';')[1] + "/高度：" + carInfatDetectList.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else
                            hjwkxczbBz = "";
                            }
                    // The non-empty entries of YL4 field 0 are joined with '/', and the final '/'
                    // is trimmed. For example, "3200/1350///" becomes "3200/1350". If every entry
                    // is empty, the result is "". The result feeds parameterZJ.
                    string zxjbzStr = "";
                    // This null-or-empty test guards only the join below. The parameter array
                    // indexes YL4 for every record.
                    if (carInfatDetectList.YL4 != "" && carInfatDetectList.YL4 != null)
                    {
                        // Unlike style 0, only field 0 of YL4 is split on '/', so the limit and
                        // error fields stay out of zxjbzStr. "3200/1350;3800/1400;…" gives the
                        // entries "3200" and "1350".
                        string[] zxjbzStrs = carInfatDetectList.YL4.Split(';')[0].Split('/');
                        for (int i = 0; i < zxjbzStrs.Count(); i++)
                        {
                            // Empty entries are skipped without a marker, so "1800//3200" joins to
                            // "1800/3200" and the slot of each value is lost in this text. ZJ1 to
                            // ZJ4 keep their slots.
                            if (zxjbzStrs[i] != "")
                            {
                                zxjbzStr = zxjbzStr + zxjbzStrs[i] + "/";
                            }
                        }
                        if (zxjbzStr.Length > 0)
                        {
                            // Drops the '/' added after the last kept entry. The guard matters
                            // when every entry was empty and nothing was added.
                            zxjbzStr = zxjbzStr.Remove(zxjbzStr.Length - 1);
                        }
                    }
                    // Front photo and laser image: drop one leading character, and derive the
                    // laser file by swapping the last four characters for "Laser.jpg". Missing
                    // files fall back to the placeholder.
                    if (imagestr.IMAGEFRONTDIR != "")
                    {
                        // The same path rule as style 0: the first stored character is removed and
                        // the rest appended to StartupPath.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The laser name is derived from the photo name whether or not the photo
                        // exists, so a missing photo can still show its laser image.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            // The URL is built from the same trimmed path that was just checked.
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // With no front path at all, the photo and the laser image both fall back
                        // to errorimage.jpg under tempjpeg.
                        cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // The back photo and laser image follow the same rules and feed
                    // parameterImageBack and parameterLaserTop.
                    if (imagestr.IMAGEBACKDIR != "")
                    {
                        // A stored back path drives parameterImageBack, and its laser file,
                        // derived as for the front, drives parameterLaserTop.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The last four characters are dropped whatever they are, so ".png" and
                        // ".jpg" both become "Laser.jpg". The laser image is always looked for as
                        // a .jpg.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // Both back slots get the placeholder when no back path is stored.
                        cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // The four slots default to the whole of YL5. Index 2 is also read here, by
                    // ZJXZ.
                    string[] resultStrs = { carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5 };
                    // Matches are rewritten by OutPutMatch before splitting, as in style 0. '0'
                    // and ';' are never part of a match.
                    Regex reg = new Regex(@"([1-9|.]+)",
                      RegexOptions.IgnoreCase);
                    // Regex.Replace rejects a null input, so YL5 must be non-null in this style.
                    // The MatchEvaluator hands each match to OutPutMatch in turn, from left to
                    // right.
                    string newYl5 = reg.Replace(carInfatDetectList.YL5, new MatchEvaluator(OutPutMatch));
                    // A split YL5 needs at least four parts, since index 3 feeds ZbzlXZ whenever
                    // ZCZBZL is non-empty.
                    if (newYl5.Contains(";"))
                        resultStrs = newYl5.Split(';');
                    // The layout variant depends on how many '/' entries the limits field (field 1
                    // of YL4) holds. With five or fewer, only indexes 0 to 3 of each field are
                    // read, and the total-gap values come from index 0. With more than five, index
                    // 4 feeds ZJ5 and index 5 feeds the totals, so fields 0, 1 and 2 each need at
                    // least six entries. For example, "a/b/c/d/e" takes the first branch and
                    // "a/b/c/d/e/f" takes the second. Both branches load ReportContourZc.rdlc with
                    // the same parameter names and differ only in which index each value comes
                    // from.
                    if (carInfatDetectList.YL4.Split(';')[1].Split('/').Count() <= 5)
                    {

                        // These names must match ReportContourZc.rdlc. An error text of the form
                        // "abs(rel%)" is cut in two places. Split('(')[0] gives the part before
                        // the bracket, and Split('%')[0].Split('(')[1] gives the part inside it.
                        // For example, LENGTHWC "15(0.12%)" yields LengthWc "15" and LengthAbsWc
                        // "0.12". The Contains("(") test keeps the [1] index from running on text
                        // without a bracket. When LB is true, LBWC must contain '(': "8(1.5%)"
                        // gives LBABSWC "8" and LBRELWC "1.5". Field 2 index 0 of YL4, for example
                        // "20(0.3%)", gives TOTALZJABSWC "20" and TOTALZJRELWC "0.3", and ZJ1WC
                        // takes the same inside part. Any GCZBZL other than ";" must have a '(' in
                        // its first part: "50(1.2%);P" gives ZbzlWC "50", ZbzlAbsWc "1.2" and
                        // ZbzlPD "P". ZJ5, TOTALZJ and TOTALZJBZ all read index 0 in this branch.
                        // LbPd comes from LBPD whether or not LB is set. ZbzlXZ and Zbzl become
                        // "/" when ZCZBZL is empty.
                        Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                        {
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.HPZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX.Split('_')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH==""?carInfatDetectList.HXLENGTHBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LBPD==""?"/":carInfatDetectList.LBPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[1].Split('%')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":resultStrs[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),                                                
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",carInfatDetectList.ZCZBZL==""?"/":resultStrs[3]),                                               
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),                                            
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS", carInfatDetectList.JCCS),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH", carInfatDetectList.Ppxh),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",zxjbzStr),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",carInfatDetectList.Fdjhm),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),
                                            };
                        // Both width variants use this file, so it must declare every name in both
                        // arrays.
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContourZc.rdlc";
                        dllLocalReport.EnableExternalImages = true;

                        // ReportPath is already set, so the names can be checked against
                        // ReportContourZc.rdlc.
                        dllLocalReport.SetParameters(cpt5);
                    }
                    else
                    {
                        // This is the wide variant, where index 4 and index 5 exist in fields 0, 1
                        // and 2 of YL4. For example, field 0 "1800/3200/1350/1400/1300/9050" fills
                        // ZJ1 to ZJ5 and sets TOTALZJ to "9050", and 1800+3200+1350+1400+1300 =
                        // 9050. In field 2, an index 5 of "20(0.2%)" gives TOTALZJABSWC "20" and
                        // TOTALZJRELWC "0.2". ZJ1WC takes the part inside the bracket of index 0,
                        // while ZJ2WC to ZJ4WC take their entries whole. ZJXZ uses resultStrs[2]
                        // only when limit index 5 is non-empty. All other values follow the same
                        // rules as the narrow variant.
                        Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                        {
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.HPZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX.Split('_')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH==""?carInfatDetectList.HXLENGTHBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LBPD==""?"/":carInfatDetectList.LBPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[1].Split('%')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",carInfatDetectList.YL4.Split(';')[0].Split('/')[4]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[4]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[5]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",carInfatDetectList.YL4.Split(';')[0].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[5]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[5]==""?"/":resultStrs[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",carInfatDetectList.ZCZBZL==""?"/":resultStrs[3]),                                               
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),                                            
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS", carInfatDetectList.JCCS),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH", carInfatDetectList.Ppxh),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",zxjbzStr),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",carInfatDetectList.Fdjhm),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),
                                            };
                        // This is the same file as the narrow variant. Only where the values come
                        // from differs.
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContourZc.rdlc";
                        // Set for the wide variant too, since it passes the same four image URLs.
                        dllLocalReport.EnableExternalImages = true;

                        // SetParameters comes after ReportPath so the definition is loaded when
                        // the names are checked.
                        dllLocalReport.SetParameters(cpt5);
                    }
                    // This runs after either variant. The report takes parameters only.
                    dllLocalReport.DataSources.Clear();
                    // The same A4 EMF page set as style 0: 8.27 × 11.69 in with 0.25 in margins.
                    string deviceInfo = "<DeviceInfo>" +
                     "  <OutputFormat>EMF</OutputFormat>" +
                     "  <PageWidth>8.27in</PageWidth>" +
                     "  <PageHeight>11.69in</PageHeight>" +
                     "  <MarginTop>0.25in</MarginTop>" +
                     "  <MarginLeft>0.25in</MarginLeft>" +
                     "  <MarginRight>0.25in</MarginRight>" +
                     "  <MarginBottom>0.25in</MarginBottom>" +
                     "</DeviceInfo>";
                    // Render warnings are dropped here as in style 0.
                    Warning[] warnings;
                    // Replaced before rendering so only this report's pages are rewound and
                    // printed.
                    m_streams = new List<Stream>();
                    // EMF pages are written through the streams from CreateStream.
                    dllLocalReport.Render("Image", deviceInfo, CreateStream,
                     out warnings);
                    // Every stream is rewound to 0 so Print reads each page from its start.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    // Print runs only after all pages are rewound.
                    Print(respondname, respondid);
                }
                else if (backdata.ReportStyle == 2)
                {
                    // Style 2 loads data the same way, and the CLLX split runs before the
                    // not-found check.
                    SYS_MODEL.recordModel carInfatDetectList = vcmlogin.getCarInfatDetectListByCLID(lsh);
                    // Style 2 also prints this part of CLLX as parameterCllx.
                    string xchcllxStr = carInfatDetectList.CLLX.Split('_')[1];
                    // Unlike the other styles, style 2 also reads this type's LENGTH, WIDTH and
                    // HEIGHT flags, which decide its dimension error columns.
                    SYS_MODEL.cllxModel cllxContent = vcmlogin.getCllxContentByName(xchcllxStr);
                    // Keyed by the record's LSH, as in the other styles.
                    SYS_MODEL.IMAGEModel imagestr = vcmlogin.getImageDirByLSH(carInfatDetectList.LSH);
                    // The same not-found reply as the other styles, and nothing is printed after
                    // it.
                    if (carInfatDetectList.CLID == "-2")
                    {
                        // The same reply text as styles 0 and 1.
                        ini.cDll.SendMess(2, respondname + ";" + respondid + ";-1;没有找到检测数据;");
                        // Returns before m_streams is replaced.
                        return;
                    }
                    // A fresh report object, loaded below with ReportContourGz.rdlc.
                    Microsoft.Reporting.WinForms.LocalReport dllLocalReport = new Microsoft.Reporting.WinForms.LocalReport();
                    string cSideImageDir = "";
                    string cBackImageDir = "";
                    string cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string csideLaserDir = "";
                    // LWH decides the Xz columns. In this style the error columns depend on the
                    // type flags instead.
                    if (carInfatDetectList.LWH)
                    {
                        // YL3 must be non-empty here when LWH is true.
                        csideLaserDir = System.Windows.Forms.Application.StartupPath + carInfatDetectList.YL3.Remove(0, 1);
                    }
                    string hjwkxczbBz = "";
                    // This text is built only when LENGTHBZ contains ';' and Gb1589 is "Y".
                    // WIDTHBZ and HEIGHTBZ then need a ';' too.
                    if (carInfatDetectList.LENGTHBZ.Contains(";"))
                    {
                        if (backdata.Gb1589 == "Y")
                        {
                            // The text is the same as in style 0 and goes to parameterCXXZ.
                            hjwkxczbBz = "(外廓尺寸的最大限值:长度：" + carInfatDetectList.LENGTHBZ.Split(';')[1] + "/宽度：" +
                                carInfatDetectList.WIDTHBZ.Split(';')[1] + "/高度：" + carInfatDetectList.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else
                            hjwkxczbBz = "";
                    }
                    // The non-empty entries of YL4 field 0 are joined with '/', the last entry
                    // included. For example, "3200/1350///" becomes "3200/1350".
                    string zxjbzStr = "";
                    // A null or empty YL4 leaves zxjbzStr "", so parameterZJ prints empty.
                    if (carInfatDetectList.YL4 != "" && carInfatDetectList.YL4 != null)
                    {
                        // With no ';' in YL4, Split(';')[0] is the whole string, so "1800/3200"
                        // still joins here. The separators are needed by the [1] to [3] field
                        // reads in the parameter array.
                        string[] zxjbzStrs = carInfatDetectList.YL4.Split(';')[0].Split('/');
                        // Every entry is visited, the last one included. Style 3 stops one entry
                        // short.
                        for (int i = 0; i < zxjbzStrs.Count(); i++)
                        {
                            if (zxjbzStrs[i] != "")
                            {
                                zxjbzStr = zxjbzStr + zxjbzStrs[i] + "/";
                            }
                        }
                        if (zxjbzStr.Length > 0)
                        {
                            // Removes only the final '/'.
                            zxjbzStr = zxjbzStr.Remove(zxjbzStr.Length - 1);
                        }
                    }
                    // Photo and laser paths follow the same rules as style 0, with a placeholder
                    // for any missing file.
                    if (imagestr.IMAGEFRONTDIR != "")
                    {
                        // The first stored character is dropped before the existence check, as in
                        // every style.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The photo and laser checks run separately, so the report can show the
                        // stored photo with the placeholder laser image, or the reverse.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // No front path gives the placeholder for both front slots.
                        cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // The back photo and its laser image feed parameterImageBack and
                    // parameterLaserTop.
                    if (imagestr.IMAGEBACKDIR != "")
                    {
                        // The back photo follows the same rule as the front.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The extension is removed before the first character, and LaserImagePath
                        // below uses the same order, so the URL matches the file just checked.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // No back path gives the placeholder for both back slots.
                        cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // With no rewrite, the slots print YL5 as stored. "a;b;c;d" gives every
                    // length, width, height and trailer-box Xz "a", LbXz "b" and ZbzlXZ "d". A YL5
                    // of "x" puts "x" in all four slots.
                    string[] resultStrs = { carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5 };
                    // No OutPutMatch rewrite happens in this style. YL5 is split exactly as
                    // stored, and index 3 feeds ZbzlXZ for every record.
                    if (carInfatDetectList.YL5.Contains(";"))
                        resultStrs = carInfatDetectList.YL5.Split(';');
                    // These names must match ReportContourGz.rdlc. Here the dimension error
                    // columns depend on the cllxContent LENGTH, WIDTH and HEIGHT flags being "Y"
                    // and the text being non-null, not on a '(' test. When a flag is "Y", the
                    // matching error text must therefore contain '(' for the AbsWc split to find
                    // index 1. For example, "15(0.12%)" gives Wc "15" and AbsWc "0.12". ZJ1WC to
                    // ZJ4WC take the field 2 entries whole, with no bracket split. ZJ5 is always
                    // empty. LbPd is filled only when LB is set. ZbzlXZ takes resultStrs[3] even
                    // when ZCZBZL is empty. YL4 still needs four ';' fields with four '/' entries
                    // in each of the first three.
                    Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                    {
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.HPZL),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX.Split('_')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH==""?carInfatDetectList.HXLENGTHBZ:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LB?carInfatDetectList.LBPD:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", cllxContent.LENGTH=="Y"&&carInfatDetectList.LENGTHWC!=null? carInfatDetectList.LENGTHWC.Split('(')[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", cllxContent.WIDTH=="Y"&&carInfatDetectList.WIDTHWC!=null? carInfatDetectList.WIDTHWC.Split('(')[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", cllxContent.HEIGHT=="Y"&&carInfatDetectList.HEIGHTWC!=null? carInfatDetectList.HEIGHTWC.Split('(')[0]:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",resultStrs[3]),                                           
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('(')[0]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),                                            
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                            new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir),
                                             new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS", carInfatDetectList.JCCS),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH", carInfatDetectList.Ppxh),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",zxjbzStr),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",carInfatDetectList.Fdjhm),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc", cllxContent.LENGTH=="Y"&&carInfatDetectList.LENGTHWC!=null?carInfatDetectList.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc", cllxContent.WIDTH=="Y"&&carInfatDetectList.WIDTHWC!=null?carInfatDetectList.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc", cllxContent.HEIGHT=="Y"&&carInfatDetectList.HEIGHTWC!=null?carInfatDetectList.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),
                                            };
                    // Style 2 has a single layout, with no branch on the number of YL4 entries.
                    dllLocalReport.ReportPath = Application.StartupPath + "\\ReportContourGz.rdlc";
                    // ReportContourGz.rdlc is loaded from the startup folder, and the four image
                    // URLs need this flag to be fetched.
                    dllLocalReport.EnableExternalImages = true;

                    // This follows ReportPath, so ReportContourGz.rdlc is loaded when the names
                    // are checked.
                    dllLocalReport.SetParameters(cpt5);
                    // The report draws from parameters only, so no data source is left attached.
                    dllLocalReport.DataSources.Clear();

                    // A4 EMF pages with 0.25 in margins, as in the other styles.
                    string deviceInfo = "<DeviceInfo>" +
                     "  <OutputFormat>EMF</OutputFormat>" +
                     "  <PageWidth>8.27in</PageWidth>" +
                     "  <PageHeight>11.69in</PageHeight>" +
                     "  <MarginTop>0.25in</MarginTop>" +
                     "  <MarginLeft>0.25in</MarginLeft>" +
                     "  <MarginRight>0.25in</MarginRight>" +
                     "  <MarginBottom>0.25in</MarginBottom>" +
                     "</DeviceInfo>";
                    // Render warnings are not examined in this style either.
                    Warning[] warnings;
                    // A fresh list keeps earlier pages out of this print.
                    m_streams = new List<Stream>();
                    // Render calls CreateStream for each EMF page stream it writes.
                    dllLocalReport.Render("Image", deviceInfo, CreateStream,
                     out warnings);
                    // Rewinding lets Print read each EMF page from its start.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    // Print runs after all pages are rewound.
                    Print(respondname, respondid);
                }
                else if (backdata.ReportStyle == 3)
                {
                    // Style 3 loads data the same way, and the CLLX split runs before the
                    // not-found check.
                    SYS_MODEL.recordModel carInfatDetectList = vcmlogin.getCarInfatDetectListByCLID(lsh);
                    // Style 3 prints this part of CLLX as parameterCllx, like styles 1 and 2.
                    string xchcllxStr = carInfatDetectList.CLLX.Split('_')[1];
                    // As in style 1, only the type's trailer-box flags are read.
                    SYS_MODEL.cllxModel cllxContent = vcmlogin.getCllxContentByName(xchcllxStr);
                    // Image paths come from the record's LSH.
                    SYS_MODEL.IMAGEModel imagestr = vcmlogin.getImageDirByLSH(carInfatDetectList.LSH);
                    // The same not-found reply, and nothing is printed after it.
                    if (carInfatDetectList.CLID == "-2")
                    {
                        // The same not-found reply as the other styles.
                        ini.cDll.SendMess(2, respondname + ";" + respondid + ";-1;没有找到检测数据;");
                        // Returns before m_streams is replaced, so earlier streams stay in the
                        // list.
                        return;
                    }
                    // Loaded with ReportContourLps.rdlc in both variants below.
                    Microsoft.Reporting.WinForms.LocalReport dllLocalReport = new Microsoft.Reporting.WinForms.LocalReport();
                    string cSideImageDir = "";
                    string cBackImageDir = "";
                    string cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string csideLaserDir = "";
                    // LWH decides the Xz columns, as in styles 1 and 2.
                    if (carInfatDetectList.LWH)
                    {
                        // YL3 must be non-empty when LWH is true.
                        csideLaserDir = System.Windows.Forms.Application.StartupPath + carInfatDetectList.YL3.Remove(0, 1);
                    }
                    string hjwkxczbBz = "";
                    // Part [1] of WIDTHBZ and HEIGHTBZ is read here too, whenever LENGTHBZ
                    // contains ';' and Gb1589 is "Y".
                    if (carInfatDetectList.LENGTHBZ.Contains(";"))
                    {
                        // WIDTHBZ and HEIGHTBZ are read only inside the "Y" branch.
                        if (backdata.Gb1589 == "Y")
                        {
                            // The text goes to parameterCXXZ in both variants.
                            hjwkxczbBz = "(外廓尺寸的最大限值:长度：" + carInfatDetectList.LENGTHBZ.Split(';')[1] + "/宽度：" +
                                carInfatDetectList.WIDTHBZ.Split(';')[1] + "/高度：" + carInfatDetectList.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else
                            hjwkxczbBz = "";
                    }
                    // Collects the gaps before the last field-0 entry, joined with '/'.
                    string zxjbzStr = "";
                    // The count starts at 1 so that n gaps give n + 1 axles.
                    int axleCount = 1;
                    if (carInfatDetectList.YL4 != "" && carInfatDetectList.YL4 != null)
                    {
                        // Only field 0 is split, so limit and error entries never reach the axle
                        // count.
                        string[] zxjbzStrs = carInfatDetectList.YL4.Split(';')[0].Split('/');
                        // The loop stops one entry short of the end of field 0, so the last entry
                        // is never joined or counted. axleCount starts at 1 and grows by one for
                        // each non-empty gap, giving axles = gaps + 1. For example,
                        // "1800/3200/1350///6350" gives zxjbzStr "1800/3200/1350" and axleCount 4.
                        // A field with a single entry runs the loop zero times, which leaves
                        // zxjbzStr "" and axleCount 1. Styles 1 and 2 include the last entry in
                        // their joined string.
                        for (int i = 0; i < zxjbzStrs.Count() - 1; i++)
                        {
                            // Empty gaps are neither joined nor counted. For "1800//3200/6350" the
                            // loop sees "1800", "" and "3200", giving "1800/3200" and axleCount 3.
                            if (zxjbzStrs[i] != "")
                            {
                                zxjbzStr = zxjbzStr + zxjbzStrs[i] + "/";
                                // axleCount becomes parameterZs unless the first gap entry is
                                // empty, in which case Zs prints "/" whatever was counted.
                                axleCount++;
                            }
                        }
                        // Stays "" when field 0 has one entry, or only empty entries before its
                        // last.
                        if (zxjbzStr.Length > 0)
                        {
                            zxjbzStr = zxjbzStr.Remove(zxjbzStr.Length - 1);
                        }
                    }
                    // Photo and laser paths follow the same rules as the other styles, with a
                    // placeholder for any missing file.
                    if (imagestr.IMAGEFRONTDIR != "")
                    {
                        // The same first-character rule as the other styles.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                            cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The laser name again swaps the last four characters for "Laser.jpg" and
                        // is checked apart from the photo.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEFRONTDIR.Remove(imagestr.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // No front path gives the placeholder for both front slots.
                        cSideImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cSideImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // The back photo and its laser image feed parameterImageBack and
                    // parameterLaserTop.
                    if (imagestr.IMAGEBACKDIR != "")
                    {
                        // The back photo is checked like the front one.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                            cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        // The back laser file is derived in the same way and feeds
                        // parameterLaserTop.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string LaserImagePath = imagestr.IMAGEBACKDIR.Remove(imagestr.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + LaserImagePath.Remove(0, 1);
                        }
                        else
                            cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        // No back path gives the placeholder for both back slots.
                        cBackImageDir = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        cBackImageStr = "file:///" + System.Windows.Forms.Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // Style 3 splits YL5 as stored, like style 2, so with no ';' every Xz column
                    // prints YL5 whole.
                    string[] resultStrs = { carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5, carInfatDetectList.YL5 };
                    // As in style 2, YL5 is split without the OutPutMatch rewrite. Indexes 0 to 3
                    // are all read.
                    if (carInfatDetectList.YL5.Contains(";"))
                        resultStrs = carInfatDetectList.YL5.Split(';');
                    // The same limits-count test as style 1 applies here, and both branches load
                    // ReportContourLps.rdlc. That file must declare parameterZs, which only this
                    // style passes.
                    if (carInfatDetectList.YL4.Split(';')[1].Split('/').Count() <= 5)
                    {
                        // This array is the same as the narrow style 1 array with one addition,
                        // parameterZs. Zs carries axleCount, or "/" when the first gap entry is
                        // empty, so ReportContourLps.rdlc must declare it. ZJ5, TOTALZJ and
                        // TOTALZJBZ all read index 0 of their fields. ZJ1WC takes the part inside
                        // the bracket of field 2 index 0, so a non-empty entry there must contain
                        // '('. For example, "20(0.3%)" gives "0.3".
                        Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                        {
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.HPZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX.Split('_')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH==""?carInfatDetectList.HXLENGTHBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LBPD==""?"/":carInfatDetectList.LBPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[1].Split('%')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZs",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":axleCount.ToString()),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":resultStrs[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",carInfatDetectList.ZCZBZL==""?"/":resultStrs[3]),                                               
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),                                            
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS", carInfatDetectList.JCCS),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH", carInfatDetectList.Ppxh),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",zxjbzStr),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",carInfatDetectList.Fdjhm),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),
                                            };
                        // The narrow variant uses this file, which must declare parameterZs as
                        // well as every other name in the array.
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContourLps.rdlc";
                        dllLocalReport.EnableExternalImages = true;

                        // This is the last step that differs between the two variants. Everything
                        // after the if/else is shared.
                        dllLocalReport.SetParameters(cpt5);
                    }
                    else
                    {
                        // In this wide variant, index 4 of field 0 feeds ZJ5 and index 5 feeds the
                        // totals. Fields 0, 1 and 2 therefore need six '/' entries. ZJ1WC here
                        // takes field 2 index 0 whole, while the narrow variant above takes only
                        // the part inside the bracket. parameterZs again carries axleCount, which
                        // counts only entries before the last one in field 0.
                        Microsoft.Reporting.WinForms.ReportParameter[] cpt5 =
                        {
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterStationName", stationinfdata.StationName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLsh",carInfatDetectList.LSH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJcrq", carInfatDetectList.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClhp", carInfatDetectList.CLHP),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHpzl", carInfatDetectList.HPZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterVID", carInfatDetectList.VIN),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCZ", carInfatDetectList.CZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterClxh", carInfatDetectList.CPYS),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCllx", carInfatDetectList.CLLX.Split('_')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbxh", stationinfdata.EquipName),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbbh", stationinfdata.EquipNumber),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterSbzzc", stationinfdata.EquipManu),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLength", carInfatDetectList.LENGTH==""?"/":carInfatDetectList.LENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthBz", carInfatDetectList.LENGTHBZ.Split(';')[0]==""?"/":carInfatDetectList.LENGTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthPd", carInfatDetectList.LENGTHPD==""?"/":carInfatDetectList.LENGTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidth", carInfatDetectList.WIDTH==""?"/":carInfatDetectList.WIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthBz", carInfatDetectList.WIDTHBZ.Split(';')[0]==""?"/":carInfatDetectList.WIDTHBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthPd", carInfatDetectList.WIDTHPD==""?"/":carInfatDetectList.WIDTHPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeight", carInfatDetectList.HEIGHT==""?"/":carInfatDetectList.HEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightBz", carInfatDetectList.HEIGHTBZ.Split(';')[0]==""?"/":carInfatDetectList.HEIGHTBZ.Split(';')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightXz", carInfatDetectList.LWH?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightPd", carInfatDetectList.HEIGHTPD==""?"/":carInfatDetectList.HEIGHTPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLength", carInfatDetectList.HXLENGTH==""?"/":carInfatDetectList.HXLENGTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthBz", carInfatDetectList.HXLENGTH==""?carInfatDetectList.HXLENGTHBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthXz", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthPd", carInfatDetectList.LWH&&cllxContent.HXLENGTH=="Y"?carInfatDetectList.HXLENGTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidth", carInfatDetectList.HXWIDTH==""?"/":carInfatDetectList.HXWIDTH),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthBz", carInfatDetectList.HXWIDTHBZ==""?"/":carInfatDetectList.HXWIDTHBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthXz", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthPd", carInfatDetectList.LWH&&cllxContent.HXWIDTH=="Y"?carInfatDetectList.HXWIDTHPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeight", carInfatDetectList.HXHEIGHT==""?"/":carInfatDetectList.HXHEIGHT),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightBz", carInfatDetectList.HXHEIGHTBZ==""?"/":carInfatDetectList.HXHEIGHTBZ),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightXz", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?resultStrs[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightPd", carInfatDetectList.LWH&&cllxContent.HXHEIGHT=="Y"?carInfatDetectList.HXHEIGHTPD:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLb", carInfatDetectList.LB?carInfatDetectList.LBLEFT:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbBz", carInfatDetectList.LB?carInfatDetectList.LBBZ:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbXz", carInfatDetectList.LB?resultStrs[1]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbPd",carInfatDetectList.LBPD==""?"/":carInfatDetectList.LBPD),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLbWc", carInfatDetectList.LB?carInfatDetectList.LBWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBABSWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLBRELWC",carInfatDetectList.LB? carInfatDetectList.LBWC.Split('(')[1].Split('%')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('(')[0]:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxLengthWc", cllxContent.HXLENGTH=="Y"&&carInfatDetectList.HXLENGTHWC!=null?carInfatDetectList.HXLENGTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxWidthWc", cllxContent.HXWIDTH=="Y"&&carInfatDetectList.HXWIDTHWC!=null?carInfatDetectList.HXWIDTHWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterHxHeightWc", cllxContent.HXHEIGHT=="Y"&&carInfatDetectList.HXHEIGHTWC!=null?carInfatDetectList.HXHEIGHTWC:"/"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZhpd",carInfatDetectList.PDJG=="合格"?"通过":"未通过"),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZs",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":axleCount.ToString()),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1",carInfatDetectList.YL4.Split(';')[0].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2",carInfatDetectList.YL4.Split(';')[0].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3",carInfatDetectList.YL4.Split(';')[0].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4",carInfatDetectList.YL4.Split(';')[0].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ5",carInfatDetectList.YL4.Split(';')[0].Split('/')[4]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[4]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJBZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[5]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJ",carInfatDetectList.YL4.Split(';')[0].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[0].Split('/')[5]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJXZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[5]==""?"/":resultStrs[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJABSWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterTOTALZJRELWC",carInfatDetectList.YL4.Split(';')[2].Split('/')[5]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4WC",carInfatDetectList.YL4.Split(';')[2].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[2].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ1BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[0]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ2BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[1]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ3BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[2]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[2]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ4BZ",carInfatDetectList.YL4.Split(';')[1].Split('/')[3]==""?"/":carInfatDetectList.YL4.Split(';')[1].Split('/')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZJPD",carInfatDetectList.YL4.Split(';')[3]==""?"/":carInfatDetectList.YL4.Split(';')[3]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlXZ",carInfatDetectList.ZCZBZL==""?"/":resultStrs[3]),                                               
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzl", carInfatDetectList.ZCZBZL==""?"/":carInfatDetectList.ZCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlBZ", carInfatDetectList.QYCZBZL==""?"/":carInfatDetectList.QYCZBZL),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlWC", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('(')[0]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlPD", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[1]),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterQycZbzl",""),                                            
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterGcZbzl", ""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJsy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[1]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCzy", carInfatDetectList.YL8.Contains(";")?carInfatDetectList.YL8.Split(';')[0]:""),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterJczdz", stationinfdata.StationAdd),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLxdh", stationinfdata.StationTel),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterCXXZ", hjwkxczbBz),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserFront", cSideImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterLaserTop", cBackImageStr),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageFront", cSideImageDir),
                                                new Microsoft.Reporting.WinForms.ReportParameter("parameterImageBack", cBackImageDir),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterJCCS", carInfatDetectList.JCCS),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterPPXH", carInfatDetectList.Ppxh),
                                                 new Microsoft.Reporting.WinForms.ReportParameter("parameterZJ",zxjbzStr),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterFDJHM",carInfatDetectList.Fdjhm),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterLengthAbsWc", carInfatDetectList.LENGTHWC.Contains("(")? carInfatDetectList.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterWidthAbsWc", carInfatDetectList.WIDTHWC.Contains("(")? carInfatDetectList.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterHeightAbsWc", carInfatDetectList.HEIGHTWC.Contains("(")? carInfatDetectList.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                                                  new Microsoft.Reporting.WinForms.ReportParameter("parameterZbzlAbsWc", carInfatDetectList.GCZBZL==";"?"/":carInfatDetectList.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),
                                            };
                        // This is the same file as the narrow variant, so the names in both arrays
                        // must all be declared there.
                        dllLocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\ReportContourLps.rdlc";
                        // The same flag as the narrow variant, for the same four image URLs.
                        dllLocalReport.EnableExternalImages = true;

                        // This follows ReportPath, so names are checked against
                        // ReportContourLps.rdlc.
                        dllLocalReport.SetParameters(cpt5);
                    }
                    // Attaches no dataset, since the report is driven by parameters only.
                    dllLocalReport.DataSources.Clear();
                    // The same A4 page set: 8.27 × 11.69 in, with a 7.77 × 11.19 in area inside
                    // the margins.
                    string deviceInfo = "<DeviceInfo>" +
                     "  <OutputFormat>EMF</OutputFormat>" +
                     "  <PageWidth>8.27in</PageWidth>" +
                     "  <PageHeight>11.69in</PageHeight>" +
                     "  <MarginTop>0.25in</MarginTop>" +
                     "  <MarginLeft>0.25in</MarginLeft>" +
                     "  <MarginRight>0.25in</MarginRight>" +
                     "  <MarginBottom>0.25in</MarginBottom>" +
                     "</DeviceInfo>";
                    // Render warnings are not examined here either.
                    Warning[] warnings;
                    // Replaced so streams from an earlier report are not printed with this one.
                    m_streams = new List<Stream>();
                    // An exception from Render leaves the method before the rewind and the Print
                    // call.
                    dllLocalReport.Render("Image", deviceInfo, CreateStream,
                     out warnings);
                    // The renderer leaves each stream at its end, so every page is rewound before
                    // printing.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    // Print is reached only after the parameters were accepted and the pages
                    // rendered and rewound.
                    Print(respondname, respondid);
                }
            }
        }
    }
}
