/*
 * Stand-in for the INI functions of kernel32.dll under Mono on Linux (mapped by
 * Evnevo.CSAMED.dll.config): GetPrivateProfileString / GetPrivateProfileInt with UTF-16 strings
 * (CharSet.Unicode), reading a real INI file in UTF-8. Sections and keys match without regard to
 * case, and a backslash in the path is taken as a folder separator.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t wchar16;

/* UTF-16 to UTF-8 into out (cap bytes, always terminated). */
static void to_utf8(const wchar16 *s, char *out, size_t cap)
{
    size_t n = 0;
    for (; s && *s && n + 4 < cap; s++) {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[1] - 0xDC00);
            s++;
        }
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = 0xC0 | (c >> 6); out[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[n++] = 0xE0 | (c >> 12); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xF0 | (c >> 18); out[n++] = 0x80 | ((c >> 12) & 0x3F); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
}

/* UTF-8 to UTF-16 into out (size units, always terminated); returns the units written. */
static uint32_t from_utf8(const unsigned char *s, wchar16 *out, uint32_t size)
{
    uint32_t n = 0;
    if (size == 0) return 0;
    while (*s && n + 1 < size) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        for (; more && (*s & 0xC0) == 0x80; more--) c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 >= size) break;
            c -= 0x10000;
            out[n++] = 0xD800 + (c >> 10);
            c = 0xDC00 + (c & 0x3FF);
        }
        out[n++] = (wchar16)c;
    }
    out[n] = 0;
    return n;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Finds [app] key=value in the file; copies the value into val and returns 1, else 0. */
static int lookup(const wchar16 *file, const wchar16 *app, const wchar16 *key, char *val, size_t cap)
{
    char path[4096], section[512], name[512], line[4096];
    int in = 0, found = 0;
    char *p;
    FILE *f;

    to_utf8(file, path, sizeof path);
    to_utf8(app, section, sizeof section);
    to_utf8(key, name, sizeof name);
    for (p = path; *p; p++) if (*p == '\\') *p = '/';
    if (!(f = fopen(path, "r"))) return 0;
    while (!found && fgets(line, sizeof line, f)) {
        char *l = trim(strncmp(line, "\xEF\xBB\xBF", 3) == 0 ? line + 3 : line);
        char *eq;
        if (*l == '[') {
            char *end = strchr(l, ']');
            if (end) *end = 0;
            in = strcasecmp(trim(l + 1), section) == 0;
        } else if (in && *l != ';' && (eq = strchr(l, '=')) != NULL) {
            *eq = 0;
            if (strcasecmp(trim(l), name) == 0) {
                snprintf(val, cap, "%s", trim(eq + 1));
                found = 1;
            }
        }
    }
    fclose(f);
    return found;
}

uint32_t GetPrivateProfileString(const wchar16 *app, const wchar16 *key, const wchar16 *def,
                                 wchar16 *ret, uint32_t size, const wchar16 *file)
{
    char val[4096];
    if (!lookup(file, app, key, val, sizeof val)) to_utf8(def, val, sizeof val);
    return from_utf8((const unsigned char *)val, ret, size);
}

uint32_t GetPrivateProfileInt(const wchar16 *app, const wchar16 *key, int32_t def, const wchar16 *file)
{
    char val[4096];
    return lookup(file, app, key, val, sizeof val) ? (uint32_t)strtol(val, NULL, 10) : (uint32_t)def;
}
