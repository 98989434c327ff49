/* Stand-in for Windows' user32.dll (libuser32.so beside the program, which Mono loads for
 * [DllImport("user32.dll")]): GetKeyState reports the X server pointer's button state for the
 * mouse buttons; mouse_event presses and releases the left button at the pointer through XTest
 * (flags 2 = left down, 4 = left up). */
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>

short GetKeyState(int keyCode)
{
    static Display *display;
    Window root, child;
    int rx, ry, wx, wy;
    unsigned int mask = 0;
    unsigned int button = keyCode == 1 ? Button1Mask : keyCode == 2 ? Button3Mask : keyCode == 4 ? Button2Mask : 0;

    if (button == 0)
        return 0;
    if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    XQueryPointer(display, DefaultRootWindow(display), &root, &child, &rx, &ry, &wx, &wy, &mask);
    return (mask & button) ? (short)0x8000 : 0;
}

void mouse_event(unsigned int flags, unsigned int dx, unsigned int dy, unsigned int data, int extraInfo)
{
    static Display *display;

    if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
        return;
    if (flags & 2)
        XTestFakeButtonEvent(display, 1, True, CurrentTime);
    if (flags & 4)
        XTestFakeButtonEvent(display, 1, False, CurrentTime);
    XFlush(display);
}
