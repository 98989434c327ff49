/*
 * Stand-in for the modem control lines of a serial port, for a pseudo-terminal that stands in
 * for the port (socat PTY,link=COM3,raw,echo=0 PTY,link=CNC,raw,echo=0).
 *
 * Mono's SerialPort sets and reads the modem lines (DTR, RTS) with ioctl(), which a pty refuses
 * ("Inappropriate ioctl for device"), so the port cannot be opened. Loaded with LD_PRELOAD, this
 * library wraps ioctl(): TIOCMBIS, TIOCMBIC and TIOCMSET succeed and TIOCMGET reports the lines
 * set so far (one value per process) when the real call fails with ENOTTY or EINVAL on a tty.
 * Every other call, and these on a real serial port, go through unchanged.
 *
 * A pty also keeps no data bits or parity (it stays CS8 without PARENB), and a tcsetattr() that
 * asks for 7 bits or a parity can then fail with EINVAL; such a call on a tty is tried once more
 * with CS8 and no parity. The bytes pass through the pty unchanged either way.
 *
 * Built by MoreDNC.csproj after Build:
 *   gcc -shared -fPIC -o libmodemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>
#include <string.h>

static int lines = 0;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *) = 0;
    va_list ap;
    void *arg;
    int rc;
    int err;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (request != TIOCMBIS && request != TIOCMBIC && request != TIOCMSET && request != TIOCMGET))
        return rc;

    err = errno;
    if ((err != ENOTTY && err != EINVAL) || !isatty(fd) || arg == 0)
    {
        errno = err;
        return rc;
    }

    if (request == TIOCMBIS)
        lines |= *(int *)arg;
    else if (request == TIOCMBIC)
        lines &= ~*(int *)arg;
    else if (request == TIOCMSET)
        lines = *(int *)arg;
    else
        *(int *)arg = lines;
    return 0;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *) = 0;
    struct termios raw8;
    int rc;
    int err;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    rc = real_tcsetattr(fd, optional_actions, termios_p);
    if (rc == 0 || errno != EINVAL || termios_p == 0)
        return rc;

    err = errno;
    if (!isatty(fd))
    {
        errno = err;
        return rc;
    }
    memcpy(&raw8, termios_p, sizeof raw8);
    raw8.c_cflag &= ~(CSIZE | PARENB | PARODD);
    raw8.c_cflag |= CS8;
    if (real_tcsetattr(fd, optional_actions, &raw8) == 0)
        return 0;
    errno = err;
    return rc;
}
