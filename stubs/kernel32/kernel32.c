/* Stand-in for the three kernel32.dll calls BuildMenu makes (OpenProcess,
 * QueryFullProcessImageName, CloseHandle), for running under Mono off Windows.
 * App.config maps kernel32.dll to this library with a dllmap for os="!windows".
 * A "handle" is the pid itself; the image name is the target of /proc/PID/exe. */
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>
#include <sys/stat.h>

intptr_t OpenProcess(uint32_t access, int inherit, int pid)
{
    char path[64];
    struct stat st;
    (void)access; (void)inherit;
    snprintf(path, sizeof path, "/proc/%d", pid);
    return (pid > 0 && stat(path, &st) == 0) ? (intptr_t)pid : 0;
}

/* Mono marshals the StringBuilder as a UTF-8 buffer of *size bytes. */
int QueryFullProcessImageName(intptr_t handle, int flags, char *name, int *size)
{
    char path[64];
    ssize_t n;
    (void)flags;
    snprintf(path, sizeof path, "/proc/%d/exe", (int)handle);
    n = readlink(path, name, (size_t)*size - 1);
    if (n <= 0)
        return 0;
    name[n] = '\0';
    *size = (int)n;
    return 1;
}

int CloseHandle(intptr_t handle)
{
    (void)handle;
    return 1;
}
