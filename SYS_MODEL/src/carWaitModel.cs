/*
 * Carries one waiting entry as a mutable object of backing fields and get/set pairs, with no logic
 * between them. Most values, including the size and BZ figures, are strings, so any numeric use
 * needs parsing by the caller. The five bool flags and DLSJ are value types and default to false
 * and DateTime.MinValue when unset. Many property names also appear on recordModel.
 */
using System;

namespace SYS_MODEL
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so every field starts at its type
    /// default and callers fill the entry through the setters.
    /// </summary>
    public class carWaitModel
    {
        private string id;
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string clid;
        public string CLID
        {
            get { return clid; }
            set { clid = value; }
        }
        private string stationid;
        public string STATIONID
        {
            get { return stationid; }
            set { stationid = value; }
        }
        private string clhp;
        public string CLHP
        {
            get { return clhp; }
            set { clhp = value; }
        }
        private string cllx;
        public string CLLX
        {
            get { return cllx; }
            set { cllx = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an entry built without setting DLSJ reads as
        /// DateTime.MinValue rather than null; any test for "no time" must compare against that
        /// value.
        /// </summary>
        private DateTime dlsj;
        public DateTime DLSJ
        {
            get { return dlsj; }
            set { dlsj = value; }
        }
        /// <summary>
        /// WIDTHBZ through HXHEIGHTBZ are kept as text, and ordinal string comparison puts "900"
        /// after "1000" because '9' sorts above '1', so parse both sides before any numeric test.
        /// </summary>
        private string widthbz;
        public string WIDTHBZ
        {
            get { return widthbz; }
            set { widthbz = value; }
        }
        private string lengthbz;
        public string LENGTHBZ
        {
            get { return lengthbz; }
            set { lengthbz = value; }
        }
        private string heightbz;
        public string HEIGHTBZ
        {
            get { return heightbz; }
            set { heightbz = value; }
        }
        private string lbbz;
        public string LBBZ
        {
            get { return lbbz; }
            set { lbbz = value; }
        }
        private string hxwidthbz;
        public string HXWIDTHBZ
        {
            get { return hxwidthbz; }
            set { hxwidthbz = value; }
        }
        private string hxlengthbz;
        public string HXLENGTHBZ
        {
            get { return hxlengthbz; }
            set { hxlengthbz = value; }
        }
        private string hxheightbz;
        public string HXHEIGHTBZ
        {
            get { return hxheightbz; }
            set { hxheightbz = value; }
        }
        private string cz;
        public string CZ
        {
            get { return cz; }
            set { cz = value; }
        }
        private string yl1;
        public string YL1
        {
            get { return yl1; }
            set { yl1 = value; }
        }
        private string vin;
        public string VIN
        {
            get { return vin; }
            set { vin = value; }
        }
        private string yl3;
        public string YL3
        {
            get { return yl3; }
            set { yl3 = value; }
        }
        private string yl4;
        public string YL4
        {
            get { return yl4; }
            set { yl4 = value; }
        }
        private string yl5;
        public string YL5
        {
            get { return yl5; }
            set { yl5 = value; }
        }
        /// <summary>
        /// LWH, ZJ, HX, LB and ZBZL are plain bools that are all false on a new entry until a
        /// caller sets them.
        /// </summary>
        private bool lwh;
        public bool LWH
        {
            get { return lwh; }
            set { lwh = value; }
        }
        private bool zj;
        public bool ZJ
        {
            get { return zj; }
            set { zj = value; }
        }
        private bool hx;
        public bool HX
        {
            get { return hx; }
            set { hx = value; }
        }
        private bool lb;
        public bool LB
        {
            get { return lb; }
            set { lb = value; }
        }
        private bool zbzl;
        public bool ZBZL
        {
            get { return zbzl; }
            set { zbzl = value; }
        }
        private string cpys;
        public string CPYS
        {
            get { return cpys; }
            set { cpys = value; }
        }
        private string yl6;
        public string YL6
        {
            get { return yl6; }
            set { yl6 = value; }
        }
        private string yl7;
        public string YL7
        {
            get { return yl7; }
            set { yl7 = value; }
        }
        private string yl8;
        public string YL8
        {
            get { return yl8; }
            set { yl8 = value; }
        }

        /// <summary>
        /// Hpzl and Jccs here differ only in case from recordModel's HPZL and JCCS, so a
        /// case-sensitive copy by property name leaves these two unpaired.
        /// </summary>
        private string hpzl;
        public string Hpzl
        {
            get { return hpzl; }
            set { hpzl = value; }
        }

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


        private string jccs;
        public string Jccs
        {
            get { return jccs; }
            set { jccs = value; }
        }


        /// <summary>
        /// Holds the mass as a string like the other figures; recordModel has no member of this
        /// name.
        /// </summary>
        private string atctrualMass;
        public string AtctrualMass
        {
            get { return atctrualMass; }
            set { atctrualMass = value; }
        }
    }
}
