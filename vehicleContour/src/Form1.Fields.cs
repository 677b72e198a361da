/*
 * Declares the main form's shared state as static members. Configuration and device-data objects
 * are created when the type initializes, while protocol and interface handles stay null until
 * something assigns them. Readiness flags start false, and value-type structs hold background
 * distances, corrections, login data, a native message payload and a full measurement record.
 * Delegate types pair a target control with the text, colour or state to apply, so one callable
 * can update the UI. Because every member is static, every Form1 instance and every thread sees
 * the same fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.Structure;
using Emgu.CV.UI;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using LedControl;
using Dynamometer;
using VCM100login;
using configIni;
using Microsoft.VisualBasic.PowerPacks;
using SYS_MODEL;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Net.Sockets;
using System.Runtime.Remoting;
using SoftRegister;

namespace vehicleContour
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at 1, so the new-sensor setting is the default until code changes it.
        /// </summary>
        public static int thisSensorXH = 1;//激光仪序号  新激光仪为1 老激光仪为0
        /// <summary>
        /// Starts as an empty string rather than null, so comparisons on it need no null check
        /// until something assigns null.
        /// </summary>
        public static string netmode = "";
        /// <summary>
        /// 软加密
        /// </summary>
        public static SoftReg softreg = new SoftReg();
        /// <summary>
        /// 背景数据
        /// </summary>
        public static backgrounddata backdata = new backgrounddata();

        /// <summary>
        /// 背景数据
        /// </summary>
        public struct backDistanceData
        {
            /// <summary>
            /// All ten fields are int, so only whole units are stored. As a struct, assigning it
            /// copies all ten values instead of sharing one instance.
            /// </summary>
            public int leftLaserToleft;
            public int leftLaserToRight;
            public int rightLaserToright;
            public int rightLaserToleft;
            public int leftLaserHeight;
            public int rightLaserHeight;
            public int leftwidth;
            public int rightwidth;
            public int width;
            public int frontheight;
        }

        /// <summary>
        /// IP数据
        /// </summary>
        public static IPdata ipdata = new IPdata();
        /// <summary>
        /// 系统配置化文件
        /// </summary>
        public static configDataIni configdataini = null;
        /// <summary>
        /// 临时模型
        /// </summary>
        public static SYS_MODEL.lshModel lshmodel = new SYS_MODEL.lshModel();
        /// <summary>
        /// 亮度控制
        /// </summary>
        public static leddata ledconfigdata = new leddata();
        /// <summary>
        /// 制动台控制
        /// </summary>
        public static BAdata badata = new BAdata();
        /// <summary>
        /// 激光仪控制
        /// </summary>
        public static LZRdata lzrdata = new LZRdata();
        /// <summary>
        /// 制动台控制
        /// </summary>
        public static Dynamometer.BA_Protocol badbconfig = null;
        /// <summary>
        /// Like badbconfig, these three protocol objects start null and must be created before use,
        /// or any member access throws NullReferenceException.
        /// </summary>
        public static Dynamometer.GAB_protocol2 gab3 = null;
        public static Dynamometer.DLTMQ dltmq = null;
        public static Dynamometer.xzj_measure xzjmeasure = null;
        /// <summary>
        /// 制动台控制
        /// </summary>
        public static TMQdata tmqdata = new TMQdata();
        /// <summary>
        /// 新制动台控制
        /// </summary>
        public static Xzjdata xzjdata = new Xzjdata();
        /// <summary>
        /// 制动台控制
        /// </summary>
        public static configIni.amendatoryData amendatorydata = new configIni.amendatoryData();
        /// <summary>
        /// 相机控制
        /// </summary>
        public static cameraInfConfig camerainfdata = new cameraInfConfig();
        /// <summary>
        /// 打印机设置
        /// </summary>
        public static printerConfig printerinfdata = new printerConfig();
        /// <summary>
        /// 检测站集团名称控制
        /// </summary>
        public static stationInf stationinfdata = new stationInf();
        /// <summary>
        /// 定时校正
        /// </summary>
        public static judgeConfigData judgeconfigdata = new judgeConfigData();
        /// <summary>
        /// 校准标尺
        /// </summary>
        public static zbzlConfigData zbzlconfigdata = new zbzlConfigData();
        /// <summary>
        /// UDP服务控制
        /// </summary>
        public static udpServerInf udpinf = new udpServerInf();

        /// <summary>
        /// 登陆单片机变量
        /// </summary>
        public static VCM100login.vcmLogin vcmlogin = new VCM100login.vcmLogin();

        /// <summary>
        /// 当前车辆信息
        /// </summary>
        public static carInfo carinfoini = new carInfo();
        /// <summary>
        /// 历史结果
        /// </summary>
        public static testResult resultdataini = new testResult();
        /// <summary>
        /// Created eagerly, unlike the protocol handles above, so it can be used at any time
        /// without a null check.
        /// </summary>
        public static carInfoIni carinfinicontrol = new carInfoIni();
        /// <summary>
        /// 登陆指令
        /// </summary>
        public struct thisuser
        {
            /// <summary>
            /// In a default-constructed value the strings are null and loginsuccess is false, so a
            /// fresh thisuser reads as not logged in.
            /// </summary>
            public string id;
            public string name;
            public string password;
            public bool loginsuccess;

        }
        /// <summary>
        /// Takes the target control first and the text second; the wt_ delegates below mostly
        /// follow the same target-then-value order.
        /// </summary>
        public delegate void wt_ControlText(Control controlname, string text);

        /// <summary>
        /// 地磅接口
        /// </summary>
        public static configIni.dorvavoInterfaceData daleidata = new configIni.dorvavoInterfaceData();
        /// <summary>
        /// These three interface handles start null and need creating before their members are
        /// used.
        /// </summary>
        public static xinDunInter.xdInterface xdinterface = null;
        public static acInter.acInterface acinterface = null;
        public static calvoVik.ffInterface ffinterface = null;

        /// <summary>
        /// 上传服务器
        /// </summary>
        public static serverData serverdata = new serverData();
        public static DataOutputConfig dataoutput = new DataOutputConfig();
        #region static var
        /// <summary>
        /// Every readiness flag, including isAutoMeasure, starts false, and nothing in this file
        /// sets them, so each stays false until other code sets it.
        /// </summary>
        public static bool isEquipmentReady = false;
        public static bool isBackDataReay = false;
        public static bool isLedReady = false;
        public static bool isSqlServerReady = false;
        public static bool isCameraFrontReady = false;
        public static bool isCameraBackReady = false;

        public static bool isAutoMeasure = false;
        #endregion
        #region static const var
        /// <summary>
        /// Resolves to an absolute path on drive C because the backslash is escaped. It is a static
        /// field, not const, so it can be reassigned at run time.
        /// </summary>
        public static string directory = "C:\\jcdatatxt";
        #endregion
        /// <summary>
        /// Sets a shape's fill colour; the next two delegates take a panel plus a bool for enabled
        /// or visible state.
        /// </summary>
        public delegate void wt_areaColor(RectangleShape controlname, Color color);
        public delegate void wt_formEnable(Panel formname, bool isenable);
        public delegate void wt_formVisible(Panel formname, bool isvisible);
        /// <summary>
        /// The two image delegates take only strings, with no target control, unlike the other wt_
        /// delegates.
        /// </summary>
        public delegate void wt_frontimage(string data);
        public delegate void wt_image(string dataleft, string dataright);
        public delegate void wt_panelColor(Panel controlname, Color color);
        /// <summary>
        /// 标定图像
        /// </summary>
        /// <param name="databyte"></param>
        /// <param name="a"></param>
        public delegate void wt_demarcateimage(int[] databyte, double a);
        /// <summary>
        /// Same target-plus-text shape as wt_ControlText, but limited to TextBox targets.
        /// </summary>
        public delegate void wt_textboxtext(TextBox controlname, string text);


        /// <summary>
        /// 人员库
        /// </summary>
        public static System.Collections.Generic.List<string> staffname = new List<string>();
        /// <summary>
        /// A separate list from staffname. Nothing here ties the two together, so code that pairs a
        /// name with a weight by index must keep both lists the same length and order.
        /// </summary>
        public static System.Collections.Generic.List<int> staffweight = new List<int>();


        /// <summary>
        /// thread show text in labelcontrol
        /// </summary>
        /// <param name="Msgowner"></param>
        /// <param name="Msgstr"></param>
        /// <param name="color"></param>
        public delegate void wtlsb(Label Msgowner, string Msgstr, Color color);

        /// <summary>
        /// thread show text in shapeButtonControl
        /// </summary>
        /// <param name="Msgowner"></param>
        /// <param name="text"></param>
        public delegate void wtbt(shapeButton Msgowner, string text);
        /// <summary>
        /// thread location label in panel
        /// </summary>
        /// <param name="Msgowner"></param>
        /// <param name="Msgfather"></param>
        public delegate void wtlp(Label Msgowner, Panel Msgfather);
        /// <summary>
        /// 发送前后图像
        /// </summary>
        public delegate void wt_textBoxTest(TextBox Msgowner, string textContent);
        /// <summary>
        /// labelsent
        /// </summary>
        private static List<float> databufferRight = new List<float>();
        /// <summary>
        /// 检测线性度用
        /// </summary>
        private static float X = 0, Y = 0, Z = 0, rotX = 0, rotY = 0, rotZ = 0, rotLx = 0, rotLy = 0, rotLz = 0;
        /// <summary>
        /// 数据
        /// </summary>
        private static bool lines = true;
        /// <summary>
        /// 目标框
        /// </summary>
        private static bool rotation = false;
        /// <summary>
        /// filename  for distance demarcate
        /// </summary>
        private static string filename = "";
        /// <summary>
        /// 启动界面文字
        /// </summary>
        public static string startup = "";
        /// <summary>
        /// 背压配置信息
        /// </summary>
        public static FPGAdata fpgaconfigdata = new FPGAdata();
        /// <summary>
        /// MCU
        /// </summary>
        public static MCUdata mcuconfigdata = new MCUdata();
        /// <summary>
        /// 通道配置
        /// </summary>
        public static CHANELdata chanelconfigdata = new CHANELdata();
        /// <summary>
        /// 信号修正
        /// </summary>
        public static configIni.forcexs forceconfigdata = new forcexs();
        /// <summary>
        /// Mirrors the Win32 COPYDATASTRUCT carried by the WM_COPYDATA message: dwData is a
        /// caller-defined value, cbData is the byte size of the data and lpData is the data. C#
        /// structs default to sequential layout, so the field order must stay as it is for the
        /// native side to read the fields correctly.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            /// <summary>
            /// Marshals lpData as a pointer to a null-terminated ANSI string. cbData therefore
            /// counts bytes of that encoded form, not .NET characters.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
        /// <summary>
        /// Six doubles: an amendatory and a compensation value for each of left, right and front.
        /// </summary>
        public struct dataAmendatory
        {
            /// <summary>
            /// Defaults to 0.0 like the other five, so an unfilled instance applies no correction
            /// if these values are used additively.
            /// </summary>
            public double leftamendatory;
            public double rightamendatory;
            public double frontamendatory;
            public double leftcompensation;
            public double rightcompensation;
            public double frontcompensation;
        }
        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool staffChanged = false;
        /// <summary>
        /// One measurement record. Measured values are int, each error is kept both as a double and
        /// as an int absolute value, and each judgement ("pd") is a string rather than a bool. In a
        /// default value every number is 0 and every string is null, so readers must treat null
        /// judgement strings as unset. Copying the struct copies all fields.
        /// </summary>
        public struct vehicleContourProfile
        {
            /// <summary>
            /// 检测员
            /// </summary>
            public string jkyname;
            /// <summary>
            /// 检测员权限
            /// </summary>
            public int jkyweight;
            /// <summary>
            /// 宽度测试
            /// </summary>
            public int width;
            /// <summary>
            /// 宽度是否要判定
            /// </summary>
            public string widthpd;
            /// <summary>
            /// 长度测试
            /// </summary>
            public int length;
            /// <summary>
            /// 长度是否要判定
            /// </summary>
            public string lengthpd;
            /// <summary>
            /// 高度测试
            /// </summary>
            public int height;
            /// <summary>
            /// 高度是否要判定
            /// </summary>
            public string heightpd;
            /// <summary>
            /// These side-board fields have no doc comments but follow the same int value plus
            /// string judgement pairing as width, length and height. lbpd is the only judgement
            /// string between the left and right boards.
            /// </summary>
            public int leftSideBoard;
            public string lbpd;
            public int rightSideBoard;
            /// <summary>
            /// The qy pair puts its judgement string before its value, the reverse of the other
            /// pairs; this only matters if field order is ever relied on.
            /// </summary>
            public string qylengthpd;
            public int qylength;
            /// <summary>
            /// The hx value/judgement pairs repeat the width, length and height layout above.
            /// </summary>
            public int hxheight;
            public string hxheightpd;
            public int hxlength;
            public string hxlengthpd;
            public int hxwidth;
            public string hxwidthpd;

            /// <summary>
            /// 长度误差
            /// </summary>
            public double lengthwc;
            /// <summary>
            /// 长度误差绝对值
            /// </summary>
            public int lengthabswc;
            /// <summary>
            /// 宽度误差
            /// </summary>
            public double widthwc;
            /// <summary>
            /// 宽度误差绝对值
            /// </summary>
            public int widthabswc;
            /// <summary>
            /// 高度误差
            /// </summary>
            public double heightwc;
            /// <summary>
            /// 高度误差绝对值
            /// </summary>
            public int heightabswc;
            /// <summary>
            /// 左侧板误差
            /// </summary>
            public double lbleftwc;
            /// <summary>
            /// 左侧板误差绝对值
            /// </summary>
            public int lbleftabswc;
            /// <summary>
            /// 右侧板误差
            /// </summary>
            public double lbrightwc;
            /// <summary>
            /// 右侧板误差绝对值
            /// </summary>
            public int lbrightabswc;
            /// <summary>
            /// The hx errors repeat the double-plus-int-absolute pattern of the main dimension
            /// errors.
            /// </summary>
            public double hxlengthwc;
            public int hxlengthabswc;
            public double hxwidthwc;
            public int hxwidthabswc;
            public double hxheightwc;
            public int hxheightabswc;

            /// <summary>
            /// zj is a lone string with no paired value or error field.
            /// </summary>
            public string zj;
            /// <summary>
            /// The zbzl group keeps numbers (standard, measured, absolute error, error) alongside
            /// string copies of the standard, measured value and error. The text and numeric forms
            /// can disagree unless both are written together.
            /// </summary>
            public int zbzlbz;
            public int zbzl;
            public int zbzlabswc;
            public double zbzlwc;
            /// <summary>
            /// zbzlxz and zbzlprocess are further strings with no numeric counterpart in this
            /// struct.
            /// </summary>
            public string zbzlxz;
            public string zbzlpd;
            public string zbzlbzstirng;
            public string zbzlstring;
            public string zbzlwcstring;
            /// <summary>
            /// The three total values are int, and totalpd is a single overall judgement string
            /// kept apart from the per-dimension pd fields.
            /// </summary>
            public int totallengthxz;
            public int totalwidthxz;
            public int totalheightxz;
            public string zbzlprocess;
            public string totalpd;
        }
    }
}
