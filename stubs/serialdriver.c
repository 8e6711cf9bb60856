/* Stand-in for the Windows serial driver under Mono's SerialPort, preloaded with LD_PRELOAD, on the
 * pseudo-terminal that stands in for the reader's port (a /dev/pts device):
 *  - modem lines (DTR, RTS, ...): Mono sets and reads them on open, and a pseudo-terminal refuses
 *    those ioctls; here they succeed on a line state kept per process.
 *  - a read of what is waiting returns at once: Windows' ReadExisting gives "" when nothing has
 *    arrived, while Mono waits for data with no time limit before it reads. A wait with no limit on
 *    such a port that has nothing waiting is answered as readable, so the read finds nothing.
 * Every other call, and every ioctl the kernel accepts, passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = 0;

static int is_pseudo_terminal(int fd)
{
    struct stat status;
    return fstat(fd, &status) == 0 && S_ISCHR(status.st_mode)
        && major(status.st_rdev) >= 136 && major(status.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = NULL;
    va_list arguments;
    va_start(arguments, request);
    void *argument = va_arg(arguments, void *);
    va_end(arguments);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    int result = real_ioctl(fd, request, argument);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
    {
        return result;
    }
    switch (request)
    {
    case TIOCMGET:
        *(int *)argument = lines;
        return 0;
    case TIOCMSET:
        lines = *(int *)argument;
        return 0;
    case TIOCMBIS:
        lines |= *(int *)argument;
        return 0;
    case TIOCMBIC:
        lines &= ~*(int *)argument;
        return 0;
    default:
        return result;
    }
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int) = NULL;
    int waiting = 0;
    if (real_poll == NULL)
    {
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    }
    if (nfds == 1 && timeout < 0 && fds[0].events == POLLIN && is_pseudo_terminal(fds[0].fd)
        && ioctl(fds[0].fd, FIONREAD, &waiting) == 0 && waiting == 0)
    {
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, nfds, timeout);
}
