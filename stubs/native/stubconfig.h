/* What the native stand-ins share: names from UTF-16 (CharSet.Unicode) to UTF-8, and the path and
   lines of the settings file each reads at every call: the path in an environment variable, else a
   file of a given name beside the stand-in's library; and a value looked up in that file. */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static inline void to_utf8(const uint16_t *s, char *out, size_t size)
{
    size_t n = 0;
    while (s && *s && n + 5 < size) {
        uint32_t c = *s++;
        if (c >= 0xD800 && c < 0xDC00 && *s >= 0xDC00 && *s < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*s++ - 0xDC00);
        if (c < 0x80) {
            out[n++] = c;
        } else if (c < 0x800) {
            out[n++] = 0xC0 | c >> 6;
            out[n++] = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            out[n++] = 0xE0 | c >> 12;
            out[n++] = 0x80 | (c >> 6 & 0x3F);
            out[n++] = 0x80 | (c & 0x3F);
        } else {
            out[n++] = 0xF0 | c >> 18;
            out[n++] = 0x80 | (c >> 12 & 0x3F);
            out[n++] = 0x80 | (c >> 6 & 0x3F);
            out[n++] = 0x80 | (c & 0x3F);
        }
    }
    out[n] = 0;
}

static const char *config_path(char *buf, size_t size, const char *variable, const char *file)
{
    const char *env = getenv(variable);
    Dl_info self;
    const char *slash;

    if (env && *env)
        return env;
    if (dladdr((void *)config_path, &self) && self.dli_fname && (slash = strrchr(self.dli_fname, '/'))) {
        snprintf(buf, size, "%.*s/%s", (int)(slash - self.dli_fname), self.dli_fname, file);
        return buf;
    }
    return file;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

/* Copies to value the last value set for name in section of the settings file (both compared without
   regard to case; lines starting with # or ; are comments); 0 when the file or the value is absent. */
static inline int setting_value(const char *variable, const char *file, const char *section, const char *name, char *value, size_t size)
{
    char path[4096], line[4096];
    int inside = 0, found = 0;
    FILE *f;

    if (!(f = fopen(config_path(path, sizeof path, variable, file), "r")))
        return 0;
    while (fgets(line, sizeof line, f)) {
        char *s = trim(line), *eq;
        if (*s == '[') {
            char *end = strrchr(s, ']');
            if (end)
                *end = 0;
            inside = end && strcasecmp(trim(s + 1), section) == 0;
            continue;
        }
        if (!inside || *s == '#' || *s == ';' || !(eq = strchr(s, '=')))
            continue;
        *eq = 0;
        if (strcasecmp(trim(s), name) == 0) {
            snprintf(value, size, "%s", trim(eq + 1));
            found = 1;
        }
    }
    fclose(f);
    return found;
}
