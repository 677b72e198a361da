using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using LedControl;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.Structure;
namespace vehicleContour
{
    public partial class reportViewLps : Form
    {
        /// <summary>
        /// Flat list of left-side contour points stored as consecutive triples (lateral, height,
        /// time). Each reader clears and refills it, and init_data turns it into arrayleft rows by
        /// taking Count / 3.
        /// </summary>
        private List<float> databufferLeft = new List<float>();
        /// <summary>
        /// Right-side counterpart of databufferLeft with the same triple layout. Because it is
        /// static, one list is shared by every instance of this form.
        /// </summary>
        private static List<float> databufferRight = new List<float>();
         //车辆轮廓点集数组
        private float[,] arrayleft;
        /// <summary>
        /// arrayleft and arrayright are N×3 copies of the buffers, built by init_data and read by
        /// ref_imagedataLeft. Column 0 is the lateral position, column 1 the height and column 2
        /// the time, all already in 500×300 pixel units.
        /// </summary>
        private float[,] arrayright;
        /// <summary>
        /// display_Asm sets this from record.LENGTH before init_data. readData uses it for its
        /// length scale and to centre time stamps. readDataFileStream fits the time axis from the
        /// recorded times instead.
        /// </summary>
        public int vehicleLength = 0;
        /// <summary>
        /// Each reader overwrites this from the header line or a fallback. Half of it is the
        /// reference from which lateral readings are measured; for example, width 4500 turns a
        /// reading of 1000 into 2250 − 1000 = 1250.
        /// </summary>
        private int width = 5000;//地磅宽度
        /// <summary>
        /// readData subtracts this from every time stamp before scaling. readDataFileStream also
        /// assigns it, but its own transform works from the recorded time range.
        /// </summary>
        private int startlength = 1600;//起始位置
        /// <summary>
        /// Raw vertical readings on each side are subtracted from these heights. leftheight also
        /// sets the height scale 300 / (leftheight + 200), so 4500 gives about 0.0638.
        /// </summary>
        private int leftheight = 0;//左雷达高度
        private int rightheight = 0;//右雷达高度
        /// <summary>
        /// Half of this value centres the height axis, so a point at vehicleheight / 2 lands on row
        /// 150. display_Asm replaces the default with record.HEIGHT before drawing.
        /// </summary>
        private int vehicleheight = 3000;//车辆高度
        /// <summary>
        /// Only readData adds this (scaled) to the left-side time. The header-less branch of
        /// readDataFileStream leaves it at whatever value an earlier call set.
        /// </summary>
        private int leftbeforeright = 0;
        /// <summary>
        /// Row counts of arrayleft and arrayright. init_data sets them and they bound every drawing
        /// loop in ref_imagedataLeft.
        /// </summary>
        private int vertexarraycountLeft;
        private int vertexarraycountRight;
        /// <summary>
        /// Inside readDataFileStream a local variable named k hides this field.
        /// </summary>
        private double k = 1;
        /// <summary>
        /// 500-wide, 300-high colour images rebuilt by ref_imagedataLeft. img1 plots time against
        /// height (side view) and img2 plots time against lateral position (top view); display_Asm
        /// saves these two to disk.
        /// </summary>
        private Image<Bgr,byte> img1;
        private Image<Bgr,byte> img2;
        private Image<Bgr,byte> img3;
         /// <summary>
        /// 报表查看构造函数
        /// </summary>
        public reportViewLps()
        {
            // Docks the viewer and binds it to the embedded ReportContourLps.rdlc, so the report
            // definition is in place before display_Asm sets parameters.
            InitializeComponent();
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportView_Load(object sender, EventArgs e)
        {  
        }

        /// <summary>
        /// 从txt中读取mdb格式的图像数据
        /// </summary>
        /// <param name="filename">存储轮廓数据的路径+文件名</param>
        private void readData(string filename) {
            // Expected layout: an optional header line of ';'-separated name:value pairs, then one
            // line per scan. Each scan line is "name:time" followed by four comma lists: left
            // lateral, left height, right lateral, right height. FileMode.Open throws if the file
            // is absent.
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(fs);

            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string vartemp = "";
            int VERSION = 1;
            // Both buffers are cleared so a second call does not append to points from an earlier
            // file.
            databufferLeft.Clear();
            databufferRight.Clear();
            string content = sr.ReadLine();
            // A header is recognised by the word "background". Its values are read by position: 1
            // width, 2 left height, 3 right height, 4 start length, 5 left-before-right offset, 6
            // version. The next line is then the first scan.
            if (content.Contains("background"))
            {
                width = int.Parse(content.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(content.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(content.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(content.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(content.Split(';')[5].Split(':')[1]);
                VERSION = int.Parse(content.Split(';')[6].Split(':')[1]);
                content = sr.ReadLine();
            }
            else
            {
                // Without a header, width and startlength come from the global settings, both
                // heights default to 4500, and the line just read is parsed as the first scan.
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }
            // Points per scan line: 181 for version 1 and 251 for any other version. Every comma
            // list in a scan line must hold at least this many entries, or the indexing below
            // throws.
            int count = VERSION == 1 ? 181 : 251;
            //缩放比例取长度、高度、宽度三者中最小的一个
            double scaleLength = 500.0 / (vehicleLength * 1.0);
            double scaleHeight = 300.0 / (leftheight + 200.0);
            double scaleWidth = 300.0 / (Form1.backdata.WIDTH * 1.0);
            double scale = scaleLength;
            if (scaleHeight < scale) scale = scaleHeight;
            if (scaleWidth < scale) scale = scaleWidth;
            #region 版本1
            // Parsing stops at end of file (null) or at the first blank line, even if more data
            // follows it.
            while (content != null && content != "")
            {
                    string[] conarr = content.Split(';');
                    string time = conarr[0];
                    // Maps the scan time to a column. Example: time 20000, startlength 16000,
                    // length 10000 and scale 0.05 give (20000 − 16000 + 5000 + 1500) × 0.05 = 525.
                    float d_time = (float)((int.Parse(time.Split(':')[1]) - startlength + vehicleLength / 2 + 1500) * scale);
                    //定义四个数组变量
                    float[] xleftvalue = new float[count];
                    float[] yleftvalue = new float[count];
                    float[] xrightvalue = new float[count];
                    float[] yrightvalue = new float[count];
                    for (int i = 0; i <= count - 1; i++)
                    {
                        //将模板统一在500*300的坐标系内，需要对坐标作参数调整
                        xleftvalue[i] = 150f - (float)((width / 2 - int.Parse(conarr[1].Split(',')[i])) * scale);
                        // Height pixel, shifted so vehicleheight / 2 sits at 150. Reading 2000,
                        // leftheight 4500, vehicleheight 3000 and scale 0.05 give (2000 − 4500 +
                        // 1500) × 0.05 + 150 = 100.
                        yleftvalue[i] = (float)((int.Parse(conarr[2].Split(',')[i]) - leftheight + vehicleheight / 2) * scale) + 150f;
                        xrightvalue[i] = 150f + (float)((width / 2 - int.Parse(conarr[3].Split(',')[i])) * scale);
                        yrightvalue[i] = (float)((int.Parse(conarr[4].Split(',')[i]) - rightheight + vehicleheight / 2) * scale) + 150f;
                        // A left point is kept only between 150 − (width/2 − 200) × scale and 150,
                        // which is 35 to 150 with the numbers above. It must also sit below 150 +
                        // (vehicleheight/2 − 30) × scale, which is 223.5 there; the example point
                        // (75, 100) passes both tests.
                        if (xleftvalue[i] > 150.0 - (width / 2 - 200) * scale && xleftvalue[i] < 150f)
                        {
                            if (yleftvalue[i] < 150.0 + (vehicleheight / 2 - 30) * scale)
                            {
                                databufferLeft.Add(xleftvalue[i]);
                                databufferLeft.Add(yleftvalue[i]);
                                // Only the left side's time is offset by leftbeforeright × scale,
                                // so the two sides line up along the time axis.
                                databufferLeft.Add(d_time + (float)(leftbeforeright * scale));
                            }
                        }
                        // The right side mirrors the left: lateral pixels must lie between 150 and
                        // 150 + (width/2 − 200) × scale, with the same height limit.
                        if (xrightvalue[i] > 150f && xrightvalue[i] < 150.0 + (width / 2 - 200) * scale)
                        {
                            if (yrightvalue[i] < 150.0 + (vehicleheight / 2 - 30) * scale)
                            {
                                databufferRight.Add(xrightvalue[i]);
                                databufferRight.Add(yrightvalue[i]);
                                databufferRight.Add(d_time);
                            }
                        }
                    }
                    content = sr.ReadLine();
            }
                    #endregion
                    // Streams are closed only after the whole file has been read. An exception
                    // during parsing leaves them to be released later.
                    sr.Close();
                    sr.Dispose();
                    fs.Close();
                    fs.Dispose();
                    Console.Write(vartemp);

        }
        /// <summary>
        /// Reads the same file layout as readData but collects points in sensor units first. Only
        /// after every line has been read does it fit all points into 500×300 using the observed
        /// time range. init_data depends on this method to fill both buffers.
        /// </summary>
        private void readDataFileStream(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            fs.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader( fs);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string vartemp = "";
            int VERSION = 1;
            int ratio = 0;
            // Both buffers are cleared so each file starts from empty buffers.
            databufferLeft.Clear();
            databufferRight.Clear();
            string content = sr.ReadLine();
            // The header positions match readData (1 to 5), but the version (6) and ratio (7)
            // fields are optional here.
            if (content.Contains("background"))
            {
                width = int.Parse(content.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(content.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(content.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(content.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(content.Split(';')[5].Split(':')[1]);
                // A missing or unparseable version field is caught and treated as version 1.
                try
                {
                    VERSION = int.Parse(content.Split(';')[6].Split(':')[1]);
                }
                catch {
                    VERSION = 1;
                }
                // A missing or unparseable ratio field gives 0. The ratio only changes the point
                // count for version 1.
                try
                {
                    ratio = int.Parse(content.Split(';')[7].Split(':')[1]);
                }
                catch {
                    ratio = 0;
                }
                content = sr.ReadLine();
            }
            else
            {
                // Without a header the geometry falls back to fixed values: width 4500, both
                // heights 4500 and start length 18000.
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }

            int count;
            // Points per scan line: version 1 gives 181, or 361 when ratio is non-zero; versions 2
            // and 3 give 258; any other version gives 251.
            switch (VERSION)
            {
                case 1:
                    count = ratio == 0 ? 181 : 361;
                    break;
                case 2:
                case 3:
                    count = 258;
                    break;
                default:
                    count = 251;
                    break;
            }
            // Collects one time stamp per scan line, whether or not any of its points pass the
            // filters. The time axis is later fitted to this list.
            List<float> datebuffer = new List<float>();
        #region 版本2
        while (content != null && content != "")
            {
                string[] conarr = content.Split(';');
                string time = conarr[0];
                // The time stays in raw units here; it is converted to a column only after the
                // loop.
                float d_time = int.Parse(time.Split(':')[1]);
                //定义四个数组变量
                string[] strarrayleftx = conarr[1].Split(',');
                string[] strarraylefty = conarr[2].Split(',');
                string[] strarrayrightx = conarr[3].Split(',');
                string[] strarrayrighty = conarr[4].Split(',');
                float[] xleftvalue = new float[count];
                float[] yleftvalue = new float[count];
                float[] xrightvalue = new float[count];
                float[] yrightvalue = new float[count];
                // Each converter subtracts the raw reading from a reference (half width or sensor
                // height). The new arrays take the length of the comma list and replace the ones
                // allocated above. The loop below still reads count entries, so each list must
                // hold at least that many.
                xleftvalue = Array.ConvertAll<string, float>(strarrayleftx, stringTofloatLX);
                yleftvalue = Array.ConvertAll<string, float>(strarraylefty, stringTofloatLY);
                xrightvalue = Array.ConvertAll<string, float>(strarrayrightx, stringTofloatRX);
                yrightvalue = Array.ConvertAll<string, float>(strarrayrighty, stringTofloatRY);
                datebuffer.Add(d_time);
                for (int i = 0; i <= count - 1; i++)
                {
                    // With width 4500, the lateral value 2250 − raw must fall between 0 and 2050,
                    // so raw readings from 201 to 2249 survive. Heights must exceed 300; with
                    // leftheight 4500 that means raw below 4200.
                    if (xleftvalue[i] < width / 2 - 200&&xleftvalue[i]>0)
                    {
                        if (yleftvalue[i] > 300 )
                        {
                            
                            databufferLeft.Add(xleftvalue[i]);
                            databufferLeft.Add(yleftvalue[i]);
                            databufferLeft.Add(d_time);
                        }
                    }
                    // The right side uses the same window, with rightheight as the height
                    // reference.
                    if (xrightvalue[i] > 0&&xrightvalue[i] < width / 2 - 200)
                    {
                        if (yrightvalue[i] >300)
                        {
                            databufferRight.Add(xrightvalue[i]);
                            databufferRight.Add(yrightvalue[i]);
                            databufferRight.Add(d_time);
                        }
                    }
                }
                content = sr.ReadLine();
            }
            #endregion
            //将模板统一在[0,300]的坐标系内，大小为500*300，需要对坐标作参数调整
            double a1 = datebuffer.Max() - datebuffer.Min();
            double a2 = datebuffer.Max();
            // A single scan line makes a1 zero, so k becomes +Infinity and the height or width
            // ratio is chosen below.
            double k = 500.0 / a1;
            // The width ratio uses the global WIDTH setting, not the width read from this file's
            // header.
            double m = 300.0 / (leftheight + 200.0);
            double n = 300.0 / (Form1.backdata.WIDTH);
            // bb is the smallest of the three ratios. For example, times 1000 to 11000 give k =
            // 0.05, leftheight 4500 gives m ≈ 0.0638 and WIDTH 4500 gives n ≈ 0.0667, so bb =
            // 0.05.
            double bb = k;
            if (m<bb)
            {
                bb = m;
            }
            if (n < bb) { bb = n; }
            // Converts each left triple in place. The lateral value 1250 becomes 150 + 62.5 =
            // 212.5. Height 3000 with vehicleheight 3000 becomes 150 − 1500 × 0.05 = 75, so taller
            // points get smaller row numbers.
            for (int a = 0; a < databufferLeft.Count(); a += 3)
            {
                databufferLeft[a] = (float)(150 + databufferLeft[a] * bb);
                databufferLeft[a + 1] = (float)(150-(databufferLeft[a + 1] - vehicleheight / 2) * bb);
                // Time is centred on column 250 and reversed, so later times move left. With the
                // example, time 1000 gives 250 + (11000 − 1000 − 5000) × 0.05 = 500, and time
                // 11000 gives 0.
                databufferLeft[a + 2] = (float)(250 + (a2 - databufferLeft[a + 2] - a1 / 2) * bb);
            }
            for (int a = 0; a <databufferRight.Count(); a += 3)
            {
                // Right lateral values are mirrored about 150, so 1250 becomes 87.5; the two sides
                // fall on opposite halves of the 300-pixel axis.
                databufferRight[a] = (float)(150 - databufferRight[a] * bb);
                databufferRight[a + 1] = (float)(150-(databufferRight[a + 1] - vehicleheight / 2) * bb);
                databufferRight[a + 2] = (float)(250 + (a2 - databufferRight[a + 2] - a1 / 2) * bb);
            }
            // Streams are closed only after the whole file has been read and transformed.
            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();
            Console.Write(vartemp);
        }
        /// <summary>
        /// The arithmetic is done in int and then widened to float. width / 2 truncates, so 4501
        /// gives 2250. int.Parse throws on a blank entry, such as one left by a trailing comma.
        /// </summary>
        public float stringTofloatLX(string s) {
            return width / 2-int.Parse(s);
        }
        public float stringTofloatLY(string s)
        {
            // Turns a reading taken from the sensor height into a height value. leftheight 4500
            // and a reading of 1500 give 3000.
            return leftheight - int.Parse(s);
        }
        public float stringTofloatRX(string s)
        {
            // Uses the same formula as the left converter. The mirroring between the two sides
            // happens later, in the pixel transform.
            return width / 2-int.Parse(s);
        }
        public float stringTofloatRY(string s)
        {
            // Same as the left height converter, but referenced to rightheight.
            return rightheight - int.Parse(s);
        }


        /// <summary>
        /// 初始化数据和图像
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>是否执行正常</returns>
        private bool init_data(string filename) 
        {
            // A missing file returns false and leaves the buffers, arrays and images from any
            // earlier call untouched.
            if (System.IO.File.Exists(filename))
            {
                readDataFileStream(filename);
                // Integer division by three gives the triple count. Both readers add whole
                // triples, so nothing is dropped.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                // New arrays are allocated on every call, sized exactly to the current point
                // counts.
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];

                Int32 i;
                //左侧的数组赋值
                for (i = 0; i < vertexarraycountLeft; i++)
                {
                    {
                        // Row i takes buffer entries 3i, 3i + 1 and 3i + 2, keeping the lateral,
                        // height and time order.
                        arrayleft[i, 0] = databufferLeft[i * 3];
                        arrayleft[i, 1] = databufferLeft[i * 3 + 1];
                        arrayleft[i, 2] = databufferLeft[i * 3 + 2];
                    }
                }
                //右侧数组赋值
                for (i = 0; i < vertexarraycountRight; i++)
                {
                    {
                        arrayright[i, 0] = databufferRight[i * 3 ];
                        arrayright[i, 1] = databufferRight[i * 3 + 1];
                        arrayright[i, 2] = databufferRight[i * 3 + 2];
                    }
                }
               
                // The images are redrawn only after both arrays are filled, because
                // ref_imagedataLeft reads them and the vertex counts.
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        
        }
        /// <summary>
        /// 绘制轮廓
        /// </summary>
        public void ref_imagedataLeft()
        {
            // Both images are replaced, so the views from an earlier vehicle never carry over.
            img1 = null;
            img2 = null;
            img1 = new Image<Bgr, byte>(500, 300);
            int x, y;
            // Side view: every left point is drawn with its time as the column and its height as
            // the row.
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                // Any SystemException while drawing one point is swallowed, and that point is
                // skipped.
                try
                {
                    // The (int) cast truncates toward zero, so 212.9 becomes column 212 and −0.5
                    // becomes 0.
                    x = (int)arrayleft[ i, 2];
                    y = (int)arrayleft[ i, 1];
                    // The bounds are strict, so row 0 and column 0 are never painted; 500 and 300
                    // would fall outside the image.
                    if (x>0 && x < 500 && y>0 && y<300)
                    {
                        // The Emgu indexer takes [row, column] and sets the pixel to white.
                        img1[y,x]=new Bgr(255, 255, 255);
                    }
             
                }
                catch (SystemException)
                {
                }
            }
            // Right points are drawn into the same side view, so img1 shows both sides together.
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 1];
                    if (x> 0 && x < 500 && y > 0 && y < 300)
                    {
                        img1[ y,x]=new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
            // Top view: the time is still the column, but the lateral value from column 0 becomes
            // the row.
            img2 = new Image<Bgr, byte>(500, 300);
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 0];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img2[y,x]=new Bgr(255, 255, 255);
                    }

                }
                catch (SystemException)
                {
                }
            }
            // img3 gets a fresh blank image. The loop that follows writes right points into img2,
            // so the top view also holds both sides.
            img3 = new Image<Bgr, byte>(500, 300);
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    // Same mapping as the left top-view loop: time as the column, lateral value as
                    // the row.
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 0];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                       img2[y,x]=new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
        
        
        }

        /// <summary>
        /// 绘制过车图像
        /// </summary>
        /// <param name="clid">过车ID</param>
        public void display_Asm(string clid)
        {
            // Releases the sandbox and report resources held from any earlier rendering before
            // this record's parameters are set.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            this.reportViewer1.LocalReport.Dispose();
            this.reportViewer1.Visible = true;
            this.reportViewer1.LocalReport.EnableExternalImages = true;

            string jcrq = System.DateTime.Now.ToShortDateString();
            try
            {

                // The record is looked up by the passing-vehicle ID, and the image folders by the
                // record's LSH. A value of "-2" in either result skips straight to RefreshReport.
                SYS_MODEL.recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);
                SYS_MODEL.IMAGEModel imagedir = Form1.vcmlogin.getImageDirByLSH(record.LSH); //获取详细图片路径
                //===========================================检测线详细过车情况=============================================
                if (record.CLID != "-2" && imagedir.LSH != "-2")
                {
                    // Keeps the text after the first '_'. "A_B" gives "B"; a value without '_'
                    // throws here.
                    string cllx = record.CLLX.Split('_')[1];
                    // The vehicle-type model supplies the HXLENGTH, HXWIDTH and HXHEIGHT flags.
                    // Each equals "Y" when that measurement is reported.
                    SYS_MODEL.cllxModel cllxModel = Form1.vcmlogin.getCllxContentByName(cllx);
                    string LeftSideImage = "";
                    string RightSideImage = "";
                    // Both laser images start at the error image and keep it unless a real file or
                    // a generated view replaces them.
                    string LeftSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    string RightSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    string txtpath = "";
                    // A contour text path is built only when LWH is set. It is StartupPath plus
                    // YL3 without its first character, so a YL3 of ".\d\a.txt" becomes StartupPath
                    // + "\d\a.txt".
                    if (record.LWH )
                    {
                        txtpath = Application.StartupPath + record.YL3.Remove(0, 1);
                    }
                    string cx = "";
                    string XL = "";
                    // The limit text is filled only when LENGTHBZ contains ';' and the global
                    // Gb1589 setting is "Y". It uses the part after ';' of the length, width and
                    // height standards, so WIDTHBZ and HEIGHTBZ must contain ';' too.
                    if (record.LENGTHBZ.Contains(";"))
                    {
                        if (Form1.backdata.Gb1589 == "Y")
                        {
                            XL = "(外廓尺寸的最大限值:长度：" + record.LENGTHBZ.Split(';')[1] + "/宽度：" + record.WIDTHBZ.Split(';')[1] + "/高度：" + record.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else {
                            XL = "";                        
                        }
                    }
                   
                    //子流线数
                    int zs = 1;
                    // Parses the first ';' segment of YL4 as '/'-separated values. zs starts at 1
                    // and counts each non-empty value, while cx joins them with '/'.
                    if (record.YL4 != "" && record.YL4 != null)
                    {
                        string[] strArray = record.YL4.Split(';')[0].Split('/');
                        // The last '/' element is never visited. "1300/1400/2700" gives cx
                        // "1300/1400" and zs = 3.
                        for (int i = 0; i < strArray.Count() - 1; i++)
                        {
                            if (strArray[i] != "")
                            {
                                cx += strArray[i] + "/";
                                zs += 1;
                            }
                        }
                        // Drops the trailing '/' left by the loop, but only when at least one
                        // value was added.
                        if (cx.Length > 0)
                            cx = cx.Remove(cx.Length - 1);
                    }
                    //-----------------------------------------过车图片-------------------------------------------
                    if (imagedir.IMAGEFRONTDIR != "")
                    {
                        // Stored folders begin with one extra character that is dropped before
                        // appending to StartupPath. A file that does not exist falls back to the
                        // error image.
                        if (System.IO.File.Exists(Application.StartupPath + imagedir.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            LeftSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + imagedir.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                        {
                            LeftSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }

                        //--------------------图像转换---------
                        if (System.IO.File.Exists(Application.StartupPath + imagedir.IMAGEFRONTDIR.Remove(imagedir.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            // The laser picture sits beside the photo: the last four characters
                            // (the extension) are cut and "Laser.jpg" appended, so "\p\12.jpg"
                            // becomes "\p\12Laser.jpg".
                            string txtName = imagedir.IMAGEFRONTDIR.Remove(imagedir.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            LeftSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + txtName.Remove(0, 1);
                        }
                        else
                        {
                            LeftSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }
                    }
                    else
                    {
                        LeftSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        LeftSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    }
                    // The back image follows the same rules as the front one. Here, though, a
                    // missing laser file can be replaced by views generated from the contour text.
                    if (imagedir.IMAGEBACKDIR != "")
                    {
                        if (System.IO.File.Exists(Application.StartupPath + imagedir.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            RightSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + imagedir.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                        {
                            RightSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }
                        //--------------------------
                        if (System.IO.File.Exists(Application.StartupPath + imagedir.IMAGEBACKDIR.Remove(imagedir.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            // Same derivation as the front laser path, applied to the back image
                            // folder.
                            string txtname = imagedir.IMAGEBACKDIR.Remove(imagedir.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            RightSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + txtname.Remove(0, 1);
                        }
                        else if (txtpath!="" && record.LWH)
                        {
                            // Both values must be set before init_data, because the parser and the
                            // drawing use them. int.Parse throws if either field is empty or not
                            // numeric.
                            vehicleLength = int.Parse(record.LENGTH);
                            vehicleheight = int.Parse(record.HEIGHT);
                            if (init_data(txtpath))
                            {
                                // Saves the side view and top view to fixed file names that every
                                // call overwrites. It then points both laser parameters at them,
                                // replacing even a front laser picture found above.
                                CvInvoke.cvSaveImage(System.Windows.Forms.Application.StartupPath + @"\picture\laserFront.jpg", img1, IntPtr.Zero);
                                CvInvoke.cvSaveImage(System.Windows.Forms.Application.StartupPath + @"\picture\laserTop.jpg", img2, IntPtr.Zero);
                                LeftSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\picture\laserFront.jpg";
                                RightSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\picture\laserTop.jpg";
                            }
                        }
                        else
                        {
                            // Neither a back laser file nor a contour path is available, so the
                            // error image is used.
                            RightSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }
                    }
                    else
                    {
                        RightSideImage = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        RightSideLaser = "file:///" + System.Windows.Forms.Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    }
                    // YL5 holds four ';'-separated limits used by index. 0 is for the dimensions,
                    // 1 for LB, 2 for the ZJ total and 3 for Zbzl. Without ';' the same text fills
                    // all four slots.
                    string[] strArray1 = new string[] { record.YL5, record.YL5, record.YL5, record.YL5 };
                    if (record.YL5.Contains((";")))
                        strArray1 = record.YL5.Split(';');

                    // YL4 must not be null and must hold at least two ';' segments here. At most
                    // five '/' entries in its second segment chooses the short layout, where
                    // totals are read from index 0; more than five chooses the long layout, where
                    // totals are read from index 5.
                    if (record.YL4.Split(';')[1].Split('/').Count() <= 5)
                    {

                        // An empty field becomes "/". Error strings like "12(0.1%)" are split so
                        // that the *Wc parameter gets "12" and the *AbsWc parameter gets "0.1".
                        // GCZBZL ";" means no data, and otherwise its second ';' segment is the
                        // verdict. PDJG "合格" maps to "通过", and YL8 "a;b" gives operator a and
                        // driver b. YL4 needs four ';' segments with at least four '/' entries
                        // each.
                        ReportParameter[] parameters = new ReportParameter[]{
                                       new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                                       new ReportParameter("parameterLsh",record.LSH),
                                       new ReportParameter("parameterJcrq",record.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                       new ReportParameter("parameterClhp",record.CLHP),
                                       new ReportParameter("parameterHpzl",record.HPZL),
                                       new ReportParameter("parameterVID",record.VIN),
                                       new ReportParameter("parameterCZ",record.CZ),
                                       new ReportParameter("parameterClxh",record.CPYS),
                                       new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                                       new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),
                                       new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),
                                       new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),
                                       new ReportParameter("parameterLength", record.LENGTH == "" ? "/" : record.LENGTH),
                                       new ReportParameter("parameterLengthBz",record.LENGTHBZ.Split(';')[0] == "" ? "/" :record.LENGTHBZ.Split(';')[0]),
                                       new ReportParameter("parameterLengthXz",record.LWH ?  strArray1[0] :  "/"),
                                       new ReportParameter("parameterLengthPd",record.LENGTHPD == "" ? "/" : record.LENGTHPD),
                                       new ReportParameter("parameterWidth", record.WIDTH == "" ? "/" : record.WIDTH),
                                       new ReportParameter("parameterWidthBz", record.WIDTHBZ.Split(';')[0] == "" ? "/" :record.WIDTHBZ.Split(';')[0]),
                                       new ReportParameter("parameterWidthXz",record.LWH == true ?  strArray1[0] :  "/"),
                                       new ReportParameter("parameterWidthPd", record.WIDTHPD == ""  ? "/" :record.WIDTHPD),
                                       new ReportParameter("parameterHeight",record.HEIGHT == "" ? "/" :record.HEIGHT),
                                       new ReportParameter("parameterHeightBz", record.HEIGHTBZ.Split(';')[0] == "" ? "/" :record.HEIGHTBZ.Split(';')[0]),
                                       new ReportParameter("parameterHeightXz",record.LWH == true ?  strArray1[0] : "/"),
                                       new ReportParameter("parameterHeightPd",record.HEIGHTPD == "" ? "/" :record.HEIGHTPD),
                                       new ReportParameter("parameterHxLength",record.HXLENGTH == "" ? "/" :record.HXLENGTH),
                                       new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ),
                                       new ReportParameter("parameterHxLengthXz",(record.LWH && cllxModel.HXLENGTH == "Y") ?  strArray1[0] : "/"),
                                       new ReportParameter("parameterHxLengthPd",(record.LWH && cllxModel.HXLENGTH == "Y") ?  record.HXLENGTHPD : "/"),
                                       new ReportParameter("parameterHxWidth",record.HXWIDTH == "" ? "/" :record.HXWIDTH),
                                       new ReportParameter("parameterHxWidthBz",record.HXWIDTHBZ == "" ?  "/" :record.HXWIDTHBZ),
                                       new ReportParameter("parameterHxWidthXz",(record.LWH && cllxModel.HXWIDTH == "Y") ? strArray1[0] : "/"),
                                       new ReportParameter("parameterHxWidthPd",(record.LWH && cllxModel.HXWIDTH == "Y") ? record.HXWIDTHPD : "/"),
                                       new ReportParameter("parameterHxHeight", record.HXHEIGHT == "" ? "/" :record.HXHEIGHT),
                                       new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ == "" ? "/" :record.HXHEIGHTBZ),
                                       new ReportParameter("parameterHxHeightXz",(record.LWH && cllxModel.HXHEIGHT == "Y") ? strArray1[0] : "/"),
                                       new ReportParameter("parameterHxHeightPd",(record.LWH && cllxModel.HXHEIGHT == "Y") ? record.HXHEIGHTPD : "/"),
                                       new ReportParameter("parameterLb",record.LB? record.LBLEFT : "/"),
                                       new ReportParameter("parameterLbBz",record.LB? record.LBBZ : "/"),
                                       new ReportParameter("parameterLbXz",record.LB? strArray1[1] : "/"),
                                       new ReportParameter("parameterLbPd",record.LBPD == "" ? "/" :record.LBPD),
                                       new ReportParameter("parameterLbWc",record.LB && record.LBWC != "" ? record.LBWC : "/"),
                                       new ReportParameter("parameterLBABSWC",(record.LB && record.LBWC != "") ? record.LBWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterLBRELWC",(record.LB && record.LBWC != "") ? record.LBWC.Split('(')[1].Split('%')[0] : "/"),
                                       new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(") ? record.LENGTHWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(") ? record.WIDTHWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(") ? record.HEIGHTWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterHxLengthWc",(cllxModel.HXLENGTH == "Y" && record.HXLENGTHWC != null) ? record.HXLENGTHWC : "/"),
                                       new ReportParameter("parameterHxWidthWc",(cllxModel.HXWIDTH == "Y" && record.HXWIDTHWC != null) ? record.HXWIDTHWC : "/"),
                                       new ReportParameter("parameterHxHeightWc",(cllxModel.HXHEIGHT == "Y" && record.HXHEIGHTWC != null) ? record.HXHEIGHTWC : "/"),
                                       new ReportParameter("parameterZhpd",record.PDJG == "合格" ? "通过":"未通过"),
                                       new ReportParameter("parameterZs",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : zs.ToString()),
                                       new ReportParameter("parameterZJ1",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[0]),
                                       new ReportParameter("parameterZJ2",record.YL4.Split(';')[0].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[1]),
                                       new ReportParameter("parameterZJ3",record.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[2]),
                                       new ReportParameter("parameterZJ4",record.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[3]),
                                       new ReportParameter("parameterZJ5",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[0]),
                                       new ReportParameter("parameterTOTALZJBZ",record.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[0]),
                                       new ReportParameter("parameterTOTALZJ",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[0]),
                                       new ReportParameter("parameterZJXZ",record.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : strArray1[2]),
                                       new ReportParameter("parameterTOTALZJABSWC",record.YL4.Split(';')[2].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                                       new ReportParameter("parameterTOTALZJRELWC",record.YL4.Split(';')[2].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                       new ReportParameter("parameterZJ1WC",record.YL4.Split(';')[2].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                       new ReportParameter("parameterZJ2WC",record.YL4.Split(';')[2].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[1]),
                                       new ReportParameter("parameterZJ3WC",record.YL4.Split(';')[2].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[2]),
                                       new ReportParameter("parameterZJ4WC",record.YL4.Split(';')[2].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[3]),
                                       new ReportParameter("parameterZJ1BZ",record.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[0]),
                                       new ReportParameter("parameterZJ2BZ",record.YL4.Split(';')[1].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[1]),
                                       new ReportParameter("parameterZJ3BZ",record.YL4.Split(';')[1].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[2]),
                                       new ReportParameter("parameterZJ4BZ",record.YL4.Split(';')[1].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[3]),
                                       new ReportParameter("parameterZJPD",record.YL4.Split(';')[3]== "" ? "/" : record.YL4.Split(';')[3]),
                                       new ReportParameter("parameterZbzlXZ",record.ZCZBZL == "" ? "/" : strArray1[3]),
                                       new ReportParameter("parameterZbzl",record.ZCZBZL == "" ? "/" : record.ZCZBZL),
                                       new ReportParameter("parameterZbzlBZ",record.QYCZBZL == "" ? "/" : record.QYCZBZL),
                                       new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                                       new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                                       new ReportParameter("parameterQycZbzl",""),
                                       new ReportParameter("parameterGcZbzl",""),
                                       new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""),
                                       new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""),
                                       new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                                       new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                                       new ReportParameter("parameterCXXZ",XL),
                                       new ReportParameter("parameterLaserFront",LeftSideLaser),
                                       new ReportParameter("parameterLaserTop",RightSideLaser),
                                       new ReportParameter("parameterImageFront",LeftSideImage),
                                       new ReportParameter("parameterImageBack",RightSideImage),
                                       new ReportParameter("parameterJCCS",record.JCCS),
                                       new ReportParameter("parameterPPXH",record.Ppxh),
                                       new ReportParameter("parameterZJ",cx),
                                       new ReportParameter("parameterFDJHM",record.Fdjhm),
                                       new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(") ? record.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(") ? record.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(") ? record.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                      };
                        // The report is driven only by parameters, so any data sources are cleared
                        // before the parameters are applied.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.SetParameters(parameters);
                    }
                    else
                    {
                        // This long layout differs from the short one only in the ZJ fields. ZJ5
                        // reads index 4, and the total, its standard, its limit and its absolute
                        // and relative errors read index 5 of the YL4 segments. Those segments
                        // therefore need at least six '/' entries.
                        ReportParameter[] parameters = new ReportParameter[]{
                                       new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                                       new ReportParameter("parameterLsh",record.LSH),
                                       new ReportParameter("parameterJcrq",record.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                                       new ReportParameter("parameterClhp",record.CLHP),
                                       new ReportParameter("parameterHpzl",record.HPZL),
                                       new ReportParameter("parameterVID",record.VIN),
                                       new ReportParameter("parameterCZ",record.CZ),
                                       new ReportParameter("parameterClxh",record.CPYS),
                                       new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                                       new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),
                                       new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),
                                       new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),
                                       new ReportParameter("parameterLength", record.LENGTH == "" ? "/" : record.LENGTH),
                                       new ReportParameter("parameterLengthBz",record.LENGTHBZ.Split(';')[0] == "" ? "/" :record.LENGTHBZ.Split(';')[0]),
                                       new ReportParameter("parameterLengthXz",record.LWH ?  strArray1[0] :  "/"),
                                       new ReportParameter("parameterLengthPd",record.LENGTHPD == "" ? "/" : record.LENGTHPD),
                                       new ReportParameter("parameterWidth", record.WIDTH == "" ? "/" : record.WIDTH),
                                       new ReportParameter("parameterWidthBz", record.WIDTHBZ.Split(';')[0] == "" ? "/" :record.WIDTHBZ.Split(';')[0]),
                                       new ReportParameter("parameterWidthXz",record.LWH == true ?  strArray1[0] :  "/"),
                                       new ReportParameter("parameterWidthPd", record.WIDTHPD == ""  ? "/" :record.WIDTHPD),
                                       new ReportParameter("parameterHeight",record.HEIGHT == "" ? "/" :record.HEIGHT),
                                       new ReportParameter("parameterHeightBz", record.HEIGHTBZ.Split(';')[0] == "" ? "/" :record.HEIGHTBZ.Split(';')[0]),
                                       new ReportParameter("parameterHeightXz",record.LWH == true ?  strArray1[0] : "/"),
                                       new ReportParameter("parameterHeightPd",record.HEIGHTPD == "" ? "/" :record.HEIGHTPD),
                                       new ReportParameter("parameterHxLength",record.HXLENGTH == "" ? "/" :record.HXLENGTH),
                                       new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ),
                                       new ReportParameter("parameterHxLengthXz",(record.LWH && cllxModel.HXLENGTH == "Y") ?  strArray1[0] : "/"),
                                       new ReportParameter("parameterHxLengthPd",(record.LWH && cllxModel.HXLENGTH == "Y") ?  record.HXLENGTHPD : "/"),
                                       new ReportParameter("parameterHxWidth",record.HXWIDTH == "" ? "/" :record.HXWIDTH),
                                       new ReportParameter("parameterHxWidthBz",record.HXWIDTHBZ == "" ?  "/" :record.HXWIDTHBZ),
                                       new ReportParameter("parameterHxWidthXz",(record.LWH && cllxModel.HXWIDTH == "Y") ? strArray1[0] : "/"),
                                       new ReportParameter("parameterHxWidthPd",(record.LWH && cllxModel.HXWIDTH == "Y") ? record.HXWIDTHPD : "/"),
                                       new ReportParameter("parameterHxHeight", record.HXHEIGHT == "" ? "/" :record.HXHEIGHT),
                                       new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ == "" ? "/" :record.HXHEIGHTBZ),
                                       new ReportParameter("parameterHxHeightXz",(record.LWH && cllxModel.HXHEIGHT == "Y") ? strArray1[0] : "/"),
                                       new ReportParameter("parameterHxHeightPd",(record.LWH && cllxModel.HXHEIGHT == "Y") ? record.HXHEIGHTPD : "/"),
                                       new ReportParameter("parameterLb",record.LB? record.LBLEFT : "/"),
                                       new ReportParameter("parameterLbBz",record.LB? record.LBBZ : "/"),
                                       new ReportParameter("parameterLbXz",record.LB? strArray1[1] : "/"),
                                       new ReportParameter("parameterLbPd",record.LBPD == "" ? "/" :record.LBPD),
                                       new ReportParameter("parameterLbWc",record.LB && record.LBWC != "" ? record.LBWC : "/"),
                                       new ReportParameter("parameterLBABSWC",(record.LB && record.LBWC != "") ? record.LBWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterLBRELWC",(record.LB && record.LBWC != "") ? record.LBWC.Split('(')[1].Split('%')[0] : "/"),
                                       new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(") ? record.LENGTHWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(") ? record.WIDTHWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(") ? record.HEIGHTWC.Split('(')[0] : "/"),
                                       new ReportParameter("parameterHxLengthWc",(cllxModel.HXLENGTH == "Y" && record.HXLENGTHWC != null) ? record.HXLENGTHWC : "/"),
                                       new ReportParameter("parameterHxWidthWc",(cllxModel.HXWIDTH == "Y" && record.HXWIDTHWC != null) ? record.HXWIDTHWC : "/"),
                                       new ReportParameter("parameterHxHeightWc",(cllxModel.HXHEIGHT == "Y" && record.HXHEIGHTWC != null) ? record.HXHEIGHTWC : "/"),
                                       new ReportParameter("parameterZhpd",record.PDJG == "合格" ? "通过":"未通过"),
                                       new ReportParameter("parameterZs",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : zs.ToString()),
                                       new ReportParameter("parameterZJ1",record.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[0]),
                                       new ReportParameter("parameterZJ2",record.YL4.Split(';')[0].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[1]),
                                       new ReportParameter("parameterZJ3",record.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[2]),
                                       new ReportParameter("parameterZJ4",record.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[3]),
                                       new ReportParameter("parameterZJ5",record.YL4.Split(';')[0].Split('/')[4] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[4]),
                                       new ReportParameter("parameterTOTALZJBZ",record.YL4.Split(';')[1].Split('/')[5] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[5]),
                                       new ReportParameter("parameterTOTALZJ",record.YL4.Split(';')[0].Split('/')[5] == "" ? "/" : record.YL4.Split(';')[0].Split('/')[5]),
                                       new ReportParameter("parameterZJXZ",record.YL4.Split(';')[1].Split('/')[5] == "" ? "/" : strArray1[2]),
                                       new ReportParameter("parameterTOTALZJABSWC",record.YL4.Split(';')[2].Split('/')[5] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                                       new ReportParameter("parameterTOTALZJRELWC",record.YL4.Split(';')[2].Split('/')[5] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                                       new ReportParameter("parameterZJ1WC",record.YL4.Split(';')[2].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                                       new ReportParameter("parameterZJ2WC",record.YL4.Split(';')[2].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[1]),
                                       new ReportParameter("parameterZJ3WC",record.YL4.Split(';')[2].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[2]),
                                       new ReportParameter("parameterZJ4WC",record.YL4.Split(';')[2].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[2].Split('/')[3]),
                                       new ReportParameter("parameterZJ1BZ",record.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[0]),
                                       new ReportParameter("parameterZJ2BZ",record.YL4.Split(';')[1].Split('/')[1] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[1]),
                                       new ReportParameter("parameterZJ3BZ",record.YL4.Split(';')[1].Split('/')[2] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[2]),
                                       new ReportParameter("parameterZJ4BZ",record.YL4.Split(';')[1].Split('/')[3] == "" ? "/" : record.YL4.Split(';')[1].Split('/')[3]),
                                       new ReportParameter("parameterZJPD",record.YL4.Split(';')[3]== "" ? "/" : record.YL4.Split(';')[3]),
                                       new ReportParameter("parameterZbzlXZ",record.ZCZBZL == "" ? "/" : strArray1[3]),
                                       new ReportParameter("parameterZbzl",record.ZCZBZL == "" ? "/" : record.ZCZBZL),
                                       new ReportParameter("parameterZbzlBZ",record.QYCZBZL == "" ? "/" : record.QYCZBZL),
                                       new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                                       new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                                       new ReportParameter("parameterQycZbzl",""),
                                       new ReportParameter("parameterGcZbzl",""),
                                       new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""),
                                       new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""),
                                       new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                                       new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                                       new ReportParameter("parameterCXXZ",XL),
                                       new ReportParameter("parameterLaserFront",LeftSideLaser),
                                       new ReportParameter("parameterLaserTop",RightSideLaser),
                                       new ReportParameter("parameterImageFront",LeftSideImage),
                                       new ReportParameter("parameterImageBack",RightSideImage),
                                       new ReportParameter("parameterJCCS",record.JCCS),
                                       new ReportParameter("parameterPPXH",record.Ppxh),
                                       new ReportParameter("parameterZJ",cx),
                                       new ReportParameter("parameterFDJHM",record.Fdjhm),
                                       new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(") ? record.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(") ? record.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(") ? record.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                                       new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                      };
                        // Same steps as the short layout: clear data sources, then apply the full
                        // parameter set.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.SetParameters(parameters);
                    }

                }

            }
            catch
            {
                // Any failure in the lookups, the parsing or the drawing reaches the caller with
                // its original stack, and RefreshReport below is not reached.
                throw;
            }
            // Renders the report whether or not parameters were set in this call. When a lookup
            // returned "-2", no parameters were set.
            reportViewer1.RefreshReport();
        }

        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the report's sandbox when the form closes, matching the release done before
            // each rendering.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }
    }
}
