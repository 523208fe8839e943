/*
 * Stand-in for the modem lines of the radio's USB serial driver. A pseudo-terminal has no
 * DTR or RTS, so TIOCMGET and TIOCMSET fail there with ENOTTY and Mono's SerialPort.Open()
 * throws when DtrEnable or RtsEnable is set. Loaded with LD_PRELOAD, this lets those two
 * requests succeed on such a device (no line is reported set); every other ioctl is unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
