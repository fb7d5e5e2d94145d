/* Preload helper for running the program against the stand-in tester (stubs/tester.py).
 * Mono's SerialPort sets and reads the modem lines (DTR, RTS) with ioctls that a
 * pseudo-terminal refuses; this lets those calls succeed, so the real SerialPort talks to it.
 *
 *     gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 *     LD_PRELOAD=$PWD/stubs/ptyserial.so mono src/bin/Debug/net48/PRIDEVIO.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
