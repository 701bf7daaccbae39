/* user32.c - stand-in for the Win32 user32 functions the Flash editor
 * (src/FlashObjectForm.cs) calls, for running under Mono on Linux (X11).
 * FindWindow: finds a shown window by its title in the X11 window tree.
 * SendMessage: only WM_CLOSE does something - it asks the window to close
 *   the way a window manager would (WM_DELETE_WINDOW).
 * ReleaseCapture: does nothing, returns true. */
#include <string.h>
#include <X11/Xlib.h>

#define WM_CLOSE 0x10

static int ignore_error(Display *d, XErrorEvent *e) { (void)d; (void)e; return 0; }

/* Non-zero when window w has WM_NAME or _NET_WM_NAME equal to title. */
static int has_title(Display *d, Window w, const char *title)
{
    char *name = 0;
    unsigned char *prop = 0;
    Atom type;
    int format, match = 0;
    unsigned long n, rest;

    if (XFetchName(d, w, &name) && name) {
        match = strcmp(name, title) == 0;
        XFree(name);
    }
    if (!match && XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024,
                                     False, AnyPropertyType, &type, &format, &n, &rest,
                                     &prop) == Success && prop) {
        match = format == 8 && strlen(title) == n && memcmp(prop, title, n) == 0;
        XFree(prop);
    }
    return match;
}

/* Non-zero when window w is shown (a hidden, closed dialog keeps its title). */
static int shown(Display *d, Window w)
{
    XWindowAttributes a;
    return XGetWindowAttributes(d, w, &a) && a.map_state == IsViewable;
}

/* Depth-first search below w for a shown window with that title. */
static Window find(Display *d, Window w, const char *title)
{
    Window root, parent, *kids = 0, found = 0;
    unsigned int i, n = 0;

    if (!XQueryTree(d, w, &root, &parent, &kids, &n))
        return 0;
    for (i = 0; i < n && !found; i++)
        found = has_title(d, kids[i], title) && shown(d, kids[i]) ? kids[i] : find(d, kids[i], title);
    if (kids)
        XFree(kids);
    return found;
}

void *FindWindow(const char *cls, const char *title)
{
    Display *d;
    Window w = 0;
    int (*old)(Display *, XErrorEvent *);

    (void)cls;
    if (!title || !(d = XOpenDisplay(0)))
        return 0;
    old = XSetErrorHandler(ignore_error);   /* windows may vanish while we look */
    w = find(d, DefaultRootWindow(d), title);
    XSync(d, False);
    XSetErrorHandler(old);
    XCloseDisplay(d);
    return (void *)w;
}

long SendMessage(void *hwnd, unsigned int msg, long wparam, long lparam)
{
    Display *d;
    XEvent ev;
    int (*old)(Display *, XErrorEvent *);

    (void)wparam; (void)lparam;
    if (msg != WM_CLOSE || !hwnd || !(d = XOpenDisplay(0)))
        return 0;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hwnd;
    ev.xclient.message_type = XInternAtom(d, "WM_PROTOCOLS", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = XInternAtom(d, "WM_DELETE_WINDOW", False);
    ev.xclient.data.l[1] = CurrentTime;
    old = XSetErrorHandler(ignore_error);   /* a handle that is no X11 window is ignored */
    XSendEvent(d, (Window)hwnd, False, NoEventMask, &ev);
    XSync(d, False);
    XSetErrorHandler(old);
    XCloseDisplay(d);
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}
