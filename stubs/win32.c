/* Stand-in for the few exports of Windows' user32.dll and winmm.dll that FENVEZO calls.
 * Mono maps those DLL names to this library (see App.config). There is no Windows desktop
 * here: the window calls give plain answers and change nothing, and mciSendString prints each
 * command it gets to stderr, so a played sound can be seen. */
#include <stdint.h>
#include <stdio.h>

/* No "Program Manager" window exists, so a window is never re-parented onto it. */
intptr_t FindWindow(const char *className, const char *windowName) { return 0; }

intptr_t SetParent(intptr_t child, intptr_t newParent) { return 0; }

intptr_t SetWindowPos(intptr_t hwnd, int insertAfter, int x, int y, int cx, int cy, unsigned flags) { return 1; }

intptr_t SendMessage(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam) { return 0; }

int ReleaseCapture(void) { return 1; }

int mciSendString(const char *command, char *buffer, int bufferSize, intptr_t hwndCallback)
{
    fprintf(stderr, "mciSendString: %s\n", command ? command : "");
    fflush(stderr);
    if (buffer && bufferSize > 0) buffer[0] = 0;
    return 0;
}
