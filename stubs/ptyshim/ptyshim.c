/* Stand-in for a serial port's modem lines: an LD_PRELOAD library that lets Mono 6.8 open a
 * pseudo-terminal as a serial port. Mono sets DTR/RTS with TIOCMBIS/TIOCMBIC, which a pty refuses
 * (ENOTTY); on a pty the four modem-line ioctls succeed here, everything else goes to the real
 * ioctl. Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pty(int fd)
{
    struct stat st;
    /* Unix98 pty slaves have majors 136-143, the master /dev/ptmx is 5:2 */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           ((major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) ||
            (major(st.st_rdev) == 5 && minor(st.st_rdev) == 2));
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
