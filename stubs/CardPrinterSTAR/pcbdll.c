/*
 * Stand-in for the STAR TCP-300II card printer (magnetic stripe, rewritable face) and its Windows
 * driver PCBDll.dll, which JalviZo.FormUI's Class/PrintCardNativeSTAR.cs calls. Built as libpcbdll.so by
 * JalviZo.FormUI.csproj and mapped in by JalviZo.FormUI.exe.config (Mono dllmap).
 * It is a printer that answers on every port, with one card inside (status "100000"). It keeps
 * what it is sent, in the folder of this library (the program folder):
 *   CardPrinterSTAR.log   every printed text, appended, and each write to the card
 *   CardPrinterSTAR.card  the card: its printed face and the three magnetic tracks; reads answer
 *                         from this file (Read gives track 2, the track WriteTrack fills).
 * Every call returns 0 (success) and sets the reader status to 0.
 * Only the functions PrintCardNativeSTAR declares are here.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define TRACK_LEN 255
#define TEXT_LEN 8192

struct card
{
    char face[TEXT_LEN];            /* the text printed on the card */
    char track[3][TRACK_LEN + 1];   /* magnetic tracks 1-3 */
};

static struct card card;
static char printBuffer[TEXT_LEN];
static int printX, printY, printArrangement;
static char trackBuffer[TRACK_LEN + 1];

/* path of a file in the folder of this library */
static void file_path(const char *name, char *path, size_t size)
{
    Dl_info info;
    const char *slash = NULL;
    if (dladdr((void *)file_path, &info) && info.dli_fname != NULL)
        slash = strrchr(info.dli_fname, '/');
    if (slash != NULL)
        snprintf(path, size, "%.*s/%s", (int)(slash - info.dli_fname), info.dli_fname, name);
    else
        snprintf(path, size, "%s", name);
}

static void log_line(const char *format, ...)
{
    char path[4096];
    char stamp[32];
    time_t now = time(NULL);
    va_list args;
    FILE *f;
    file_path("CardPrinterSTAR.log", path, sizeof(path));
    f = fopen(path, "a");
    if (f == NULL)
        return;
    strftime(stamp, sizeof(stamp), "%Y-%m-%d %H:%M:%S", localtime(&now));
    fprintf(f, "[%s] ", stamp);
    va_start(args, format);
    vfprintf(f, format, args);
    va_end(args);
    fputc('\n', f);
    fclose(f);
}

/* card file values: one line each, with \\ \n \r \t \xHH escapes */
static void put_escaped(FILE *f, const char *text)
{
    const unsigned char *c;
    for (c = (const unsigned char *)text; *c != '\0'; c++)
    {
        if (*c == '\\') fputs("\\\\", f);
        else if (*c == '\n') fputs("\\n", f);
        else if (*c == '\r') fputs("\\r", f);
        else if (*c == '\t') fputs("\\t", f);
        else if (*c < 0x20) fprintf(f, "\\x%02X", *c);
        else fputc(*c, f);
    }
    fputc('\n', f);
}

static void get_escaped(const char *text, char *data, size_t size)
{
    size_t n = 0;
    unsigned int hex;
    while (*text != '\0' && *text != '\n' && n + 1 < size)
    {
        if (*text == '\\' && text[1] != '\0')
        {
            text++;
            if (*text == 'n') data[n++] = '\n';
            else if (*text == 'r') data[n++] = '\r';
            else if (*text == 't') data[n++] = '\t';
            else if (*text == 'x' && sscanf(text + 1, "%2X", &hex) == 1) { data[n++] = (char)hex; text += 2; }
            else data[n++] = *text;
            text++;
        }
        else
            data[n++] = *text++;
    }
    data[n] = '\0';
}

static void load_card(void)
{
    static char line[4 * TEXT_LEN];
    char path[4096];
    FILE *f;
    int i;
    memset(&card, 0, sizeof(card));
    file_path("CardPrinterSTAR.card", path, sizeof(path));
    f = fopen(path, "r");
    if (f == NULL)
        return;
    while (fgets(line, sizeof(line), f) != NULL)
    {
        char *value = strchr(line, '=');
        if (value == NULL)
            continue;
        *value++ = '\0';
        if (strcmp(line, "face") == 0)
            get_escaped(value, card.face, sizeof(card.face));
        else if (sscanf(line, "track%d", &i) == 1 && i >= 1 && i <= 3)
            get_escaped(value, card.track[i - 1], sizeof(card.track[i - 1]));
    }
    fclose(f);
}

static void save_card(void)
{
    char path[4096];
    FILE *f;
    int i;
    file_path("CardPrinterSTAR.card", path, sizeof(path));
    f = fopen(path, "w");
    if (f == NULL)
        return;
    fputs("face=", f);
    put_escaped(f, card.face);
    for (i = 0; i < 3; i++)
    {
        fprintf(f, "track%d=", i + 1);
        put_escaped(f, card.track[i]);
    }
    fclose(f);
}

static int ok(int *status)
{
    *status = 0;
    return 0;
}

int OpenCom(unsigned char bComId, unsigned char bByteSize, unsigned char bByteBits, unsigned char bParity, int dwBaudRate)
{
    return 0;
}

int CloseCom(unsigned char bComId)
{
    return 0;
}

int ReSet(int *status, int waitTime)
{
    return ok(status);
}

int DischargeCard(int dischargeMethod, int *status, int waitTime)
{
    log_line("card discharged");
    return ok(status);
}

int CardFrontSide(int *status, int waitTime)
{
    return ok(status);
}

int CardRearSide(int *status, int waitTime)
{
    return ok(status);
}

int SettingTrackBuf(char codeNum, const char *data, int dataLen, int *status, int waitTime)
{
    snprintf(trackBuffer, sizeof(trackBuffer), "%s", data != NULL ? data : "");
    return ok(status);
}

int WriteTrack(char codeNum, int trackNum, int *status, int waitTime)
{
    if (trackNum < 1 || trackNum > 3)
    {
        *status = 0;
        return 0x9083;
    }
    load_card();
    strcpy(card.track[trackNum - 1], trackBuffer);
    save_card();
    log_line("track %d written: %s", trackNum, trackBuffer);
    return ok(status);
}

int Read(char codeNum, unsigned char *res, int *status, int waitTime)
{
    load_card();
    strcpy((char *)res, card.track[1]);
    return ok(status);
}

int LEDBuzzerControl(const unsigned char *comdData, int *status, int waitTime)
{
    return ok(status);
}

int ClrPrtExpBuf(int *status, int waitTime)
{
    printBuffer[0] = '\0';
    return ok(status);
}

int SettingPrintChar(int arrangement, int x, int y, const char *data, int *status, int waitTime)
{
    size_t used = strlen(printBuffer);
    printArrangement = arrangement;
    printX = x;
    printY = y;
    snprintf(printBuffer + used, sizeof(printBuffer) - used, "%s", data != NULL ? data : "");
    return ok(status);
}

int ErasePrintDischarge300(int dischargerMethod, int *status, int waitTime)
{
    load_card();
    card.face[0] = '\0';
    if (printBuffer[0] != '\0')
    {
        snprintf(card.face, sizeof(card.face), "%s", printBuffer);
        log_line("printed (x=%d y=%d %s):\n%s", printX, printY, printArrangement ? "horizontal" : "vertical", printBuffer);
        printBuffer[0] = '\0';
    }
    save_card();
    log_line("card discharged");
    return ok(status);
}

int EraseDischarge(int dischargerMethod, int *status, int waitTime)
{
    load_card();
    card.face[0] = '\0';
    save_card();
    log_line("card erased and discharged");
    return ok(status);
}

int RequestStatus(unsigned char *res, int *status, int waitTime)
{
    strcpy((char *)res, "100000");
    return ok(status);
}
