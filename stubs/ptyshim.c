/* Stand-in helper for the instrument's stand-in: an LD_PRELOAD library that
 * lets the modem-line ioctls succeed on a pseudo-terminal, which refuses them
 * with ENOTTY, so that Mono's SerialPort can open the stand-in's port.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
