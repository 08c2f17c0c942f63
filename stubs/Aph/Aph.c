/*
 * Stand-in for the suite's native path service Aph.dll, written for this project so that the
 * parts run under Mono. Built by Aph.targets as libAph.so and libaph.dll.so (the code imports
 * both "Aph.dll" and "aph.dll"). It reports the folders and profile values that this machine's
 * environment names (see the README); nothing is created on disk.
 *
 *   APH_ROOT            install root (default: $HOME/SolrozoCAM)
 *   APH_WPM_INI_PATH    folder of Wpm.ini            (default: $APH_ROOT/)
 *   APH_DATA_PATH       per-install data folder      (default: $APH_ROOT/Data/)
 *   APH_RSC_PATH        resource folder              (default: $APH_ROOT/Rsc/)
 *   APH_APP_PATH        application folder           (default: $APH_ROOT/)
 *   APH_BIN_PATH        binaries folder              (default: $APH_ROOT/Bin/)
 *   APH_CONTEXT_PATH    context folder               (default: $APH_ROOT/Context/)
 *   APH_TEMP_PATH       temporary folder             (default: $APH_ROOT/Temp/)
 *   APH_KEY_<KEY>       folder of a key, upper case  (default: $APH_ROOT/<key>/)
 *   APH_LOG_FILE        default log file             (default: $APH_ROOT/Log/Aph.log)
 *   APH_PROFILE         INI file of profile values   (default: $APH_ROOT/Aph.ini)
 *
 * Folders always end with a separator, since callers append file names to them. Each entry
 * returns the length written to the buffer.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static int put(char *buf, int max, const char *value)
{
    int n = (int)strlen(value);
    if (buf == NULL || max <= 0) return 0;
    if (n >= max) n = max - 1;
    memcpy(buf, value, n);
    buf[n] = '\0';
    return n;
}

static void root(char *out, size_t size)
{
    const char *r = getenv("APH_ROOT");
    if (r != NULL && *r) snprintf(out, size, "%s", r);
    else snprintf(out, size, "%s/SolrozoCAM", getenv("HOME") ? getenv("HOME") : ".");
}

/* The folder named by the variable, else <root>/<sub>, ending with a separator. */
static int folder(const char *variable, const char *sub, char *buf, int max)
{
    char path[4096];
    const char *v = getenv(variable);
    size_t n;
    if (v != NULL && *v) snprintf(path, sizeof path, "%s", v);
    else {
        root(path, sizeof path);
        n = strlen(path);
        snprintf(path + n, sizeof path - n, "/%s", sub);
    }
    n = strlen(path);
    if (n == 0 || path[n - 1] != '/') snprintf(path + n, sizeof path - n, "/");
    return put(buf, max, path);
}

int APH_getWpmIniPath(char *buf, int max) { return folder("APH_WPM_INI_PATH", "", buf, max); }
int APH_getSolrozoCamDataFolderPath(char *buf, int max) { return folder("APH_DATA_PATH", "Data", buf, max); }
int APH_getRscPath(char *buf, int max) { return folder("APH_RSC_PATH", "Rsc", buf, max); }
int APH_getAppPath(char *buf, int max) { return folder("APH_APP_PATH", "", buf, max); }
int APH_getBinPath(char *buf, int max) { return folder("APH_BIN_PATH", "Bin", buf, max); }
int APH_getContextPath(char *buf, int max) { return folder("APH_CONTEXT_PATH", "Context", buf, max); }
int APH_getTempPath(char *buf, int max) { return folder("APH_TEMP_PATH", "Temp", buf, max); }

int APH_getKeyPath(const char *key, char *buf, int max)
{
    char variable[256];
    int i, n = snprintf(variable, sizeof variable, "APH_KEY_");
    for (i = 0; key != NULL && key[i] && n < (int)sizeof variable - 1; i++)
        variable[n++] = (char)toupper((unsigned char)key[i]);
    variable[n] = '\0';
    return folder(variable, key != NULL ? key : "", buf, max);
}

int APH_getDefaultLogFile(char *buf, int max)
{
    char path[4096];
    const char *v = getenv("APH_LOG_FILE");
    if (v != NULL && *v) return put(buf, max, v);
    root(path, sizeof path);
    strncat(path, "/Log/Aph.log", sizeof path - strlen(path) - 1);
    return put(buf, max, path);
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

/* The value of <entry> in section [<subSection>] of the profile INI file (names compared
   without case), else defaultValue. */
int APH_getProfileString(const char *subSection, const char *entry, const char *defaultValue, char *buf, int max)
{
    char path[4096], line[4096];
    const char *v = getenv("APH_PROFILE");
    int inSection = 0;
    FILE *f;
    if (v != NULL && *v) snprintf(path, sizeof path, "%s", v);
    else {
        root(path, sizeof path);
        strncat(path, "/Aph.ini", sizeof path - strlen(path) - 1);
    }
    f = fopen(path, "r");
    if (f != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            char *s = trim(line), *eq;
            if (*s == '[') {
                char *end = strchr(s, ']');
                if (end != NULL) *end = '\0';
                inSection = strcasecmp(trim(s + 1), subSection) == 0;
            } else if (inSection && *s != ';' && *s != '#' && (eq = strchr(s, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(s), entry) == 0) {
                    fclose(f);
                    return put(buf, max, trim(eq + 1));
                }
            }
        }
        fclose(f);
    }
    return put(buf, max, defaultValue != NULL ? defaultValue : "");
}
