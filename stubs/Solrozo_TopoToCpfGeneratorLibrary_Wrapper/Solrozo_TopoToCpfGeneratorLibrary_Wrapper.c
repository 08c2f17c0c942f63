/* Stand-in for the native library Solrozo_TopoToCpfGeneratorLibrary_Wrapper (CutPartFactory exporters):
   writes the cut part view of a part factory as SVG. Built as libSolrozo_TopoToCpfGeneratorLibrary_Wrapper.so
   on libcCutPartFactoryFull.so and libctopo2d.so; its exporters are freed by CPF_SvgExporter_Delete. */
#include <stdlib.h>
#include "cpf.h"

#define EXPORT __attribute__((visibility("default")))

typedef struct svg_exporter { cpf_factory *factory; double line_width; } svg_exporter;

static const char *colors[] = { "#000000", "#0000ff", "#00a000", "#ff8000", "#a000a0", "#808080", "#ff0000", "#00a0a0", "#a0a000" };

EXPORT svg_exporter *SvgExporter_New(cpf_factory *fa)
{
	svg_exporter *e = malloc(sizeof *e);
	e->factory = fa; e->line_width = 1;
	return e;
}

EXPORT void SvgExporter_SetLineWidth(svg_exporter *e, double w) { e->line_width = w; }

/* cut profiles in black, the other machinings in one colour each; one SVG unit per model unit */
EXPORT int SvgExporter_ExportCutPartView(svg_exporter *e, cpf_ustring *filename)
{
	char *name = cpf_utf8(filename);
	FILE *f = fopen(name, "w");
	free(name);
	if (!f) return EXPORT_FILE_ERROR;
	cpf_factory *fa = e->factory;
	double bb[4];
	t2view v;
	t2_bbox_init(bb);
	t2_part_bbox(fa->cut, bb);
	for (int i = 0; i < fa->machinings.n; i++) t2_profile_bbox(fa->machinings.v[i], bb);
	if (bb[0] > bb[2]) { bb[0] = bb[1] = bb[2] = bb[3] = 0; }
	double w = bb[2] - bb[0] + 20, h = bb[3] - bb[1] + 20;
	t2_view_fit(&v, bb, w, h, 10);
	fprintf(f, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"%g\" height=\"%g\" viewBox=\"0 0 %g %g\">\n", w, h, w, h);
	fprintf(f, "<path fill=\"none\" stroke=\"%s\" stroke-width=\"%g\" d=\"", colors[0], e->line_width);
	for (int i = 0; i < fa->cut->faces.n; i++) {
		t2face *face = fa->cut->faces.v[i];
		t2_svg_profile(f, face->outer, &v);
		for (int k = 0; k < face->holes.n; k++) { fputc(' ', f); t2_svg_profile(f, face->holes.v[k], &v); }
	}
	fprintf(f, "\"/>\n");
	for (int i = 0; i < fa->machinings.n; i++) {
		t2profile *p = fa->machinings.v[i];
		fprintf(f, "<path fill=\"none\" stroke=\"%s\" stroke-width=\"%g\" d=\"", colors[p->cpf_machining % 9], e->line_width);
		t2_svg_profile(f, p, &v);
		fprintf(f, "\"/>\n");
	}
	fprintf(f, "</svg>\n");
	return fclose(f) == 0 ? EXPORT_OK : EXPORT_FILE_ERROR;
}
