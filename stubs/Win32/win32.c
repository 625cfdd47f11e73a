/* Stand-in for the Windows system libraries (user32, SHCore, kernel32) that the program calls through
 * P/Invoke. Windows is the host of these calls; under Mono the program's Ber.exe.config maps each DllImport
 * to this library, so the calls run instead of failing with DllNotFoundException:
 *  - SendMessage: the window messages belong to the native Windows controls, which Mono's WinForms does not
 *    use; the message is not delivered and the call answers 0 (a tree-view hit test leaves the info as given).
 *  - HideCaret, SetProcessDpiAwareness: nothing to do here; they answer success.
 *  - MapVirtualKey with map type 2 (MAPVK_VK_TO_CHAR): the unshifted character of a virtual-key code.
 *  - CreateFile: opens the named file or printer port for writing and returns its descriptor, which Mono's
 *    FileStream takes as the handle; "LPTn" is the Linux parallel port /dev/lp(n-1). */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 0; }

int HideCaret(void *hwnd) { return 1; }

int SetProcessDpiAwareness(int awareness) { return 1; }

int MapVirtualKey(unsigned int code, unsigned int mapType)
{
    if (mapType != 2) return 0;
    if ((code >= '0' && code <= '9') || (code >= 'A' && code <= 'Z')) return (int)code;
    if (code >= 0x60 && code <= 0x69) return '0' + (int)(code - 0x60); /* numeric keypad */
    switch (code) {
    case 0x08: return '\b';
    case 0x09: return '\t';
    case 0x0D: return '\r';
    case 0x1B: return 0x1B;
    case 0x20: return ' ';
    case 0x6A: return '*';
    case 0x6B: return '+';
    case 0x6D: return '-';
    case 0x6E: return '.';
    case 0x6F: return '/';
    case 0xBC: return ',';
    case 0xBD: return '-';
    case 0xBE: return '.';
    default: return 0;
    }
}

intptr_t CreateFile(const char *name, unsigned int access, unsigned int share, void *security,
                    unsigned int disposition, unsigned int flags, void *templ)
{
    char path[256];
    if (strncasecmp(name, "LPT", 3) == 0 && name[3] >= '1' && name[3] <= '9' && (name[4] == 0 || name[4] == ':'))
        snprintf(path, sizeof path, "/dev/lp%d", name[3] - '1');
    else
        snprintf(path, sizeof path, "%s", name);
    int mode = (access & 0x40000000u) && (access & 0x80000000u) ? O_RDWR : (access & 0x40000000u) ? O_WRONLY : O_RDONLY;
    if (disposition == 1) mode |= O_CREAT | O_EXCL;       /* CREATE_NEW */
    else if (disposition == 2) mode |= O_CREAT | O_TRUNC; /* CREATE_ALWAYS */
    return open(path, mode, 0644);
}
