/*
 * Holds one LSH string and two image path strings as a plain object of backing fields and get/set
 * pairs; each value stays null until a caller assigns it.
 */
namespace SYS_MODEL
{
    public class IMAGEModel
    {
        private string lsh;
        /// <summary>
        /// 记录流水号
        /// </summary>
        public string LSH
        {
            get { return lsh; }
            set { lsh = value; }
        }

        private string imagefrontdir;
        /// <summary>
        /// 前图片路径
        /// </summary>
        public string IMAGEFRONTDIR
        {
            get { return imagefrontdir; }
            // The setter stores the path text as given, without checking that the file exists or
            // that the path is well formed.
            set { imagefrontdir = value; }
        }

        private string imagebackdir;
        /// <summary>
        /// 后图片路径
        /// </summary>
        public string IMAGEBACKDIR
        {
            get { return imagebackdir; }
            set { imagebackdir = value; }
        }
    }
}
