/* Stand-in for the two calls of Windows' kernel32 that Utils.FileParse.IniFile imports
 * (GetPrivateProfileString, WritePrivateProfileString); Mono has no kernel32. Built into
 * bin/libkernel32.so, which Mono finds for [DllImport("kernel32")]. Strings come as UTF-8; a
 * backslash in the file path is read as '/'. Sections and keys match without regard to case. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file (or nothing) as a list of lines. */
static char **read_lines(const char *path, int *count)
{
    char *name = unix_path(path), buf[4096], **lines = NULL;
    FILE *f = fopen(name, "r");
    *count = 0;
    free(name);
    if (!f) return NULL;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        lines = realloc(lines, (*count + 1) * sizeof *lines);
        lines[(*count)++] = strdup(buf);
    }
    fclose(f);
    return lines;
}

/* Index of the line holding section's key (or -1); *end is the line after the section, or -1
 * when the section is missing. */
static int find(char **lines, int count, const char *section, const char *key, int *end)
{
    int i, in = 0, at = -1;
    *end = -1;
    for (i = 0; i < count; i++) {
        char line[4096], *t, *eq;
        strcpy(line, lines[i]);
        t = trim(line);
        if (*t == '[') {
            char *close = strchr(t, ']');
            if (in) break;
            if (close) { *close = 0; in = strcasecmp(trim(t + 1), section) == 0; }
            if (in) *end = i + 1;
            continue;
        }
        if (!in) continue;
        if (*t) *end = i + 1;
        eq = strchr(t, '=');
        if (eq && at < 0) { *eq = 0; if (strcasecmp(trim(t), key) == 0) at = i; }
    }
    return at;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    int count, end, at, i;
    char **lines = read_lines(path, &count);
    const char *value = def ? def : "";
    char copy[4096];
    at = find(lines, count, section, key, &end);
    if (at >= 0) { strcpy(copy, strchr(lines[at], '=') + 1); value = trim(copy); }
    strncpy(ret, value, size - 1);
    ret[size - 1] = 0;
    for (i = 0; i < count; i++) free(lines[i]);
    free(lines);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    int count, end, at, i;
    char **lines = read_lines(path, &count), *name = unix_path(path);
    FILE *f = fopen(name, "w");
    free(name);
    if (!f) return 0;
    at = find(lines, count, section, key, &end);
    for (i = 0; i < count; i++) {
        if (i == at) fprintf(f, "%s=%s\n", key, val);
        else fprintf(f, "%s\n", lines[i]);
        if (at < 0 && i + 1 == end) fprintf(f, "%s=%s\n", key, val);
        free(lines[i]);
    }
    if (end < 0) fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    free(lines);
    fclose(f);
    return 1;
}
