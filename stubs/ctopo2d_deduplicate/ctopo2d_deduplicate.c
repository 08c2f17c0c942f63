/* Stand-in for the native library ctopo2d_deduplicate (Topo2dDeduplicate): AddPart returns the index of
   the first part added before that is the same shape up to a rotation and a translation, with the
   rotation (degrees) that turns that part onto the new one, or a new index for a new shape.
   Built as libctopo2d_deduplicate.so on libctopo2d.so. */
#include <math.h>
#include <stdlib.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))
#define TOL 1e-6

typedef struct dedup { t2list parts; } dedup;

EXPORT dedup *Topo2dDeduplicateCreateDeduplicator(void) { return calloc(1, sizeof(dedup)); }

EXPORT void Topo2dDeduplicateDeleteDeduplicator(dedup *d)
{
	for (int i = 0; i < d->parts.n; i++) t2_part_unref(d->parts.v[i]);
	free(d->parts.v); free(d);
}

static int same_edge(const t2edge *a, const t2edge *b)
{
	if (a->type != b->type) return 0;
	if (a->type == 1 && (hypot(a->cx - b->cx, a->cy - b->cy) > TOL || fabs(t2_arc_sweep(a) - t2_arc_sweep(b)) > TOL)) return 0;
	return hypot(a->x0 - b->x0, a->y0 - b->y0) < TOL && hypot(a->x1 - b->x1, a->y1 - b->y1) < TOL;
}

/* every edge of a has an equal edge in b (both parts having as many edges) */
static int same_edges(const t2part *a, const t2part *b)
{
	int na = 0, nb = 0;
	for (int i = 0; i < a->faces.n; i++)
		for (int k = -1; k < ((t2face *)a->faces.v[i])->holes.n; k++) {
			t2face *f = a->faces.v[i];
			t2profile *p = k < 0 ? f->outer : f->holes.v[k];
			for (int e = 0; e < p->edges.n; e++, na++) {
				int found = 0;
				for (int j = 0; j < b->faces.n && !found; j++)
					for (int m = -1; m < ((t2face *)b->faces.v[j])->holes.n && !found; m++) {
						t2face *g = b->faces.v[j];
						t2profile *q = m < 0 ? g->outer : g->holes.v[m];
						for (int h = 0; h < q->edges.n && !found; h++) found = same_edge(p->edges.v[e], q->edges.v[h]);
					}
				if (!found) return 0;
			}
		}
	for (int j = 0; j < b->faces.n; j++) {
		t2face *g = b->faces.v[j];
		nb += g->outer->edges.n;
		for (int m = 0; m < g->holes.n; m++) nb += ((t2profile *)g->holes.v[m])->edges.n;
	}
	return na == nb;
}

/* tries to put each edge of the reference's first outer profile onto the new part's first edge */
static int match(const t2part *ref, const t2part *p, double *angle)
{
	if (ref->faces.n != p->faces.n || !p->faces.n || fabs(t2_part_area(ref) - t2_part_area(p)) > TOL * (1 + t2_part_area(p))) return 0;
	t2profile *po = ((t2face *)p->faces.v[0])->outer, *ro = ((t2face *)ref->faces.v[0])->outer;
	t2edge *e0 = po->edges.v[0];
	for (int k = 0; k < ro->edges.n; k++) {
		t2edge *ek = ro->edges.v[k];
		if (ek->type != e0->type || fabs(t2_edge_length(ek) - t2_edge_length(e0)) > TOL) continue;
		double a = atan2(e0->y1 - e0->y0, e0->x1 - e0->x0) - atan2(ek->y1 - ek->y0, ek->x1 - ek->x0);
		t2part *c = t2_part_copy(ref);
		t2_part_transform(c, a, ek->x0, ek->y0, e0->x0 - ek->x0, e0->y0 - ek->y0, 0);
		int same = same_edges(p, c);
		t2_part_unref(c);
		if (same) {
			*angle = fmod(a * 180 / M_PI + 720, 360);
			if (*angle > 360 - 1e-9) *angle = 0;
			return 1;
		}
	}
	return 0;
}

EXPORT int Topo2dDeduplicateAddPart(dedup *d, t2part *p, double *rotation)
{
	for (int i = 0; i < d->parts.n; i++)
		if (match(d->parts.v[i], p, rotation)) return i;
	*rotation = 0;
	t2_list_add(&d->parts, t2_part_copy(p));
	return d->parts.n - 1;
}
