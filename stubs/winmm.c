/*
 * Stand-in for winmm.dll, the Windows multimedia interface behind the CD drive, which these
 * machines lack. CdTrayControl calls mciSendStringA through it; this stand-in writes the MCI
 * command string it is given to standard error and reports success (0). Built as libwinmm.so,
 * the name under which Mono looks for "winmm.dll".
 */
#include <stdio.h>

int mciSendStringA(const char *command, char *returnString, int returnLength, int callback)
{
    fprintf(stderr, "%s\n", command);
    fflush(stderr);
    return 0;
}
