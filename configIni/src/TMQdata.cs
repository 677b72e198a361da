/*
 * Adds a UseTmq on/off switch to the LEDCOM and LEDSTRING pair seen in BAdata; the switch is false
 * on a new instance.
 */
namespace configIni
{
    public class TMQdata                 //磁栅尺传感器参数
    {
        private bool useTmq;
        private string ledCom, ledString;
        public bool UseTmq
        {
            get { return useTmq; }
            set { useTmq = value; }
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
    }
}
