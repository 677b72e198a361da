/*
 * Plain data holders, each value being one private string field behind a get/set property, passed
 * between carInfoIni and its callers. carInfo is filled by carInfoIni.getCarInfo from the 检测信息
 * section of carinfo.ini. testResult is the input to writeTestResult, whose OutlookID chooses the
 * output file name, and testStatus is the input to writeStatusData. Every value, including
 * dimensions, masses and flags, is kept as raw text, so no parsing or validation happens here, and
 * any property left unset is null.
 */
namespace configIni
{
    /// <summary>
    /// 车辆信息实体类
    /// </summary>
    public class carInfo
    {
        /// <summary>
        /// Filled from the key 外观检验号. The same identifier, carried in testResult, names the
        /// per-vehicle result file C:\jcdatatxt\&lt;id&gt;.ini.
        /// </summary>
        private string outlookID;

        public string OutlookID
        {
            get { return outlookID; }
            set { outlookID = value; }
        }

        private string plate;

        public string Plate
        {
            get { return plate; }
            set { plate = value; }
        }
        /// <summary>
        /// TestType is read from 检测类型, and PlateColor below from 号牌颜色.
        /// </summary>
        private string testType;

        public string TestType
        {
            get { return testType; }
            set { testType = value; }
        }
        private string plateColor;

        public string PlateColor
        {
            get { return plateColor; }
            set { plateColor = value; }
        }
        /// <summary>
        /// Hpzl is read from 号牌种类, a different key from the 号牌颜色 used for PlateColor.
        /// </summary>
        private string hpzl;

        public string Hpzl
        {
            get { return hpzl; }
            set { hpzl = value; }
        }
        private string fdjhm;

        public string Fdjhm
        {
            get { return fdjhm; }
            set { fdjhm = value; }
        }
        private string ppxh;

        public string Ppxh
        {
            get { return ppxh; }
            set { ppxh = value; }
        }
        /// <summary>
        /// Jccs is read from 检测次数, the only key read with a non-empty default, so a missing key
        /// gives "1" rather than "".
        /// </summary>
        private string jccs;

        public string Jccs
        {
            get { return jccs; }
            set { jccs = value; }
        }
        private string vin;

        public string Vin
        {
            get { return vin; }
            set { vin = value; }
        }
        private string vehicleType;

        public string VehicleType
        {
            get { return vehicleType; }
            set { vehicleType = value; }
        }
        private string owner;

        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }
        /// <summary>
        /// TractorPlate is read from 牵引车号牌.
        /// </summary>
        private string tractorPlate;

        public string TractorPlate
        {
            get { return tractorPlate; }
            set { tractorPlate = value; }
        }
        /// <summary>
        /// The four IsTest properties come from the 是否检测 keys and are stored exactly as read, after
        /// trimming. Nothing in this class decides which text means yes.
        /// </summary>
        private string lwhIsTest;

        public string LwhIsTest
        {
            get { return lwhIsTest; }
            set { lwhIsTest = value; }
        }

        private string headerIsTest;

        public string HeaderIsTest
        {
            get { return headerIsTest; }
            set { headerIsTest = value; }
        }

        private string zjIsTest;

        public string ZjIsTest
        {
            get { return zjIsTest; }
            set { zjIsTest = value; }
        }

        private string massIsTest;

        public string MassIsTest
        {
            get { return massIsTest; }
            set { massIsTest = value; }
        }

        /// <summary>
        /// Length, Width and Height hold the values of 长度, 宽度 and 高度 as text, so units and number
        /// format are whatever the ini file contains.
        /// </summary>
        private string length;

        public string Length
        {
            get { return length; }
            set { length = value; }
        }

        private string width;

        public string Width
        {
            get { return width; }
            set { width = value; }
        }

        private string height;

        public string Height
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// HeaderHeight is a single value read from 栏板高度, whereas testResult carries separate left
        /// and right heights.
        /// </summary>
        private string headerHeight;

        public string HeaderHeight
        {
            get { return headerHeight; }
            set { headerHeight = value; }
        }

        private string vanLength;

        public string VanLength
        {
            get { return vanLength; }
            set { vanLength = value; }
        }

        private string vanWidth;

        public string VanWidth
        {
            get { return vanWidth; }
            set { vanWidth = value; }
        }

        private string vanHeight;

        public string VanHeight
        {
            get { return vanHeight; }
            set { vanHeight = value; }
        }

        /// <summary>
        /// Zj1 to Zj4 come from the keys 轴距1 to 轴距4.
        /// </summary>
        private string zj1;

        public string Zj1
        {
            get { return zj1; }
            set { zj1 = value; }
        }

        private string zj2;

        public string Zj2
        {
            get { return zj2; }
            set { zj2 = value; }
        }

        private string zj3;

        public string Zj3
        {
            get { return zj3; }
            set { zj3 = value; }
        }

        private string zj4;

        public string Zj4
        {
            get { return zj4; }
            set { zj4 = value; }
        }

        /// <summary>
        /// Mass is read from 整备质量 and TotalMass from 最大总质量.
        /// </summary>
        private string mass;

        public string Mass
        {
            get { return mass; }
            set { mass = value; }
        }

        private string totalMass;

        public string TotalMass
        {
            get { return totalMass; }
            set { totalMass = value; }
        }

        /// <summary>
        /// ActrualMass is read from 实测整备质量 in carinfo.ini. testResult.Mass is written under that
        /// same key name in the 结果数据 section of the result file.
        /// </summary>
        private string actrualMass;

        public string ActrualMass
        {
            get { return actrualMass; }
            set { actrualMass = value; }
        }
    }

    /// <summary>
    /// 测量结果存储类
    /// </summary>
    public class testResult
    {
        /// <summary>
        /// OutlookID is written as 外观检验号 and also builds the result file path. If it is null or
        /// empty, writeTestResult writes to C:\jcdatatxt\.ini.
        /// </summary>
        private string outlookID;

        public string OutlookID
        {
            get { return outlookID; }
            set { outlookID = value; }
        }

        /// <summary>
        /// Lenth maps to 实测长度 in writeTestResult; the property names Lenth and Vanlenght are
        /// referenced there exactly as spelled.
        /// </summary>
        private string lenth;

        public string Lenth
        {
            get { return lenth; }
            set { lenth = value; }
        }

        private string width;

        public string Width
        {
            get { return width; }
            set { width = value; }
        }
        private string height;

        public string Height
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// Leftheaderheight and Rightheaderheight are written as 实测左栏板高度 and 实测右栏板高度.
        /// </summary>
        private string leftheaderheight;

        public string Leftheaderheight
        {
            get { return leftheaderheight; }
            set { leftheaderheight = value; }
        }
        private string rightheaderheight;

        public string Rightheaderheight
        {
            get { return rightheaderheight; }
            set { rightheaderheight = value; }
        }
        private string zj1;

        public string Zj1
        {
            get { return zj1; }
            set { zj1 = value; }
        }
        private string zj2;

        public string Zj2
        {
            get { return zj2; }
            set { zj2 = value; }
        }
        private string zj3;

        public string Zj3
        {
            get { return zj3; }
            set { zj3 = value; }
        }
        private string zj4;

        public string Zj4
        {
            get { return zj4; }
            set { zj4 = value; }
        }
        /// <summary>
        /// Totalzj is written as 实测总轴距 exactly as supplied; nothing here computes it from Zj1 to
        /// Zj4.
        /// </summary>
        private string totalzj;

        public string Totalzj
        {
            get { return totalzj; }
            set { totalzj = value; }
        }
        private string vanlenght;

        public string Vanlenght
        {
            get { return vanlenght; }
            set { vanlenght = value; }
        }
        private string vanwidth;

        public string Vanwidth
        {
            get { return vanwidth; }
            set { vanwidth = value; }
        }
        private string vanheight;

        public string Vanheight
        {
            get { return vanheight; }
            set { vanheight = value; }
        }
        private string mass;

        public string Mass
        {
            get { return mass; }
            set { mass = value; }
        }
        /// <summary>
        /// The pd properties are the judgement texts written under 长度判定 through 整备质量判定. Totalpd
        /// goes to 整车判定 and is set independently of the others.
        /// </summary>
        private string lengthpd;

        public string Lengthpd
        {
            get { return lengthpd; }
            set { lengthpd = value; }
        }
        private string widthpd;

        public string Widthpd
        {
            get { return widthpd; }
            set { widthpd = value; }
        }
        private string heightpd;

        public string Heightpd
        {
            get { return heightpd; }
            set { heightpd = value; }
        }
        private string headerpd;

        public string Headerpd
        {
            get { return headerpd; }
            set { headerpd = value; }
        }
        private string zjpd;

        public string Zjpd
        {
            get { return zjpd; }
            set { zjpd = value; }
        }
        private string masspd;

        public string Masspd
        {
            get { return masspd; }
            set { masspd = value; }
        }
        private string totalpd;

        public string Totalpd
        {
            get { return totalpd; }
            set { totalpd = value; }
        }
        /// <summary>
        /// TestTime is written verbatim as 检测时间. Unlike the status file, the result file gets no
        /// generated timestamp.
        /// </summary>
        private string testTime;

        public string TestTime
        {
            get { return testTime; }
            set { testTime = value; }
        }
    }

    /// <summary>
    /// 提供给控制系统的检测状态类
    /// </summary>
    public class testStatus
    {
        private string outlookID;

        public string OutlookID
        {
            get { return outlookID; }
            set { outlookID = value; }
        }
        /// <summary>
        /// Clph is written as 车辆牌号 in statusConfig.ini.
        /// </summary>
        private string clph;

        public string Clph
        {
            get { return clph; }
            set { clph = value; }
        }
        private string hpzl;

        public string Hpzl
        {
            get { return hpzl; }
            set { hpzl = value; }
        }
        /// <summary>
        /// Code is written as 状态 and Message as 备注说明. writeStatusData adds the write time next to
        /// them.
        /// </summary>
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
