/*
 * Holds the suspension-test settings: an enable switch, the LEDCOM/LEDSTRING pair, height marks,
 * point counts, waiting values and a distance. All numbers are plain ints with no checks.
 * Orderings such as Lowest not above ZeroHeight and ZeroHeight not above Highest are not enforced
 * here, and negative counts are accepted.
 */
namespace configIni
{
    public class Xzjdata                 //悬架测试参数
    {
        private bool useXzj;
        private string ledCom, ledString;
        private int zeroHeight; //悬架测试的零点位置
        private int highest; //悬架测试高点位置
        private int lowest; //悬架测试低点位置
        private int notEffectivePoints; //每组数据非有效点的个数
        private int mostPointsOfQian; //好车与假车分离时，牵引的上十字刀口高点31厘米处的高度最多点的个数
        private int minPointsOfGua; //好车与假车分离时，挂车的上十字刀口低点30.4厘米处的高度最多点的个数
        /// <summary>
        /// GzCount and Gzjj are both wait values held as ints with no unit fixed in code; the
        /// comment on Gzjj ties its unit to the time taken to detect the maximum, so the two need
        /// not share a scale.
        /// </summary>
        private int gzCount;    //高测试触发点触发后等待多长时间结束检测
        private int gzjj;       //高测试中等待多长时间,进测试结束，以检测设置最大值时所用时间为单位
        /// <summary>
        /// Held as a whole int and left at 0 until configured.
        /// </summary>
        private int distanceBetweenGmAndGd;  //挂钩到高度传感器的距离
        /// <summary>
        /// UseXzj starts false, so a fresh instance reports suspension testing off even when the
        /// other values are filled.
        /// </summary>
        public bool UseXzj
        {
            get { return useXzj; }
            set { useXzj = value; }
        }
        public string LEDCOM
        {
            get { return ledCom; }
            set { ledCom = value; }
        }
        public string LEDSTRING
        {
            get { return ledString; }
            set { ledString = value; }
        }
        public int ZeroHeight                                 //悬架测试的零点位置
        {
            get { return zeroHeight; }
            set { zeroHeight = value; }
        }
        public int Highest                               //悬架测试高点位置
        {
            get { return highest; }
            set { highest = value; }
        }
        public int Lowest                            //悬架测试的低点位置
        {
            get { return lowest; }
            set { lowest = value; }
        }
        public int NotEffectivePoints                 //每组数据非有效点的个数
        {
            get { return notEffectivePoints; }
            set { notEffectivePoints = value; }
        }
        public int MostPointsOfQian                 //好车与假车分离时，牵引的上十字刀口高点31厘米处的高度最多点的个数
        {
            get { return mostPointsOfQian; }
            set { mostPointsOfQian = value; }
        }
        public int MinPointsOfGua                      //好车与假车分离时，挂车的上十字刀口低点30.4厘米处的高度最多点的个数
        {
            get { return minPointsOfGua; }
            set { minPointsOfGua = value; }
        }
        public int GzCount                       //高测试触发点触发后等待多长时间结束检测
        {
            get { return gzCount; }
            set { gzCount = value; }
        }
        public int Gzjj                      //高测试中等待多长时间,进测试结束，以检测设置最大值时所用时间为单位
        {
            get { return gzjj; }
            set { gzjj = value; }
        }
        public int DistanceBetweenGmAndGd               //挂钩到高度传感器的距离
        {
            get { return distanceBetweenGmAndGd; }
            set { distanceBetweenGmAndGd = value; }
        }
    }
}
