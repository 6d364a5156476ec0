/*
 * Stand-in for the two kernel32.dll INI functions that src/IniFile.cs calls, for Mono off
 * Windows. Built into libkernel32.so beside the exe and reached through the dllmap in
 * App.config. It reads and writes plain INI files: [section] and key=value lines.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Whole file as text, or NULL when it cannot be read. */
static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = '\0';
    fclose(f);
    return buf;
}

/* Trims blanks and CR around [*s, *e). */
static void trim(const char **s, const char **e)
{
    while (*s < *e && (**s == ' ' || **s == '\t')) (*s)++;
    while (*e > *s && ((*e)[-1] == ' ' || (*e)[-1] == '\t' || (*e)[-1] == '\r')) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/*
 * Walks the lines of text. For the line that holds key in section, *vs and *ve mark the
 * value. Returns 1 when the key is found, 0 otherwise; *sec_end is the end of the section
 * (NULL when the section is missing).
 */
static int find(const char *text, const char *section, const char *key,
                const char **vs, const char **ve, const char **sec_end)
{
    const char *p = text;
    int in = 0;
    *sec_end = NULL;
    while (*p) {
        const char *e = strchr(p, '\n');
        const char *nl = e ? e + 1 : p + strlen(p);
        if (!e) e = nl;
        const char *s = p, *t = e;
        trim(&s, &t);
        if (s < t && *s == '[') {
            const char *c = memchr(s, ']', t - s);
            const char *ns = s + 1, *ne = c ? c : t;
            trim(&ns, &ne);
            in = same(ns, ne, section);
            if (in) *sec_end = nl;
        } else if (in) {
            const char *eq = (s < t) ? memchr(s, '=', t - s) : NULL;
            if (s < t) *sec_end = nl;
            if (eq && *s != ';') {
                const char *ks = s, *ke = eq;
                trim(&ks, &ke);
                if (same(ks, ke, key)) {
                    *vs = eq + 1; *ve = t;
                    trim(vs, ve);
                    return 1;
                }
            }
        }
        p = nl;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *path)
{
    const char *vs, *ve, *sec_end;
    const char *src = def ? def : "";
    size_t n = strlen(src);
    char *text = read_all(path);
    if (text && find(text, section, key, &vs, &ve, &sec_end)) {
        src = vs;
        n = ve - vs;
    }
    if (size <= 0) { free(text); return 0; }
    if (n > (size_t)size - 1) n = size - 1;   /* cut to the buffer */
    memcpy(buf, src, n);
    buf[n] = '\0';
    free(text);
    return (int)n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *path)
{
    const char *vs, *ve, *sec_end;
    char *text = read_all(path);
    if (!text) text = calloc(1, 1);
    FILE *f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (find(text, section, key, &vs, &ve, &sec_end)) {
        /* replace the value, keep the rest of the file */
        fwrite(text, 1, vs - text, f);
        fputs(value, f);
        fputs(ve, f);
    } else if (sec_end) {
        /* add the key at the end of its section */
        fwrite(text, 1, sec_end - text, f);
        if (sec_end > text && sec_end[-1] != '\n') fputs("\n", f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(sec_end, f);
    } else {
        /* add the section at the end of the file */
        size_t n = strlen(text);
        fputs(text, f);
        if (n > 0 && text[n - 1] != '\n') fputs("\n", f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
