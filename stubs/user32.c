/* Stand-in for the two functions FreeWedge calls from Windows' user32.dll, built as libuser32.so
 * beside FreeWedge.exe, where Mono looks for it. There is no window manager to ask, so no window
 * is active: the answers are those Windows gives when none is. */
#include <stddef.h>

void *GetForegroundWindow(void)
{
    return NULL;
}

unsigned int GetWindowThreadProcessId(void *handle, int *processId)
{
    if (processId != NULL)
    {
        *processId = 0;
    }
    return 0;
}
