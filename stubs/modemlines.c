/* Stand-in for a serial port's modem-control lines, loaded with LD_PRELOAD. Mono's
 * SerialPort.Open sets DTR and RTS with ioctl TIOCMGET and TIOCMSET, which a pseudo-terminal
 * refuses with ENOTTY; where the real ioctl failed so, those two requests succeed (TIOCMGET
 * reports no line set). Every other call is left as the real ioctl ends it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
