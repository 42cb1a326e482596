/* Serial device stand-in, part of stubs/serial: preloaded into the program so that Mono's
 * SerialPort can open a pseudo-terminal. A pty has no modem lines and no serial driver: it
 * refuses the requests for DTR and RTS (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and for the
 * custom divisor that rates such as 43000 and 56000 need (TIOCGSERIAL, TIOCSSERIAL) with
 * ENOTTY. Where the real call fails that way, these requests answer success, with no line
 * set and a zeroed driver setting. Every other call is the real one. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <linux/serial.h>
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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                            request == TIOCMBIS || request == TIOCMBIC ||
                                            request == TIOCGSERIAL || request == TIOCSSERIAL)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        if (request == TIOCGSERIAL)
            memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    return result;
}
