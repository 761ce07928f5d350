/*
 * ptyshim: a stand-in for a real serial line. An LD_PRELOAD library that lets the
 * program's SerialPort (Mono) run on a pty that socat makes (stubs/serial-pty.sh).
 * Mono's SerialPort.Open sets and reads the modem lines (DTR, RTS...), which a pty
 * refuses with ENOTTY ("Inappropriate ioctl for device"). For those four requests
 * this wrapper answers success (no lines set); every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
