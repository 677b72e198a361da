/*
 * Identical in shape to FPGAdata and BAdata, so values can be copied between them property by
 * property, unchecked.
 */
namespace configIni
{
    public class MCUdata                 //灯光控制器参数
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
