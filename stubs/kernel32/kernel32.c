/* Stand-in for Windows' kernel32 INI functions (GetPrivateProfileString and
 * WritePrivateProfileString), which the program calls through [DllImport("kernel32")]
 * and which do not exist under Mono. Built into libkernel32.so beside App.exe.
 * Files hold "[section]" and "key=value" lines; names match without regard to case
 * and surrounding blanks; backslashes in a path are folder separators. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_file(const char *path)
{
    char *p = unix_path(path), *data;
    FILE *f = fopen(p, "rb");
    long n;
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(n + 1);
    n = (long)fread(data, 1, n, f);
    data[n] = '\0';
    fclose(f);
    return data;
}

/* The text between b and e without blanks at either end, compared with name. */
static int same_name(const char *b, const char *e, const char *name)
{
    size_t n;
    while (b < e && isspace((unsigned char)*b))
        b++;
    while (e > b && isspace((unsigned char)e[-1]))
        e--;
    n = strlen(name);
    return (size_t)(e - b) == n && strncasecmp(b, name, n) == 0;
}

/* Walks the lines of data. For each line sets *sec when it is a section header
 * matching section, and *val to the value when it is key's line inside it. */
typedef struct { const char *line, *end, *val; int in_sec, is_header; } line_t;

static const char *next_line(const char *p, line_t *l, const char *section, const char *key)
{
    const char *eq, *b;
    if (!*p)
        return NULL;
    l->line = p;
    l->end = p + strcspn(p, "\r\n");
    l->val = NULL;
    l->is_header = 0;
    for (b = p; b < l->end && isspace((unsigned char)*b); b++)
        ;
    if (b < l->end && *b == '[') {
        const char *close = memchr(b, ']', l->end - b);
        l->is_header = 1;
        l->in_sec = close && same_name(b + 1, close, section);
    } else if (l->in_sec && key && (eq = memchr(p, '=', l->end - p)) && same_name(p, eq, key)) {
        l->val = eq + 1;
    }
    p = l->end;
    if (*p == '\r')
        p++;
    if (*p == '\n')
        p++;
    return p;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *buf, int size, const char *path)
{
    char *data = read_file(path);
    const char *p = data, *b = def ? def : "", *e = b + strlen(b);
    line_t l = {0};
    long n = 0;
    if (size <= 0)
        return 0;
    while (p && (p = next_line(p, &l, section, key)))
        if (l.val) {
            for (b = l.val; b < l.end && isspace((unsigned char)*b); b++)
                ;
            for (e = l.end; e > b && isspace((unsigned char)e[-1]); e--)
                ;
            break;
        }
    n = e - b;
    if (n > size - 1)
        n = size - 1;
    memcpy(buf, b, n);
    buf[n] = '\0';
    free(data);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *path)
{
    char *data = read_file(path), *upath = unix_path(path);
    const char *p = data ? data : "", *cut = NULL, *resume = NULL;
    int found_sec = 0;
    line_t l = {0};
    FILE *f;
    while ((p = next_line(p, &l, section, key))) {
        if (l.in_sec && !l.is_header)
            cut = resume = p;                 /* after the section's last line so far */
        else if (l.in_sec) {
            found_sec = 1;
            cut = resume = p;
        }
        if (l.val) {
            cut = l.line;
            resume = p;
            break;
        }
    }
    f = fopen(upath, "wb");
    free(upath);
    if (!f) {
        free(data);
        return 0;
    }
    if (!found_sec) {
        if (data && *data) {
            fputs(data, f);
            if (data[strlen(data) - 1] != '\n')
                fputs("\r\n", f);
        }
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, value);
    } else {
        fwrite(data, 1, cut - data, f);
        if (cut > data && cut[-1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, value);
        fputs(resume, f);
    }
    fclose(f);
    free(data);
    return 1;
}
