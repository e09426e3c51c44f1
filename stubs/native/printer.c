/* Stand-in for the print spooler (winspool.drv: OpenPrinterW, ClosePrinter) and the printer drivers
   reached through GDI (gdi32.dll: CreateDCW, DeleteDC, ExtEscape). The printers and what their
   drivers answer are read, at each OpenPrinterW and CreateDCW, from a configuration file: the path
   in the environment variable PRINTER_STUB_CONFIG, else printers.ini beside this library.
   The format is described in printers.ini. Names arrive as UTF-16 (CharSet.Unicode). */
#include "stubconfig.h"

#define QUERYESCSUPPORT 8
#define MAX_ITEMS 256

typedef struct {
    long escapes[MAX_ITEMS];          /* escapes the driver implements */
    int nescapes;
    long answer11000;                 /* what escape 11000 returns */
    unsigned char caps[MAX_ITEMS];    /* bytes escape 11002 writes (capabilities) */
    int ncaps;
    unsigned char info[MAX_ITEMS];    /* bytes escape 11023 writes (driver information) */
    int ninfo;
} printer;

/* Reads up to MAX_ITEMS numbers separated by blanks or commas, in the given base. */
static int numbers(const char *s, int base, long *out)
{
    int n = 0;
    char *end;
    while (n < MAX_ITEMS) {
        while (*s == ',' || isspace((unsigned char)*s))
            s++;
        if (!*s)
            break;
        out[n] = strtol(s, &end, base);
        if (end == s)
            break;
        n++;
        s = end;
    }
    return n;
}

static int bytes(const char *s, unsigned char *out)
{
    long values[MAX_ITEMS];
    int i, n = numbers(s, 16, values);
    for (i = 0; i < n; i++)
        out[i] = (unsigned char)values[i];
    return n;
}

/* Returns a new record for the named printer's section of the configuration, or NULL if it has none. */
static printer *load(const uint16_t *name)
{
    char want[1024], path[4096], line[4096];
    printer *p = NULL;
    FILE *f;

    if (!name)
        return NULL;
    to_utf8(name, want, sizeof want);
    if (!(f = fopen(config_path(path, sizeof path, "PRINTER_STUB_CONFIG", "printers.ini"), "r")))
        return NULL;
    while (fgets(line, sizeof line, f)) {
        char *s = trim(line), *eq, *key, *value;
        if (*s == '[') {
            char *end = strrchr(s, ']');
            if (p)
                break;
            if (end) {
                *end = 0;
                if (strcasecmp(trim(s + 1), want) == 0)
                    p = calloc(1, sizeof *p);
            }
            continue;
        }
        if (!p || *s == '#' || *s == ';' || !(eq = strchr(s, '=')))
            continue;
        *eq = 0;
        key = trim(s);
        value = trim(eq + 1);
        if (strcmp(key, "escapes") == 0)
            p->nescapes = numbers(value, 10, p->escapes);
        else if (strcmp(key, "escape11000") == 0)
            p->answer11000 = strtol(value, NULL, 0);
        else if (strcmp(key, "capabilities") == 0)
            p->ncaps = bytes(value, p->caps);
        else if (strcmp(key, "driverinfo") == 0)
            p->ninfo = bytes(value, p->info);
    }
    fclose(f);
    return p;
}

static int supports(const printer *p, long escape)
{
    int i;
    for (i = 0; i < p->nescapes; i++)
        if (p->escapes[i] == escape)
            return 1;
    return 0;
}

/* Without an output buffer, the byte count the escape needs; else copies the bytes, -1 if they don't fit. */
static int give(const unsigned char *data, int n, int cbOutput, void *output)
{
    if (cbOutput <= 0 || !output)
        return n;
    if (cbOutput < n)
        return -1;
    memcpy(output, data, n);
    return n;
}

int OpenPrinterW(const uint16_t *name, void **phPrinter, void *defaults)
{
    printer *p = load(name);
    (void)defaults;
    if (phPrinter)
        *phPrinter = p;
    return p != NULL;
}

int ClosePrinter(void *hPrinter)
{
    free(hPrinter);
    return hPrinter != NULL;
}

void *CreateDCW(const uint16_t *driver, const uint16_t *device, const uint16_t *port, const void *devmode)
{
    (void)driver;
    (void)port;
    (void)devmode;
    return load(device);
}

int DeleteDC(void *hdc)
{
    free(hdc);
    return hdc != NULL;
}

int ExtEscape(void *hdc, int escape, int cbInput, const void *input, int cbOutput, void *output)
{
    const printer *p = hdc;
    int asked;

    if (!p)
        return -1;
    if (escape == QUERYESCSUPPORT) {
        if (cbInput < (int)sizeof asked || !input)
            return 0;
        memcpy(&asked, input, sizeof asked);
        return asked == QUERYESCSUPPORT || supports(p, asked);
    }
    if (!supports(p, escape))
        return 0;
    switch (escape) {
    case 11000:
        return (int)p->answer11000;
    case 11002:
        return give(p->caps, p->ncaps, cbOutput, output);
    case 11023:
        return give(p->info, p->ninfo, cbOutput, output);
    }
    return 0;
}
