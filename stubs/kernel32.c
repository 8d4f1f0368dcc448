/* Stand-in for kernel32's GetVersionEx on non-Windows builds (Mono has none): built into
 * libkernel32.so beside the exe, where [DllImport("kernel32")] finds it. It fills the version
 * numbers from uname(2), leaves the rest of the structure zero and returns TRUE. */
#include <stdio.h>
#include <string.h>
#include <sys/utsname.h>

typedef struct {
    unsigned int dwOSVersionInfoSize;
    unsigned int dwMajorVersion;
    unsigned int dwMinorVersion;
    unsigned int dwBuildNumber;
    unsigned int dwPlatformId;
} OSVERSIONINFO_HEAD;

int GetVersionEx(OSVERSIONINFO_HEAD *info)
{
    struct utsname name;
    unsigned int size = info->dwOSVersionInfoSize;

    memset((char *)info + sizeof(unsigned int), 0, size - sizeof(unsigned int));
    if (uname(&name) == 0)
        sscanf(name.release, "%u.%u.%u", &info->dwMajorVersion, &info->dwMinorVersion, &info->dwBuildNumber);
    return 1;
}
