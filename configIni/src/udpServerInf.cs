/*
 * Holds an address string and an int port, both at default values until assigned; nothing checks
 * either.
 */
namespace configIni
{
    public class udpServerInf
    {
        private string udpip;
        private int udpport;
        public string Udpip
        {
            get { return udpip; }
            set { udpip = value; }
        }
        public int Udpport
        {
            get { return udpport; }
            set { udpport = value; }
        }
    }
}
