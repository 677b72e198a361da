/*
 * Reports which Windows release the process runs on and whether that Windows is 64-bit, using two
 * separate sources: GetNativeSystemInfo for the processor architecture and Environment.OSVersion
 * for the version numbers. GetWindowsBits turns the private architecture check into a WindowsBits
 * value. GetWindowsVersion maps the platform, major and minor numbers to a WindowsVersion value.
 * Neither method keeps state between calls, so they can be called in any order.
 */
using System;
using System.Management;

namespace SoftRegister
{
    #region ----======= 操作系统信息 =======-----
    /// <summary>
    /// 获取操作系统版本及位数32位、64位
    /// </summary>
    public class WindowsHelper
    {
        #region ----获取Windows位数主机M.M.S----
        #region ----结构体----
        //Define the various windows system type values returned by the
        //GetSystemInfo API function.
        private const short PROCESSOR_ARCHITECTURE_INTEL = 0;
        /// <summary>
        /// Architecture codes are compared against the wProcessorArchitecture field filled in by
        /// the native call. Any value not listed in the switch below, including the unknown code,
        /// is treated as not 64-bit.
        /// </summary>
        private const short PROCESSOR_ARCHITECTURE_IA64 = 6;
        private const short PROCESSOR_ARCHITECTURE_AMD64 = 9;
        private const int PROCESSOR_ARCHITECTURE_UNKNOWN = 0xffff;

        //The GetNativeSystemInfo function retrieves information about the current system to an application running under WOW64.
        //GetNativeSystemInfo 用于为运行在WOW64（Microsoft Windows 32-on-Windows 64）应用程序提供关于系统的信息。
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetNativeSystemInfo")]
        private static extern void GetNativeSystemInfo(out SYSTEM_INFO lpSystemInfo);
        #endregion

        #region ----判断系统是否为64位系统----
        //判断系统是否为64位系统
        private static bool IsPlatformX64()
        {
            // GetNativeSystemInfo is used instead of GetSystemInfo, so a 32-bit process on 64-bit
            // Windows still sees the real host architecture. The initial new SYSTEM_INFO is simply
            // overwritten by the out call.
            SYSTEM_INFO si = new SYSTEM_INFO();
            bool isX64Platform = false;
            GetNativeSystemInfo(out si);

            // Only AMD64 (9) and IA64 (6) give true. Intel (0) and every other code, such as
            // 0xffff, give false, so GetWindowsBits reports an unrecognised architecture as
            // 32-bit.
            switch (si.wProcessorArchitecture)
            {
                case PROCESSOR_ARCHITECTURE_INTEL:
                    isX64Platform = false;
                    break;
                case PROCESSOR_ARCHITECTURE_AMD64:
                    isX64Platform = true;
                    break;
                case PROCESSOR_ARCHITECTURE_IA64:
                    isX64Platform = true;
                    break;
                default:
                    isX64Platform = false;
                    break;
            }

            return isX64Platform;
        }
        #endregion

        #region ----获得操作系统版本----
        /// <summary>
        /// 获取操作系统版本
        /// </summary>
        /// <returns></returns>
        public static WindowsVersion GetWindowsVersion()
        {
            // XP is the starting value, so it is returned whenever no case below matches. That
            // happens for a platform other than Win32Windows or Win32NT, or for a Win32Windows
            // minor number other than 0, 10 or 90. Unknown is never returned.
            WindowsVersion winVersion = WindowsVersion.XP;
            // On recent Windows releases, the numbers reported by Environment.OSVersion can depend
            // on the application's manifest, which shifts where a machine lands in the mapping
            // below.
            OperatingSystem os = Environment.OSVersion;
            switch (os.Platform)
            {
                case PlatformID.Win32Windows:
                    {
                        switch (os.Version.Minor)
                        {
                            case 0:
                                winVersion = WindowsVersion.Win95;
                                break;
                            case 10:
                                winVersion = WindowsVersion.Win98;
                                break;
                            case 90:
                                winVersion = WindowsVersion.WinME;
                                break;
                        }
                    }
                    break;
                case PlatformID.Win32NT:
                    {
                        // Majors 3 and 4 map directly, and 5 and 6 are split by minor number. Any
                        // other major, for example 10, falls to default and is reported as Win7.
                        switch (os.Version.Major)
                        {
                            case 3:
                                winVersion = WindowsVersion.NT351;
                                break;
                            case 4:
                                winVersion = WindowsVersion.NT40;
                                break;
                            case 5:
                                {
                                    // Minor 0 gives Win2K and 1 gives XP. Any other minor, for
                                    // example version 5.2, gives Win2003.
                                    switch (os.Version.Minor)
                                    {
                                        case 0:
                                            winVersion = WindowsVersion.Win2K;
                                            break;
                                        case 1:
                                            winVersion = WindowsVersion.XP;
                                            break;
                                        default:
                                            winVersion = WindowsVersion.Win2003;
                                            break;
                                    }
                                }
                                break;
                            case 6:
                                {
                                    // Only 6.0 is Vista; 6.1, 6.2 and 6.3 all come back as Win7.
                                    switch (os.Version.Minor)
                                    {
                                        case 0:
                                            winVersion = WindowsVersion.Vista;
                                            break;
                                        default:
                                            winVersion = WindowsVersion.Win7;
                                            break;
                                    }
                                }
                                break;
                            default:
                                winVersion = WindowsVersion.Win7;
                                break;
                        }
                    }
                    break;
            }

            return winVersion;
        }
        #endregion

        #region ----WINDOWS位数----
        /// <summary>
        /// Windows位数
        /// </summary>
        public enum WindowsBits
        {
            /// <summary>
            /// 未知Windows位数
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// 16位Windows
            /// </summary>
            OS16Bits = 1,
            /// <summary>
            /// 32位Windows
            /// </summary>
            OS32Bits = 2,
            /// <summary>
            /// 64位Windows
            /// </summary>
            OS64Bits = 3
        }
        #endregion

        #region ----WINDOWS版本----
        /// <summary>
        /// Windows版本
        /// </summary>
        public enum WindowsVersion
        {
            /// <summary>
            /// Unknown exists in the enum, but GetWindowsVersion never produces it.
            /// </summary>
            Unknown = 0,
            Win95 = 1,
            Win98 = 2,
            WinME = 3,
            NT351 = 4,
            NT40 = 5,
            Win2K = 6,
            XP = 7,
            Win2003 = 8,
            Vista = 9,
            Win7 = 10
        }
        #endregion
        #endregion

        #region ----获取Windows位数程序及主机位数M.W.X.M.W.S----
        /// <summary>
        /// 获取Windows位数程序及主机位数
        /// </summary>
        /// <returns></returns>
        public static WindowsBits GetWindowsBits()
        {
            // Only OS64Bits or OS32Bits are ever returned; Unknown and OS16Bits are never
            // produced. Because the native architecture is checked, a 32-bit build of this program
            // on 64-bit Windows still gets OS64Bits.
            WindowsBits bits;
            if (IsPlatformX64() == true)
                bits = WindowsBits.OS64Bits;
            else bits = WindowsBits.OS32Bits;
            return bits;
        }
        #endregion
    }
    #endregion

}
