/*
 * Stand-in for the modem lines (RTS, DTR, CTS ...) of a serial port, on a pseudo-terminal.
 *
 * A pty has no modem lines: Linux answers the modem-line ioctls of a pty with ENOTTY, and Mono's
 * SerialPort (6.8) then fails to open it ("Inappropriate ioctl for device"), since it always sets
 * RTS and DTR. Preloaded into a test run (LD_PRELOAD), this library answers those ioctls on a
 * tty that has no modem lines as a cable without them would: setting a line succeeds, reading
 * them gives none. So a socat pty pair can stand in for an RS-232 cable. Nothing else changes.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	void *argument;
	int result;

	va_start(args, request);
	argument = va_arg(args, void *);
	va_end(args);

	if (real_ioctl == NULL)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	result = real_ioctl(fd, request, argument);
	if (result == -1 && errno == ENOTTY)
	{
		if (request == TIOCMGET && argument != NULL)
		{
			*(int *)argument = 0;
			return 0;
		}
		if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
			return 0;
	}
	return result;
}
