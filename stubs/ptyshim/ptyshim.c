/* Stand-in for the modem-control lines of a real serial adapter, which a pseudo-terminal
   lacks: Mono's SerialPort.Open() sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC,
   and a pty refuses those with ENOTTY. Put in front with LD_PRELOAD, this answers those four
   requests with success when the real call fails with ENOTTY (TIOCMGET reports no lines set).
   It also stands in for the adapter's parity: a pty does not keep PARENB, so glibc's
   tcsetattr() answers EINVAL for Even parity; this then sets the same attributes
   without PARENB and PARODD and answers as that call does.
   Used only with the QuareDex stand-in (stubs/quaredex); real adapters need no shim. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*realIoctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!realIoctl)
        realIoctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = realIoctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET
            || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int optionalActions, const struct termios *attributes)
{
    static int (*realTcsetattr)(int, int, const struct termios *);
    struct termios withoutParity;
    int result;

    if (!realTcsetattr)
        realTcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = realTcsetattr(fd, optionalActions, attributes);
    if (result == -1 && errno == EINVAL && (attributes->c_cflag & PARENB)) {
        withoutParity = *attributes;
        withoutParity.c_cflag &= ~(PARENB | PARODD);
        return realTcsetattr(fd, optionalActions, &withoutParity);
    }
    return result;
}
