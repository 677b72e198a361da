using System;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.Structure;

namespace vehicleContour
{
    public partial class reportViewGz : Form
    {
        public reportViewGz()
        {
            InitializeComponent();
        }
        #region 变量设置
        /// <summary>
        /// Static, so every instance of this form shares one right-side list; both readers clear it
        /// before filling. Holds flat triples, three floats per kept point, in the order lateral,
        /// height, length position.
        /// </summary>
        private static List<float> databufferRight = new List<float>();
        /// <summary>
        /// Left-side counterpart with the same triple layout, but per instance.
        /// </summary>
        private List<float> databufferLeft = new List<float>();
        /// <summary>
        /// Filled by init_data from the buffers as [count,3] rows so ref_imagedataLeft can read one
        /// point per row.
        /// </summary>
        private float[,] arrayleft;
        private float[,] arrayright;
        /// <summary>
        /// Point counts, each buffer's Count divided by 3.
        /// </summary>
        private int vertexarraycountLeft;   //左帧
        private int vertexarraycountRight;  //右帧

        /// <summary>
        /// Rebuilt on every ref_imagedataLeft call as a black 500 by 300 image; display_Asm saves
        /// it as laserFront.jpg.
        /// </summary>
        private Image<Bgr, Byte> img1;  //温线激光展示背景图（正视图）
        /// <summary>
        /// Also rebuilt on every plot; display_Asm saves it as laserTop.jpg.
        /// </summary>
        private Image<Bgr, Byte> img2;  //俯视图(车前上部)
        private Image<Bgr, Byte> img3;  //俯视图(车尾下部)

        #endregion
        #region 变量声明

        /// <summary>
        /// Set by display_Asm from the record's LENGTH before init_data runs; readData scales with
        /// it, while readDataFileStream derives its own length from the frame positions.
        /// </summary>
        public int vehicleLength = 0;

        /// <summary>
        /// Scan settings; a background header line in the data file overwrites them, and without
        /// one each reader sets its own defaults.
        /// </summary>
        private int width = 5000;
        private int startlength = 1600;
        private int leftheight = 0;
        private int rightheight = 0;
        /// <summary>
        /// Vertical reference: half of it is subtracted from each height so a point at
        /// vehicleheight/2 lands on image row 150; display_Asm overwrites it with the record's
        /// HEIGHT.
        /// </summary>
        private int vehicleheight = 3000;
        /// <summary>
        /// Offset added to left-side positions in readData only; only a header line sets it, so
        /// otherwise it keeps its previous value.
        /// </summary>
        private int leftbeforeright = 0;
        double k = 1;

        #endregion
        /// <summary>
        /// Wired in the designer but empty; the report is filled by display_Asm.
        /// </summary>
        private void reportView_Load(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Parses a laser data file straight into pixel coordinates while reading, scaling by the
        /// vehicleLength field, and keeps only points inside a side band and under a row cap; each
        /// point re-splits its list.
        /// </summary>
        private void readData(string filename)//适合内存小的机器怀疑电脑死机
        {
            FileStream vehiclefile = new FileStream(filename, FileMode.Open);
            StreamReader vehicledata = new StreamReader(vehiclefile);
            vehicledata.BaseStream.Seek(0, SeekOrigin.Begin);
            string line = "";
            string l = "";
            int switchval = 1;
            databufferLeft.Clear();
            databufferRight.Clear();

            // The first line is either a background header of ';'-separated key:value fields or
            // already a data line; only the header case reads on, so a file without a header has
            // its first line processed as data.
            l = vehicledata.ReadLine();
            if (l.Contains("background"))
            {
                // Header fields by position: 1 width, 2 left height, 3 right height, 4 start
                // length, 5 left/right offset, 6 beam mode; here a missing field 6 throws.
                width = int.Parse(l.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(l.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(l.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(l.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(l.Split(';')[5].Split(':')[1]);
                switchval = int.Parse(l.Split(';')[6].Split(':')[1]);
                l = vehicledata.ReadLine();
            }
            else
            {
                // Without a header the width and start length come from Form1.backdata and both
                // sensor heights are taken as 4500.
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }

            // Values per list on each line: 181 in mode 1, 251 in any other mode.
            int beam =0;
            if (switchval == 1)
                beam = 181;
            else
                beam = 251;

            // The scale is the smallest of three fits, so length fits 500 pixels and height and
            // width fit 300. With vehicleLength 0 the double division gives infinity and the other
            // two ratios decide.
            double ratio1 = 500.0 / (vehicleLength * 1.0);    //图像宽宽比
            double ratio2 = 300.0 / (leftheight + 200.0);     //图像长高比
            double ratio3 = 300.0 / (Form1.backdata.WIDTH * 1.0);  //图像宽高比
            double ratio = ratio1;
            if (ratio2 < ratio)
                ratio = ratio2;
            if (ratio3 < ratio)
                ratio = ratio3;

            // Reads until end of file or a blank line; each data line is
            // key:position;leftX;leftY;rightX;rightY, the last four being comma-separated
            // integers.
            while (l != null && l != "")
            {
                string[] vehicleline = l.Split(';');
                string clock = vehicleline[0];
                // Length pixel; e.g. position 20000, startlength 18000, vehicleLength 10000 and
                // ratio 0.05 give (20000-18000+5000+1500)*0.05 = 425.
                float xpos = (float)((int.Parse(clock.Split(':')[1]) - startlength + vehicleLength / 2 + 1500) * ratio);

                float[] xLeft = new float[beam];
                float[] yLeft = new float[beam];
                float[] xRight = new float[beam];
                float[] yRight = new float[beam];
                // Each list must hold at least beam values, else the index throws.
                for (int i = 0; i <= beam - 1; i++)
                {
                    // Left points sit left of column 150 by their scaled distance from width/2,
                    // and heights shift so leftheight - vehicleheight/2 maps to row 150; right
                    // points mirror this to the right of 150.
                    xLeft[i] = 150 - (float)((width / 2 - int.Parse(vehicleline[1].Split(',')[i])) * ratio);
                    yLeft[i] = (float)((int.Parse(vehicleline[2].Split(',')[i]) - leftheight + vehicleheight / 2) * ratio) + 150;
                    xRight[i] = 150 + (float)((width / 2 - int.Parse(vehicleline[3].Split(',')[i])) * ratio);
                    yRight[i] = (float)((int.Parse(vehicleline[4].Split(',')[i]) - rightheight + vehicleheight / 2) * ratio) + 150;
                    // Keeps a left point only between the scaled width/2 - 200 line and column
                    // 150, and under row 150 + (vehicleheight/2 - 30)*ratio; e.g. width 4500,
                    // height 3000, ratio 0.05 allow columns 47.5 to 150 and rows under 223.5.
                    if (xLeft[i] > 150 - (width / 2 - 200) * ratio && xLeft[i] < 150)
                    {
                        if (yLeft[i] < 150 + (vehicleheight / 2 - 30) * ratio)
                        {
                            databufferLeft.Add(xLeft[i]);
                            databufferLeft.Add(yLeft[i]);
                            // Left positions are shifted by leftbeforeright scaled; right
                            // positions get no shift.
                            databufferLeft.Add(xpos + (float)(leftbeforeright * ratio));
                        }
                    }

                    if (xRight[i] > 150 && xRight[i] < 150 + (width / 2 - 200) * ratio)
                    {
                        if (yRight[i] < 150 + (vehicleheight / 2 - 30) * ratio)
                        {
                            databufferRight.Add(xRight[i]);
                            databufferRight.Add(yRight[i]);
                            databufferRight.Add(xpos);
                        }
                    }
                }
                l = vehicledata.ReadLine();
            }

            vehicledata.Close();
            vehicledata.Dispose();
            vehiclefile.Close();
            vehiclefile.Dispose();
            Console.Write(line);
        }
        /// <summary>
        /// Reads the same format in two passes: first it converts and filters raw values into the
        /// buffers and records every frame position, then, knowing the first and last position, it
        /// rescales all kept points into pixel coordinates in place. This is the reader init_data
        /// uses.
        /// </summary>
        private void readDataFileStream(string filename)//适合内存大的机器会造成报错内存溢出
        {
            // Set from header field 7; nonzero turns mode 1 into 361 values per list.
            int is135 = 0;
            FileStream vehiclefile = new FileStream(filename, FileMode.Open);
            vehiclefile.Seek(0, SeekOrigin.Begin);
            StreamReader vehicledata = new StreamReader(vehiclefile);
            vehicledata.BaseStream.Seek(0, SeekOrigin.Begin);
            string line = "";
            string l = "";
            int switchval = 1;
            databufferLeft.Clear();
            databufferRight.Clear();

            // Same header layout as readData, but fields 6 and 7 are optional here: a missing or
            // unparsable one falls back to 1 and 0.
            l = vehicledata.ReadLine();
            if (l.Contains("background"))
            {
                width = int.Parse(l.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(l.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(l.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(l.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(l.Split(';')[5].Split(':')[1]);
                try
                {
                    switchval = int.Parse(l.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    switchval = 1;
                }
                try
                {
                    is135 = int.Parse(l.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    is135 = 0;
                }
                l = vehicledata.ReadLine();
            }
            else
            {
                // Without a header all four settings get fixed defaults, and leftbeforeright is
                // left as it was.
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }

            // Mode 1 gives 181 values, or 361 when is135 is nonzero; modes 2 and 3 give 258; any
            // other mode 251.
            int beam = switchval == 1 ? (is135 == 0 ? 181 : 361) : ((switchval == 2 || switchval == 3) ? 258 : 251);

            // Every frame's position, including frames with no kept points, so the length span
            // below covers the whole scan.
            List<float> idBuffer = new List<float>();

            while (l != null && l != "")
            {
                string[] vehicleline = l.Split(';');
                string clock = vehicleline[0];
                float xpos = int.Parse(clock.Split(':')[1]);
                string[] LX = vehicleline[1].Split(',');
                string[] LY = vehicleline[2].Split(',');
                string[] RX = vehicleline[3].Split(',');
                string[] RY = vehicleline[4].Split(',');
                // ConvertAll below returns arrays as long as the comma lists, so each list must
                // hold at least beam values for the loop.
                float[] xLeft = new float[beam];
                float[] yLeft = new float[beam];
                float[] xRight = new float[beam];
                float[] yRight = new float[beam];
                // The converters turn raw readings into distances: lateral = width/2 - reading,
                // height = sensor height - reading; e.g. width 4500 and reading 1200 give 1050.
                xLeft = Array.ConvertAll<string, float>(LX, stringTofloatLX);
                yLeft = Array.ConvertAll<string, float>(LY, stringTofloatLY);
                xRight = Array.ConvertAll<string, float>(RX, stringTofloatRX);
                yRight = Array.ConvertAll<string, float>(RY, stringTofloatRY);

                idBuffer.Add(xpos);
                for (int i = 0; i <= beam - 1; i++)
                {
                    // Keeps a point only if its lateral distance is strictly between 0 and width/2
                    // - 200 and its height exceeds 300; e.g. width 4500 allows 0 < x < 2050.
                    if (xLeft[i] < width / 2 - 200 && xLeft[i] > 0)
                    {
                        if (yLeft[i] > 300)
                        {
                            databufferLeft.Add(xLeft[i]);
                            databufferLeft.Add(yLeft[i]);
                            databufferLeft.Add(xpos);
                        }
                    }
                    if (xRight[i] > 0 && xRight[i] < width / 2 - 200)
                    {
                        if (yRight[i] > 300)
                        {
                            databufferRight.Add(xRight[i]);
                            databufferRight.Add(yRight[i]);
                            databufferRight.Add(xpos);
                        }
                    }
                }
                l = vehicledata.ReadLine();
            }

            // A local that hides the vehicleLength field, so the record length set by display_Asm
            // plays no part here. Max and Min throw if the file had no data line; a single frame
            // gives span 0 and an infinite ratio1, leaving the other two ratios to decide.
            double vehicleLength = idBuffer.Max() - idBuffer.Min();
            double endpos = idBuffer.Max();
            // Takes the tightest of length into 500 pixels, height into 300 and station width into
            // 300; e.g. span 10000, leftheight 4500 and WIDTH 2500 give 0.05, 0.0638 and 0.12, so
            // 0.05.
            double ratio1 = 500.0 / vehicleLength;    //图像宽宽比
            double ratio2 = 300.0 / (leftheight + 200.0);     //图像长高比
            double ratio3 = 300.0 / (Form1.backdata.WIDTH * 1.0);  //图像宽高比
            double ratio = ratio1;
            if (ratio2 < ratio)
                ratio = ratio2;
            if (ratio3 < ratio)
                ratio = ratio3;

            // Rewrites left triples in place as pixels: column 150 plus scaled lateral, row 150 at
            // height vehicleheight/2 with greater heights higher up, and length reversed; with
            // span 10000 and ratio 0.05 the last frame maps to 0, the first to 500, and height
            // 3000 with vehicleheight 3000 to row 75.
            for (int j = 0; j < databufferLeft.Count(); j += 3)
            {
                databufferLeft[j] = (float)(150 + databufferLeft[j] * ratio);
                databufferLeft[j + 1] = (float)(150 - (databufferLeft[j + 1] - vehicleheight / 2) * ratio);
                databufferLeft[j + 2] = (float)(250 + (endpos - databufferLeft[j + 2] - vehicleLength / 2) * ratio);
            }
            // Right triples use 150 minus the scaled lateral, so they fall on the other side of
            // 150 from the left side; height and length use the same mapping.
            for (int j = 0; j < databufferRight.Count(); j += 3)
            {
                databufferRight[j] = (float)(150 - databufferRight[j] * ratio);
                databufferRight[j + 1] = (float)(150 - (databufferRight[j + 1] - vehicleheight / 2) * ratio);
                databufferRight[j + 2] = (float)(250 + (endpos - databufferRight[j + 2] - vehicleLength / 2) * ratio);
            }

            vehicledata.Close();
            vehicledata.Dispose();
            vehiclefile.Close();
            vehiclefile.Dispose();
            Console.Write(line);
        }

        /// <summary>
        /// Instance methods because they read the width and heights set by the current header. They
        /// convert every field, so int.Parse throws on any non-integer one, including an empty
        /// field from a trailing comma.
        /// </summary>
        public float stringTofloatLX(string s)
        {
            return (width / 2 - int.Parse(s));
        }

        /// <summary>
        /// e.g. leftheight 4500 and reading 1000 give a height of 3500.
        /// </summary>
        public float stringTofloatLY(string s)
        {
            return (leftheight - int.Parse(s));
        }

        public float stringTofloatRX(string s)
        {
            return (width / 2 - int.Parse(s));
        }

        public float stringTofloatRY(string s)
        {
            return (rightheight - int.Parse(s));
        }

        /// <summary>
        /// Returns false and touches no state if the file is missing; otherwise parses it, copies
        /// the flat triples into [n,3] arrays and redraws the images, returning true. Parse errors
        /// propagate from readDataFileStream.
        /// </summary>
        private bool init_data(string filename)
        {
            if (File.Exists(filename))
            {

                readDataFileStream(filename);
                // Both readers add values three at a time, so dividing by 3 gives whole points.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];

                for (int i = 0; i < vertexarraycountLeft; i++)  //读取当前数据转换为数组
                {
                    arrayleft[i, 0] = databufferLeft[i * 3];
                    arrayleft[i, 1] = databufferLeft[i * 3 + 1];
                    arrayleft[i, 2] = databufferLeft[i * 3 + 2];
                }
                for (int i = 0; i < vertexarraycountRight; i++)  //读取当前数据转换为数组
                {
                    arrayright[i, 0] = databufferRight[i * 3];
                    arrayright[i, 1] = databufferRight[i * 3 + 1];
                    arrayright[i, 2] = databufferRight[i * 3 + 2];
                }
                // Must come after the arrays and counts are set, since it reads only those.
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Draws two views into fresh black 500 by 300 images: img1 plots each point's length
        /// column against its height row, for both sides; img2 plots length against lateral.
        /// Coordinates are truncated to int and only strictly interior pixels are set, so row 0 and
        /// column 0 stay black.
        /// </summary>
        public void ref_imagedataLeft()
        {
            img1 = null;
            img2 = null;
            img1 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            int x, y;
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                // Any SystemException while plotting is caught, so a failing point skips only
                // itself.
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 1];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img1[y, x] = new Bgr(255, 255, 255);//灰度图像
                    }
                }
                catch (SystemException ex)
                {

                }
            }
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 1];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img1[y, x] = new Bgr(255, 255, 255);//灰度图像
                    }
                }
                catch (SystemException ex)
                {

                }
            }
            // The top view uses column 0, the lateral pixel, as the row, so the left and right
            // sides land on opposite sides of row 150.
            img2 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 0];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img2[y, x] = new Bgr(255, 255, 255);//灰度图像
                    }
                }
                catch (SystemException ex)
                {

                }
            }
            img3 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));

            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 0];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img2[y, x] = new Bgr(255, 255, 255);//灰度图像
                    }
                }
                catch (SystemException ex)
                {

                }
            }
        }

        /// <summary>
        /// Fills and shows the report for one inspection id: looks up the record and its image
        /// record, builds image URIs and derived texts, sets every report parameter, then
        /// refreshes. If either lookup returns the -2 id no parameters are set but the viewer still
        /// refreshes; an exception is rethrown and skips RefreshReport.
        /// </summary>
        public void display_Asm(string clid)
        {
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            reportViewer1.LocalReport.Dispose();
            reportViewer1.Visible = true;
            reportViewer1.LocalReport.EnableExternalImages = true; //这个为true表示从外部添加图片至报表,用这个属性来控制外部图片的显示
            string printdate = System.DateTime.Now.ToShortDateString();
            try
            {
                SYS_MODEL.recordModel jcxxmodle = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);

                SYS_MODEL.IMAGEModel imgmodel = Form1.vcmlogin.getImageDirByLSH(jcxxmodle.LSH);
                if (jcxxmodle.CLID != "-2" && imgmodel.LSH != "-2")
                {
                    // The type name is the part after the first underscore in CLLX, so a value
                    // with no underscore throws here; the type's Y flags decide which rows show
                    // values.
                    string cllx = jcxxmodle.CLLX.Split('_')[1];
                    SYS_MODEL.cllxModel cllxmodle = Form1.vcmlogin.getCllxContentByName(cllx);
                    string imagedirtrueLF = "";        //轻量化抓拍图像
                    string imagedirtrueL = "";        //超长超宽超高抓拍图像
                    // Laser URIs start as the error image and are replaced only when a real file
                    // is found or generated.
                    string laserdirtrueFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";    //轻量化激光正视图
                    string laserdirtrueTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string datapath = "";    //轻量化数据文件
                    // The data file is used only when LWH is set; the stored path drops its first
                    // character before joining the startup folder, as every stored path below
                    // does.
                    if (jcxxmodle.LWH)
                        datapath = Application.StartupPath + jcxxmodle.YL3.Remove(0, 1);
                    string zjXZ = "";
                    string GCRemark = "";

                    // The limit remark appears only when LENGTHBZ has a second ';' part and Gb1589
                    // is Y; then WIDTHBZ and HEIGHTBZ are also read at [1] and must have one.
                    if (jcxxmodle.LENGTHBZ.Contains(";"))
                    {
                        GCRemark = Form1.backdata.Gb1589 == "Y" ? "(外廓尺寸的最大限值:长度：" + jcxxmodle.LENGTHBZ.Split(';')[1] + "/宽度：" + jcxxmodle.WIDTHBZ.Split(';')[1] + "/高度：" + jcxxmodle.HEIGHTBZ.Split(';')[1] + ")" : "";
                    }

                    // Joins the non-empty '/' items of YL4's first ';' part; e.g. 1300/1400//
                    // becomes 1300/1400 once the loop's trailing slash is trimmed.
                    if (jcxxmodle.YL4 != "" && jcxxmodle.YL4 != null)
                    {
                        string[] zjar = jcxxmodle.YL4.Split(';')[0].Split('/');
                        for (int i = 0; i < zjar.Count(); i++)
                        {
                            if (zjar[i] != "")
                                zjXZ = zjXZ + zjar[i] + "/";
                        }
                        if (zjXZ.Length > 0)
                            zjXZ = zjXZ.Remove(zjXZ.Length - 1);
                    }

                    if (imgmodel.IMAGEFRONTDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + imgmodel.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            imagedirtrueLF = "file:///" + Application.StartupPath + imgmodel.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                        {
                            imagedirtrueLF = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }

                        // A laser image is looked for beside the photo: the path's last four
                        // characters are dropped and Laser.jpg appended, e.g. a.jpg becomes
                        // aLaser.jpg.
                        if (File.Exists(Application.StartupPath + imgmodel.IMAGEFRONTDIR.Remove(imgmodel.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string laserformPath = imgmodel.IMAGEFRONTDIR.Remove(imgmodel.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            laserdirtrueFront = "file:///" + Application.StartupPath + laserformPath.Remove(0, 1);
                        }
                        else
                        {
                            laserdirtrueFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                    }
                    else
                    {
                        imagedirtrueLF = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        laserdirtrueFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                    if (imgmodel.IMAGEBACKDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + imgmodel.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            imagedirtrueL = "file:///" + Application.StartupPath + imgmodel.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                        {
                            imagedirtrueL = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }

                        if (File.Exists(Application.StartupPath + imgmodel.IMAGEBACKDIR.Remove(imgmodel.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))  //检查抓拍图像位置下是否有激光图像
                        {
                            string laserbackPath = imgmodel.IMAGEBACKDIR.Remove(imgmodel.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            laserdirtrueTop = "file:///" + Application.StartupPath + laserbackPath.Remove(0, 1);
                        }
                        else if (datapath != "" && jcxxmodle.LWH)
                        {
                            vehicleLength = int.Parse(jcxxmodle.LENGTH);
                            vehicleheight = int.Parse(jcxxmodle.HEIGHT);
                            // On success both the front and top URIs point at the saved images,
                            // replacing any laser image found beside the front photo; on failure
                            // the top URI keeps the error image.
                            if (init_data(datapath))//根据激光数据生成激光图像
                            {
                                // Fixed file names, so each call overwrites the previous images.
                                CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1.Ptr, IntPtr.Zero);
                                CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2.Ptr, IntPtr.Zero);
                                laserdirtrueFront = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                laserdirtrueTop = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";

                            }
                        }
                        else
                        {
                            laserdirtrueTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                    }
                    else
                    {
                        imagedirtrueL = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        laserdirtrueTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                    // YL5 holds limit texts: with no ';' one value fills every slot, otherwise
                    // part 0 serves the size rows, part 1 the LB row and part 3 the mass row, so
                    // at least four parts are needed.
                    string[] bzar = new string[] { jcxxmodle.YL5, jcxxmodle.YL5, jcxxmodle.YL5, jcxxmodle.YL5 };
                    if (jcxxmodle.YL5.Contains(";"))
                        bzar = jcxxmodle.YL5.Split(';');

                    // Names must match the parameters of the embedded report, and empty values
                    // show as /. YL4 needs four ';' parts with four '/' items in each of the first
                    // three. GCZBZL other than ';' and each WC field are read as value(abs%...):
                    // e.g. 12(3%);X gives 12, 3 and X.
                    ReportParameter[] reportParameters = new ReportParameter[]{
                    new ReportParameter("parameterStationName", Form1.stationinfdata.StationName),
                    new ReportParameter("parameterLsh", jcxxmodle.LSH),
                    new ReportParameter("parameterJcrq", jcxxmodle.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                    new ReportParameter ("parameterClhp", jcxxmodle.CLHP),
                    new ReportParameter ("parameterHpzl", jcxxmodle.HPZL),
                    new ReportParameter ("parameterVID", jcxxmodle.VIN),
                    new ReportParameter ("parameterCZ", jcxxmodle.CZ),
                    new ReportParameter ("parameterClxh", jcxxmodle.CPYS),
                    new ReportParameter ("parameterCllx", jcxxmodle.CLLX.Split('_')[1]),
                    new ReportParameter ("parameterSbxh", Form1.stationinfdata.EquipName),
                    new ReportParameter ("parameterSbbh", Form1.stationinfdata.EquipNumber),
                    new ReportParameter ("parameterSbzzc", Form1.stationinfdata.EquipManu),
                    new ReportParameter ("parameterLength", jcxxmodle.LENGTH==""?"/":jcxxmodle.LENGTH),
                    new ReportParameter ("parameterLengthBz", jcxxmodle.LENGTHBZ.Split(';')[0]==""?"/":jcxxmodle.LENGTHBZ.Split(';')[0]),
                    new ReportParameter ("parameterLengthXz", jcxxmodle.LWH?bzar[0]:"/"),
                    new ReportParameter ("parameterLengthPd", jcxxmodle.LENGTHPD==""?"/":jcxxmodle.LENGTHPD),
                    new ReportParameter ("parameterWidth", jcxxmodle.WIDTH==""?"/":jcxxmodle.WIDTH),
                    new ReportParameter ("parameterWidthBz", jcxxmodle.WIDTHBZ.Split(';')[0]==""?"/":jcxxmodle.WIDTHBZ.Split(';')[0]),
                    new ReportParameter ("parameterWidthXz", jcxxmodle.LWH?bzar[0]:"/"),
                    new ReportParameter ("parameterWidthPd", jcxxmodle.WIDTHPD ==""?"/":jcxxmodle.WIDTHPD),
                    new ReportParameter ("parameterHeight", jcxxmodle.HEIGHT==""?"/":jcxxmodle.HEIGHT),
                    new ReportParameter ("parameterHeightBz", jcxxmodle.HEIGHTBZ.Split(';')[0]==""?"/":jcxxmodle.HEIGHTBZ.Split(';')[0]),
                    new ReportParameter ("parameterHeightXz", jcxxmodle.LWH?bzar[0]:"/"),
                    new ReportParameter ("parameterHeightPd", jcxxmodle.HEIGHTPD ==""?"/":jcxxmodle.HEIGHTPD),
                    new ReportParameter ("parameterHxLength", jcxxmodle.HXLENGTH==""?"/":jcxxmodle.HXLENGTH),
                    new ReportParameter ("parameterHxLengthBz", jcxxmodle.HXLENGTHBZ==""?"/":jcxxmodle.HXLENGTHBZ),
                    new ReportParameter ("parameterHxLengthXz", (jcxxmodle.LWH&&cllxmodle.HXLENGTH=="Y")?bzar[0]:"/"),
                    new ReportParameter ("parameterHxLengthPd", (jcxxmodle.LWH&&cllxmodle.HXLENGTH=="Y")?jcxxmodle.HXLENGTHPD:"/"),
                    new ReportParameter ("parameterHxWidth", jcxxmodle.HXWIDTH==""?"/":jcxxmodle.HXWIDTH),
                    new ReportParameter ("parameterHxWidthBz", jcxxmodle.HXWIDTHBZ==""?"/":jcxxmodle.HXWIDTHBZ),
                    new ReportParameter ("parameterHxWidthXz", (jcxxmodle.LWH&&cllxmodle.HXWIDTH=="Y")?bzar[0]:"/"),
                    new ReportParameter ("parameterHxWidthPd", (jcxxmodle.LWH&&cllxmodle.HXWIDTH=="Y")?jcxxmodle.HXWIDTHPD:"/"),
                    new ReportParameter ("parameterHxHeight", jcxxmodle.HXHEIGHT==""?"/":jcxxmodle.HXHEIGHT),
                    new ReportParameter ("parameterHxHeightBz", jcxxmodle.HXHEIGHTBZ==""?"/":jcxxmodle.HXHEIGHTBZ),
                    new ReportParameter ("parameterHxHeightXz", (jcxxmodle.LWH&&cllxmodle.HXHEIGHT=="Y")?bzar[0]:"/"),
                    new ReportParameter ("parameterHxHeightPd", (jcxxmodle.LWH&&cllxmodle.HXHEIGHT=="Y")?jcxxmodle.HXHEIGHTPD:"/"),
                    new ReportParameter ("parameterLb", jcxxmodle.LB?jcxxmodle.LBLEFT:"/"),
                    new ReportParameter ("parameterLbBz", jcxxmodle.LB?jcxxmodle.LBBZ:"/"),
                    new ReportParameter ("parameterLbXz", jcxxmodle.LB?bzar[1]:"/"),
                    new ReportParameter ("parameterLbPd", jcxxmodle.LB?jcxxmodle.LBPD:"/"),
                    new ReportParameter ("parameterLbWc", jcxxmodle.LB?jcxxmodle.LBWC:"/"),
                    new ReportParameter ("parameterLengthWc", (cllxmodle.LENGTH=="Y" && (jcxxmodle.LENGTHWC!=null)) ? jcxxmodle.LENGTHWC.Split('(')[0] : "/"),
                    new ReportParameter ("parameterWidthWc", (cllxmodle.WIDTH=="Y" && (jcxxmodle.WIDTHWC!=null)) ? jcxxmodle.WIDTHWC.Split('(')[0] : "/"),
                    new ReportParameter ("parameterHeightWc", (cllxmodle.HEIGHT=="Y" && (jcxxmodle.HEIGHTWC!=null)) ? jcxxmodle.HEIGHTWC.Split('(')[0] : "/"),
                    new ReportParameter ("parameterHxLengthWc", (cllxmodle.HXLENGTH=="Y" && (jcxxmodle.HXLENGTHWC!=null)) ? jcxxmodle.HXLENGTHWC : "/"),
                    new ReportParameter ("parameterHxWidthWc", (cllxmodle.HXWIDTH=="Y" && (jcxxmodle.HXWIDTHWC!=null)) ? jcxxmodle.HXWIDTHWC : "/"),
                    new ReportParameter ("parameterHxHeightWc", (cllxmodle.HXHEIGHT=="Y" && (jcxxmodle.HXHEIGHTWC!=null)) ? jcxxmodle.HXHEIGHTWC : "/"),
                    new ReportParameter ("parameterZhpd", jcxxmodle.PDJG=="合格"?"通过":"未通过"),
                    new ReportParameter ("parameterZJ1", jcxxmodle.YL4.Split(';')[0].Split('/')[0]=="" ?"/":jcxxmodle.YL4.Split(';')[0].Split('/')[0]),
                    new ReportParameter ("parameterZJ2", jcxxmodle.YL4.Split(';')[0].Split('/')[1]=="" ?"/":jcxxmodle.YL4.Split(';')[0].Split('/')[1]),
                    new ReportParameter ("parameterZJ3", jcxxmodle.YL4.Split(';')[0].Split('/')[2]=="" ?"/":jcxxmodle.YL4.Split(';')[0].Split('/')[2]),
                    new ReportParameter ("parameterZJ4", jcxxmodle.YL4.Split(';')[0].Split('/')[3]=="" ?"/":jcxxmodle.YL4.Split(';')[0].Split('/')[3]),
                    new ReportParameter ("parameterZJ1WC", jcxxmodle.YL4.Split(';')[2].Split('/')[0]=="" ?"/":jcxxmodle.YL4.Split(';')[2].Split('/')[0]),
                    new ReportParameter ("parameterZJ2WC", jcxxmodle.YL4.Split(';')[2].Split('/')[1]=="" ?"/":jcxxmodle.YL4.Split(';')[2].Split('/')[1]),
                    new ReportParameter ("parameterZJ3WC", jcxxmodle.YL4.Split(';')[2].Split('/')[2]=="" ?"/":jcxxmodle.YL4.Split(';')[2].Split('/')[2]),
                    new ReportParameter ("parameterZJ4WC", jcxxmodle.YL4.Split(';')[2].Split('/')[3]=="" ?"/":jcxxmodle.YL4.Split(';')[2].Split('/')[3]),
                    new ReportParameter ("parameterZJ1BZ", jcxxmodle.YL4.Split(';')[1].Split('/')[0]=="" ?"/":jcxxmodle.YL4.Split(';')[1].Split('/')[0]),
                    new ReportParameter ("parameterZJ2BZ", jcxxmodle.YL4.Split(';')[1].Split('/')[1]=="" ?"/":jcxxmodle.YL4.Split(';')[1].Split('/')[1]),
                    new ReportParameter ("parameterZJ3BZ", jcxxmodle.YL4.Split(';')[1].Split('/')[2]=="" ?"/":jcxxmodle.YL4.Split(';')[1].Split('/')[2]),
                    new ReportParameter ("parameterZJ4BZ", jcxxmodle.YL4.Split(';')[1].Split('/')[3]=="" ?"/":jcxxmodle.YL4.Split(';')[1].Split('/')[3]),
                    new ReportParameter ("parameterZJPD",  jcxxmodle.YL4.Split(';')[3] ==""?"/":jcxxmodle.YL4.Split(';')[3]),
                    new ReportParameter ("parameterZJ5", ""),
                    new ReportParameter ("parameterZbzlXZ", bzar[3]),
                    new ReportParameter ("parameterZbzl", jcxxmodle.ZCZBZL==""?"/":jcxxmodle.ZCZBZL),
                    new ReportParameter ("parameterZbzlBZ", jcxxmodle.QYCZBZL==""?"/":jcxxmodle.QYCZBZL),
                    new ReportParameter ("parameterZbzlWC", jcxxmodle.GCZBZL==";"?"/":jcxxmodle.GCZBZL.Split(';')[0].Split('(')[0]),//新增超允许轴荷相对误差
                    new ReportParameter ("parameterZbzlPD", jcxxmodle.GCZBZL==";"?"/":jcxxmodle.GCZBZL.Split(';')[1]),
                    new ReportParameter ("parameterQycZbzl", ""),
                    new ReportParameter ("parameterGcZbzl", ""),
                    new ReportParameter ("parameterJsy", jcxxmodle.YL8.Contains(";")?jcxxmodle.YL8.Split(';')[1]:""),
                    new ReportParameter ("parameterCzy", jcxxmodle.YL8.Contains(";")?jcxxmodle.YL8.Split(';')[0]:""),
                    new ReportParameter ("parameterJczdz", Form1.stationinfdata.StationAdd),
                    new ReportParameter ("parameterLxdh", Form1.stationinfdata.StationTel),
                    new ReportParameter ("parameterCXXZ", GCRemark),
                    new ReportParameter ("parameterLaserFront", laserdirtrueFront),
                    new ReportParameter ("parameterLaserTop", laserdirtrueTop),
                    new ReportParameter ("parameterImageFront", imagedirtrueLF),
                    new ReportParameter ("parameterImageBack", imagedirtrueL),
                    new ReportParameter ("parameterJCCS", jcxxmodle.JCCS),
                    new ReportParameter ("parameterPPXH", jcxxmodle.Ppxh),
                    new ReportParameter ("parameterZJ", zjXZ),
                    new ReportParameter ("parameterFDJHM", jcxxmodle.Fdjhm),
                    new ReportParameter ("parameterLengthAbsWc", (cllxmodle.LENGTH=="Y" && (jcxxmodle.LENGTHWC!= null)) ? jcxxmodle.LENGTHWC.Split('%')[0].Split('(')[1] : "/"),//新增长宽高绝对误差
                    new ReportParameter ("parameterWidthAbsWc", (cllxmodle.WIDTH=="Y" && (jcxxmodle.WIDTHWC!=null)) ? jcxxmodle.WIDTHWC.Split('%')[0].Split('(')[1] : "/"),
                    new ReportParameter ("parameterHeightAbsWc", (cllxmodle.HEIGHT=="Y" && (jcxxmodle.HEIGHTWC!=null)) ? jcxxmodle.HEIGHTWC.Split('%')[0].Split('(')[1] : "/"),
                    new ReportParameter ("parameterZbzlAbsWc", jcxxmodle.GCZBZL==";"?"/":jcxxmodle.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),//新增轴荷绝对误差
                 };

                    // Only parameters feed this report; no data source is attached.
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.SetParameters(reportParameters);

                }
            }
            catch
            {

                throw;
            }
            // Refreshes even when the lookup hit the -2 id and no parameters were set.
            reportViewer1.RefreshReport();
        }

        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the sandbox app domain on close, as display_Asm does before each refill.
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }




    }
}
