/*
 * Holds a server address and port as two unvalidated strings, with no behaviour of its own.
 */
namespace configIni
{
    public class serverData
    {
        private string severIP;

        public string SEVERIP
        {
            get { return severIP; }
            set { severIP = value; }
        }
        private string port;

        public string PORT
        {
            get { return port; }
            set { port = value; }
        }
    }
}
