/* Stand-in for the Windows API functions the program imports by P/Invoke (kernel32 INI file functions and SetSystemTime, user32 LockWindowUpdate and SetParent, winspool SetDefaultPrinter), for Mono on Linux. */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))

/* ---- file names: Windows separators and case-insensitive names ---- */

/* Returns a malloc'ed path with '\' turned into '/', each missing component matched
   case-insensitively against the directory entries, as Windows file names are. */
static char *resolve_path(const char *name)
{
    size_t n = strlen(name);
    char *p = malloc(n + 1), *out;
    size_t i, len = 0;
    for (i = 0; i <= n; i++) p[i] = name[i] == '\\' ? '/' : name[i];
    struct stat st;
    if (stat(p, &st) == 0) return p;
    out = malloc(n + 2);
    out[0] = 0;
    char *save = NULL, *part = strtok_r(p, "/", &save);
    if (p[0] == '/' || name[0] == '\\') { strcpy(out, "/"); len = 1; }
    while (part) {
        const char *use = part;
        char dir[4096];
        snprintf(dir, sizeof dir, "%s", len ? out : ".");
        DIR *d = opendir(dir);
        if (d) {
            struct dirent *e;
            char cand[4096];
            snprintf(cand, sizeof cand, "%s%s%s", out, (len && out[len - 1] != '/') ? "/" : "", part);
            if (stat(cand, &st) != 0)
                while ((e = readdir(d)) != NULL)
                    if (strcasecmp(e->d_name, part) == 0) { use = e->d_name; break; }
            if (len && out[len - 1] != '/') { out[len++] = '/'; out[len] = 0; }
            strcpy(out + len, use);
            len += strlen(use);
            closedir(d);
        } else {
            if (len && out[len - 1] != '/') { out[len++] = '/'; out[len] = 0; }
            strcpy(out + len, part);
            len += strlen(part);
        }
        part = strtok_r(NULL, "/", &save);
    }
    free(p);
    return out;
}

/* ---- the file as a list of lines ---- */

typedef struct { char **line; int count; const char *eol; } IniLines;

static void read_lines(const char *path, IniLines *f)
{
    f->line = NULL; f->count = 0; f->eol = "\r\n";
    FILE *fp = fopen(path, "rb");
    if (!fp) return;
    fseek(fp, 0, SEEK_END);
    long size = ftell(fp);
    fseek(fp, 0, SEEK_SET);
    char *buf = malloc(size + 1);
    size = (long)fread(buf, 1, size, fp);
    buf[size] = 0;
    fclose(fp);
    char *s = buf;
    if ((unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
    if (!strstr(s, "\r\n") && strchr(s, '\n')) f->eol = "\n";
    while (*s) {
        char *end = strchr(s, '\n');
        size_t l = end ? (size_t)(end - s) : strlen(s);
        size_t k = l;
        if (k && s[k - 1] == '\r') k--;
        f->line = realloc(f->line, sizeof(char *) * (f->count + 1));
        f->line[f->count] = strndup(s, k);
        f->count++;
        s += l + (end ? 1 : 0);
    }
    free(buf);
}

static int write_lines(const char *path, IniLines *f)
{
    FILE *fp = fopen(path, "wb");
    if (!fp) return 0;
    for (int i = 0; i < f->count; i++) { fputs(f->line[i], fp); fputs(f->eol, fp); }
    return fclose(fp) == 0;
}

static void free_lines(IniLines *f)
{
    for (int i = 0; i < f->count; i++) free(f->line[i]);
    free(f->line);
}

static void insert_line(IniLines *f, int at, char *text)
{
    f->line = realloc(f->line, sizeof(char *) * (f->count + 1));
    memmove(f->line + at + 1, f->line + at, sizeof(char *) * (f->count - at));
    f->line[at] = text;
    f->count++;
}

static void remove_lines(IniLines *f, int from, int n)
{
    for (int i = from; i < from + n; i++) free(f->line[i]);
    memmove(f->line + from, f->line + from + n, sizeof(char *) * (f->count - from - n));
    f->count -= n;
}

/* Trimmed copy of s[0..n). */
static char *trim_dup(const char *s, size_t n)
{
    while (n && isspace((unsigned char)*s)) { s++; n--; }
    while (n && isspace((unsigned char)s[n - 1])) n--;
    return strndup(s, n);
}

/* If the line is "[name]", returns the trimmed name (malloc'ed), else NULL. */
static char *section_name(const char *line)
{
    while (isspace((unsigned char)*line)) line++;
    if (*line != '[') return NULL;
    const char *end = strchr(line, ']');
    if (!end) return NULL;
    return trim_dup(line + 1, end - line - 1);
}

/* If the line is "key=value", returns the trimmed key (malloc'ed) and sets *value. */
static char *key_name(const char *line, const char **value)
{
    const char *eq = strchr(line, '=');
    char *section = section_name(line);
    free(section);
    if (!eq || section) return NULL;
    *value = eq + 1;
    return trim_dup(line, eq - line);
}

/* Index of the header line of the section, or -1. */
static int find_section(IniLines *f, const char *app)
{
    for (int i = 0; i < f->count; i++) {
        char *name = section_name(f->line[i]);
        int hit = name && strcasecmp(name, app) == 0;
        free(name);
        if (hit) return i;
    }
    return -1;
}

/* Index just past the last line of the section starting at header. */
static int section_end(IniLines *f, int header)
{
    int i = header + 1;
    while (i < f->count) {
        char *name = section_name(f->line[i]);
        free(name);
        if (name) break;
        i++;
    }
    return i;
}

static int find_key(IniLines *f, int header, const char *key, const char **value)
{
    int end = section_end(f, header);
    for (int i = header + 1; i < end; i++) {
        const char *v;
        char *k = key_name(f->line[i], &v);
        int hit = k && strcasecmp(k, key) == 0;
        free(k);
        if (hit) { *value = v; return i; }
    }
    return -1;
}

/* Appends s and its terminator to the double-null list in buf; returns 0 when full. */
static int add_to_list(char *buf, unsigned size, unsigned *used, const char *s)
{
    size_t l = strlen(s);
    if (*used + l + 2 > size) {
        /* Windows copies what fits and ends the list with two nulls. */
        if (size >= 2) {
            size_t fit = size - 2 > *used ? size - 2 - *used : 0;
            memcpy(buf + *used, s, fit);
            *used += fit;
            buf[*used] = 0;
            buf[*used + 1] = 0;
        }
        return 0;
    }
    memcpy(buf + *used, s, l + 1);
    *used += l + 1;
    buf[*used] = 0;
    return 1;
}

/* ---- the UTF-8 (ANSI) entry points ---- */

EXPORT unsigned GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                         char *ret, unsigned size, const char *file)
{
    if (!ret || size == 0) return 0;
    ret[0] = 0;
    IniLines f;
    char *path = resolve_path(file ? file : "win.ini");
    read_lines(path, &f);
    free(path);
    unsigned used = 0;

    if (!app || !key) {
        /* List of section names (app NULL) or of key names in the section (key NULL). */
        int full = 0;
        if (size < 2) { free_lines(&f); return 0; }
        ret[1] = 0;
        if (!app) {
            for (int i = 0; i < f.count && !full; i++) {
                char *name = section_name(f.line[i]);
                if (name) full = !add_to_list(ret, size, &used, name);
                free(name);
            }
        } else {
            int header = find_section(&f, app);
            if (header >= 0) {
                int end = section_end(&f, header);
                for (int i = header + 1; i < end && !full; i++) {
                    const char *v;
                    char *k = key_name(f.line[i], &v);
                    if (k) full = !add_to_list(ret, size, &used, k);
                    free(k);
                }
            }
        }
        free_lines(&f);
        return full ? size - 2 : used;
    }

    char *value = NULL;
    int header = find_section(&f, app);
    const char *v;
    if (header >= 0 && find_key(&f, header, key, &v) >= 0) {
        value = trim_dup(v, strlen(v));
        size_t l = strlen(value);
        if (l >= 2 && (value[0] == '"' || value[0] == '\'') && value[l - 1] == value[0]) {
            memmove(value, value + 1, l - 2);
            value[l - 2] = 0;
        }
    } else {
        /* The default, with trailing blanks removed. */
        const char *d = def ? def : "";
        size_t l = strlen(d);
        while (l && d[l - 1] == ' ') l--;
        value = strndup(d, l);
    }
    free_lines(&f);
    size_t l = strlen(value);
    if (l > size - 1) l = size - 1;
    memcpy(ret, value, l);
    ret[l] = 0;
    free(value);
    return (unsigned)l;
}

EXPORT int WritePrivateProfileStringA(const char *app, const char *key, const char *value, const char *file)
{
    if (!app || !file) return 0;
    IniLines f;
    char *path = resolve_path(file);
    read_lines(path, &f);
    int header = find_section(&f, app);

    if (!key) {
        /* Removes the whole section. */
        if (header >= 0) remove_lines(&f, header, section_end(&f, header) - header);
    } else if (!value) {
        /* Removes the key. */
        const char *v;
        int at = header >= 0 ? find_key(&f, header, key, &v) : -1;
        if (at >= 0) remove_lines(&f, at, 1);
    } else {
        size_t n = strlen(key) + strlen(value) + 2;
        char *line = malloc(n);
        snprintf(line, n, "%s=%s", key, value);
        if (header < 0) {
            size_t m = strlen(app) + 3;
            char *h = malloc(m);
            snprintf(h, m, "[%s]", app);
            insert_line(&f, f.count, h);
            insert_line(&f, f.count, line);
        } else {
            const char *v;
            int at = find_key(&f, header, key, &v);
            if (at >= 0) { free(f.line[at]); f.line[at] = line; }
            else {
                /* After the last non-blank line of the section. */
                int end = section_end(&f, header);
                while (end > header + 1 && f.line[end - 1][strspn(f.line[end - 1], " \t")] == 0) end--;
                insert_line(&f, end, line);
            }
        }
    }
    int ok = write_lines(path, &f);
    free_lines(&f);
    free(path);
    return ok;
}

EXPORT unsigned GetPrivateProfileString(const char *app, const char *key, const char *def,
                                        char *ret, unsigned size, const char *file)
{
    return GetPrivateProfileStringA(app, key, def, ret, size, file);
}

EXPORT int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    return WritePrivateProfileStringA(app, key, value, file);
}

/* ---- the UTF-16 (W) entry points ---- */

static char *utf16_to_utf8(const uint16_t *s)
{
    if (!s) return NULL;
    size_t n = 0;
    while (s[n]) n++;
    char *out = malloc(n * 3 + 1), *o = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) *o++ = (char)c;
        else if (c < 0x800) { *o++ = 0xC0 | (c >> 6); *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | (c >> 12); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | (c >> 18); *o++ = 0x80 | ((c >> 12) & 0x3F); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return out;
}

/* Converts UTF-8 s[0..n) (nulls kept) into out, at most max units; returns the units written. */
static unsigned utf8_to_utf16(const char *s, size_t n, uint16_t *out, unsigned max)
{
    unsigned k = 0;
    const unsigned char *p = (const unsigned char *)s, *e = p + n;
    while (p < e && k < max) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p + 2 < e) { c = ((c & 7) << 18) | ((p[0] & 0x3F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if (c >= 0xE0 && p + 1 < e) { c = ((c & 15) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && p < e) { c = ((c & 31) << 6) | (p[0] & 0x3F); p += 1; }
        if (c >= 0x10000) {
            if (k + 2 > max) break;
            c -= 0x10000;
            out[k++] = 0xD800 + (c >> 10);
            out[k++] = 0xDC00 + (c & 0x3FF);
        } else out[k++] = (uint16_t)c;
    }
    return k;
}

EXPORT unsigned GetPrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *def,
                                         uint16_t *ret, unsigned size, const uint16_t *file)
{
    if (!ret || size == 0) return 0;
    char *a = utf16_to_utf8(app), *k = utf16_to_utf8(key), *d = utf16_to_utf8(def), *f = utf16_to_utf8(file);
    unsigned cap = size * 4 + 4;
    char *buf = calloc(cap, 1);
    unsigned n = GetPrivateProfileStringA(a, k, d, buf, cap, f);
    if (!a || !k) {
        /* Double-null list: convert with its nulls, then cut to size as Windows does. */
        uint16_t *list = malloc(sizeof(uint16_t) * (n + 2));
        unsigned total = utf8_to_utf16(buf, n + 1, list, n + 2);
        if (total <= size) { memcpy(ret, list, sizeof(uint16_t) * total); n = total ? total - 1 : 0; }
        else if (size >= 2) { memcpy(ret, list, sizeof(uint16_t) * (size - 2)); ret[size - 2] = 0; ret[size - 1] = 0; n = size - 2; }
        else { ret[0] = 0; n = 0; }
        free(list);
    } else {
        n = utf8_to_utf16(buf, n, ret, size - 1);
        ret[n] = 0;
    }
    free(a); free(k); free(d); free(f); free(buf);
    return n;
}

EXPORT int WritePrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *value, const uint16_t *file)
{
    char *a = utf16_to_utf8(app), *k = utf16_to_utf8(key), *v = utf16_to_utf8(value), *f = utf16_to_utf8(file);
    int ok = WritePrivateProfileStringA(a, k, v, f);
    free(a); free(k); free(v); free(f);
    return ok;
}

/* ---- user32, kernel32 SetSystemTime, winspool ---- */

/* Window painting is not locked under Mono; the call reports success. */
EXPORT int LockWindowUpdate(void *hwnd) { (void)hwnd; return 1; }

/* Windows of programs the code starts (calc, the updater) have no handle here (Process.MainWindowHandle
   is zero under Mono) and stay top-level windows; returns NULL, as Windows does for a window it can't find. */
EXPORT void *SetParent(void *child, void *parent) { (void)child; (void)parent; return NULL; }

/* The system clock is not changed by the program here; reports failure as Windows does
   without the privilege. */
EXPORT int SetSystemTime(const void *systemTime) { (void)systemTime; return 0; }

/* There is no Windows default printer to set; the call reports success. */
EXPORT int SetDefaultPrinterA(const char *name) { (void)name; return 1; }
EXPORT int SetDefaultPrinterW(const uint16_t *name) { (void)name; return 1; }
EXPORT int SetDefaultPrinter(const char *name) { (void)name; return 1; }

/* ---- Windows file names in native code ---- */

/* libgdiplus opens the program's image files (new Bitmap(appPath + "\\Themes\\...")) with fopen,
   where MONO_IOMAP does not reach. When this library is preloaded (LD_PRELOAD, as the scripts do),
   a path holding '\\' is resolved as Windows would before it is opened. */
EXPORT FILE *fopen(const char *path, const char *mode)
{
    static FILE *(*real_fopen)(const char *, const char *);
    if (!real_fopen) real_fopen = (FILE *(*)(const char *, const char *))dlsym(RTLD_NEXT, "fopen");
    if (!path || !strchr(path, '\\')) return real_fopen(path, mode);
    char *p = resolve_path(path);
    FILE *f = real_fopen(p, mode);
    free(p);
    return f;
}
