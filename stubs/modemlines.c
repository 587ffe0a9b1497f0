/*
 * Stand-in for the modem lines of the tester's serial line. A pseudo-terminal has no modem lines, so
 * Mono's SerialPort.Open() fails there when it sets RTS/DTR. Preloaded into mono (LD_PRELOAD), this
 * ioctl answers the modem-line requests (TIOCMBIS, TIOCMBIC, TIOCMSET, TIOCMGET) with success where
 * the real call refuses them with ENOTTY; every other request goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argp;
    int result;

    va_start(args, request);
    argp = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argp);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET))
    {
        if (request == TIOCMGET)
            *(int *)argp = 0;
        errno = 0;
        return 0;
    }
    return result;
}
