/*
 * Carries one finished record as a mutable object whose properties pass straight through to
 * backing fields. For each size item it holds a value, a BZ, a PD and a WC string, and LB has two
 * values, LBLEFT and LBRIGHT. No member computes a PD from a value and its BZ, or PDJG from the
 * PDs, so whoever fills the object sets each one. The five Boolean flags and JCSJ default to false
 * and DateTime.MinValue; every other member starts null.
 */
using System;

namespace SYS_MODEL
{
    /// <summary>
    /// There is no equality override, so two records with the same LSH are still different objects
    /// to == and Equals.
    /// </summary>
    public class recordModel
    {
        private String stationid;
        /// <summary>
        /// 监测站编码
        /// </summary>
        public String STATIONID
        {
            get { return stationid; }
            set { stationid = value; }
        }
        /// <summary>
        /// CLID, CLHP, CLLX and several later members share exact names with carWaitModel; HPZL and
        /// JCCS appear there as Hpzl and Jccs, so a case-sensitive name match pairs only the
        /// former.
        /// </summary>
        private String clid;
        /// <summary>
        /// 车辆编码
        /// </summary>
        public String CLID
        {
            get { return clid; }
            set { clid = value; }
        }
        private string clhp;
        /// <summary>
        /// 车牌号
        /// </summary>
        public String CLHP
        {
            get { return clhp; }
            set { clhp = value; }
        }
        private String cllx;
        /// <summary>
        /// 车辆类型
        /// </summary>
        public String CLLX
        {
            get { return cllx; }
            set { cllx = value; }
        }
        private String hpzl;
        /// <summary>
        /// 号牌种类
        /// </summary>
        public String HPZL
        {
            get { return hpzl; }
            set { hpzl = value; }
        }
        private string cz;
        /// <summary>
        /// 车主
        /// </summary>
        public string CZ
        {
            get { return cz; }
            set { cz = value; }
        }
        /// <summary>
        /// JCSJ never holds null; an unfilled record reads DateTime.MinValue, which any check for a
        /// set time must treat as absent.
        /// </summary>
        private DateTime jcsj;
        /// <summary>
        /// 检测时间
        /// </summary>
        public DateTime JCSJ
        {
            get { return jcsj; }
            set { jcsj = value; }
        }
        /// <summary>
        /// JCCS is text, so sorting records by it as strings puts "10" before "2"; parse it before
        /// any numeric comparison or increment.
        /// </summary>
        private String jccs;
        /// <summary>
        /// 检测次数
        /// </summary>
        public String JCCS
        {
            get { return jccs; }
            set { jccs = value; }
        }
        /// <summary>
        /// The measured sizes are strings with no format check; "4500" and "4.5" are equally
        /// accepted, so the unit must be settled by the code that writes and reads the record.
        /// </summary>
        private String length;
        /// <summary>
        /// 长
        /// </summary>
        public String LENGTH
        {
            get { return length; }
            set { length = value; }
        }
        private String width;
        /// <summary>
        /// 宽
        /// </summary>
        public String WIDTH
        {
            get { return width; }
            set { width = value; }
        }
        private String height;
        /// <summary>
        /// 高
        /// </summary>
        public String HEIGHT
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// LBLEFT and LBRIGHT are two separate values, but there is one LBBZ, LBPD and LBWC for
        /// both, so combining them into a single judgement is left to the code that fills the
        /// record.
        /// </summary>
        private String lbleft;
        /// <summary>
        /// 左前轮距
        /// </summary>
        public String LBLEFT
        {
            get { return lbleft; }
            set { lbleft = value; }
        }
        private String lbright;
        /// <summary>
        /// 右后轮距
        /// </summary>
        public String LBRIGHT
        {
            get { return lbright; }
            set { lbright = value; }
        }
        private String hxwidth;
        /// <summary>
        /// 货箱宽
        /// </summary>
        public String HXWIDTH
        {
            get { return hxwidth; }
            set { hxwidth = value; }
        }
        private string hxlength;
        /// <summary>
        /// 货箱长
        /// </summary>
        public String HXLENGTH
        {
            get { return hxlength; }
            set { hxlength = value; }
        }
        private string hxheight;
        /// <summary>
        /// 货箱高
        /// </summary>
        public String HXHEIGHT
        {
            get { return hxheight; }
            set { hxheight = value; }
        }
        /// <summary>
        /// The BZ strings sit beside the measurements but are never compared with them here; a
        /// limit test must parse both sides, since string comparison would put "900" above "1000".
        /// </summary>
        private String lengthbz;
        /// <summary>
        /// 长标准
        /// </summary>
        public String LENGTHBZ
        {
            get { return lengthbz; }
            set { lengthbz = value; }
        }
        private String widthbz;
        /// <summary>
        /// 宽标准
        /// </summary>
        public String WIDTHBZ
        {
            get { return widthbz; }
            set { widthbz = value; }
        }
        private String heightbz;
        /// <summary>
        /// 高标准
        /// </summary>
        public String HEIGHTBZ
        {
            get { return heightbz; }
            set { heightbz = value; }
        }
        private string hxwidthbz;
        /// <summary>
        /// 货箱宽标准
        /// </summary>
        public String HXWIDTHBZ
        {
            get { return hxwidthbz; }
            set { hxwidthbz = value; }
        }
        private String lbbz;
        /// <summary>
        /// 轮距标准
        /// </summary>
        public String LBBZ
        {
            get { return lbbz; }
            set { lbbz = value; }
        }
        private String hxlengthbz;
        /// <summary>
        /// 货箱长标准
        /// </summary>
        public String HXLENGTHBZ
        {
            get { return hxlengthbz; }
            set { hxlengthbz = value; }
        }
        private String hxheightbz;
        /// <summary>
        /// 货箱高标准
        /// </summary>
        public String HXHEIGHTBZ
        {
            get { return hxheightbz; }
            set { hxheightbz = value; }
        }
        /// <summary>
        /// The PD strings are free text with no fixed set of values enforced, so readers must match
        /// the exact markers the writer used; null means the member was never assigned.
        /// </summary>
        private String lengthpd;
        /// <summary>
        /// 长判定
        /// </summary>
        public String LENGTHPD
        {
            get { return lengthpd; }
            set { lengthpd = value; }
        }
        private String widthpd;
        /// <summary>
        /// 宽判定
        /// </summary>
        public String WIDTHPD
        {
            get { return widthpd; }
            set { widthpd = value; }
        }
        private String heightpd;
        /// <summary>
        /// 高判定
        /// </summary>
        public String HEIGHTPD
        {
            get { return heightpd; }
            set { heightpd = value; }
        }
        private String hxwidthpd;
        /// <summary>
        /// 货箱宽判定
        /// </summary>
        public String HXWIDTHPD
        {
            get { return hxwidthpd; }
            set { hxwidthpd = value; }
        }
        private String lbpd;
        /// <summary>
        /// 轮距判定
        /// </summary>
        public String LBPD
        {
            get { return lbpd; }
            set { lbpd = value; }
        }
        private String hxlengthpd;
        /// <summary>
        /// 货箱长判定
        /// </summary>
        public String HXLENGTHPD
        {
            get { return hxlengthpd; }
            set { hxlengthpd = value; }
        }
        private String hxheightpd;
        /// <summary>
        /// 货箱高判定
        /// </summary>
        public String HXHEIGHTPD
        {
            get { return hxheightpd; }
            set { hxheightpd = value; }
        }
        /// <summary>
        /// PDJG is independent of the per-item PD members; changing one PD after PDJG is set leaves
        /// PDJG unchanged, so both must be updated together.
        /// </summary>
        private String pdjg;
        /// <summary>
        /// 判定结果
        /// </summary>
        public String PDJG
        {
            get { return pdjg; }
            set { pdjg = value; }
        }
        /// <summary>
        /// LSH is a plain string with no uniqueness or format rule applied here; IMAGEModel also
        /// has an LSH string, the only member name the two classes share.
        /// </summary>
        private String lsh;
        /// <summary>
        /// 流水号
        /// </summary>
        public String LSH
        {
            get { return lsh; }
            set { lsh = value; }
        }
        /// <summary>
        /// YL1 and YL3 to YL8 are string slots whose content is set by callers; VIN sits between
        /// YL1 and YL3, in the same position as on carWaitModel.
        /// </summary>
        private String yl1;
        /// <summary>
        /// 保留1
        /// </summary>
        public String YL1
        {
            get { return yl1; }
            set { yl1 = value; }
        }
        private String vin;
        /// <summary>
        /// vin
        /// </summary>
        public String VIN
        {
            get { return vin; }
            set { vin = value; }
        }
        private String yl3;
        /// <summary>
        /// 保留3
        /// </summary>
        public String YL3
        {
            get { return yl3; }
            set { yl3 = value; }
        }
        private String yl4;
        /// <summary>
        /// 保留4
        /// </summary>
        public String YL4
        {
            get { return yl4; }
            set { yl4 = value; }
        }
        private String yl5;
        /// <summary>
        /// 保留5
        /// </summary>
        public String YL5
        {
            get { return yl5; }
            set { yl5 = value; }
        }
        /// <summary>
        /// The WC strings are not computed here from a value and its BZ; whatever the caller
        /// derives must be written in directly, and it is not refreshed when LENGTH or LENGTHBZ
        /// change later.
        /// </summary>
        private String lengthwc;
        /// <summary>
        /// 长误差
        /// </summary>
        public String LENGTHWC
        {
            get { return lengthwc; }
            set { lengthwc = value; }
        }
        private String widthwc;
        /// <summary>
        /// 宽误差
        /// </summary>
        public String WIDTHWC
        {
            get { return widthwc; }
            set { widthwc = value; }
        }
        private string heightwc;
        /// <summary>
        /// 高误差
        /// </summary>
        public String HEIGHTWC
        {
            get { return heightwc; }
            set { heightwc = value; }
        }
        private String lbwc;
        /// <summary>
        /// 轮距误差
        /// </summary>
        public String LBWC
        {
            get { return lbwc; }
            set { lbwc = value; }
        }
        private String hxlengthwc;
        /// <summary>
        /// 货箱长误差
        /// </summary>
        public String HXLENGTHWC
        {
            get { return hxlengthwc; }
            set { hxlengthwc = value; }
        }
        private String hxwidthwc;
        /// <summary>
        /// 货箱宽误差
        /// </summary>
        public String HXWIDTHWC
        {
            get { return hxwidthwc; }
            set { hxwidthwc = value; }
        }
        private String hxheightwc;
        /// <summary>
        /// 货箱高误差
        /// </summary>
        public String HXHEIGHTWC
        {
            get { return hxheightwc; }
            set { hxheightwc = value; }
        }
        /// <summary>
        /// The three mass members are strings with no relation enforced among them, so none is
        /// filled from another when it is missing.
        /// </summary>
        private string zczbzl;
        /// <summary>
        /// 整车质量
        /// </summary>
        public string ZCZBZL
        {
            get { return zczbzl; }
            set { zczbzl = value; }
        }
        private string qyczbzl;
        /// <summary>
        /// 企业出厂质量
        /// </summary>
        public string QYCZBZL
        {
            get { return qyczbzl; }
            set { qyczbzl = value; }
        }
        private string gczbzl;
        /// <summary>
        /// 工厂质量
        /// </summary>
        public string GCZBZL
        {
            get { return gczbzl; }
            set { gczbzl = value; }
        }
        /// <summary>
        /// The five Boolean flags default to false, and they neither clear nor gate the related
        /// value, BZ, PD or WC strings, which can be set whatever the flags say.
        /// </summary>
        private Boolean lwh;
        /// <summary>
        /// 是否检测长宽高
        /// </summary>
        public Boolean LWH
        {
            get { return lwh; }
            set { lwh = value; }
        }
        private Boolean zj;
        /// <summary>
        /// 是否检测轴距
        /// </summary>
        public Boolean ZJ
        {
            get { return zj; }
            set { zj = value; }
        }
        /// <summary>
        /// LB is a Boolean here and on carWaitModel but a string on cllxModel, so code that reads a
        /// member named LB gets a different type depending on the class.
        /// </summary>
        private Boolean lb;
        /// <summary>
        /// 是否检测轮距
        /// </summary>
        public Boolean LB
        {
            get { return lb; }
            set { lb = value; }
        }
        private Boolean zbzl;
        /// <summary>
        /// 是否检测整备质量
        /// </summary>
        public Boolean ZBZL
        {
            get { return zbzl; }
            set { zbzl = value; }
        }
        private Boolean hx;
        /// <summary>
        /// 是否检测货箱
        /// </summary>
        public Boolean HX
        {
            get { return hx; }
            set { hx = value; }
        }
        /// <summary>
        /// CPYS is a plain string; nothing here restricts it to a known list of values.
        /// </summary>
        private string cpys;
        /// <summary>
        /// 车牌颜色
        /// </summary>
        public string CPYS
        {
            get { return cpys; }
            set { cpys = value; }
        }
        private string yl6;
        /// <summary>
        /// 保留6
        /// </summary>
        public string YL6
        {
            get { return yl6; }
            set { yl6 = value; }
        }
        private string yl7;
        /// <summary>
        /// 保留7
        /// </summary>
        public string YL7
        {
            get { return yl7; }
            set { yl7 = value; }
        }
        private string yl8;
        /// <summary>
        /// 保留8
        /// </summary>
        public string YL8
        {
            get { return yl8; }
            set { yl8 = value; }
        }

        /// <summary>
        /// Fdjhm and Ppxh carry the same names on carWaitModel, so a case-sensitive copy by
        /// property name pairs them directly.
        /// </summary>
        private string fdjhm;
        public string Fdjhm
        {
            get { return fdjhm; }
            set { fdjhm = value; }
        }

        private string ppxh;
        public string Ppxh
        {
            get { return ppxh; }
            set { ppxh = value; }
        }
    }
}
