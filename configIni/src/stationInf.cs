/*
 * Holds station, equipment and test-line identity as fifteen strings in three groups: station
 * details, equipment details, and codes for test conditions and appearance-photo handling. Every
 * member is a plain get/set, so values are stored as given, start as null, and are never trimmed
 * or checked for format. The grouping comes only from field order; the groups share no state and
 * can be filled in any order.
 */
using System.Windows.Forms;
using System.Management;      //管理CPU序列号

namespace configIni
{
    public class stationInf
    {
        //站点信息部分
        private string stationName;
        private string stationAdd;
        private string stationTel;
        private string platePrefix;
        //设备信息部分
        private string equipName;
        /// <summary>
        /// EquipNumber is text, so it may contain letters or separators.
        /// </summary>
        private string equipNumber;
        private string equipManu;
        //检测条件部分
        private string jyjgbh;                 //进行检测的站点机构编号
        private string jcxdh;              //进行检测的检测线代号               
        private string zbzlgwbh;                 //轴重测试的工位编号
        private string outlinegwbh;              //外部检测的工位编号
        private string xtlb;                   //检测系统的类型
        /// <summary>
        /// Kept as a plain string with no format check; any length is accepted.
        /// </summary>
        private string jkxlh;                    //联网检查的校验序列号

        /// <summary>
        /// The front and back entries are separate, so each side can carry a different handler
        /// number.
        /// </summary>
        private string frontPictrueBh;  //前外观处理程序编号
        private string backPictureBh;   //后外观处理程序编号
        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }
        public string StationAdd
        {
            get { return stationAdd; }
            set { stationAdd = value; }
        }
        public string StationTel
        {
            get { return stationTel; }
            set { stationTel = value; }
        }
        public string PlatePrefix
        {
            get { return platePrefix; }
            set { platePrefix = value; }
        }
        public string EquipName
        {
            get { return equipName; }
            set { equipName = value; }
        }
        public string EquipNumber
        {
            get { return equipNumber; }
            set { equipNumber = value; }
        }
        public string EquipManu
        {
            get { return equipManu; }
            set { equipManu = value; }
        }
        public string Jyjgbh              //进行检测的站点机构编号
        {
            get { return jyjgbh; }
            set { jyjgbh = value; }
        }
        public string Jcxdh                   //进行检测的检测线代号
        {
            get { return jcxdh; }
            set { jcxdh = value; }
        }
        public string Zbzlgwbh              //轴重测试的工位编号
        {
            get { return zbzlgwbh; }
            set { zbzlgwbh = value; }
        }
        public string Outlinegwbh            //外部检测的工位编号
        {
            get { return outlinegwbh; }
            set { outlinegwbh = value; }
        }
        public string Xtlb                   //检测系统的类型
        {
            get { return xtlb; }
            set { xtlb = value; }
        }
        public string Jkxlh                   //联网检查的校验序列号
        {
            get { return jkxlh; }
            set { jkxlh = value; }
        }
        public string FrontPictrueBh                   //前外观处理程序编号
        {
            get { return frontPictrueBh; }
            set { frontPictrueBh = value; }
        }
        public string BackPictureBh                   //后外观处理程序编号
        {
            get { return backPictureBh; }
            set { backPictureBh = value; }
        }
    }
}
