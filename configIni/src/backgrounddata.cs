/*
 * Gathers general device and test settings: laser mode and range switches, device dimensions and
 * background-board positions, test-mode codes, waiting times, colour bytes, printing and logging
 * choices, and sensor frequency. Many mode choices are strings holding numeric codes while others
 * are ints, so each must be compared in its own type. Every member is a plain get/set with no
 * validation, and boardVersion is the only auto-property, with no named backing field. A new
 * instance holds null strings, zero numbers and false flags.
 */
using System.Windows.Forms;
using System.Management;      //管理CPU序列号

namespace configIni
{
    public class backgrounddata
    {
        /// <summary>
        /// These four are strings even though the LASERMODE comment lists numeric codes, so a value
        /// such as "1" is kept as text and never parsed here.
        /// </summary>
        private string lasermode, leftlasersensor, rightlasersensor, frontlasersensor;
        //--------------设备参数-----------------
        public int boardVersion { get; set; }                //0:电源采集版2016-08-03批次硬件  1:EMC电源采集版
        /// <summary>
        /// Dimensions are ints in an unstated unit; nothing here relates STARTDISTANCE or
        /// STARTLENGTH to WIDTH.
        /// </summary>
        private int width,startdistance, startlength;   //设备尺寸参数配置
        private int leftBackGroundStart,rightBackGroundStart;    //左右传感器背景板头尾位置
        /// <summary>
        /// The front background board has both a start and an end, while the left and right sides
        /// store only a start position.
        /// </summary>
        private int frontBackGroundStart, frontBackGroundEnd;    //正面轮廓仪背景板头尾位置
        private int startPoints;                        //计算顶点的起始段数

        /// <summary>
        /// Six codes kept as strings; each property comment gives its codes, but any text is
        /// accepted and stored unchanged.
        /// </summary>
        private string measuremode, carinfo, netMode, voice, zj, zz;
        /// <summary>
        /// Stored as int, so values other than the 0 and 1 in the comment are accepted without
        /// error.
        /// </summary>
        private int leftBeforeRight;       //0表示左侧靠近道闸 1表示右侧靠近道闸
        private string height;
        private string gb1589;    //当前车检标准，2004和2016  
        private string picture2Dsaved;   //是否保存轮廓图
        private int gcQgDistance;        //侧滑台距离清划台的距离
        private bool angleXz;
        /// <summary>
        /// With the 0.5 ms unit given in the comment, a value of 200 stands for 100 ms and 2000 for
        /// one second.
        /// </summary>
        private int waitZzFinishedTime;    //没有等到左右侧轮径是进入地坑的时间，0.5ms单位
        private int backPictureCaptureTime;   //后外观照相等待时间，防止照片画面里面有打印铲
        private int frontPictureCaptureTime; //前外观照相等待时间，防止照片画面裡面有打印鏟
        /// <summary>
        /// The code is held as a plain int; nothing here limits it to the values listed in the
        /// comments.
        /// </summary>
        private int lengthCalculateStyle;   //长度计算方法标志，0--框边长，1--钳算法，2--三条曲线的位置，3--试车台长度计算，AB计算方法
        private int glassesLength;        //三条曲线里面到车辆边上的距离
        private int gcTestStyle;     //高测试方式，0为位置灯遮挡试验，1为设置测试
        /// <summary>
        /// Each colour channel is a byte ranging from 0 to 255; for example Backred 255, Backgreen
        /// 0, Backblue 0 describes pure red. A larger number must be narrowed before assignment.
        /// </summary>
        private byte backred, backgreen, backblue;      //背景色
        /// <summary>
        /// A second RGB triple kept apart from the back one; all six bytes are independent, so
        /// setting one channel never changes another.
        /// </summary>
        private byte frontred, frontgreen, frontblue;      //背景色          
        /// <summary>
        /// WidthCaculate, ReportStyle and SaveLog are int codes defaulting to 0, so a fresh
        /// instance selects code 0 for each.
        /// </summary>
        private int widthCaculate, reportStyle,saveLog;
        private int sensorXH;  //使用的位移传感器型号
        private int isDisplayResult;  //配置打印控制
        private int trackPointsXz;  //悬架轨迹检测点数
        private int trackPointsHeightXz;  //悬架轨迹高度检测点数
        private int startheightxz;  //悬架测试的高度起始位置，在9060传感器测试前使用
        /// <summary>
        /// Both flags start false, so automatic start and automatic upload are off until set.
        /// </summary>
        private bool autostarttest, autoUpload;

        private int ledxh;   //启用的车道显示board型号
        /// <summary>
        /// The frequency is stored as a whole int in an unstated unit and defaults to 0.
        /// </summary>
        private int sickFrequency;  //sick频率
        public string LASERMODE               //是使用激光雷达还是对外使用位移传感器、0.激光雷达1.位移传感器 2.激光测谱仪
        {
            get { return lasermode; }
            set { lasermode = value; }
        }
        public string LEFTLASERSENSOR                //左侧激光传感器IOP超出量程检测开关，使用了两个传感器，将两个传感器的开关量进行分开==
        {
            get { return leftlasersensor; }
            set { leftlasersensor = value; }
        }
        public string RIGHTLASERSENSOR                //右侧激光传感器IOP超出量程检测开关，使用了两个传感器，将两个传感器的开关量进行分开
        {
            get { return rightlasersensor; }
            set { rightlasersensor = value; }
        }
        public string FRONTLASERSENSOR                //前方激光传感器IOP超出量程检测开关，使用了两个传感器，将两个传感器的开关量进行分开
        {
            get { return frontlasersensor; }
            set { frontlasersensor = value; }
        }
       public int WIDTH                          //激光传感器之间的距离
        {
            get { return width; }
            set { width = value; }
        }
        public int STARTDISTANCE       //设备尺寸参数
        {
            get { return startdistance; }
            set { startdistance = value; }
        }
        public int STARTLENGTH                    //设备尺寸参数
        {
            get { return startlength; }
            set { startlength = value; }
        }
        public int LeftBackGroundStart                   //左侧传感器背景板位置
        {
            get { return leftBackGroundStart; }
            set { leftBackGroundStart = value; }
        }
        public int RightBackGroundStart                   //右侧传感器背景板位置
        {
            get { return rightBackGroundStart; }
            set { rightBackGroundStart = value; }
        }
        public int FrontBackGroundStart
        {
            get { return frontBackGroundStart; }
            set { frontBackGroundStart = value; }
        }
        public int FrontBackGroundEnd
        {
            get { return frontBackGroundEnd; }
            set { frontBackGroundEnd = value; }
        }
        public int StartPoints                   //计算顶点的起始段数
        {
            get { return startPoints; }
            set { startPoints = value; }
        }
        public string MEASUREMODE              //检测方式 0.全动态、1静动态、2静态、3静态有滑板、
        {
            get { return measuremode; }
            set { measuremode = value; }
        }
        public string Carinfo                   //车型类别   0是两轮  1 三轮 2 公里轮 3 挂车
        {
            get { return carinfo; }
            set { carinfo = value; }
        }
        public string NetMode                  //数据接口联网方式  1.异步 2.非异步
        {
            get { return netMode; }
            set { netMode = value; }
        }
        public string VOICE
        {
            get { return voice; }
            set { voice = value; }
        }
        /// <summary>
        /// Zj and Zz take the same kind of string code; their comment lists share codes 0 to 3, and
        /// only Zj lists a code 4.
        /// </summary>
        public string Zj                     //当前使用的间隙测试的方式方法0--原始，1--接近开关，2--激光测距使用，3--磁栅尺使用,4--单激光精度提高
        {
            get { return zj; }
            set { zj = value; }
        }
        public string Zz                  //当前使用早震探测方式方法0--原始，1--接近开关，2--激光，3--磁栅尺
        {
            get { return zz; }
            set { zz = value; }
        }
        public int LeftBeforeRight          //是否左侧侧滑量优先判断
        {
            get { return leftBeforeRight; }
            set { leftBeforeRight = value; }
        }
        public string Height           //当前测试过程将要判断车辆高度是否合格
        {
            get { return height; }
            set { height = value; }
        }
        public string Gb1589             //当前车检标准，是否执行1589-2016GB新标准
        {
            get { return gb1589; }
            set { gb1589 = value; }
        }
        /// <summary>
        /// Yes/no choices such as Height, Gb1589 and Picture2Dsaved are strings, unlike AngleXz and
        /// AutoUpload, which are bools, so the text used for yes and no is set by whoever writes
        /// them.
        /// </summary>
        public string Picture2Dsaved          //是否保存轮廓图
        {
            get { return picture2Dsaved; }
            set { picture2Dsaved = value; }
        }
         public int GcQgDistance                 //侧滑台距离清划板的距离
        {
            get { return gcQgDistance; }
            set { gcQgDistance = value; }
        }
         public bool AngleXz                  //是否检测车辆的悬架角度
        {
            get { return angleXz; }
            set { angleXz = value; }
        }
         public int WaitZzFinishedTime       //轴重完成后延时多长时间开始准备进地坑，计算单位是0.5ms
        {
            get { return waitZzFinishedTime; }
            set { waitZzFinishedTime = value; }
        }
         public int BackPictureCaptureTime    //后照相等待时间
        {
            get { return backPictureCaptureTime; }
            set { backPictureCaptureTime = value; }
        }
         public int FrontPictureCaptureTime     //前照相等待时间
        {
            get { return frontPictureCaptureTime; }
            set { frontPictureCaptureTime = value; }
        }
         public int LengthCalculateStyle        //长度计算方法标志，0--框边长，1--钳算法，2--利用前风窗玻璃的角度计算
        {
            get { return lengthCalculateStyle; }
            set { lengthCalculateStyle = value; }
        }
         public int GlassesLength            //第二条线距离端点的距离
        {
            get { return glassesLength; }
            set { glassesLength = value; }
        }
         public int GcTestStyle                //高测试方式，0为位置灯遮挡试验，1为设置测试
        {
            get { return gcTestStyle; }
            set { gcTestStyle = value; }
        }
         public byte Backred                 //背景色R
        {
            get { return backred; }
            set { backred = value; }            
        }
         public byte Backgreen                 //背景色G
        {
            get { return backgreen; }
            set { backgreen = value; }
        }
         public byte Backblue               //背景色B
        {
            get { return backblue; }
            set { backblue = value; }
        }
         public byte Frontred                 //背景色R
        {
            get { return frontred; }
            set { frontred = value; }
        }
         public byte Frontgreen                 //背景色G
        {
            get { return frontgreen; }
            set { frontgreen = value; }
        }
         public byte Frontblue               //背景色B
        {
            get { return frontblue; }
            set { frontblue = value; }
        }
         public int SensorXH             //位移传感器使用的型号
        {
            get { return sensorXH; }
            set { sensorXH = value; }
        }
         public int IsDisplayResult                  //彩色打印打印内容
        {
            get { return isDisplayResult; }
            set { isDisplayResult = value; }
        }
         public int TrackPointsXz                   //悬架检测点数
        {
            get { return trackPointsXz; }
            set { trackPointsXz = value; }
        }
         /// <summary>
         /// The point count and its height are both ints, with no check that either is positive.
         /// </summary>
         public int TrackPointsHeightXz                   //悬架检测点数对应的高度。该位置之前不进入悬架测试，在9060传感器测试前使用
        {
            get { return trackPointsHeightXz; }
            set { trackPointsHeightXz = value; }
        }
         public int Startheightxz                 //悬架测试的高度起始位置，在9060传感器测试前使用
        {
            get { return startheightxz; }
            set { startheightxz = value; }
        }
         public int WidthCaculate               //宽度计算方法
        {
            get { return widthCaculate; }
            set { widthCaculate = value; }
        }
         public int ReportStyle                   //打印模板，0为原始模板，1为客户样子打印
        {
            get { return reportStyle; }
            set { reportStyle = value; }
        }
     	
        public int SaveLog
        {
            get { return saveLog; }
            set { saveLog = value; }
        }
         public bool Autostarttest
        {
            get { return autostarttest; }
            set { autostarttest = value; }
        }
         public bool AutoUpload                //数据自动上传
        {
            get { return autoUpload; }
            set { autoUpload = value; }
        }
         public int Ledxh           //启用的车道显示屏型号
        {
            get { return ledxh; }
            set { ledxh = value; }
        }

         public int SickFrequency           //sick传感器频率
        {
            get { return sickFrequency; }
            set { sickFrequency = value; }
        }
    }
}
