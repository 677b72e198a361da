/*
 * Builds and shows a vehicle contour inspection report in a ReportViewer window. display_Asm looks
 * up the test record and image record for a vehicle id and resolves photo and laser image paths.
 * When no saved rear laser image exists, it rebuilds side and top silhouettes from the laser
 * point-cloud text file. That rebuild runs init_data, then readDataFileStream, which turns the
 * header and scan lines into scaled x/y/time triplets per side, then ref_imagedataLeft, which
 * plots them into images that are saved as JPEGs and passed to the report as external image paths.
 * The parsers and converter methods share the header geometry, buffers and images through instance
 * fields, so a header must be parsed before its rows are converted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.IO;
using SYS_MODEL;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using vehicleContour;
using Emgu.CV;
using Emgu.CV.Structure;
namespace vehicleContour
{
    public class reportViewASMNj : Form
    {
        /// <summary>
        /// Flat left-side point list: each point takes three consecutive floats (lateral, vertical,
        /// time-axis), so its Count is always a multiple of three.
        /// </summary>
        List<float> databufferLeft = new List<float>();
        /// <summary>
        /// Flat right-side point list in the same triplet layout; being static, every instance of
        /// this form shares it and clears it on each read.
        /// </summary>
        private static List<float> databufferRight = new List<float>();
        /// <summary>
        /// Vehicle length used by readData to centre and scale the time axis; display_Asm sets it
        /// from the record before rebuilding laser images.
        /// </summary>
        public int vehicleLength = 0;
        /// <summary>
        /// N×3 copies of the left triplets built by init_data, with column 0 lateral, 1 vertical
        /// and 2 along the vehicle.
        /// </summary>
        private float[,] arrayleft;
        private float[,] arrayright;
        /// <summary>
        /// Row counts of arrayleft and arrayright, that is, the buffer counts divided by three.
        /// </summary>
        private int vertexarraycountLeft;
        private int vertexarraycountRight;
        /// <summary>
        /// Defaults for scanner width and start position; a file header containing "background"
        /// overwrites them.
        /// </summary>
        private int width = 5000;
        private int startlength = 1600;
        private int leftheight = 0;
        private int rightheight = 0;
        /// <summary>
        /// Vehicle height used to centre the vertical axis on the 300-pixel canvas; display_Asm
        /// replaces it with the record's measured height.
        /// </summary>
        private int vehicleheight = 3000;
        /// <summary>
        /// Time offset from the header that readData adds to left-side times only, to line the left
        /// scanner up with the right one.
        /// </summary>
        private int leftbeforeright = 0;
        private double k = 1;
        /// <summary>
        /// 背景图
        /// </summary>
        private Image<Bgr, byte> img1;
        /// <summary>
        /// Top view (time axis against lateral offset); display_Asm saves it as laserTop.jpg.
        /// </summary>
        private Image<Bgr, byte> img2;
        /// <summary>
        /// Third canvas, allocated by ref_imagedataLeft.
        /// </summary>
        private Image<Bgr, byte> img3;
        private ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;
        public reportViewASMNj()
        {
            InitializeComponent();
        }

        private void reportView_Load(object sender, EventArgs e)
        {
            
           
        }
        /// <summary>
        /// 读取数据文件点云数据
        /// </summary>
        /// <param name="filename"></param>
        private void readData(string filename) //读取数据文件
        {
            // The file is opened read-only in sharing terms of FileMode.Open, so a missing file
            // throws here; init_data checks existence first.
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader sr = new System.IO.StreamReader(fs);

            // Rewinds to the start so that the first ReadLine returns the header line.
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string str = "";
            // Line-count field from the header; it only selects how many points each scan row
            // holds.
            int maximumLineNumber = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            // The first line must exist: an empty file gives a null s and the Contains call
            // throws.
            string s = sr.ReadLine();
            // Header format is semicolon-separated "name:value" pairs whose values are read by
            // position: 1 width, 2 left height, 3 right height, 4 start length, 5
            // left-before-right offset, 6 line count. Here all six are required.
            if (s.Contains("background"))
            {
                width = int.Parse(s.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(s.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(s.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(s.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(s.Split(';')[5].Split(':')[1]);
                maximumLineNumber = int.Parse(s.Split(';')[6].Split(':')[1]);
                s = sr.ReadLine();
            }
            else
            {
                // Without a header, geometry falls back to the global settings and fixed heights
                // of 4500, and the first line is treated as data.
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }
            // Every data row must supply at least this many comma-separated values in each of its
            // four lists, or the index runs past the end and throws.
            int vertexnumber = maximumLineNumber == 1 ? 181 : 251;
            // The scale k is the smallest of three ratios, which fits the length into 500 pixels
            // and the height and width into 300. Example: vehicleLength 10000 and leftheight 4500
            // with a global width of 4500 give 0.05, 0.0638 and 0.0667, so k = 0.05.
            double k1 = 500 / (double)vehicleLength;
            double k2 = 300 / (double)(leftheight+200);
            double k3 = 300 / (double)(Form1.backdata.WIDTH);
            // This local k hides the field of the same name, so the field is not changed.
            double k = k1;
            if (k2 < k)
                k = k2;
            if (k3 < k)
                k = k3;
            // Each line is "label:time;leftX,..;leftY,..;rightX,..;rightY,..". The loop stops at
            // end of file or at the first blank line.
            do
            {
                string[] buff = s.Split(';');
                string linestr = buff[0];

                // The scan time is shifted so that startlength maps to (vehicleLength/2 + 1500)·k.
                // With k = 0.05, vehicleLength 10000 and a raw time equal to startlength, timei =
                // 325.
                float timei = (float)((int.Parse(linestr.Split(':')[1]) - startlength + vehicleLength / 2 + 1500) * k);
                float[] leftbeta2 = new float[vertexnumber];
                float[] leftgamma2 = new float[vertexnumber];
                float[] rightbeta2 = new float[vertexnumber];
                float[] rightgamma2 = new float[vertexnumber];
                for (int i = 0; i <= vertexnumber - 1; i++)
                {
                    // Lateral and vertical values are centred on pixel 150. Left points go to the
                    // left of 150 and right points to the right. Example: width 4500 and raw left
                    // x 1000 give 150 − (2250 − 1000)·0.05 = 87.5.
                    leftbeta2[i] = 150 - (float)((width / 2 - int.Parse(buff[1].Split(',')[i])) * k);
                    // Example: raw y 4000, leftheight 4500 and vehicleheight 3000 give (4000 −
                    // 4500 + 1500)·0.05 + 150 = 200.
                    leftgamma2[i] = (float)((int.Parse(buff[2].Split(',')[i]) - leftheight + vehicleheight / 2) * k) + 150;
                    rightbeta2[i] = 150 + (float)((width / 2 - int.Parse(buff[3].Split(',')[i])) * k);
                    rightgamma2[i] = (float)((int.Parse(buff[4].Split(',')[i]) - rightheight + vehicleheight / 2) * k) + 150;
                    // Keeps left points between the inner edge (150) and 200 units short of the
                    // outer half-width. With the numbers above the band is 47.5 to 150, so 87.5 is
                    // kept.
                    if (leftbeta2[i] > 150-(width / 2 - 200) * k && leftbeta2[i] < 150)
                    {
                        // Drops points within 30 units of the bottom of the height window. With k
                        // = 0.05 the limit is 150 + 1470·0.05 = 223.5, so 200 is kept.
                        if (leftgamma2[i] < 150 + (vehicleheight / 2 - 30) * k)
                        {
                            databufferLeft.Add(leftbeta2[i]);
                            databufferLeft.Add(leftgamma2[i]);
                            // Only left times get the leftbeforeright shift; right times are used
                            // as read.
                            databufferLeft.Add(timei + (float)(leftbeforeright * k));
                        }
                    }
                    if (rightbeta2[i] > 150 && rightbeta2[i] < 150 + (width / 2 - 200) * k)
                    {
                        if (rightgamma2[i] < 150 + (vehicleheight / 2 - 30) * k)
                        {
                            databufferRight.Add(rightbeta2[i]);
                            databufferRight.Add(rightgamma2[i]);
                            databufferRight.Add(timei);
                        }
                    }
                }

                // Read ahead here so the loop condition sees the next line before parsing it.
                s = sr.ReadLine();

            } while (s != null && s != "");	//当从文件里读出的字符串不为空时，执行循环。

            // Reader and stream are closed only on normal completion; a parse exception above
            // leaves them to the finalizer.
            sr.Close();
            sr.Dispose();

            fs.Close();
            fs.Dispose();
            Console.Write(str);
        }
        /// <summary>
        /// Parses the point-cloud file used by init_data. It first collects raw millimetre-style
        /// values relative to the scanner, then derives the scale from the actual time span, and
        /// then converts every triplet to canvas pixels in place.
        /// </summary>
        private void readDataFileStream(string filename)
        {
            // Flag from the header's optional eighth field. When it is non-zero in single-line
            // mode, each row carries 361 values instead of 181.
            int rotateColLine = 0;
            FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader sr = new System.IO.StreamReader(fs);

            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string str = "";
            int maximumLineNumber = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            string s = sr.ReadLine();
            // The header layout is the same as in readData, but fields 6 and 7 are optional here:
            // a missing or non-numeric value falls back to 1 and 0 through the catch blocks.
            if (s.Contains("background"))
            {
                width = int.Parse(s.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(s.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(s.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(s.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(s.Split(';')[5].Split(':')[1]);
                try
                {
                    maximumLineNumber = int.Parse(s.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    maximumLineNumber = 1;
                }
                try
                {
                    rotateColLine = int.Parse(s.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    rotateColLine = 0;
                }
                s = sr.ReadLine();
            }
            else
            {
                // Without a header, fixed defaults are used and the first line is parsed as data.
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }
            // Points per row depend on the line count: 1 gives 181 or 361, 2 and 3 give 258, and
            // any other value gives 251. Rows with fewer values throw an index exception in the
            // loop below; extra values are ignored.
            int vertexnumber = 180;
            switch(maximumLineNumber)
            {
                case 1:
                    vertexnumber = rotateColLine == 0 ? 181 : 361;
                    break;
                case 2:
                    vertexnumber = 258;
                    break;
                case 3:
                    vertexnumber = 258;
                    break;
                default:
                    vertexnumber = 251;
                    break;
            }
            // Collects each row's time so that the overall time span can be found after reading.
            List<float> allDate = new List<float>();
            do
            {
                string[] buff = s.Split(';');
                string linestr = buff[0];
                // At least one data line must follow the header, otherwise s is null and the Split
                // above throws.
                float timei = int.Parse(linestr.Split(':')[1]);
                string[] leftbetaStr = buff[1].Split(',');
                string[] leftgammaStr = buff[2].Split(',');
                string[] rightbetaStr = buff[3].Split(',');
                string[] rightgammaStr = buff[4].Split(',');

                float[] leftbeta2 = new float[vertexnumber];
                float[] leftgamma2 = new float[vertexnumber];
                float[] rightbeta2 = new float[vertexnumber];
                float[] rightgamma2 = new float[vertexnumber];
                // The converters use width, leftheight and rightheight, so they depend on the
                // header having been applied earlier in this method. Values are inverted so that x
                // is distance inward from the half-width and y is height below the scanner. The
                // preallocated arrays are replaced by the converted ones.
                leftbeta2 = Array.ConvertAll(leftbetaStr, new Converter<string, float>(stringTofloatLX));
                leftgamma2 = Array.ConvertAll(leftgammaStr, new Converter<string, float>(stringTofloatLY));
                rightbeta2 = Array.ConvertAll(rightbetaStr, new Converter<string, float>(stringTofloatRX));
                rightgamma2 = Array.ConvertAll(rightgammaStr, new Converter<string, float>(stringTofloatRY));
                // The time is recorded even if none of the row's points pass the filters, so the
                // span covers every scan.
                allDate.Add(timei);
                // The same band test is applied to both sides. Lateral values must lie strictly
                // between 0 and width/2 − 200, and heights must exceed 300. Example: width 4500
                // gives a band of 0 to 2050.
                for (int i = 0; i <= vertexnumber - 1; i++)
                {

                    if (leftbeta2[i] < (width / 2 - 200) && leftbeta2[i] >0)
                    {
                        if (leftgamma2[i] > 300)
                        {
                            databufferLeft.Add(leftbeta2[i]);
                            databufferLeft.Add(leftgamma2[i]);
                            databufferLeft.Add(timei);
                        }
                    }
                    if (rightbeta2[i] > 0 && rightbeta2[i] < ((width / 2) - 200))
                    {
                        if (rightgamma2[i] > 300)
                        {
                            databufferRight.Add(rightbeta2[i]);
                            databufferRight.Add(rightgamma2[i]);
                            databufferRight.Add(timei);
                        }
                    }
                }

                s = sr.ReadLine();

            } while (s != null && s != "");	//当从文件里读出的字符串不为空时，执行循环。
            // The length comes from the time span rather than the field, so a file whose rows all
            // share one time gives 0. Then k1 is infinite, k falls to k2 or k3, and the time axis
            // is not centred by length.
            double vehicleLength = allDate.Max() - allDate.Min();
            double length = allDate.Max();
            // As in readData, k is the smallest of the three ratios, so the time span fits 500
            // pixels and the heights fit 300.
            double k1 = 500 / vehicleLength;
            double k2 = 300 / (double)(leftheight + 200);
            double k3 = 300 / (double)(Form1.backdata.WIDTH);
            double k = k1;
            if (k2 < k)
                k = k2;
            if (k3 < k)
                k = k3;
            
            // Second pass: the raw triplets are rewritten as pixel coordinates in place, keeping
            // the triplet layout.
            for (int i = 0; i < databufferLeft.Count(); i += 3)
            {
                // Left lateral values go to the right of pixel 150, and right lateral values go to
                // its left.
                databufferLeft[i] = (float)(150 + databufferLeft[i] * k);
                // Heights are flipped so that larger heights sit higher in the image. Example: k =
                // 0.05 and vehicleheight 3000 give 2500 → 150 − 1000·0.05 = 100.
                databufferLeft[i + 1] = (float)(150 - (databufferLeft[i + 1] - vehicleheight / 2) * k);
                // Later times map to smaller columns. Example: span 10000, k = 0.05 and max time
                // 20000 put t = 20000 at 250 − 250 = 0 and t = 10000 at 500, so the scan fills
                // columns 0 to 500.
                databufferLeft[i + 2] = (float)(250 + (length - databufferLeft[i + 2] - vehicleLength / 2) * k);

            }
            // The right side is converted with the same scale so that both sides stay aligned in
            // one image.
            for (int i = 0; i < databufferRight.Count(); i += 3)
            {
                databufferRight[i] = (float)(150 - databufferRight[i] * k);
                databufferRight[i + 1] = (float)(150 - (databufferRight[i + 1] - vehicleheight / 2) * k);
                databufferRight[i + 2] = (float)(250 + (length - databufferRight[i + 2] - vehicleLength / 2) * k);

            }
            sr.Close();
            sr.Dispose();

            fs.Close();
            fs.Dispose();
            Console.Write(str);
        }
       
        /// <summary>
        /// Returns false, leaving buffers and images untouched, when the file is absent. Otherwise
        /// it parses, reshapes and draws, and returns true. It throws if parsing fails.
        /// </summary>
        private bool init_data(string filename)
        {
            if (File.Exists(filename))
            {
                readDataFileStream(filename);
                // The buffers hold whole triplets, so integer division gives the exact point
                // count.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];
                // Copies the flat buffers into N×3 arrays so that the drawing code can index a
                // point's coordinates by column.
                for (int i = 0; i < vertexarraycountLeft; i++)
                {
                    arrayleft[i, 0] = databufferLeft[(i * 3) + 0];
                    arrayleft[i, 1] = databufferLeft[(i * 3) + 1];
                    arrayleft[i, 2] = databufferLeft[(i * 3) + 2];
                }
                for (int i = 0; i < vertexarraycountRight; i++)
                {
                    arrayright[i, 0] = databufferRight[(i * 3) + 0];
                    arrayright[i, 1] = databufferRight[(i * 3) + 1];
                    arrayright[i, 2] = databufferRight[(i * 3) + 2];
                }
                // Drawing must follow the reshaping because it reads arrayleft, arrayright and
                // both counts.
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 计算左侧激光雷达扫描数据
        /// </summary>
        public void ref_imagedataLeft()
        {
            
            // Each call replaces the previous canvases; the old images are only dereferenced here.
            img1 = null;
            img2 = null;
            // Side view: the column is the time-axis pixel and the row is the vertical pixel.
            // Emgu's indexer takes the row first.
            img1 = new Image<Bgr, byte>(500, 300, new Bgr(0,0,0));
            int cacheLeftBeta=0;
            int cacheLeftGamma = 0;
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                // Any exception on a single point is swallowed so that one bad point does not stop
                // the rest of the drawing.
                try
                {
                    // Coordinates are truncated to int. Only points strictly inside 0 to 500 by 0
                    // to 300 are set, so a point landing exactly on column 0, such as the latest
                    // scan in the trace above, is skipped.
                    cacheLeftBeta = (int)arrayleft[i, 2];
                    cacheLeftGamma = (int)arrayleft[i, 1];

                    if(cacheLeftBeta> 0 && cacheLeftBeta < 500 && cacheLeftGamma > 0 && cacheLeftGamma < 300)
                    {
                        img1[cacheLeftGamma, cacheLeftBeta] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
            // Right-side points go into the same side-view canvas, so img1 shows both scanners
            // overlaid.
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    cacheLeftBeta = (int)arrayright[i, 2];
                    cacheLeftGamma = (int)arrayright[i, 1];
                    if (cacheLeftBeta > 0 && cacheLeftBeta < 500 && cacheLeftGamma > 0 && cacheLeftGamma < 300)
                    {
                        img1[cacheLeftGamma, cacheLeftBeta] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }

            // Top view: the column is the time-axis pixel and the row is the lateral pixel, with
            // left points below row 150 and right points above it.
            img2 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    cacheLeftBeta = (int)arrayleft[i, 2];
                    cacheLeftGamma = (int)arrayleft[i, 0];
                    if (cacheLeftBeta > 0 && cacheLeftBeta < 500 && cacheLeftGamma > 0 && cacheLeftGamma < 300)
                    {
                        img2[cacheLeftGamma, cacheLeftBeta] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
            // The right-side lateral points in this loop are written into img2, so the saved top
            // view holds both sides.
            img3 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    cacheLeftBeta = (int)arrayright[i, 2];
                    cacheLeftGamma = (int)arrayright[i, 0];
                    if (cacheLeftBeta > 0 && cacheLeftBeta < 500 && cacheLeftGamma > 0 && cacheLeftGamma < 300)
                    {
                        img2[cacheLeftGamma, cacheLeftBeta] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
        }
        /// <summary>
        /// 打印激光雷达报表
        /// </summary>
        /// <param name="clid"></param>
        public void display_Asm(string clid)
        {
            // Releases the sandbox domain and the current local report before new parameters are
            // set, so that parameters from a previous vehicle are not reused.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        this.reportViewer1.LocalReport.Dispose();
        this.reportViewer1.Visible = true;
        this.reportViewer1.LocalReport.EnableExternalImages = true;
        string today = DateTime.Now.ToShortDateString(); //格式：2010-07-05
      
        try
        {
            // Both lookups signal "not found" with "-2" in CLID or LSH. In that case no parameters
            // are set, but the report is still refreshed below.
            SYS_MODEL.recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);
            SYS_MODEL.IMAGEModel image = Form1.vcmlogin.getImageDirByLSH(record.LSH);

            if (record.CLID != "-2" && image.LSH != "-2")
            {
                // CLLX must contain an underscore, since the part after the first one names the
                // car type model whose Y/N flags gate several fields below.
                string carTypeName = record.CLLX.Split('_')[1];
                cllxModel carmodel = Form1.vcmlogin.getCllxContentByName(carTypeName);

                string imageFront = "";
                string imageBack = "";
                // Both laser images default to the error picture and are replaced only when a real
                // file is found or generated.
                string imageLaserFront = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                string imageLaserBack = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                string laserPath = "";
                // Stored paths have their first character dropped before being appended to the
                // application folder, and the same is done for the image paths below.
                if (record.LWH)
                    laserPath = Application.StartupPath + record.YL3.Remove(0, 1);
                string ceZhou = ""; //存储轴距
                string cxxz = "";
                // The size-limit hint is produced only when the standard fields carry a second ';'
                // segment and the global Gb1589 setting is "Y". It uses the second segment of the
                // length, width and height standards.
                if (record.LENGTHBZ.Contains(";"))
                {
                    if (Form1.backdata.Gb1589 == "Y")
                        cxxz = "(外廓尺寸的最大限值:长度：" + record.LENGTHBZ.Split(';')[1] + "/宽度：" + record.WIDTHBZ.Split(';')[1] + "/高度：" + record.HEIGHTBZ.Split(';')[1] + ")";
                    else
                        cxxz = "";
                }

                // Example: YL4 "3000/1350" yields "轴距1:3000mm  /轴距2:1350mm  " after the trailing
                // slash is removed.
                if (record.YL4 != "" && record.YL4 != null)
                {
                    string[] axleDistanceStrSplits = record.YL4.Split('/');

                    for (int i = 0; i < axleDistanceStrSplits.Count(); i++)
                    {
                        ceZhou = ceZhou + "轴距" + (i + 1).ToString() + ":" + axleDistanceStrSplits[i] + "mm  /"; //存储轴距

                    }
                    ceZhou = ceZhou.Remove(ceZhou.Length - 1);

                }
                // An empty front path selects the error picture for both the photo and the front
                // laser image.
                if (image.IMAGEFRONTDIR != "")
                {
                    if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1)))
                    {
                        imageFront = @"file:///" + Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1);
                    }
                    else
                        imageFront = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    // The laser image name is the photo path with its last four characters (the
                    // extension) replaced by "Laser.jpg". For example, a.jpg becomes
                    // aLaserLaser-free aLaser.jpg, that is, a + "Laser.jpg".
                    if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                    {
                        string imagefrontdir = image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                        imageLaserFront = @"file:///" + Application.StartupPath + imagefrontdir.Remove(0, 1);
                    }
                    else
                    {
                        imageLaserFront = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                }
                else
                {
                    imageFront = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    imageLaserFront = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                }
                if (image.IMAGEBACKDIR != "")
                {
                    if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1)))
                    {
                        imageBack = @"file:///" + Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1);
                    }
                    else
                        imageBack = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";

                    // The rear path decides the laser source. A saved "Laser.jpg" beside the rear
                    // photo is used if it exists; otherwise, when the record has size data and a
                    // laser path, the images are regenerated from the point cloud.
                    if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                    {
                        string imagebackdir = image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                        imageLaserBack = @"file:///" + Application.StartupPath + imagebackdir.Remove(0, 1);
                    }
                    else if (laserPath != "" && record.LWH)
                    {
                        // LENGTH and HEIGHT must be integer strings here, or int.Parse throws and
                        // the exception propagates through the rethrow below.
                        vehicleLength = int.Parse(record.LENGTH);
                        vehicleheight = int.Parse(record.HEIGHT);
                        // On success, the side view replaces the front laser image and the top
                        // view becomes the rear one. On failure, both keep their earlier values.
                        if (init_data(laserPath))
                        {
                            // The files are written under the application's picture folder with
                            // fixed names, so each rebuild overwrites the previous one.
                            CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1.Ptr, IntPtr.Zero);
                            CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2.Ptr, IntPtr.Zero);
                            imageLaserFront = @"file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                            imageLaserBack = @"file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                        }
                    }
                    else
                    {
                        imageLaserBack = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                }
                else
                {
                    imageBack = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    imageLaserBack = @"file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                }
                // Limit strings default to four copies of YL5. When YL5 contains ';', it must
                // split into at least four parts, because index 3 (axle load) is read below. Index
                // 0 serves the size limits and index 1 the side-slip limit.
                string[] totalAxleWeigthSetStr = { record.YL5, record.YL5, record.YL5, record.YL5 };
                if (record.YL5.Contains(";"))
                    totalAxleWeigthSetStr = record.YL5.Split(';');
                // Empty values are shown as "/". The axle fields expect YL4 to hold at least four
                // ';' segments (values, standards, errors, verdict) and the first three to hold
                // four '/' parts each; otherwise indexing throws. GCZBZL is expected as
                // "error;verdict", and YL8 as "operator;driver".
                ReportParameter[] parameterStr = {
                    new ReportParameter("parameterStationName",Form1.stationinfdata.StationName), //站点名称
                    new ReportParameter("parameterLsh",record.LSH),    //检测流水号
                    new ReportParameter("parameterJcrq",record.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),    //检测时间
                    new ReportParameter("parameterClhp",record.CLHP),    //车辆号牌（车牌号）
                    new ReportParameter("parameterHpzl",record.YL1),    //号牌种类
                    new ReportParameter("parameterVID",record.VIN),    //车辆识别码
                    new ReportParameter("parameterCZ",record.CZ),    //车主
                    new ReportParameter("parameterClxh",record.CPYS),    //车辆型号
                    new ReportParameter("parameterCllx",record.CLLX),    //车辆类型
                    new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),    //设备型号
                    new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),    //设备编号
                    new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),    //设备制造厂（制造商）
                    new ReportParameter("parameterLength",record.LENGTH==""?"/":record.LENGTH),    //长度
                    new ReportParameter("parameterLengthBz",record.LENGTHBZ.Split(';')[0]==""?"/":record.LENGTHBZ.Split(';')[0]),    //长度标准值
                    new ReportParameter("parameterLengthXz",record.LWH?totalAxleWeigthSetStr[0]:"/"),    //长度限值
                    new ReportParameter("parameterLengthPd",record.LENGTHPD==""?"/":record.LENGTHPD),    //长度判定
                    new ReportParameter("parameterWidth",record.WIDTH==""?"/":record.WIDTH),    //宽度
                    new ReportParameter("parameterWidthBz",record.WIDTHBZ.Split(';')[0]==""?"/":record.WIDTHBZ.Split(';')[0]),    //宽度标准值
                    new ReportParameter("parameterWidthXz",record.LWH?totalAxleWeigthSetStr[0]:"/"),    //宽度限值
                    new ReportParameter("parameterWidthPd",record.WIDTHPD==""?"/":record.WIDTHPD),    //宽度判定
                    new ReportParameter("parameterHeight",record.HEIGHT==""?"/":record.HEIGHT),    //高度
                    new ReportParameter("parameterHeightBz",record.HEIGHTBZ.Split(';')[0]==""?"/":record.HEIGHTBZ.Split(';')[0]),    //高度标准值
                    new ReportParameter("parameterHeightXz",record.LWH?totalAxleWeigthSetStr[0]:"/"),    //高度限值
                    new ReportParameter("parameterHeightPd",record.HEIGHTPD==""?"/":record.HEIGHTPD),   //高度判定
                    new ReportParameter("parameterHxLength",record.HXLENGTH==""?"/":record.HXLENGTH),    //后悬长度
                    new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ),    //后悬长度标准值
                    new ReportParameter("parameterHxLengthXz",record.LWH&&carmodel.HXLENGTH=="Y"?totalAxleWeigthSetStr[0]:"/"),    //后悬长度限值
                    new ReportParameter("parameterHxLengthPd",record.LWH&&carmodel.HXLENGTH=="Y"?record.HXLENGTHPD:"/"),    //后悬长度判定
                    new ReportParameter("parameterHxWidth",record.HXWIDTH==""?"/":record.HXWIDTH),    //后轮距
                    new ReportParameter("parameterHxWidthBz",record.HXWIDTHBZ==""?"/":record.HXWIDTHBZ),    //后轮距标准值
                    new ReportParameter("parameterHxWidthXz",record.LWH&&carmodel.HXWIDTH=="Y"?totalAxleWeigthSetStr[0]:"/"),    //后轮距限值
                    new ReportParameter("parameterHxWidthPd",record.LWH&&carmodel.HXWIDTH=="Y"?record.HXWIDTHPD:"/"),    //后轮距判定
                    new ReportParameter("parameterHxHeight",record.HXHEIGHT==""?"/":record.HXHEIGHT),    //后悬高度
                    new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ==""?"/":record.HXHEIGHTBZ),   //后悬高度标准值
                    new ReportParameter("parameterHxHeightXz",record.LWH&&carmodel.HXHEIGHT=="Y"?totalAxleWeigthSetStr[0]:"/"),    //后悬高度限值
                    new ReportParameter("parameterHxHeightPd",record.LWH&&carmodel.HXHEIGHT=="Y"?record.HXHEIGHTPD:"/"),    //后悬高度判定
                    new ReportParameter("parameterLb",record.LB?record.LBLEFT+"/"+record.LBRIGHT:"/"),    //侧滑
                    new ReportParameter("parameterLbBz",record.LB?record.LBBZ:"/"),    //侧滑标准值
                    new ReportParameter("parameterLbXz",record.LB?totalAxleWeigthSetStr[1]:"/"),    //侧滑限值
                    new ReportParameter("parameterLbPd",record.LB?record.LBPD:"/"),    //侧滑判定
                    new ReportParameter("parameterLbWc",record.LB?record.LBWC:"/"),    //侧滑误差
                    new ReportParameter("parameterLengthWc",carmodel.LENGTH=="Y"&&record.LENGTHWC!=null?record.LENGTHWC:"/"),    //长度误差
                    new ReportParameter("parameterWidthWc",carmodel.WIDTH=="Y"&&record.WIDTHWC!=null?record.WIDTHWC:"/"),    //宽度误差
                    new ReportParameter("parameterHeightWc",carmodel.HEIGHT=="Y"&&record.HEIGHTWC!=null?record.HEIGHTWC:"/"),    //高度误差
                    new ReportParameter("parameterHxLengthWc",carmodel.HXLENGTH=="Y"&&record.HXLENGTHWC!=null?record.HXLENGTHWC:"/"),    //后悬长度误差
                    new ReportParameter("parameterHxWidthWc",carmodel.HXWIDTH=="Y"&&record.HXWIDTHWC!=null?record.HXWIDTHWC:"/"),    //后悬宽度误差
                    new ReportParameter("parameterHxHeightWc",carmodel.HXHEIGHT=="Y"&&record.HXHEIGHTWC!=null?record.HXHEIGHTWC:"/"),    //后悬高度误差
                    new ReportParameter("parameterZhpd",record.PDJG=="合格"?"通过":"未通过"),    //综合判定
                    new ReportParameter("parameterZJ1",record.YL4.Split(';')[0].Split('/')[0]==""?"/":record.YL4.Split(';')[0].Split('/')[0]),    //轴距1
                    new ReportParameter("parameterZJ2",record.YL4.Split(';')[0].Split('/')[1]==""?"/":record.YL4.Split(';')[0].Split('/')[1]),    //轴距2
                    new ReportParameter("parameterZJ3",record.YL4.Split(';')[0].Split('/')[2]==""?"/":record.YL4.Split(';')[0].Split('/')[2]),    //轴距3
                    new ReportParameter("parameterZJ4",record.YL4.Split(';')[0].Split('/')[3]==""?"/":record.YL4.Split(';')[0].Split('/')[3]),    //轴距4
                    new ReportParameter("parameterZJ1WC",record.YL4.Split(';')[2].Split('/')[0]==""?"/":record.YL4.Split(';')[2].Split('/')[0]),    //轴距误差1
                    new ReportParameter("parameterZJ2WC",record.YL4.Split(';')[2].Split('/')[1]==""?"/":record.YL4.Split(';')[2].Split('/')[1]),    //轴距误差2
                    new ReportParameter("parameterZJ3WC",record.YL4.Split(';')[2].Split('/')[2]==""?"/":record.YL4.Split(';')[2].Split('/')[2]),    //轴距误差3
                    new ReportParameter("parameterZJ4WC",record.YL4.Split(';')[2].Split('/')[3]==""?"/":record.YL4.Split(';')[2].Split('/')[3]),    //轴距误差4
                    new ReportParameter("parameterZJ1BZ",record.YL4.Split(';')[1].Split('/')[0]==""?"/":record.YL4.Split(';')[1].Split('/')[0]),    //轴距标准值1
                    new ReportParameter("parameterZJ2BZ",record.YL4.Split(';')[1].Split('/')[1]==""?"/":record.YL4.Split(';')[1].Split('/')[1]),    //轴距标准值2
                    new ReportParameter("parameterZJ3BZ",record.YL4.Split(';')[1].Split('/')[2]==""?"/":record.YL4.Split(';')[1].Split('/')[2]),    //轴距标准值3
                    new ReportParameter("parameterZJ4BZ",record.YL4.Split(';')[1].Split('/')[3]==""?"/":record.YL4.Split(';')[1].Split('/')[3]),    //轴距标准值4
                    new ReportParameter("parameterZJPD",record.YL4.Split(';')[3]==""?"/":record.YL4.Split(';')[3]),    //轴距判定
                    new ReportParameter("parameterZJ5",""),    //轴距5
                    new ReportParameter("parameterZbzlXZ",totalAxleWeigthSetStr[3]),    //轴荷限值
                    new ReportParameter("parameterZbzl",record.ZCZBZL==""?"/":record.ZCZBZL),    //轴荷1
                    new ReportParameter("parameterZbzlBZ",record.QYCZBZL==""?"/":record.QYCZBZL),    //轴荷标准1
                    new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0]),    //轴荷误差1
                    new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),    //轴荷判定
                    new ReportParameter("parameterQycZbzl",""),
                    new ReportParameter("parameterGcZbzl",""),
                    new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""),    //驾驶员
                    new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""),    //操作员
                    new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),    //检测站地址
                    new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),    //联系电话
                    new ReportParameter("parameterCXXZ",cxxz),    //尺寸限值提示
                    new ReportParameter("parameterLaserFront",imageLaserFront),    //laser前
                    new ReportParameter("parameterLaserTop",imageLaserBack),    //laser尾
                    new ReportParameter("parameterImageFront",imageFront),    //图像前
                    new ReportParameter("parameterImageBack",imageBack)     //图像尾
                };
                // No datasets are bound; the report is driven only by these parameters.
                this.reportViewer1.LocalReport.DataSources.Clear();

                //设置主报表    
                this.reportViewer1.LocalReport.SetParameters(parameterStr);
            }
        }
        catch 
        {
            // Exceptions are rethrown unchanged, so the refresh below is skipped whenever parsing
            // or a lookup fails.
            throw;
        }
            // The refresh runs even when no record was found, which shows the report without new
            // parameters.
            this.reportViewer1.RefreshReport();
    }
       
        /// <summary>
        /// Releases the report's sandbox domain when the window closes.
        /// </summary>
        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        /// <summary>
        /// Converts one scan value to an inward distance from the half-width. For example, width
        /// 4500 and "1000" give 1250. A non-integer token throws.
        /// </summary>
        public float stringTofloatLX(string s)
        {
           return (width / 2) - int.Parse(s);
        }
        /// <summary>
        /// Converts a left scan value to a height below the left scanner using the header's left
        /// height. For example, 4500 − 2000 gives 2500.
        /// </summary>
        public float stringTofloatLY(string s)
        {
            return leftheight- int.Parse(s);
        }
        /// <summary>
        /// Uses the same formula as the left lateral conversion, with the shared width.
        /// </summary>
        public float stringTofloatRX(string s)
        {
            return (width / 2) - int.Parse(s);
        }
        /// <summary>
        /// Uses the right scanner height from the header.
        /// </summary>
        public float stringTofloatRY(string s)
        {
            return rightheight - int.Parse(s);
        }

        /// <summary>
        /// Disposes the designer container when disposing; the report viewer is released by the
        /// base form as a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a full-window ReportViewer bound to the embedded contour report, with its print
        /// button hidden and page-width zoom, and wires the load and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "vehicleContour.ReportContourNj.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowPrintButton = false;
            this.reportViewer1.Size = new Size(839, 466);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // 
            // reportViewASMNj
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(839, 466);
            this.Controls.Add(this.reportViewer1);
            this.Name = "reportViewASM";
            this.Text = "报表查看";
            this.FormClosing += new FormClosingEventHandler(this.reportView_panelFormClosing);
            this.Load += new EventHandler(this.reportView_Load);
            this.ResumeLayout(false);
        }
        }
}
