/*
 * Sets the Windows local clock from a date-time string by copying its parts into a SystemTime
 * struct and passing that struct to kernel32 SetLocalTime.
 */
using System;
using System.Runtime.InteropServices;//用到固定版式

namespace configIni
{
    public class SetSystemDateTime
    {/// <summary> 
     /// 系统时间 
     /// </summary> 
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            /// <summary>
            /// Sequential layout and this field order must match the native SYSTEMTIME structure,
            /// since the struct is passed by reference to SetLocalTime.
            /// </summary>
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        } /// <summary> 

        /// 调用API 修改系统时间 
        /// </summary> 
        /// <param name="sysTime"></param>

        /// <returns></returns> 
        [DllImport("Kernel32.dll", EntryPoint = "SetLocalTime")]
        public static extern bool SetLocalTime(ref SystemTime sysTime);

        /// <summary> 
        /// 将字符串格式时间转换成DateTime格式并设置为系统时间 
        /// </summary> 
        /// <param name="timestr">字符串格式时间</param>
        /// <returns></returns> 
        public static bool SetLocalTimeByStr(string timestr)
        {
            bool success = false;
            SystemTime st = new SystemTime();
            //以下代码是对DateTime对象的操作，并且对应赋给SYSTEMTIME对应的成员 
            DateTime time = Convert.ToDateTime(timestr);
            st.wYear = Convert.ToUInt16(time.Year);
            st.wMonth = Convert.ToUInt16(time.Month);
            st.wDay = Convert.ToUInt16(time.Day);
            st.wHour = Convert.ToUInt16(time.Hour);
            st.wMinute = Convert.ToUInt16(time.Minute);
            st.wSecond = Convert.ToUInt16(time.Second);
            st.wMiliseconds = Convert.ToUInt16(time.Millisecond);
            // success stays false when the call returns false or throws; exceptions are only
            // printed to the console.
            try
            { success = SetLocalTime(ref st); }
            catch (Exception ex)
            { Console.WriteLine("SetSystemDateTime函数执行异常" + ex.Message); }
            return success;
        }
    }
}
