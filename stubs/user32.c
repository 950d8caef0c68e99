/* Stand-in for the Windows desktop (user32's SystemParametersInfo), built into libuser32.so by
   stubs/host.sh. Linux has no user32: this prints what the desktop is told and reports success. */
#include <stdio.h>

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
	printf("SystemParametersInfo(%d, %d, %s, %d)\n", uAction, uParam, lpvParam, fuWinIni);
	fflush(stdout);
	return 1;
}
