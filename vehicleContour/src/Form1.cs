/*
 * Declares the main window's state and its constructor. The state covers sensor and display
 * selector codes, per-side scan buffers sized by datapointsCount, two result profiles, and camera,
 * socket, printing and weighing fields. Several fields are static (printerName, stationid,
 * backdistancedata, usernow and the mouse-drag fields), so every Form1 instance and any other
 * class see the same values. The constructor first resolves the executable's folder and gives it
 * to the ini and config layer. It then picks network mode from the command-line argument count,
 * and only after InitializeComponent does it touch control fields such as panel2 and panelLogin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Emgu.CV;
using Emgu.CV.Structure;
using Emgu.CV.UI;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;


namespace vehicleContour
{
    public partial class Form1 : Form
    {
        #region 窗口边缘移动
        /// <summary>
        /// USER equals the Windows WM_USER base 0x0400, so recvMsg, conntMsg and closeMsg come out
        /// as 0x0404, 0x0402 and 0x0403, which sit in the private message range above the system
        /// messages; WM_COPYDATA is the standard Windows message for passing a data block between
        /// windows.
        /// </summary>
        public const int USER = 0x0400,
         recvMsg = USER + 4,
         conntMsg = USER + 2,
         closeMsg = USER + 3,
         WM_COPYDATA = 0x004A;
        private void speakVoice(string speakContent)
        {
        }
        #endregion

        #region 声波声光控制器

        /// <summary>
        /// rodplus, sick, lzr and lzrsick take the distinct values 0 to 3, so any one of them can
        /// be told apart from the others when compared against a single selector value.
        /// </summary>
        public const int rodplus = 0;
        public const int sick = 1;
        public const int lzr = 2;
        public const int lzrsick = 3;
        /// <summary>
        /// sick25 shares the value 1 with sick, and sick50 shares 0 with rodplus, so a stored
        /// number alone cannot say which of these groups it belongs to; that depends on which
        /// setting it was read from.
        /// </summary>
        public const int sick25 = 1;
        public const int sick50 = 0;
        public const double lzrRevolution = 0.35036;
        /// <summary>
        /// The four LED_ codes are distinct (0 to 3), so each display kind can be chosen by a
        /// single integer.
        /// </summary>
        public const int LED_yangbang = 1;
        public const int LED_tongji = 0;
        public const int LED_fst = 2;
        public const int LED_WK = 3;
        /// <summary>
        /// Sizes every per-scan array below: background tables are 10 rows of 361 points and single
        /// scans are 361 points, so valid point indexes run 0 to 360 and one index addresses the
        /// same point in an X array and its Y partner.
        /// </summary>
        public const int datapointsCount = 361;
        /// <summary>
        /// Currently equal to datapointsCount but kept separate; in the code shown only
        /// datapointsCount sizes arrays, so changing this one leaves their lengths alone.
        /// </summary>
        public const int datapointsRODCount = 361;
        #endregion

        /// <summary>
        /// Static, so a single value is shared by every Form1 instance and can be read without one;
        /// both fields are null until assigned.
        /// </summary>
        public static string printerName;
        public static string stationid;

        #region 全程车宽保存值

        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int fronta = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int frontb = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int frontsensorX = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int frontsensorY = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private double frontK = 0;
        /// <summary>
        /// Stored next to frontK as a second double with the same zero start; unlike its neighbours
        /// it has no summary.
        /// </summary>
        private double frontK2 = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int frontshiftX = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int frontshiftY = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sidea = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sideb = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sidesensorX = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sidesensorY = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private double sideK = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sideshiftX = 0;
        /// <summary>
        /// 全尺寸保存值，用于报告模板的标记
        /// </summary>
        private int sideshiftY = 0;
        #endregion

        #region 车辆数据修改
        /// <summary>
        /// 修改车辆的参数，保存至车辆对象中
        /// </summary>
        public dataAmendatory dataamendatory;
        /// <summary>
        /// 传感器校准值
        /// </summary>
        public static backDistanceData backdistancedata;
        /// <summary>
        /// 系统登录用户
        /// </summary>
        public static thisuser usernow;
        string cllx;
        #endregion

        /// <summary>
        /// Emgu Image&lt;Bgr, Byte&gt; holds three 8-bit channels in blue, green, red order; with
        /// no initializer both fields are null until assigned.
        /// </summary>
        private Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> img1;
        private Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> img2;

        #region 左右两个传感器的存储数组
        /// <summary>
        /// No initializer, so both arrays are null until something allocates them; code reading
        /// them first must check for null.
        /// </summary>
        private float[,] arrayleft;
        private float[,] arrayright;
        /// <summary>
        /// Counters for the left and right arrays above, both starting at zero.
        /// </summary>
        int vertexarraycountLeft = 0;
        int vertexarraycountRight = 0;
        #endregion

        #region 激光测试所用到的变量
        /// <summary>
        /// Same image type as img1 and img2, and likewise null until assigned.
        /// </summary>
        private Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> imgLaser1;
        private Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> imgLaser2;
        #endregion

        #region 尺寸测量时间计数变量
        /// <summary>
        /// DateTime fields default to DateTime.MinValue, so subtracting one that was never set from
        /// DateTime.Now gives a span of roughly two thousand years rather than zero.
        /// </summary>
        private DateTime pretime;
        private DateTime nowtime;
        private DateTime starttime;
        #endregion
        #region 左右传感器校准值
        /// <summary>
        /// String fields default to null, not to an empty string, so a string method called on them
        /// before assignment throws.
        /// </summary>
        private string str;
        private string strBack;
        int a = 0;
        int b = 0;
        int sensorX = 0;
        int sensorY = 0;
        double pixelX = 0;
        double pixelY = 0;
        double K = 0;
        int shiftX = 0;
        int shiftY = 0;
        int pointX = 0;
        int pointY = 0;
        /// <summary>
        /// Null until assigned, like the other image fields.
        /// </summary>
        Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> img3;
        #endregion
        #region 画板原点坐标

        private System.Drawing.Point FM;
        private System.Drawing.Point FL;
        #endregion

        /// <summary>
        /// Static, so a drag recorded in one Form1 instance is visible to any other instance.
        /// </summary>
        private static int old_x, old_y;                    //记录鼠标按下坐标
        private static int mousePressed = 0;               //定义一鼠标按下标记

        #region 德国凯弥打印机
        /// <summary>
        /// The list is null until created, and the page index starts at zero.
        /// </summary>
        List<System.IO.Stream> m_streams;
        private int m_currentPageIndex;
        private string ccy;
        private string jsy;
        #endregion

        #region UDP监控通讯
        /// <summary>
        /// An IPEndPoint only pairs an address with a port; the socket itself is mySocket.
        /// </summary>
        private IPEndPoint ipLocalPoint; //服务器端用于监听的socket
        private Socket mySocket; //声明自定义套接字
        /// <summary>
        /// udpip is null and udpport zero until assigned, so neither gives a usable remote end
        /// before then.
        /// </summary>
        private IPAddress udpip;//udp远程机器ip
        private int udpport;//udp端口号
        #endregion

        #region 窗体控件
        /// <summary>
        /// None of the control fields has an initializer, so each is null until InitializeComponent
        /// assigns it; the constructor touches panel2 and panelLogin only after that call.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Button buttonSystemSetting;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelDemarcate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxDemarcateValue;
        private System.Windows.Forms.ComboBox comboBoxDemarcateItems;
        private System.Windows.Forms.Button buttonDemarcateCancel;
        private System.Windows.Forms.Button buttonDemarcateOK;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button buttonWeight;
        private System.Windows.Forms.Panel panelRM;
        private System.Windows.Forms.Label labelRM;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Button buttonMin;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panelLogin;
        private System.Windows.Forms.Button buttonLoginIn;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxCLLX;
        private System.Windows.Forms.ComboBox comboBoxHpzl;
        private System.Windows.Forms.TextBox comboBoxCLPH;
        private System.Windows.Forms.TextBox textBoxFdjh;
        private System.Windows.Forms.TextBox textBoxPpxh;
        private System.Windows.Forms.ComboBox comboBoxCpys;
        private System.Windows.Forms.TextBox textBoxVIN;
        private System.Windows.Forms.TextBox textBoxCZ;
        private System.Windows.Forms.ComboBox comboBoxJCLX;
        private System.Windows.Forms.TextBox textBoxZBZL;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Panel panelRMpd;
        private System.Windows.Forms.Label labelRMpd;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label labelREGINF;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxVOL;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxAD;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBoxREALWEIGHT;
        private System.Windows.Forms.Button buttonMaximun;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelSoftwareVersion;
        private System.Windows.Forms.Label labelTechSurport;
        private System.Windows.Forms.Label labelCopyRight;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel16;
        /// <summary>
        /// A control of the program's own shapeButton type, held like the standard controls.
        /// </summary>
        private shapeButton shapeButtonStart;
        private System.Windows.Forms.RichTextBox txtMsg;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox txtIp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox lbOnline;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panelZZ6;
        private System.Windows.Forms.Label labelZZ6;
        private System.Windows.Forms.Panel panelZZ5;
        private System.Windows.Forms.Label labelZZ5;
        private System.Windows.Forms.Panel panelZZ4;
        private System.Windows.Forms.Label labelZZ4;
        private System.Windows.Forms.Panel panelZZ3;
        private System.Windows.Forms.Label labelZZ3;
        private System.Windows.Forms.Panel panelZZ2;
        private System.Windows.Forms.Label labelZZ2;
        private System.Windows.Forms.Panel panelZZ1;
        private System.Windows.Forms.Label labelZZ1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonClearF;
        private System.Windows.Forms.Panel panelFzz;
        private System.Windows.Forms.Label labelFzz;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonClearL;
        private System.Windows.Forms.Button buttonClearR;
        private System.Windows.Forms.Panel panelRzz;
        private System.Windows.Forms.Label labelRzz;
        private System.Windows.Forms.Panel panelLzz;
        private System.Windows.Forms.Label labelLzz;
        private System.Windows.Forms.Panel panelRMbz;
        private System.Windows.Forms.Label labelRMbz;
        /// <summary>
        /// A Visual Basic PowerPacks ShapeContainer hosts that library's line and shape drawings on
        /// a form or panel.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Panel panelROW2;
        private System.Windows.Forms.Label labelRow2;
        private System.Windows.Forms.Panel panelZBZL;
        private System.Windows.Forms.Label labelZBZL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonClearKey;
        private System.Windows.Forms.Panel panelKey;
        private System.Windows.Forms.Label labelKey;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so Tick handlers can touch
        /// controls directly but block the window while they run.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panelMonitor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ComboBox comboBoxStaff;
        private System.Windows.Forms.Panel panelCarinf;
        private System.Windows.Forms.RadioButton radioButtonNet;
        private System.Windows.Forms.RadioButton radioButtonSQL;
        private System.Windows.Forms.Button buttonReload;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxQycZbzl;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Two display controls of the controller.myLED type.
        /// </summary>
        private controller.myLED myLED2;
        private controller.myLED myLED1;
        /// <summary>
        /// Container for designer-created components; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Windows multimedia API from winmm.dll; takes a sound file name and a flag word.
        /// </summary>
        [DllImport("winmm.dll")]
        private static extern long sndPlaySound(string lpszSoundName, uint fuSound);

        #region 自定义函数集合
        /// <summary>
        /// Static, so any class can play a sound without a form instance.
        /// </summary>
        public static void PlaySound(string fileName)
        {
            // Flag 1 is SND_ASYNC, so the call returns once playback starts and a later call cuts
            // off a sound still playing. SND_NODEFAULT is not set, so a missing file plays the
            // system default sound, and the return value is dropped.
            sndPlaySound(fileName, 1); //调用windows多媒体句柄 
        }
        #endregion
        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool flag1 = false;
        private bool flag2 = false;
        #region 系统变量空间
        #region 程序文件显示
        /// <summary>
        /// Point is a struct, so each field holds its own copy. panelLocalLocation,
        /// panelNetLocation and panelZhLocation all start at (9, 41), yet moving one does not move
        /// the others.
        /// </summary>
        public Point panelTestlocation = new Point(15, 64);
        /// <summary>
        /// The constructor places panelLogin here, at (389, 324).
        /// </summary>
        public Point panelLoginLocation = new Point(389, 324);
        public Point panelProcessLocation = new Point(434, 350);
        public Point panelMonitorLocation = new Point(642, 352);
        public Point panelRadar = new Point(135, 3);
        public Point panelParentLocation = new Point(8, 11);
        public Point panelLocalLocation = new Point(9, 41);
        public Point panelNetLocation = new Point(9, 41);
        public Point panelZhLocation = new Point(9, 41);
        #endregion
        #region 车辆数据
        /// <summary>
        /// Flags that start false; workModeInNet is set again by the constructor from the command
        /// line.
        /// </summary>
        public bool isCarInfFromfileOK = false;
        public bool workModeInNet = false;
        /// <summary>
        /// Both wait models are created eagerly, so they are never null when the constructor
        /// starts, unlike carTested below.
        /// </summary>
        public SYS_MODEL.carWaitModel carOnNet = new SYS_MODEL.carWaitModel();
        public SYS_MODEL.carWaitModel carOnFile = new SYS_MODEL.carWaitModel();
        public bool isCarWaitOnNet = false;
        #endregion
        #region 设备准备相关变量设置
        /// <summary>
        /// Readiness flags, both false until set.
        /// </summary>
        public bool isequipmentReady = false;
        private bool isLoadingFinish = false;
        #endregion
        #region LED光学量尺变量设置
        /// <summary>
        /// Device objects are null until created, so any use before creation throws
        /// NullReferenceException.
        /// </summary>
        LedControl.BX5k1 ledcontrol = null;
        #endregion
        #region 通讯仪表变量设置
        LedControl.led ledOfTongji = null;
        LedControl.led_fst ledoffst = null;
        Dynamometer.OUTPUT_protocol output = null;
        #endregion
        #region 标定变量设置
        /// <summary>
        /// Starts false.
        /// </summary>
        bool isDemarcateState = false;
        #endregion
        #region 前雷达测试变量
        private bool isXzjReady = false;
        private bool isThisGc = false;
        private bool isThisQian = false;

        /// <summary>
        /// Null until a thread is created; a running check must test for null first.
        /// </summary>
        private Thread th_turnOnLed = null;
        #endregion
        #region 系统数据变量
        /// <summary>
        /// All process-data lists start empty rather than null, so Count and Add work from
        /// construction on.
        /// </summary>
        List<string> leftSensorProcessData = new List<string>();
        List<string> rightSensorProcessData = new List<string>();
        List<string> frontSensorProcessData = new List<string>();
        List<int> realFrontLength = new List<int>();
        List<int> realLeftFrontLength = new List<int>();
        List<int> realRightFrontLength = new List<int>();
        List<bool> zjProcessData = new List<bool>();
        List<bool> zj1ProcessData = new List<bool>();
        List<bool> zj2ProcessData = new List<bool>();
        List<bool> zj3ProcessData = new List<bool>();
        List<bool> zj4ProcessData = new List<bool>();
        List<bool> zj5ProcessData = new List<bool>();
        List<int> zjLengthProcessData = new List<int>();
        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        int zhzs = 1;
        #endregion
        public bool isCompareTest = false;
        public string registerCode = "";
        /// <summary>
        /// Starts null, unlike carOnNet and carOnFile.
        /// </summary>
        private SYS_MODEL.carWaitModel carTested = null;
        #region 测试类型
        private string clhp = "川A12345";
        /// <summary>
        /// 未经信道转换的长度采集值
        /// </summary>
        private int preFrontLength = 0;
        /// <summary>
        /// Starts true.
        /// </summary>
        private bool isDisplayDemarcateLine = true;
        /// <summary>
        /// true代表仿真测试
        /// </summary>
        private bool isMoni = false;
        /// <summary>
        /// Null until a sensor thread is created.
        /// </summary>
        private Thread thSensorData = null;
        #endregion

        #region 引用接口对象
        /// <summary>
        /// 双车道测量结果
        /// </summary>
        public vehicleContourProfile vehicleprofile = new vehicleContourProfile()
            {
                jkyname = "",
                jkyweight = 0,
                width = 0,
                widthpd = "",
                length = 0,
                lengthpd = "",
                height = 0,
                heightpd = "",
                leftSideBoard = 0,
                lbpd = "",
                rightSideBoard = 0,
                qylengthpd = "",
                qylength = 0,
                hxheight = 0,
                hxheightpd = "",
                hxlength = 0,
                hxlengthpd = "",
                hxwidth = 0,
                hxwidthpd = "",
                lengthwc = 0,
                lengthabswc = 0,
                widthwc = 0,
                widthabswc = 0,
                heightwc = 0,
                heightabswc = 0,
                lbleftwc = 0,
                lbleftabswc = 0,
                lbrightwc = 0,
                lbrightabswc = 0,
                hxlengthwc = 0,
                hxlengthabswc = 0,
                hxwidthwc = 0,
                hxwidthabswc = 0,
                hxheightwc = 0,
                hxheightabswc = 0,
                zj = "",
                zbzlbz = 0,
                zbzl = 0,
                zbzlabswc = 0,
                zbzlwc = 0,
                zbzlpd = "",
                zbzlxz = "",
                zbzlbzstirng = "",
                zbzlstring = "",
                zbzlwcstring = "",
                totallengthxz = 0,
                totalwidthxz = 0,
                totalheightxz = 0,
                zbzlprocess = "",
                totalpd = ""

            };
        /// <summary>
        /// 单车道测量结果
        /// </summary>
        public vehicleContourProfile vehicleQianprofile = new vehicleContourProfile()
        {
            jkyname = "",
            jkyweight = 0,
            width = 0,
            widthpd = "",
            length = 0,
            lengthpd = "",
            height = 0,
            heightpd = "",
            leftSideBoard = 0,
            lbpd = "",
            rightSideBoard = 0,
            qylengthpd = "",
            qylength = 0,
            hxheight = 0,
            hxheightpd = "",
            hxlength = 0,
            hxlengthpd = "",
            hxwidth = 0,
            hxwidthpd = "",
            lengthwc = 0,
            lengthabswc = 0,
            widthwc = 0,
            widthabswc = 0,
            heightwc = 0,
            heightabswc = 0,
            lbleftwc = 0,
            lbleftabswc = 0,
            lbrightwc = 0,
            lbrightabswc = 0,
            hxlengthwc = 0,
            hxlengthabswc = 0,
            hxwidthwc = 0,
            hxwidthabswc = 0,
            hxheightwc = 0,
            hxheightabswc = 0,
            zj = "",
            zbzlbz = 0,
            zbzl = 0,
            zbzlabswc = 0,
            zbzlwc = 0,
            zbzlpd = "",
            zbzlbzstirng = "",
            zbzlstring = "",
            zbzlwcstring = "",
            totallengthxz = 0,
            totalwidthxz = 0,
            totalheightxz = 0,
            zbzlprocess = "",
            totalpd = ""

        };
        #endregion
        #region 底层数据获取
        /// <summary>
        /// 采集的监控按键
        /// </summary>
        int monitorkey = 0;
        /// <summary>
        /// 扫描的起始角度，多雷达数据一致
        /// </summary>
        int startAngularValue = 0;
        /// <summary>
        /// 扫描的终止角度
        /// </summary>
        int stopAngularValue = 528;
        /// <summary>
        /// 需要保存的数据段数
        /// </summary>
        int segmentValue = 1;
        #region 数据收集
        /// <summary>
        /// 接收到的传输字符数据
        /// </summary>
        string[] receivedstring = new string[] { "", "", "", "", "" };
        /// <summary>
        /// 接收到的传输字符数据的数量
        /// </summary>
        int receivedcount = 0;
        /// <summary>
        /// 左侧背景数据点X
        /// </summary>
        int[,] backpointLeftx = new int[10, datapointsCount];
        /// <summary>
        /// 左侧背景数据点Y
        /// </summary>
        int[,] backpointLefty = new int[10, datapointsCount];
        /// <summary>
        ///                左侧背景数据
        /// </summary>
        int[] backdataLeftX = new int[datapointsCount];
        /// <summary>
        /// Y partner of backdataLeftX; both hold 361 entries, so index i of the pair forms one
        /// point.
        /// </summary>
        int[] backdataLeftY = new int[datapointsCount];
        /// <summary>
        /// 右侧背景数据点X
        /// </summary>
        int[,] backpointRightx = new int[10, datapointsCount];
        /// <summary>
        /// 右侧背景数据点Y
        /// </summary>
        int[,] backpointRighty = new int[10, datapointsCount];
        /// <summary>
        ///                右侧背景数据
        /// </summary>
        int[] backdataRightX = new int[datapointsCount];
        /// <summary>
        /// Y partner of backdataRightX, with the same 361-entry pairing.
        /// </summary>
        int[] backdataRightY = new int[datapointsCount];
        /// <summary>
        /// 前方背景数据点X
        /// </summary>
        int[,] backpointFrontx = new int[10, datapointsCount];
        /// <summary>
        /// 前方背景数据点Y
        /// </summary>
        int[,] backpointFronty = new int[10, datapointsCount];
        /// <summary>
        ///                前方背景数据
        /// </summary>
        int[] backdataFrontX = new int[datapointsCount];
        /// <summary>
        /// Y partner of backdataFrontX, with the same 361-entry pairing.
        /// </summary>
        int[] backdataFrontY = new int[datapointsCount];
        /// <summary>
        /// x
        /// </summary>
        List<int> vehicleDataLeftX = new List<int>();
        /// <summary>
        /// y
        /// </summary>
        List<int> vehicleDataLeftY = new List<int>();
        /// <summary>
        /// x
        /// </summary>
        List<int> vehicleDataRightX = new List<int>();
        /// <summary>
        /// y
        /// </summary>
        List<int> vehicleDataRightY = new List<int>();
        /// <summary>
        /// x
        /// </summary>
        List<int> vehicleDataFrontX = new List<int>();
        /// <summary>
        /// y
        /// </summary>
        List<int> vehicleDataFrontY = new List<int>();
        /// <summary>
        /// 车辆区域数据
        /// </summary>
        List<int> vehicleArea = new List<int>();
        /// <summary>
        /// 车辆区域数据
        /// </summary>
        List<bool> vehicleGcAfterProcess = new List<bool>();
        /// <summary>
        /// 车辆区域数据
        /// </summary>
        List<bool> vehicleQianAfterProcess = new List<bool>();
        /// <summary>
        /// 车辆区域数据
        /// </summary>
        List<bool> vehicleXiaoAfterProcess = new List<bool>();
        /// <summary>
        /// 拟合的轮廓数据
        /// </summary>
        List<bool> vehicleZjGd = new List<bool>();
        /// <summary>
        /// 左侧车宽
        /// </summary>
        List<int> vehicleLeftWidth = new List<int>();
        /// <summary>
        /// 右侧车宽
        /// </summary>
        List<int> vehicleRightWidth = new List<int>();
        /// <summary>
        /// 全车宽
        /// </summary>
        List<int> vehicleWidth = new List<int>();
        /// <summary>
        /// 左侧车高
        /// </summary>
        List<int> vehicleLeftHeight = new List<int>();
        /// <summary>
        /// 右侧车高
        /// </summary>
        List<int> vehicleRightHeight = new List<int>();
        /// <summary>
        /// 全车长
        /// </summary>
        List<int> vehicleFrontLength = new List<int>();
        /// <summary>
        /// 左侧车长
        /// </summary>
        List<int> vehicleLeftFrontLength = new List<int>();
        /// <summary>
        /// 右侧车长
        /// </summary>
        List<int> vehicleRightFrontLength = new List<int>();

        /// <summary>
        /// 有效数据点个数
        /// </summary>
        List<int> vehicleLeftPoints = new List<int>();
        /// <summary>
        /// 有效数据点个数
        /// </summary>
        List<int> vehicleRightPoints = new List<int>();
        /// <summary>
        /// 车辆检测过程中的数据点的数据对象
        /// </summary>
        List<int> vehicleDataCount = new List<int>();
        /// <summary>
        /// 最大左边板铰接距离
        /// </summary>
        List<int> vehicleLeftSideBoard = new List<int>();
        /// <summary>
        /// 最大右边板铰接距离
        /// </summary>
        List<int> vehicleRightSideBoard = new List<int>();
        /// <summary>
        /// Two more lists that start empty; unlike their neighbours they have no summary.
        /// </summary>
        List<int> vehicleGcHeightList = new List<int>();
        List<int> vehiclezj = new List<int>();
        /// <summary>
        /// 有效数据点个数
        /// </summary>
        List<int> vehicleActivePointsLeft = new List<int>();
        /// <summary>
        /// 有效数据点个数
        /// </summary>
        List<int> vehicleActivePointsRight = new List<int>();
        /// <summary>
        /// 有效数据点个数
        /// </summary>
        List<int> vehicleActivePointsFront = new List<int>();

        /// <summary>
        /// 确认为车辆数据
        /// </summary>
        List<bool> vehicleGc = new List<bool>();
        /// <summary>
        /// 确认为车辆数据
        /// </summary>
        List<bool> vehicleXiao = new List<bool>();
        /// <summary>
        /// 确认为车辆数据
        /// </summary>
        List<bool> vehicleQian = new List<bool>();
        #endregion
        #region 测量处理线程
        /// <summary>
        /// Starts false.
        /// </summary>
        bool isZjReady = false;
        #endregion
        /// <summary>
        /// Null until a test thread is created.
        /// </summary>
        Thread testThread = null;
        /// <summary>
        /// Per-side measurement results that all start at zero.
        /// </summary>
        int realLeftWidth = 0;
        int realLeftHeight = 0;
        int realRightWidth = 0;
        int realRightHeight = 0;
        int realFrontDistance = 0;
        int realRightSideBoard = 0;
        int realLeftSideBoard = 0;
        int realLeftGcHeight = 0;
        int realRightGcHeight = 0;
        int realLX = 0;
        int realRX = 0;
        int realLY = 0;
        int realRY = 0;
        int testCount = 0;
        int backHeight = 0;
        /// <summary>
        /// Test-state flags that all start false.
        /// </summary>
        bool isStartTest = false;
        bool widthStart = false;
        bool realDataStart = false;
        bool stopWait = false;
        bool isstartThRunning = false;
        bool thisSpecialCar = false;
        bool isVehicleInArea = false;
        /// <summary>
        /// Each side (right, left, front) has three fields: a start flag, a count of background
        /// scans, and a finished flag. All start false or zero.
        /// </summary>
        bool isCreateBackgroundRight = false;
        int backgroundDataCountRight = 0;
        bool isCreateBackgroundFinishedRight = false;
        bool isCreateBackgroundLeft = false;
        int backgroundDataCountLeft = 0;
        bool isCreateBackgroundFinishedLeft = false;
        bool isCreateBackgroundFront = false;
        int backgroundDataCountFront = 0;
        bool isCreateBackgroundFinishedFront = false;

        /// <summary>
        /// Per-side active point counts, starting at zero.
        /// </summary>
        int activePointLeft = 0;
        int activePointRight = 0;
        int activePointFront = 0;
        #endregion

        #region 处理算法过程定义
        /// <summary>
        /// Empty buffer of floats, created at construction.
        /// </summary>
        private List<float> databufferLeft = new List<float>();
        #endregion
        #region 测量过程变量定义
        /// <summary>
        /// Public, so other classes can read the length and height; both start at zero.
        /// </summary>
        public int vehicleLength = 0;
        public int vehicleheight = 0;
        int width = 5000;
        int startlength = 1600;
        int leftheight = 0;
        int rightheight = 0;
        int leftbeforeright = 0;
        /// <summary>
        /// Each side has a pair of counters, all starting at zero.
        /// </summary>
        int Frontfrecount = 0;
        int Frontfre = 0;
        int Leftfrecount = 0;
        int Leftfre = 0;
        int Rightfrecount = 0;
        int Rightfre = 0;
        /// <summary>
        /// timercount starts at zero and waitTimeWhileFinish at 50.
        /// </summary>
        int timercount = 0;
        int waitTimeWhileFinish = 50;
        #endregion
        #endregion

        #region 车辆到位控制(基恩士)
        /// <summary>
        /// Device state for the front unit: error code, user id, SDK flag, record flag and
        /// real-time handle.
        /// </summary>
        private uint iLastErr = 0;
        /// <summary>
        /// The user id and handle start at -1, not at the default zero.
        /// </summary>
        private Int32 m_lUserID = -1;
        private bool m_bInitSDK = false;
        private bool m_bRecord = false;
        private Int32 m_lRealHandle = -1;
        private bool isFrontCaptured = false;
        private bool isLoadmeterThreadStart = false;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string FrontCapturePath = "";     
        #endregion
        #region 车辆到位控制（海康）
        /// <summary>
        /// Mirrors the front set field for field with a Back suffix. The front set also has
        /// isLoadmeterThreadStart, which has no back counterpart.
        /// </summary>
        private uint iLastErrBack = 0;
        private Int32 m_lUserIDBack = -1;
        private bool m_bInitSDKBack = false;
        private bool m_bRecordBack = false;
        private Int32 m_lRealHandleBack = -1;
        private bool isBackCaptured = false;
        private string BackCapturePath = "";
        #endregion

        #region 测量过程临时量保存方面
        /// <summary>
        /// Temporary save state; the strings start empty, not null.
        /// </summary>
        private bool isDemarcate = false;
        private string contourToSaveData = "";
        private string contourToSaveDataState = "";
        private string vehicleAreaToSave = "";
        private string qcyareaSaved = "";

        /// <summary>
        /// Working arrays of 361 entries each, pairing X and Y per side like the background arrays.
        /// </summary>
        private int[] dataintXleft = new int[datapointsCount];
        private int[] dataintYleft = new int[datapointsCount];
        private int[] dataintXright = new int[datapointsCount];
        private int[] dataintYright = new int[datapointsCount];

        private int[] dataintXfront = new int[datapointsCount];
        private int[] dataintYfront = new int[datapointsCount];
        /// <summary>
        /// Starts empty.
        /// </summary>
        string saveedLsh = "";
        #endregion

        #region 内存监控相关
        /// <summary>
        /// Starts empty.
        /// </summary>
        string msgPath = "";
        #endregion

        #region 称重标定变量
        /// <summary>
        /// Weighing objects are null until created.
        /// </summary>
        private bool isDemarcatingForce = false;
        private Dynamometer.GAB_McuProtocol gab_mcu = null;
        private Dynamometer.GAB_protocol gab100 = null;
        /// <summary>
        /// Public readings: left and right each have an zz and zd value, while front has only zz.
        /// </summary>
        public int leftzz = 0;
        public int leftzd = 0;
        public int rightzz = 0;
        public int rightzd = 0;
        public int frontzz = 0;
        /// <summary>
        /// Each reading above has a matching zero field, five in all, each starting at zero.
        /// </summary>
        public int leftzzzero = 0;
        public int leftzdzero = 0;
        public int rightzzzero = 0;
        public int rightzdzero = 0;
        public int frontzzzero = 0;
        #endregion

        #region 主板数据读取线程相关变量
        /// <summary>
        /// Read flags for the board data, all false at start.
        /// </summary>
        private bool isReadingFpgaData = false;
        private bool isReadingMcuData = false;
        private bool isReadingBADBData = false;
        private bool isReadingZBZL = false;
        #endregion

        #region 通用全局变量---主界面文字提示、实时质量等数据
        /// <summary>
        /// Status flags that all start false.
        /// </summary>
        bool iszjgd = false;
        bool iszzjgd = false;
        bool iszzdwgd = false;
        bool iszzcgd = false;
        bool iszztestgd = false;
        bool iszjgd1 = false;
        bool iszjgd2 = false;
        bool iszjgd3 = false;
        bool iszjgd4 = false;
        bool iszjgd5 = false;
        #endregion

        #region 静轴增加变量
        /// <summary>
        /// Both test-finished flags start false and ZzTestTime at zero.
        /// </summary>
        bool isZzTestFinished = false;
        bool isZjTestFinished = false;
        int ZzTestTime = 0;
        double k = 1;
        #endregion

        #region 轮廓测量解决方案新增变量
        /// <summary>
        /// Row indexes that all start at zero, with onezuisOver false.
        /// </summary>
        bool onezuisOver = false;
        int maxHighRow = 0;
        int maxFrontRow = 0;
        int maxBackRow = 0;
        int maxLeftWideRow = 0;
        int maxRightWideRow = 0;
        int gcStartRow = 0;
        int qycEndRow = 0;
        #endregion


        #region SOCKET连接
        /// <summary>
        /// Null until assigned.
        /// </summary>
        EndPoint RemotePoint = null;
        bool RunningFlag = false;
        /// <summary>
        /// Created eagerly, so it is never null at construction.
        /// </summary>
        configIni.testStatus teststatus = new configIni.testStatus();
        #region 服务器参数
        /// <summary>
        /// Both are null until the listener is set up.
        /// </summary>
        Thread threadWatch = null; //负责监听客户端连接请求的 线程；  
        Socket socketWatch = null;
        //用于临时保存所有客户端连接 
        Dictionary<string, Socket> dict = new Dictionary<string, Socket>(); //创建一个通讯 Socket； 
        /// <summary>
        /// Keyed by string like dict. Dictionary.Add throws ArgumentException on a duplicate key
        /// while the indexer replaces, so the way entries are added decides what a repeated key
        /// does.
        /// </summary>
        Dictionary<string, Thread> dictThread = new Dictionary<string, Thread>();//创建线程对象
        #endregion

        #endregion
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isTesting = false;
        /// <summary>
        /// 测量结果是否有效,true代表有效
        /// </summary>
        bool isResultEffective = false;
        /// <summary>
        /// 发送到屏幕上的前一次字符数据
        /// </summary>
        private string preStringRight = "";
        /// <summary>
        /// 发送到图片上的前一次字符数据
        /// </summary>
        private string preStringRightToImage = "";

        /// <summary>
        /// Each side's preString pair comes with an enable flag, starting false.
        /// </summary>
        private bool preStringRightEnable = false;
        /// <summary>
        /// 发送到屏幕上的前一次字符数据
        /// </summary>
        private string preStringLeft = "";
        /// <summary>
        /// 发送到图片上的前一次字符数据
        /// </summary>
        private string preStringLeftToImage = "";
        private bool preStringLeftEnalbe = false;
        /// <summary>
        /// 发送到屏幕上的前一次字符数据
        /// </summary>
        private string preStringFront = "";
        /// <summary>
        /// 发送到图片上的前一次字符数据
        /// </summary>
        private string preStringFrontToImage = "";
        private bool preStringFrontEnable = false;

        /// <summary>
        /// 当前测试的记录
        /// </summary>
        SYS_MODEL.recordModel qycRecord = new SYS_MODEL.recordModel();

        /// <summary>
        /// Setup order matters. The folder must be known before the config objects are built, and
        /// InitializeComponent must run before any control field is used.
        /// </summary>
        public Form1()
        {
            // startup is an instance field declared in another part of the class.
            startup = Application.ExecutablePath;
            // Application.ExecutablePath is a full path, so it always contains this system's
            // separator, and the cut keeps only the folder with no trailing separator; for example
            // C:\station\app.exe gives C:\station.
            int pathEnd = startup.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            // startup is overwritten in place, so after this line it holds the folder, not the
            // executable path.
            startup = startup.Substring(0, pathEnd);
            // The static ini path and the configDataIni object both receive this same folder.
            ini.INIIO.startpath = startup;
            configdataini = new configIni.configDataIni(startup);
            configIni.sqldata sqlConfig = configdataini.getsqldata();
            VCM100login.DBHelperSQL dbHelper = new VCM100login.DBHelperSQL(sqlConfig.SERVERIP, sqlConfig.NAME, sqlConfig.USER, sqlConfig.PASSWORD);
            // Element 0 of GetCommandLineArgs is the program itself, so Length > 1 means at least
            // one real argument was given; its value is not examined.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                // In network mode the user is set to "netuser" and marked as logged in without
                // going through the login panel.
                usernow.name = "netuser";
                usernow.loginsuccess = true;
                workModeInNet = true;
            }
            else
            {
                // Without arguments the form runs in local mode.
                workModeInNet = false;
            }
            // Creates the controls; the lines after it depend on panel2 and panelLogin being
            // assigned here.
            InitializeComponent();
            // This switch is static and process-wide, so it turns off the cross-thread check for
            // every control, not only this form's.
            Control.CheckForIllegalCrossThreadCalls = false;
            FormBorderStyle = FormBorderStyle.None;
            // In network mode the window starts minimized; otherwise it opens at normal size.
            WindowState = workModeInNet ? FormWindowState.Minimized : FormWindowState.Normal;
            // Image.FromFile throws FileNotFoundException when the file is absent, which stops the
            // constructor, and it keeps the file open while the image is in use.
            panel2.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//png//calvirel//loginBackground.png");
            // Places the login panel at panelLoginLocation, (389, 324), inside its parent.
            panelLogin.Location = panelLoginLocation;
        }
    }
}
