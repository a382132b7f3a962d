/* Stand-in part of the RFID reader (see Program.cs): Mono's SerialPort sets the modem lines (DTR/RTS)
 * with ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) when it opens a port; a pseudo-terminal has no modem
 * lines and answers ENOTTY, so the open fails. Loaded with LD_PRELOAD, this lets those four requests
 * succeed on a pseudo-terminal (lines read as DSR, CTS and CD up); every other ioctl goes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg) *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
