/* Stand-in helper, not part of the program: an LD_PRELOAD library for running the program's serial
 * code against a pseudo-terminal (the bike stand-in, stubs/bike). Mono's SerialPort reads and sets
 * the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which a pty refuses with ENOTTY; here
 * those four succeed (no lines set) when the real call fails with ENOTTY. glibc's tcsetattr reports
 * EINVAL when a pty drops the parity bit the program asks for (even parity): on a pty slave that call
 * counts as done too. Everything else is untouched.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return ret;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct stat st;
    int ret;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    ret = real_tcsetattr(fd, action, t);
    /* Unix98 pty slaves have majors 136-143 */
    if (ret == -1 && errno == EINVAL && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
        major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        errno = 0;
        return 0;
    }
    return ret;
}
