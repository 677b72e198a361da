/*
 * Holds two strings, LEDCOM and LEDSTRING, as mutable properties; both stay null until assigned
 * and nothing checks their content.
 */
namespace configIni
{
    public class BAdata                 //后车轮板卡接口配置信息
    {
        private string ledCom, ledString;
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
    }
}
