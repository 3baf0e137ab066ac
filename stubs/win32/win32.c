/*
 * Stand-in for the Windows API calls the program makes through P/Invoke and that Mono on
 * Linux does not provide (User32.dll, and the private-profile and thread-id calls of
 * KERNEL32.DLL). The program's .config maps those names to this library (dllmap).
 * The private-profile functions read and write the ini file they are given; the window,
 * menu and hook calls keep only the state their callers need: an enabled flag per window
 * handle, a handle per hook, and no waiting messages.
 * Build: gcc -shared -fPIC -o libwin32stub.so win32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/syscall.h>

typedef int BOOL;

/* ---- ini files ---------------------------------------------------------------------- */

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(n + 1);
    if (buf && fread(buf, 1, n, f) != (size_t)n) { free(buf); buf = NULL; }
    if (buf) buf[n] = 0;
    fclose(f);
    return buf;
}

/* Windows paths written with backslashes name the same file here. */
static char *local_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static const char *trim(const char *s, const char *end, size_t *len)
{
    while (s < end && (*s == ' ' || *s == '\t')) s++;
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r')) end--;
    *len = end - s;
    return s;
}

/* Finds key in section; returns the value (start, length) or 0 when absent. */
static int find_value(const char *text, const char *section, const char *key,
                      const char **val, size_t *vlen)
{
    int in = 0;
    for (const char *line = text; line && *line; ) {
        const char *eol = strchr(line, '\n');
        const char *end = eol ? eol : line + strlen(line);
        size_t n;
        const char *s = trim(line, end, &n);
        if (n > 0 && *s == '[') {
            const char *close = memchr(s, ']', n);
            size_t sl;
            const char *name = close ? trim(s + 1, close, &sl) : NULL;
            in = name && sl == strlen(section) && strncasecmp(name, section, sl) == 0;
        } else if (in && n > 0 && *s != ';') {
            const char *eq = memchr(s, '=', n);
            size_t kl;
            const char *k = eq ? trim(s, eq, &kl) : NULL;
            if (k && kl == strlen(key) && strncasecmp(k, key, kl) == 0) {
                *val = trim(eq + 1, s + n, vlen);
                if (*vlen >= 2 && (**val == '"' || **val == '\'') && (*val)[*vlen - 1] == **val) {
                    (*val)++;
                    *vlen -= 2;
                }
                return 1;
            }
        }
        line = eol ? eol + 1 : NULL;
    }
    return 0;
}

uint32_t GetPrivateProfileString(const char *app, const char *key, const char *def,
                                 char *ret, uint32_t size, const char *file)
{
    if (!ret || size == 0) return 0;
    const char *val = def ? def : "";
    size_t vlen = strlen(val);
    char *path = local_path(file ? file : "");
    char *text = app && key ? read_file(path) : NULL;
    if (text) find_value(text, app, key, &val, &vlen);
    if (vlen > size - 1) vlen = size - 1;
    memcpy(ret, val, vlen);
    ret[vlen] = 0;
    free(text);
    free(path);
    return (uint32_t)vlen;
}

uint32_t GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char buf[64];
    if (GetPrivateProfileString(app, key, "", buf, sizeof buf, file) == 0) return (uint32_t)def;
    return (uint32_t)strtol(buf, NULL, 0);
}

/* UTF-16 (as Mono passes CharSet.Unicode strings) to UTF-8; NULL stays NULL. */
static char *utf8(const uint16_t *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *o = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 0x3F); *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return s;
}

/* Sets key=value in section (adding the section and key when missing); a NULL value removes
 * the key and a NULL key removes the section, as on Windows. */
BOOL WritePrivateProfileStringW(const uint16_t *wapp, const uint16_t *wkey,
                                const uint16_t *wval, const uint16_t *wfile)
{
    char *app = utf8(wapp), *key = utf8(wkey), *val = utf8(wval), *file = utf8(wfile);
    BOOL ok = 0;
    if (!app || !file) goto done;
    char *path = local_path(file);
    char *text = read_file(path);
    size_t cap = (text ? strlen(text) : 0) + strlen(app) + (key ? strlen(key) : 0) + (val ? strlen(val) : 0) + 16;
    char *out = malloc(cap), *o = out;
    int in = 0, done_key = 0, seen = 0;
    for (const char *line = text; line && *line; ) {
        const char *eol = strchr(line, '\n');
        const char *end = eol ? eol + 1 : line + strlen(line);
        size_t n;
        const char *s = trim(line, eol ? eol : end, &n);
        int drop = 0;
        if (n > 0 && *s == '[') {
            if (in && key && val && !done_key) { o += sprintf(o, "%s=%s\n", key, val); done_key = 1; }
            const char *close = memchr(s, ']', n);
            size_t sl;
            const char *name = close ? trim(s + 1, close, &sl) : NULL;
            in = name && sl == strlen(app) && strncasecmp(name, app, sl) == 0;
            seen |= in;
            drop = in && !key;
        } else if (in) {
            const char *eq = memchr(s, '=', n);
            size_t kl;
            const char *k = eq ? trim(s, eq, &kl) : NULL;
            drop = !key;
            if (key && k && kl == strlen(key) && strncasecmp(k, key, kl) == 0) {
                drop = 1;
                if (val && !done_key) { o += sprintf(o, "%s=%s\n", key, val); done_key = 1; }
            }
        }
        if (!drop) {
            memcpy(o, line, end - line);
            o += end - line;
            if (!eol) *o++ = '\n';
        }
        line = eol ? eol + 1 : NULL;
    }
    if (key && val && !done_key) {
        if (!seen) o += sprintf(o, "[%s]\n", app);
        o += sprintf(o, "%s=%s\n", key, val);
    }
    FILE *f = fopen(path, "wb");
    if (f) { ok = fwrite(out, 1, o - out, f) == (size_t)(o - out); fclose(f); }
    free(out);
    free(text);
    free(path);
done:
    free(app); free(key); free(val); free(file);
    return ok;
}

int GetCurrentThreadId(void)
{
    return (int)syscall(SYS_gettid);
}

/* ---- windows, menus, messages, hooks -------------------------------------------------- */

#define MAX_WINDOWS 256
static struct { intptr_t hwnd; int disabled; } windows[MAX_WINDOWS];

static int window_slot(intptr_t hwnd, int add)
{
    for (int i = 0; i < MAX_WINDOWS; i++) if (windows[i].hwnd == hwnd) return i;
    if (!add) return -1;
    for (int i = 0; i < MAX_WINDOWS; i++) if (!windows[i].hwnd) { windows[i].hwnd = hwnd; return i; }
    return -1;
}

/* Returns nonzero when the window was disabled before the call. */
BOOL EnableWindow(intptr_t hwnd, BOOL enable)
{
    int i = window_slot(hwnd, 1);
    if (i < 0) return 0;
    BOOL was = windows[i].disabled;
    windows[i].disabled = !enable;
    return was;
}

BOOL IsWindowEnabled(intptr_t hwnd)
{
    int i = window_slot(hwnd, 0);
    return i < 0 || !windows[i].disabled;
}

intptr_t SendMessage(intptr_t hwnd, int msg, int wParam, intptr_t lParam)
{
    return 0;
}

typedef struct { intptr_t hwnd; uint32_t message; intptr_t wParam, lParam; uint32_t time; int x, y; } MSG;

BOOL PeekMessage(MSG *msg, int hwnd, int min, int max, uint32_t remove)
{
    if (msg) memset(msg, 0, sizeof *msg);
    return 0;
}

/* The system menu is named by its window's handle. */
intptr_t GetSystemMenu(intptr_t hwnd, uint32_t revert)
{
    return hwnd;
}

BOOL RemoveMenu(intptr_t menu, uint32_t position, uint32_t flags)
{
    return menu != 0;
}

static intptr_t next_hook = 0;

intptr_t SetWindowsHookEx(int type, void *proc, intptr_t module, int thread)
{
    return proc ? ++next_hook : 0;
}

int CallNextHookEx(intptr_t hook, int code, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

BOOL UnhookWindowsHookEx(intptr_t hook)
{
    return hook != 0 && hook <= next_hook;
}
