/* LD_PRELOAD shim for tests with the device stand-in, not part of the libraries. Mono's SerialPort
 * sets and reads the modem lines (DTR/RTS) when it opens a port; a pseudo-terminal has none and
 * refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY. This ioctl lets those four succeed
 * (TIOCMGET reads no lines set) and passes every other call and result through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
