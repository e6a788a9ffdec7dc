/*
 * Stand-in for the modem-control lines of the RS-485 line (an LD_PRELOAD library).
 *
 * A pseudo-terminal has no modem-control lines, so TIOCMGET and TIOCMSET fail on it with
 * ENOTTY, and Mono's SerialPort.Open gives up with "Inappropriate ioctl for device". This
 * library answers those two requests with success (no line raised) where the device refuses
 * them, and passes every other ioctl through unchanged.
 *
 *   gcc -shared -fPIC -o stubs/ttyshim.so stubs/ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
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
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
