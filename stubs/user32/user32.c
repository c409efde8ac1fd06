/*
 * Stand-in for Windows' user32.dll (the window manager), built on non-Windows
 * machines as libuser32.so beside WinPosition.exe, where Mono's
 * DllImport("user32.dll") finds it. It holds one top-level window, the
 * foreground window, whose rectangle starts at 100,100 to 900,700, and
 * prints each change made to it on standard output.
 */
#include <stdint.h>
#include <stdio.h>

#define GWL_STYLE (-16)
#define SW_MAXIMIZE 3
#define SW_MINIMIZE 6
#define SW_RESTORE 9
#define WS_MINIMIZE 0x20000000
#define WS_MAXIMIZE 0x01000000
#define WS_OVERLAPPEDWINDOW 0x00CF0000

typedef struct
{
    int32_t Left;
    int32_t Top;
    int32_t Right;
    int32_t Bottom;
} RECT;

static void *window = (void *)0x10010;
static RECT rect = { 100, 100, 900, 700 };
static int32_t style = WS_OVERLAPPEDWINDOW;

void *GetForegroundWindow(void)
{
    return window;
}

void *SetWindowPos(void *hWnd, int32_t hWndInsertAfter, int32_t x, int32_t y, int32_t cx, int32_t cy, int32_t wFlags)
{
    if (hWnd != window)
        return 0;
    rect.Left = x;
    rect.Top = y;
    rect.Right = x + cx;
    rect.Bottom = y + cy;
    printf("user32: SetWindowPos %d %d %d %d\n", x, y, cx, cy);
    fflush(stdout);
    return (void *)1;
}

int32_t ShowWindow(void *hWnd, int32_t nCmdShow)
{
    int32_t wasVisible = !(style & WS_MINIMIZE);
    if (hWnd != window)
        return 0;
    if (nCmdShow == SW_MAXIMIZE)
        style = (style & ~WS_MINIMIZE) | WS_MAXIMIZE;
    else if (nCmdShow == SW_MINIMIZE)
        style = (style & ~WS_MAXIMIZE) | WS_MINIMIZE;
    else if (nCmdShow == SW_RESTORE)
        style &= ~(WS_MAXIMIZE | WS_MINIMIZE);
    printf("user32: ShowWindow %d\n", nCmdShow);
    fflush(stdout);
    return wasVisible;
}

int32_t GetWindowRect(void *hWnd, RECT *lpRect)
{
    if (hWnd != window)
        return 0;
    *lpRect = rect;
    return 1;
}

int32_t GetWindowLong(void *hWnd, int32_t nIndex)
{
    if (hWnd != window || nIndex != GWL_STYLE)
        return 0;
    return style;
}
