/*
 * Mirrors the native system-information structure field by field. Sequential layout places the
 * fields in declaration order, so order and sizes must match exactly; the IntPtr and UIntPtr
 * fields change width between 32-bit and 64-bit processes.
 */
using System;
using System.Runtime.InteropServices;

namespace SoftRegister
{
    /// <summary>
    /// The Win32 SYSTEM_INFO layout that GetNativeSystemInfo fills for WindowsHelper.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SYSTEM_INFO
    {
        public short wProcessorArchitecture;
        public short wReserved;
        public uint dwPageSize;
        public IntPtr lpMinimumApplicationAddress;
        public IntPtr lpMaximumApplicationAddress;
        public UIntPtr dwActiveProcessorMask;
        public uint dwNumberOfProcessors;
        public uint dwProcessorType;
        public uint dwAllocationGranularity;
        public short wProcessorLevel;
        public short wProcessorRevision;
    }
}
