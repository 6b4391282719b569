/*
 * Part of the device stand-in: lets Mono's System.IO.Ports.SerialPort open one end of a socat pty pair.
 * SerialPort.Open sets the DTR/RTS modem lines (ioctl TIOCMGET/TIOCMSET), which a pseudo-terminal does not
 * have, and Mono then fails with "Inappropriate ioctl for device". Preloaded into mono, this makes those
 * modem-line requests succeed on a pseudo-terminal (with no line set); every other request, and every real
 * serial port, goes to the C library unchanged.
 *   gcc -shared -fPIC -O2 -o libptymodem.so ptymodem.c -ldl
 *   LD_PRELOAD=/path/to/libptymodem.so mono WorkBench.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pseudo-terminal slaves (/dev/pts/N) have the character device majors 136 to 143. */
static int is_pty(int fd)
{
	struct stat st;
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result, saved;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	result = real_ioctl(fd, request, arg);
	saved = errno;
	if (result == -1 && (saved == ENOTTY || saved == EINVAL)
		&& (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
		&& is_pty(fd))
	{
		if (request == TIOCMGET && arg)
			*(int *)arg = 0;
		return 0;
	}
	errno = saved;
	return result;
}
