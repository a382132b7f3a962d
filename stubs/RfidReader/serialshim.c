/* Stand-in part of the RFID reader (see Program.cs): Mono's SerialPort sets the modem lines (DTR/RTS)
 * with ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) when it opens a port; a pseudo-terminal has no modem
 * lines and answers ENOTTY, so the open fails. Loaded with LD_PRELOAD, this lets those four requests
 * succeed on a pseudo-terminal (lines read as DSR, CTS and CD up); every other ioctl goes through.
 * It also mends a fault of Mono's SerialPortStream on a port that does not open (RFID카드출결 tries COM1..COM20):
 * the half-made stream is finalized later and closes its descriptor -1; the failure's text (strerror, in the
 * locale's code page) is read as UTF-8, which under ko_KR.EUC-KR throws an ExecutionEngineException past the
 * finalizer's catch of IOException and ends the program. A close of -1 (nothing is open) is answered as done. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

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

int close(int fd)
{
    static int (*real_close)(int);
    if (fd == -1) return 0;
    if (!real_close) real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    return real_close(fd);
}
