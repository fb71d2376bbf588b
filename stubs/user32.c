/*
 * Stand-in for the Windows desktop's user32.dll, which this machine lacks.
 * Mono loads it as libuser32.so for the program's DllImport("user32.dll").
 * SystemParametersInfo prints one line per call, with the action and the path
 * it was handed, and returns success. It does no more.
 */
#include <stdio.h>

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
	printf("SystemParametersInfo %d %s\n", uAction, lpvParam ? lpvParam : "");
	fflush(stdout);
	return 1;
}
