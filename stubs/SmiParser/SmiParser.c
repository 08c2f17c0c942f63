/*
 * Stand-in for the suite's native SMI parser (SmiParser.dll), written for this project so that
 * 002 Zalvarix.TopSolidAutomation runs under Mono. It does not know the real SMI format; it reads a
 * plain text SMI file and writes the DPR of the suite's stand-ins (stubs/ctopo2d/DPR.md):
 *
 *   SMI input, one item a line:   CONTOUR x1 y1 x2 y2 ...   (a polyline of the unfolded part)
 *                                 BEND radius angle          (a bend line's radius and angle)
 *                                 anything else is ignored
 *   DPR output (<dir>/<name>.dpr): DPR 1
 *                                 VAR SOURCE <smi file>
 *                                 VAR BEND<n> <bend text>    (bend_info_format applied with the
 *                                                             radius as argument 1 and the angle
 *                                                             as argument 2)
 *                                 FACE                       (one face: the first contour is its
 *                                 PROFILE 1                   outer profile, the others its holes;
 *                                 P x1 y1                     each contour is a cut profile of
 *                                 L x2 y2 ...                 segments, closed on its first point;
 *                                                             points closer than smoothing_epsilon
 *                                                             to the last kept one are dropped)
 * Returns 0 on success, -1 when the SMI holds no contour or a file can't be read or written; then
 * no DPR is left at <dir>/<name>.dpr.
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

/* one cut profile, closed on its first point */
static void write_profile(FILE *out, char *values, double epsilon)
{
    double x, y, fx = 0, fy = 0, lx = 0, ly = 0;
    int n = 0, used;
    while (sscanf(values, "%lf %lf%n", &x, &y, &used) == 2) {
        values += used;
        if (n == 0) {
            fprintf(out, "PROFILE 1\nP %.10g %.10g\n", x, y);
            fx = x; fy = y;
        } else if (hypot(x - lx, y - ly) < epsilon || hypot(x - fx, y - fy) < epsilon)
            continue;
        else
            fprintf(out, "L %.10g %.10g\n", x, y);
        lx = x; ly = y; n++;
    }
    if (n > 1)
        fprintf(out, "L %.10g %.10g\n", fx, fy);
}

int SmiConvertToDpr(const char *smiFile, const char *dprDirectory, const char *dprName, SmiConvertOptions *options)
{
    char path[4096], line[4096];
    int bends = 0, contours = 0;
    size_t len = strlen(dprDirectory);
    snprintf(path, sizeof path, "%s%s%s.dpr", dprDirectory,
             (len > 0 && (dprDirectory[len - 1] == '/' || dprDirectory[len - 1] == '\\')) ? "" : "/", dprName);
    FILE *in = fopen(smiFile, "r");
    FILE *out = in ? fopen(path, "w") : NULL;
    if (!out) {
        if (in)
            fclose(in);
        remove(path);
        return -1;
    }
    fprintf(out, "DPR 1\nVAR SOURCE %s\n", smiFile);
    while (fgets(line, sizeof line, in)) { /* the bends first, as named values of the header */
        double radius, angle;
        if (sscanf(line, "BEND %lf %lf", &radius, &angle) == 2) {
            fprintf(out, "VAR BEND%d ", ++bends);
            fprintf(out, options->bend_info_format, radius, angle);
            fputc('\n', out);
        }
    }
    rewind(in);
    while (fgets(line, sizeof line, in)) {
        double x, y;
        if (strncmp(line, "CONTOUR", 7) != 0 || sscanf(line + 7, "%lf %lf", &x, &y) != 2)
            continue;
        if (contours++ == 0)
            fputs("FACE\n", out);
        write_profile(out, line + 7, options->smoothing_epsilon);
    }
    fclose(in);
    fclose(out);
    if (contours == 0) {
        remove(path);
        return -1;
    }
    return 0;
}
