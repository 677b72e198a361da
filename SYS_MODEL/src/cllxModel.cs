/*
 * Describes one type entry as a set of string properties for its naming, grouping, deletion marker
 * and reference sizes, and each setter stores the given value unchanged. Every member is a string,
 * including the sizes and DEL, so nothing here converts units, checks ranges or interprets
 * deletion; callers compare and parse the text themselves.
 */
namespace SYS_MODEL
{
    public class cllxModel
    {
        private string id;
        /// <summary>
        /// id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        private string mc;
        /// <summary>
        /// 名称
        /// </summary>
        public string MC
        {
            get { return mc; }
            set { mc = value; }
        }

        private string sslb;
        /// <summary>
        /// 所属类别
        /// </summary>
        public string SSLB
        {
            get { return sslb; }
            set { sslb = value; }
        }

        private string mxfl;
        /// <summary>
        /// 明细分类
        /// </summary>
        public string MXFL
        {
            get { return mxfl; }
            set { mxfl = value; }
        }

        private string display;
        /// <summary>
        /// 类型显示名称
        /// </summary>
        public string Display
        {
            get { return display; }
            set { display = value; }
        }

        /// <summary>
        /// DEL is text rather than a bool, so a deletion check must compare against the marker
        /// values the stored data uses; an unset object reads null, so an equality test against any
        /// marker is false for it.
        /// </summary>
        private string del;
        /// <summary>
        /// 是否删除
        /// </summary>
        public string DEL
        {
            get { return del; }
            set { del = value; }
        }

        /// <summary>
        /// The size strings keep whatever format they arrive in; "4.5" and "4500" are both
        /// accepted, so the unit must be agreed by the code that fills and reads them.
        /// </summary>
        private string length;
        /// <summary>
        /// 长度
        /// </summary>
        public string LENGTH
        {
            get { return length; }
            set { length = value; }
        }

        private string height;
        /// <summary>
        /// 高度
        /// </summary>
        public string HEIGHT
        {
            get { return height; }
            set { height = value; }
        }

        private string width;
        /// <summary>
        /// 宽度
        /// </summary>
        public string WIDTH
        {
            get { return width; }
            set { width = value; }
        }

        private string lb;
        /// <summary>
        /// 轮距
        /// </summary>
        public string LB
        {
            get { return lb; }
            set { lb = value; }
        }

        private string hxwidth;
        /// <summary>
        /// 货箱宽
        /// </summary>
        public string HXWIDTH
        {
            get { return hxwidth; }
            set { hxwidth = value; }
        }

        private string hxlength;
        /// <summary>
        /// 货箱长
        /// </summary>
        public string HXLENGTH
        {
            get { return hxlength; }
            set { hxlength = value; }
        }

        private string hxheight;
        /// <summary>
        /// 货箱高
        /// </summary>
        public string HXHEIGHT
        {
            get { return hxheight; }
            set { hxheight = value; }
        }
    }
}
