/*
 * Hold the request values for zhInter's operations as settable string properties with no
 * constructors. Callers fill them by object initializer or assignment, and any property left unset
 * stays null.
 */
namespace zhInter
{
    /// <summary>Inspection start (18C55) as zhInterface.writeProjectStart sends it.</summary>
    public class ZhprojectStart
    {
        /// <summary>
        /// jylsh is the first field of each of the four records.
        /// </summary>
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jycs { get; set; }
        public string hpzl { get; set; }
        public string hphm { get; set; }
        public string clsbdh { get; set; }
        public string gwjysbbh { get; set; }
        public string jyxm { get; set; }
        /// <summary>
        /// The start time is carried as a plain string; no format is enforced here.
        /// </summary>
        public string kssj { get; set; }
    }

    /// <summary>Inspection finish (18C58): as the start with jssj.</summary>
    public class ZhprojectFinish
    {
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jycs { get; set; }
        public string hpzl { get; set; }
        public string hphm { get; set; }
        public string clsbdh { get; set; }
        public string gwjysbbh { get; set; }
        public string jyxm { get; set; }
        /// <summary>
        /// This is the only field that differs from ZhprojectStart.
        /// </summary>
        public string jssj { get; set; }
    }

    /// <summary>Outline item result (18C81).</summary>
    public class ZhtestDetailResult
    {
        /// <summary>
        /// Unlike the start and finish records, it has no hpzl, hphm or clsbdh.
        /// </summary>
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jyxm { get; set; }
        public string jycs { get; set; }
        /// <summary>
        /// cwkc, cwkk and cwkg are held as strings with no numeric check.
        /// </summary>
        public string cwkc { get; set; }
        public string cwkk { get; set; }
        public string cwkg { get; set; }
        public string clwkccpd { get; set; }
    }

    /// <summary>Captured photo record (18H05 curb mass, 18C63 outline).</summary>
    public class ZhcapturePicture
    {
        /// <summary>
        /// One type serves both photo operations, and it has no field for the operation id.
        /// </summary>
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jycs { get; set; }
        public string hpzl { get; set; }
        public string hphm { get; set; }
        public string clsbdh { get; set; }
        /// <summary>
        /// Held as a string, like every other field here.
        /// </summary>
        public string zp { get; set; }
        public string pssj { get; set; }
        public string jyxm { get; set; }
        public string zpzl { get; set; }
    }
}
