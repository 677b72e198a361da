/*
 * Holds correction values for the left, right and front sides, a double coefficient and an int
 * zero value for each, plus a FilterPoints count. A fresh instance has every coefficient at 0.0,
 * not 1.0, and every zero value at 0; nothing validates them.
 */
namespace configIni
{
    /// <summary>
    /// 轴重修正系数
    /// </summary>
    public class forcexs
    {
        private double leftzz;
        private double rightzz;
        private double frontzz;
        private int frontzzzero;
        private int leftzzzero;
        private int rightzzzero;
        /// <summary>
        /// FilterPoints is an int count with no lower bound, so 0 or a negative value is stored as
        /// given.
        /// </summary>
        private int filterPoints;

        public double Leftzz
        {
            get { return leftzz; }
            set { leftzz = value; }
        }
        public double Rightzz
        {
            get { return rightzz; }
            set { rightzz = value; }
        }
        public double Frontzz
        {
            get { return frontzz; }
            set { frontzz = value; }
        }
        public int Frontzzzero
        {
            get { return frontzzzero; }
            set { frontzzzero = value; }
        }
        public int Leftzzzero
        {
            get { return leftzzzero; }
            set { leftzzzero = value; }
        }
        public int Rightzzzero
        {
            get { return rightzzzero; }
            set { rightzzzero = value; }
        }
        public int FilterPoints
        {
            get { return filterPoints; }
            set { filterPoints = value; }
        }
    }
}
