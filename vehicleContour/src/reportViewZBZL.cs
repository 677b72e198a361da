using Emgu.CV.Structure;
using Microsoft.Reporting.WinForms;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYS_MODEL;
using System.IO;
using Emgu.CV;


namespace vehicleContour
{
    public class reportViewZBZL : System.Windows.Forms.Form
    {
        public reportViewZBZL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One row per kept left-side point, holding the three values of a triple from
        /// databufferLeft: column 0 is lateral, column 1 is height, column 2 is position along the
        /// vehicle. After readDataFileStream these are already pixel coordinates.
        /// </summary>
        private float[,] arrayleft;
        private float[,] arrayright;

        /// <summary>
        /// Flat list of (x, y, distance) triples, so its Count is always a multiple of three;
        /// init_data divides by 3 to get the vertex count.
        /// </summary>
        private List<float> databufferLeft = new List<float>();
        /// <summary>
        /// Static, so the right-side buffer is one list shared by every instance of this form. Each
        /// read clears it before filling it again.
        /// </summary>
        private static List<float> databufferRight = new List<float>();
        /// <summary>
        /// Vehicle length taken from the record in display_Asm; readData divides 500 by it to get
        /// the length scale, so 0 gives an infinite scale factor that the min step then discards.
        /// </summary>
        public int vehicleLength = 0;
        #region 背景
        /// <summary>
        /// Defaults for the scan geometry; a "background" header line in the data file overwrites
        /// them, otherwise each reader substitutes its own fallback values.
        /// </summary>
        int width = 5000;
        int startlength = 1600;
        int leftheight = 0;
        int rightheight = 0;
        /// <summary>
        /// Half of this (integer division, 1500 by default) is the vertical offset that centers
        /// heights in the 300-pixel image; display_Asm overwrites it with the record height before
        /// plotting.
        /// </summary>
        int vehicleheight = 3000;
        /// <summary>
        /// Offset along the vehicle between the left and right scanners; only readData adds it, and
        /// only to the left points.
        /// </summary>
        int leftbeforeright = 0;
        #endregion
        /// <summary>
        /// Row counts of arrayleft/arrayright, set by init_data; ref_imagedataLeft loops to these
        /// bounds.
        /// </summary>
        private int vertexarraycountLeft;
        private int vertexarraycountRight;

        /// <summary>
        /// Plot targets 500 wide by 300 high: img1 is the front view (length against height) and
        /// img2 is the top view (length against lateral).
        /// </summary>
        private Image<Bgr, Byte> img1;
        private Image<Bgr, Byte> img2;
        private Image<Bgr, Byte> img3;
        double k = 1;

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        private void reportView_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Parses the same text format as readDataFileStream but converts to screen coordinates
        /// while reading, using a scale fixed up front from vehicleLength, leftheight and
        /// Form1.backdata.WIDTH. Header fields are ';'-separated "name:value" pairs in a fixed
        /// order: width, leftheight, rightheight, startlength, leftbeforeright, pointNum.
        /// </summary>
        private void readData(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string s = "";

            int pointNum = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            string line;
            line = sr.ReadLine();

            // The first line is assumed present; a null first line (empty file) throws here rather
            // than falling into the else branch.
            if (line.Contains("background"))
            {
                width = int.Parse(line.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(line.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(line.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(line.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(line.Split(';')[5].Split(':')[1]);
                pointNum = int.Parse(line.Split(';')[6].Split(':')[1]);
                line = sr.ReadLine();
            }
            else
            {
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }

            // Number of samples read per side per line; each comma list must hold at least this
            // many values or indexing throws.
            int sectioncount = pointNum == 1 ? 181 : 251;


            // Three candidate scales fit length into 500 px, height plus 200 into 300 px and width
            // into 300 px; the smallest wins so every axis fits. Example: length 10000 gives 0.05,
            // leftheight 4500 gives 300/4700 ≈ 0.064, WIDTH 4500 gives ≈0.067, so t_k = 0.05.
            double xVehLength = 500 / (vehicleLength * 1.0);
            double yVehHeight = 300 / (leftheight + 200.0);
            double xVehWidth = 300 / (Form1.backdata.WIDTH * 1.0);
            double t_k = xVehLength;
           
            if (yVehHeight < t_k) t_k = yVehHeight;
            if (xVehWidth < t_k) t_k = xVehWidth;
            
            // Reading stops at end of file or at the first blank line, so anything after a blank
            // line is ignored.
            while (line != null && line!="")
            {
                string[] sArray = line.Split(';');
                string twoDistance = sArray[0];

                // Places the scan distance on the 500-px axis. The distance is taken relative to
                // startlength and shifted by half the vehicle length plus 1500 before scaling.
                float k = (float)((int.Parse(twoDistance.Split(':')[1]) - startlength + vehicleLength / 2 + 1500) * t_k);


                float[] lx = new float[sectioncount];
                float[] ly = new float[sectioncount];
                float[] rx = new float[sectioncount];
                float[] ry = new float[sectioncount];



                for (var i = 0; i <= sectioncount - 1; ++i)
                {
                    // Left lateral is mirrored around pixel 150 from the half-width: with width
                    // 4500 and raw 1000, lx = 150 − 1250·t_k.
                    lx[i] = (float)(150 - (width / 2 - int.Parse(sArray[1].Split(',')[i])) * t_k);
                    ly[i] = (float)((int.Parse(sArray[2].Split(',')[i]) - leftheight + vehicleheight / 2) * t_k) + 150;

                    rx[i] = (float)(150 + (width / 2 - int.Parse(sArray[3].Split(',')[i])) * t_k);
                    ry[i] = (float)((int.Parse(sArray[4].Split(',')[i]) - rightheight + vehicleheight / 2) * t_k)+150;


                    // Keeps only points between the left edge minus a 200-unit margin and the
                    // center line, and below the top band (30 units under half the vehicle
                    // height), dropping floor and housing returns.
                    if (lx[i] > 150 - (width / 2 - 200) * t_k && lx[i] < 150)
                        if (ly[i] < 150 + (vehicleheight / 2 - 30) * t_k)
                        {
                            databufferLeft.Add(lx[i]);
                            databufferLeft.Add(ly[i]);
                            databufferLeft.Add(k + (float)(leftbeforeright * t_k));

                        }
                    if (rx[i] > 150 && rx[i] < 150 + (width / 2 - 200) * t_k)
                        if (ry[i] < 150 + (vehicleheight / 2 - 30) * t_k)
                        {

                            databufferRight.Add(rx[i]);
                            databufferRight.Add(ry[i]);
                            databufferRight.Add(k);

                        }


                }
                line = sr.ReadLine();

            }

            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();
            Console.Write(s);


        }
        /// <summary>
        /// Parses the laser file and then scales all kept points after the fact, because the
        /// distance range along the vehicle is only known once every line has been read. Header
        /// fields 6 (pointNum) and 7 (distanceNum) are optional and default to 1 and 0 when missing
        /// or unparsable.
        /// </summary>
        private void readDataFileStream(string filename)
        {
            int distanceNum = 0;
            FileStream fs = new FileStream(filename, FileMode.Open);
            fs.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(fs);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string s = "";
            int pointNum = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            string line;
            line = sr.ReadLine();

            // Without a "background" header the first line is treated as data, and fixed geometry
            // of 4500/4500/4500/18000 is used.
            if (line.Contains("background"))
            {
                width = int.Parse(line.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(line.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(line.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(line.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(line.Split(';')[5].Split(':')[1]);
                try
                {
                    pointNum = int.Parse(line.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    pointNum = 1;
                }
                try
                {
                    distanceNum = int.Parse(line.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    distanceNum = 0;
                }
                line = sr.ReadLine();
            }
            else
            {
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }

            int sectioncount = 0;

         
            // pointNum selects how many samples each line carries: 1 gives 181 (or 361 when
            // distanceNum is nonzero), 2 and 3 give 258, and any other value gives 251.
            switch (pointNum)
            {
                case 1:
                    sectioncount = distanceNum == 0 ? 181 : 361;
                    break;
                case 2:
                    sectioncount = 258;
                    break;
                case 3:
                    sectioncount = 258;
                    break;
                default:
                    sectioncount = 251;
                    break;

            }

            // Collects the distance of every data line so the min/max span along the vehicle can
            // be measured after the loop.
            List<float> disbuffer = new List<float>();

            while (line != null && line != "")
            {
                string[] sArray = line.Split(';');
                string twoDistance = sArray[0];


                float sx = int.Parse(twoDistance.Split(':')[1]);
                string[] lx = sArray[1].Split(',');
                string[] ly = sArray[2].Split(',');
                string[] rx = sArray[3].Split(',');
                string[] ry = sArray[4].Split(',');
                float[] lxPoint = new float[sectioncount];
                float[] lyPoint = new float[sectioncount];
                float[] rxPoint = new float[sectioncount];
                float[] ryPoint = new float[sectioncount];


                // Converts every entry of each comma list to a distance from its reference:
                // lateral from half the width, heights from leftheight/rightheight. The resulting
                // arrays replace the ones allocated just above, and their length is the list
                // length, not sectioncount.
                lxPoint = Array.ConvertAll(lx, new Converter<string, float>(stringTofloatLX));
                lyPoint = Array.ConvertAll(ly, new Converter<string, float>(stringTofloatLY));
                rxPoint = Array.ConvertAll(rx, new Converter<string, float>(stringTofloatRX));
                ryPoint = Array.ConvertAll(ry, new Converter<string, float>(stringTofloatRY));

                disbuffer.Add(sx);


                for (var i = 0; i <= sectioncount - 1; ++i)
                {

                    // Raw-unit filter: lateral strictly inside (0, width/2 − 200) and height above
                    // 300. With width 4500 and leftheight 4500, raw lateral 1000 → 1250 is kept,
                    // and raw height 3000 → 1500 is kept.
                    if ((lxPoint[i] < (width / 2 - 200)) && (lxPoint[i] > 0))
                        if (lyPoint[i] > 300)
                        {
                            databufferLeft.Add(lxPoint[i]);
                            databufferLeft.Add(lyPoint[i]);
                            databufferLeft.Add(sx);
                        }
                    if ((rxPoint[i] > 0) && (rxPoint[i] < (width / 2 - 200)))
                        if (ryPoint[i] > 300)
                        {
                            databufferRight.Add(rxPoint[i]);
                            databufferRight.Add(ryPoint[i]);
                            databufferRight.Add(sx);
                        }

                }
                line = sr.ReadLine();

            }

            // Max/Min throw on an empty list, so the file must have at least one data line. If all
            // distances are equal, sxLength is 0, k becomes infinity, and the other two scales
            // decide t_k.
            double sxLength = disbuffer.Max() - disbuffer.Min();
            double sxMax = disbuffer.Max();
            double k = 500 / (sxLength);
            double yVehHeight = 300 / (leftheight + 200.0);
            double xVehWidth = 300 / (Form1.backdata.WIDTH * 1.0);
            // Same min-of-three rule as readData, but the length scale comes from the measured
            // distance span instead of vehicleLength.
            double t_k = k;
           
            
            if (yVehHeight < t_k) t_k = yVehHeight;
            if (xVehWidth < t_k) t_k = xVehWidth;
            // Turns raw triples into pixels in place. Left lateral goes right of 150, and height
            // is centered on 150 using vehicleheight/2. Distance maps so the span fills 0..500:
            // with span 12000 and t_k = 500/12000, the largest distance lands at 250 − 250 = 0 and
            // the smallest at 500.
            for (int i = 0; i < System.Linq.Enumerable.Count(databufferLeft); i = i + 3)
            {
                databufferLeft[i] = (float)(150 + databufferLeft[i] * t_k);
                databufferLeft[i + 1] = (float)(150 - (databufferLeft[i + 1] - vehicleheight / 2) * t_k);
                databufferLeft[i + 2] = (float)(250 + (sxMax - databufferLeft[i + 2] - sxLength / 2) * t_k);
            }
            for (int i = 0; i < System.Linq.Enumerable.Count(databufferRight); i = i + 3)
            {
                // Right lateral is subtracted from 150, so the right side is drawn on the opposite
                // side of the center line from the left.
                databufferRight[i] = (float)(150 - databufferRight[i] * t_k);
                databufferRight[i + 1] = (float)(150 - (databufferRight[i + 1] - vehicleheight / 2) * t_k);
                databufferRight[i + 2] = (float)(250 + (sxMax - databufferRight[i + 2] - sxLength / 2) * t_k);
            }

            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();

            Console.Write(s);
        }
        /// <summary>
        /// Converters used by Array.ConvertAll; they read the current width/leftheight/rightheight,
        /// so the header must be applied before conversion. width / 2 is integer division and
        /// truncates odd widths.
        /// </summary>
        public float stringTofloatLX(String s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatLY(String s)
        {
            return leftheight - int.Parse(s);
        }
        public float stringTofloatRX(String s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatRY(String s)
        {
            return rightheight - int.Parse(s);
        }



        /// <summary>
        /// Returns false without touching any state when the file is missing, so the images from a
        /// previous call stay as they were. On success it loads, reshapes the flat buffers into n×3
        /// arrays, and redraws.
        /// </summary>
        private bool init_data(string filename)
        {
            if (File.Exists(filename))
            {
                readDataFileStream(filename);

                // Integer division by 3 matches the triple layout; each read adds exactly three
                // values per point.
                vertexarraycountLeft = databufferLeft.Count / 3;
               
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];

                arrayright = new float[vertexarraycountRight, 3];


                for (int i = 0; i < vertexarraycountLeft; ++i)
                {
                    arrayleft[i, 0] = databufferLeft[i * 3];
                    arrayleft[i, 1] = databufferLeft[i * 3 + 1];
                    arrayleft[i, 2] = databufferLeft[i * 3 + 2];
                }
                for (int i = 0; i < vertexarraycountRight; ++i)
                {
                    arrayright[i, 0] = databufferRight[i * 3];
                    arrayright[i, 1] = databufferRight[i * 3 + 1];
                    arrayright[i, 2] = databufferRight[i * 3 + 2];
                }
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }


        }
        /// <summary>
        /// Plots each point as one white pixel on black. Coordinates are truncated to int, and only
        /// points strictly inside the image (x and y &gt; 0 and below 500/300) are drawn. Any
        /// exception from a single point is swallowed so the remaining points still plot.
        /// </summary>
        public void ref_imagedataLeft()
        {

           
            int x, y;

            img1 = null;
            img2 = null;
            #region 正视图
            // Front view uses column 2 (distance) as x and column 1 (height) as y; both sides go
            // into the same image.
            img1 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; ++i)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 1];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        // Emgu's Image indexer takes [row, column], which is why y comes first.
                        img1[y, x] = new Bgr(255, 255, 255);
                    }
                }
                catch (System.SystemException)
                {

                }

            }
            for (int i = 0; i < vertexarraycountRight; ++i)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 1];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        img1[y, x] = new Bgr(255, 255, 255);
                    }
                }
                catch (System.SystemException)
                {

                }

            }
            #endregion

            #region 俯视图
            // Top view uses column 2 as x and column 0 (lateral) as y, so left and right sides
            // appear on opposite sides of row 150.
            img2 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; ++i)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 0];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        img2[y, x] = new Bgr(255, 255, 255);
                    }
                }
                catch (System.SystemException)
                {

                }

            }
            #endregion
            img3 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountRight; ++i)
            {
                try
                {
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 0];
                    if ((x > 0) && (x < 500) && (y > 0) && (y < 300))
                    {
                        img2[y, x] = new Bgr(255, 255, 255);
                    }
                }
                catch (System.SystemException)
                {

                }

            }
        }
        /// <summary>
        /// Looks up the record by clid and its image paths by LSH, then resolves photo and laser
        /// image paths with fallbacks to the error image. It parses several packed string fields
        /// and sets all report parameters in one SetParameters call. The viewer is refreshed even
        /// when the lookup returns the "-2" marker and no parameters are set.
        /// </summary>
        public void display_Asm(string clid)
        {

            // Releases the previous report's sandbox and disposes the local report before the new
            // parameters are loaded.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            this.reportViewer1.LocalReport.Dispose();
            this.reportViewer1.Visible = true;
            this.reportViewer1.LocalReport.EnableExternalImages = true;

            String nowdatetime = System.DateTime.Now.ToShortDateString();
            try
            {
                SYS_MODEL.recordModel rec = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);

                SYS_MODEL.IMAGEModel image = Form1.vcmlogin.getImageDirByLSH(rec.LSH);
                // "-2" is the marker the lookups return for a missing record or image row; both
                // must be real before anything is filled in.
                if ((rec.CLID != "-2") && (image.LSH != "-2"))
                {
                    // CLLX must contain '_' with the type name after it, or indexing [1] throws.
                    String cllxname = (rec.CLLX.Split('_'))[1];
                    SYS_MODEL.cllxModel drcllx = Form1.vcmlogin.getCllxContentByName(cllxname);
                    string frontimagepath = "";
                    string backimagepath = "";
                    string frontlaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string toplaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string laserdir = "";
                    if (rec.LWH)
                        laserdir = Application.StartupPath + rec.YL3.Remove(0, 1);
                    string jingchejie = "";
                    string chexingxz = "";
                    // The size-limit text is shown only when LENGTHBZ is ';'-separated and the
                    // Gb1589 setting is "Y"; it uses the second part of each of LENGTHBZ, WIDTHBZ
                    // and HEIGHTBZ.
                    if (rec.LENGTHBZ.Contains(";"))
                    {
                        if (Form1.backdata.Gb1589 == "Y")
                            chexingxz = "(外廓尺寸的最大限值:长度：" + rec.LENGTHBZ.Split(';')[1] + "/宽度：" + rec.WIDTHBZ.Split(';')[1] + "/高度：" + rec.HEIGHTBZ.Split(';')[1] + ")";
                        else
                            chexingxz = "";
                    }
                    // Five report cells per side default to "-". YL4 is "left;right" with
                    // '/'-separated values, for example "a/b;c"; a side with more than five values
                    // throws, which the empty catch absorbs, leaving the cells filled so far.
                    string[] leftarray = new string[5] { "-", "-", "-", "-", "-" };
                    string[] rightarray = new string[5] { "-", "-", "-", "-", "-" };
                    if ((rec.YL4 != "") && (rec.YL4 != null))
                    {
                        try
                        {
                            string left = rec.YL4.Split(';')[0];
                            string right = rec.YL4.Split(';')[1];
                            if (left != "")
                            {
                                string[] leftarray0 = left.Split('/');
                                for (int i = 0; i < leftarray0.Count(); i++)
                                {
                                    leftarray[i] = leftarray0[i];
                                }
                            }
                            if (right != "")
                            {
                                string[] rightarray0 = right.Split('/');
                                for (int i = 0; i < rightarray0.Count(); i++)
                                {
                                    rightarray[i] = rightarray0[i];
                                }
                            }
                        }
                        catch { }
                    }

                    if (image.IMAGEFRONTDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            frontimagepath = "file:///" + Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1);//文件名要包含工作目录和相对目录
                        }
                        else
                            frontimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";

                        // The companion laser picture sits next to the photo with the last four
                        // characters (the extension) replaced by "Laser.jpg", so "car.jpg" maps to
                        // "carLaser.jpg".
                        if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string lasertempdir = image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            frontlaserimagepath = "file:///" + Application.StartupPath + lasertempdir.Remove(0, 1);
                        }
                        else
                            frontlaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        frontimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        frontlaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    if (image.IMAGEBACKDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            backimagepath = "file:///" + Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1);//文件名要包含工作目录和相对目录
                        }
                        else
                            backimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";

                        if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string lasertempdir = image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            toplaserimagepath = "file:///" + Application.StartupPath + lasertempdir.Remove(0, 1);
                        }
                        else
                        {
                            // With no stored top laser picture, the contour file is rendered now.
                            // The record's LENGTH and HEIGHT must parse as integers, since they
                            // set the scale and the vertical centering before init_data runs.
                            if ((!(laserdir == "")) && (rec.LWH))
                            {
                                vehicleLength = int.Parse(rec.LENGTH);
                                vehicleheight = int.Parse(rec.HEIGHT);
                                if (init_data(laserdir))
                                {
                                    // Both generated views overwrite fixed file names in the
                                    // picture folder, and both laser parameters are redirected to
                                    // them. If init_data returns false, the earlier path values
                                    // remain.
                                    CvInvoke.cvSaveImage(System.Windows.Forms.Application.StartupPath + "\\picture\\laserFront.jpg", img1.Ptr, IntPtr.Zero);
                                    CvInvoke.cvSaveImage(System.Windows.Forms.Application.StartupPath + "\\picture\\laserTop.jpg", img2.Ptr, IntPtr.Zero);

                                    frontlaserimagepath = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                    toplaserimagepath = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                }
                            }
                            else
                                toplaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                    }
                    else
                    {
                        backimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        toplaserimagepath = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    // YL5 either holds one name used for all four slots or a ';'-separated list.
                    // With a ';', index 3 requires at least four parts.
                    string[] jianceren = new string[]{rec.YL5,rec.YL5,rec.YL5,rec.YL5};
                    if (rec.YL5.Contains(";"))
                        jianceren = rec.YL5.Split(';');

                    // GCZBZL is either ";" (shown as "/") or "value(abs%...);verdict". For
                    // "12.5(3.2%);X", WC is "12.5", AbsWc is "3.2" and PD is "X". YL8 "a;b" gives
                    // the operator a and the driver b.
                    ReportParameter[] reportParameters = new ReportParameter[]{
                        
                    
                    new ReportParameter("parameterZbzlXZ",jianceren[3]),
                     new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                     new ReportParameter("parameterLsh",rec.LSH.ToString()), new ReportParameter("parameterJcrq",rec.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                     new ReportParameter("parameterClhp",  rec.CLHP),  new ReportParameter("parameterHpzl",rec.HPZL),
                     new ReportParameter("parameterVID",rec.VIN), new ReportParameter("parameterCZ",rec.CZ),  
                     new ReportParameter("parameterClxh",rec.CPYS), new ReportParameter("parameterCllx",rec.CLLX.Split('_')[1]),
                     new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName), new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber), 
                     new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu), new ReportParameter("parameterZbzl",rec.ZCZBZL=="" ? "/" : rec.ZCZBZL),
                     new ReportParameter("parameterZbzlBZ",rec.QYCZBZL=="" ? "/" : rec.QYCZBZL), new ReportParameter("parameterZbzlWC",rec.GCZBZL==";"?"/":rec.GCZBZL.Split(';')[0].Split('(')[0]),
                     new ReportParameter("parameterZbzlPD",rec.GCZBZL==";"?"/":rec.GCZBZL.Split(';')[1]),new ReportParameter("parameterQycZbzl",""),
                     new ReportParameter("parameterGcZbzl",""), new ReportParameter("dataleft1",leftarray[0]),  
                     new ReportParameter("dataleft2",leftarray[1]),  new ReportParameter("dataleft3",leftarray[2]),  
                     new ReportParameter("dataleft4",leftarray[3]),  new ReportParameter("dataleft5",leftarray[4]),  
                     new ReportParameter("dataright1",rightarray[0]),  new ReportParameter("dataright2",rightarray[1]), 
                     new ReportParameter("dataright3",rightarray[2]),  new ReportParameter("dataright4",rightarray[3]), 
                     new ReportParameter("dataright5",rightarray[4]),  new ReportParameter("parameterJsy",rec.YL8.Contains(";")?rec.YL8.Split(';')[1]:""), 
                     new ReportParameter("parameterCzy",rec.YL8.Contains(";") ? rec.YL8.Split(';')[0] : ""), new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                     new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                     new ReportParameter("parameterCXXZ",chexingxz),new ReportParameter("parameterLaserFront",frontlaserimagepath), 
                     new ReportParameter("parameterLaserTop",toplaserimagepath),new ReportParameter("parameterImageFront",frontimagepath),
                     new ReportParameter("parameterImageBack",backimagepath), new ReportParameter("parameterJCCS",rec.JCCS),    
                     new ReportParameter("parameterPPXH",rec.Ppxh),   new ReportParameter("parameterZJ",jingchejie),    
                     new ReportParameter("parameterFDJHM",rec.Fdjhm),     new ReportParameter("parameterZbzlAbsWc",rec.GCZBZL==";"?"/":rec.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1]),

                 };
                    // Clears the data sources first so only the parameters drive the report.
                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.SetParameters(reportParameters);
                }
            }
            catch (Exception)
            {
                throw;
            }

            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Releases the report sandbox when the window closes, matching the release done before
        /// each new display.
        /// </summary>
        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docks a single ReportViewer that renders the embedded RDLC at page width with the print
        /// button hidden, and wires the closing and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "vehicleContour.ReportContourZBZL.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowPrintButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(839, 466);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // reportViewGz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(839, 466);
            this.Controls.Add(this.reportViewer1);
            this.Text = "报表查看";
            this.Name = "reportViewGz";
            this.FormClosing += new FormClosingEventHandler(reportView_panelFormClosing);
            this.Load += new System.EventHandler(this.reportView_Load);
            this.ResumeLayout(false);
        }
    }
}
