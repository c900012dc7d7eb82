/*
 * Stand-in for the two INI functions of Windows' kernel32 that XNetSDKDemo calls
 * (GetPrivateProfileString and WritePrivateProfileString), so that the program runs on Linux.
 * The README's build command builds it into libkernel32.so beside the program, where Mono finds
 * it for [DllImport("kernel32")]. Section and key names are matched without regard to case; a
 * missing file, section or key gives the default. Writing creates the file, the section or the
 * key, or replaces the value.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Cuts the blanks (and a CR) at both ends of s, in place. */
static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = '\0';
    return s;
}

/* The name of a "[name]" line, or NULL for any other line. Changes line. */
static char *section_of(char *line)
{
    char *s = trim(line), *e;
    if (*s != '[' || (e = strchr(s, ']')) == NULL)
        return NULL;
    *e = '\0';
    return trim(s + 1);
}

/* The value of a "key=value" line with that key, or NULL. Changes line. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL)
        return NULL;
    *eq = '\0';
    return strcasecmp(trim(line), key) == 0 ? trim(eq + 1) : NULL;
}

int64_t GetPrivateProfileString(const char *section, const char *key, const char *def,
                                char *ret, int size, const char *file)
{
    char line[4096], copy[4096];
    const char *found = def ? def : "";
    int in_section = 0;
    FILE *f = fopen(file, "r");
    while (f && fgets(line, sizeof line, f)) {
        char *name, *value;
        strcpy(copy, line);
        if ((name = section_of(copy)) != NULL)
            in_section = strcasecmp(name, section) == 0;
        else if (in_section && (value = value_of(line, key)) != NULL) {
            found = value;
            break;
        }
    }
    if (size > 0)
        snprintf(ret, size, "%s", found);
    if (f)
        fclose(f);
    return size > 0 ? (int64_t)strlen(ret) : 0;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *value,
                                  const char *file)
{
    char line[4096], copy[4096], *text = NULL;
    size_t length = 0;
    int in_section = 0, done = 0;
    FILE *f = fopen(file, "r"), *out = open_memstream(&text, &length);
    while (f && fgets(line, sizeof line, f)) {
        char *name;
        strcpy(copy, line);
        if ((name = section_of(copy)) != NULL) {
            if (in_section && !done) {
                fprintf(out, "%s=%s\n", key, value);
                done = 1;
            }
            in_section = strcasecmp(name, section) == 0;
        } else if (in_section && !done && value_of(copy, key) != NULL) {
            fprintf(out, "%s=%s\n", key, value);
            done = 1;
            continue;
        }
        fputs(line, out);
        if (line[strlen(line) - 1] != '\n')
            fputc('\n', out);
    }
    if (!done && !in_section)
        fprintf(out, "[%s]\n", section);
    if (!done)
        fprintf(out, "%s=%s\n", key, value);
    fclose(out);
    if (f)
        fclose(f);
    f = fopen(file, "w");
    if (f) {
        fwrite(text, 1, length, f);
        fclose(f);
    }
    free(text);
    return f != NULL;
}
