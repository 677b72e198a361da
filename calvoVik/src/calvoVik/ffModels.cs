/*
 * Plain records of string values, one class per record kind. Each constructor only copies its
 * arguments into the matching properties, with no checks, so null or empty values pass through
 * unchanged. Every field is a string and every argument is positional, so arguments given in the
 * wrong order still compile and end up in the wrong property.
 */
namespace calvoVik
{
    /// <summary>18C55 inspection start: the fields ffInterface.writeProjectStart sends.</summary>
    public class ff18C55
    {
        /// <summary>
        /// The first seven properties, jylsh through clsbdh, appear with the same names and in the
        /// same order in ff18C58 and ff18C63; ff18C81 shares only the first three.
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
        public string kssj { get; set; }

        public ff18C55(string jylsh, string jyjgbh, string jcxdh, string jycs, string hpzl, string hphm, string clsbdh, string gwjysbbh, string jyxm, string kssj)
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

    /// <summary>18C58 inspection finish: as 18C55 with jssj in place of kssj.</summary>
    public class ff18C58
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
        public string jssj { get; set; }

        /// <summary>
        /// The parameter order is the same as ff18C55's, so a call written for one class fits the
        /// other by changing only the last argument.
        /// </summary>
        public ff18C58(string jylsh, string jyjgbh, string jcxdh, string jycs, string hpzl, string hphm, string clsbdh, string gwjysbbh, string jyxm, string jssj)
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

    /// <summary>18C63 captured photo record.</summary>
    public class ff18C63
    {
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jycs { get; set; }
        public string hpzl { get; set; }
        public string hphm { get; set; }
        public string clsbdh { get; set; }
        public string zp { get; set; }
        public string pssj { get; set; }
        public string jyxm { get; set; }
        public string zpzl { get; set; }

        /// <summary>
        /// Here jyxm comes after zp and pssj rather than straight after clsbdh, and zpzl comes
        /// last, so a call copied from ff18C55 must be reordered.
        /// </summary>
        public ff18C63(string jylsh, string jyjgbh, string jcxdh, string jycs, string hpzl, string hphm, string clsbdh, string zp, string pssj, string jyxm, string zpzl)
        {
            this.jylsh = jylsh;
            this.jyjgbh = jyjgbh;
            this.jcxdh = jcxdh;
            this.jycs = jycs;
            this.hpzl = hpzl;
            this.hphm = hphm;
            this.clsbdh = clsbdh;
            this.zp = zp;
            this.pssj = pssj;
            this.jyxm = jyxm;
            this.zpzl = zpzl;
        }
    }

    /// <summary>18C81 item result (curb mass).</summary>
    public class ff18C81
    {
        public string jylsh { get; set; }
        public string jyjgbh { get; set; }
        public string jcxdh { get; set; }
        public string jyxm { get; set; }
        public string jycs { get; set; }
        public string zbzl { get; set; }

        /// <summary>
        /// Here jyxm comes before jycs, the reverse of the other three constructors, and only six
        /// values are kept.
        /// </summary>
        public ff18C81(string jylsh, string jyjgbh, string jcxdh, string jyxm, string jycs, string zbzl)
        {
            this.jylsh = jylsh;
            this.jyjgbh = jyjgbh;
            this.jcxdh = jcxdh;
            this.jyxm = jyxm;
            this.jycs = jycs;
            this.zbzl = zbzl;
        }
    }
}
