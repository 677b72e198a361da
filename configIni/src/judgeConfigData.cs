/*
 * Holds a flat set of settings as private fields, each exposed through a get/set property that
 * returns or overwrites the field unchanged, with no validation, events or locking. The fields
 * fall into a few families: three tiers of minimum length, width and height; six tolerance groups
 * sharing one five-field layout; four total-difference checks; and two parallel sets of ten on/off
 * switches, one plain and one prefixed xc. No field is tied to another, so any relation between
 * them, such as an enable flag and the value it sits beside, is left to the code that reads this
 * object. A new instance has every int at 0, every double at 0.0, every bool false and
 * Zjjudgemethod null.
 */
using System.Management;

namespace configIni
{
   public class judgeConfigData
    {
        /// <summary>
        /// This is the only string-typed setting in the class, unlike JudgeMethod, which is an int.
        /// Nothing assigns it here, so it reads as null rather than empty until set, and any caller
        /// that calls methods on it has to allow for null.
        /// </summary>
        private string zjjudgemethod;                        //证交判定方式

        /// <summary>
        /// Kept as a plain int with no enum or range check, so any integer, including a negative
        /// one, is accepted and read back unchanged.
        /// </summary>
        private int judgeMethod;                        //判定方式

        /// <summary>
        /// The heavy, middle and light tiers share one layout of three ints. The class does not
        /// require heavy values to exceed middle ones, or middle values to exceed light ones, so
        /// this object guarantees no ordering between the tiers.
        /// </summary>
        private int heavyLength;                        //重货最小长度
        private int heavyWidth;                         //重货最小宽度
        private int heavyHeight;                        //重货最小高度

        private int middleLength;                       //中货最小长度
        private int middleWidth;                        //中货最小宽度
        private int middleHeight;                       //中货最小高度

        private int lightLength;                        //轻货最小长度
        private int lightWidth;                         //轻货最小宽度
        private int lightHeight;                        //轻货最小高度

        /// <summary>
        /// This is the first of six tolerance groups with the same five-field layout: plain, xc,
        /// zj, xczj, lb and xclb. The absolute value is an int while the relative value is a
        /// double, so an absolute tolerance holds only whole units while a relative one can hold a
        /// fraction such as 0.05.
        /// </summary>
        private int absErrorValue;                      //绝对误差值
        /// <summary>
        /// The enable flag is stored apart from its value. Setting it false leaves absErrorValue
        /// intact, so setting it true again brings back the previous number.
        /// </summary>
        private bool absErrorEnable;                    //是否启用绝对误差

        private double relativeErrorValue;              //相对误差值
        private bool relativeErrorEnable;               //是否启用相对误差

        /// <summary>
        /// This flag is stored independently of both enable flags. Nothing here stops it being true
        /// while one or both checks are disabled, so the readers of this object decide how that
        /// combination behaves.
        /// </summary>
        private bool isAbsAndRelative;                  //绝对与相对是否同时满足
		
		
		//n号长度
		private int xcabsErrorValue;                      //绝对误差值
        /// <summary>
        /// The xc group repeats the plain group field for field, with identical inline comments.
        /// When reading, only the name prefix tells the two groups apart.
        /// </summary>
        private bool xcabsErrorEnable;                    //是否启用绝对误差

        private double xcrelativeErrorValue;              //相对误差值
        private bool xcrelativeErrorEnable;               //是否启用相对误差

        private bool xcisAbsAndRelative;                  //绝对与相对是否同时满足
		
        /// <summary>
        /// The zj, xczj, lb and xclb groups below follow the same layout. Each group's flags and
        /// values are separate fields, so writing to one group never changes another.
        /// </summary>
        private int zjabsErrorValue;                      //绝对误差值
        private bool zjabsErrorEnable;                    //是否启用绝对误差

        private double zjrelativeErrorValue;              //相对误差值
        private bool zjrelativeErrorEnable;               //是否启用相对误差

        private bool zjisAbsAndRelative;                  //绝对与相对是否同时满足
		
        private int xczjabsErrorValue;                      //绝对误差值
        private bool xczjabsErrorEnable;                    //是否启用绝对误差

        private double xczjrelativeErrorValue;              //相对误差值
        private bool xczjrelativeErrorEnable;               //是否启用相对误差

        private bool xczjisAbsAndRelative;                  //绝对与相对是否同时满足
		
		private int lbabsErrorValue;                      //绝对误差值
        private bool lbabsErrorEnable;                    //是否启用绝对误差

        private double lbrelativeErrorValue;              //相对误差值
        private bool lbrelativeErrorEnable;               //是否启用相对误差

        private bool lbisAbsAndRelative;                  //绝对与相对是否同时满足
		
		
        private int xclbabsErrorValue;                      //绝对误差值
        private bool xclbabsErrorEnable;                    //是否启用绝对误差

        private double xclbrelativeErrorValue;              //相对误差值
        private bool xclbrelativeErrorEnable;               //是否启用相对误差

        private bool xclbisAbsAndRelative;                  //绝对与相对是否同时满足
		//n号长度结束
		
		
		
		
		private int zzxzzabsError;                        //支重专总差额差校验

        /// <summary>
        /// Each of the first three total-difference checks pairs an int absolute figure with a
        /// double proportional figure. Unlike the tolerance groups, no enable flag sits beside them
        /// in this class.
        /// </summary>
        private double zzxzzrelError;                     //支重专总差比例差校验

        private int qwxzzabsError;            			//前外轴总差额差校验

        private double qwxzzrelError;          			//前外轴总差比例差校验

        private int dszzabsError;							//单双总差额差校验

        private double dszzrelError;						//单双总差比例差校验

        /// <summary>
        /// Only the absolute figure exists for this check; the class has no matching relative field
        /// or property.
        /// </summary>
        private int slczzabsError;						//四联车总差额差校验

        /// <summary>
        /// Despite their names, length, width and height are bools, not measurements. The ten flags
        /// from here to detailreport are independent switches with no link to the minimum
        /// dimensions above.
        /// </summary>
        private bool length;								//长度

        private bool width;									//宽度

        private bool height;								//高度

        private bool lbheight;								//轮边高度

        /// <summary>
        /// The hxlength, hxwidth and hxheight switches are separate from length, width and height,
        /// so setting one trio leaves the other as it was.
        /// </summary>
        private bool hxlength;								//货箱长度

        private bool hxwidth;								//货箱宽度

        private bool hxheight;         					//货箱高度

        /// <summary>
        /// The bool zj and the tolerance group prefixed zj are unrelated fields. Changing this
        /// switch does not touch zjabsErrorEnable or zjrelativeErrorEnable.
        /// </summary>
        private bool zj;									//轴距

        private bool zz;         							//轴重

        private bool detailreport;							//生成详单
        
        /// <summary>
        /// The xc switches mirror the ten plain switches one for one. Setting a plain switch does
        /// not change its xc twin, so both sets have to be written for them to match.
        /// </summary>
        private bool xclength;								//长度
        private bool xcwidth;								//宽度
        private bool xcheight;								//高度
        private bool xclbheight;							//轮边高度
        private bool xchxlength;							//货箱长度
        private bool xchxwidth;								//货箱宽度
        private bool xchxheight;         					//货箱高度
        /// <summary>
        /// Likewise, xczj is a separate field from the enable flags of the xczj tolerance group.
        /// </summary>
        private bool xczj;									//轴距
        private bool xczz;         							//轴重
        private bool xcdetailreport;						//生成详单

        public string Zjjudgemethod
        {
            // Returns the stored reference directly; a null or empty assignment is kept exactly as
            // given.
            get
            {
                return zjjudgemethod;
            }
            set
            {
                zjjudgemethod = value;
            }
        }
		
		/// <summary>
		/// The setter stores whatever int it receives, so an unexpected number is only noticed, if
		/// at all, by the code that reads it.
		/// </summary>
		public int JudgeMethod
        {
            get
            {
                return judgeMethod;
            }
            set
            {
                judgeMethod = value;
            }
        }

        /// <summary>
        /// Like every property in this class, get returns the field and set overwrites it without
        /// any check, so negative or zero minimums are stored as given.
        /// </summary>
        public int HeavyLength
        {
            get
            {
                return heavyLength;
            }
            set
            {
                heavyLength = value;
            }
        }

        public int HeavyWidth
        {
            get
            {
                return heavyWidth;
            }
            set
            {
                heavyWidth = value;
            }
        }
        public int HeavyHeight
        {
            get
            {
                return heavyHeight;
            }
            set
            {
                heavyHeight = value;
            }
        }

        public int MiddleLength
        {
            get
            {
                return middleLength;
            }
            set
            {
                middleLength = value;
            }
        }

        public int MiddleWidth
        {
            get
            {
                return middleWidth;
            }
            set
            {
                middleWidth = value;
            }
        }
        public int MiddleHeight
        {
            get
            {
                return middleHeight;
            }
            set
            {
                middleHeight = value;
            }
        }

        public int LightLength
        {
            get
            {
                return lightLength;
            }
            set
            {
                lightLength = value;
            }
        }

        public int LightWidth
        {
            get
            {
                return lightWidth;
            }
            set
            {
                lightWidth = value;
            }
        }
        public int LightHeight
        {
            get
            {
                return lightHeight;
            }
            set
            {
                lightHeight = value;
            }
        }

        /// <summary>
        /// A worked example of the split types: assigning 3 here stores 3, and assigning 0.05 to
        /// RelativeErrorValue stores 0.05. Assigning 0.05 here does not compile without an explicit
        /// cast, and that cast truncates it to 0.
        /// </summary>
        public int AbsErrorValue
        {
            get
            {
                return absErrorValue;
            }
            set
            {
                absErrorValue = value;
            }
        }
        public bool AbsErrorEnable
        {
            get
            {
                return absErrorEnable;
            }
            set
            {
                absErrorEnable = value;
            }
        }

        /// <summary>
        /// Stored as a double with no bounds, so 0.05 and 5 are both accepted. Whether the number
        /// means a fraction or a percentage is decided by the code that reads it.
        /// </summary>
        public double RelativeErrorValue
        {
            get
            {
                return relativeErrorValue;
            }
            set
            {
                relativeErrorValue = value;
            }
        }
        public bool RelativeErrorEnable
        {
            get
            {
                return relativeErrorEnable;
            }
            set
            {
                relativeErrorEnable = value;
            }
        }

        /// <summary>
        /// This flag defaults to false on a new instance, as do both enable flags, so a freshly
        /// constructed object has all three flags false until they are assigned.
        /// </summary>
        public bool IsAbsAndRelative
        {
            get
            {
                return isAbsAndRelative;
            }
            set
            {
                isAbsAndRelative = value;
            }
        }
		
		/*n号长度*/
		public int xcAbsErrorValue
        {
            // Property names in the xc, zj, xczj, lb and xclb groups keep a lowercase prefix and
            // differ from their backing fields only by letter case, for example xcAbsErrorValue
            // over xcabsErrorValue. C# treats these as distinct names, so callers outside the
            // class must use the property spelling.
            get
            {
                return xcabsErrorValue;
            }
            set
            {
                xcabsErrorValue = value;
            }
        }
        public bool xcAbsErrorEnable
        {
            get
            {
                return xcabsErrorEnable;
            }
            set
            {
                xcabsErrorEnable = value;
            }
        }

        public double xcRelativeErrorValue
        {
            get
            {
                return xcrelativeErrorValue;
            }
            set
            {
                xcrelativeErrorValue = value;
            }
        }
        public bool xcRelativeErrorEnable
        {
            get
            {
                return xcrelativeErrorEnable;
            }
            set
            {
                xcrelativeErrorEnable = value;
            }
        }

        public bool xcIsAbsAndRelative
        {
            get
            {
                return xcisAbsAndRelative;
            }
            set
            {
                xcisAbsAndRelative = value;
            }
        }
		
		
		public int zjAbsErrorValue
        {
            get
            {
                return zjabsErrorValue;
            }
            set
            {
                zjabsErrorValue = value;
            }
        }
        public bool zjAbsErrorEnable
        {
            get
            {
                return zjabsErrorEnable;
            }
            set
            {
                zjabsErrorEnable = value;
            }
        }

        public double zjRelativeErrorValue
        {
            get
            {
                return zjrelativeErrorValue;
            }
            set
            {
                zjrelativeErrorValue = value;
            }
        }
        public bool zjRelativeErrorEnable
        {
            get
            {
                return zjrelativeErrorEnable;
            }
            set
            {
                zjrelativeErrorEnable = value;
            }
        }

        public bool zjIsAbsAndRelative
        {
            get
            {
                return zjisAbsAndRelative;
            }
            set
            {
                zjisAbsAndRelative = value;
            }
        }
		
		/// <summary>
		/// The xczj group combines both prefixes but shares no storage with either the xc group or
		/// the zj group.
		/// </summary>
		public int xczjAbsErrorValue
        {
            get
            {
                return xczjabsErrorValue;
            }
            set
            {
                xczjabsErrorValue = value;
            }
        }
        public bool xczjAbsErrorEnable
        {
            get
            {
                return xczjabsErrorEnable;
            }
            set
            {
                xczjabsErrorEnable = value;
            }
        }

        public double xczjRelativeErrorValue
        {
            get
            {
                return xczjrelativeErrorValue;
            }
            set
            {
                xczjrelativeErrorValue = value;
            }
        }
        public bool xczjRelativeErrorEnable
        {
            get
            {
                return xczjrelativeErrorEnable;
            }
            set
            {
                xczjrelativeErrorEnable = value;
            }
        }

        public bool xczjIsAbsAndRelative
        {
            get
            {
                return xczjisAbsAndRelative;
            }
            set
            {
                xczjisAbsAndRelative = value;
            }
        }
		
		
		public int lbAbsErrorValue
        {
            get
            {
                return lbabsErrorValue;
            }
            set
            {
                lbabsErrorValue = value;
            }
        }
        public bool lbAbsErrorEnable
        {
            get
            {
                return lbabsErrorEnable;
            }
            set
            {
                lbabsErrorEnable = value;
            }
        }

        public double lbRelativeErrorValue
        {
            get
            {
                return lbrelativeErrorValue;
            }
            set
            {
                lbrelativeErrorValue = value;
            }
        }
        public bool lbRelativeErrorEnable
        {
            get
            {
                return lbrelativeErrorEnable;
            }
            set
            {
                lbrelativeErrorEnable = value;
            }
        }

        public bool lbIsAbsAndRelative
        {
            get
            {
                return lbisAbsAndRelative;
            }
            set
            {
                lbisAbsAndRelative = value;
            }
        }
		
		
		/*xclb轮边高度*/
		public int xclbAbsErrorValue
        {
            // As with the other groups, a value written here is held only in this instance and is
            // read back unchanged.
            get
            {
                return xclbabsErrorValue;
            }
            set
            {
                xclbabsErrorValue = value;
            }
        }
        public bool xclbAbsErrorEnable
        {
            get
            {
                return xclbabsErrorEnable;
            }
            set
            {
                xclbabsErrorEnable = value;
            }
        }

        public double xclbRelativeErrorValue
        {
            get
            {
                return xclbrelativeErrorValue;
            }
            set
            {
                xclbrelativeErrorValue = value;
            }
        }
        public bool xclbRelativeErrorEnable
        {
            get
            {
                return xclbrelativeErrorEnable;
            }
            set
            {
                xclbrelativeErrorEnable = value;
            }
        }

        public bool xclbIsAbsAndRelative
        {
            get
            {
                return xclbisAbsAndRelative;
            }
            set
            {
                xclbisAbsAndRelative = value;
            }
        }
		
		
		
		
		
		
		
		
		

        //支重专总差额差校验
        public int ZzxzzabsError
        {
            // This figure is an int; a fractional figure fits only the double ZzxzzrelError beside
            // it.
            get
            {
                return zzxzzabsError;
            }
            set
            {
                zzxzzabsError = value;
            }
        }
        //支重专总差比例差校验
        public double ZzxzzrelError
        {
            get
            {
                return zzxzzrelError;
            }
            set
            {
                zzxzzrelError = value;
            }
        }

        //前外轴总差额差校验
        public int QwxzzabsError
        {
            get
            {
                return qwxzzabsError;
            }
            set
            {
                qwxzzabsError = value;
            }
        }
        //前外轴总差比例差校验
        public double QwxzzrelError
        {
            get
            {
                return qwxzzrelError;
            }
            set
            {
                qwxzzrelError = value;
            }
        }

        //单双总差额差校验
        public int DszzabsError
        {
            get
            {
                return dszzabsError;
            }
            set
            {
                dszzabsError = value;
            }
        }
        //单双总差比例差校验
        public double DszzrelError
        {
            get
            {
                return dszzrelError;
            }
            set
            {
                dszzrelError = value;
            }
        }

        //四联车总差额差校验
        public int SlczzabsError
        {
            // This is an int with no relative partner, so a proportional limit for this check
            // cannot be stored on this object.
            get
            {
                return slczzabsError;
            }
            set
            {
                slczzabsError = value;
            }
        }

        //尺寸体积测量结果判定保存
        //长度
        public bool Length
        {
            // Returns only the on/off flag; no length measurement is held anywhere in this class.
            get
            {
                return length;
            }
            set
            {
                length = value;
            }
        }

        //宽度
        public bool Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        //高度
        public bool Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        //轮边高度
        public bool Lbheight
        {
            get
            {
                return lbheight;
            }
            set
            {
                lbheight = value;
            }
        }

        //货箱长度
        public bool Hxlength
        {
            get
            {
                return hxlength;
            }
            set
            {
                hxlength = value;
            }
        }

        //货箱宽度
        public bool Hxwidth
        {
            get
            {
                return hxwidth;
            }
            set
            {
                hxwidth = value;
            }
        }

        //货箱高度
        public bool Hxheight
        {
            get
            {
                return hxheight;
            }
            set
            {
                hxheight = value;
            }
        }

        //轴距
        public bool Zj
        {
            get
            {
                return zj;
            }
            set
            {
                zj = value;
            }
        }

        //轴重
        public bool Zz
        {
            get
            {
                return zz;
            }
            set
            {
                zz = value;
            }
        }

        //生成详单
        public bool Detailreport
        {
            // This switch is independent of its xc twin, Xcdetailreport.
            get
            {
                return detailreport;
            }
            set
            {
                detailreport = value;
            }
        }
		
		
		/*
		n号长度
		*/
		//长度
        public bool xcLength
        {
            // Backs onto xclength, not length. Reading xcLength after setting Length returns
            // whatever xclength already held, which is false on a new instance.
            get
            {
                return xclength;
            }
            set
            {
                xclength = value;
            }
        }

        //宽度
        public bool xcWidth
        {
            get
            {
                return xcwidth;
            }
            set
            {
                xcwidth = value;
            }
        }

        //高度
        public bool xcHeight
        {
            get
            {
                return xcheight;
            }
            set
            {
                xcheight = value;
            }
        }

        //轮边高度
        public bool xcLbheight
        {
            get
            {
                return xclbheight;
            }
            set
            {
                xclbheight = value;
            }
        }

        //货箱长度
        public bool xcHxlength
        {
            get
            {
                return xchxlength;
            }
            set
            {
                xchxlength = value;
            }
        }

        //货箱宽度
        public bool xcHxwidth
        {
            get
            {
                return xchxwidth;
            }
            set
            {
                xchxwidth = value;
            }
        }

        //货箱高度
        public bool xcHxheight
        {
            get
            {
                return xchxheight;
            }
            set
            {
                xchxheight = value;
            }
        }

        //轴距
        public bool xcZj
        {
            get
            {
                return xczj;
            }
            set
            {
                xczj = value;
            }
        }

        //轴重
        public bool xcZz
        {
            get
            {
                return xczz;
            }
            set
            {
                xczz = value;
            }
        }

        //生成详单
        public bool Xcdetailreport
        {
            // This property alone among the xc switches starts with an uppercase X, so code that
            // spells it by analogy with xcZz as xcdetailreport will not compile.
            get
            {
                return xcdetailreport;
            }
            set
            {
                xcdetailreport = value;
            }
        }
    }
}
