/*
 * Holds an on/off flag, a type string, the LEDCOM/LEDSTRING pair and an IP/port pair, all
 * independent of one another; nothing in this class chooses between the two pairs.
 */
namespace configIni
{
    public class leddata                 //LED显示屏配置
    {
        private bool led;
        private string ledType, ledCom, ledString;
        private string ledIP;                            //LED控制卡IP地址
        private string ledPort;                          //LED控制端口
        /// <summary>
        /// LED starts false, so a new instance reports the display off.
        /// </summary>
        public bool LED
        {
            get { return led; }
            set { led = value; }
        }
        public string LEDTYPE
        {
            get { return ledType; }
            set { ledType = value; }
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
    }
}
