/*
 * Stand-in for the Windows CE kernel library Coredll.dll, which only the device has.
 * It exports KernelIoControl as SystemReset imports it. It resets nothing: it names the
 * control code it was given on standard error, returns no bytes and reports success.
 */
#include <stdio.h>
#include <stdint.h>

uint32_t KernelIoControl(uint32_t dwIoControlCode, void *lpInBuf, uint32_t nInBufSize,
	void *lpOutBuf, uint32_t nOutBufSize, uint32_t *lpBytesReturned)
{
	fprintf(stderr, "KernelIoControl: control code 0x%08X\n", dwIoControlCode);
	*lpBytesReturned = 0;
	return 1;
}
