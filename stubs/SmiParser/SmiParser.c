/*
 * Stand-in for the suite's native SMI parser (SmiParser.dll), written for this project so that
 * 002 Zalvarix.TopSolidAutomation runs under Mono. It does not know the real SMI or DPR formats;
 * it reads a plain text SMI file and writes a plain text DPR file:
 *
 *   SMI input, one item a line:   CONTOUR x1 y1 x2 y2 ...   (a polyline of the unfolded part)
 *                                 BEND radius angle          (a bend line's radius and angle)
 *                                 anything else is ignored
 *   DPR output (<dir>/<name>.dpr): DPR 1
 *                                 SOURCE <smi file>
 *                                 OPTIONS <smoothing_epsilon> <font_name> <font_height>
 *                                 CONTOUR ...                (copied; points closer than
 *                                                             smoothing_epsilon to the last kept
 *                                                             one are dropped)
 *                                 TEXT <bend text>           (bend_info_format applied with the
 *                                                             radius as argument 1 and the angle
 *                                                             as argument 2)
 * Returns 0 on success, -1 when a file can't be read or written.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

typedef struct {
    double smoothing_epsilon;
    const char *font_name;
    double font_height;
    const char *bend_info_format;
} SmiConvertOptions;

int SmiConvertDefaultOptions(SmiConvertOptions *options)
{
    options->smoothing_epsilon = 0.01;
    options->font_name = "Arial";
    options->font_height = 5.0;
    options->bend_info_format = "%1$0.2f/%2$0.1f";
    return 0;
}

static void write_contour(FILE *out, char *values, double epsilon)
{
    double x, y, lx = 0, ly = 0;
    int n = 0, used;
    fputs("CONTOUR", out);
    while (sscanf(values, "%lf %lf%n", &x, &y, &used) == 2) {
        values += used;
        if (n == 0 || hypot(x - lx, y - ly) >= epsilon) {
            fprintf(out, " %g %g", x, y);
            lx = x; ly = y; n++;
        }
    }
    fputc('\n', out);
}

int SmiConvertToDpr(const char *smiFile, const char *dprDirectory, const char *dprName, SmiConvertOptions *options)
{
    char path[4096], line[4096];
    size_t len = strlen(dprDirectory);
    snprintf(path, sizeof path, "%s%s%s.dpr", dprDirectory,
             (len > 0 && (dprDirectory[len - 1] == '/' || dprDirectory[len - 1] == '\\')) ? "" : "/", dprName);
    FILE *in = fopen(smiFile, "r");
    if (!in)
        return -1;
    FILE *out = fopen(path, "w");
    if (!out) {
        fclose(in);
        return -1;
    }
    fprintf(out, "DPR 1\nSOURCE %s\nOPTIONS %g %s %g\n", smiFile, options->smoothing_epsilon,
            options->font_name ? options->font_name : "", options->font_height);
    while (fgets(line, sizeof line, in)) {
        double radius, angle;
        if (strncmp(line, "CONTOUR", 7) == 0)
            write_contour(out, line + 7, options->smoothing_epsilon);
        else if (sscanf(line, "BEND %lf %lf", &radius, &angle) == 2) {
            fputs("TEXT ", out);
            fprintf(out, options->bend_info_format, radius, angle);
            fputc('\n', out);
        }
    }
    fclose(in);
    fclose(out);
    return 0;
}
