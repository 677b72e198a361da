/*
 * Holds correction values for measurement: double coefficients for the left, right and front
 * readings, int compensations for vehicle width, height and length in several modes, two length
 * coefficients and three sensor angles. Every field starts at zero until assigned, so an unset
 * coefficient is 0.0 rather than 1.0. Nothing here validates ranges or signs.
 */
namespace configIni
{
    public class amendatoryData               //修正参数
    {
        private double leftwidthamendatory;       //左侧侧滑宽度修正系数
        private double leftheightamendatory;      //左侧侧滑高度修正系数
        private double rightwidthamendatory;      //右侧侧滑宽度修正系数
        private double rightheightamendatory;     //右侧侧滑高度修正系数
        private double frontamendatory;           //正面投影修正系数       
        /// <summary>
        /// Compensations are int, so a fractional offset such as 2.5 cannot be held and must be
        /// rounded by whoever assigns it; negative values are allowed.
        /// </summary>
        private int vehiclewidthcompensation;     //整车宽度检测尺度补偿
        private int vehicleheightcompensation;    //整车高度检测尺度补偿
        private int vehiclelengthcompensation;    //整车长度检测尺度补偿
        private int vehiclelbheightcompensation;  //( 重型货车的量天尺测量高度的补偿)
        private int vehicleqylengthcompensation;  //整车长度检测清划加滑板检测尺度补偿
        private int vehiclehclengthcompensation;  //整车长度检测滑板加板检测尺度补偿
        private int vehicleTcLengthCompensation;  //台车测长的尺度补偿
        private int rulerWidthCompensation;      //量天尺质检的补偿

        /// <summary>
        /// Only the two coefficients are stored; no formula that combines them appears in this
        /// class.
        /// </summary>
        private double lengthA, lengthB;         //长度算法系数a,b
        /// <summary>
        /// The angles are doubles, so values between the listed 0, 1 and -1 can be stored; nothing
        /// clamps them to that range, so 0.5 is accepted as readily as 7.
        /// </summary>
        private double leftSensorAngle, rightSensorAngle;//左右侧滑传感器的安装角度,在竖直位置时是0，传感器向下推180度是1，向上旋转180度是负的1，
        /// <summary>
        /// Unlike the side angles, no scale is given for this angle; it is stored as any double and
        /// starts at 0.0.
        /// </summary>
        private double frontSensorAngle;          //前方传感器的旋转角度
        public double Leftwidthamendatory               //左侧侧滑宽度修正系数
        {
            get { return leftwidthamendatory; }
            set { leftwidthamendatory = value; }
        }
        public double Leftheightamendatory                 //左侧侧滑高度修正系数
        {
            get { return leftheightamendatory; }
            set { leftheightamendatory = value; }
        }
        public double Rightwidthamendatory                  //右侧侧滑宽度修正系数
        {
            get { return rightwidthamendatory; }
            set { rightwidthamendatory = value; }
        }
        public double Rightheightamendatory                 //右侧侧滑高度修正系数
        {
            get { return rightheightamendatory; }
            set { rightheightamendatory = value; }
        }
        public double Frontamendatory                  //正面投影修正系数
        {
            get { return frontamendatory; }
            set { frontamendatory = value; }

        }
        public int Vehiclewidthcompensation     //整车宽度检测尺度补偿
        {
            get { return vehiclewidthcompensation; }
            set { vehiclewidthcompensation = value; }
        }
        public int Vehicleheightcompensation    //整车高度检测尺度补偿
        {
            get { return vehicleheightcompensation; }
            set { vehicleheightcompensation = value; }
        }
        public int Vehiclelengthcompensation    //整车长度检测尺度补偿
        {
            get { return vehiclelengthcompensation; }
            set { vehiclelengthcompensation = value; }
        }
        public int Vehiclelbheightcompensation  //( 重型货车的量天尺测量高度的补偿)
        {
            get { return vehiclelbheightcompensation; }
            set { vehiclelbheightcompensation = value; }
        }
        /// <summary>
        /// The two length compensations below cover different test setups, per their comments, and
        /// are separate fields, so each must be set on its own.
        /// </summary>
        public int Vehicleqylengthcompensation  //整车长度检测清划加滑板检测尺度补偿
        {
            get { return vehicleqylengthcompensation; }
            set { vehicleqylengthcompensation = value; }
        }
        public int Vehiclehclengthcompensation  //整车长度检测滑板加板检测尺度补偿
        {
            get { return vehiclehclengthcompensation; }
            set { vehiclehclengthcompensation = value; }
        }
        public int VehicleTcLengthCompensation  //台车测长的尺度补偿
        {
            get { return vehicleTcLengthCompensation; }
            set { vehicleTcLengthCompensation = value; }
        }
        public int RulerWidthCompensation        //量天尺质检的补偿
        {
            get { return rulerWidthCompensation; }
            set { rulerWidthCompensation = value; }
        }

        public double LengthA                          //长度算法系数a
        {
            get { return lengthA; }
            set { lengthA = value; }
        }
        public double LengthB                          //长度算法系数b
        {
            get { return lengthB; }
            set { lengthB = value; }
        }
        public double LeftSensorAngle
        {
            get { return leftSensorAngle; }
            set { leftSensorAngle = value; }
        }
        public double RightSensorAngle
        {
            get { return rightSensorAngle; }
            set { rightSensorAngle = value; }
        }
        public double FrontSensorAngle
        {
            get { return frontSensorAngle; }
            set { frontSensorAngle = value; }
        }
    }
}
