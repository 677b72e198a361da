/*
 * Lists a station's detected vehicles and opens a report for the chosen one. Filters come from a
 * date range, a pass/fail choice, the plate text and the owner text. ref_WaitCar fetches matching
 * records through Form1.vcmlogin and rewrites each one as a display row, adding check or cross
 * marks. The selection handler copies the hidden record ids of the selected rows into selectID,
 * and button1_Click reads the first one. It then docks a report form inside the parent Panel,
 * choosing the form type from Form1.backdata.ReportStyle. init_datagrid must run before
 * ref_WaitCar, because ref_WaitCar fills dt_wait, which init_datagrid creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Media;
using System.Text.RegularExpressions;
using SYS_MODEL;
using controller;
using Emgu.CV;
using Emgu.CV.Structure;
using Emgu.CV.UI;

namespace vehicleContour
{
    public partial class dataquery : Form
    {
        /// <summary>
        /// ref_WaitCar restores this row index as the grid's first displayed row after every
        /// refresh, so the scroll position is kept across requeries; 0 keeps the grid at the top.
        /// </summary>
        public int Carwait_Scroll = 0;
        /// <summary>
        /// Backing table for the main grid. init_datagrid creates it with fixed column names and
        /// ref_WaitCar rebuilds its rows. It stays null until Load runs, so calling ref_WaitCar
        /// earlier throws inside its try block and returns with nothing shown.
        /// </summary>
        private DataTable dt_wait = null;
        /// <summary>
        /// Table bound to dataGridViewModifyRecord, whose columns pair a plate and detection number
        /// with the data before and after a change, the reason, the operator and the time.
        /// </summary>
        private DataTable dtrecord_wait = null;
        /// <summary>
        /// Holds the hidden 检验流水号 values of the selected grid rows, one per slot up to 1024. It is
        /// reallocated on every selection change, so slots past the selection count are null;
        /// button1_Click uses only slot 0.
        /// </summary>
        public string[] selectID = new string[1024];
        /// <summary>
        /// Cleared while ref_WaitCar rebinds, scrolls and sorts the grid, and set back to true
        /// afterwards. If that part of the refresh throws, it stays false because the catch block
        /// does not restore it.
        /// </summary>
        public bool ref_zt = true;
        private string selectedid = "";

        private int manualLengthleft=0;
        private int manualLengthright=0;
        private int manualHeightTop=0;
        private int manulHeightbottom=0;
        private int manualWidthTop=0;
        private int manualWidthbottom=0;
        private bool isThisGc=false;
        private int selectIndex = 0;
        private List<Stream> m_streams;//图片流
        private int m_currentPageIndex;//当前页码
        private float[,] arrayleft;
        private float[,] arrayright;
        private int vertexarraycountLeft = 0;
        private int vertexarraycountRight = 0;
        
        private Image<Bgr, byte> img1;
        private Image<Bgr, byte> img2;
        private Image<Bgr, byte> img3;
        private Image<Bgr, byte> img1manual;
        private Image<Bgr, byte> img2manual;
        private Image<Bgr, byte> img3manual;

        private double manualK = 1;
        private double k = 1;

        private string preData = "";//修改前数据
        private string nowData = "";//修改后数据
        private string modifyreason = "";
        private string modifyuser = "";

        private Point childLocation = new Point(240, 100);//子窗口左上角的位置
        private Point manualLocation = new Point(39, 100);

        public int vehicleLength = 0;
        public int vehicleWidth = 0;
        public int vehicleHeight = 0;
        private int vehicleheight = 3000;
        private int width = 5000;
        private int startlength = 1600;
        private int leftheight = 0;
        private int rightheight = 0;
        private int leftbeforeright = 0;
       
        private List<float> databufferLeft = new List<float>();
        private List<float> databufferRight = new List<float>();

        private IContainer components = null;
        private Panel panel1;
        private Button buttonPrint;
        private Button button1;
        private DataGridView dataGrid_waitcar;
        private Button buttonCheckInHistory;
        private Label label21;
        private TextBox textBoxPlateAtWait;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 标记为已缴费ToolStripMenuItem;
        private Button button2;
        private Button buttonPicture;
        private Button buttonContour3D;
        private DateTimePicker dateTimeStart;
        private Label label35;
        private DateTimePicker dateTimeEnd;
        private Label label2;
        private TextBox textBoxCz;
        private Label label1;
        private RadioButton radioButtonSy;
        private RadioButton radioButtonBhg;
        private RadioButton radioButtonHg;
        private Panel panel8;
        private GroupBox panel结果数据;
        private Label label62;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label64;
        private TextBox textBoxManualZj4;
        private TextBox textBoxManualZj3;
        private TextBox textBoxManualZj2;
        private Label label61;
        private TextBox textBoxManualZj1;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private TextBox textBoxManualRightLb;
        private Label label51;
        private TextBox textBoxManualLeftLb;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Button buttonCancelData;
        private Button buttonManulTest;
        private Button buttonSaveData;
        private TextBox textBoxManulZbzl;
        private TextBox textBoxManualHeight;
        private TextBox textBoxManualWidth;
        private TextBox textBoxManualLength;
        private TextBox textBoxZJPD;
        private TextBox textBoxLBPD;
        private TextBox textBoxZBZLPD;
        private TextBox textBoxHEIGHTPD;
        private TextBox textBoxWIDTHPD;
        private TextBox textBoxLENGTHPD;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private TextBox textBoxZJ4BZ;
        private TextBox textBoxZJ3BZ;
        private TextBox textBoxZJ2BZ;
        private TextBox textBoxZJ1BZ;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox textBoxLbbz2;
        private TextBox textBoxLbbz;
        private TextBox textBoxZBZLBZ;
        private TextBox textBoxHeightBz;
        private TextBox textBoxWidthBz;
        private TextBox textBoxLengthBz;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label3;
        private Panel panelManual;
        private Button button4;
        private Button button3;
        private Label label24;
        private Label label23;
        private Label label22;
        private TextBox textBoxHeight;
        private TextBox textBoxWidth;
        private TextBox textBoxLength;
        private ImageBox imageBoxManual;
        private Button button9;
        private Button button10;
        private Button button6;
        private Button button5;
        private GroupBox groupBox4;
        private RadioButton radioButtonHeight;
        private RadioButton radioButtonWidth;
        private RadioButton radioButtonLength;
        private Label label19;
        private TextBox textBoxZBZLMAU;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private PictureBox pictureBoxFront;
        private TabPage tabPage2;
        private PictureBox pictureBoxBack;
        private Panel panelPicture;
        private Panel panel4;
        private Button buttonHiddenPicture;
        private Label label20;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private Label label25;
        private TextBox textBoxZj;
        private Label label28;
        private TextBox textBoxPassword;
        private ComboBox comboBoxUserName;
        private Label label27;
        private Label label26;
        private TextBox textBoxReason;
        private Panel panelModifyRecord;
        private DataGridView dataGridViewModifyRecord;
        private ToolStripMenuItem 查看修改记录ToolStripMenuItem;
        private Panel panel5;
        private Button button7;
        private Label label29;
        private Button button8;
        private TextBox textBoxHxheight;
        private Label label30;
        private TextBox textBoxHxwidth;
        private Label label31;
        private Label label32;
        private TextBox textBoxHxlength;
        private Label label33;

        /// <summary>
        /// Designer-generated controls are created here; the grids are bound later in Load, not in
        /// the constructor.
        /// </summary>
        public dataquery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// init_datagrid runs first so dt_wait has its columns before ref_WaitCar adds rows.
        /// Checking radioButtonSy leaves both other radio buttons unchecked, so the first query
        /// uses result "0".
        /// </summary>
        private void dataquery_Load(object sender, EventArgs e)
        {
            init_datagrid();
            radioButtonSy.Checked = true;
            string plate = textBoxPlateAtWait.Text;
            string cz = textBoxCz.Text;
            // The result filter code is "1" when radioButtonHg is checked, "-1" when
            // radioButtonBhg is checked, and "0" otherwise. It is passed unchanged to
            // getStationLineDetectedDataset, and both query buttons repeat the same mapping.
            string result = "0";
            if (radioButtonHg.Checked)
            {
                result = "1";
            }
            else if (radioButtonBhg.Checked)
            {
                result = "-1";
            }
            ref_WaitCar(dateTimeStart.Value, dateTimeEnd.Value, result, plate, cz);
            // The station's plate prefix is written only after the first query, so the initial
            // list is not filtered by it. Later queries from the buttons include it unless the
            // user edits the box.
            textBoxPlateAtWait.Text = Form1.stationinfdata.PlatePrefix;
        }

        /// <summary>
        /// DataColumns added by name alone default to the string type, so every grid column,
        /// including 检测时间, holds and sorts text. 检验流水号 carries the record id that the selection
        /// handler reads.
        /// </summary>
        private void init_datagrid()
        {
            dt_wait = new DataTable();
            dt_wait.Columns.Add("检验流水号");
            dt_wait.Columns.Add("检测编号");
            dt_wait.Columns.Add("车牌号");
            dt_wait.Columns.Add("车主");
            dt_wait.Columns.Add("长度");
            dt_wait.Columns.Add("宽度");
            dt_wait.Columns.Add("高度");
            dt_wait.Columns.Add("左栏板高");
            dt_wait.Columns.Add("右栏板高");
            dt_wait.Columns.Add("栏板判定");
            dt_wait.Columns.Add("货箱长度");
            dt_wait.Columns.Add("货箱宽度");
            dt_wait.Columns.Add("货箱高度");
            dt_wait.Columns.Add("轴距");
            dt_wait.Columns.Add("整备质量");
            dt_wait.Columns.Add("判定结果");
            dt_wait.Columns.Add("检测时间");
            dt_wait.Columns.Add("上传");
            dataGrid_waitcar.DataSource = dt_wait;
            // Hidden columns still exist in the table and in each row's Cells, so the selection
            // handler can read 检验流水号 even though the user never sees it.
            dataGrid_waitcar.Columns["检验流水号"].Visible = false;
            dataGrid_waitcar.Columns["车主"].Visible = false;
            dataGrid_waitcar.Columns["货箱长度"].Visible = false;
            dataGrid_waitcar.Columns["货箱宽度"].Visible = false;
            dataGrid_waitcar.Columns["货箱高度"].Visible = false;

            // Only the column layout is set up here; this table starts empty.
            dtrecord_wait = new DataTable();
            dtrecord_wait.Columns.Add("ID");
            dtrecord_wait.Columns.Add("车牌号");
            dtrecord_wait.Columns.Add("原始数据");
            dtrecord_wait.Columns.Add("当前数据");
            dtrecord_wait.Columns.Add("修改原因");
            dtrecord_wait.Columns.Add("操作人员");
            dtrecord_wait.Columns.Add("修改时间");
            dtrecord_wait.Columns.Add("检测编号");
            dataGridViewModifyRecord.DataSource = dtrecord_wait;
        }

        /// <summary>
        /// Clears dt_wait, queries records for Form1.stationid within the range and filters, and
        /// converts each source row into a display row. It then rebinds, restores the scroll
        /// position and sorts newest first. Any exception, such as a missing column, an unparsable
        /// JCSJ or an out-of-range scroll index, ends the method silently. Rows added before the
        /// failure remain, and steps after it are skipped.
        /// </summary>
        public void ref_WaitCar(DateTime starttime, DateTime endtime, string result, string plate, string cz)
        {
            try
            {
                dt_wait.Rows.Clear();
                bool ref_flag = true;//ref waitcar
                DataTable temp = Form1.vcmlogin.getStationLineDetectedDataset(Form1.stationid, starttime, endtime, result, plate, cz);
                DataRow dr = null;
                // A null result leaves the grid empty, but the rebind, scroll and sort still run.
                if (temp != null)
                {
                    foreach (DataRow item in temp.Rows)
                    {
                        dr = dt_wait.NewRow();
                        dr["检验流水号"] = item["CLID"].ToString();
                        dr["检测编号"] = item["LSH"].ToString();
                        // The plate gets "(新)" when YL1 is exactly "新车上牌"; any other value,
                        // including empty, gets "(年)".
                        dr["车牌号"] = item["CLHP"].ToString() + (item["YL1"].ToString() == "新车上牌" ? "(新)" : "(年)");
                        dr["车主"] = item["CZ"].ToString();
                        // The measured value is followed by a judgement mark: "/" when the
                        // judgement field is empty, "√" when it is "合格", and "×" for any other
                        // text. For example, LENGTH "4500" with LENGTHPD "不合格" shows "4500×".
                        dr["长度"] = item["LENGTH"].ToString() + (item["LENGTHPD"].ToString() == "" ? "/" : (item["LENGTHPD"].ToString() == "合格" ? "√" : "×"));
                        dr["宽度"] = item["WIDTH"].ToString() + (item["WIDTHPD"].ToString() == "" ? "/" : (item["WIDTHPD"].ToString() == "合格" ? "√" : "×"));
                        dr["高度"] = item["HEIGHT"].ToString() + (item["HEIGHTPD"].ToString() == "" ? "/" : (item["HEIGHTPD"].ToString() == "合格" ? "√" : "×"));
                        dr["左栏板高"] = item["LBLEFT"].ToString() == "" ? "/" : item["LBLEFT"].ToString();
                        dr["右栏板高"] = item["LBRIGHT"].ToString() == "" ? "/" : item["LBRIGHT"].ToString();
                        dr["栏板判定"] = item["LBPD"].ToString() == "" ? "/" : (item["LBPD"].ToString() == "合格" ? "√" : "×");
                        // Because + binds tighter than ?:, an empty cargo-box value shows only
                        // "/", whatever its judgement. A non-empty value gets the same mark rules
                        // as length; for example, HXLENGTH "3000" with an empty HXLENGTHPD shows
                        // "3000/".
                        dr["货箱长度"] = item["HXLENGTH"].ToString() == "" ? "/" : item["HXLENGTH"].ToString() + (item["HXLENGTHPD"].ToString() == "" ? "/" : (item["HXLENGTHPD"].ToString() == "合格" ? "√" : "×"));
                        dr["货箱宽度"] = item["HXWIDTH"].ToString() == "" ? "/" : item["HXWIDTH"].ToString() + (item["HXWIDTHPD"].ToString() == "" ? "/" : (item["HXWIDTHPD"].ToString() == "合格" ? "√" : "×"));
                        dr["货箱高度"] = item["HXHEIGHT"].ToString() == "" ? "/" : item["HXHEIGHT"].ToString() + (item["HXHEIGHTPD"].ToString() == "" ? "/" : (item["HXHEIGHTPD"].ToString() == "合格" ? "√" : "×"));
                        dr["轴距"] = item["YL4"].ToString() == "" ? "/" : item["YL4"].ToString();
                        dr["判定结果"] = item["PDJG"].ToString();
                        // DateTime.Parse reads JCSJ in the current culture, and the result is
                        // rewritten in a fixed-width format. The sort on this string column
                        // depends on this: for instance, "2023-01-09 08:00:00" sorts before
                        // "2023-01-10 08:00:00" as text just as it does in time.
                        dr["检测时间"] = DateTime.Parse(item["JCSJ"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        // An empty curb-weight value is shown as "/", as with the other optional
                        // columns.
                        dr["整备质量"] = item["ZCZBZL"].ToString() != "" ? item["ZCZBZL"].ToString() : "/";
                        // Only the exact value "Y" counts as uploaded; empty or any other text
                        // shows "×".
                        dr["上传"] = item["YL7"].ToString() == "Y" ? "√" : "×";
                        dt_wait.Rows.Add(dr);
                    }
                }
                ref_zt = false;
                dataGrid_waitcar.DataSource = dt_wait;

                // The scroll index is applied before sorting, so it refers to the grid as rebound,
                // not to the sorted order. An index at or beyond the row count throws, and the
                // sort is then skipped.
                dataGrid_waitcar.FirstDisplayedScrollingRowIndex = Carwait_Scroll;

                // The sort runs on text, so newest-first order relies on the fixed date format
                // written above.
                dataGrid_waitcar.Sort(dataGrid_waitcar.Columns["检测时间"], ListSortDirection.Descending);
                ref_zt = true;
            }
            catch (Exception e)
            {
                // Errors are swallowed without a message, leaving whatever rows were built so far.
                return;
            }
        }

        /// <summary>
        /// Every branch does the same thing: it allocates a fresh 1024-slot array and copies the
        /// 检验流水号 of each selected row in SelectedRows order. With no selection the loop does not
        /// run, so the array is all null, and a later button1_Click then passes null as the id.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            bool iNetError = true;
            if (dataGrid_waitcar.SelectedRows.Count > 0)
            {
                if (dataGrid_waitcar.SelectedRows.Count == 1)
                {
                    selectID = new string[1024];
                    for (int i = 0; i < dataGrid_waitcar.SelectedRows.Count; i++)
                    {
                        selectID[i] = dataGrid_waitcar.SelectedRows[i].Cells["检验流水号"].Value.ToString();
                    }
                }
                else if (dataGrid_waitcar.SelectedRows.Count > 1)
                {
                    selectID = new string[1024];
                    for (int i = 0; i < dataGrid_waitcar.SelectedRows.Count; i++)
                    {
                        selectID[i] = dataGrid_waitcar.SelectedRows[i].Cells["检验流水号"].Value.ToString();
                    }
                }
                else
                {
                    selectID = new string[1024];
                    for (int i = 0; i < dataGrid_waitcar.SelectedRows.Count; i++)
                    {
                        selectID[i] = dataGrid_waitcar.SelectedRows[i].Cells["检验流水号"].Value.ToString();
                    }
                }
            }
            else
            {
                selectID = new string[1024];
                for (int i = 0; i < dataGrid_waitcar.SelectedRows.Count; i++)
                {
                    selectID[i] = dataGrid_waitcar.SelectedRows[i].Cells["检验流水号"].Value.ToString();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uses the same date pickers and filters as buttonCheckInHistory_Click, so both buttons
        /// run identical queries.
        /// </summary>
        private void buttonCheckToday_Click(object sender, EventArgs e)
        {
            string plate = textBoxPlateAtWait.Text;
            string cz = textBoxCz.Text;
            string result = "0";
            if (radioButtonHg.Checked)
            {
                result = "1";
            }
            else if (radioButtonBhg.Checked)
            { 
                result="-1";
            }
            ref_WaitCar(dateTimeStart.Value, dateTimeEnd.Value, result, plate, cz);
        }

        private void buttonCheckInHistory_Click(object sender, EventArgs e)
        {
            string plate = textBoxPlateAtWait.Text;
            string cz = textBoxCz.Text;
            string result = "0";
            if (radioButtonHg.Checked)
            {
                result = "1";
            }
            else if (radioButtonBhg.Checked)
            { 
                result="-1";
            }
            ref_WaitCar(dateTimeStart.Value, dateTimeEnd.Value, result, plate, cz);
        }

        /// <summary>
        /// Loads the record for selectID[0] and opens one report form for that id. The form is made
        /// non-top-level, added to the parent Panel, docked to fill it, given the id through
        /// display_Asm and brought to the front. Preconditions: this form's parent must be a Panel,
        /// or the cast yields null and adding the report throws; a row must also be selected so
        /// selectID[0] is not null.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            recordModel model = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
           
            // In style 0 the record's YL1 picks the form. A new registration with Xcdetailreport
            // on, or an annual inspection with Detailreport on, opens reportViewASM. Every other
            // case opens reportViewASMNj; for example, "车辆年检" with Detailreport off.
            if (Form1.backdata.ReportStyle == 0)
            {
                if (model.YL1 == "新车上牌" && Form1.judgeconfigdata.Xcdetailreport)
                {
                    reportViewASM reportviewasm = new reportViewASM();
                    // A WinForms Form must have TopLevel set to false before it can be added to
                    // another control's Controls collection; otherwise adding it throws.
                    reportviewasm.TopLevel = false;
                    (this.Parent as Panel).Controls.Add(reportviewasm);
                    reportviewasm.Dock = DockStyle.Fill;
                    reportviewasm.display_Asm(selectID[0]);
                    reportviewasm.BringToFront();
                    reportviewasm.Show();
                }
                else if (model.YL1 == "车辆年检" && Form1.judgeconfigdata.Detailreport)
                {
                    reportViewASM reportviewasm = new reportViewASM();
                    reportviewasm.TopLevel = false;
                    (this.Parent as Panel).Controls.Add(reportviewasm);
                    reportviewasm.Dock = DockStyle.Fill;
                    reportviewasm.display_Asm(selectID[0]);
                    reportviewasm.BringToFront();
                    reportviewasm.Show();
                }
                else
                {
                    reportViewASMNj reportviewasm = new reportViewASMNj();
                    reportviewasm.TopLevel = false;
                    (this.Parent as Panel).Controls.Add(reportviewasm);
                    reportviewasm.Dock = DockStyle.Fill;
                    reportviewasm.display_Asm(selectID[0]);
                    reportviewasm.BringToFront();
                    reportviewasm.Show();
                }
            }
            else if(Form1.backdata.ReportStyle == 1)
            {
                reportViewZc reportviewzc = new reportViewZc();
                reportviewzc.TopLevel = false;
                (this.Parent as Panel).Controls.Add(reportviewzc);
                reportviewzc.Dock = DockStyle.Fill;
                reportviewzc.display_Asm(selectID[0]);
                reportviewzc.BringToFront();
                reportviewzc.Show();
            }
            else if (Form1.backdata.ReportStyle == 2)
            {
                reportViewGz reportviewjn = new reportViewGz();
                reportviewjn.TopLevel = false;
                (this.Parent as Panel).Controls.Add(reportviewjn);
                reportviewjn.Dock = DockStyle.Fill;
                reportviewjn.display_Asm(selectID[0]);
                reportviewjn.BringToFront();
                reportviewjn.Show();
            }
            else if (Form1.backdata.ReportStyle == 3)
            {
                reportViewLps reportviewlps = new reportViewLps();
                reportviewlps.TopLevel = false;
                (this.Parent as Panel).Controls.Add(reportviewlps);
                reportviewlps.Dock = DockStyle.Fill;
                reportviewlps.display_Asm(selectID[0]);
                reportviewlps.BringToFront();
                reportviewlps.Show();
            }
            else if (Form1.backdata.ReportStyle == 4)
            {
                reportViewFst reportviewfst = new reportViewFst();
                reportviewfst.TopLevel = false;
                (this.Parent as Panel).Controls.Add(reportviewfst);
                reportviewfst.Dock = DockStyle.Fill;
                reportviewfst.display_Asm(selectID[0]);
                reportviewfst.BringToFront();
                reportviewfst.Show();
            }
            else if (Form1.backdata.ReportStyle == 5)
            {
                reportViewZBZL reportviewzbzl = new reportViewZBZL();
                reportviewzbzl.TopLevel = false;
                (this.Parent as Panel).Controls.Add(reportviewzbzl);
                reportviewzbzl.Dock = DockStyle.Fill;
                reportviewzbzl.display_Asm(selectID[0]);
                reportviewzbzl.BringToFront();
                reportviewzbzl.Show();
            }
            else
            {
                // Any other style value, such as 6 or a negative number, opens no report and only
                // shows this message.
                MessageBox.Show("报表样式设置有误", "提示");
            }
           
        }
        //在匹配值前加上±
        private string OutPutMatch(Match match)
        {
            // Its signature matches MatchEvaluator, so it can be passed to Regex.Replace; for
            // example, a match of "5" is replaced by "±5".
            return "±" + match.Value;
        }
    }
}
