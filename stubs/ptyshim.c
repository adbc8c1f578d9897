/*
 * Stand-in for the USB RS-485 adapter of a real hand: an LD_PRELOAD library that lets Mono's
 * SerialPort open one end of a socat pseudo-terminal pair as if it were that adapter.
 * A pty refuses the modem-signal ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) with ENOTTY,
 * which SerialPort.Open turns into an IOException; here a pty answers them from a kept word of
 * signals instead. Where tcsetattr refuses the parity bits on a pty, it is tried again without
 * them, since a pty carries whole bytes either way.
 * Build: gcc -shared -fPIC -o bin/ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int signals = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

static int is_modem_request(unsigned long request)
{
    return request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int ret;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    ret = real_ioctl(fd, request, arg);
    if (ret == 0 || errno != ENOTTY || !is_modem_request(request) || !isatty(fd))
        return ret;

    int *bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET: *bits = signals; break;
    case TIOCMSET: signals = *bits; break;
    case TIOCMBIS: signals |= *bits; break;
    case TIOCMBIC: signals &= ~*bits; break;
    }
    return 0;
}

int tcsetattr(int fd, int actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios plain;
    int ret;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    ret = real_tcsetattr(fd, actions, termios_p);
    if (ret == 0 || errno != EINVAL || !isatty(fd))
        return ret;

    plain = *termios_p;
    plain.c_cflag &= ~(PARENB | PARODD | CSIZE);
    plain.c_cflag |= CS8;
    return real_tcsetattr(fd, actions, &plain);
}
