/* Stand-in for the native library ctopo2d_dxf (Topo2dDxf): collects profiles, faces and parts with
   their layer and colour index and writes them as an ASCII DXF file of LINE, ARC and CIRCLE entities,
   scaled by the writer's scale. Built as libctopo2d_dxf.so on libctopo2d.so. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))
#define ALIAS(ret, name, target, params) EXPORT ret name params __attribute__((alias(#target)));

typedef struct entry { t2profile *p; char layer[64]; int color; } entry;
typedef struct writer { t2list entries; double scale; int inch; } writer;

EXPORT writer *Topo2dDxfWriterNew(void) { writer *w = calloc(1, sizeof *w); w->scale = 1; return w; }

EXPORT void Topo2dDxfWriterDelete(writer *w)
{
	for (int i = 0; i < w->entries.n; i++) { entry *e = w->entries.v[i]; t2_profile_unref(e->p); free(e); }
	free(w->entries.v); free(w);
}

EXPORT void Topo2dDxfWriterSetScale(writer *w, double scale) { w->scale = scale; }
EXPORT void Topo2dDxfWriterSetUnitInch(writer *w) { w->inch = 1; }

EXPORT void Topo2dDxfWriterAddProfile(writer *w, t2profile *p, const char *layer, int color)
{
	entry *e = calloc(1, sizeof *e);
	e->p = t2_profile_copy(p);
	strncpy(e->layer, layer && *layer ? layer : "0", sizeof e->layer - 1);
	e->color = color;
	t2_list_add(&w->entries, e);
}
ALIAS(void, Topo2dDxfWriterAddProfilePtr, Topo2dDxfWriterAddProfile, (writer *w, t2profile *p, const char *layer, int color))

EXPORT void Topo2dDxfWriterAddFace(writer *w, t2face *f, const char *layer, int color)
{
	if (f->outer) Topo2dDxfWriterAddProfile(w, f->outer, layer, color);
	for (int k = 0; k < f->holes.n; k++) Topo2dDxfWriterAddProfile(w, f->holes.v[k], layer, color);
}
ALIAS(void, Topo2dDxfWriterAddFacePtr, Topo2dDxfWriterAddFace, (writer *w, t2face *f, const char *layer, int color))

EXPORT void Topo2dDxfWriterAddPart(writer *w, t2part *p, const char *layer, int color)
{
	for (int i = 0; i < p->faces.n; i++) Topo2dDxfWriterAddFace(w, p->faces.v[i], layer, color);
}
ALIAS(void, Topo2dDxfWriterAddPartPtr, Topo2dDxfWriterAddPart, (writer *w, t2part *p, const char *layer, int color))

EXPORT void Topo2dDxfWriterAddProfiles(writer *w, t2list *l, const char *layer, int color)
{
	for (int i = 0; i < l->n; i++) Topo2dDxfWriterAddProfile(w, l->v[i], layer, color);
}
ALIAS(void, Topo2dDxfWriterAddProfilesPtr, Topo2dDxfWriterAddProfiles, (writer *w, t2list *l, const char *layer, int color))

EXPORT int Topo2dDxfWriterWriteFile(writer *w, const char *filename)
{
	FILE *f = fopen(filename, "w");
	double s = w->scale;
	if (!f) return 0;
	fprintf(f, "0\nSECTION\n2\nHEADER\n9\n$INSUNITS\n70\n%d\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n", w->inch ? 1 : 4);
	for (int i = 0; i < w->entries.n; i++) {
		entry *en = w->entries.v[i];
		for (int k = 0; k < en->p->edges.n; k++) {
			t2edge *e = en->p->edges.v[k];
			if (e->type < 0) continue;
			if (e->type == 0) {
				fprintf(f, "0\nLINE\n8\n%s\n62\n%d\n10\n%.10g\n20\n%.10g\n11\n%.10g\n21\n%.10g\n", en->layer, en->color,
					e->x0 * s, e->y0 * s, e->x1 * s, e->y1 * s);
				continue;
			}
			double r = hypot(e->x0 - e->cx, e->y0 - e->cy), t = t2_arc_sweep(e);
			double a0 = atan2(e->y0 - e->cy, e->x0 - e->cx) * 180 / M_PI, a1 = atan2(e->y1 - e->cy, e->x1 - e->cx) * 180 / M_PI;
			fprintf(f, "0\n%s\n8\n%s\n62\n%d\n10\n%.10g\n20\n%.10g\n40\n%.10g\n", fabs(t) > 2 * M_PI - 1e-9 ? "CIRCLE" : "ARC",
				en->layer, en->color, e->cx * s, e->cy * s, r * s);
			if (fabs(t) <= 2 * M_PI - 1e-9) /* DXF arcs run counter-clockwise from 50 to 51 */
				fprintf(f, "50\n%.10g\n51\n%.10g\n", t > 0 ? a0 : a1, t > 0 ? a1 : a0);
		}
	}
	fprintf(f, "0\nENDSEC\n0\nEOF\n");
	return fclose(f) == 0;
}
