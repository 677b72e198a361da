/*
 * Holds one user's id, name, password and three spare strings as plain get/set properties, with no
 * validation or transformation.
 */
namespace SYS_MODEL
{
    public class user
    {
        private string id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The password text is stored and returned exactly as assigned, so what form it takes is
        /// decided entirely by the callers.
        /// </summary>
        private string password;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Yl1 to Yl3 use mixed case, unlike the YL members on the other models, so a
        /// case-sensitive name match will not pair them.
        /// </summary>
        private string yl1;
        /// <summary>
        /// 备用1
        /// </summary>
        public string Yl1
        {
            get { return yl1; }
            set { yl1 = value; }
        }

        private string yl2;
        /// <summary>
        ///备用2
        /// </summary>
        public string Yl2
        {
            get { return yl2; }
            set { yl2 = value; }
        }

        private string yl3;
        /// <summary>
        /// 备用3
        /// </summary>
        public string Yl3
        {
            get { return yl3; }
            set { yl3 = value; }
        }
    }
}
