/*
 * Stand-in for the serial port driver under the dispenser's WBSD adapter. The program talks
 * to the dispenser stand-in over a socat pseudo-terminal, and Mono's SerialPort asks the port
 * for modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and, for the custom rates 0xCAFE and
 * 0xCCCC, for the serial divisor (TIOCGSERIAL/TIOCSSERIAL). A pty refuses these with ENOTTY;
 * this LD_PRELOAD library answers them as a serial port would. Every other call, and every
 * call the real driver accepts, goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int rc;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	rc = real_ioctl(fd, request, arg);
	if (rc != -1 || errno != ENOTTY)
		return rc;

	switch (request) {
	case TIOCMGET:
		/* DTR and RTS up, the other side present. */
		*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
		return 0;
	case TIOCGSERIAL:
		memset(arg, 0, sizeof(struct serial_struct));
		((struct serial_struct *)arg)->type = PORT_16550A;
		((struct serial_struct *)arg)->baud_base = 3000000;
		return 0;
	case TIOCMSET:
	case TIOCMBIS:
	case TIOCMBIC:
	case TIOCSSERIAL:
		return 0;
	}
	return rc;
}
