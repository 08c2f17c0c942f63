/* Stand-in for the native library Solrozo_TopoToCpfGeneratorLibrary_Wrapper (CutPartFactory exporters):
   writes the cut part view of a part factory as SVG, or as EMF (polylines). Built as libSolrozo_TopoToCpfGeneratorLibrary_Wrapper.so
   on libcCutPartFactoryFull.so and libctopo2d.so; its exporters are freed by CPF_SvgExporter_Delete / CPF_EmfExporter_Delete. */
#include <math.h>
#include <stdint.h>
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
	if (!e->factory) return EXPORT_ERROR; /* no part factory: nothing to export */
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

/* ---- EMF: the cut profiles as 16-bit polylines, open ends boxed when error points are highlighted ---- */
typedef struct emf_exporter { cpf_factory *factory; int highlight; } emf_exporter;

EXPORT emf_exporter *EmfExporter_New(cpf_factory *fa)
{
	emf_exporter *e = calloc(1, sizeof *e);
	e->factory = fa;
	return e;
}

EXPORT void EmfExporter_SetErrorPointsHighlight(emf_exporter *e, int highlight) { e->highlight = highlight; }

typedef struct emf { FILE *f; int records, bytes; double scale, x0, y1; } emf;

static void emf_u32(emf *m, uint32_t v) { unsigned char b[4] = { v, v >> 8, v >> 16, v >> 24 }; fwrite(b, 1, 4, m->f); }

static void emf_polyline(emf *m, const double *xy, int n)
{
	int16_t pt[2];
	emf_u32(m, 87); emf_u32(m, 28 + 4 * n); /* EMR_POLYLINE16 */
	emf_u32(m, 0); emf_u32(m, 0); emf_u32(m, 10000); emf_u32(m, 10000);
	emf_u32(m, n);
	for (int i = 0; i < n; i++) {
		pt[0] = (int16_t)((xy[2 * i] - m->x0) * m->scale); pt[1] = (int16_t)((m->y1 - xy[2 * i + 1]) * m->scale);
		fwrite(pt, 2, 2, m->f);
	}
	m->records++; m->bytes += 28 + 4 * n;
}

static void emf_profile(emf *m, const t2profile *p, int highlight)
{
	int n = 0;
	double *xy = malloc(2 * sizeof(double));
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		int k = e->type == 1 ? 1 + (int)(fabs(t2_arc_sweep(e)) / 0.1) : 1;
		xy = realloc(xy, (n + k + 1) * 2 * sizeof(double));
		if (n == 0) { xy[0] = e->x0; xy[1] = e->y0; n = 1; }
		for (int j = 1; j <= k; j++, n++) t2_edge_point(e, (double)j / k, &xy[2 * n], &xy[2 * n + 1]);
	}
	if (n > 1) emf_polyline(m, xy, n);
	if (highlight && n > 1 && !t2_profile_closed(p))
		for (int end = 0; end < 2; end++) {
			double x = xy[end ? 2 * n - 2 : 0], y = xy[end ? 2 * n - 1 : 1], d = 5 / m->scale * 10;
			double box[10] = { x - d, y - d, x + d, y - d, x + d, y + d, x - d, y + d, x - d, y - d };
			emf_polyline(m, box, 5);
		}
	free(xy);
}

EXPORT int EmfExporter_ExportCutPartView(emf_exporter *e, cpf_ustring *filename)
{
	char *name = cpf_utf8(filename);
	emf m = { fopen(name, "wb"), 0, 0, 1, 0, 0 };
	free(name);
	if (!m.f) return EXPORT_FILE_ERROR;
	cpf_factory *fa = e->factory;
	double bb[4];
	t2_bbox_init(bb);
	t2_part_bbox(fa->cut, bb);
	if (bb[0] > bb[2]) { bb[0] = bb[1] = bb[2] = bb[3] = 0; }
	double size = fmax(bb[2] - bb[0], bb[3] - bb[1]);
	m.scale = size > 0 ? 9000 / size : 1; m.x0 = bb[0] - 500 / m.scale; m.y1 = bb[3] + 500 / m.scale;
	/* EMR_HEADER: bounds and frame (0.01 mm, at 10 device units a millimetre), signature, version; sizes patched at the end */
	emf_u32(&m, 1); emf_u32(&m, 88);
	emf_u32(&m, 0); emf_u32(&m, 0); emf_u32(&m, 10000); emf_u32(&m, 10000);
	emf_u32(&m, 0); emf_u32(&m, 0); emf_u32(&m, 100000); emf_u32(&m, 100000);
	emf_u32(&m, 0x464D4520); emf_u32(&m, 0x10000); emf_u32(&m, 0); emf_u32(&m, 0);
	emf_u32(&m, 1); emf_u32(&m, 0); emf_u32(&m, 0); emf_u32(&m, 0);
	emf_u32(&m, 1000); emf_u32(&m, 1000); emf_u32(&m, 100); emf_u32(&m, 100);
	m.records = 1; m.bytes = 88;
	for (int i = 0; i < fa->cut->faces.n; i++) {
		t2face *face = fa->cut->faces.v[i];
		if (face->outer) emf_profile(&m, face->outer, e->highlight);
		for (int k = 0; k < face->holes.n; k++) emf_profile(&m, face->holes.v[k], e->highlight);
	}
	emf_u32(&m, 14); emf_u32(&m, 20); emf_u32(&m, 0); emf_u32(&m, 16); emf_u32(&m, 20); /* EMR_EOF */
	m.records++; m.bytes += 20;
	fseek(m.f, 48, SEEK_SET); emf_u32(&m, m.bytes); emf_u32(&m, m.records);
	return fclose(m.f) == 0 ? EXPORT_OK : EXPORT_FILE_ERROR;
}
