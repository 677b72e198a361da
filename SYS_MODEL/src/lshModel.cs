/*
 * Holds a station code, a date and a counter; COUNT is text, so incrementing it means parsing,
 * adding and writing the string back.
 */
using System;

namespace SYS_MODEL
{
    public class lshModel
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
        /// An unset DATE reads DateTime.MinValue, and any time-of-day part is kept.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime DATE
        {
            get { return date; }
            set { date = value; }
        }

        private string count;
        /// <summary>
        /// 流水号
        /// </summary>
        public string COUNT
        {
            get { return count; }
            set { count = value; }
        }
    }
}
