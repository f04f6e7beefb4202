/* Stand-in for kernel32.dll's GetDiskFreeSpaceEx, which App.calculateMediaSpace and
 * App.retrieveHardwareInfo call through P/Invoke. Built as libkernel32stub.so and handed to
 * Mono by the dllmap in LanvaLix.exe.config. It asks the file system that holds the path
 * (statvfs); Windows backslashes are read as slashes. Returns 0 (FALSE) when the path is not
 * on any file system here, as the Windows call does. */
#include <string.h>
#include <stdlib.h>
#include <sys/statvfs.h>

int GetDiskFreeSpaceEx(const char *path, unsigned long long *freeBytesAvailable,
                       unsigned long long *totalBytes, unsigned long long *totalFreeBytes)
{
    struct statvfs fs;
    char *p = strdup(path ? path : "");
    int ok;

    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    ok = p[0] != '\0' && statvfs(p, &fs) == 0;
    free(p);

    *freeBytesAvailable = ok ? (unsigned long long)fs.f_bavail * fs.f_frsize : 0;
    *totalBytes = ok ? (unsigned long long)fs.f_blocks * fs.f_frsize : 0;
    *totalFreeBytes = ok ? (unsigned long long)fs.f_bfree * fs.f_frsize : 0;
    return ok;
}
