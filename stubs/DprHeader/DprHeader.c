/* Stand-in for the suite's native DPR header reader DprHeader.dll, written for this project.
   Built as libDprHeader.so. DPRH_Read keeps the named values of a DPR file's header, the
   "VAR <name> <value>" lines of the plain text DPR form (stubs/ctopo2d/DPR.md); DPRH_GetVarString
   copies one of them (at most 511 characters, NUL-terminated; "" when absent). Both return 0 on success. */
#include <stdio.h>
#include <string.h>
#include <strings.h>

#define EXPORT __attribute__((visibility("default")))
#define MAXVARS 256

static char names[MAXVARS][64], values[MAXVARS][512];
static int count;

EXPORT int DPRH_Read(const char *filename)
{
	char line[1024];
	FILE *f = fopen(filename, "r");
	count = 0;
	if (!f) return -1;
	if (!fgets(line, sizeof line, f) || strncmp(line, "DPR 1", 5) != 0) { fclose(f); return -2; }
	while (fgets(line, sizeof line, f) && count < MAXVARS) {
		char *value;
		if (sscanf(line, "VAR %63s", names[count]) != 1) continue;
		value = strstr(line, names[count]) + strlen(names[count]);
		value += strspn(value, " \t");
		value[strcspn(value, "\r\n")] = '\0';
		snprintf(values[count++], 512, "%s", value);
	}
	fclose(f);
	return 0;
}

EXPORT int DPRH_GetVarString(const char *name, char *buffer)
{
	for (int i = 0; i < count; i++)
		if (!strcasecmp(names[i], name)) { snprintf(buffer, 512, "%s", values[i]); return 0; }
	buffer[0] = '\0';
	return -1;
}
