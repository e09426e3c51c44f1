/* Stand-in for the two window calls of user32.dll that the install wizard makes (ShowWindow,
   SetForegroundWindow). There is no Windows desktop here: it keeps the show state each handle was
   last given and which handle was last brought to the front, and answers as Windows does from that. */
#include <stdint.h>

#define SW_HIDE 0
#define MAX_WINDOWS 64

static intptr_t handles[MAX_WINDOWS];
static int shown[MAX_WINDOWS];
static int count;
static intptr_t foreground;

static int slot(intptr_t hwnd)
{
    for (int i = 0; i < count; i++)
        if (handles[i] == hwnd)
            return i;
    if (count == MAX_WINDOWS)
        return -1;
    handles[count] = hwnd;
    shown[count] = 0;
    return count++;
}

/* Gives the window the new show state; returns nonzero when it was visible before. */
int ShowWindow(intptr_t hwnd, int cmd)
{
    if (hwnd == 0)
        return 0;
    int i = slot(hwnd);
    if (i < 0)
        return 0;
    int was = shown[i];
    shown[i] = cmd != SW_HIDE;
    return was;
}

/* Brings the window to the front; a null handle is refused. */
int SetForegroundWindow(intptr_t hwnd)
{
    if (hwnd == 0)
        return 0;
    foreground = hwnd;
    int i = slot(hwnd);
    if (i >= 0)
        shown[i] = 1;
    return 1;
}
