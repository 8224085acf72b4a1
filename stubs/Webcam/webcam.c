/*
 * Stand-in for the webcam and its Windows video capture driver: the avicap32.dll and user32 calls
 * of FormsMember/Camera.cs (capCreateCaptureWindowA, and SendMessageA, SetWindowPos, DestroyWindow
 * on the capture window), which these machines lack. Built as libwebcam.so and mapped in by
 * stubs/JalviZo.FormUI.exe.config (Mono dllmap: avicap32.dll whole, user32 only these three
 * entry points, so nothing else that goes by the name user32 is touched).
 * It is a machine with one camera: the driver connects (WM_CAP_DRIVER_CONNECT answers 1), the
 * preview settings are accepted, the video source dialog is accepted without showing anything,
 * and WM_CAP_EDIT_COPY puts a generated 640x480 frame (colour bars and a grey square that moves with
 * each copy) on the program's clipboard, as the driver does with the current frame. The clipboard
 * here is Mono's Windows Forms clipboard, so the frame is handed to it through the Mono runtime
 * (Clipboard.SetData with the format name of System.Drawing.Bitmap, which Clipboard.GetDataObject
 * and GetDataPresent(typeof(Bitmap)) read back). No preview is drawn in the panel.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* Mono runtime embedding API (exported by the mono executable that runs the program) */
extern void *mono_domain_get(void);
extern void *mono_get_corlib(void);
extern void *mono_image_loaded(const char *name);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_method_desc_new(const char *name, int include_namespace);
extern void *mono_method_desc_search_in_class(void *desc, void *klass);
extern void mono_method_desc_free(void *desc);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
extern void *mono_object_new(void *domain, void *klass);
extern void *mono_get_byte_class(void);
extern void *mono_array_new(void *domain, void *eclass, uintptr_t n);
extern char *mono_array_addr_with_size(void *array, int size, uintptr_t idx);
extern void *mono_string_new(void *domain, const char *text);

#define CAPTURE_WINDOW 0x7CA0
#define WM_CAP_EDIT_COPY 1054
#define WM_CAP_DRIVER_CONNECT 1034
#define WM_CAP_DLG_VIDEOSOURCE 1066
#define WM_CAP_SET_PREVIEW 1074
#define WM_CAP_SET_PREVIEWRATE 1076
#define WM_CAP_SET_SCALE 1077

#define FRAME_WIDTH 640
#define FRAME_HEIGHT 480

static int connected;
static int frames;

/* avicap32.dll: the capture window (a handle only; there is no window) */
int capCreateCaptureWindowA(char *windowName, int style, int x, int y, int width, short height, int parent, int id)
{
    return CAPTURE_WINDOW;
}

/* Calls a method found by its description ("Namespace.Class:Name(args)") on obj (NULL: static) */
static int invoke(void *klass, const char *name, void *obj, void **args)
{
    void *exc = NULL;
    void *desc = mono_method_desc_new(name, 1);
    void *method = mono_method_desc_search_in_class(desc, klass);
    mono_method_desc_free(desc);
    if (method == NULL)
    {
        return 0;
    }
    mono_runtime_invoke(method, obj, args, &exc);
    return exc == NULL;
}

/* A 24-bit BMP file of the next frame: eight colour bars over a grey ramp, and a grey square */
static unsigned char *make_frame(int *size)
{
    static const unsigned char bars[8][3] = {   /* blue, green, red */
        { 255, 255, 255 }, { 0, 255, 255 }, { 255, 255, 0 }, { 0, 255, 0 },
        { 255, 0, 255 }, { 0, 0, 255 }, { 255, 0, 0 }, { 0, 0, 0 } };
    int row = FRAME_WIDTH * 3;
    int pixels = row * FRAME_HEIGHT;
    unsigned char *bmp = calloc(54 + pixels, 1);
    int square = 120 + (frames * 40) % 400;
    int x, y;

    *size = 54 + pixels;
    bmp[0] = 'B'; bmp[1] = 'M';
    bmp[2] = *size & 0xFF; bmp[3] = (*size >> 8) & 0xFF; bmp[4] = (*size >> 16) & 0xFF;
    bmp[10] = 54;                               /* pixel data offset */
    bmp[14] = 40;                               /* BITMAPINFOHEADER */
    bmp[18] = FRAME_WIDTH & 0xFF; bmp[19] = FRAME_WIDTH >> 8;
    bmp[22] = FRAME_HEIGHT & 0xFF; bmp[23] = FRAME_HEIGHT >> 8;
    bmp[26] = 1;                                /* planes */
    bmp[28] = 24;                               /* bits per pixel */
    for (y = 0; y < FRAME_HEIGHT; y++)
    {
        /* rows are stored bottom-up */
        unsigned char *p = bmp + 54 + (FRAME_HEIGHT - 1 - y) * row;
        for (x = 0; x < FRAME_WIDTH; x++, p += 3)
        {
            if (y >= 200 && y < 280 && x >= square && x < square + 80)
            {
                p[0] = p[1] = p[2] = 128;
            }
            else if (y < FRAME_HEIGHT * 2 / 3)
            {
                memcpy(p, bars[x * 8 / FRAME_WIDTH], 3);
            }
            else
            {
                p[0] = p[1] = p[2] = (unsigned char)(x * 255 / (FRAME_WIDTH - 1));
            }
        }
    }
    frames++;
    return bmp;
}

/* WM_CAP_EDIT_COPY: Clipboard.SetData("System.Drawing.Bitmap", new Bitmap(new MemoryStream(frame))) */
static int copy_frame(void)
{
    void *domain = mono_domain_get();
    void *corlib = mono_get_corlib();
    void *drawing = mono_image_loaded("System.Drawing");
    void *forms = mono_image_loaded("System.Windows.Forms");
    void *streamClass, *bitmapClass, *clipboardClass;
    void *bytes, *stream, *bitmap;
    void *args[2];
    unsigned char *frame;
    int size;

    if (drawing == NULL || forms == NULL)
    {
        return 0;
    }
    streamClass = mono_class_from_name(corlib, "System.IO", "MemoryStream");
    bitmapClass = mono_class_from_name(drawing, "System.Drawing", "Bitmap");
    clipboardClass = mono_class_from_name(forms, "System.Windows.Forms", "Clipboard");

    frame = make_frame(&size);
    bytes = mono_array_new(domain, mono_get_byte_class(), size);
    memcpy(mono_array_addr_with_size(bytes, 1, 0), frame, size);
    free(frame);

    stream = mono_object_new(domain, streamClass);
    args[0] = bytes;
    if (!invoke(streamClass, "System.IO.MemoryStream:.ctor(byte[])", stream, args))
    {
        return 0;
    }
    bitmap = mono_object_new(domain, bitmapClass);
    args[0] = stream;
    if (!invoke(bitmapClass, "System.Drawing.Bitmap:.ctor(System.IO.Stream)", bitmap, args))
    {
        return 0;
    }
    args[0] = mono_string_new(domain, "System.Drawing.Bitmap");
    args[1] = bitmap;
    return invoke(clipboardClass, "System.Windows.Forms.Clipboard:SetData(string,object)", NULL, args);
}

/* user32 SendMessageA to the capture window */
int SendMessageA(int hwnd, int msg, int wParam, void *lParam)
{
    if (hwnd != CAPTURE_WINDOW)
    {
        return 0;
    }
    switch (msg)
    {
    case WM_CAP_DRIVER_CONNECT:
        connected = 1;
        return 1;
    case WM_CAP_EDIT_COPY:
        return connected && copy_frame();
    case WM_CAP_DLG_VIDEOSOURCE:
    case WM_CAP_SET_PREVIEW:
    case WM_CAP_SET_PREVIEWRATE:
    case WM_CAP_SET_SCALE:
        return connected;
    }
    return 0;
}

/* user32 SetWindowPos of the capture window */
int SetWindowPos(int hwnd, int insertAfter, int x, int y, int cx, int cy, int flags)
{
    return hwnd == CAPTURE_WINDOW;
}

/* user32 DestroyWindow of the capture window: the driver disconnects */
int DestroyWindow(int hwnd)
{
    if (hwnd != CAPTURE_WINDOW)
    {
        return 0;
    }
    connected = 0;
    return 1;
}
