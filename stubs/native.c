/*
 * Stand-in for the Windows libraries that the parts import (KERNEL32.dll, MSVCR80.dll and
 * MFC80U.DLL), mapped to this library by the Mono dllmap in stubs/dllmap.config. It holds only
 * what the parts call at run time; malloc comes from libc, a NEEDED library of this one.
 */
#include <stddef.h>
#include <stdint.h>
#include <unistd.h>

void Sleep(uint32_t milliseconds)
{
    usleep((useconds_t)milliseconds * 1000);
}

/* Windows' wchar_t is 16 bits. As in the C runtime's default "C" locale, each unit below 256
   becomes that byte; any other unit cannot be converted. Returns the bytes written, without the
   terminator. With a null dest it only counts, whatever count is, and returns the bytes needed. */
size_t wcstombs(char *dest, const uint16_t *src, size_t count)
{
    size_t written = 0;
    for (; dest == NULL || written < count; written++)
    {
        if (src[written] >= 256)
            return (size_t)-1;
        if (dest != NULL)
            dest[written] = (char)src[written];
        if (src[written] == 0)
            return written;
    }
    return written;
}

/* The MFC base-class calls on exit: ExitApp (from GenericFPA's ExitApp and GenericFPATS's
   AppExitInstance) answers 0; DestroyApp and PreExitApp have nothing to do here. */
int ExitApp(void *app) { return 0; }
void DestroyApp(void *app) { }
void PreExitApp(void *app) { }
