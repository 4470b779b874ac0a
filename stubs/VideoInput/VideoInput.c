/*
 * Stand-in for the document camera's native library (not the maker's code): one virtual camera
 * whose grab returns a generated test picture (a colour gradient with a frame) in the format asked
 * (.bmp, .jpg, .png, .tif) as base64 text, UTF-8, for VideoInputDLL's P/Invoke declarations.
 * Settings (format, rotation, colour mode, deskew, exposure, camera controls) are kept per handle;
 * rotation and colour mode are applied to the picture. There is no live preview.
 * Build: gcc -shared -fPIC -O2 -o libVideoInput.so VideoInput.c -ljpeg -lz
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <jpeglib.h>
#include <zlib.h>

#define DEVICE_NAME "Virtual Camera [1a3c:010d]"

static const int widths[] = { 640, 1280 };
static const int heights[] = { 480, 960 };
static const char *formats[] = { "640x480", "1280x960" };

typedef struct
{
    int opened, playing, format, rotate, color, deskew, exposure_on, control_auto[16], control_value[16];
    char *grab;
} VideoInput;

typedef struct
{
    unsigned char *data;
    size_t length, capacity;
} Buffer;

static void put(Buffer *b, const void *data, size_t n)
{
    if (b->length + n > b->capacity)
    {
        b->capacity = (b->length + n) * 2;
        b->data = realloc(b->data, b->capacity);
    }
    memcpy(b->data + b->length, data, n);
    b->length += n;
}

static void put16(Buffer *b, unsigned v) { unsigned char x[2] = { v & 255, v >> 8 }; put(b, x, 2); }
static void put32(Buffer *b, unsigned v) { unsigned char x[4] = { v & 255, v >> 8 & 255, v >> 16 & 255, v >> 24 }; put(b, x, 4); }
static void put32be(Buffer *b, unsigned v) { unsigned char x[4] = { v >> 24, v >> 16 & 255, v >> 8 & 255, v & 255 }; put(b, x, 4); }

/* The picture: RGB rows, top first, after rotation and colour mode (0 colour, 1 grey, 2 black and white). */
static unsigned char *picture(VideoInput *v, int *width, int *height)
{
    int w = widths[v->format], h = heights[v->format];
    int turned = v->rotate == 90 || v->rotate == 270;
    *width = turned ? h : w;
    *height = turned ? w : h;
    unsigned char *rgb = malloc((size_t)w * h * 3);
    for (int y = 0; y < *height; y++)
    {
        for (int x = 0; x < *width; x++)
        {
            int sx = x, sy = y;
            if (v->rotate == 90) { sx = y; sy = h - 1 - x; }
            else if (v->rotate == 180) { sx = w - 1 - x; sy = h - 1 - y; }
            else if (v->rotate == 270) { sx = w - 1 - y; sy = x; }
            int frame = sx < 8 || sy < 8 || sx >= w - 8 || sy >= h - 8;
            unsigned char r = frame ? 0 : sx * 255 / w, g = frame ? 0 : sy * 255 / h, b = frame ? 0 : 160;
            unsigned char grey = (r * 30 + g * 59 + b * 11) / 100;
            if (v->color == 1) { r = g = b = grey; }
            else if (v->color == 2) { r = g = b = grey > 100 ? 255 : 0; }
            unsigned char *p = rgb + ((size_t)y * *width + x) * 3;
            p[0] = r; p[1] = g; p[2] = b;
        }
    }
    return rgb;
}

static void bmp(Buffer *b, unsigned char *rgb, int w, int h)
{
    int row = (w * 3 + 3) & ~3;
    put(b, "BM", 2); put32(b, 54 + row * h); put32(b, 0); put32(b, 54);
    put32(b, 40); put32(b, w); put32(b, h); put16(b, 1); put16(b, 24); put32(b, 0); put32(b, row * h);
    put32(b, 2835); put32(b, 2835); put32(b, 0); put32(b, 0);
    unsigned char *line = calloc(row, 1);
    for (int y = h - 1; y >= 0; y--)
    {
        for (int x = 0; x < w; x++)
        {
            unsigned char *p = rgb + ((size_t)y * w + x) * 3;
            line[x * 3] = p[2]; line[x * 3 + 1] = p[1]; line[x * 3 + 2] = p[0];
        }
        put(b, line, row);
    }
    free(line);
}

static void jpg(Buffer *b, unsigned char *rgb, int w, int h)
{
    struct jpeg_compress_struct c;
    struct jpeg_error_mgr e;
    unsigned char *out = NULL;
    unsigned long length = 0;
    c.err = jpeg_std_error(&e);
    jpeg_create_compress(&c);
    jpeg_mem_dest(&c, &out, &length);
    c.image_width = w; c.image_height = h; c.input_components = 3; c.in_color_space = JCS_RGB;
    jpeg_set_defaults(&c);
    jpeg_set_quality(&c, 85, TRUE);
    jpeg_start_compress(&c, TRUE);
    while (c.next_scanline < c.image_height)
    {
        JSAMPROW row = rgb + (size_t)c.next_scanline * w * 3;
        jpeg_write_scanlines(&c, &row, 1);
    }
    jpeg_finish_compress(&c);
    jpeg_destroy_compress(&c);
    put(b, out, length);
    free(out);
}

static void chunk(Buffer *b, const char *type, const unsigned char *data, unsigned n)
{
    put32be(b, n);
    unsigned long crc = crc32(0, (const unsigned char *)type, 4);
    put(b, type, 4);
    if (n > 0)
    {
        put(b, data, n);
        crc = crc32(crc, data, n);
    }
    put32be(b, crc);
}

static void png(Buffer *b, unsigned char *rgb, int w, int h)
{
    unsigned char header[13] = { w >> 24, w >> 16 & 255, w >> 8 & 255, w & 255, h >> 24, h >> 16 & 255, h >> 8 & 255, h & 255, 8, 2, 0, 0, 0 };
    size_t raw_length = (size_t)(w * 3 + 1) * h;
    unsigned char *raw = malloc(raw_length);
    for (int y = 0; y < h; y++)
    {
        raw[(size_t)y * (w * 3 + 1)] = 0;
        memcpy(raw + (size_t)y * (w * 3 + 1) + 1, rgb + (size_t)y * w * 3, (size_t)w * 3);
    }
    uLongf packed_length = compressBound(raw_length);
    unsigned char *packed = malloc(packed_length);
    compress2(packed, &packed_length, raw, raw_length, 6);
    put(b, "\x89PNG\r\n\x1a\n", 8);
    chunk(b, "IHDR", header, 13);
    chunk(b, "IDAT", packed, packed_length);
    chunk(b, "IEND", NULL, 0);
    free(raw);
    free(packed);
}

static void tif(Buffer *b, unsigned char *rgb, int w, int h)
{
    unsigned size = (unsigned)w * h * 3;
    put(b, "II", 2); put16(b, 42); put32(b, 8 + size);
    put(b, rgb, size);
    /* IFD: width, height, bits per sample, compression, photometric, strip offset, samples, rows, strip bytes */
    unsigned short tags[][2] = { { 256, 4 }, { 257, 4 }, { 258, 3 }, { 259, 3 }, { 262, 3 }, { 273, 4 }, { 277, 3 }, { 278, 4 }, { 279, 4 } };
    unsigned values[] = { w, h, 8, 1, 2, 8, 3, h, size };
    put16(b, 9);
    for (int i = 0; i < 9; i++)
    {
        put16(b, tags[i][0]); put16(b, tags[i][1]); put32(b, 1);
        if (tags[i][1] == 3) { put16(b, values[i]); put16(b, 0); }
        else put32(b, values[i]);
    }
    put32(b, 0);
}

static char *base64(const unsigned char *data, size_t n)
{
    static const char table[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    char *text = malloc((n + 2) / 3 * 4 + 1), *p = text;
    for (size_t i = 0; i < n; i += 3)
    {
        unsigned v = data[i] << 16 | (i + 1 < n ? data[i + 1] << 8 : 0) | (i + 2 < n ? data[i + 2] : 0);
        *p++ = table[v >> 18 & 63];
        *p++ = table[v >> 12 & 63];
        *p++ = i + 1 < n ? table[v >> 6 & 63] : '=';
        *p++ = i + 2 < n ? table[v & 63] : '=';
    }
    *p = 0;
    return text;
}

static int valid(VideoInput *v, int index) { return v != NULL && index == 0; }

VideoInput *CreateVideoInput(void) { return calloc(1, sizeof(VideoInput)); }
void ReleaseVideoInput(VideoInput *v) { if (v) { free(v->grab); free(v); } }
void SetPreviewWindow(VideoInput *v, void *window) { }
int GetDeviceCount(VideoInput *v) { return v ? 1 : 0; }

int GetDeviceName(VideoInput *v, int index, char *name, int size)
{
    if (!valid(v, index) || size <= (int)strlen(DEVICE_NAME)) return 0;
    strcpy(name, DEVICE_NAME);
    return 1;
}

int OpenDevice(VideoInput *v, int index) { return valid(v, index) ? (v->opened = 1) : 0; }
void CloseDevice(VideoInput *v, int index) { if (valid(v, index)) v->opened = v->playing = 0; }
int IsDeviceOpened(VideoInput *v, int index) { return valid(v, index) && v->opened; }
int StartPlayDevice(VideoInput *v, int index) { return valid(v, index) && v->opened ? (v->playing = 1) : 0; }
void StopPlayDevice(VideoInput *v, int index) { if (valid(v, index)) v->playing = 0; }
int IsDevicePlaying(VideoInput *v, int index) { return valid(v, index) && v->playing; }
int ShowDevicePages(VideoInput *v, int index) { return 0; }
int GetDeviceFormatCount(VideoInput *v, int index) { return valid(v, index) ? 2 : 0; }

int GetDeviceFormatName(VideoInput *v, int index, int format, char *name, int size)
{
    if (!valid(v, index) || format < 0 || format > 1 || size <= (int)strlen(formats[format])) return 0;
    strcpy(name, formats[format]);
    return 1;
}

int GetDeviceFormatIndex(VideoInput *v, int index) { return valid(v, index) ? v->format : -1; }
int SetDeviceFormatIndex(VideoInput *v, int index, int format) { return valid(v, index) && format >= 0 && format < 2 ? (v->format = format, 1) : 0; }
int GetDeviceRotate(VideoInput *v, int index) { return valid(v, index) ? v->rotate : 0; }
int SetDeviceRotate(VideoInput *v, int index, int rotate) { return valid(v, index) && rotate % 90 == 0 && rotate >= 0 && rotate < 360 ? (v->rotate = rotate, 1) : 0; }
int GetColorMode(VideoInput *v) { return v ? v->color : 0; }
int SetColorMode(VideoInput *v, int mode) { return v && mode >= 0 && mode <= 2 ? (v->color = mode, 1) : 0; }
int SetColorPreview(VideoInput *v, int preview) { return v != NULL; }
int SetBinarizeMode(VideoInput *v, int mode) { return v != NULL; }
int SetBinarizeAdaptive(VideoInput *v, float ratio, int a, int b, int c, int d) { return v != NULL; }
int GetDeviceDeskew(VideoInput *v, int index) { return valid(v, index) && v->deskew; }
int SetDeviceDeskew(VideoInput *v, int index, int deskew) { return valid(v, index) ? (v->deskew = deskew != 0, 1) : 0; }
int SetDeviceDeskewSetting(VideoInput *v, int index, int a, int b, int c, int d, int e, int f, int g, int h) { return valid(v, index); }
int SetDeskewPreview(VideoInput *v, int preview) { return v != NULL; }

void GetDeviceCustomExposure(VideoInput *v, int index, int *enabled, int *a, int *b, int *c, int *d, int *e)
{
    *enabled = valid(v, index) && v->exposure_on;
    *a = *b = *c = *d = *e = 0;
}

int SetDeviceCustomExposure(VideoInput *v, int index, int enabled, int a, int b, int c, int d, int e)
{
    return valid(v, index) ? (v->exposure_on = enabled != 0, 1) : 0;
}

int GetDeviceCameraControl(VideoInput *v, int index, int property, int *automatic, int *min, int *max, int *step, int *value, int *def)
{
    if (!valid(v, index) || property < 0 || property > 15) return 0;
    *automatic = v->control_auto[property];
    *min = -10; *max = 10; *step = 1; *def = 0;
    *value = v->control_value[property];
    return 1;
}

void SetDeviceCameraControl(VideoInput *v, int index, int property, int automatic, int value)
{
    if (valid(v, index) && property >= 0 && property <= 15)
    {
        v->control_auto[property] = automatic != 0;
        v->control_value[property] = value;
    }
}

char *GrabToBase64(VideoInput *v, const char *ext)
{
    if (!v || !v->playing || !ext) return NULL;
    int w, h;
    unsigned char *rgb = picture(v, &w, &h);
    Buffer b = { 0 };
    if (!strcmp(ext, ".bmp")) bmp(&b, rgb, w, h);
    else if (!strcmp(ext, ".jpg")) jpg(&b, rgb, w, h);
    else if (!strcmp(ext, ".png")) png(&b, rgb, w, h);
    else if (!strcmp(ext, ".tif")) tif(&b, rgb, w, h);
    free(rgb);
    if (b.length == 0) return NULL;
    free(v->grab);
    v->grab = base64(b.data, b.length);
    free(b.data);
    return v->grab;
}
