/*
 * Reads laser contour scan files, turns each line's left and right profile readings into flat x,
 * y, distance triples in databufferLeft and databufferRight, and draws them as white points in
 * Emgu images, some with movable marker lines used to measure length, width and height by hand.
 * init_data and init_dataManual check the file, call a reader, copy the triples into the n-by-3
 * arrays arrayleft and arrayright, and then redraw. The readers share header values (width,
 * leftheight, rightheight, startlength, leftbeforeright) and the scale fields k and manualK with
 * the converters and drawing methods. For printing, CreateStream collects page streams in
 * m_streams, and Print then sends them one by one to PrintPage, which closes each stream once
 * drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Drawing.Imaging;
using Emgu.CV.UI;
namespace vehicleContour
{
    public partial class dataquery : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws one rendered page per call. The stream at m_currentPageIndex is read as a metafile
        /// and stretched over the whole page, then closed, and the index moves on, so the print
        /// loop visits each stream in m_streams in the order CreateStream added them.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // The page stream sits at its end after being written, and rewinding lets the Metafile
            // constructor read the page from its start.
            m_streams[m_currentPageIndex].Position = 0;
            System.Drawing.Imaging.Metafile pageImage = new System.Drawing.Imaging.Metafile(m_streams[m_currentPageIndex]);
            ev.PageSettings.Landscape = false;
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);

            m_streams[m_currentPageIndex].Close();
            m_currentPageIndex++;
            // After the last stream m_currentPageIndex equals m_streams.Count, which ends the job;
            // with three streams the handler runs for indexes 0, 1 and 2.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        /// <summary>
        /// 读入人工修正参数所使用的数据
        /// </summary>
        private bool init_dataManual(string filename)
        {
            // Returns false and leaves everything untouched when the file is absent. Otherwise
            // readManualDataFileStream refills the buffers in panel coordinates, the buffers are
            // reshaped into rows of x, y and distance, and the manual panel images are redrawn
            // from those rows.
            if (File.Exists(filename))
            {
                readManualDataFileStream(filename);
                // The buffers hold whole triples, so 30 floats give 10 rows. The arrays are
                // rebuilt on every call, which drops the points of any earlier file.
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];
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
                // This must follow the copy, since init_imagedataManual draws only from arrayleft,
                // arrayright and the two vertex counts.
                init_imagedataManual();
                
                return true;
            }
            else
            {
                return false;
            }
        }
       
        /// <summary>
        /// 读入数据
        /// </summary>
        private bool init_data(string filename)
        {
            // Follows the same load-and-reshape path as init_dataManual, but through
            // readDataFileStream, whose buffers hold 150- and 250-centred preview coordinates, and
            // it hands off to ref_imagedataLeft rather than to the manual panel.
            if (File.Exists(filename))
            {
                readDataFileStream(filename);
                vertexarraycountLeft = databufferLeft.Count / 3;
                vertexarraycountRight = databufferRight.Count / 3;
                arrayleft = new float[vertexarraycountLeft, 3];
                arrayright = new float[vertexarraycountRight, 3];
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
                ref_imagedataLeft();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 创建流
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // Creates, or truncates, name.extension on disk and appends the stream to m_streams,
            // so pages print in the order they were requested; the stream stays open until
            // PrintPage or Print closes it.
            Stream stream = new FileStream(name + "." + fileNameExtension, FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// 打印报告
        /// </summary>
        private void Print()
        {
            // Restarts at the first page, because PrintPage advances this shared index. With no
            // rendered pages the method returns quietly and shows no message.
            m_currentPageIndex = 0;

            if (m_streams == null || m_streams.Count == 0)
                return;

            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            // Mono throws on a printer name CUPS does not know, after taking the name (Windows just
            // leaves IsValid false), so the IsValid test below still decides.
            try { printDoc.PrinterSettings.PrinterName = Form1.printerinfdata.PrinterName; } catch (NullReferenceException) { }
            if (!printDoc.PrinterSettings.IsValid)
            {
                // The rendered pages are closed unprinted, so a later print can write them again.
                foreach (Stream stream in m_streams) stream.Close();
                MessageBox.Show("Can't find printer");
                return;
            }
            // The handler is attached to a new PrintDocument on each call, so repeated prints do
            // not stack handlers, and Print() keeps raising PrintPage until HasMorePages is false.
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            printDoc.Print();
        }


        /// <summary>
        /// 读入相关数据
        /// </summary>
        private void readData(string filename)
        {

            // Parses a scan file into the 150-centred preview buffers. The first line is either a
            // "background" header of ';'-separated key:value fields (1 width, 2 left height, 3
            // right height, 4 start length, 5 left-before-right offset, optional 6 number) or
            // already the first data line. The file must not be empty, since the first line is
            // tested with Contains before any null check.
            FileStream databuf = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(databuf);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            //绘制数据
            string stringLine;
            string tempStr = "";
            int number = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            stringLine = sr.ReadLine();
            if (stringLine.Contains("background"))
            {
                width = int.Parse(stringLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(stringLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(stringLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(stringLine.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(stringLine.Split(';')[5].Split(':')[1]);
                try
                {
                    number = int.Parse(stringLine.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    number = 1;
                }
                // With a header, the next line is the first data line. Without one, the line
                // already read is kept and parsed as data below, width and start length come from
                // Form1.backdata, both heights are 4500, and leftbeforeright keeps its previous
                // value.
                stringLine = sr.ReadLine();
            }
            else
            {
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }
            // Sets how many points each side has per data line: 181 when number is 1, which also
            // covers a missing or unparsable field 6, and 251 for any other number. Each of the
            // four lists must hold at least that many entries, or the loop below throws.
            int veryvalue = number == 1 ? 181 : 251;

            //计算放大比例
            double bfblengh = 500 / (vehicleLength * (1.0));
            double bfbheight = 300 / ((leftheight + 200) * 1.0);
            double bfbwidth = 300 / ((Form1.backdata.WIDTH) * 1.0);
            // Takes the smallest of three ratios, so that length fits 500 pixels and height plus
            // 200, and width, each fit 300. For example, vehicleLength 10000, leftheight 4500 and
            // WIDTH 4500 give 0.05, 0.0638 and 0.0667, so bfb is 0.05.
            double bfb = bfblengh;
            if (bfbheight < bfb) bfb = bfbheight;
            if (bfbwidth < bfb) bfb = bfbwidth;
            //读数据连续画
            while ((stringLine != null) && (stringLine != ""))
            {

                // Field 0 is key:position and fields 1 to 4 are comma lists of left x, left y,
                // right x and right y readings. The loop stops at the first empty line or at end
                // of file, so any line after a blank one is ignored.
                string[] mdata = stringLine.Split(';');
                string name = mdata[0];
                //横坐标
                float m_distant = (float)(((int.Parse(name.Split(':')[1]) - startlength + vehicleLength / 2 + 1500)) * bfb);
                //data_x
                float[] data_lx = new float[veryvalue];
                //data_y
                float[] data_ly = new float[veryvalue];
                //data_x
                float[] data_rx = new float[veryvalue];
                //data_y
                float[] data_ry = new float[veryvalue];
                {
                    // The distance column comes from the scan position, shifted by startlength,
                    // half the vehicle length and 1500, and then scaled. With startlength 18000,
                    // vehicleLength 10000 and bfb 0.05, position 13500 gives (13500 - 18000 + 5000
                    // + 1500) * 0.05 = 100.
                    for (int i = 0; i <= veryvalue - 1; i++)
                    {

                        // A left reading equal to width/2 lands on column 150, and smaller
                        // readings move left by bfb per unit; the right-side formula below mirrors
                        // this to the right of 150.
                        data_lx[i] = 150 - (float)((width / 2 - int.Parse(mdata[1].Split(',')[i])) * bfb);
                        data_ly[i] = (float)((int.Parse(mdata[2].Split(',')[i]) - leftheight + vehicleheight / 2) * bfb) + 150;

                        data_rx[i] = (150 + (float)((width / 2 - int.Parse(mdata[3].Split(',')[i])) * bfb));
                        data_ry[i] = (float)((int.Parse(mdata[4].Split(',')[i]) - rightheight + vehicleheight / 2) * bfb) + 150;

                        // Solved back to raw values (with bfb > 0), a left point is kept only when
                        // its raw x lies strictly between 200 and width/2 and its raw y is below
                        // leftheight - 30. The right-side test uses the same x range and
                        // rightheight - 30.
                        if (data_lx[i] > 150 - (width / 2 - 200) * bfb && data_lx[i] < 150)
                        {
                            if (data_ly[i] < 150 + (vehicleheight / 2 - 30) * bfb)
                            {
                                databufferLeft.Add(data_lx[i]);
                                databufferLeft.Add(data_ly[i]);
                                // Only left points get the leftbeforeright offset, which shifts
                                // the left profile along the distance axis relative to the right
                                // one.
                                databufferLeft.Add(m_distant + (float)(leftbeforeright * bfb));
                            }
                        }
                        if (data_rx[i] > 150 && data_rx[i] < 150 + (width / 2 - 200) * bfb)
                        {
                            if (data_ry[i] < 150 + (vehicleheight / 2 - 30) * bfb)
                            {
                                databufferRight.Add(data_rx[i]);
                                databufferRight.Add(data_ry[i]);
                                databufferRight.Add(m_distant);
                            }
                        }
                    }
                }

                stringLine = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            databuf.Close();
            databuf.Dispose();
            Console.Write(tempStr);

        }

        /// <summary>
        /// Works like readData but targets the 1000 by 400 manual panel, centring points on 200
        /// instead of 150. It also sets manualK and the six marker positions that
        /// init_imagedataManual and ref_imagedataManual draw and measure.
        /// </summary>
        private void readData2ManualPanel(string filename)
        {
            FileStream databuf = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(databuf);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            //绘制数据
            string stringLine;
            string tempStr = "";
            int number = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            stringLine = sr.ReadLine();
            if (stringLine.Contains("background"))
            {
                width = int.Parse(stringLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(stringLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(stringLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(stringLine.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(stringLine.Split(';')[5].Split(':')[1]);
                // As in the other readers, field 6 is optional, and a header without it gives
                // number 1.
                try
                {
                    number = int.Parse(stringLine.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    number = 1;
                }
                stringLine = sr.ReadLine();
            }
            else
            {
                width = Form1.backdata.WIDTH;
                leftheight = 4500;
                rightheight = 4500;
                startlength = Form1.backdata.STARTLENGTH;
            }
            int veryvalue = number == 1 ? 181 : 251;
            //计算放大比例
            double bfblengh = 1000 / (vehicleLength * 1.4);
            double bfbheight = 400 / ((leftheight + 200) * 1.0);
            double bfbwidth = 400 / ((Form1.backdata.WIDTH) * 1.0);
            double bfb = bfblengh;
            if (bfbheight < bfb) bfb = bfbheight;
            if (bfbwidth < bfb) bfb = bfbwidth;
            manualK = bfb;
            // The markers start symmetric around column 500 and row 200, one vehicle dimension
            // apart in pixels. With bfb 0.0714 and vehicleLength 10000, the length markers sit
            // near columns 143 and 857.
            manualLengthleft = 500 - (int)((vehicleLength) * (bfb) / 2);
            manualLengthright = 500 + (int)((vehicleLength) * (bfb) / 2);
            manualWidthTop = 200 - (int)((vehicleWidth) * (bfb) / 2);
            manualWidthbottom = 200 + (int)((vehicleWidth) * (bfb) / 2);
            manualHeightTop = 200 - (int)((vehicleHeight) * (bfb) / 2);
            manulHeightbottom = 200 + (int)((vehicleHeight) * (bfb) / 2);
            //读数据连续画
            while ((stringLine != null) && (stringLine != ""))
            {
                string[] mdata = stringLine.Split(';');
                string name = mdata[0];
                //横坐标
                //第一个相机拍照的时候归一
                float m_distant = 0;
                // The distance axis is reversed here, so larger scan positions give smaller
                // columns. Position startlength - 1000 - vehicleLength/2 lands on column 500, and
                // when isThisGc is set, that column needs a position 4000 lower.
                if (!isThisGc)
                    m_distant = -(float)(((int.Parse(name.Split(':')[1]) - startlength + 1000 + vehicleLength / 2)) * bfb) + 500;
                else
                    m_distant = -(float)(((int.Parse(name.Split(':')[1]) - startlength + 1000 + 4000 + vehicleLength / 2)) * bfb) + 500;
                //data_x
                float[] data_lx = new float[veryvalue];
                //data_y
                float[] data_ly = new float[veryvalue];
                //data_x
                float[] data_rx = new float[veryvalue];
                //data_y
                float[] data_ry = new float[veryvalue];
                {
                    for (int i = 0; i <= veryvalue - 1; i++)
                    {
                        data_lx[i] = 200 - (float)((width / 2 - int.Parse(mdata[1].Split(',')[i])) * bfb);
                        data_ly[i] = (float)((int.Parse(mdata[2].Split(',')[i]) - leftheight + vehicleheight / 2) * bfb) + 200;

                        data_rx[i] = (200 + (float)((width / 2 - int.Parse(mdata[3].Split(',')[i])) * bfb));
                        data_ry[i] = (float)((int.Parse(mdata[4].Split(',')[i]) - rightheight + vehicleheight / 2) * bfb) + 200;

                        if (data_lx[i] > 200 - (width / 2 - 200) * bfb && data_lx[i] < 200)
                        {
                            if (data_ly[i] < 200 + (vehicleheight / 2 - 30) * bfb)
                            {
                                databufferLeft.Add(data_lx[i]);
                                databufferLeft.Add(data_ly[i]);
                                // The offset is subtracted here because the distance axis is
                                // reversed, whereas readData adds it.
                                databufferLeft.Add(m_distant - (float)(leftbeforeright * bfb));
                            }
                        }
                        if (data_rx[i] > 200 && data_rx[i] < 200 + (width / 2 - 200) * bfb)
                        {
                            if (data_ry[i] < 200 + (vehicleheight / 2 - 30) * bfb)
                            {
                                databufferRight.Add(data_rx[i]);
                                databufferRight.Add(data_ry[i]);
                                databufferRight.Add(m_distant);
                            }
                        }
                    }
                }
                stringLine = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            databuf.Close();
            databuf.Dispose();
            Console.Write(tempStr);

        }

        /// <summary>
        /// Parses a scan file in two passes. First, each reading is converted by the stringTofloat
        /// converters, filtered and stored with its raw scan position. Then, once the span of all
        /// positions is known, every triple is rescaled in place to preview coordinates. Without a
        /// header it falls back to width 4500, both heights 4500 and start length 18000.
        /// </summary>
        private void readDataFileStream(string filename)
        {
            //新增加的为了记录是否按长宽高的设置方式对数据进行存储
            int setting = 0;
            FileStream databuf = new FileStream(filename, FileMode.Open);
            databuf.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(databuf);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            //绘制数据
            string stringLine;
            string tempStr = "";
            int number = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            stringLine = sr.ReadLine();
            if (stringLine.Contains("background"))
            {
                width = int.Parse(stringLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(stringLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(stringLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(stringLine.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(stringLine.Split(';')[5].Split(':')[1]);
                try
                {
                    number = int.Parse(stringLine.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    number = 1;
                }
                try
                {
                    // Optional field 7 only matters when number is 1, where a nonzero value raises
                    // the point count from 181 to 361. A missing or unparsable field counts as 0.
                    setting = int.Parse(stringLine.Split(';')[7].Split(':')[1]);

                }
                catch
                {
                    setting = 0;
                }
                stringLine = sr.ReadLine();
            }
            else
            {
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }
            int veryvalue;

            // Points per side per line: number 1 gives 181 or 361, number 2 or 3 gives 258, and
            // any other number gives 251.
            switch (number)
            {
                case 1:
                    //老数据 
                    veryvalue = setting == 0 ? 181 : 361;
                    break;
                case 2:
                case 3:
                    veryvalue = 258;
                    break;
                default:
                    veryvalue = 251;
                    break;
            }

            // Collects the scan position of every data line, so that the length span for the scale
            // can be found after the loop.
            List<float> pointX = new List<float>();

            //读数据连续画

            while ((stringLine != null) && (stringLine != ""))
            {
                string[] mdata = stringLine.Split(';');
                string name = mdata[0];
                //横坐标
                float m_distant = int.Parse(name.Split(':')[1]);

                string[] data_lx = mdata[1].Split(',');
                string[] data_ly = mdata[2].Split(',');
                string[] data_rx = mdata[3].Split(',');
                string[] data_ry = mdata[4].Split(',');
                //data_x
                float[] data_lxValue = new float[veryvalue];
                //data_y
                float[] data_lyValue = new float[veryvalue];
                //data_x
                float[] data_rxValue = new float[veryvalue];
                //data_y
                float[] data_ryValue = new float[veryvalue];
                // The converters read width, leftheight and rightheight, so the header must
                // already be parsed. Each list is converted whole, and any entry that is not an
                // integer throws.
                data_lxValue = Array.ConvertAll<string, float>(data_lx, stringTofloatLX);
                data_lyValue = Array.ConvertAll<string, float>(data_ly, stringTofloatLY);
                data_rxValue = Array.ConvertAll<string, float>(data_rx, stringTofloatRX);
                data_ryValue = Array.ConvertAll<string, float>(data_ry, stringTofloatRY);
                pointX.Add(m_distant);
                for (int i = 0; i <= veryvalue - 1; i++)
                {
                    
                    // Here x is width/2 minus the reading, so 0 < x < width/2 - 200 keeps readings
                    // strictly between 200 and width/2. Here y is the scanner height minus the
                    // reading, and it is kept only when above 300.
                    if (data_lxValue[i] < width / 2 - 200 && data_lxValue[i] > 0)
                    {
                        if (data_lyValue[i] > 300)
                        {
                            databufferLeft.Add(data_lxValue[i]);
                            databufferLeft.Add(data_lyValue[i]);
                            databufferLeft.Add(m_distant);
                        }
                    }
                    if (data_rxValue[i] > 0 && data_rxValue[i] < width / 2 - 200)
                    {
                        if (data_ryValue[i] > 300)
                        {
                            databufferRight.Add(data_rxValue[i]);
                            databufferRight.Add(data_ryValue[i]);
                            databufferRight.Add(m_distant);
                        }
                    }
                }
                


                stringLine = sr.ReadLine();
            }

            // At least one data line is required, because Max on an empty list throws. With
            // exactly one line, calX is 0 and 500 / 0.0 is positive infinity, so the height or
            // width ratio decides the scale.
            double calX = pointX.Max() - pointX.Min();
            double after = pointX.Max();
            //计算放大比例
            double bfblengh = 500 / (calX * (1.0));
            double bfbheight = 300 / ((leftheight + 200) * 1.0);
            double bfbwidth = 300 / ((Form1.backdata.WIDTH) * 1.0);
            double bfb = bfblengh;
            if (bfbheight < bfb) bfb = bfbheight;
            if (bfbwidth < bfb) bfb = bfbwidth;

            for (int i = 0; i < databufferLeft.Count; i += 3)
            {
                // Left points go to the right of column 150 and right points to the left of it
                // (the databufferRight loop below), so the two sides mirror each other around the
                // centre line.
                databufferLeft[i] = (float)(150 + databufferLeft[i] * bfb);
                // y is flipped about row 150 after vehicleheight/2 is subtracted, so y equal to
                // vehicleheight/2 lands on 150 and larger y values move up.
                databufferLeft[i + 1] = (float)(150 - (databufferLeft[i + 1] - vehicleheight / 2) * bfb);
                // Distance is centred on column 250 and reversed: the largest position goes to 250
                // - calX/2*bfb and the smallest to 250 + calX/2*bfb. When the length ratio wins,
                // bfb is 500/calX and the points span exactly columns 0 to 500.
                databufferLeft[i + 2] = (float)(250 + (after - databufferLeft[i + 2] - calX / 2) * bfb);
            }
            for (int i = 0; i < databufferRight.Count; i += 3)
            {
                databufferRight[i] = (float)(150 - databufferRight[i] * bfb);
                databufferRight[i + 1] = (float)(150 - (databufferRight[i + 1] - vehicleheight / 2) * bfb);
                databufferRight[i + 2] = (float)(250 + (after - databufferRight[i + 2] - calX / 2) * bfb);
            }

            sr.Close();
            sr.Dispose();
            databuf.Close();
            databuf.Dispose();
            Console.Write(tempStr);
            
        }
        /// <summary>
        /// Converter for ConvertAll that turns a left x reading into its offset from width/2; with
        /// width 4500, a reading of 1000 gives 1250. The RX converter below uses the same formula.
        /// </summary>
        public float stringTofloatLX(string s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatLY(string s)
        {
            // Returns leftheight minus the reading, so with leftheight 4500 a reading of 3000
            // gives 1500.
            return leftheight - int.Parse(s);
        }
        public float stringTofloatRX(string s)
        {
            return width / 2 - int.Parse(s);
        }
        public float stringTofloatRY(string s)
        {
            // Same as the left y converter, but measured against rightheight.
            return rightheight - int.Parse(s);
        }
        /// <summary>
        /// The manual-panel reader used by init_dataManual. It handles the header and point counts
        /// as readDataFileStream does, but converts points straight to 200-centred panel
        /// coordinates through the Manul converters, which read the shared field k, so k must be
        /// set before the data loop starts.
        /// </summary>
        private void readManualDataFileStream(string filename)
        {
            //新增加的为了记录是否按长宽高的设置方式对数据进行存储
            int setting = 0;
            FileStream databuf = new FileStream(filename, FileMode.Open);
            databuf.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(databuf);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            //绘制数据
            string stringLine;
            string tempStr = "";
            int number = 1;
            databufferLeft.Clear();
            databufferRight.Clear();
            stringLine = sr.ReadLine();
            if (stringLine.Contains("background"))
            {
                width = int.Parse(stringLine.Split(';')[1].Split(':')[1]);
                leftheight = int.Parse(stringLine.Split(';')[2].Split(':')[1]);
                rightheight = int.Parse(stringLine.Split(';')[3].Split(':')[1]);
                startlength = int.Parse(stringLine.Split(';')[4].Split(':')[1]);
                leftbeforeright = int.Parse(stringLine.Split(';')[5].Split(':')[1]);
                try
                {
                    number = int.Parse(stringLine.Split(';')[6].Split(':')[1]);
                }
                catch
                {
                    number = 1;
                }
                try
                {
                    setting = int.Parse(stringLine.Split(';')[7].Split(':')[1]);

                }
                catch
                {
                    setting = 0;
                }
                stringLine = sr.ReadLine();
            }
            else
            {
                width = 4500;
                leftheight = 4500;
                rightheight = 4500;
                startlength = 18000;
            }
            int veryvalue;

            switch (number)
            {
                case 1:
                    //老数据 
                    veryvalue = setting == 0 ? 181 : 361;
                    break;
                case 2:
                case 3:
                    veryvalue = 258;
                    break;
                default:
                    veryvalue = 251;
                    break;
            }
            

            //计算放大比例
            double bfblengh = 500 / (vehicleLength * (1.0));
            double bfbheight = 300 / ((leftheight + 200) * 1.0);
            // A fixed cap on the scale. With vehicleLength 10000 and leftheight 4500, the length
            // ratio 0.05 is below both 0.0638 and the cap, so k is 0.05.
            double bfbwidth = 0.07894736842105263;
            k = bfblengh;
            if (bfbheight < k) k = bfbheight;
            if (bfbwidth < k) k = bfbwidth;
            // manualK keeps this scale so that ref_imagedataManual can turn marker gaps back into
            // reading units.
            manualK = k;
            //长
            manualLengthleft = 500 - (int)((vehicleLength) * (k) / 2);
            manualLengthright = 500 + (int)((vehicleLength) * (k) / 2);
            //宽度
            manualWidthTop = 200 - (int)((vehicleWidth) * (k) / 2);
            manualWidthbottom = 200 + (int)((vehicleWidth) * (k) / 2);
            //高度
            manualHeightTop = 200 - (int)((vehicleHeight) * (k) / 2);
            manulHeightbottom = 200 + (int)((vehicleHeight) * (k) / 2);

            //读数据连续画

            while ((stringLine != null) && (stringLine != ""))
            {
                string[] mdata = stringLine.Split(';');
                string name = mdata[0];
                //横坐标
                //第一个相机拍照的时候归一
                float m_distant = 0;
                // As in readData2ManualPanel, the distance axis is reversed and centred on column
                // 500, with an extra 4000 when isThisGc is set.
                if (!isThisGc)
                    m_distant = -(float)(((int.Parse(name.Split(':')[1]) - startlength + 1000) + vehicleLength / 2) * k) + 500;
                else
                    m_distant = -(float)(((int.Parse(name.Split(':')[1]) - startlength + 1000 + 4000) + vehicleLength / 2) * k) + 500;

                string[] data_lx = mdata[1].Split(',');
                string[] data_ly = mdata[2].Split(',');
                string[] data_rx = mdata[3].Split(',');
                string[] data_ry = mdata[4].Split(',');
                //data_x
                float[] data_lxValue = new float[veryvalue];
                //data_y
                float[] data_lyValue = new float[veryvalue];
                //data_x
                float[] data_rxValue = new float[veryvalue];
                //data_y
                float[] data_ryValue = new float[veryvalue];
                data_lxValue = Array.ConvertAll<string, float>(data_lx, stringTofloatLXManul);
                data_lyValue = Array.ConvertAll<string, float>(data_ly, stringTofloatLYManul);
                data_rxValue = Array.ConvertAll<string, float>(data_rx, stringTofloatRXManul);
                data_ryValue = Array.ConvertAll<string, float>(data_ry, stringTofloatRYManul);
                for (int i = 0; i <= veryvalue - 1; i++)
                {

                    // Applies the same keep rules as readData, in panel units: raw x strictly
                    // between 200 and width/2, and raw y below leftheight - 30 (rightheight - 30
                    // for the right side).
                    if (data_lxValue[i] > 200 - (width / 2 - 200) * k && data_lxValue[i] < 200)
                    {
                        if (data_lyValue[i] < 200 + (vehicleheight / 2 - 30) * k)
                        {
                            databufferLeft.Add(data_lxValue[i]);
                            databufferLeft.Add(data_lyValue[i]);
                            databufferLeft.Add(m_distant - (float)(leftbeforeright * k));
                        }
                    }
                    if (data_rxValue[i] > 200 && data_rxValue[i] < 200 + (width / 2 - 200) * k)
                    {
                        if (data_ryValue[i] < 200 + (vehicleheight / 2 - 30) * k)
                        {
                            databufferRight.Add(data_rxValue[i]);
                            databufferRight.Add(data_ryValue[i]);
                            databufferRight.Add(m_distant);
                        }
                    }
                }



                stringLine = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            databuf.Close();
            databuf.Dispose();
            Console.Write(tempStr);

        }
        /// <summary>
        /// Maps a left x reading to a panel column: width/2 lands on 200, and smaller readings move
        /// left by k per unit. With width 4500, k 0.05 and reading 1000, the result is 200 - 1250 *
        /// 0.05 = 137.5.
        /// </summary>
        public float stringTofloatLXManul(string s)
        {
            return 200 - (float)((width / 2 - int.Parse(s)) * k);
        }
        public float stringTofloatLYManul(string s)
        {
            // Maps a left y reading to a panel row: leftheight - vehicleheight/2 lands on row 200,
            // and each unit above that adds k.
            return (float)((int.Parse(s) - leftheight + vehicleheight / 2) * k) + 200;
        }
        public float stringTofloatRXManul(string s)
        {
            // Mirror of the left x converter, placing points to the right of column 200.
            return 200 + (float)((width / 2 - int.Parse(s)) * k);
        }
        public float stringTofloatRYManul(string s)
        {
            return (float)((int.Parse(s) - rightheight + vehicleheight / 2) * k) + 200;
        }

        /// <summary>
        /// 画相关线段
        /// </summary>
        public void init_imagedataManual()
        {
            // Redraws both manual panel images from arrayleft, arrayright and the marker fields.
            // img1manual is a side view (distance by height, left points only) carrying the length
            // and height markers. img2manual is a top view (distance by x, both sides) carrying
            // the width markers, and the image box shows it only while the width option is
            // checked.
            int tmplenth = 0;
            int tmpwidth = 0;
            int tmpheight = 0;
            img1manual = null;
            img2manual = null;
            img1manual = new Image<Bgr, byte>(1000, 400, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    int tempdist = (int)arrayleft[i, 2];
                    int tempheight = (int)arrayleft[i, 1];
                    // Each point becomes a white pixel at row equal to the coordinate and column
                    // equal to the distance. Points on or outside the 1000 by 400 border are
                    // skipped, and a SystemException from any single point is swallowed so the
                    // rest still draw.
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img1manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            // Length markers are vertical lines over rows 10 to 389. While the length option is
            // checked, the marker matching selectIndex (0 for the first, 1 for the second) is
            // drawn in blue, since Bgr takes blue first, and the other stays green.
            for (int i = 10; i < 390; i++)
            {
                if (radioButtonLength.Checked && selectIndex == 0)
                    img1manual[i, manualLengthleft] = new Bgr(255, 0, 0);
                else
                    img1manual[i, manualLengthleft] = new Bgr(0, 255, 0);

                if (radioButtonLength.Checked && selectIndex == 1)
                    img1manual[i, manualLengthright] = new Bgr(255, 0, 0);
                else
                    img1manual[i, manualLengthright] = new Bgr(0, 255, 0);
            }

            // Height markers are horizontal lines over columns 10 to 989, coloured in the same way
            // under the height option.
            for (int i = 10; i < 990; i++)
            {
                if (radioButtonHeight.Checked && selectIndex == 0)
                    img1manual[manualHeightTop, i] = new Bgr(255, 0, 0);
                else
                    img1manual[manualHeightTop, i] = new Bgr(0, 255, 0);
                if (radioButtonHeight.Checked && selectIndex == 1)
                    img1manual[manulHeightbottom, i] = new Bgr(255, 0, 0);
                else
                    img1manual[manulHeightbottom, i] = new Bgr(0, 255, 0);
            }


            img2manual = new Image<Bgr, byte>(1000, 400, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    int tempdist = (int)arrayleft[i, 2];
                    // The top view uses the x coordinate as the row, so left and right points,
                    // mirrored around row 200, share one image.
                    int tempheight = (int)arrayleft[i, 0];
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img2manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    int tempdist = (int)arrayright[i, 2];
                    int tempheight = (int)arrayright[i, 0];
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img2manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            {


                for (int i = 10; i < 990; i++)
                {
                    if (radioButtonWidth.Checked && selectIndex == 0)
                        img2manual[manualWidthTop, i] = new Bgr(255, 0, 0);
                    else
                        img2manual[manualWidthTop, i] = new Bgr(0, 255, 0);
                    if (radioButtonWidth.Checked && selectIndex == 1)
                        img2manual[manualWidthbottom, i] = new Bgr(255, 0, 0);
                    else
                        img2manual[manualWidthbottom, i] = new Bgr(0, 255, 0);
                }
                if (radioButtonWidth.Checked)
                {
                    imageBoxManual.Image = img2manual;
                }
                else
                    imageBoxManual.Image = img1manual;
            }
            // Converts marker gaps back to reading units; for example, markers at 250 and 750 with
            // manualK 0.05 give 500 / 0.05 = 10000.
            tmplenth = (int)Math.Abs((manualLengthleft - manualLengthright) / manualK);
            tmpwidth = (int)Math.Abs((manualWidthTop - manualWidthbottom) / manualK);
            tmpheight = (int)Math.Abs((manualHeightTop - manulHeightbottom) / manualK);
        }

        /// <summary>
        /// 人为确定大小
        /// </summary>
        /// <param name="type"></param>
        public void ref_imagedataManual(int type)
        {
            // Performs the same redraw as init_imagedataManual, then recomputes and shows only the
            // measure named by type: 0 for length, 1 for width and 2 for height. Any other value
            // updates no text box.
            int tmplenth = 0;
            int tmpwidth = 0;
            int tmpheight = 0;
            img1manual = null;
            img2manual = null;
            img1manual = new Image<Bgr, byte>(1000, 400, new Bgr(0, 0, 0));

            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    int tempdist = (int)arrayleft[i, 2];
                    int tempheight = (int)arrayleft[i, 1];
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img1manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            for (int i = 10; i < 390; i++)
            {
                if (radioButtonLength.Checked && selectIndex == 0)
                    img1manual[i, manualLengthleft] = new Bgr(255, 0, 0);
                else
                    img1manual[i, manualLengthleft] = new Bgr(0, 255, 0);

                if (radioButtonLength.Checked && selectIndex == 1)
                    img1manual[i, manualLengthright] = new Bgr(255, 0, 0);
                else
                    img1manual[i, manualLengthright] = new Bgr(0, 255, 0);
            }

            for (int i = 10; i < 990; i++)
            {
                if (radioButtonHeight.Checked && selectIndex == 0)
                    img1manual[manualHeightTop, i] = new Bgr(255, 0, 0);
                else
                    img1manual[manualHeightTop, i] = new Bgr(0, 255, 0);
                if (radioButtonHeight.Checked && selectIndex == 1)
                    img1manual[manulHeightbottom, i] = new Bgr(255, 0, 0);
                else
                    img1manual[manulHeightbottom, i] = new Bgr(0, 255, 0);
            }


            img2manual = new Image<Bgr, byte>(1000, 400, new Bgr(0, 0, 0));
            for (int i = 0; i < vertexarraycountLeft; i++)
            {
                try
                {
                    int tempdist = (int)arrayleft[i, 2];
                    int tempheight = (int)arrayleft[i, 0];
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img2manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            for (int i = 0; i < vertexarraycountRight; i++)
            {
                try
                {
                    int tempdist = (int)arrayright[i, 2];
                    int tempheight = (int)arrayright[i, 0];
                    if (tempdist > 0 && tempdist < 1000 && tempheight > 0 && tempheight < 400)
                    {
                        img2manual[tempheight, tempdist] = new Bgr(255, 255, 255);
                    }
                }
                catch (SystemException) { }
            }
            {


                for (int i = 10; i < 990; i++)
                {
                    if (radioButtonWidth.Checked && selectIndex == 0)
                        img2manual[manualWidthTop, i] = new Bgr(255, 0, 0);
                    else
                        img2manual[manualWidthTop, i] = new Bgr(0, 255, 0);
                    if (radioButtonWidth.Checked && selectIndex == 1)
                        img2manual[manualWidthbottom, i] = new Bgr(255, 0, 0);
                    else
                        img2manual[manualWidthbottom, i] = new Bgr(0, 255, 0);
                }
                if (radioButtonWidth.Checked)
                {
                    imageBoxManual.Image = img2manual;
                }
                else
                    imageBoxManual.Image = img1manual;
            }
            if (type == 0)
            {
                // For example, markers at 250 and 747 with manualK 0.05 give 497 / 0.05 = 9940,
                // and the cast truncates any fraction toward zero.
                tmplenth = (int)Math.Abs((manualLengthleft - manualLengthright) / manualK);
                textBoxLength.Text = tmplenth.ToString();
            }
            else if (type == 1)
            {
                tmpwidth = (int)Math.Abs((manualWidthTop - manualWidthbottom) / manualK);
                textBoxWidth.Text = tmpwidth.ToString();
            }
            else if (type == 2)
            {
                tmpheight = (int)Math.Abs((manualHeightTop - manulHeightbottom) / manualK);
                textBoxHeight.Text = tmpheight.ToString();
            }

        }
    }
}
