/*
 * Pairs a name string with a settings string for each of three sides, left, right and front; all
 * six start null and are stored exactly as given.
 */
namespace configIni
{
    public class LZRdata                 //传感器板卡接口数目及端口字符串配置信息
    {
        private string leftCom;   //左侧传感器
        private string leftString;
        private string rightCom;  //右侧传感器
        private string rightString;
        private string fromtCom;  //前方传感器
        private string frontString;
        public string LeftCom
        {
            get { return leftCom; }
            set { leftCom = value; }
        }
        public string LeftString
        {
            get { return leftString; }
            set { leftString = value; }
        }
        public string RightCom
        {
            get { return rightCom; }
            set { rightCom = value; }
        }
        public string RightString
        {
            get { return rightString; }
            set { rightString = value; }
        }
        /// <summary>
        /// Paired with FrontString below; the front members are named FromtCom and FrontString, so
        /// any access by name must use each spelling as it stands.
        /// </summary>
        public string FromtCom
        {
            get { return fromtCom; }
            set { fromtCom = value; }
        }
        public string FrontString
        {
            get { return frontString; }
            set { frontString = value; }
        }
    }
}
