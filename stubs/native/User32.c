/* Stand-in for the two functions of Windows' User32.dll that formCustomForm calls to take the
 * close item out of a window's system menu. Mono's windows on X11 have no system menu to edit:
 * GetSystemMenu hands back the window's handle as its menu and RemoveMenu reports success.
 * Closing stays blocked by formCustomForm's FormClosing handler until Finished is set.
 * Built by nyukinkanri.csproj into libUser32.so; App.config maps User32.dll to it for Mono. */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, uint32_t bRevert)
{
    (void)bRevert;
    return hWnd;
}

uint32_t RemoveMenu(void *hMenu, uint32_t nPosition, uint32_t wFlags)
{
    (void)hMenu; (void)nPosition; (void)wFlags;
    return 1;
}
