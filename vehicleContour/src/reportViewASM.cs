/*
 * Builds and shows a vehicle outline inspection report in a form that hosts a ReportViewer,
 * filling its parameters from a stored inspection record, its photo paths and, when needed,
 * contour images drawn from a laser text file. display_Asm is the entry point: it loads the record
 * and the image record through Form1.vcmlogin, resolves each photo and laser image path with an
 * error image as fallback, and may call init_data. init_data runs readDataFileStream, copies the
 * flat point buffers into n×3 arrays and calls ref_imagedataLeft to plot them. The reader and the
 * renderer share instance state: width, leftheight, rightheight and startlength set from the file
 * header, the left and right buffers of lateral, height and length triples, and images img1 and
 * img2, which display_Asm saves to disk. vehicleheight, and for readData also vehicleLength, must
 * be set before a read, because the transforms use them.
 */
namespace vehicleContour
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Linq;
    using Microsoft.Reporting.WinForms;
    using SYS_MODEL;
    using Emgu.CV;
    using Emgu.CV.Structure;

    /// <summary>
    /// 报表显示
    /// </summary>
    public class reportViewASM : Form
    {
        #region 变量声明

        /// <summary>
        /// 左侧数组定义
        /// </summary>
        private float[,] arrayleft;

        /// <summary>
        /// 右侧数组定义
        /// </summary>
        private float[,] arrayright;

        /// <summary>
        /// 左侧激光数据定义
        /// </summary>
        private List<float> databufferLeft = new List<float>();

        /// <summary>
        /// 右侧激光数据定义
        /// </summary>
        private static List<float> databufferRight = new List<float>();

        /// <summary>
        /// 入车道侧激光点个数统计变量
        /// </summary>
        private int vertexarraycountLeft = 0;

        /// <summary>
        /// 出车道侧激光点个数统计变量
        /// </summary>
        private int vertexarraycountRight = 0;

        /// <summary>
        /// 车辆长度
        /// </summary>
        public int vehicleLength = 0;

        /// <summary>
        /// 轮廓图片初始化定义(正面)
        /// </summary>
        private Image<Bgr, byte> img1;

        /// <summary>
        /// 轮廓图片初始化定义(背面)
        /// </summary>
        private Image<Bgr, byte> img2;

        /// <summary>
        /// 轮廓图片初始化定义(顶部)
        /// </summary>
        private Image<Bgr, byte> img3;

        /// <summary>
        /// 数据个数定义
        /// </summary>
        private int width = 5000;

        /// <summary>
        /// 起始距离
        /// </summary>
        private int startlength = 1600;

        /// <summary>
        /// 左侧高度
        /// </summary>
        private int leftheight = 0;

        /// <summary>
        /// 右侧高度
        /// </summary>
        private int rightheight = 0;

        /// <summary>
        /// 车辆高度
        /// </summary>
        private int vehicleheight = 3000;

        /// <summary>
        /// 左侧激光超出右侧距离
        /// </summary>
        private int leftbeforeright = 0;

        /// <summary>
        /// 比例常量
        /// </summary>
        private double k = 1;

        /// <summary>
        /// 报表控件
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 变量声明

        /// <summary>
        /// 初始化
        /// </summary>
        public reportViewASM()
        {
            // Only builds the controls; no record or file is read until display_Asm is called.
            this.InitializeComponent();
        }

        /// <summary>
        /// 页面载入
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">触发事件</param>
        private void reportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 读取坐标系数据
        /// </summary>
        /// <param name="filename">文件名称</param>
        private void readData(string filename)     
        {                    
            // Parses a contour text file into the left and right buffers, scaling each point into
            // image coordinates as it is read and using vehicleLength for the length scale;
            // FileMode.Open makes a missing file throw here.
            FileStream istream = new FileStream(filename, FileMode.Open);     

            StreamReader readStream = new StreamReader(istream);            
            readStream.BaseStream.Seek(0, SeekOrigin.Begin);            

            string errorString = "";            
            // Stays 1 when the header has no value; it selects how many points each list on a data
            // line holds.
            int varyear = 1;   

            // Both buffers are cleared so that a new read never appends to points from an earlier
            // file.
            this.databufferLeft.Clear();            
            databufferRight.Clear();
            
            // The first line is either a header containing "background" or already the first data
            // line; an empty file gives null, and Contains then throws.
            string s = readStream.ReadLine();     
         
            if (s.Contains("background"))            
            {                              
                // Header fields are ';'-separated name:value pairs read by position: 1 width, 2
                // leftheight, 3 rightheight, 4 startlength, 5 leftbeforeright, 6 varyear; a
                // missing field or a non-numeric value throws.
                this.width = int.Parse(s.Split(';')[1].Split(':')[1]);                
                this.leftheight = int.Parse(s.Split(';')[2].Split(':')[1]);                                           
                this.rightheight = int.Parse(s.Split(';')[3].Split(':')[1]);                
                this.startlength = int.Parse(s.Split(';')[4].Split(':')[1]);                                       
                this.leftbeforeright = int.Parse(s.Split(';')[5].Split(':')[1]);                
                varyear = int.Parse(s.Split(';')[6].Split(':')[1]);                            
                // The header is consumed here, so the loop starts on the first data line.
                s = readStream.ReadLine();            
            }
            else            
            {       
                // Without a header, width and start length come from Form1.backdata, both heights
                // are fixed at 4500, and leftbeforeright keeps its previous value.
                this.width = Form1.backdata.WIDTH;                
                this.leftheight = 4500;                           
                this.rightheight = 4500;                           
                this.startlength = Form1.backdata.STARTLENGTH;             
            }           
          
            // Number of entries read from each comma list per line: 181 when varyear is 1,
            // otherwise 251.
            int vartemp = varyear == 1 ? 181 : 251;           

            // Each scale maps a measured span onto the drawing area; a vehicleLength of 0 makes k1
            // positive infinity, so the height or width scale wins below.
            double k1 = 500 / (this.vehicleLength * 1.0);    // 长度
            // The sum is leftheight plus 200; with leftheight 4500 this gives 300 / 4700 ≈ 0.0638.
            double k2 = 300 / (this.leftheight + 200 * 1.0); // 高度
            double k3 = 300 / (Form1.backdata.WIDTH * 1.0);  // 宽度

            // k is the smallest of the three scales, so the largest span still fits; e.g.
            // vehicleLength 10000 gives k1 0.05, below 0.0638 and 300 / 4500 ≈ 0.0667, so k is
            // 0.05.
            double k = k1;
            if (k2 < k)
            {
                k = k2;
            }
            if (k3 < k)
            {
                k = k3;
            }

            // The line read before the loop is processed first; a file holding only a header
            // leaves s null, and Split then throws.
            do
            {                               
                string[] strArr = s.Split(';');
                   
                // The first field is a name:value pair whose value is the position along the
                // vehicle.
                string strHead = strArr[0];     
             
                // Length in pixels is the raw position minus startlength, plus half the vehicle
                // length and 1500, times k; e.g. raw 20000, startlength 18000, vehicleLength 10000
                // and k 0.05 give (2000 + 5000 + 1500) × 0.05 = 425.
                float currentLength = (float)((((int.Parse(strHead.Split(':')[1]) - this.startlength + this.vehicleLength / 2) + 1500) * k));

                // Fresh arrays for each line hold the converted left lateral, left height, right
                // lateral and right height values of its vartemp points.
                float[] vartempa = new float[vartemp];
                float[] vartempb = new float[vartemp];
                float[] vartempc = new float[vartemp];
                float[] vartempd = new float[vartemp];

                // Reads vartemp entries from each of the four lists; a list shorter than vartemp
                // throws IndexOutOfRangeException, and extra entries are ignored.
                for (int i = 0; i <= vartemp - 1; i++)            
                {                                      
                    // The left lateral value becomes 150 minus the scaled distance from the
                    // centre, width/2 − raw, where width/2 is integer division.
                    vartempa[i] = (float)(150 - (this.width / 2 - int.Parse(strArr[1].Split(',')[i])) * k);
                    // Height is the raw value minus leftheight plus half of vehicleheight, scaled
                    // and shifted by 150; e.g. a raw value equal to leftheight, vehicleheight 3000
                    // and k 0.05 give 1500 × 0.05 + 150 = 225.
                    vartempb[i] = (float)((int.Parse(strArr[2].Split(',')[i]) - this.leftheight + this.vehicleheight / 2) * k) + 150;
                    // The right lateral value mirrors the left one, adding the scaled distance to
                    // 150 so right points land on the other side of the centre.
                    vartempc[i] = (float)(150 + (this.width / 2 - int.Parse(strArr[3].Split(',')[i])) * k);
                    vartempd[i] = (float)((int.Parse(strArr[4].Split(',')[i]) - this.rightheight + this.vehicleheight / 2) * k) + 150;
                    // A left point is kept only if it lies below 150 but within (width/2 − 200) ×
                    // k of it, and its height is under 150 + (vehicleheight/2 − 30) × k; other
                    // points are dropped.
                    if (vartempa[i] > 150 - (this.width / 2 - 200) * k && vartempa[i] < 150)
                    {
                        if (vartempb[i] < 150 + (this.vehicleheight / 2 - 30) * k) 
                        {
                            // Points are stored flat as lateral, height, length triples, so the
                            // buffer length stays a multiple of 3.
                            this.databufferLeft.Add(vartempa[i]);
                            this.databufferLeft.Add(vartempb[i]);
                            // Left lengths are shifted by leftbeforeright × k; right points use
                            // the length unshifted.
                            this.databufferLeft.Add(currentLength + (float)((this.leftbeforeright) * k));
                        }     
                    }                                                                             
                    // The same window mirrored for the right side: strictly above 150 and below
                    // 150 + (width/2 − 200) × k.
                    if (vartempc[i] > 150 && vartempc[i] < 150 + (this.width / 2 - 200) * k)  
                    {
                        if (vartempd[i] < 150 + (this.vehicleheight / 2 - 30) * k)
                        {                               
                            databufferRight.Add(vartempc[i]);                           
                            databufferRight.Add(vartempd[i]);                           
                            databufferRight.Add(currentLength);                           
                        }                       
                    }                        
                 }

                // An empty line or the end of the file stops the loop, so lines after a blank line
                // are not read.
                s = readStream.ReadLine();                                                 
            }
            while (s != null && s != "");
          
            // Closing the reader and then the stream releases the file once every line has been
            // read.
            readStream.Close();            
            readStream.Dispose();       
            istream.Close();            
            istream.Dispose();

            Console.Write(errorString);

        }

        /// <summary>
        /// 读取坐标系数据通过流方式
        /// </summary>
        /// <param name="filename">文件路径</param>
        private void readDataFileStream(string filename)
        {
            // Reads the contour file into raw, unscaled triples first, and only after every line
            // is read derives the length span from the data and rescales all triples in place;
            // unlike readData it ignores vehicleLength. varpic from header field 7 selects a wider
            // point count.
            int varpic = 0;
          
            FileStream istream = new FileStream(filename, FileMode.Open);
            // Both seeks rewind to the start, so the reader begins at the first line.
            istream.Seek(0, SeekOrigin.Begin);

            StreamReader readStream = new StreamReader(istream);
            readStream.BaseStream.Seek(0, SeekOrigin.Begin);

            string errorString = "";
            int varyear = 1;
            this.databufferLeft.Clear();
            databufferRight.Clear();

            string s = readStream.ReadLine();
            // A line containing "background" is the header; otherwise it is treated as data and
            // fixed defaults are used.
            if (s.Contains("background"))
            {
                // Fields 1 to 5 are read by position as name:value pairs and throw when missing or
                // non-numeric.
                this.width = int.Parse(s.Split(';')[1].Split(':')[1]);
                this.leftheight = int.Parse(s.Split(';')[2].Split(':')[1]);
                this.rightheight = int.Parse(s.Split(';')[3].Split(':')[1]);
                this.startlength = int.Parse(s.Split(';')[4].Split(':')[1]);
                this.leftbeforeright = int.Parse(s.Split(';')[5].Split(':')[1]);

                // Fields 6 and 7 are optional: a missing or non-numeric value is caught and falls
                // back to 1 for varyear and 0 for varpic.
                try
                {
                    varyear = int.Parse(s.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    varyear = 1;
                }

                try
                {
                    varpic = int.Parse(s.Split(';')[7].Split(':')[1]);
                }
                catch
                {
                    varpic = 0;
                }
                
                // The header is consumed so the loop starts on the first data line.
                s = readStream.ReadLine();
            }
            else
            {
                // Without a header fixed defaults are used, and varyear and varpic stay 1 and 0,
                // giving 181 points per list; leftbeforeright keeps its previous value.
                this.width = 4500;
                this.leftheight = 4500;
                this.rightheight = 4500;
                this.startlength = 18000;
            }

            // Points per list: 181 for varyear 1 with varpic 0, 361 for varyear 1 with any other
            // varpic, 258 for varyear 2 or 3, and 251 for any other varyear; e.g. header values 2
            // and 1 give 258.
            int vartemp = varyear == 1 ? (varpic == 0 ? 181 : 361) : ((varyear == 2 || varyear == 3) ? 258 : 251);
            // Collects every line's length position so the span and maximum can be found after the
            // loop.
            List<float> currentLength = new List<float>();
            do
            {
                string[] strArr = s.Split(';');
                string strHead = strArr[0];
                // The position stays in raw file units here; scaling happens after the loop.
                float currentLength1 = int.Parse(strHead.Split(':')[1]); 
                string[] vartempe = strArr[1].Split(',');
                string[] vartempf = strArr[2].Split(',');
                string[] vartempg = strArr[3].Split(',');
                string[] vartemph = strArr[4].Split(',');
                
                // These arrays are replaced by ConvertAll below, so their final lengths come from
                // the lists in the file, not from vartemp.
                float[] vartempa = new float[vartemp];
                float[] vartempb = new float[vartemp];
                float[] vartempc = new float[vartemp];
                float[] vartempd = new float[vartemp];

                // The converters measure from references: lateral values become width/2 − raw and
                // heights become leftheight or rightheight − raw, using the header values just
                // parsed.
                vartempa = Array.ConvertAll(vartempe, stringTofloatLX);
                vartempb = Array.ConvertAll(vartempf, stringTofloatLY);
                vartempc = Array.ConvertAll(vartempg, stringTofloatRX);
                vartempd = Array.ConvertAll(vartemph, stringTofloatRY);

                currentLength.Add(currentLength1);
                // If a list holds fewer than vartemp entries the index throws; extra entries are
                // ignored.
                for (int i = 0; i <= vartemp - 1; i++)
                {
                    // Keeps left points strictly between 0 and width/2 − 200 from the reference,
                    // with height above 300 file units; e.g. width 4500 allows lateral values 1 to
                    // 2049.
                    if (vartempa[i] < this.width / 2 - 200 && vartempa[i] > 0)
                    {
                        if (vartempb[i] > 300)
                        {
                            databufferLeft.Add(vartempa[i]);
                            databufferLeft.Add(vartempb[i]);
                            // Triples are lateral, height and raw length; both sides use the same
                            // length, with no leftbeforeright shift.
                            databufferLeft.Add(currentLength1);
                        }
                    }

                    if (vartempc[i] > 0 && vartempc[i] < this.width / 2 - 200)
                    {
                        if (vartempd[i] > 300)
                        {
                            databufferRight.Add(vartempc[i]);
                            databufferRight.Add(vartempd[i]);
                            databufferRight.Add(currentLength1);
                        }
                    }
                }

                // An empty line or the end of the file stops the loop.
                s = readStream.ReadLine();
            }
            while (s != null && s != "");

            // Span and maximum cover every data line, including lines that kept no points; with a
            // single line vlength is 0, k1 becomes infinity, and the height or width scale is
            // used.
            double vlength = currentLength.Max() - currentLength.Min();
            double vMaxlength = currentLength.Max();

            // k is the smallest of the length, height and width scales; e.g. a 10000 span,
            // leftheight 4500 and Form1.backdata.WIDTH 4500 give 0.05, 0.0638 and 0.0667, so k is
            // 0.05.
            double k1 = 500 / vlength;    // 长度
            double k2 = 300 / (this.leftheight + 200 * 1.0); // 高度
            double k3 = 300 / (Form1.backdata.WIDTH * 1.0);  // 宽度

            double k = k1;
            if (k2 < k)
            {
                k = k2;
            }

            if (k3 < k)
            {
                k = k3;
            }

            // Rewrites each triple in place into image coordinates; i steps by 3, so index i is
            // lateral, i + 1 height and i + 2 length.
            for (int i = 0; i < databufferLeft.Count(); i += 3)
            {
                // The left lateral value becomes 150 plus the scaled value, while the right side
                // subtracts it, placing the two sides on opposite sides of 150.
                this.databufferLeft[i] = (float)(150 + this.databufferLeft[i] * k);
                // Height is flipped so larger values move up the image: with vehicleheight 3000
                // and k 0.05, a height of 3000 maps to 150 − 1500 × 0.05 = 75.
                this.databufferLeft[i + 1] = (float)(150 - (this.databufferLeft[i + 1] - this.vehicleheight / 2) * k); 
                // Length maps the span onto 0 to 500 with the largest position at 0: with vlength
                // 10000 and k 0.05, the maximum gives 250 − 5000 × 0.05 = 0 and the minimum gives
                // 250 + 250 = 500.
                this.databufferLeft[i + 2] = (float)(250 + (vMaxlength - this.databufferLeft[i + 2] - vlength / 2) * k); 
            }

            for (int i = 0; i < databufferRight.Count(); i += 3)
            {
                databufferRight[i] = (float)(150 - databufferRight[i] * k);
                databufferRight[i + 1] = (float)(150 - (databufferRight[i + 1] - this.vehicleheight / 2) * k);
                databufferRight[i + 2] = (float)(250 + (vMaxlength - databufferRight[i + 2] - vlength / 2) * k);
            }

            readStream.Close();
            readStream.Dispose();
            istream.Close();
            istream.Dispose();

            Console.Write(errorString);
        }

        /// <summary>
        /// string左坐标转换float类型
        /// </summary>
        /// <param name="s">string值</param>
        /// <returns>float值</returns>
        public float stringTofloatLX(string s)
        {
            // width/2 uses integer division before the raw value is subtracted; e.g. width 4500
            // and raw 1250 give 1000. It reads the current width, so the header must be parsed
            // before ConvertAll runs.
            return this.width / 2 - int.Parse(s);
        }

        /// <summary>
        /// string左坐标转换float类型
        /// </summary>
        /// <param name="s">string值</param>
        /// <returns>float值</returns>
        public float stringTofloatLY(string s)
        {
            // Height below the left reference; e.g. leftheight 4500 and raw 1500 give 3000. A
            // non-numeric entry makes int.Parse throw, which ends the whole read.
            return this.leftheight - int.Parse(s);
        }

        /// <summary>
        /// string右坐标转换float类型
        /// </summary>
        /// <param name="s">string值</param>
        /// <returns>float值</returns>
        public float stringTofloatRX(string s)
        {
            // Same arithmetic as stringTofloatLX; the right side's sign is applied later when the
            // triple is scaled.
            return this.width / 2 - int.Parse(s);
        }

        /// <summary>
        /// string右坐标转换float类型
        /// </summary>
        /// <param name="s">string值</param>
        /// <returns>float值</returns>
        public float stringTofloatRY(string s)
        {
            // Uses rightheight, so each side can have its own reference height from the header.
            return this.rightheight - int.Parse(s);
        }

        /// <summary>
        /// 初始化激光数据
        /// </summary>
        /// <param name="filename">激光数据文件路径</param>
        /// <returns>true成功/false失败</returns>
        private bool init_data(string filename)
        {
            // Returns false without touching the buffers or images when the file is missing, so
            // img1 and img2 keep whatever they held before.
            if (File.Exists(filename) == true)
            {
                // Exceptions from parsing are not caught here and pass to display_Asm.
                readDataFileStream(filename);
                // Integer division by 3 is exact because readDataFileStream appends three values
                // for each kept point.
                this.vertexarraycountLeft = this.databufferLeft.Count / 3;
                this.vertexarraycountRight = databufferRight.Count / 3;
                // Arrays are reallocated on every call with one row per point; zero points gives
                // empty arrays and blank black images.
                this.arrayleft = new float[this.vertexarraycountLeft, 3];
                this.arrayright = new float[this.vertexarraycountRight, 3];
                for (int i = 0; i < this.vertexarraycountLeft; i++)
                {
                    this.arrayleft[i, 0] = this.databufferLeft[i * 3];
                    this.arrayleft[i, 1] = this.databufferLeft[i * 3 + 1];
                    this.arrayleft[i, 2] = this.databufferLeft[i * 3 + 2];
                }

                for (int i = 0; i < this.vertexarraycountRight; i++)
                {
                    this.arrayright[i, 0] = databufferRight[i * 3];
                    this.arrayright[i, 1] = databufferRight[i * 3 + 1];
                    this.arrayright[i, 2] = databufferRight[i * 3 + 2];
                }
                // Rendering reads the arrays just filled, so it must follow the copy loops.
                this.ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新激光数据
        /// </summary>
        public void ref_imagedataLeft()
        {
            
            // Both images are rebuilt on every call, each 500 columns wide and 300 rows high.
            this.img1 = null;
            this.img2 = null;

            // img1 plots length (index 2) as the column against height (index 1) as the row, for
            // both sides.
            this.img1 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));   

            int coordinateX;
            int coordinateY;
            for (int i = 0; i < this.vertexarraycountLeft; i++)
            {
                // Any SystemException on a single point is swallowed so one bad point does not
                // stop the drawing.
                try
                {
                    // Casting truncates toward zero; the strict check means row 0 and column 0 are
                    // never drawn.
                    coordinateX = (int)this.arrayleft[i, 2];
                    coordinateY = (int)this.arrayleft[i, 1];
                    if ((coordinateX > 0) && (coordinateX < 500) && (coordinateY > 0) && (coordinateY < 300))
                    {
                        // The Emgu indexer takes row first and column second, so the height comes
                        // first.
                        this.img1[coordinateY, coordinateX] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }

            // Right points go into the same image, so both sides overlap in one plot.
            for (int i = 0; i < this.vertexarraycountRight; i++)
            {
                try
                {
                    coordinateX = (int)this.arrayright[i, 2];
                    coordinateY = (int)this.arrayright[i, 1];
                    if ((coordinateX > 0) && (coordinateX < 500) && (coordinateY > 0) && (coordinateY < 300))
                    {
                        this.img1[coordinateY, coordinateX] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }

            // img2 plots length (index 2) as the column against lateral position (index 0) as the
            // row; left points take rows above 150 in value and right points rows below it.
            this.img2 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));   
            
            for (int i = 0; i < this.vertexarraycountLeft; i++)
            {
                try
                {
                    coordinateX = (int)this.arrayleft[i, 2];
                    coordinateY = (int)this.arrayleft[i, 0];
                    if ((coordinateX > 0) && (coordinateX < 500) && (coordinateY > 0) && (coordinateY < 300))
                    {
                        this.img2[coordinateY, coordinateX] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }

            this.img3 = new Image<Bgr, byte>(500, 300, new Bgr(0, 0, 0));
      
            // Right-side points are drawn into img2 as well, so img2 holds both sides of the
            // vehicle.
            for (int i = 0; i < this.vertexarraycountRight; i++)
            {
                try
                {
                    coordinateX = (int)this.arrayright[i, 2];
                    coordinateY = (int)this.arrayright[i, 0];
                    if ((coordinateX > 0) && (coordinateX < 500) && (coordinateY > 0) && (coordinateY < 300))
                    {
                        this.img2[coordinateY, coordinateX] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException)
                {
                }
            }
        }

        /// <summary>
        /// 报表查看
        /// </summary>
        /// <param name="clid">车辆记录BH</param>
        public void display_Asm(string clid)
        {
            // Runs on every call so the report of an earlier record is released before new
            // parameters are set.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            this.reportViewer1.LocalReport.Dispose();

            this.reportViewer1.Visible = true;
            this.reportViewer1.LocalReport.EnableExternalImages = true;

            string strSDate = System.DateTime.Now.ToShortDateString();

            try
            {
                // Looks up the inspection record by its id and then the image record by the
                // record's LSH; the catch below rethrows, so any failure here or while building
                // parameters reaches the caller and skips RefreshReport.
                SYS_MODEL.recordModel carModel = Form1.vcmlogin.getCarInfatDetectListByCLID(clid);
                IMAGEModel imagemodel = Form1.vcmlogin.getImageDirByLSH(carModel.LSH);
               
                // A value of "-2" in either id marks a failed lookup; then no parameters are set,
                // but the viewer is still refreshed.
                if ((carModel.CLID != "-2") && (imagemodel.LSH != "-2"))
                {
                    // The vehicle type is the part after the first '_' in CLLX; a value without
                    // '_' throws.
                    string cx = carModel.CLLX.Split('_')[1];
                    cllxModel cllxmodel = Form1.vcmlogin.getCllxContentByName(cx);
                    string frontPath = string.Empty;
                    string backPath = string.Empty;
                    // Laser paths start as the error image and are replaced only when a matching
                    // file is found or generated.
                    string frontLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    string backLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    string vechiletxt = string.Empty;
                    // The contour text path is set only when LWH is true: YL3 with its first
                    // character dropped, appended to the startup path.
                    if (carModel.LWH)
                    {
                        vechiletxt = Application.StartupPath + carModel.YL3.Remove(0, 1);
                    }
                    string conMaxData = string.Empty;
                    string wzjString = string.Empty;
                    // The limit text is built only when LENGTHBZ holds ';' and
                    // Form1.backdata.Gb1589 is "Y", taking the second ';' part of the length,
                    // width and height standards; otherwise wzjString stays empty.
                    if (carModel.LENGTHBZ.Contains(";"))
                    {
                        if (Form1.backdata.Gb1589 == "Y")
                        {
                            wzjString = "(外廓尺寸的最大限值:长度：" + carModel.LENGTHBZ.Split(';')[1] + "/宽度：" + carModel.WIDTHBZ.Split(';')[1] + "/高度：" + carModel.HEIGHTBZ.Split(';')[1] + ")";
                        }
                        else
                        {
                            wzjString = "";
                        }
                    }

                    // Builds one 轴距 label per '/' part of YL4 and drops the final '/'; e.g.
                    // "3000/1300" gives "轴距1:3000mm  /轴距2:1300mm  ".
                    if (carModel.YL4 != "" && carModel.YL4 != null)
                    {
                        string[] vartempj = carModel.YL4.Split('/');
                        for (int i = 0; i < vartempj.Count(); i++)
                        {
                            conMaxData += "轴距" + (i + 1).ToString() + ":" + vartempj[i] + "mm  /";
                        }
                        conMaxData = conMaxData.Remove(conMaxData.Length - 1);
                    }

                    // An empty IMAGEFRONTDIR sends both front paths to the error image.
                    if (imagemodel.IMAGEFRONTDIR != "")      //图片路径存在，则取出具体路径，否则为空
                    {
                        // Stored paths begin with one character that is dropped before the path is
                        // appended to the startup path.
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(0, 1)))
                        {
                            frontPath = @"file:///" + Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(0, 1);          //去掉项目文件中图片路径的第一个斜杠
                        }
                        else
                        {
                            frontPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }

                        // The laser image is sought beside the photo: the last four characters are
                        // replaced by "Laser.jpg"; e.g. "\p\a.jpg" becomes "\p\aLaser.jpg" before
                        // its first character is dropped. A path shorter than four characters
                        // throws.
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEFRONTDIR.Remove(imagemodel.IMAGEFRONTDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string frontImgPath = imagemodel.IMAGEFRONTDIR.Remove(imagemodel.IMAGEFRONTDIR.Length - 4, 4) + "Laser.jpg";
                            frontLaserPath = @"file:///" + Application.StartupPath + frontImgPath.Remove(0, 1);          //去掉项目文件中图片路径的第一个斜杠
                        }
                        else
                        {
                            frontLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }
                    }
                    else
                    {
                        frontPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        frontLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    }

                    // Back paths follow the same rules, except that a missing back laser image can
                    // be replaced by images drawn from the contour text file.
                    if (imagemodel.IMAGEBACKDIR != "")      //图片路径存在，则取出具体路径，否则为空
                    {
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(0, 1)))
                        {
                            backPath = @"file:///" + Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(0, 1);        //去掉项目文件中图片路径的第一个斜杠
                        }
                        else
                        {
                            backPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }

                        // Same "Laser.jpg" substitution as for the front photo, applied to the
                        // back photo path.
                        if (File.Exists(Application.StartupPath + imagemodel.IMAGEBACKDIR.Remove(imagemodel.IMAGEBACKDIR.Length - 4, 4).Remove(0, 1) + "Laser.jpg"))
                        {
                            string backImgPath = imagemodel.IMAGEBACKDIR.Remove(imagemodel.IMAGEBACKDIR.Length - 4, 4) + "Laser.jpg";
                            backLaserPath = @"file:///" + Application.StartupPath + backImgPath.Remove(0, 1);           //去掉项目文件中图片路径的第一个斜杠
                        }
                        else if (vechiletxt != "" && carModel.LWH)
                        {
                            // vehicleheight sets the vertical centring in readDataFileStream;
                            // vehicleLength is read only by readData. int.Parse throws on an empty
                            // or non-numeric value.
                            this.vehicleLength = int.Parse(carModel.LENGTH);
                            this.vehicleheight = int.Parse(carModel.HEIGHT);
                            // When drawing succeeds, img1 is saved as the front laser image and
                            // img2 as the top image, and both laser paths, including the front one
                            // chosen above, point to these files; when the text file is missing
                            // both keep their earlier values.
                            if (this.init_data(vechiletxt))
                            {
                                CvInvoke.cvSaveImage(Application.StartupPath + @"\picture\laserFront.jpg", this.img1, IntPtr.Zero);
                                CvInvoke.cvSaveImage(Application.StartupPath + @"\picture\laserTop.jpg", this.img2, IntPtr.Zero);

                                frontLaserPath = @"file:///" + Application.StartupPath + @"\picture\laserFront.jpg";
                                backLaserPath = @"file:///" + Application.StartupPath + @"\picture\laserTop.jpg";
                            }
                        }
                        else
                        {
                            // Reached when no back laser image exists and either LWH is false or
                            // no contour path was set.
                            backLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        }
                    }
                    else
                    {
                        backPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                        backLaserPath = @"file:///" + Application.StartupPath + @"\tempjpeg\errorimage.jpg";
                    }

                    // Without ';' the whole YL5 value fills every slot; with ';' its parts are
                    // used by index: 0 for the size limits, 1 for LB and 3 for the ZB values, so
                    // fewer than four parts makes vartempk[3] throw.
                    string[] vartempk = new string[] { carModel.YL5, carModel.YL5, carModel.YL5, carModel.YL5 };
                    if (carModel.YL5.Contains(";"))
                    {
                        vartempk = carModel.YL5.Split(';');
                    }

                    // Parameter names must match those declared in the embedded report, or
                    // SetParameters throws; many empty or disabled values show "/". The Hx values
                    // appear only when the type's flag is "Y", and their Xz and Pd also need the
                    // Form1.judgeconfigdata flag. The ZJ values need YL4 to hold at least four ';'
                    // sections, the first three with four '/' parts each: section 0 gives values,
                    // 1 standards, 2 errors and 3 the judgement.
                    ReportParameter[] rptPara = new ReportParameter[]
                    {
                        new ReportParameter("parameterStationName", Form1.stationinfdata.StationName),                           
                        new ReportParameter("parameterLsh", carModel.LSH),                                                                    
                        new ReportParameter("parameterJcrq", carModel.JCSJ.ToString("yyyy年MM月dd日 HH:mm:ss")),            
                        new ReportParameter("parameterClhp", carModel.CLHP),                                    
                        new ReportParameter("parameterHpzl", carModel.YL1),       
                        new ReportParameter("parameterVID", carModel.VIN),                                                            
                        new ReportParameter("parameterCZ", carModel.CZ),                                                      
                        new ReportParameter("parameterClxh", carModel.CPYS),                                 
                        new ReportParameter("parameterCllx", carModel.CLLX),        
                        new ReportParameter("parameterSbxh", Form1.stationinfdata.EquipName),                 
                        new ReportParameter("parameterSbbh", Form1.stationinfdata.EquipNumber),         
                        new ReportParameter("parameterSbzzc", Form1.stationinfdata.EquipManu),                 
                        new ReportParameter("parameterLength", carModel.LENGTH == "" ? "/" : carModel.LENGTH),                                                      
                        new ReportParameter("parameterLengthBz", carModel.LENGTHBZ.Split(';')[0] == "" ? "/" : carModel.LENGTHBZ.Split(';')[0]),  
                        new ReportParameter("parameterLengthXz", vartempk[0]),  
                        new ReportParameter("parameterLengthPd", carModel.LENGTHPD == "" ? "/" : carModel.LENGTHPD),                       
                        new ReportParameter("parameterWidth", carModel.WIDTH == "" ? "/" : carModel.WIDTH),                                                           
                        new ReportParameter("parameterWidthBz", carModel.WIDTHBZ.Split(';')[0] == "" ? "/" : carModel.WIDTHBZ.Split(';')[0]),    
                        new ReportParameter("parameterWidthXz", vartempk[0]),  
                        new ReportParameter("parameterWidthPd", carModel.WIDTHPD == "" ? "/" : carModel.WIDTHPD),                             
                        new ReportParameter("parameterHeight", carModel.HEIGHT == "" ? "/" : carModel.HEIGHT),                                                       
                        new ReportParameter("parameterHeightBz", carModel.HEIGHTBZ.Split(';')[0] == "" ? "/" : carModel.HEIGHTBZ.Split(';')[0]),  
                        new ReportParameter("parameterHeightXz", vartempk[0]),  
                        new ReportParameter("parameterHeightPd", carModel.HEIGHTPD == "" ? "/" : carModel.HEIGHTPD), 
                        new ReportParameter("parameterHxLength", cllxmodel.HXLENGTH == "Y" ? carModel.HXLENGTH : "/"),                   
                        new ReportParameter("parameterHxLengthBz", cllxmodel.HXLENGTH == "Y" ? carModel.HXLENGTHBZ : "/"),            
                        new ReportParameter("parameterHxLengthXz", (Form1.judgeconfigdata.Hxlength && cllxmodel.HXLENGTH == "Y") ? vartempk[0] : "/"),  
                        new ReportParameter("parameterHxLengthPd", (Form1.judgeconfigdata.Hxlength && cllxmodel.HXLENGTH == "Y") ? carModel.HXLENGTHPD : "/"),                         
                        new ReportParameter("parameterHxWidth", cllxmodel.HXWIDTH == "Y" ? carModel.HXWIDTH : "/"),                     
                        new ReportParameter("parameterHxWidthBz", cllxmodel.HXWIDTH == "Y" ? carModel.HXWIDTHBZ : "/"),              
                        new ReportParameter("parameterHxWidthXz", (Form1.judgeconfigdata.Hxwidth && cllxmodel.HXWIDTH == "Y") ? vartempk[0] : "/"), 
                        new ReportParameter("parameterHxWidthPd", (Form1.judgeconfigdata.Hxwidth && cllxmodel.HXWIDTH == "Y") ? carModel.HXWIDTHPD : "/"),                      
                        new ReportParameter("parameterHxHeight", cllxmodel.HXHEIGHT == "Y" ? carModel.HXHEIGHT : "/"),                     
                        new ReportParameter("parameterHxHeightBz", cllxmodel.HXHEIGHT == "Y" ? carModel.HXHEIGHTBZ : "/"),              
                        new ReportParameter("parameterHxHeightXz", (Form1.judgeconfigdata.Hxheight && cllxmodel.HXHEIGHT == "Y") ? vartempk[0] : "/"), 
                        new ReportParameter("parameterHxHeightPd", (Form1.judgeconfigdata.Hxheight && cllxmodel.HXHEIGHT == "Y") ? carModel.HXHEIGHTPD : "/"),     
                        new ReportParameter("parameterLb", cllxmodel.LB == "Y" ? carModel.LBLEFT + "/" + carModel.LBRIGHT : "/"),                     
                        new ReportParameter("parameterLbBz", cllxmodel.LB == "Y" ? carModel.LBBZ : "/"),                          
                        new ReportParameter("parameterLbXz",(Form1.judgeconfigdata.Lbheight && cllxmodel.LB == "Y") ? vartempk[1] : "/"), 
                        new ReportParameter("parameterLbPd", (Form1.judgeconfigdata.Lbheight && cllxmodel.LB == "Y") ? carModel.LBPD : "/"),                     
                        new ReportParameter("parameterLbWc", (cllxmodel.LB == "Y" && carModel.LBWC != null) ? carModel.LBWC : "/"),    
                        new ReportParameter("parameterLengthWc", (cllxmodel.LENGTH == "Y" && carModel.LENGTHWC != null) ? carModel.LENGTHWC : "/"),    
                        new ReportParameter("parameterWidthWc", (cllxmodel.WIDTH == "Y" && carModel.WIDTHWC != null) ? carModel.WIDTHWC : "/"),      
                        new ReportParameter("parameterHeightWc", (cllxmodel.HEIGHT == "Y" && carModel.HEIGHTWC != null) ? carModel.HEIGHTWC : "/"), 
                        new ReportParameter("parameterHxLengthWc", (cllxmodel.HXLENGTH == "Y" && carModel.HXLENGTHWC != null) ? carModel.HXLENGTHWC : "/"),    
                        new ReportParameter("parameterHxWidthWc", (cllxmodel.HXWIDTH == "Y" && carModel.HXWIDTHWC != null) ? carModel.HXWIDTHWC : "/"),                    
                        new ReportParameter("parameterHxHeightWc", (cllxmodel.HXHEIGHT == "Y" && carModel.HXHEIGHTWC != null) ? carModel.HXHEIGHTWC : "/"),      
                        new ReportParameter("parameterZhpd", (carModel.PDJG == "合格" ? "通过" : "未通过")),  
                        new ReportParameter("parameterZJ1", carModel.YL4.Split(';')[0].Split('/')[0] == "" ? "/" : carModel.YL4.Split(';')[0].Split('/')[0]),
                        new ReportParameter("parameterZJ2", carModel.YL4.Split(';')[0].Split('/')[1] == "" ? "/" : carModel.YL4.Split(';')[0].Split('/')[1]),
                        new ReportParameter("parameterZJ3", carModel.YL4.Split(';')[0].Split('/')[2] == "" ? "/" : carModel.YL4.Split(';')[0].Split('/')[2]), 
                        new ReportParameter("parameterZJ4", carModel.YL4.Split(';')[0].Split('/')[3] == "" ? "/" : carModel.YL4.Split(';')[0].Split('/')[3]),
                        new ReportParameter("parameterZJ1WC", carModel.YL4.Split(';')[2].Split('/')[0] == "" ? "/" : carModel.YL4.Split(';')[2].Split('/')[0]),
                        new ReportParameter("parameterZJ2WC", carModel.YL4.Split(';')[2].Split('/')[1] == "" ? "/" : carModel.YL4.Split(';')[2].Split('/')[1]),
                        new ReportParameter("parameterZJ3WC", carModel.YL4.Split(';')[2].Split('/')[2] == "" ? "/" : carModel.YL4.Split(';')[2].Split('/')[2]),
                        new ReportParameter("parameterZJ4WC", carModel.YL4.Split(';')[2].Split('/')[3] == "" ? "/" : carModel.YL4.Split(';')[2].Split('/')[3]),
                        new ReportParameter("parameterZJ1BZ", carModel.YL4.Split(';')[1].Split('/')[0] == "" ? "/" : carModel.YL4.Split(';')[1].Split('/')[0]),
                        new ReportParameter("parameterZJ2BZ", carModel.YL4.Split(';')[1].Split('/')[1] == "" ? "/" : carModel.YL4.Split(';')[1].Split('/')[1]), 
                        new ReportParameter("parameterZJ3BZ", carModel.YL4.Split(';')[1].Split('/')[2] == "" ? "/" : carModel.YL4.Split(';')[1].Split('/')[2]),
                        new ReportParameter("parameterZJ4BZ", carModel.YL4.Split(';')[1].Split('/')[3] == "" ? "/" : carModel.YL4.Split(';')[1].Split('/')[3]),
                        new ReportParameter("parameterZJPD", carModel.YL4.Split(';')[3] == "" ? "/" : carModel.YL4.Split(';')[3]), 
                        new ReportParameter("parameterZJ5", ""), 
                        new ReportParameter("parameterZbzlXZ", vartempk[3]),
                        new ReportParameter("parameterZbzl", carModel.ZCZBZL == "" ? "/" : carModel.ZCZBZL),
                        new ReportParameter("parameterZbzlBZ", carModel.QYCZBZL == "" ? "/" : carModel.QYCZBZL),                    
                        new ReportParameter("parameterZbzlWC", carModel.GCZBZL == ";" ? "/" : carModel.GCZBZL.Split(';')[0]),
                        new ReportParameter("parameterZbzlPD", carModel.GCZBZL == ";" ? "/" : carModel.GCZBZL.Split(';')[1]), 
                        new ReportParameter("parameterQycZbzl", ""),
                        new ReportParameter("parameterGcZbzl", ""),
                        new ReportParameter("parameterJsy", carModel.YL8.Contains(";") ? carModel.YL8.Split(';')[1] : ""),    
                        new ReportParameter("parameterCzy", carModel.YL8.Contains(";") ? carModel.YL8.Split(';')[0] : ""),    
                        new ReportParameter("parameterJczdz", Form1.stationinfdata.StationAdd),                                                  
                        new ReportParameter("parameterLxdh", Form1.stationinfdata.StationTel),                                            
                        new ReportParameter("parameterCXXZ", wzjString),                                                                                                     
                        new ReportParameter("parameterLaserFront", frontLaserPath),                                              
                        new ReportParameter("parameterLaserTop", backLaserPath),                                                                                        
                        new ReportParameter("parameterImageFront", frontPath),                                                               
                        new ReportParameter("parameterImageBack", backPath),                                                                                  
                    };

                    // Clears any data sources left from an earlier call; the report is filled only
                    // through parameters.
                    this.reportViewer1.LocalReport.DataSources.Clear();                
                    this.reportViewer1.LocalReport.SetParameters(rptPara);
                 }
            }
            catch
            {
                // The bare throw passes the error on with its original stack trace.
                throw;
            }
            // Also runs when a lookup returned "-2", in which case no new parameters were set.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender">窗体</param>
        /// <param name="e">事件</param>
        private void reportView_panelFormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the report's sandbox domain when the form closes, matching the release done
            // before each new report.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">true托管 false非托管</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the base Form disposes the controls it contains,
            // including the viewer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();

            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "vehicleContour.ReportContour.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowPrintButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(839, 466);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // reportViewASM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(839, 466);
            this.Controls.Add(this.reportViewer1);
            this.Name = "reportViewASM";
            this.Text = "报表查看";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportView_panelFormClosing);
            this.Load += new System.EventHandler(this.reportView_Load);
            this.ResumeLayout(false);
        }
    }
}
