/* Stand-in for the two Windows User32.dll functions the program calls (GetDCEx and ReleaseDC,
 * from src/CustomControl/CenterImagePanel.cs), for Mono on X11. Under Mono's X11 driver a control's
 * Handle is its X window; the device context handed back is a libgdiplus Graphics on that
 * window, which is what Mono's Graphics.FromHdc takes, and ReleaseDC deletes it. The region and
 * flags are not used. */
typedef struct _XDisplay Display;
typedef unsigned long Drawable;

extern Display *XOpenDisplay(const char *name);

extern int GdipCreateFromXDrawable_linux(Drawable drawable, Display *display, void **graphics);
extern int GdipDeleteGraphics(void *graphics);

void *GetDCEx(void *hWnd, void *hRgn, int flags)
{
    static Display *display;
    void *graphics = 0;
    if (!display)
        display = XOpenDisplay(0);
    if (display)
        GdipCreateFromXDrawable_linux((Drawable)hWnd, display, &graphics);
    return graphics;
}

int ReleaseDC(void *hWnd, void *hDC)
{
    return hDC && GdipDeleteGraphics(hDC) == 0;
}
