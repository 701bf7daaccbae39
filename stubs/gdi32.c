/* gdi32.c - stand-in for the Win32 GDI functions the Flash editor
 * (src/FlashObjectForm.cs) calls, for running under Mono on Linux.
 * CreateRoundRectRgn returns a libgdiplus GpRegion*, which is what
 * Mono's Region.FromHrgn expects as a region handle (and copies);
 * DeleteObject frees that handle. */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;

/* libgdiplus flat API (libgdiplus ships no public header) */
int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArc(GpPath *path, float x, float y, float w, float h, float start, float sweep);
int GdipAddPathRectangle(GpPath *path, float x, float y, float w, float h);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);
int GdipDeleteRegion(GpRegion *region);
struct StartupInput { unsigned int version; void *cb; int noThread, noCodecs; };
int GdiplusStartup(unsigned long *token, const struct StartupInput *in, void *out);

void *CreateRoundRectRgn(int l, int t, int r, int b, int w, int h)
{
    GpPath *path = 0;
    GpRegion *region = 0;

    if (GdipCreatePath(0, &path) == 18) {   /* GdiplusNotInitialized */
        unsigned long token;
        struct StartupInput in = { 1, 0, 0, 0 };
        GdiplusStartup(&token, &in, 0);
        GdipCreatePath(0, &path);
    }
    if (!path)
        return 0;
    if (w < 2 || h < 2) {
        GdipAddPathRectangle(path, l, t, r - l, b - t);
    } else {
        GdipAddPathArc(path, l, t, w, h, 180, 90);         /* top left */
        GdipAddPathArc(path, r - w, t, w, h, 270, 90);     /* top right */
        GdipAddPathArc(path, r - w, b - h, w, h, 0, 90);   /* bottom right */
        GdipAddPathArc(path, l, b - h, w, h, 90, 90);      /* bottom left */
        GdipClosePathFigure(path);
    }
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(void *region)
{
    return GdipDeleteRegion(region) == 0;
}
