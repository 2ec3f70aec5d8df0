/* Part of the aircraft stand-in (stubs/aircraft), loaded into GARTEMEX with LD_PRELOAD; not part of the program.
 * Mono's SerialPort asks every port for its modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC). A pseudo-terminal
 * has none and answers ENOTTY, so Open fails. This ioctl() passes every call on, and only when one of those four
 * requests fails with ENOTTY does it report success (TIOCMGET: CTS, DSR and carrier up, as a cabled device). */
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
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        errno = 0;
        return 0;
    }
    return r;
}
