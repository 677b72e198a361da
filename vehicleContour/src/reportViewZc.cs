/*
 * Builds a WinForms inspection report for one detection record and, when no laser image exists for
 * the back photo, draws the vehicle's outline from a laser scan file. display_Asm fetches the
 * record, its image entry and its vehicle-type entry through Form1.vcmlogin, resolves each photo
 * path under the start-up folder with an error image as fallback, and fills a large set of
 * ReportParameter values before refreshing the viewer. For the outline it sets vehicleLength and
 * vehicleheight. It then calls init_data, which runs readDataFileStream to parse a calibration
 * header and scan frames into flat x, y, position triples in databufferLeft and databufferRight.
 * init_data copies those triples into n×3 arrays and calls ref_imagedataLeft to plot a side image
 * and a top image. The calibration fields, buffers and arrays are state shared by these steps, so
 * the header must be parsed before conversion and the copies must be made before drawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SYS_MODEL;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;

using Emgu.CV;
using Emgu.CV.Structure;

namespace vehicleContour
{
    public partial class reportViewZc : Form
    {
        /// <summary>
        /// Left-side points as rows of (lateral pixel, height row, position column), copied by
        /// init_data from databufferLeft after mapping; ref_imagedataLeft reads columns 2 and 1 for
        /// the side view and columns 2 and 0 for the top view.
        /// </summary>
        private float[,] arrayleft;
        /// <summary>
        /// Same layout as arrayleft for the right side; init_data replaces it with a new array
        /// sized to the current point count on every successful call.
        /// </summary>
        private float[,] arrayright;
        /// <summary>
        /// Number of full triples in each buffer, set by init_data and used as loop bounds when
        /// drawing, so they must match the array lengths.
        /// </summary>
        private int vertexarraycountLeft;
        private int vertexarraycountRight;
        /// <summary>
        /// ref_imagedataLeft draws the side profile into img1 and the top view into img2;
        /// display_Asm saves both to the picture folder for the report.
        /// </summary>
        private Image<Bgr, Byte> img1;
        private Image<Bgr, Byte> img2;
        private Image<Bgr, Byte> img3;

        /// <summary>
        /// databufferRight is static and shared by all instances, while databufferLeft belongs to
        /// each window. Both are cleared at the start of each parse.
        /// </summary>
        List<float> databufferLeft = new List<float>();
        static List<float> databufferRight = new List<float>();
        /// <summary>
        /// Assigned by display_Asm from the record's LENGTH just before init_data runs.
        /// </summary>
        public int vehicleLength = 0;
        /// <summary>
        /// Defaults that a calibration header or fallback values overwrite before any parsing.
        /// </summary>
        int width = 5000;
        int startlength = 1600;
        int leftheight = 0;
        int rightheight = 0;
        /// <summary>
        /// The mappings put height vehicleheight/2 at image row 150, so display_Asm overwrites this
        /// default from the record's HEIGHT before drawing.
        /// </summary>
        int vehicleheight = 3000;
        int leftbeforeright = 0;
        double k = 1;

        public reportViewZc()
        {
            InitializeComponent();
        }

        private void reportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Frame parser that takes fallback calibration from Form1.backdata and subtracts 1000 from
        /// the header start length. Its y is reading minus mounting height and its mapping signs
        /// differ from readDataFileStream, which init_data uses.
        /// </summary>
        private void readData(string filename)
        {

            // FileMode.Open throws FileNotFoundException when the file is absent; this method does
            // no existence check of its own.
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            
            string strinfo = "";	//输出信息
            int lx = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            // The first line decides between header and fallback calibration; an empty file makes
            // temp null and the Contains call below throws NullReferenceException.
            string temp = sr.ReadLine();

                //获取标定数据
                if (temp.Contains("background"))
                {
                    // Header fields are ';'-separated name:value pairs read by position: 1 width,
                    // 2 leftheight, 3 rightheight, 4 startlength, 5 leftbeforeright, 6 lx. Field 6
                    // has no try here, so a header with fewer than seven fields throws
                    // IndexOutOfRangeException.
                    width = int.Parse(temp.Split(';')[1].Split(':')[1]);
                    leftheight = int.Parse(temp.Split(';')[2].Split(':')[1]);
                    rightheight = int.Parse(temp.Split(';')[3].Split(':')[1]);
                    startlength = int.Parse(temp.Split(';')[4].Split(':')[1]) - 1000;
                    leftbeforeright = int.Parse(temp.Split(';')[5].Split(':')[1]);
                    lx = int.Parse(temp.Split(';')[6].Split(':')[1]);
                    // The header line is consumed here so the frame loop starts at the first data
                    // line; in the fallback branch the first line read is itself treated as a
                    // frame.
                    temp = sr.ReadLine();
                }
                else
                {
                    // Without a header, width and startlength come from the shared Form1.backdata
                    // settings, both heights are fixed at 4500 and lx keeps its default of 1.
                    width = Form1.backdata.WIDTH;
                    leftheight = 4500;
                    rightheight = 4500;
                    startlength = Form1.backdata.STARTLENGTH;
                }
                // linecount fixes how many values of each comma list are read; a list shorter than
                // it throws IndexOutOfRangeException inside the frame loop.
                int linecount = 0;
                // Only two point counts exist here: 181 for lx 1 and 251 for any other value.
                if (lx == 1)
                {
                    linecount = 181;
                }
                else
                {
                    linecount = 251;
                }
                
                
                List<float> Xvalue = new List<float>();	//每帧图像X值
                // Frames end at end of file, where ReadLine returns null, or at the first empty
                // line; lines after a blank line are never read.
                while (temp != null && temp != "")
                {

                    // A frame line needs at least five ';' fields: field 0 is name:position,
                    // fields 1 to 4 are comma lists of left x, left y, right x and right y
                    // readings.
                    string[] contents = temp.Split(';');
                    string xlocation = contents[0];
                    // The position is parsed as an int and then stored as float, so a decimal
                    // value in the file throws FormatException.
                    float tempx = int.Parse(xlocation.Split(':')[1]);
                    float[] leftarray_x = new float[linecount];		//保存左边每一帧的X数据；
                    float[] leftarray_y = new float[linecount];		//保存左边每一帧的Y数据；
                    float[] rightarray_x = new float[linecount];	//保存右边每一帧X数据；
                    float[] rightarray_y = new float[linecount];	//保存右边每一帧Y数据；
                    // The position is recorded for every frame, even one where no point passes the
                    // filters, so the length below spans the whole scan.
                    Xvalue.Add(tempx);


                    // Each pass splits the four comma lists again and takes value i, so every list
                    // must hold at least linecount entries.
                    for (int i = 0; i <= linecount - 1; i++)
                    {
                        // Lateral offset is width/2 minus the reading, with integer halving: width
                        // 5000 and reading 1000 give 1500. Here y is the reading minus the
                        // mounting height.
                        leftarray_x[i] = (width/2) - int.Parse(contents[1].Split(',')[i]);
                        leftarray_y[i] = int.Parse(contents[2].Split(',')[i]) - leftheight;
                        rightarray_x[i] = (width / 2) - int.Parse(contents[3].Split(',')[i]);
                        rightarray_y[i] = int.Parse(contents[4].Split(',')[i]) - rightheight;
                        // A left point is kept only when its offset is strictly between 0 and
                        // width/2 − 200 and its y exceeds 300; with width 5000 that means 0 < x <
                        // 2300.
                        if (leftarray_x[i] < width / 2 - 200 && leftarray_x[i] > 0)
                        {
                            if (leftarray_y[i]>300)
                            {
                                 databufferLeft.Add(leftarray_x[i]);
                                 databufferLeft.Add(leftarray_y[i]);
                                 databufferLeft.Add(tempx);
                            }
                        }
                        // The right side uses a 150 margin in this parser, so its bound is 2350
                        // for width 5000, while readDataFileStream uses 200 on both sides.
                        if (rightarray_x[i] > 0 && rightarray_x[i] < width / 2 - 150)
                        {
                            if (rightarray_y[i] > 300)
                            {
                                databufferRight.Add(rightarray_x[i]);
                                databufferRight.Add(rightarray_y[i]);
                                databufferRight.Add(tempx);
                            }
                        }
                    }



                    temp = sr.ReadLine();
                }

                // Max and Min throw InvalidOperationException when no frame line was read; this
                // local shadows the vehicleLength field.
                float vehicleLength = (Xvalue.Max() - Xvalue.Min());
                // vehicleLength is a float, so this is float division; a single frame gives length
                // 0 and w1 infinity, leaving w2 or w3 as the scale instead of throwing.
                double w1 = (500 / vehicleLength);
                double w2 = (300.0 / (leftheight + 200));
                // w3 uses Form1.backdata.WIDTH, not the width parsed from the header.
                double w3 = (300 / (Form1.backdata.WIDTH * 1.0));

                double w = w1;
                if (w2 < w) w = w2;
                if (w3 < w) w = w3;
                for (int j = 0; j < databufferLeft.Count; j += 3)
                {

                    // Position column is 250 − (p − length/2)·w, with no MaxX offset: with length
                    // 10000 and w 0.05, p = 0 gives column 500 and p = 10000 gives column 0.
                    databufferLeft[j] = (float)(150 - databufferLeft[j] * w);
                    databufferLeft[j + 1] = (float)(150 + (databufferLeft[j + 1] - vehicleheight / 2) * w);
                    databufferLeft[j + 2] = (float)(250 - (databufferLeft[j + 2] - vehicleLength / 2) * w);

                }
                for (int j = 0; j < databufferRight.Count; j += 3)
                {
                    // The right x here is also 150 − x·w, the same as the left, so in this parser
                    // both sides fall on the same half of the top view.
                    databufferRight[j] = (float)(150 - databufferRight[j] * w);
                    databufferRight[j + 1] = (float)(150 + (databufferRight[j + 1] - vehicleheight / 2) * w);
                    databufferRight[j + 2] = (float)(250 - (databufferRight[j + 2] - vehicleLength / 2) * w);
                }

                sr.Close();
                sr.Dispose();

            fs.Close();
            fs.Dispose();
            Console.Write(strinfo);
        }

        /// <summary>
        /// Reads a scan file and fills databufferLeft and databufferRight with (x, y, position)
        /// triples already mapped to pixel coordinates of a 500 by 300 image. The first line may be
        /// a calibration header holding "background"; every other line up to the first empty one is
        /// one scan frame.
        /// </summary>
        private void readDataFileStream(string filename)
        {
            // Only header field 7 sets this value; it chooses between 181 and 361 points when lx
            // is 1.
            int computerType = 0;
#region 文件输入
            FileStream fs = new FileStream(filename, FileMode.Open);
            fs.Seek(0, SeekOrigin.Begin);

            StreamReader sr = new StreamReader(fs);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);

            string strinfo = "";	//输出信息
            int lx = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            // An empty file makes temp null, so the Contains check below throws
            // NullReferenceException.
            string temp = sr.ReadLine();
#endregion
            //定标部分
            if (temp.Contains("background"))
            {
                // Fields 1 to 5 are parsed without a guard, so a header with fewer than six ';'
                // fields throws IndexOutOfRangeException and a non-integer value throws
                // FormatException.
                width = int.Parse(temp.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(temp.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(temp.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(temp.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(temp.Split(';')[5].Split(':')[1]);
                // The bare catch covers both a missing field and a non-integer value, so a header
                // lacking field 6 or 7 falls back to lx 1 and computerType 0.
                try
                {
                    lx = int.Parse(temp.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    lx = 1;
                }
                try
                {
                    computerType = int.Parse(temp.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    computerType = 0;
                }

                temp = sr.ReadLine();
            }
            else
            {
                // Without a header these fixed values are used, and lx stays 1 with computerType
                // 0, so each frame must carry at least 181 values per list.
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }

            // Points per side in one frame, chosen by scanner type and computerType. Each frame's
            // four comma lists must hold at least this many values, or the loop below throws
            // IndexOutOfRangeException.
            int linecount = 0;
            // Example: lx 1 with computerType 1 gives 361, lx 2 or 3 gives 258, and any other lx,
            // such as 4, gives 251.
            switch (lx)
            {
                case 1:
                    {
                        if (computerType == 0)
                        {
                            linecount = 181;
                        }
                        else
                        {
                            linecount = 361;
                        }
                        break;
                    }
                case 2:
                    {
                        linecount = 258;
                        break;
                    }
                case 3:
                    {
                        linecount = 258;
                        break;
                    }
                default:
                    {
                        linecount = 251;
                        break;
                    }
            }
            List<float> Xvalue = new List<float>();	//每帧图像X值
            while (temp != null && temp != "")
            {
                //数据转换部分
                string[] contents = temp.Split(';');
                // The value after ':' in field 0 is this frame's position, which later becomes the
                // image column.
                string xlocation = contents[0];
                float tempx = int.Parse(xlocation.Split(':')[1]);
                // Fields 1 to 4 are the comma lists for left x, left y, right x and right y; a
                // line with fewer than five ';' fields throws IndexOutOfRangeException.
                string[] leftx = contents[1].Split(',');
                string[] lefty = contents[2].Split(',');
                string[] rightx = contents[3].Split(',');
                string[] righty = contents[4].Split(',');
                float[] leftarray_x = new float[linecount];		//保存左边每一帧的X数据；
                float[] leftarray_y = new float[linecount];		//保存左边每一帧的Y数据；
                float[] rightarray_x = new float[linecount];	//保存右边每一帧X数据；
                float[] rightarray_y = new float[linecount];	//保存右边每一帧Y数据；
                // ConvertAll returns new arrays as long as the comma lists, so the arrays
                // allocated above are replaced. The converters read width, leftheight and
                // rightheight, so the header must be parsed first.
                leftarray_x = Array.ConvertAll(leftx, new Converter<string, float>(stringTofloatLX));
                leftarray_y = Array.ConvertAll(lefty, new Converter<string, float>(stringTofloatLY));
                rightarray_x = Array.ConvertAll(rightx, new Converter<string, float>(stringTofloatRX));
                rightarray_y = Array.ConvertAll(righty, new Converter<string, float>(stringTofloatRY));
                // The position is recorded for every frame, even one where no point survives the
                // filters, so the length computed below spans the whole scan.
                Xvalue.Add(tempx);
                // Only the first linecount values of each list are checked; any extra values at
                // the end of a list are ignored.
                for (int i = 0; i <= linecount - 1; i++)
                {
                    // 左侧和地面校正
                    if (leftarray_x[i] < width / 2 - 200 && leftarray_x[i] > 0)
                    {
                        // With y computed as mounting height minus the reading, a point must be
                        // more than 300 above the ground to be kept. Example: leftheight 4500 and
                        // reading 4300 give y 200, which is dropped.
                        if (leftarray_y[i] > 300)
                        {
                            // Each kept point appends x, y and position in that order; init_data
                            // and the mapping loops below depend on this stride of three.
                            databufferLeft.Add(leftarray_x[i]);
                            databufferLeft.Add(leftarray_y[i]);
                            databufferLeft.Add(tempx);
                            
                        }
                    }
                    // 右侧和地面校正
                    if (rightarray_x[i] > 0 && rightarray_x[i] < width / 2 - 200)
                    {
                        // Right points pass the same tests as left ones. With width 4500, the
                        // offset must lie strictly between 0 and 2050 and y must exceed 300.
                        if (rightarray_y[i] > 300)
                        {
                            databufferRight.Add(rightarray_x[i]);
                            databufferRight.Add(rightarray_y[i]);
                            databufferRight.Add(tempx);
                        }
                    }
                }
                temp = sr.ReadLine();
            }

            // Max and Min throw InvalidOperationException when the file has no frame lines.
            float MaxX = Xvalue.Max();

            // This local float hides the vehicleLength field, so the length set by the caller is
            // not used here.
            float vehicleLength = (Xvalue.Max() - Xvalue.Min());

            // The scale is the smallest of three ratios, so the length fits 500 px and the height
            // and the width fit 300 px. Example: length 10000, leftheight 4500, WIDTH 4500 give
            // 0.05, 0.0638 and 0.0667, so w = 0.05. With a single frame the length is 0, w1
            // becomes infinity, and one of the other two ratios wins.
            double w1 = (500 / vehicleLength);
            // w2 depends only on leftheight, so the right mounting height never affects the scale.
            double w2 = (300.0 / (leftheight + 200));
            // w3 reads the shared Form1.backdata.WIDTH rather than the header width, so the top
            // view's scale follows the global setting.
            double w3 = (300 / (Form1.backdata.WIDTH * 1.0));

            double w = w1;
            if (w2 < w) w = w2;
            if (w3 < w) w = w3;

            //变型建立
            for (int j = 0; j < databufferLeft.Count; j += 3)
            {

                // Left offsets map to 150 + x·w and right offsets to 150 − x·w, so the two sides
                // land on opposite halves of the top view. Example with x 1000 and w 0.05: left
                // row 200, right row 100.
                databufferLeft[j] = (float)(150 + databufferLeft[j] * w);
                // Row is 150 − (y − vehicleheight/2)·w, with integer halving of vehicleheight.
                // Image rows grow downward, so higher points get smaller rows. Example with
                // vehicleheight 3000 and w 0.05: y 3000 gives row 75, and y 300 gives row 210.
                databufferLeft[j + 1] = (float)(150 - (databufferLeft[j + 1] - vehicleheight / 2) * w);
                // Position is flipped and centred at column 250. With w = 0.05 and length 10000,
                // the frame at MaxX lands at 250 - 5000*0.05 = 0 and the frame at Min lands at
                // 500.
                databufferLeft[j + 2] = (float)(250 + (MaxX - databufferLeft[j + 2] - vehicleLength / 2) * w);

            }
            for (int j = 0; j < databufferRight.Count; j += 3)
            {
                databufferRight[j] = (float)(150 - databufferRight[j] * w);
                // Rows use the same formula as the left side, so both sides overlay on one side
                // profile in img1.
                databufferRight[j + 1] = (float)(150 - (databufferRight[j + 1] - vehicleheight / 2) * w);
                databufferRight[j + 2] = (float)(250 + (MaxX - databufferRight[j + 2] - vehicleLength / 2) * w);
            }
            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();

            Console.Write(strinfo);
        }
        /// <summary>
        /// Converts a raw x reading to the distance from the lane centre (width/2).
        /// </summary>
        public float stringTofloatLX(string s)
        {
            // width/2 is integer division, so an odd width drops the half: width 4501 gives a
            // centre of 2250. int.Parse throws FormatException on a blank or decimal entry, which
            // ends the whole parse.
            return (width / 2) - int.Parse(s);
        }
        /// <summary>
        /// Converts a raw reading to height above the ground as mounting height minus the reading.
        /// The Y converters therefore depend on leftheight and rightheight being set first.
        /// </summary>
        public float stringTofloatLY(string s)
        {
            // Example: leftheight 4500 and reading 1500 give a height of 3000.
            return leftheight - int.Parse(s);
        }
        /// <summary>
        /// Right offsets use the same centre as the left; the two sides differ only in which buffer
        /// receives each point.
        /// </summary>
        public float stringTofloatRX(string s)
        {
            return (width / 2) - int.Parse(s);
        }
        /// <summary>
        /// Same rule as stringTofloatLY with the right mounting height: rightheight 4500 and
        /// reading 4200 give 300, which the &gt; 300 filter then drops.
        /// </summary>
        public float stringTofloatRY(string s)
        {
            return rightheight - int.Parse(s);
        }
        /// <summary>
        /// Returns false without touching the buffers or the images when the file is missing.
        /// Otherwise it copies the flat triples into n×3 arrays and redraws the images. Any
        /// trailing values short of a full triple are dropped by the /3.
        /// </summary>
        bool init_data(string filename)
        {
            // Only existence is checked; a malformed file still throws out of readDataFileStream
            // to the caller.
            if (File.Exists(filename))
            {
                readDataFileStream(filename);
                // The counts are taken after the parse because readDataFileStream clears and
                // refills both buffers.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                // New arrays are allocated on each call and sized to the triple counts; zero kept
                // points give empty arrays and all-black images.
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];
                // Triple i sits at buffer indices 3i, 3i+1 and 3i+2 as x, y and position, and goes
                // to columns 0, 1 and 2.
                for (int i = 0; i < vertexarraycountLeft; i++)
                {
                    arrayleft[i, 0] = databufferLeft[i * 3 + 0];
                    arrayleft[i, 1] = databufferLeft[i * 3 + 1];
                    arrayleft[i, 2] = databufferLeft[i * 3 + 2];

                }
                for (int i = 0; i < vertexarraycountRight; i++)
                {
                    arrayright[i, 0] = databufferRight[i * 3 + 0];
                    arrayright[i, 1] = databufferRight[i * 3 + 1];
                    arrayright[i, 2] = databufferRight[i * 3 + 2];
                }

                // Drawing must follow the copies, since ref_imagedataLeft reads only the arrays
                // and counts set here.
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Draws white pixels on black 500×300 images. img1 is the side profile, with column =
        /// position and row = height. img2 is the top view, with column = position and row =
        /// lateral offset. The Emgu indexer takes [row, column].
        /// </summary>
        public void ref_imagedataLeft()
        {
            #region 创建新图像，显示自线
            img1 = null;
            img2 = null;

            // Emgu's constructor takes width, then height, giving 500 columns and 300 rows filled
            // with black.
            img1 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            int tx = 0, ty = 0;

            //逆时针显示纵剖线
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    // The float-to-int cast truncates toward zero, so 0.7 becomes 0 and is then
                    // skipped by the > 0 test.
                    tx = (int)arrayleft[i, 2];
                    ty = (int)(arrayleft[i, 1]);
                    // Points on the border or outside it are skipped instead of written, so the
                    // scale can overshoot without failing.
                    if (tx > 0 && tx < 500 && ty > 0 && ty < 300)
                    {
                        // Each point sets one pixel; points are not joined, so a sparse scan
                        // appears as a dotted outline.
                        img1[ty, tx] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }

            //顺时针显示纵剖线
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                // Right-side points are drawn into the same img1, so both sides overlay in one
                // side profile.
                try
                {
                    tx = (int)arrayright[i, 2];
                    ty = (int)(arrayright[i, 1]);
                    if (tx > 0 && tx < 500 && ty > 0 && ty < 300)
                    {
                        img1[ty, tx] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }


            //创建俯视图
            img2 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));
            // The top view uses the lateral offset in column 0 as the row, so left points fall
            // below row 150 and right points above it.
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    tx = (int)arrayleft[i, 2];
                    ty = (int)(arrayleft[i, 0]);
                    if (tx > 0 && tx < 500 && ty > 0 && ty < 300)
                    {
                        img2[ty, tx] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }

            img3 = new Image<Bgr, Byte>(500, 300, new Bgr(0, 0, 0));




            // Right-side points also go into img2, so the top view shows both sides of the vehicle
            // together.
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    tx = (int)arrayright[i, 2];
                    ty = (int)(arrayright[i, 0]);
                    if (tx > 0 && tx < 500 && ty > 0 && ty < 300)
                    {
                        img2[ty, tx] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            #endregion
            return;
        }

        /// <summary>
        /// Serves as the MatchEvaluator for the Regex.Replace in display_Asm; it keeps the matched
        /// text and puts ± before it.
        /// </summary>
        private string OutPutMatch(Match match)
        { return "±" + match.Value; }

        /// <summary>
        /// Loads the detection record for clid and fills the report parameters. Any exception is
        /// rethrown, so RefreshReport runs only after every parameter was set.
        /// </summary>
        public void display_Asm(string clid)
        {

            //报表显示
            string datetime = System.DateTime.Now.ToShortDateString();
            // The previous local report is released and disposed before it is refilled, so opening
            // several records in a row does not pile up sandbox domains.
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            reportViewer1.LocalReport.Dispose();
            reportViewer1.Visible = true;
            reportViewer1.LocalReport.EnableExternalImages = true;
            try
            {

                // clid selects the record, and its LSH then selects the image entry, so the two
                // lookups must run in this order.
                recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);
                IMAGEModel imagemodel = Form1.vcmlogin.getImageDirByLSH(record.LSH);
                // "-2" is the marker the lookups return when no record or image entry was found;
                // in that case nothing is set and the previous report is refreshed.
                if (record.CLID != "-2" && imagemodel.LSH != "-2")//不为空
                {
                    // CLLX is split on '_' and the second part names the vehicle type; a value
                    // without '_' throws IndexOutOfRangeException. The model's HX flags later
                    // decide which cargo-box rows get a tolerance and a verdict.
                    cllxModel model = Form1.vcmlogin.getCllxContentByName(record.CLLX.Split('_')[1]);
                    // Every image defaults to tempjpeg\errorimage.jpg so the report always gets a
                    // valid path.
                    string front = "", back = "", laserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg", laserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg", leftrightdata = "";
                    // The first character of YL3 is removed before it is joined to the start-up
                    // path. Example: ".\scan\a.txt" gives StartupPath + "\scan\a.txt". Without LWH
                    // the scan file is never used.
                    if (record.LWH == true)
                        leftrightdata = Application.StartupPath + record.YL3.Remove(0, 1);

                    string zhanjiao = "";
                    string cxxz = "";		//车型限制
                    //异形车长宽高限定

                    if (record.LENGTHBZ.Contains(";"))
                    {
                        // The limit text is built only when Form1.backdata.Gb1589 is "Y". It takes
                        // the second ';' section of LENGTHBZ, WIDTHBZ and HEIGHTBZ, so all three
                        // fields need a ';', not just LENGTHBZ.
                        if (Form1.backdata.Gb1589 == "Y")
                            cxxz = "(外廓尺寸的最大限值:长度：" + record.LENGTHBZ.Split(';')[1] + "/宽度：" + record.WIDTHBZ.Split(';')[1] + "/高度：" + record.HEIGHTBZ.Split(';')[1] + ")";
                        else
                            cxxz = "";
                    }
                    // YL4 holds ';' sections: 0 axle loads, 1 limits, 2 errors, 3 verdict, each
                    // with '/'-separated values. zhanjiao joins the non-empty axle loads. For
                    // example "5000//6000/" becomes "5000/6000".
                    if (record.YL4 != "" && record.YL4 != null)
                    {
                        string[] yl4 = record.YL4.Split(';')[0].Split('/');
                        for (int i = 0; i < yl4.Count(); i++)
                        {
                            if (yl4[i] != "")
                                zhanjiao = zhanjiao + yl4[i] + "/";
                        }
                        // Drops the trailing '/' appended after the last non-empty load.
                        if (zhanjiao.Length > 0)
                            zhanjiao = zhanjiao.Remove(zhanjiao.Length - 1);
                    }

                    if (imagemodel.IMAGEFRONTDIR != "")
                    {
                        // Stored directories start with one character that is removed before
                        // joining the start-up path, the same rule used for YL3 and the back
                        // photo.
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            front = "file:///" + Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(0, 1);
                        }
                        else
                        {
                            front = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }

                        // The laser image sits next to the photo under the same name, with the
                        // last four characters (the extension) replaced by "Laser.jpg".
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(imagemodel.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string laserfront = imagemodel.IMAGEFRONTDIR.Remove(imagemodel.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            laserFront = "file:///" + Application.StartupPath + laserfront.Remove(0, 1);
                        }
                        else
                        {
                            laserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                    }
                    else
                    {
                        // Without a front directory, both the front photo and the front laser
                        // image use the error image.
                        front = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        laserFront = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }

                    // The back photo follows the same rules as the front one, and its laser image
                    // feeds laserTop.
                    if (imagemodel.IMAGEBACKDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(0, 1)))
                        {

                            back = "file:///" + Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(0, 1);
                        }
                        else
                        {

                            back = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        }
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(imagemodel.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string laserback = imagemodel.IMAGEBACKDIR.Remove(imagemodel.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            laserTop = "file:///" + Application.StartupPath + laserback.Remove(0, 1);
                        }
                        else
                        {
                            // When no laser image exists for the back photo, the contour is built
                            // from the scan file. vehicleheight must be set before init_data
                            // because readDataFileStream centres the rows on it. int.Parse throws
                            // when LENGTH or HEIGHT is empty.
                            if ((leftrightdata != "") && (record.LWH == true))
                            {
                                vehicleLength = int.Parse(record.LENGTH);
                                vehicleheight = int.Parse(record.HEIGHT);
                                // If the scan file is missing, init_data returns false and both
                                // laser paths keep the values set above.
                                if (init_data(leftrightdata))
                                {
                                    // Both files are overwritten on every report, so the report
                                    // always shows the last drawn vehicle.
                                    CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserFront.jpg", img1, IntPtr.Zero);
                                    CvInvoke.cvSaveImage(Application.StartupPath + "\\picture\\laserTop.jpg", img2, IntPtr.Zero);
                                    // This replaces laserFront even when a front laser image was
                                    // found earlier, so a drawn outline takes precedence for both
                                    // views.
                                    laserFront = "file:///" + Application.StartupPath + "\\picture\\laserFront.jpg";
                                    laserTop = "file:///" + Application.StartupPath + "\\picture\\laserTop.jpg";
                                }
                               
                            }
                            else
                            {
                                // Without scan data the top view falls back to the error image,
                                // while laserFront keeps whatever the front branch chose.
                                laserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                            }
                        }
                    }
                    else
                    {
                        back = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                        laserTop = "file:///" + Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    }



                    // If YL5 has no ';' all four tolerance texts stay as the raw YL5, without the
                    // ± prefix.
                    string[] data = new string[4] { record.YL5, record.YL5, record.YL5, record.YL5 };

                    // Each run of digits 1-9, '|' or '.' gets a "±" prefix. For example
                    // "50;10;2;100" becomes "±50;±10;±2;±100". Index 0 is used for dimensions, 1
                    // for light height, 2 for axle load and 3 for curb weight.
                    Regex r = new Regex(@"([1-9|.]+)");
                    // OutPutMatch runs once per match. The character class excludes 0, so "100"
                    // matches only "1" and still becomes "±100".
                    string dstr = r.Replace(record.YL5, OutPutMatch);
                    // Later reads use data[0] to data[3]; a YL5 with ';' but fewer than four
                    // sections throws IndexOutOfRangeException when a field that needs a missing
                    // index is filled.
                    if (dstr.Contains(";"))
                        data = dstr.Split(';');


                    // Up to five axle entries are read at fixed slots 0 to 4 (slot 4 only where the
                    // record has it) with the total at slot 0. Longer lists take the total from
                    // slot 5. Every other slot used must exist or Split indexing throws.
                    if (record.YL4.Split(';')[1].Split('/').Count() <= 5)
                    {
                        // Standard fields show only their section before the first ';'. Cargo-box
                        // rows get a tolerance and a verdict only when record.LWH is true and the
                        // matching HX flag of the type model is "Y". PDJG equal to 合格 maps the
                        // overall verdict to 通过 and anything else to 未通过. A YL8 with ';' sends
                        // section 0 to parameterCzy and section 1 to parameterJsy; otherwise both
                        // are empty.
                        ReportParameter[] reportParameter = new ReportParameter[]    //报表参数
{
                        //前面信息
                        new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                        new ReportParameter("parameterLsh",record.LSH),
                        new ReportParameter("parameterJcrq",record.JCSJ.ToString( "yyyy年MM月dd日 HH:mm:ss")),
                        new ReportParameter("parameterClhp",record.CLHP),
                        new ReportParameter("parameterHpzl",record.HPZL),
                        new ReportParameter("parameterVID",record.VIN),
                        new ReportParameter("parameterCZ",record.CZ),
                        new ReportParameter("parameterClxh",record.CPYS),
                        new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                        new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),
                        new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),
                        new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),
                        
                        //三维数据信息
                        new ReportParameter("parameterLength",record.LENGTH==""?"/":record.LENGTH),
                        new ReportParameter("parameterLengthBz",record.LENGTHBZ.Split(';')[0]==""?"/":record.LENGTHBZ.Split(';')[0]),
                        new ReportParameter("parameterLengthXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterLengthPd",record.LENGTHPD==""?"/":record.LENGTHPD),
                        new ReportParameter("parameterWidth",record.WIDTH==""?"/":record.WIDTH),
                        new ReportParameter("parameterWidthBz",record.WIDTHBZ.Split(';')[0]==""?"/":record.WIDTHBZ.Split(';')[0]),
                        new ReportParameter("parameterWidthXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterWidthPd",record.WIDTHPD==""?"/":record.WIDTHPD),
                        new ReportParameter("parameterHeight",record.HEIGHT==""?"/":record.HEIGHT),
                        new ReportParameter("parameterHeightBz",record.HEIGHTBZ.Split(';')[0]==""?"/":record.HEIGHTBZ.Split(';')[0]),
                        new ReportParameter("parameterHeightXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterHeightPd",record.HEIGHTPD==""?"/":record.HEIGHTPD),

                        //货台的长度、宽度、高度
                        new ReportParameter("parameterHxLength",record.HXLENGTH==""?"/":record.HXLENGTH),
                        new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ),
                        new ReportParameter("parameterHxLengthXz",record.LWH==true&&model.HXLENGTH=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxLengthPd",record.LWH==true&&model.HXLENGTH=="Y"?record.HXLENGTHPD:"/"),

                        new ReportParameter("parameterHxWidth",record.HXWIDTH==""?"/":record.HXWIDTH),
                        new ReportParameter("parameterHxWidthBz",record.HXWIDTHBZ==""?"/":record.HXWIDTHBZ),
                        new ReportParameter("parameterHxWidthXz",record.LWH==true&&model.HXWIDTH=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxWidthPd",record.LWH==true&&model.HXWIDTH=="Y"?record.HXWIDTHPD:"/"),

                        new ReportParameter("parameterHxHeight",record.HXHEIGHT==""?"/":record.HXHEIGHT),
                        new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ==""?"/":record.HXHEIGHTBZ),
                        new ReportParameter("parameterHxHeightXz",record.LWH==true&&model.HXHEIGHT=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxHeightPd",record.LWH==true&&model.HXHEIGHT=="Y"?record.HXHEIGHTPD:"/"),

                        //车灯距地面
                        new ReportParameter("parameterLb",record.LB==true?record.LBLEFT:"/"),
                        new ReportParameter("parameterLbBz",record.LB==true?record.LBBZ:"/"),
                        new ReportParameter("parameterLbXz",record.LB==true?data[1]:"/"),
                        new ReportParameter("parameterLbPd",record.LBPD==""?"/":record.LBPD),

                        new ReportParameter("parameterLbWc",record.LB==true&&record.LBWC!=""?record.LBWC:"/"),
                        new ReportParameter("parameterLBABSWC",record.LB==true&&record.LBWC!=""?record.LBWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterLBRELWC",record.LB==true&&record.LBWC!=""?record.LBWC.Split('(')[1].Split('%')[0]:"/"),
                        new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterHxLengthWc",model.HXLENGTH=="Y"&&record.HXLENGTHWC!=null?record.HXLENGTHWC:"/"),
                        new ReportParameter("parameterHxWidthWc",model.HXWIDTH=="Y"&&record.HXWIDTHWC!=null?record.HXWIDTHWC:"/"),
                        new ReportParameter("parameterHxHeightWc",model.HXHEIGHT=="Y"&&record.HXHEIGHTWC!=null?record.HXHEIGHTWC:"/"),
                        //其它信息
                        new ReportParameter("parameterZhpd",record.PDJG=="合格"?"通过":"未通过"),
                        new ReportParameter("parameterZJ1", record.YL4.Split(';')[0].Split('/')[0] == ""?"/": record.YL4.Split(';')[0].Split('/')[0] ),
                        new ReportParameter("parameterZJ2", record.YL4.Split(';')[0].Split('/')[1] == ""?"/": record.YL4.Split(';')[0].Split('/')[1] ),
                        new ReportParameter("parameterZJ3", record.YL4.Split(';')[0].Split('/')[2] == ""?"/": record.YL4.Split(';')[0].Split('/')[2] ),
                        new ReportParameter("parameterZJ4", record.YL4.Split(';')[0].Split('/')[3] == ""?"/": record.YL4.Split(';')[0].Split('/')[3] ),
                        new ReportParameter("parameterZJ5", record.YL4.Split(';')[0].Split('/').Length < 5 || record.YL4.Split(';')[0].Split('/')[4] == ""?"/": record.YL4.Split(';')[0].Split('/')[4] ),
                        //总质量

                        new ReportParameter("parameterTOTALZJBZ", record.YL4.Split(';')[1].Split('/')[0]  == ""?"/": record.YL4.Split(';')[1].Split('/')[0] ),
                        new ReportParameter("parameterTOTALZJ", record.YL4.Split(';')[0].Split('/')[0]  == ""?"/": record.YL4.Split(';')[0].Split('/')[0] ),
                        new ReportParameter("parameterZJXZ", record.YL4.Split(';')[1].Split('/')[0]  == ""?"/":data[2]  ),
                        new ReportParameter("parameterTOTALZJABSWC", record.YL4.Split(';')[2].Split('/')[0]  == ""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[0] ),
                        new ReportParameter("parameterTOTALZJRELWC", record.YL4.Split(';')[2].Split('/')[0]  == ""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0] ),
                        new ReportParameter("parameterZJ1WC", record.YL4.Split(';')[2].Split('/')[0]  == ""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0] ),
                        new ReportParameter("parameterZJ2WC", record.YL4.Split(';')[2].Split('/')[1]  == ""?"/": record.YL4.Split(';')[2].Split('/')[1] ),
                        new ReportParameter("parameterZJ3WC", record.YL4.Split(';')[2].Split('/')[2]  == ""?"/": record.YL4.Split(';')[2].Split('/')[2] ),
                        new ReportParameter("parameterZJ4WC", record.YL4.Split(';')[2].Split('/')[3]  == ""?"/": record.YL4.Split(';')[2].Split('/')[3] ),
                        new ReportParameter("parameterZJ1BZ", record.YL4.Split(';')[1].Split('/')[0]  == ""?"/": record.YL4.Split(';')[1].Split('/')[0] ),
                        new ReportParameter("parameterZJ2BZ", record.YL4.Split(';')[1].Split('/')[1]  == ""?"/": record.YL4.Split(';')[1].Split('/')[1] ),
                        new ReportParameter("parameterZJ3BZ", record.YL4.Split(';')[1].Split('/')[2]  == ""?"/": record.YL4.Split(';')[1].Split('/')[2] ),
                        new ReportParameter("parameterZJ4BZ", record.YL4.Split(';')[1].Split('/')[3]  == ""?"/": record.YL4.Split(';')[1].Split('/')[3] ),
                        new ReportParameter("parameterZJPD", record.YL4.Split(';')[3]  == ""?"/": record.YL4.Split(';')[3] ), 
                        new ReportParameter("parameterZbzlXZ",record.ZCZBZL==""?"/":data[3]  ),

                        new ReportParameter("parameterZbzl",record.ZCZBZL==""?"/":record.ZCZBZL),
                        new ReportParameter("parameterZbzlBZ",record.QYCZBZL==""?"/":record.QYCZBZL),
                        new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                        new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                        new ReportParameter("parameterQycZbzl", ""),
                        new ReportParameter("parameterGcZbzl", ""),

                        new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""),
                        new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""),
                        new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                        new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                        new ReportParameter("parameterCXXZ",cxxz),

                        //照片信息
                        new ReportParameter("parameterLaserFront",laserFront),
                        new ReportParameter("parameterLaserTop",laserTop),
                        new ReportParameter("parameterImageFront",front),
                        new ReportParameter("parameterImageBack",back),
                        new ReportParameter("parameterJCCS",record.JCCS),
                        
                        new ReportParameter("parameterPPXH",record.Ppxh),
                        new ReportParameter("parameterZJ",zhanjiao),
                        new ReportParameter("parameterFDJHM",record.Fdjhm),

                        new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])

                        
                        
                };
                        // Error strings have the form "abs(rel%)". For example "12(0.5%)":
                        // Split('(')[0] gives "12" and the part between '(' and '%' gives "0.5".
                        // GCZBZL equal to ";" means no curb weight result; otherwise it is
                        // "error;verdict".
                        reportViewer1.LocalReport.DataSources.Clear();
                        // All parameters are sent in one call; the viewer shows them after
                        // RefreshReport at the end of the method.
                        reportViewer1.LocalReport.SetParameters(reportParameter);
                    }
                    else
                    {
                        // Differs from the first array only in parameterZJ5, which reads slot 4
                        // without a length check, and in the five total-weight parameters, which
                        // read slot 5 of sections 0, 1 and 2 instead of slot 0.
                        ReportParameter[] reportParameter = new ReportParameter[]    //报表参数
{
                        //前面信息
                        new ReportParameter("parameterStationName",Form1.stationinfdata.StationName),
                        new ReportParameter("parameterLsh",record.LSH),
                        new ReportParameter("parameterJcrq",record.JCSJ.ToString( "yyyy年MM月dd日 HH:mm:ss")),
                        new ReportParameter("parameterClhp",record.CLHP),
                        new ReportParameter("parameterHpzl",record.HPZL),
                        new ReportParameter("parameterVID",record.VIN),
                        new ReportParameter("parameterCZ",record.CZ),
                        new ReportParameter("parameterClxh",record.CPYS),
                        new ReportParameter("parameterCllx",record.CLLX.Split('_')[1]),
                        new ReportParameter("parameterSbxh",Form1.stationinfdata.EquipName),
                        new ReportParameter("parameterSbbh",Form1.stationinfdata.EquipNumber),
                        new ReportParameter("parameterSbzzc",Form1.stationinfdata.EquipManu),
                        
                        //三维数据信息
                        new ReportParameter("parameterLength",record.LENGTH==""?"/":record.LENGTH),
                        new ReportParameter("parameterLengthBz",record.LENGTHBZ.Split(';')[0]==""?"/":record.LENGTHBZ.Split(';')[0]),
                        new ReportParameter("parameterLengthXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterLengthPd",record.LENGTHPD==""?"/":record.LENGTHPD),
                        new ReportParameter("parameterWidth",record.WIDTH==""?"/":record.WIDTH),
                        new ReportParameter("parameterWidthBz",record.WIDTHBZ.Split(';')[0]==""?"/":record.WIDTHBZ.Split(';')[0]),
                        new ReportParameter("parameterWidthXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterWidthPd",record.WIDTHPD==""?"/":record.WIDTHPD),
                        new ReportParameter("parameterHeight",record.HEIGHT==""?"/":record.HEIGHT),
                        new ReportParameter("parameterHeightBz",record.HEIGHTBZ.Split(';')[0]==""?"/":record.HEIGHTBZ.Split(';')[0]),
                        new ReportParameter("parameterHeightXz",record.LWH==true?data[0]:"/"),
                        new ReportParameter("parameterHeightPd",record.HEIGHTPD==""?"/":record.HEIGHTPD),

                        //货台的长度、宽度、高度
                        new ReportParameter("parameterHxLength",record.HXLENGTH==""?"/":record.HXLENGTH),
                        new ReportParameter("parameterHxLengthBz",record.HXLENGTHBZ==""?"/":record.HXLENGTHBZ),
                        new ReportParameter("parameterHxLengthXz",record.LWH==true&&model.HXLENGTH=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxLengthPd",record.LWH==true&&model.HXLENGTH=="Y"?record.HXLENGTHPD:"/"),

                        new ReportParameter("parameterHxWidth",record.HXWIDTH==""?"/":record.HXWIDTH),
                        new ReportParameter("parameterHxWidthBz",record.HXWIDTHBZ==""?"/":record.HXWIDTHBZ),
                        new ReportParameter("parameterHxWidthXz",record.LWH==true&&model.HXWIDTH=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxWidthPd",record.LWH==true&&model.HXWIDTH=="Y"?record.HXWIDTHPD:"/"),

                        new ReportParameter("parameterHxHeight",record.HXHEIGHT==""?"/":record.HXHEIGHT),
                        new ReportParameter("parameterHxHeightBz",record.HXHEIGHTBZ==""?"/":record.HXHEIGHTBZ),
                        new ReportParameter("parameterHxHeightXz",record.LWH==true&&model.HXHEIGHT=="Y"?data[0]:"/"),
                        new ReportParameter("parameterHxHeightPd",record.LWH==true&&model.HXHEIGHT=="Y"?record.HXHEIGHTPD:"/"),

                        //车灯距地面
                        new ReportParameter("parameterLb",record.LB==true?record.LBLEFT:"/"),
                        new ReportParameter("parameterLbBz",record.LB==true?record.LBBZ:"/"),
                        new ReportParameter("parameterLbXz",record.LB==true?data[1]:"/"),
                        new ReportParameter("parameterLbPd",record.LBPD==""?"/":record.LBPD),

                        new ReportParameter("parameterLbWc",record.LB==true&&record.LBWC!=""?record.LBWC:"/"),
                        new ReportParameter("parameterLBABSWC",record.LB==true&&record.LBWC!=""?record.LBWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterLBRELWC",record.LB==true&&record.LBWC!=""?record.LBWC.Split('(')[1].Split('%')[0]:"/"),
                        new ReportParameter("parameterLengthWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterWidthWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterHeightWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('(')[0]:"/"),
                        new ReportParameter("parameterHxLengthWc",model.HXLENGTH=="Y"&&record.HXLENGTHWC!=null?record.HXLENGTHWC:"/"),
                        new ReportParameter("parameterHxWidthWc",model.HXWIDTH=="Y"&&record.HXWIDTHWC!=null?record.HXWIDTHWC:"/"),
                        new ReportParameter("parameterHxHeightWc",model.HXHEIGHT=="Y"&&record.HXHEIGHTWC!=null?record.HXHEIGHTWC:"/"),
                        //其它信息
                        new ReportParameter("parameterZhpd",record.PDJG=="合格"?"通过":"未通过"),
                        new ReportParameter("parameterZJ1", record.YL4.Split(';')[0].Split('/')[0] == ""?"/": record.YL4.Split(';')[0].Split('/')[0] ),
                        new ReportParameter("parameterZJ2", record.YL4.Split(';')[0].Split('/')[1] == ""?"/": record.YL4.Split(';')[0].Split('/')[1] ),
                        new ReportParameter("parameterZJ3", record.YL4.Split(';')[0].Split('/')[2] == ""?"/": record.YL4.Split(';')[0].Split('/')[2] ),
                        new ReportParameter("parameterZJ4", record.YL4.Split(';')[0].Split('/')[3] == ""?"/": record.YL4.Split(';')[0].Split('/')[3] ),
                        new ReportParameter("parameterZJ5", record.YL4.Split(';')[0].Split('/')[4] == ""?"/": record.YL4.Split(';')[0].Split('/')[4] ),
                        //总质量

                        new ReportParameter("parameterTOTALZJBZ", record.YL4.Split(';')[1].Split('/')[5]  == ""?"/": record.YL4.Split(';')[1].Split('/')[5] ),
                        new ReportParameter("parameterTOTALZJ", record.YL4.Split(';')[0].Split('/')[5]  == ""?"/": record.YL4.Split(';')[0].Split('/')[5] ),
                        new ReportParameter("parameterZJXZ", record.YL4.Split(';')[1].Split('/')[5]  == ""?"/":data[2]  ),
                        new ReportParameter("parameterTOTALZJABSWC", record.YL4.Split(';')[2].Split('/')[5]  == ""?"/": record.YL4.Split(';')[2].Split('/')[5].Split('(')[0] ),
                        new ReportParameter("parameterTOTALZJRELWC", record.YL4.Split(';')[2].Split('/')[5]  == ""?"/": record.YL4.Split(';')[2].Split('/')[5].Split('(')[1].Split('%')[0] ),
                        new ReportParameter("parameterZJ1WC", record.YL4.Split(';')[2].Split('/')[0]  == ""?"/": record.YL4.Split(';')[2].Split('/')[0].Split('(')[1].Split('%')[0] ),
                        new ReportParameter("parameterZJ2WC", record.YL4.Split(';')[2].Split('/')[1]  == ""?"/": record.YL4.Split(';')[2].Split('/')[1] ),
                        new ReportParameter("parameterZJ3WC", record.YL4.Split(';')[2].Split('/')[2]  == ""?"/": record.YL4.Split(';')[2].Split('/')[2] ),
                        new ReportParameter("parameterZJ4WC", record.YL4.Split(';')[2].Split('/')[3]  == ""?"/": record.YL4.Split(';')[2].Split('/')[3] ),
                        new ReportParameter("parameterZJ1BZ", record.YL4.Split(';')[1].Split('/')[0]  == ""?"/": record.YL4.Split(';')[1].Split('/')[0] ),
                        new ReportParameter("parameterZJ2BZ", record.YL4.Split(';')[1].Split('/')[1]  == ""?"/": record.YL4.Split(';')[1].Split('/')[1] ),
                        new ReportParameter("parameterZJ3BZ", record.YL4.Split(';')[1].Split('/')[2]  == ""?"/": record.YL4.Split(';')[1].Split('/')[2] ),
                        new ReportParameter("parameterZJ4BZ", record.YL4.Split(';')[1].Split('/')[3]  == ""?"/": record.YL4.Split(';')[1].Split('/')[3] ),
                        new ReportParameter("parameterZJPD", record.YL4.Split(';')[3]  == ""?"/": record.YL4.Split(';')[3] ), 
                        new ReportParameter("parameterZbzlXZ",record.ZCZBZL==""?"/":data[3]  ),

                        new ReportParameter("parameterZbzl",record.ZCZBZL==""?"/":record.ZCZBZL),
                        new ReportParameter("parameterZbzlBZ",record.QYCZBZL==""?"/":record.QYCZBZL),
                        new ReportParameter("parameterZbzlWC",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('(')[0]),
                        new ReportParameter("parameterZbzlPD",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[1]),
                        new ReportParameter("parameterQycZbzl", ""),
                        new ReportParameter("parameterGcZbzl", ""),

                        new ReportParameter("parameterJsy",record.YL8.Contains(";")?record.YL8.Split(';')[1]:""),
                        new ReportParameter("parameterCzy",record.YL8.Contains(";")?record.YL8.Split(';')[0]:""),
                        new ReportParameter("parameterJczdz",Form1.stationinfdata.StationAdd),
                        new ReportParameter("parameterLxdh",Form1.stationinfdata.StationTel),
                        new ReportParameter("parameterCXXZ",cxxz),

                        //照片信息
                        new ReportParameter("parameterLaserFront",laserFront),
                        new ReportParameter("parameterLaserTop",laserTop),
                        new ReportParameter("parameterImageFront",front),
                        new ReportParameter("parameterImageBack",back),
                        new ReportParameter("parameterJCCS",record.JCCS),
                        
                        new ReportParameter("parameterPPXH",record.Ppxh),
                        new ReportParameter("parameterZJ",zhanjiao),
                        new ReportParameter("parameterFDJHM",record.Fdjhm),

                        new ReportParameter("parameterLengthAbsWc",record.LENGTHWC.Contains("(")?record.LENGTHWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterWidthAbsWc",record.WIDTHWC.Contains("(")?record.WIDTHWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterHeightAbsWc",record.HEIGHTWC.Contains("(")?record.HEIGHTWC.Split('%')[0].Split('(')[1]:"/"),
                        new ReportParameter("parameterZbzlAbsWc",record.GCZBZL==";"?"/":record.GCZBZL.Split(';')[0].Split('%')[0].Split('(')[1])

                        
                        
                };
                        reportViewer1.LocalReport.DataSources.Clear();
                        reportViewer1.LocalReport.SetParameters(reportParameter);
                    }
                }
            }
            catch
            {
                throw;
            }
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Releases the report sandbox domain when the window closes, matching the release done
        /// before each refill.
        /// </summary>
        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

    }
}
