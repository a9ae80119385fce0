/* Part of the stand-in for the arm's controller (see controller.py), loaded by LD_PRELOAD.
 * Mono's SerialPort.Open reads and sets the modem lines with TIOCMGET and TIOCMSET. A
 * pseudo-terminal has no modem lines, and the kernel answers ENOTTY, so Open throws. For those
 * two requests only, and only when the kernel answers ENOTTY, this answers as a line with no
 * modem signals; every other call passes through as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
