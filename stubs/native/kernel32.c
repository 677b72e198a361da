/* Stand-in for the two kernel32.dll functions the program calls through P/Invoke:
 * GetNativeSystemInfo (configIni/src/SoftRegister/WindowsHelper.cs) and SetLocalTime
 * (configIni/src/setSystemDatetime.cs). Built by gcc from configIni/configIni.csproj into
 * libkernel32stub.so; Mono finds it through the dllmap in configIni/configIni.dll.config.
 * GetNativeSystemInfo reports this machine's architecture, page size and processors;
 * SetLocalTime refuses (returns FALSE) and leaves the clock alone. */
#include <stdint.h>
#include <string.h>
#include <unistd.h>
#include <sys/utsname.h>

typedef struct {                      /* Win32 SYSTEM_INFO, as SoftRegister.SYSTEM_INFO lays it out */
    uint16_t wProcessorArchitecture;
    uint16_t wReserved;
    uint32_t dwPageSize;
    void *lpMinimumApplicationAddress;
    void *lpMaximumApplicationAddress;
    uintptr_t dwActiveProcessorMask;
    uint32_t dwNumberOfProcessors;
    uint32_t dwProcessorType;
    uint32_t dwAllocationGranularity;
    uint16_t wProcessorLevel;
    uint16_t wProcessorRevision;
} SYSTEM_INFO;

typedef struct {                      /* Win32 SYSTEMTIME: eight 16-bit fields */
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

void GetNativeSystemInfo(SYSTEM_INFO *si)
{
    struct utsname u;
    long n = sysconf(_SC_NPROCESSORS_ONLN);
    long page = sysconf(_SC_PAGESIZE);

    memset(si, 0, sizeof *si);
    si->wProcessorArchitecture = 0xffff;              /* PROCESSOR_ARCHITECTURE_UNKNOWN */
    if (uname(&u) == 0) {
        if (strcmp(u.machine, "x86_64") == 0)
            si->wProcessorArchitecture = 9;           /* AMD64 */
        else if (strcmp(u.machine, "aarch64") == 0)
            si->wProcessorArchitecture = 12;          /* ARM64 */
        else if (u.machine[0] == 'i' && strcmp(u.machine + 2, "86") == 0)
            si->wProcessorArchitecture = 0;           /* INTEL */
    }
    si->dwPageSize = (uint32_t)page;
    si->dwAllocationGranularity = (uint32_t)page;
    si->dwNumberOfProcessors = (uint32_t)n;
    si->dwActiveProcessorMask = n >= (long)(8 * sizeof(uintptr_t)) ? ~(uintptr_t)0 : ((uintptr_t)1 << n) - 1;
}

int SetLocalTime(const SYSTEMTIME *st)
{
    (void)st;
    return 0;                                         /* FALSE: the clock is not set */
}
