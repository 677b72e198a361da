/*
 * Same two-string shape as BAdata and MCUdata: LEDCOM and LEDSTRING, null until set, with no
 * validation.
 */
namespace configIni
{
    public class FPGAdata                 //灯光控制器参数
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
