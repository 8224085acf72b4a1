/*
 * Stand-in for the Rongda VCP card printer (VCP-2000D-RS magnetic stripe, VCP-2010D-RS RFID) and
 * its Windows driver DLL (RDVCPDll.dll), which JalviZo.FormUI's Class/PrintCardNativeRD.cs calls. Built as
 * libcardprinterrd.so by JalviZo.FormUI.csproj and mapped in by JalviZo.FormUI.exe.config
 * (Mono dllmap).
 * It is a printer that is always connected, with one card inside. It keeps what it is sent, in the
 * folder of this library (the program folder):
 *   CardPrinterRD.log   every printed text, appended, and each write to the card
 *   CardPrinterRD.card  the card: its printed face, the three magnetic tracks, the RFID sectors
 *                       (data and keys); reads answer from this file.
 * Every call answers ' ' (32) for success, as the driver does, and 'E' for an error. A sector whose
 * key the program has set (RfidCardRequestAndWritePassword) opens only with that key; the other
 * sectors open with any key (the card's factory keys are not known here).
 * Only the functions PrintCardNativeRD declares are here.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define OK ' '
#define FAIL 'E'
#define SECTORS 16
#define SECTOR_DATA 48
#define TRACK_LEN 104
#define TEXT_LEN 8192

struct card
{
    char face[TEXT_LEN];                          /* the text printed on the card */
    char track[3][TRACK_LEN + 1];                 /* magnetic tracks 1-3 */
    unsigned char sector[SECTORS][SECTOR_DATA];   /* RFID sectors: the 3 data blocks of each */
    char key[SECTORS][64];                        /* key set by the program, "" = factory key */
};

static struct card card;
static char printBuffer[TEXT_LEN];
static int printX, printY, printArrangement;
static char trackBuffer[3][TRACK_LEN + 1];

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
    file_path("CardPrinterRD.log", path, sizeof(path));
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
static void put_escaped(FILE *f, const unsigned char *data, size_t len)
{
    size_t i;
    for (i = 0; i < len; i++)
    {
        if (data[i] == '\\') fputs("\\\\", f);
        else if (data[i] == '\n') fputs("\\n", f);
        else if (data[i] == '\r') fputs("\\r", f);
        else if (data[i] == '\t') fputs("\\t", f);
        else if (data[i] < 0x20) fprintf(f, "\\x%02X", data[i]);
        else fputc(data[i], f);
    }
    fputc('\n', f);
}

static size_t get_escaped(const char *text, unsigned char *data, size_t size)
{
    size_t n = 0;
    unsigned int hex;
    while (*text != '\0' && *text != '\n' && n < size)
    {
        if (*text == '\\' && text[1] != '\0')
        {
            text++;
            if (*text == 'n') data[n++] = '\n';
            else if (*text == 'r') data[n++] = '\r';
            else if (*text == 't') data[n++] = '\t';
            else if (*text == 'x' && sscanf(text + 1, "%2X", &hex) == 1) { data[n++] = (unsigned char)hex; text += 2; }
            else data[n++] = (unsigned char)*text;
            text++;
        }
        else
            data[n++] = (unsigned char)*text++;
    }
    return n;
}

static void load_card(void)
{
    static char line[4 * TEXT_LEN];
    char path[4096];
    FILE *f;
    int i;
    memset(&card, 0, sizeof(card));
    file_path("CardPrinterRD.card", path, sizeof(path));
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
            get_escaped(value, (unsigned char *)card.face, TEXT_LEN - 1);
        else if (sscanf(line, "track%d", &i) == 1 && i >= 1 && i <= 3)
            get_escaped(value, (unsigned char *)card.track[i - 1], TRACK_LEN);
        else if (sscanf(line, "sector%d.", &i) == 1 && i >= 0 && i < SECTORS)
        {
            if (strstr(line, ".key") != NULL)
                get_escaped(value, (unsigned char *)card.key[i], sizeof(card.key[i]) - 1);
            else
                get_escaped(value, card.sector[i], SECTOR_DATA);
        }
    }
    fclose(f);
}

static void save_card(void)
{
    char path[4096];
    FILE *f;
    int i;
    size_t len;
    file_path("CardPrinterRD.card", path, sizeof(path));
    f = fopen(path, "w");
    if (f == NULL)
        return;
    fputs("face=", f);
    put_escaped(f, (unsigned char *)card.face, strlen(card.face));
    for (i = 0; i < 3; i++)
    {
        fprintf(f, "track%d=", i + 1);
        put_escaped(f, (unsigned char *)card.track[i], strlen(card.track[i]));
    }
    for (i = 0; i < SECTORS; i++)
    {
        if (card.key[i][0] != '\0')
        {
            fprintf(f, "sector%d.key=", i);
            put_escaped(f, (unsigned char *)card.key[i], strlen(card.key[i]));
        }
        for (len = SECTOR_DATA; len > 0 && card.sector[i][len - 1] == 0; len--)
            ;
        if (len > 0)
        {
            fprintf(f, "sector%d.data=", i);
            put_escaped(f, card.sector[i], len);
        }
    }
    fclose(f);
}

/* a sector opens with the key the program set, or with any key while it has none */
static int sector_opens(int sector, const char *key)
{
    return card.key[sector][0] == '\0' || (key != NULL && strcmp(card.key[sector], key) == 0);
}

int CommOpen(int comNumber, int baudRate)
{
    return 1;
}

int CommClose(int hCom)
{
    return OK;
}

int CardInOver(int hCom, int waitTime)
{
    return OK;
}

int Dischange(int hCom, int dischargeMethod, int waitTime)
{
    log_line("card discharged");
    return OK;
}

int PrintBufferClear(int hCom, int waitTime)
{
    printBuffer[0] = '\0';
    return OK;
}

int PrintCharacterDataSetting(int hCom, int arrangement, int x, int y, const char *data, int dataLen, int waitTime)
{
    size_t used = strlen(printBuffer);
    printArrangement = arrangement;
    printX = x;
    printY = y;
    snprintf(printBuffer + used, sizeof(printBuffer) - used, "%s", data != NULL ? data : "");
    return OK;
}

int ErasePrintDischarge(int hCom, int erase, int print, int discharge, int waitTime)
{
    load_card();
    if (erase)
        card.face[0] = '\0';
    if (print && printBuffer[0] != '\0')
    {
        snprintf(card.face, sizeof(card.face), "%s", printBuffer);
        log_line("printed (x=%d y=%d %s):\n%s", printX, printY, printArrangement ? "horizontal" : "vertical", printBuffer);
        printBuffer[0] = '\0';
    }
    save_card();
    if (discharge)
        log_line("card discharged");
    return OK;
}

int LEDBuzzerControl(int hCom, const unsigned char *comdData, int waitTime)
{
    return OK;
}

int RequestStatus(int hCom, char *status, int waitTime)
{
    strcpy(status, "100000");
    return OK;
}

static int track_read(int track, unsigned char *trackData)
{
    load_card();
    memset(trackData, 0, TRACK_LEN);
    memcpy(trackData, card.track[track], strlen(card.track[track]));
    return OK;
}

int FirstTrackRead(int hCom, unsigned char *trackData, int waitTime)
{
    return track_read(0, trackData);
}

int SecondTrackRead(int hCom, unsigned char *trackData, int waitTime)
{
    return track_read(1, trackData);
}

int ThirdTrackRead(int hCom, unsigned char *trackData, int waitTime)
{
    return track_read(2, trackData);
}

static int track_setting(int track, const char *data)
{
    snprintf(trackBuffer[track], sizeof(trackBuffer[track]), "%s", data != NULL ? data : "");
    return OK;
}

int JISSecondTrackDataSetting(int hCom, const char *data, int dataLen, int waitTime)
{
    return track_setting(1, data);
}

int JISThirdTrackDataSetting(int hCom, const char *data, int dataLen, int waitTime)
{
    return track_setting(2, data);
}

int MagneticStripeWrite(int hCom, int tracks, int waitTime)
{
    int i;
    load_card();
    for (i = 0; i < 3; i++)
    {
        if (tracks & (1 << i))
        {
            strcpy(card.track[i], trackBuffer[i]);
            log_line("track %d written: %s", i + 1, card.track[i]);
        }
    }
    save_card();
    return OK;
}

int RfidCardRequestAndReadDataSector(int hCom, int sector, int keyType, const char *key, unsigned char *data, int waitTime)
{
    load_card();
    if (sector < 0 || sector >= SECTORS || !sector_opens(sector, key))
        return FAIL;
    memcpy(data, card.sector[sector], SECTOR_DATA);
    return OK;
}

int RfidCardRequestAndWriteData(int hCom, int block, int keyType, const char *key, const char *data, int waitTime)
{
    int sector = block / 4;
    int offset = (block % 4) * 16;
    size_t len = data != NULL ? strlen(data) : 0;
    load_card();
    /* block 3 of each sector holds its keys, not data */
    if (sector < 0 || sector >= SECTORS || block % 4 == 3 || !sector_opens(sector, key))
        return FAIL;
    if (len > (size_t)(SECTOR_DATA - offset))
        len = SECTOR_DATA - offset;
    /* the data fills whole blocks: the rest of its last block is zeroed */
    memset(card.sector[sector] + offset, 0, len == 0 ? 16 : (len + 15) / 16 * 16);
    memcpy(card.sector[sector] + offset, data, len);
    save_card();
    log_line("block %d written: %s", block, data != NULL ? data : "");
    return OK;
}

int RfidCardRequestAndWritePassword(int hCom, int sector, int keyType, const char *key, int newKeyType, const char *newKey, int waitTime)
{
    load_card();
    if (sector < 0 || sector >= SECTORS || !sector_opens(sector, key) || newKey == NULL)
        return FAIL;
    snprintf(card.key[sector], sizeof(card.key[sector]), "%s", newKey);
    save_card();
    log_line("sector %d key set: %s", sector, card.key[sector]);
    return OK;
}
