/*
 * Holds a database server address, user, password and name as four strings, all null until
 * assigned; nothing here checks or combines them.
 */
namespace configIni
{
    public class sqldata                 //数据库
    {
        private string serverIP, user, password,name;
        public string SERVERIP
        {
            get { return serverIP; }
            set { serverIP = value; }
        }
        public string USER
        {
            get { return user; }
            set { user = value; }
        }
        public string PASSWORD
        {
            get { return password; }
            set { password = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
    }
}
