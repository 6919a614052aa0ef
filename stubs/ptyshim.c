/* Stand-in for a real UART's modem lines (LD_PRELOAD library, not part of the program).
   Mono's SerialPort reads and sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC; on a
   pseudo-terminal these fail with ENOTTY and Mono only forgives EINVAL, so Open() throws.
   This ioctl calls the real one and turns exactly that failure into success (TIOCMGET: 0).
   Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
  static int (*real_ioctl)(int, unsigned long, void *);
  va_list args;
  va_start(args, request);
  void *arg = va_arg(args, void *);
  va_end(args);
  if (!real_ioctl)
    real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
  int result = real_ioctl(fd, request, arg);
  if (result == -1 && errno == ENOTTY &&
      (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
  {
    if (request == TIOCMGET && arg)
      *(int *)arg = 0;
    return 0;
  }
  return result;
}
