/*
 * Collects network endpoints for the left, right and front laser sensors, an LED controller and a
 * camera, all as strings. Ports are text here, so numeric use needs a parse by whoever reads them,
 * and nothing checks the address or port format.
 */
namespace configIni
{
    public class IPdata                 //激光传感器IP所在的网段以及端口
    {
        private string leftlasersensorIP, rightlasersensorIP;
        private string leftlaserport, rightlaserport;
        private string frontlaserport;
        private string frontlasersensorIP;
        /// <summary>
        /// LEDIP and LEDPORT use the same names and string types as in leddata, so a value can be
        /// assigned from one class to the other without conversion.
        /// </summary>
        private string ledIP;//LED控制器的IP
        private string ledPort;//LED控制器的端口

        /// <summary>
        /// The camera port is a string here, while cameraInfConfig keeps its ports as int, so
        /// moving a value between the two needs a conversion.
        /// </summary>
        private string cameraIP, cameraPort;
        public string LEFTLASERSENSORIP                //左侧激光传感器IP
        {
            get { return leftlasersensorIP; }
            set { leftlasersensorIP = value; }
        }
        public string RIGHTLASERSENSORIP                //右侧激光传感器IP
        {
            get { return rightlasersensorIP; }
            set { rightlasersensorIP = value; }
        }
        public string FRONTLASERSENSORIP                //前方激光传感器IP
        {
            get { return frontlasersensorIP; }
            set { frontlasersensorIP = value; }
        }
        public string Leftlaserport
        {
            get { return leftlaserport; }
            set { leftlaserport = value; }
        }
        public string Rightlaserport
        {
            get { return rightlaserport; }
            set { rightlaserport = value; }
        }
        public string Frontlaserport
        {
            get { return frontlaserport; }
            set { frontlaserport = value; }
        }
        public string LEDIP
        {
            get { return ledIP; }
            set { ledIP = value; }
        }
        public string LEDPORT
        {
            get { return ledPort; }
            set { ledPort = value; }
        }
        public string CAMERAIP
        {
            get { return cameraIP; }
            set { cameraIP = value; }
        }
        public string CAMERAPORT
        {
            get { return cameraPort; }
            set { cameraPort = value; }
        }
    }
}
