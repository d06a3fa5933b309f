/*
 * Stand-in for the two user32.dll calls that Form1 makes, which Mono lacks: built as libuser32.so
 * beside ClassicPlayer.exe, where Mono looks for "user32.dll". Under Mono's X11 driver a window
 * handle is an X window id.
 *
 * SendMessage(hWnd, WM_NCLBUTTONDOWN, HT_CAPTION, 0) does what Windows does with a click on a title
 * bar: the window holding hWnd follows the pointer while the left button stays down, and the call
 * returns when the button is released. Every other message is left alone.
 */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

/* Mono keeps its pointer capture to itself, and a drag from another X connection needs none. */
int ReleaseCapture(void)
{
    return 1;
}

/* The form's top-level window: the ancestor of hWnd just below the root window. */
static Window top_level(Display *display, Window window)
{
    Window root, parent, *children;
    unsigned int count;
    while (XQueryTree(display, window, &root, &parent, &children, &count)) {
        if (children)
            XFree(children);
        if (parent == root)
            break;
        window = parent;
    }
    return window;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)lParam;
    if (msg != WM_NCLBUTTONDOWN || wParam != HT_CAPTION)
        return 0;
    Display *display = XOpenDisplay(NULL);
    if (!display)
        return 0;
    Window window = top_level(display, (Window)hWnd), root, child;
    XWindowAttributes start;
    XGetWindowAttributes(display, window, &start);
    int startX, startY, x, y, winX, winY;
    unsigned int mask;
    XQueryPointer(display, window, &root, &child, &startX, &startY, &winX, &winY, &mask);
    while (mask & Button1Mask) {
        usleep(10000);
        XQueryPointer(display, window, &root, &child, &x, &y, &winX, &winY, &mask);
        XMoveWindow(display, window, start.x + x - startX, start.y + y - startY);
        XFlush(display);
    }
    XCloseDisplay(display);
    return 0;
}
