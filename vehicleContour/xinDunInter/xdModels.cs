/*
 * Hold the values for the xdInterface write operations, one class per operation, all as strings.
 * Each constructor copies its arguments into the matching properties without any checks. The write
 * methods read the properties back in each request's element order and pass hphm, kssj and jssj
 * through ffInterface.encodeUTF8.
 */
namespace xinDunInter
{
    /// <summary>18J11 video recording start.</summary>
    public class xd18J11
    {
        public string jylsh { get; set; }
        /// <summary>
        /// Stored as given; write18J11 encodes it when it builds the request, not here.
        /// </summary>
        public string hphm { get; set; }
        public string hpzl { get; set; }
        public string clsbdh { get; set; }
        public string jyxm { get; set; }
        public string jcxdh { get; set; }
        /// <summary>
        /// Sent as the last element of the 18J11 body.
        /// </summary>
        public string bz { get; set; }

        /// <summary>
        /// The parameter order follows the element order that write18J11 sends.
        /// </summary>
        public xd18J11(string jylsh, string hphm, string hpzl, string clsbdh, string jyxm, string jcxdh, string bz)
        {
            this.jylsh = jylsh;
            this.hphm = hphm;
            this.hpzl = hpzl;
            this.clsbdh = clsbdh;
            this.jyxm = jyxm;
            this.jcxdh = jcxdh;
            this.bz = bz;
        }
    }

    /// <summary>18J12 video recording end: the same fields as 18J11.</summary>
    public class xd18J12
    {
        /// <summary>
        /// A separate type from xd18J11, although write18J12 sends the same seven elements in the
        /// same order.
        /// </summary>
        public string jylsh { get; set; }
        public string hphm { get; set; }
        public string hpzl { get; set; }
        public string clsbdh { get; set; }
        public string jyxm { get; set; }
        public string jcxdh { get; set; }
        public string bz { get; set; }

        /// <summary>
        /// Arguments are stored unchanged, so a null argument stays null.
        /// </summary>
        public xd18J12(string jylsh, string hphm, string hpzl, string clsbdh, string jyxm, string jcxdh, string bz)
        {
            this.jylsh = jylsh;
            this.hphm = hphm;
            this.hpzl = hpzl;
            this.clsbdh = clsbdh;
            this.jyxm = jyxm;
            this.jcxdh = jcxdh;
            this.bz = bz;
        }
    }

    /// <summary>18J31 photo request.</summary>
    public class xd18J31
    {
        /// <summary>
        /// jylsh is the first element of every request body xdInterface writes.
        /// </summary>
        public string jylsh { get; set; }
        public string jcxdh { get; set; }
        public string hphm { get; set; }
        public string hpzl { get; set; }
        public string clsbdh { get; set; }
        public string gwbh { get; set; }
        public string jyxm { get; set; }
        /// <summary>
        /// Sent unencoded, unlike the time fields of projectStart and projectFinish.
        /// </summary>
        public string pssj { get; set; }
        public string zpzl { get; set; }
        public string bz { get; set; }

        /// <summary>
        /// The parameter order matches the element order in write18J31, with jcxdh second.
        /// </summary>
        public xd18J31(string jylsh, string jcxdh, string hphm, string hpzl, string clsbdh, string gwbh, string jyxm, string pssj, string zpzl, string bz)
        {
            this.jylsh = jylsh;
            this.jcxdh = jcxdh;
            this.hphm = hphm;
            this.hpzl = hpzl;
            this.clsbdh = clsbdh;
            this.gwbh = gwbh;
            this.jyxm = jyxm;
            this.pssj = pssj;
            this.zpzl = zpzl;
            this.bz = bz;
        }
    }

    /// <summary>18C81 curb-mass result with its verdict (1 pass, 2 fail).</summary>
    public class xd18C81
    {
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jyxm { get; set; }
        public string jycs { get; set; }
        /// <summary>
        /// Sent as a string in the 18C81 body with no numeric check or formatting.
        /// </summary>
        public string zbzl { get; set; }
        public string zbzlpd { get; set; }

        /// <summary>
        /// Unlike the other classes here, it carries no hphm, hpzl or clsbdh.
        /// </summary>
        public xd18C81(string jylsh, string jyjgbh, string jcxdh, string jyxm, string jycs, string zbzl, string zbzlpd)
        {
            this.jylsh = jylsh;
            this.jyjgbh = jyjgbh;
            this.jcxdh = jcxdh;
            this.jyxm = jyxm;
            this.jycs = jycs;
            this.zbzl = zbzl;
            this.zbzlpd = zbzlpd;
        }
    }

    /// <summary>Inspection start (18C55).</summary>
    public class projectStart
    {
        /// <summary>
        /// The first nine fields are the same, in the same order, as in projectFinish.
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
        /// Apart from hphm, this is the only field that writeProjectStart encodes.
        /// </summary>
        public string kssj { get; set; }

        /// <summary>
        /// The parameter order is the element order that writeProjectStart sends.
        /// </summary>
        public projectStart(string jylsh, string jyjgbh, string jcxdh, string jycs, string hpzl, string hphm, string clsbdh, string gwjysbbh, string jyxm, string kssj)
        {
            this.jylsh = jylsh;
            this.jyjgbh = jyjgbh;
            this.jcxdh = jcxdh;
            this.jycs = jycs;
            this.hpzl = hpzl;
            this.hphm = hphm;
            this.clsbdh = clsbdh;
            this.gwjysbbh = gwjysbbh;
            this.jyxm = jyxm;
            this.kssj = kssj;
        }
    }

    /// <summary>Inspection finish (18J21): as the start with jssj.</summary>
    public class projectFinish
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
        /// Encoded by writeProjectFinish, just as kssj is encoded for the start.
        /// </summary>
        public string jssj { get; set; }

        /// <summary>
        /// writeProjectFinish sends these values under operation id 18J21.
        /// </summary>
        public projectFinish(string jylsh, string jyjgbh, string jcxdh, string jycs, string hpzl, string hphm, string clsbdh, string gwjysbbh, string jyxm, string jssj)
        {
            this.jylsh = jylsh;
            this.jyjgbh = jyjgbh;
            this.jcxdh = jcxdh;
            this.jycs = jycs;
            this.hpzl = hpzl;
            this.hphm = hphm;
            this.clsbdh = clsbdh;
            this.gwjysbbh = gwjysbbh;
            this.jyxm = jyxm;
            this.jssj = jssj;
        }
    }
}
