/*
 * Stand-in for the few Windows kernel32 calls the editor makes through P/Invoke
 * ([DllImport("kernel32")]) when it runs under mono on Linux. It is NOT kernel32:
 * it reads/writes the memory of the single emulator stand-in (stubs/ssf), whose
 * pid it takes from $SSF_PID_FILE (default /tmp/ssf.pid). The process handle
 * passed in is ignored.
 *
 * Errors are reported like Windows: the call returns 0 (FALSE) and the "last
 * error" is left in errno, which mono captures for DllImports declared with
 * SetLastError = true, so Marshal.GetLastWin32Error() returns a Win32 code:
 *     998 ERROR_NOACCESS        nothing mapped at (part of) the range
 *       6 ERROR_INVALID_HANDLE  no emulator process (no pid file / process gone)
 *       5 ERROR_ACCESS_DENIED   not allowed to access the process
 *      87 ERROR_INVALID_PARAMETER
 *
 * FormatMessage: mono marshals a StringBuilder with the default charset (Ansi)
 * as a char* buffer in UTF-8, so the message is written as UTF-8 (at most
 * nSize bytes including the terminating NUL).
 */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/types.h>
#include <sys/uio.h>

#define EXPORT __attribute__((visibility("default")))

#define ERROR_ACCESS_DENIED        5
#define ERROR_INVALID_HANDLE       6
#define ERROR_INVALID_PARAMETER   87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NOACCESS           998

static pid_t emulator_pid(void)
{
    const char *path = getenv("SSF_PID_FILE");
    if (!path || !*path)
        path = "/tmp/ssf.pid";
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    long pid = 0;
    if (fscanf(f, "%ld", &pid) != 1)
        pid = 0;
    fclose(f);
    return pid > 0 ? (pid_t)pid : 0;
}

static int win32_error_from_errno(int e)
{
    switch (e) {
    case ESRCH:  return ERROR_INVALID_HANDLE;
    case EPERM:
    case EACCES: return ERROR_ACCESS_DENIED;
    case EINVAL: return ERROR_INVALID_PARAMETER;
    case EFAULT:
    default:     return ERROR_NOACCESS;
    }
}

/* Transfer nSize bytes; write != 0 copies local -> remote. Returns BOOL. */
static int transfer(void *remote, void *local, uint32_t nSize, uint32_t *done, int write)
{
    if (done)
        *done = 0;
    if (!local && nSize) {
        errno = ERROR_NOACCESS;
        return 0;
    }
    pid_t pid = emulator_pid();
    if (!pid) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    size_t total = 0;
    while (total < nSize) {
        struct iovec l = { (char *)local + total, nSize - total };
        struct iovec r = { (char *)remote + total, nSize - total };
        ssize_t n = write ? process_vm_writev(pid, &l, 1, &r, 1, 0)
                          : process_vm_readv(pid, &l, 1, &r, 1, 0);
        if (n < 0) {
            int e = errno;
            if (e == EINTR)
                continue;
            if (done)
                *done = (uint32_t)total;
            errno = win32_error_from_errno(e);
            return 0;
        }
        if (n == 0) {              /* no progress: treat as unmapped */
            if (done)
                *done = (uint32_t)total;
            errno = ERROR_NOACCESS;
            return 0;
        }
        total += (size_t)n;        /* partial: retry the rest (fails with EFAULT if unmapped) */
    }
    if (done)
        *done = (uint32_t)total;
    return 1;
}

EXPORT int ReadProcessMemory(void *hProcess, void *lpBaseAddress, void *lpBuffer,
                             uint32_t nSize, uint32_t *lpNumberOfBytesRead)
{
    (void)hProcess;
    return transfer(lpBaseAddress, lpBuffer, nSize, lpNumberOfBytesRead, 0);
}

EXPORT int WriteProcessMemory(void *hProcess, void *lpBaseAddress, const void *lpBuffer,
                              uint32_t nSize, uint32_t *lpNumberOfBytesWritten)
{
    (void)hProcess;
    return transfer(lpBaseAddress, (void *)lpBuffer, nSize, lpNumberOfBytesWritten, 1);
}

static const struct { uint32_t code; const char *text; } messages[] = {
    { 0,    "The operation completed successfully." },
    { 5,    "Access is denied." },
    { 6,    "The handle is invalid." },
    { 87,   "The parameter is incorrect." },
    { 122,  "The data area passed to a system call is too small." },
    { 299,  "Only part of a ReadProcessMemory or WriteProcessMemory request was completed." },
    { 998,  "Invalid access to memory location." },
};

/* Text of a Win32 error code (FORMAT_MESSAGE_FROM_SYSTEM); flags, source,
 * language and arguments are ignored. Unlike Windows, no "\r\n" is appended.
 * Returns the length written (without the NUL), or 0 if the buffer is too small. */
EXPORT uint32_t FormatMessage(uint32_t dwFlags, void *lpSource, uint32_t dwMessageId,
                              uint32_t dwLanguageId, char *lpBuffer, int nSize, void *Arguments)
{
    (void)dwFlags; (void)lpSource; (void)dwLanguageId; (void)Arguments;
    char unknown[64];
    const char *text = NULL;
    for (size_t i = 0; i < sizeof messages / sizeof messages[0]; i++)
        if (messages[i].code == dwMessageId)
            text = messages[i].text;
    if (!text) {
        snprintf(unknown, sizeof unknown, "Unknown error %u.", dwMessageId);
        text = unknown;
    }
    size_t len = strlen(text);
    if (!lpBuffer || nSize <= 0 || len + 1 > (size_t)nSize) {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memcpy(lpBuffer, text, len + 1);
    return (uint32_t)len;
}
