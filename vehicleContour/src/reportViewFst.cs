using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Emgu.CV;
using Emgu.CV.Structure;
using SYS_MODEL;

namespace vehicleContour
{
    public partial class reportViewFst : Form
    {
        /// <summary>
        /// Right-side points as flat triples (x, y, frame), so element i*3 starts point i. The
        /// field is static, so every instance of this form shares one list; each read method clears
        /// it before filling.
        /// </summary>
        private static List<float> databufferRight = new List<float>();
        /// <summary>
        /// Left-side points in the same triple layout. After a read method finishes, each triple
        /// holds pixel values: side offset, height row, then the frame axis.
        /// </summary>
        private List<float> databufferLeft = new List<float>();
        /// <summary>
        /// One row per point, copied from the buffers by init_data with columns in triple order.
        /// ref_imagedataLeft uses column 2 as the pixel column and column 1 or 0 as the pixel row.
        /// </summary>
        private float[,] arrayleft;
        private float[,] arrayright;
        /// <summary>
        /// Point counts, each buffer length divided by 3. They bound the copy loops in init_data
        /// and the drawing loops in ref_imagedataLeft.
        /// </summary>
        private int vertexarraycountLeft = 0;
        private int vertexarraycountRight = 0;
        /// <summary>
        /// 500x300 black canvases that ref_imagedataLeft recreates on each call. display_Asm saves
        /// img1 as laserFront.jpg and img2 as laserTop.jpg.
        /// </summary>
        private Image<Bgr, byte> img1;
        private Image<Bgr, byte> img2;
        private Image<Bgr, byte> img3;
        /// <summary>
        /// Assigned from record.LENGTH in display_Asm just before a laser file is rendered.
        /// </summary>
        public int vehicleLength = 0;

        //read the height and width from data
        private int width = 5000;
        /// <summary>
        /// Defaults only. Both read methods overwrite width, leftheight, rightheight and
        /// startlength, either from the file header or from fallback values.
        /// </summary>
        private int startlength = 1600;
        private int leftheight = 0;
        private int rightheight = 0;
        /// <summary>
        /// Overwritten from record.HEIGHT before init_data runs. The scaling subtracts half of it,
        /// so a point at exactly that mid height lands on pixel row 150.
        /// </summary>
        private int vehicleheight = 3000;
        private int leftbeforeright = 0;
        double k = 1;
        public reportViewFst()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in the designer. It does nothing, so the viewer shows no report until
        /// display_Asm is called.
        /// </summary>
        private void reportView_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills both point buffers from a laser data file, the same way readDataFileStream does,
        /// but with its own choices. It converts values inline, takes fallback sizes from
        /// Form1.backdata, subtracts 1000 from the header start length, and uses its own signs when
        /// mapping points to pixels.
        /// </summary>
        void readData(string filename)
        {
            // FileMode.Open throws if the file does not exist. Callers check with File.Exists
            // first, as init_data does.
            FileStream fileStream = new FileStream(filename, FileMode.Open);
            StreamReader reader = new StreamReader(fileStream);
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            string systemLog = "";
            int framenum=1;
            databufferLeft.Clear();
            databufferRight.Clear();
            // The first line is a header if it contains "background". Its semicolon fields are
            // read by position, taking the text after the colon. For example, a field 1 of
            // "w:4600" gives width 4600.
            string textLine = reader.ReadLine();
            // An empty file makes ReadLine return null, and the Contains call then throws.
            if (textLine.Contains("background"))
            {
                width = int.Parse(textLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(textLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(textLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(textLine.Split(';')[4].Split(':')[1]) - 1000;
                leftbeforeright = int.Parse(textLine.Split(';')[5].Split(':')[1]);
                framenum = int.Parse(textLine.Split(';')[6].Split(':')[1]);
                // Skips the consumed header so the loop below starts on the first data line.
                textLine = reader.ReadLine();

            }
            else
            {
                // With no header the first line is treated as data. Width and start length come
                // from Form1.backdata, and both heights are fixed at 4500.
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }
            // Number of comma-separated values read from each list on a line: 181 when framenum is
            // 1, otherwise 251. A list with fewer values throws on indexing.
            int framecount = framenum==1?180+1:250+1;
            List<float> lengthCount = new List<float>();
            // Reads until end of file or the first empty line. On each line, field 0 is
            // "label:frame" and fields 1 to 4 are comma lists of left X, left Y, right X and right
            // Y.
            while (textLine != null && textLine != "")
            {
                string[] slipData = textLine.Split(';');
                string framenumdata = slipData[0];
                // The frame is parsed as an int and stored as a float. It becomes the third
                // coordinate of every point taken from this line.
                float frame = int.Parse(framenumdata.Split(':')[1]);
                float[] LeftX = new float[framecount];
                float[] LeftY = new float[framecount];
                float[] RightX = new float[framecount];
                float[] RightY = new float[framecount];
                lengthCount.Add(frame);
                for (int i = 0; i <= framecount - 1; ++i)
                {
                    // X is measured from the centre as width/2 minus the reading; with width 4500
                    // a reading of 1000 gives 1250. Y here is the reading minus the side's height.
                    LeftX[i] = width / 2 - int.Parse(slipData[1].Split(',')[i]);
                    LeftY[i] = int.Parse(slipData[2].Split(',')[i]) - leftheight;
                    RightX[i] = width / 2  - int.Parse(slipData[3].Split(',')[i]);
                    RightY[i] = int.Parse(slipData[4].Split(',')[i]) - rightheight;
                    // Keeps a left point only when 0 < X < width/2 - 200 and Y > 300; with width
                    // 4500 that is X in (0, 2050). The right side below uses a margin of 150
                    // instead of 200.
                    if (LeftX[i] <width / 2 - 200 &&LeftX[i]>0)
                    {
                        if (LeftY[i] > 300)
                        {
                            databufferLeft.Add(LeftX[i]);
                            databufferLeft.Add(LeftY[i]);
                            databufferLeft.Add(frame);
                        }
                    }

                    if (RightX[i] > 0 && RightX[i] < width / 2 - 150)
                    {
                        if (RightY[i] > 300)
                        {
                            databufferRight.Add(RightX[i]);
                            databufferRight.Add(RightY[i]);
                            databufferRight.Add(frame);
                        }
                    }

                }
                textLine = reader.ReadLine();

            }

            // MaxFrame is the frame span, max minus min, not the largest frame. A file with no
            // data lines makes Max throw. A span of 0 gives infinity in the ratio below, so one of
            // the other two ratios wins.
            double MaxFrame = lengthCount.Max() - lengthCount.Min();


            // fr is the smallest of three pixels-per-unit ratios, so every axis fits: frame span
            // into 500 px, leftheight+200 into 300 px, and Form1.backdata.WIDTH (not the parsed
            // width) into 300 px. Example: span 1000 gives 0.5, leftheight 4500 gives about
            // 0.0638, WIDTH 4500 gives about 0.0667, so fr is about 0.0638.
            double altAftRatio = 500.0 / MaxFrame;//px 轴长500
            double leftHeightRatio = 300.0 / (leftheight + 200);//px
            double widthRatio = 300.0 / (Form1.backdata.WIDTH * 1.0);//px
            double fr = altAftRatio;

            if (leftHeightRatio < fr)
                fr = leftHeightRatio;
            if (widthRatio < fr)
                fr = widthRatio;
            for (int i = 0; i < databufferLeft.Count(); i += 3)
            {

                // Maps each triple to pixels around centres 150, 150 and 250. X is flipped, height
                // is offset by half of vehicleheight, and frame is offset by half the span.
                // Example with fr 0.0638: X 1250 gives 150 - 79.8 = 70.2.
                databufferLeft[i] = (float)(150 - databufferLeft[i] * fr);
                databufferLeft[i + 1] = (float)(150 + (databufferLeft[i + 1] - vehicleheight / 2) * fr);
                databufferLeft[i + 2] = (float)(250 - (databufferLeft[i + 2] - MaxFrame / 2) * fr);


            }
            for (int i = 0; i < databufferRight.Count(); i += 3)
            {

                databufferRight[i] = (float)(150 - databufferRight[i] * fr);
                databufferRight[i + 1] = (float)(150 + (databufferRight[i + 1] - vehicleheight/2) * fr);
                databufferRight[i + 2] = (float)(250 - (databufferRight[i + 2] - MaxFrame / 2) * fr);

            }
            // Closes the reader and the stream. Only this path releases the file.
            reader.Close();
            reader.Dispose();
            fileStream.Close();
            fileStream.Dispose();
            Console.Write(systemLog);
        }

        /// <summary>
        /// Parser used by init_data. It reads header fields 6 and 7 as optional, keeps the start
        /// length as written, and uses fixed fallback sizes when there is no header. Each list is
        /// converted in one pass with Array.ConvertAll through the stringTofloat methods, and
        /// points are mapped to pixels so the left and right sides mirror each other.
        /// </summary>
        void readDataFileStream(string filename)
        {
            int zxlexpand=0;
            FileStream fileStream = new FileStream(filename, FileMode.Open);
           
            fileStream.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(fileStream);
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            string systemLog = "";
            int framenum = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            string textLine = reader.ReadLine();
            // An empty file makes ReadLine return null, and the Contains call then throws.
            if (textLine.Contains("background"))
            {
                width = int.Parse(textLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(textLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(textLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(textLine.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(textLine.Split(';')[5].Split(':')[1]);
                // A missing or non-numeric field 6 falls back to framenum 1, and field 7 below
                // falls back to 0. The bare catch treats an out-of-range index and a format error
                // the same way.
                try
                {
                    framenum = int.Parse(textLine.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    framenum = 1;
                }
                try
                {
                    zxlexpand = int.Parse(textLine.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    zxlexpand = 0;
                }
                textLine = reader.ReadLine();

            }
            else
            {
                // With no header, fixed values are used (width and heights 4500, start length
                // 18000), and the first line is parsed as data.
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }
            // Values read per list. framenum 1 gives 181, or 361 when zxlexpand is nonzero.
            // framenum 2 or 3 gives 258. Any other value gives 251.
            int framecount = framenum == 1 ? zxlexpand==0?180+1:360+1 : framenum == 2 ? 250 + 1 + 7 : framenum == 3 ? 250 + 1 + 7 : 250+1;
            List<float> lengthCount = new List<float>();
            while (textLine != null && textLine != "")
            {
                string[] slipData = textLine.Split(';');
                string framenumdata = slipData[0];
                float frame = int.Parse(framenumdata.Split(':')[1]);
                string[] leftX = slipData[1].Split(',');
                string[] leftY = slipData[2].Split(',');
                string[] rightX = slipData[3].Split(',');
                string[] rightY = slipData[4].Split(',');
                // These preallocated arrays are replaced by the ConvertAll results, which have one
                // entry per listed value. So framecount only limits the loop, and a list shorter
                // than framecount throws inside it.
                float[] LeftX = new float[framecount];
                float[] LeftY = new float[framecount];
                float[] RightX = new float[framecount];
                float[] RightY = new float[framecount];
                // The converters read width, leftheight and rightheight, so they depend on the
                // header having been parsed first. Example: leftheight 4500 and a Y reading of
                // 3000 give 1500.
                LeftX = Array.ConvertAll<string, float>(leftX, stringTofloatLX);
                LeftY = Array.ConvertAll<string, float>(leftY, stringTofloatLY);
                RightX = Array.ConvertAll<string, float>(rightX, stringTofloatRX);
                RightY = Array.ConvertAll<string, float>(rightY, stringTofloatRY);

                lengthCount.Add(frame);
                for (int i = 0; i <= framecount - 1; ++i)
                {
                    // Same acceptance window on both sides here: 0 < X < width/2 - 200 and Y >
                    // 300.
                    if (LeftX[i] < width / 2 - 200 && LeftX[i] > 0)
                    {
                        if (LeftY[i] > 300)
                        {
                            databufferLeft.Add(LeftX[i]);
                            databufferLeft.Add(LeftY[i]);
                            databufferLeft.Add(frame);
                        }
                    }

                    if (RightX[i] > 0 && RightX[i] < width / 2 - 200)
                    {
                        if (RightY[i] > 300)
                        {
                            databufferRight.Add(RightX[i]);
                            databufferRight.Add(RightY[i]);
                            databufferRight.Add(frame);
                        }
                    }

                }
                textLine = reader.ReadLine();

            }

            // MaxFrame is the span between the smallest and largest frame. Maxframe, differing
            // only in case, is the largest frame itself.
            double MaxFrame = lengthCount.Max() - lengthCount.Min();
            double Maxframe = lengthCount.Max();

            // Same smallest-ratio fit as readData: frame span into 500 px, height into 300 px,
            // width into 300 px.
            double altAftRatio = 500.0 / MaxFrame;//px 轴长500
            double leftHeightRatio = 300.0 / (leftheight + 200);//px
            double widthRatio = 300.0 / (Form1.backdata.WIDTH * 1.0);//px
            double fr = altAftRatio;

            if (leftHeightRatio < fr)
                fr = leftHeightRatio;
            if (widthRatio < fr)
                fr = widthRatio;
            for (int i = 0; i < databufferLeft.Count(); i += 3)
            {

                // Left X adds to 150 while right X subtracts, so the sides mirror about column
                // 150. Taller points get smaller row numbers. The frame axis is reversed around
                // 250. Example with frames 100 to 1100 and fr 0.0638: frame 1100 maps to 218.1,
                // frame 100 to 281.9. A Y of 3000 with vehicleheight 3000 maps to row 54.3.
                databufferLeft[i] = (float)(150 + databufferLeft[i]*fr);
                databufferLeft[i + 1] = (float)(150 - (databufferLeft[i + 1] - vehicleheight / 2) * fr);
                databufferLeft[i + 2] = (float)(250 + (Maxframe- databufferLeft[i + 2] - MaxFrame / 2) * fr);


            }
            for (int i = 0; i < databufferRight.Count(); i += 3)
            {

                databufferRight[i] = (float)(150-databufferRight[i] * fr);
                databufferRight[i + 1] = (float)(150- (databufferRight[i + 1] - vehicleheight / 2) * fr);
                databufferRight[i + 2] = (float)(250+(Maxframe-databufferRight[i + 2] - MaxFrame / 2) * fr);

            }
            reader.Close();
            reader.Dispose();
            fileStream.Close();
            fileStream.Dispose();
            Console.Write(systemLog);
        }
        /// <summary>
        /// Converters passed to Array.ConvertAll. int.Parse throws on any non-integer entry,
        /// including an empty one left by a trailing comma.
        /// </summary>
        public float stringTofloatLX(string s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatLY(string s)
        {
            return leftheight -  int.Parse(s);
        }
        public float stringTofloatRX(string s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatRY(string s)
        {
            return rightheight - int.Parse(s);
        }
        /// <summary>
        /// Returns false and changes nothing when the file is missing. Otherwise it parses the
        /// file, copies both buffers into the point arrays, redraws the images and returns true.
        /// Parse errors propagate to the caller.
        /// </summary>
        bool init_data(string filename)
        {
            if (File.Exists(filename))
            {
                readDataFileStream(filename);
                // Integer division gives the point count; the read methods always add whole
                // triples.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];

                // Copies point i's triple from buffer positions i*3, i*3+1 and i*3+2 into row i.
                for (int i = 0; i < vertexarraycountLeft; i++)
                {
                    arrayleft[i, 0] = databufferLeft[i * 3];
                    arrayleft[i, 1] = databufferLeft[i * 3 + 1];
                    arrayleft[i, 2] = databufferLeft[i * 3 + 2];

                }
                for (int i = 0; i < vertexarraycountRight; i++)
                {
                    arrayright[i, 0] = databufferRight[i * 3];
                    arrayright[i, 1] = databufferRight[i * 3 + 1];
                    arrayright[i, 2] = databufferRight[i * 3 + 2];


                }
                // Must run after the arrays are filled, since it reads them and their counts.
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Draws white points on fresh black 500x300 Bgr images. The pixel column comes from array
        /// column 2, the frame axis. The row comes from column 1 (height) for img1 and column 0
        /// (side offset) for img2. The (int) cast truncates toward zero, and the strict bounds
        /// checks then drop points on or beyond any edge.
        /// </summary>
        public void ref_imagedataLeft()
        {
            img1 = null;
            img2 = null;
            img1 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
            int x;
            int y;
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                // Any SystemException for a single point is caught and ignored, so drawing goes on
                // with the next point.
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 1];
                    if (x > 0 && x < 500  && y > 0 && y < 300)
                    {
                        // Emgu Data is indexed [row, column, channel]; setting all three channels
                        // to 255 gives white.
                        img1.Data[y, x, 0] = (byte)255;
                        img1.Data[y, x, 1] = (byte)255;
                        img1.Data[y, x, 2] = (byte)255;
                    }

                }
                catch (SystemException ex) { };
            }
            // Right-side points go onto the same img1, so both sides share one front view.
            for (int k = 0; k <vertexarraycountRight; k++)
            {
                try
                {
                    x = (int)arrayright[k, 2];
                    y = (int)arrayright[k, 1];
                    if (x > 0 && x < 500  && y > 0 && y < 300)
                    {
                        img1.Data[y, x, 0] = (byte)255;
                        img1.Data[y, x, 1] = (byte)255;
                        img1.Data[y, x, 2] = (byte)255;
                    }

                }
                catch (SystemException ex) { }
            }

            
            // Top view: the same frame column as img1, with the side offset in column 0 as the
            // row.
            img2 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i <vertexarraycountLeft; i++)
            {
                try
                {
                    x = (int)arrayleft[i, 2];
                    y = (int)arrayleft[i, 0];
                    if (x > 0 && x <500 && y > 0 && y < 300)
                    {
                        img2.Data[y, x, 0] = (byte)255;
                        img2.Data[y, x, 1] = (byte)255;
                        img2.Data[y, x, 2] = (byte)255;
                    }

                }
                catch (SystemException ex) { };

            }
          
            img3 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                   
                    x = (int)arrayright[i, 2];
                    y = (int)arrayright[i, 0];
                    if (x > 0 && x < 500 && y > 0 && y < 300)
                    {
                        img2.Data[y, x, 0] = (byte)255;
                        img2.Data[y, x, 1] = (byte)255;
                        img2.Data[y, x, 2] = (byte)255;
                    }

                }
                catch (SystemException ex) { };

            }

        }

        //运算表达式
        private string OutPutMatch(Match match)
        {
            
            // MatchEvaluator for the regex in display_Asm: puts "±" in front of each matched run.
            return "±" + match.Value;
        }
        /// <summary>
        /// Loads record clid and its images, resolves every image to a file URI, builds the report
        /// parameters and refreshes the viewer. Any failure inside is rethrown to the caller.
        /// </summary>
        public void display_Asm(string clid)
        {
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            this.reportViewer1.LocalReport.Dispose();
            this.reportViewer1.Visible = true;
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            String str_TestDate = System.DateTime.Now.ToShortDateString();
            try
            {
                // A CLID or LSH of "-2" marks a lookup with no result. In that case no parameters
                // are set, but the report is still refreshed.
                SYS_MODEL.recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);
                SYS_MODEL.IMAGEModel image = Form1.vcmlogin.getImageDirByLSH(record.LSH);
                if (record.CLID != "-2" && image.LSH != "-2")
                {
                    // CLLX must contain an underscore; the text after the first one names the
                    // vehicle type used to look up cllxmodel. Without an underscore the index
                    // throws.
                    string cllx = record.CLLX.Split('_')[1];
                    SYS_MODEL.cllxModel cllxmodel = Form1.vcmlogin.getCllxContentByName(cllx);
                    string StrImageFront = "";
                    string StrImageBack = "";
                    // Both laser URIs start as the error image, so every branch below ends with
                    // some usable URI.
                    string StrLaserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string StrLaserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";

                    string leftlaserImageDir = "";
                    // Drops the first character of YL3 and appends the rest to StartupPath, as the
                    // image paths below also do.
                    if (record.LWH)
                        leftlaserImageDir = Application.StartupPath + record.YL3.Remove(0,1);

                     //创车型限制信息
                    string strCxxz = "";
                    // Filled only when LENGTHBZ contains ';' and Form1.backdata.Gb1589 is "Y". It
                    // then reads the second ';' field of LENGTHBZ, WIDTHBZ and HEIGHTBZ, so those
                    // two must also contain ';'.
                    string gb1589limit = "";
                    if (record.LENGTHBZ.Contains(";"))
                    {
                        if(Form1.backdata.Gb1589=="Y")
                            gb1589limit = "(外廓尺寸的最大限值:长度："+record.LENGTHBZ.Split(';')[1] + "/宽度："+ record.WIDTHBZ.Split(';')[1] + "/高度：" + record.HEIGHTBZ.Split(';')[1] +")";
                        else
                            gb1589limit = "";
                    }

                    // Joins the non-empty '/' entries of YL4's first ';' field with '/'. Example:
                    // "1800//1300/" becomes "1800/1300/", and removing the last character gives
                    // "1800/1300".
                    if (record.YL4 != "" && record.YL4 != null)
                    {
                        string[] zjList = record.YL4.Split(';')[0].Split('/');
                        for (int i = 0; i < zjList.Count(); i++)
                        {
                            if (zjList[i] != "")
                                strCxxz = strCxxz + zjList[i] + "/";
                        }
                        if (strCxxz.Length > 0)
                            strCxxz = strCxxz.Remove(strCxxz.Length - 1);
                    }

                    // The front photo path is IMAGEFRONTDIR without its first character. Its laser
                    // companion drops the last four characters and appends "Laser.jpg", so
                    // "x\car.jpg" becomes "x\carLaser.jpg". A missing file falls back to the error
                    // image.
                    if (image.IMAGEFRONTDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1)))
                            StrImageFront = "file:///" + Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1);
                        else
                            StrImageFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string laserFrontDir = image.IMAGEFRONTDIR.Remove(image.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            StrLaserFront = "file:///" + Application.StartupPath + laserFrontDir.Remove(0, 1);
                        }
                        else
                            StrLaserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        StrImageFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        StrLaserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                    // Same path rules for the back photo. When no stored back laser image exists,
                    // a laser data file can be rendered instead, and that replaces both laser
                    // URIs.
                    if (image.IMAGEBACKDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1)))
                            StrImageBack = "file:///" + Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1);
                        else
                            StrImageBack = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string laserBackDir = image.IMAGEBACKDIR.Remove(image.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            StrLaserTop = "file:///" + Application.StartupPath + laserBackDir.Remove(0, 1);
                        }
                        else if (leftlaserImageDir != "" && record.LWH)
                        {
                            // int.Parse throws on an empty or non-numeric LENGTH or HEIGHT.
                            // vehicleheight must be set before init_data, because the scaling is
                            // centred on half of it.
                            vehicleLength = int.Parse(record.LENGTH);
                            vehicleheight = int.Parse(record.HEIGHT);
                            // If the data file is missing, init_data returns false and both URIs
                            // keep their values: the front one from the front branch, and the top
                            // one as the error image.
                            if (init_data(leftlaserImageDir))
                            {
                                // Saves to fixed file names in the picture folder, replacing the
                                // images from the previous record.
                                CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1.Ptr, IntPtr.Zero);
                                CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2.Ptr, IntPtr.Zero);
                                StrLaserFront = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                StrLaserTop = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                            }
                        }
                        else
                            StrLaserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                    else
                    {
                        StrImageBack = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        StrLaserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }
                     
                    //修正结果传给报表  
                    string[] RESULT = { record.YL5, record.YL5, record.YL5, record.YL5};
                    Regex regularmatch = new Regex("([1-9|.]+)");
                    string s = regularmatch.Replace(record.YL5, OutPutMatch);
                    if (s.Contains(";"))
                        RESULT = s.Split(';');
                    RESULT[0] = RESULT[0].Replace("或", "mm或");
                    RESULT[1] = RESULT[1].Replace("或", "mm或");
                    RESULT[2] = RESULT[2].Replace("或", "mm或");
                    RESULT[3] = RESULT[3].Replace("或", "kg或");
                    
                    // YL4's second ';' field having up to five '/' parts selects the first
                    // parameter set; more parts select the second. YL4 needs at least four ';'
                    // fields, since field 3 is read for ZJPD.
                    if (record.YL4.Split(';')[1].Split('/').Count() <= 5)
                    {
                        // Parameter names must match those declared in ReportContourFst.rdlc.
                        // Empty fields show as "/". The serial is "20" plus the last ten
                        // characters of LSH. Error strings of the form "a(b%)" are split into a
                        // (before '(') and b (between '(' and '%'); for example "12(0.5%)" gives
                        // "12" and "0.5". YL4's first three ';' fields need at least four '/'
                        // parts here.
                        ReportParameter[] parameter = new ReportParameter[]{new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                            new ReportParameter("parameterLsh","20" + record.LSH.Remove(0, record.LSH.Length-10)),
                            new ReportParameter("parameterJcrq", record.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                            new ReportParameter("parameterClhp", record.CLHP),
                            new ReportParameter("parameterHpzl", record.HPZL),
                            new ReportParameter("parameterVID", record.VIN),
                            new ReportParameter("parameterCZ", record.CZ),
                            new ReportParameter("parameterClxh", record.CPYS),
                            new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                            new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),  
                            new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),  
                            new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),  
                            //长度
                            new ReportParameter("parameterLength", record.LENGTH==""?"/":record.LENGTH),
                            new ReportParameter("parameterLengthBz", record.LENGTHBZ.Split(';')[0]==""?"/":record.LENGTHBZ.Split(';')[0]),
                            new ReportParameter("parameterLengthXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterLengthPd",record.LENGTHPD==""?"/":record.LENGTHPD),
                            //宽度
                            new ReportParameter("parameterWidth", record.WIDTH==""?"/":record.WIDTH),
                            new ReportParameter("parameterWidthBz", record.WIDTHBZ.Split(';')[0]==""?"/":record.WIDTHBZ.Split(';')[0]),
                            new ReportParameter("parameterWidthXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterWidthPd", record.WIDTHPD==""?"/":record.WIDTHPD),
                            //高度
                            new ReportParameter("parameterHeight", record.HEIGHT==""?"/":record.HEIGHT),
                            new ReportParameter("parameterHeightBz", record.HEIGHTBZ.Split(';')[0]==""?"/":record.HEIGHTBZ.Split(';')[0]),
                            new ReportParameter("parameterHeightXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterHeightPd", record.HEIGHTPD==""?"/":record.HEIGHTPD),
                            //货厢
                            new ReportParameter("parameterHxLength",record.HXLENGTH==""?"/":record.HXLENGTH), 
                            new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ), 
                            new ReportParameter("parameterHxLengthXz",record.LWH&&cllxmodel.HXLENGTH=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxLengthPd",record.LWH&&cllxmodel.HXLENGTH=="Y"?record.HXLENGTHPD:"/"), 
                            new ReportParameter("parameterHxWidth", record.HXWIDTH==""?"/":record.HXWIDTH),
                            new ReportParameter("parameterHxWidthBz", record.HXWIDTHBZ==""?"/":record.HXWIDTHBZ),
                            new ReportParameter("parameterHxWidthXz",record.LWH&&cllxmodel.HXWIDTH=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxWidthPd",record.LWH&&cllxmodel.HXWIDTH=="Y"?record.HXWIDTHPD:"/"), 
                            new ReportParameter("parameterHxHeight",record.HXHEIGHT==""?"/":record.HXHEIGHT), 
                            new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ==""?"/":record.HXHEIGHTBZ), 
                            new ReportParameter("parameterHxHeightXz",record.LWH&&cllxmodel.HXHEIGHT=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxHeightPd",record.LWH&&cllxmodel.HXHEIGHT=="Y"?record.HXHEIGHTPD:"/"),
                            //轮半径
                            new ReportParameter("parameterLb",record.LB?record.LBLEFT:"/"), 
                            new ReportParameter("parameterLbBz",record.LB?record.LBBZ:"/"),
                            new ReportParameter("parameterLbXz", record.LB?RESULT[1]:"/"),
                            new ReportParameter("parameterLbPd",record.LBPD==""?"/":record.LBPD),
                            new ReportParameter("parameterLbWc", record.LB&&record.LBWC!=""?record.LBWC:"/"),
                            new ReportParameter("parameterLBABSWC",record.LB&&record.LBWC!=""?record.LBWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterLBRELWC",record.LB&&record.LBWC!=""?record.LBWC.Split('(')[1].Split('%')[0]:"/"),

                            new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterHxLengthWc", cllxmodel.HXLENGTH=="Y"&&record.HXLENGTHWC!=null?record.HXLENGTHWC:"/"), 
                            new ReportParameter("parameterHxWidthWc",cllxmodel.HXWIDTH=="Y"&&record.HXWIDTHWC!=null?record.HXWIDTHWC: "/"), 
                            new ReportParameter("parameterHxHeightWc",cllxmodel.HXHEIGHT=="Y"&&record.HXHEIGHTWC!=null?record.HXHEIGHTWC: "/"),  
                            new ReportParameter("parameterZhpd",record.PDJG=="合格"?"通过":"未通过"), 
                            new ReportParameter("parameterZJ1",record.YL4.Split(';')[0].Split('/')[0]==""?"/": record.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterZJ2",record.YL4.Split(';')[0].Split('/')[1]==""?"/": record.YL4.Split(';')[0].Split('/')[1]),
                            new ReportParameter("parameterZJ3",record.YL4.Split(';')[0].Split('/')[2]==""?"/": record.YL4.Split(';')[0].Split('/')[2]),
                            new ReportParameter("parameterZJ4",record.YL4.Split(';')[0].Split('/')[3]==""?"/": record.YL4.Split(';')[0].Split('/')[3]),
                            new ReportParameter("parameterZJ5",record.YL4.Split(';')[0].Split('/')[0]==""?"/": record.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterTOTALZJBZ",record.YL4.Split(';')[1].Split('/')[0]==""?"/": record.YL4.Split(';')[1].Split('/')[0]),
                            new ReportParameter("parameterTOTALZJ",record.YL4.Split(';')[0].Split('/')[0]==""?"/": record.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterZJXZ",record.YL4.Split(';')[1].Split('/')[0]==""?"/":RESULT[2]),
                            new ReportParameter("parameterTOTALZJABSWC",record.YL4.Split(';')[2].Split('/')[0]==""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[0]),
                            new ReportParameter("parameterTOTALZJRELWC",record.YL4.Split(';')[2].Split('/')[0]==""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                            new ReportParameter("parameterZJ1WC",record.YL4.Split(';')[2].Split('/')[0]==""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                            new ReportParameter("parameterZJ2WC",record.YL4.Split(';')[2].Split('/')[1]==""?"/": record.YL4.Split(';')[2].Split('/')[1]),
                            new ReportParameter("parameterZJ3WC",record.YL4.Split(';')[2].Split('/')[2]==""?"/": record.YL4.Split(';')[2].Split('/')[2]),
                            new ReportParameter("parameterZJ4WC",record.YL4.Split(';')[2].Split('/')[3]==""?"/": record.YL4.Split(';')[2].Split('/')[3]),
                            new ReportParameter("parameterZJ1BZ",record.YL4.Split(';')[1].Split('/')[0]==""?"/": record.YL4.Split(';')[1].Split('/')[0]),
                            new ReportParameter("parameterZJ2BZ",record.YL4.Split(';')[1].Split('/')[1]==""?"/": record.YL4.Split(';')[1].Split('/')[1]),
                            new ReportParameter("parameterZJ3BZ",record.YL4.Split(';')[1].Split('/')[2]==""?"/": record.YL4.Split(';')[1].Split('/')[2]),
                            new ReportParameter("parameterZJ4BZ",record.YL4.Split(';')[1].Split('/')[3]==""?"/": record.YL4.Split(';')[1].Split('/')[3]),
                            new ReportParameter("parameterZJPD",record.YL4.Split(';')[3]==""?"/":record.YL4.Split(';')[3]),
                            
                            //轴重
                            new ReportParameter("parameterZbzlXZ",record.ZCZBZL==""?"/":RESULT[3]),
                            new ReportParameter("parameterZbzl",record.ZCZBZL==""?"/":record.ZCZBZL),
                            new ReportParameter("parameterZbzlBZ",record.QYCZBZL==""?"/":record.QYCZBZL),
                            new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                            new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                            new ReportParameter("parameterQycZbzl",""), 
                            new ReportParameter("parameterGcZbzl",""), 
                            new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""), 
                            new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""), 
                            new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                            new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",gb1589limit),
                            new ReportParameter("parameterLaserFront",StrLaserFront), 
                            new ReportParameter("parameterLaserTop",StrLaserTop), 
                            new ReportParameter("parameterImageFront",StrImageFront), 
                            new ReportParameter("parameterImageBack",StrImageBack), 
                            new ReportParameter("parameterJCCS",record.JCCS),
                            new ReportParameter("parameterPPXH",record.Ppxh),
                            new ReportParameter("parameterZJ",strCxxz),
                            new ReportParameter("parameterFDJHM",record.Fdjhm),
                            new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                            };
                        // The report takes its data only from parameters, so any old data sources
                        // are removed.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.SetParameters(parameter);
                        
                    }
                    else
                    {
                        // Second parameter set. It also reads index 4 of the first YL4 field and
                        // index 5 of the first three fields, so each of those fields needs at
                        // least six '/' parts.
                        ReportParameter[] parameter = new ReportParameter[]{new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                            new ReportParameter("parameterLsh","20" + record.LSH.Remove(0, record.LSH.Length-10)),
                            new ReportParameter("parameterJcrq", record.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),
                            new ReportParameter("parameterClhp", record.CLHP),
                            new ReportParameter("parameterHpzl", record.HPZL),
                            new ReportParameter("parameterVID", record.VIN),
                            new ReportParameter("parameterCZ", record.CZ),
                            new ReportParameter("parameterClxh", record.CPYS),
                            new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                            new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),  
                            new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),  
                            new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),  
                            //长度
                            new ReportParameter("parameterLength", record.LENGTH==""?"/":record.LENGTH),
                            new ReportParameter("parameterLengthBz", record.LENGTHBZ.Split(';')[0]==""?"/":record.LENGTHBZ.Split(';')[0]),
                            new ReportParameter("parameterLengthXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterLengthPd",record.LENGTHPD==""?"/":record.LENGTHPD),
                            //宽度
                            new ReportParameter("parameterWidth", record.WIDTH==""?"/":record.WIDTH),
                            new ReportParameter("parameterWidthBz", record.WIDTHBZ.Split(';')[0]==""?"/":record.WIDTHBZ.Split(';')[0]),
                            new ReportParameter("parameterWidthXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterWidthPd", record.WIDTHPD==""?"/":record.WIDTHPD),
                            //高度
                            new ReportParameter("parameterHeight", record.HEIGHT==""?"/":record.HEIGHT),
                            new ReportParameter("parameterHeightBz", record.HEIGHTBZ.Split(';')[0]==""?"/":record.HEIGHTBZ.Split(';')[0]),
                            new ReportParameter("parameterHeightXz",record.LWH?RESULT[0]:"/"),
                            new ReportParameter("parameterHeightPd", record.HEIGHTPD==""?"/":record.HEIGHTPD),
                            //货厢
                            new ReportParameter("parameterHxLength",record.HXLENGTH==""?"/":record.HXLENGTH), 
                            new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ), 
                            new ReportParameter("parameterHxLengthXz",record.LWH&&cllxmodel.HXLENGTH=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxLengthPd",record.LWH&&cllxmodel.HXLENGTH=="Y"?record.HXLENGTHPD:"/"), 
                            new ReportParameter("parameterHxWidth", record.HXWIDTH==""?"/":record.HXWIDTH),
                            new ReportParameter("parameterHxWidthBz", record.HXWIDTHBZ==""?"/":record.HXWIDTHBZ),
                            new ReportParameter("parameterHxWidthXz",record.LWH&&cllxmodel.HXWIDTH=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxWidthPd",record.LWH&&cllxmodel.HXWIDTH=="Y"?record.HXWIDTHPD:"/"), 
                            new ReportParameter("parameterHxHeight",record.HXHEIGHT==""?"/":record.HXHEIGHT), 
                            new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ==""?"/":record.HXHEIGHTBZ), 
                            new ReportParameter("parameterHxHeightXz",record.LWH&&cllxmodel.HXHEIGHT=="Y"?RESULT[0]:"/"),
                            new ReportParameter("parameterHxHeightPd",record.LWH&&cllxmodel.HXHEIGHT=="Y"?record.HXHEIGHTPD:"/"),
                            //轮半径
                            new ReportParameter("parameterLb",record.LB?record.LBLEFT:"/"), 
                            new ReportParameter("parameterLbBz",record.LB?record.LBBZ:"/"),
                            new ReportParameter("parameterLbXz", record.LB?RESULT[1]:"/"),
                            new ReportParameter("parameterLbPd",record.LBPD==""?"/":record.LBPD),
                            new ReportParameter("parameterLbWc", record.LB&&record.LBWC!=""?record.LBWC:"/"),
                            new ReportParameter("parameterLBABSWC",record.LB&&record.LBWC!=""?record.LBWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterLBRELWC",record.LB&&record.LBWC!=""?record.LBWC.Split('(')[1].Split('%')[0]:"/"),

                            new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('(')[0]:"/"),
                            new ReportParameter("parameterHxLengthWc", cllxmodel.HXLENGTH=="Y"&&record.HXLENGTHWC!=null?record.HXLENGTHWC:"/"), 
                            new ReportParameter("parameterHxWidthWc",cllxmodel.HXWIDTH=="Y"&&record.HXWIDTHWC!=null?record.HXWIDTHWC: "/"), 
                            new ReportParameter("parameterHxHeightWc",cllxmodel.HXHEIGHT=="Y"&&record.HXHEIGHTWC!=null?record.HXHEIGHTWC: "/"),  
                            new ReportParameter("parameterZhpd",record.PDJG=="合格"?"通过":"未通过"), 
                            new ReportParameter("parameterZJ1",record.YL4.Split(';')[0].Split('/')[0]==""?"/": record.YL4.Split(';')[0].Split('/')[0]),
                            new ReportParameter("parameterZJ2",record.YL4.Split(';')[0].Split('/')[1]==""?"/": record.YL4.Split(';')[0].Split('/')[1]),
                            new ReportParameter("parameterZJ3",record.YL4.Split(';')[0].Split('/')[2]==""?"/": record.YL4.Split(';')[0].Split('/')[2]),
                            new ReportParameter("parameterZJ4",record.YL4.Split(';')[0].Split('/')[3]==""?"/": record.YL4.Split(';')[0].Split('/')[3]),
                            new ReportParameter("parameterZJ5",record.YL4.Split(';')[0].Split('/')[4]==""?"/": record.YL4.Split(';')[0].Split('/')[4]),
                            new ReportParameter("parameterTOTALZJBZ",record.YL4.Split(';')[1].Split('/')[5]==""?"/": record.YL4.Split(';')[1].Split('/')[5]),
                            new ReportParameter("parameterTOTALZJ",record.YL4.Split(';')[0].Split('/')[5]==""?"/": record.YL4.Split(';')[0].Split('/')[5]),
                            new ReportParameter("parameterZJXZ",record.YL4.Split(';')[1].Split('/')[5]==""?"/":RESULT[2]),
                            new ReportParameter("parameterTOTALZJABSWC",record.YL4.Split(';')[2].Split('/')[5]==""?"/": record.YL4.Split(';')[2].Split('/')[5].Split('(')[0]),
                            new ReportParameter("parameterTOTALZJRELWC",record.YL4.Split(';')[2].Split('/')[5]==""?"/": record.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0]),
                            new ReportParameter("parameterZJ1WC",record.YL4.Split(';')[2].Split('/')[0]==""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0]),
                            new ReportParameter("parameterZJ2WC",record.YL4.Split(';')[2].Split('/')[1]==""?"/": record.YL4.Split(';')[2].Split('/')[1]),
                            new ReportParameter("parameterZJ3WC",record.YL4.Split(';')[2].Split('/')[2]==""?"/": record.YL4.Split(';')[2].Split('/')[2]),
                             new ReportParameter("parameterZJ4WC",record.YL4.Split(';')[2].Split('/')[3]==""?"/": record.YL4.Split(';')[2].Split('/')[3]),
                            new ReportParameter("parameterZJ1BZ",record.YL4.Split(';')[1].Split('/')[0]==""?"/": record.YL4.Split(';')[1].Split('/')[0]),
                            new ReportParameter("parameterZJ2BZ",record.YL4.Split(';')[1].Split('/')[1]==""?"/": record.YL4.Split(';')[1].Split('/')[1]),
                            new ReportParameter("parameterZJ3BZ",record.YL4.Split(';')[1].Split('/')[2]==""?"/": record.YL4.Split(';')[1].Split('/')[2]),
                            new ReportParameter("parameterZJ4BZ",record.YL4.Split(';')[1].Split('/')[3]==""?"/": record.YL4.Split(';')[1].Split('/')[3]),
                            new ReportParameter("parameterZJPD",record.YL4.Split(';')[3]==""?"/":record.YL4.Split(';')[3]),
                            
                            //轴重
                            new ReportParameter("parameterZbzlXZ",record.ZCZBZL==""?"/":RESULT[3]),
                            new ReportParameter("parameterZbzl",record.ZCZBZL==""?"/":record.ZCZBZL),
                            new ReportParameter("parameterZbzlBZ",record.QYCZBZL==""?"/":record.QYCZBZL),
                            new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                            new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                            new ReportParameter("parameterQycZbzl",""), 
                            new ReportParameter("parameterGcZbzl",""), 
                            new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""), 
                            new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""), 
                            new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                            new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                            new ReportParameter("parameterCXXZ",gb1589limit),
                            new ReportParameter("parameterLaserFront",StrLaserFront), 
                            new ReportParameter("parameterLaserTop",StrLaserTop), 
                            new ReportParameter("parameterImageFront",StrImageFront), 
                            new ReportParameter("parameterImageBack",StrImageBack), 
                            new ReportParameter("parameterJCCS",record.JCCS),
                            new ReportParameter("parameterPPXH",record.Ppxh),
                            new ReportParameter("parameterZJ",strCxxz),
                            new ReportParameter("parameterFDJHM",record.Fdjhm),
                            new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                            new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])
                            };
                        // Same clearing and parameter hand-off as the first set.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.SetParameters(parameter);
                    }
                }
            }
            catch
            {
                // Rethrows unchanged, so RefreshReport is skipped and the caller sees the original
                // error.
                throw;
            }
            // Renders the report with the parameters set above, or empty if the lookup found
            // nothing.
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Releases the report's sandbox domain when the form closes, as display_Asm also does
        /// before each new report.
        /// </summary>
        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }
    }
}
