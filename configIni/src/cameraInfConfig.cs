/*
 * Holds two camera entries, front and back, each with an address, an int port, a login name and
 * password, and a used flag. The two sets mirror each other field for field and share no state.
 * Both used flags start false and both ports start at 0, so a fresh instance describes no camera
 * in use.
 */
namespace configIni
{
    public class cameraInfConfig
    {
        private string frontCameraIP;
        /// <summary>
        /// The port is an int, so the valid TCP/UDP range of 0 to 65535 fits, but nothing here
        /// rejects values outside it.
        /// </summary>
        private int frontPort;
        private string frontLoginName, frontLoginPassword;
        private bool frontIsUsed;
        private string backCameraIP;
        private int backPort;
        private string backLoginName, backLoginPassword;
        private bool backIsUsed;

        public string FrontCameraIP
        {
            get { return frontCameraIP; }
            set { frontCameraIP = value; }
        }
        public int FrontPort
        {
            get { return frontPort; }
            set { frontPort = value; }
        }
        public string FrontLoginName
        {
            get { return frontLoginName; }
            set { frontLoginName = value; }
        }
        public string FrontLoginPassword
        {
            get { return frontLoginPassword; }
            set { frontLoginPassword = value; }
        }
        public bool FrontIsUsed
        {
            get { return frontIsUsed; }
            set { frontIsUsed = value; }
        }
        public string BackCameraIP
        {
            get { return backCameraIP; }
            set { backCameraIP = value; }
        }
        public int BackPort
        {
            get { return backPort; }
            set { backPort = value; }
        }
        public string BackLoginName
        {
            get { return backLoginName; }
            set { backLoginName = value; }
        }
        public string BackLoginPassword
        {
            get { return backLoginPassword; }
            set { backLoginPassword = value; }
        }
        public bool BackIsUsed
        {
            get { return backIsUsed; }
            set { backIsUsed = value; }
        }
    }
}
