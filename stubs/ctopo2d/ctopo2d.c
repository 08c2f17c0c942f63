/* Stand-in for the native library ctopo2d (Topo2d and Topo2dTools entries of Solrozo.NetWrappers2D):
   a small 2D kernel computing from its input, for the entries the jobs reach. Built as libctopo2d.so. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))
#define ALIAS(ret, name, target, params) EXPORT ret name params __attribute__((alias(#target)));
#define EPS 1e-9

/* ---- model ---- */
EXPORT void t2_list_add(t2list *l, void *p)
{
	if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 4; l->v = realloc(l->v, l->cap * sizeof(void *)); }
	l->v[l->n++] = p;
}

EXPORT t2profile *t2_profile_new(double x, double y)
{
	t2profile *p = calloc(1, sizeof *p);
	t2edge *start = calloc(1, sizeof *start); /* holds the first point until an edge is added */
	p->refs = 1; p->eps = 1e-6; p->machining = 1;
	start->x1 = x; start->y1 = y; start->type = -1;
	t2_list_add(&p->edges, start);
	return p;
}

static void t2_last_point(const t2profile *p, double *x, double *y)
{
	t2edge *e = p->edges.v[p->edges.n - 1];
	*x = e->x1; *y = e->y1;
}

static t2edge *t2_push(t2profile *p, t2edge *e)
{
	t2_last_point(p, &e->x0, &e->y0);
	e->owner = p;
	if (((t2edge *)p->edges.v[0])->type == -1) { free(p->edges.v[0]); p->edges.n = 0; }
	t2_list_add(&p->edges, e);
	return e;
}

EXPORT t2edge *t2_add_segment(t2profile *p, double x, double y)
{
	t2edge *e = calloc(1, sizeof *e);
	e->x1 = x; e->y1 = y;
	return t2_push(p, e);
}

EXPORT t2edge *t2_add_arc(t2profile *p, double x, double y, double cx, double cy, int trigo)
{
	t2edge *e = calloc(1, sizeof *e);
	e->type = 1; e->x1 = x; e->y1 = y; e->cx = cx; e->cy = cy; e->trigo = trigo != 0;
	return t2_push(p, e);
}

EXPORT t2face *t2_face_new(t2profile *outer)
{
	t2face *f = calloc(1, sizeof *f);
	f->refs = 1; f->outer = outer;
	if (outer) outer->refs++;
	return f;
}

EXPORT t2part *t2_part_new(void)
{
	t2part *p = calloc(1, sizeof *p);
	p->refs = 1;
	return p;
}

EXPORT t2profile *t2_profile_copy(const t2profile *p)
{
	t2profile *c = calloc(1, sizeof *c);
	*c = *p;
	c->refs = 1; c->edges.n = c->edges.cap = 0; c->edges.v = NULL;
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = malloc(sizeof *e);
		*e = *(t2edge *)p->edges.v[i];
		e->owner = c;
		t2_list_add(&c->edges, e);
	}
	return c;
}

EXPORT t2face *t2_face_copy(const t2face *f)
{
	t2face *c = calloc(1, sizeof *c);
	c->refs = 1;
	c->outer = f->outer ? t2_profile_copy(f->outer) : NULL;
	for (int i = 0; i < f->holes.n; i++) t2_list_add(&c->holes, t2_profile_copy(f->holes.v[i]));
	return c;
}

EXPORT t2part *t2_part_copy(const t2part *p)
{
	t2part *c = t2_part_new();
	for (int i = 0; i < p->faces.n; i++) t2_list_add(&c->faces, t2_face_copy(p->faces.v[i]));
	return c;
}

EXPORT void t2_profile_unref(t2profile *p)
{
	if (!p || --p->refs > 0) return;
	for (int i = 0; i < p->edges.n; i++) free(p->edges.v[i]);
	free(p->edges.v); free(p);
}

EXPORT void t2_face_unref(t2face *f)
{
	if (!f || --f->refs > 0) return;
	t2_profile_unref(f->outer);
	for (int i = 0; i < f->holes.n; i++) t2_profile_unref(f->holes.v[i]);
	free(f->holes.v); free(f);
}

EXPORT void t2_part_unref(t2part *p)
{
	if (!p || --p->refs > 0) return;
	for (int i = 0; i < p->faces.n; i++) t2_face_unref(p->faces.v[i]);
	free(p->faces.v); free(p);
}

EXPORT int t2_profile_closed(const t2profile *p)
{
	if (p->edges.n == 0 || ((t2edge *)p->edges.v[0])->type == -1) return 0;
	t2edge *a = p->edges.v[0], *b = p->edges.v[p->edges.n - 1];
	return fabs(a->x0 - b->x1) < p->eps && fabs(a->y0 - b->y1) < p->eps;
}

/* ---- geometry ---- */
EXPORT double t2_arc_sweep(const t2edge *e)
{
	double a0 = atan2(e->y0 - e->cy, e->x0 - e->cx), a1 = atan2(e->y1 - e->cy, e->x1 - e->cx);
	double s = e->trigo ? a1 - a0 : a0 - a1;
	while (s <= EPS) s += 2 * M_PI;
	while (s > 2 * M_PI + EPS) s -= 2 * M_PI;
	return e->trigo ? s : -s;
}

EXPORT double t2_edge_length(const t2edge *e)
{
	if (e->type == 0) return hypot(e->x1 - e->x0, e->y1 - e->y0);
	if (e->type == 1) return hypot(e->x0 - e->cx, e->y0 - e->cy) * fabs(t2_arc_sweep(e));
	return 0;
}

EXPORT void t2_edge_point(const t2edge *e, double t, double *x, double *y)
{
	if (e->type != 1) { *x = e->x0 + t * (e->x1 - e->x0); *y = e->y0 + t * (e->y1 - e->y0); return; }
	double r = hypot(e->x0 - e->cx, e->y0 - e->cy), a = atan2(e->y0 - e->cy, e->x0 - e->cx) + t * t2_arc_sweep(e);
	*x = e->cx + r * cos(a); *y = e->cy + r * sin(a);
}

EXPORT double t2_profile_signed_area(const t2profile *p)
{
	double s = 0;
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		if (e->type < 0) continue;
		s += (e->x0 * e->y1 - e->x1 * e->y0) / 2;
		if (e->type == 1) { /* circular segment between chord and arc */
			double r2 = (e->x0 - e->cx) * (e->x0 - e->cx) + (e->y0 - e->cy) * (e->y0 - e->cy), t = t2_arc_sweep(e);
			s += r2 / 2 * (t - sin(t));
		}
	}
	return s;
}

EXPORT double t2_face_area(const t2face *f)
{
	double a = f->outer ? fabs(t2_profile_signed_area(f->outer)) : 0;
	for (int i = 0; i < f->holes.n; i++) a -= fabs(t2_profile_signed_area(f->holes.v[i]));
	return a;
}

EXPORT double t2_part_area(const t2part *p)
{
	double a = 0;
	for (int i = 0; i < p->faces.n; i++) a += t2_face_area(p->faces.v[i]);
	return a;
}

EXPORT void t2_bbox_init(double bb[4]) { bb[0] = bb[1] = HUGE_VAL; bb[2] = bb[3] = -HUGE_VAL; }

static void t2_bbox_add(double bb[4], double x, double y)
{
	if (x < bb[0]) bb[0] = x;
	if (y < bb[1]) bb[1] = y;
	if (x > bb[2]) bb[2] = x;
	if (y > bb[3]) bb[3] = y;
}

EXPORT void t2_profile_bbox(const t2profile *p, double bb[4])
{
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		t2_bbox_add(bb, e->x1, e->y1);
		if (e->type < 0) continue;
		t2_bbox_add(bb, e->x0, e->y0);
		if (e->type != 1) continue;
		double r = hypot(e->x0 - e->cx, e->y0 - e->cy), t = t2_arc_sweep(e);
		double a0 = atan2(e->y0 - e->cy, e->x0 - e->cx);
		for (int k = -8; k <= 8; k++) { /* axis extremes crossed by the sweep */
			double d = (k * M_PI / 2 - a0) * (t > 0 ? 1 : -1);
			if (d > EPS && d < fabs(t) - EPS) t2_bbox_add(bb, e->cx + r * cos(k * M_PI / 2), e->cy + r * sin(k * M_PI / 2));
		}
	}
}

EXPORT void t2_face_bbox(const t2face *f, double bb[4])
{
	if (f->outer) t2_profile_bbox(f->outer, bb);
	for (int i = 0; i < f->holes.n; i++) t2_profile_bbox(f->holes.v[i], bb);
}

EXPORT void t2_part_bbox(const t2part *p, double bb[4])
{
	for (int i = 0; i < p->faces.n; i++) t2_face_bbox(p->faces.v[i], bb);
}

static void t2_point_transform(double *x, double *y, double c, double s, double px, double py, double tx, double ty, int flip)
{
	double dx = *x - px, dy = (flip ? -1 : 1) * (*y - py);
	*x = px + dx * c - dy * s + tx; *y = py + dx * s + dy * c + ty;
}

/* flip (mirror about y = py) first, then rotation by angle (radians) about (px, py), then translation */
EXPORT void t2_profile_transform(t2profile *p, double angle, double px, double py, double tx, double ty, int flip)
{
	double c = cos(angle), s = sin(angle);
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		t2_point_transform(&e->x0, &e->y0, c, s, px, py, tx, ty, flip);
		t2_point_transform(&e->x1, &e->y1, c, s, px, py, tx, ty, flip);
		t2_point_transform(&e->cx, &e->cy, c, s, px, py, tx, ty, flip);
		if (flip) e->trigo = !e->trigo;
	}
}

EXPORT void t2_part_transform(t2part *p, double angle, double px, double py, double tx, double ty, int flip)
{
	for (int i = 0; i < p->faces.n; i++) {
		t2face *f = p->faces.v[i];
		if (f->outer) t2_profile_transform(f->outer, angle, px, py, tx, ty, flip);
		for (int k = 0; k < f->holes.n; k++) t2_profile_transform(f->holes.v[k], angle, px, py, tx, ty, flip);
	}
}

/* ---- SVG ---- */
EXPORT void t2_view_fit(t2view *v, const double bb[4], double width, double height, double margin)
{
	double w = bb[2] - bb[0], h = bb[3] - bb[1];
	double sx = w > EPS ? (width - 2 * margin) / w : HUGE_VAL, sy = h > EPS ? (height - 2 * margin) / h : HUGE_VAL;
	v->scale = sx < sy ? sx : sy;
	if (v->scale == HUGE_VAL) v->scale = 1;
	v->ox = margin - bb[0] * v->scale + (width - 2 * margin - w * v->scale) / 2;
	v->oy = margin - bb[1] * v->scale + (height - 2 * margin - h * v->scale) / 2;
	v->height = height;
}

EXPORT void t2_svg_profile(FILE *f, const t2profile *p, const t2view *v)
{
#define VX(x) (v->ox + (x) * v->scale)
#define VY(y) (v->height - v->oy - (y) * v->scale)
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		if (e->type < 0) continue;
		if (i == 0) fprintf(f, "M %.4f %.4f ", VX(e->x0), VY(e->y0));
		if (e->type == 0) { fprintf(f, "L %.4f %.4f ", VX(e->x1), VY(e->y1)); continue; }
		double r = hypot(e->x0 - e->cx, e->y0 - e->cy) * v->scale, t = t2_arc_sweep(e), mx, my;
		if (fabs(t) > M_PI) { /* split large arcs at their middle (also full circles) */
			t2_edge_point(e, 0.5, &mx, &my);
			fprintf(f, "A %.4f %.4f 0 0 %d %.4f %.4f ", r, r, t < 0, VX(mx), VY(my));
		}
		fprintf(f, "A %.4f %.4f 0 0 %d %.4f %.4f ", r, r, t < 0, VX(e->x1), VY(e->y1));
	}
	if (t2_profile_closed(p)) fprintf(f, "Z");
}

/* ---- DPR ---- */
EXPORT t2part *t2_read_dpr(const char *filename, int *status)
{
	FILE *f = fopen(filename, "r");
	char line[512], word[32];
	if (!f) { *status = 1; return NULL; }
	if (!fgets(line, sizeof line, f) || strncmp(line, "DPR 1", 5) != 0) { fclose(f); *status = 2; return NULL; }
	t2part *part = t2_part_new();
	t2face *face = NULL;
	t2profile *prof = NULL;
	int machining = 1, bad = 0;
	while (fgets(line, sizeof line, f)) {
		double a[5]; int k;
		if (sscanf(line, "%31s", word) != 1) continue;
		if (!strcmp(word, "FACE")) { face = t2_face_new(NULL); t2_list_add(&part->faces, face); prof = NULL; }
		else if (!strcmp(word, "PROFILE")) { machining = 1; sscanf(line, "%*s %d", &machining); prof = NULL; }
		else if (!strcmp(word, "P") && face && sscanf(line, "%*s %lf %lf", &a[0], &a[1]) == 2) {
			prof = t2_profile_new(a[0], a[1]);
			prof->machining = machining;
			if (!face->outer) face->outer = prof; else t2_list_add(&face->holes, prof);
		}
		else if (!strcmp(word, "L") && prof && sscanf(line, "%*s %lf %lf", &a[0], &a[1]) == 2) t2_add_segment(prof, a[0], a[1]);
		else if (!strcmp(word, "A") && prof && sscanf(line, "%*s %lf %lf %lf %lf %d", &a[0], &a[1], &a[2], &a[3], &k) == 5)
			t2_add_arc(prof, a[0], a[1], a[2], a[3], k);
		else if (strcmp(word, "VAR") && word[0] != '#') bad = 1;
	}
	fclose(f);
	if (bad) { t2_part_unref(part); *status = 2; return NULL; }
	*status = 0;
	return part;
}

static void t2_write_profile(FILE *f, const t2profile *p)
{
	fprintf(f, "PROFILE %d\n", p->machining);
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		if (i == 0) fprintf(f, "P %.10g %.10g\n", e->type < 0 ? e->x1 : e->x0, e->type < 0 ? e->y1 : e->y0);
		if (e->type == 0) fprintf(f, "L %.10g %.10g\n", e->x1, e->y1);
		else if (e->type == 1) fprintf(f, "A %.10g %.10g %.10g %.10g %d\n", e->x1, e->y1, e->cx, e->cy, e->trigo);
	}
}

EXPORT int t2_write_dpr(const t2part *p, const char *filename)
{
	FILE *f = fopen(filename, "w");
	if (!f) return 202;
	fprintf(f, "DPR 1\n");
	for (int i = 0; i < p->faces.n; i++) {
		t2face *face = p->faces.v[i];
		fprintf(f, "FACE\n");
		if (face->outer) t2_write_profile(f, face->outer);
		for (int k = 0; k < face->holes.n; k++) t2_write_profile(f, face->holes.v[k]);
	}
	fclose(f);
	return 0;
}

/* ---- Topo2d entries ---- */
EXPORT t2part *Topo2dNewPart(void) { return t2_part_new(); }
EXPORT t2part *Topo2dDeepCopyPart(t2part *p) { return t2_part_copy(p); }
ALIAS(t2part *, Topo2dDeepCopyPartPtr, Topo2dDeepCopyPart, (t2part *p))
EXPORT t2part *Topo2dPartNewSharedOwner(t2part *p) { p->refs++; return p; }
EXPORT void Topo2dAddFace(t2part *p, t2face *f) { f->refs++; t2_list_add(&p->faces, f); }
EXPORT t2face *Topo2dNewFace(t2profile *outer) { return t2_face_new(outer); }
EXPORT t2face *Topo2dDeepCopyFace(t2face *f) { return t2_face_copy(f); }
ALIAS(t2face *, Topo2dDeepCopyFacePtr, Topo2dDeepCopyFace, (t2face *f))
EXPORT t2face *Topo2dFaceNewSharedOwner(t2face *f) { f->refs++; return f; }
EXPORT void Topo2dAddInternalProfile(t2face *f, t2profile *p) { p->refs++; t2_list_add(&f->holes, p); }
EXPORT t2profile *Topo2dDeepCopyProfile(t2profile *p) { return t2_profile_copy(p); }
ALIAS(t2profile *, Topo2dDeepCopyProfilePtr, Topo2dDeepCopyProfile, (t2profile *p))
EXPORT t2profile *Topo2dProfileNewSharedOwner(t2profile *p) { p->refs++; return p; }
EXPORT void Topo2dDeletePart(t2part *p) { t2_part_unref(p); }
EXPORT void Topo2dDeleteFace(t2face *f) { t2_face_unref(f); }
EXPORT void Topo2dDeleteProfile(t2profile *p) { t2_profile_unref(p); }

EXPORT int Topo2dCloseProfile(t2profile *p)
{
	t2edge *a = p->edges.v[0];
	if (a->type < 0) return 0;
	if (!t2_profile_closed(p)) t2_add_segment(p, a->x0, a->y0);
	return 1;
}

EXPORT t2profile *Topo2dNewProfileXY(double x, double y) { return t2_profile_new(x, y); }
EXPORT t2edge *Topo2dAddSegmentXY(t2profile *p, double x, double y) { return t2_add_segment(p, x, y); }
EXPORT t2edge *Topo2dAddArcXY(t2profile *p, double x, double y, double cx, double cy, int trigo) { return t2_add_arc(p, x, y, cx, cy, trigo); }

/* arrow: sagitta of the arc, positive for a counter-clockwise arc (bulging right of the chord) */
EXPORT t2edge *Topo2dAddArcXYArrow(t2profile *p, double x, double y, double arrow)
{
	double x0, y0;
	t2_last_point(p, &x0, &y0);
	double c = hypot(x - x0, y - y0), s = fabs(arrow);
	if (s < EPS || c < EPS) return t2_add_segment(p, x, y);
	double r = (c * c / 4 + s * s) / (2 * s), nx = (y - y0) / c, ny = -(x - x0) / c; /* right normal */
	if (arrow < 0) { nx = -nx; ny = -ny; }
	double mx = (x0 + x) / 2 + (s - r) * nx, my = (y0 + y) / 2 + (s - r) * ny;
	return t2_add_arc(p, x, y, mx, my, arrow > 0);
}

EXPORT void Topo2dGetSegmentXY(t2edge *e, double *sx, double *sy, double *ex, double *ey) { *sx = e->x0; *sy = e->y0; *ex = e->x1; *ey = e->y1; }
EXPORT void Topo2dGetArcXY(t2edge *e, double *sx, double *sy, double *ex, double *ey, double *cx, double *cy, int *trigo)
{
	*sx = e->x0; *sy = e->y0; *ex = e->x1; *ey = e->y1; *cx = e->cx; *cy = e->cy; *trigo = e->trigo;
}
EXPORT int Topo2dGetEdgeType(t2edge *e) { return e->type == 1; }
EXPORT double Topo2dGetEdgeLength(t2edge *e) { return t2_edge_length(e); }
/* a vertex is the start (previous) or, tagged with the low bit, the end (next) point of an edge */
EXPORT void *Topo2dGetPreviousVertex(t2edge *e) { return e; }
EXPORT void *Topo2dGetNextVertex(t2edge *e) { return (char *)e + 1; }

/* views: a Faces view is the part's face list, Profiles the face's hole list */
EXPORT t2list *Topo2dGetFaces(t2part *p) { return &p->faces; }
ALIAS(t2list *, Topo2dPartGetFaces, Topo2dGetFaces, (t2part *p))
ALIAS(t2list *, Topo2dPartPtrGetFaces, Topo2dGetFaces, (t2part *p))
ALIAS(t2list *, Topo2dGetFacesOnWeak, Topo2dGetFaces, (t2part *p))
EXPORT void *Topo2dConvertPart(void *p) { return p; }
ALIAS(void *, Topo2dConvertFace, Topo2dConvertPart, (void *p))
ALIAS(void *, Topo2dConvertProfile, Topo2dConvertPart, (void *p))
ALIAS(void *, Topo2dConvertFaces, Topo2dConvertPart, (void *p))
ALIAS(void *, Topo2dConvertProfiles, Topo2dConvertPart, (void *p))
ALIAS(void *, Topo2dConvertParts, Topo2dConvertPart, (void *p))
EXPORT t2profile *Topo2dGetExternalProfile(t2face *f) { return f->outer; }
ALIAS(t2profile *, Topo2dGetExternalProfileOnWeak, Topo2dGetExternalProfile, (t2face *f))
ALIAS(t2profile *, Topo2dFaceGetExternalProfile, Topo2dGetExternalProfile, (t2face *f))
ALIAS(t2profile *, Topo2dFacePtrGetExternalProfile, Topo2dGetExternalProfile, (t2face *f))
EXPORT t2list *Topo2dGetInternalProfiles(t2face *f) { return &f->holes; }
ALIAS(t2list *, Topo2dGetInternalProfilesOnWeak, Topo2dGetInternalProfiles, (t2face *f))
ALIAS(t2list *, Topo2dFaceGetInternalProfiles, Topo2dGetInternalProfiles, (t2face *f))
ALIAS(t2list *, Topo2dFacePtrGetInternalProfiles, Topo2dGetInternalProfiles, (t2face *f))
EXPORT int Topo2dFacesGetCount(t2list *l) { return l->n; }
ALIAS(int, Topo2dFacesPtrGetCount, Topo2dFacesGetCount, (t2list *l))
ALIAS(int, Topo2dProfilesGetCount, Topo2dFacesGetCount, (t2list *l))
ALIAS(int, Topo2dProfilesPtrGetCount, Topo2dFacesGetCount, (t2list *l))
EXPORT void *Topo2dFacesGetFace(t2list *l, int i) { return i >= 0 && i < l->n ? l->v[i] : NULL; }
ALIAS(void *, Topo2dFacesPtrGetFace, Topo2dFacesGetFace, (t2list *l, int i))
ALIAS(void *, Topo2dProfilesGetProfile, Topo2dFacesGetFace, (t2list *l, int i))
ALIAS(void *, Topo2dProfilesPtrGetProfile, Topo2dFacesGetFace, (t2list *l, int i))

/* iterators over a list; an edge iterator walks the profile's edge list */
typedef struct t2iter { t2list *l; int i; int owns; } t2iter;
static t2iter *t2_iter(t2list *l, int owns) { t2iter *it = calloc(1, sizeof *it); it->l = l; it->owns = owns; return it; }
EXPORT t2iter *Topo2dNewFaceIterator(t2list *l) { return t2_iter(l, 0); }
ALIAS(t2iter *, Topo2dNewProfileIterator, Topo2dNewFaceIterator, (t2list *l))
EXPORT int Topo2dFaceIteratorHasNext(t2iter *it) { return it->i < it->l->n; }
ALIAS(int, Topo2dProfileIteratorHasNext, Topo2dFaceIteratorHasNext, (t2iter *it))
EXPORT void *Topo2dFaceIteratorNext(t2iter *it) { return it->i < it->l->n ? it->l->v[it->i++] : NULL; }
ALIAS(void *, Topo2dProfileIteratorNext, Topo2dFaceIteratorNext, (t2iter *it))
EXPORT void Topo2dDeleteFaceIterator(t2iter *it) { if (it->owns) { free(it->l->v); free(it->l); } free(it); }
ALIAS(void, Topo2dDeleteProfileIterator, Topo2dDeleteFaceIterator, (t2iter *it))
ALIAS(void, Topo2dDeleteEdgeIterator, Topo2dDeleteFaceIterator, (t2iter *it))
EXPORT t2iter *Topo2dNewEdgeIterator(t2profile *p)
{
	t2iter *it = t2_iter(&p->edges, 0);
	if (((t2edge *)p->edges.v[0])->type < 0) it->i = 1; /* a lone start point has no edge */
	return it;
}
ALIAS(t2iter *, Topo2dNewEdgeIteratorOnWeak, Topo2dNewEdgeIterator, (t2profile *p))
ALIAS(t2iter *, Topo2dProfileNewEdgeIterator, Topo2dNewEdgeIterator, (t2profile *p))
ALIAS(t2iter *, Topo2dProfilePtrNewEdgeIterator, Topo2dNewEdgeIterator, (t2profile *p))
ALIAS(int, Topo2dEdgeIteratorHasNext, Topo2dFaceIteratorHasNext, (t2iter *it))
ALIAS(void *, Topo2dEdgeIteratorNext, Topo2dFaceIteratorNext, (t2iter *it))

/* queries */
EXPORT void Topo2dGetPartBoundingBox(t2part *p, double *blx, double *bly, double *trx, double *try_)
{
	double bb[4]; t2_bbox_init(bb); t2_part_bbox(p, bb);
	*blx = bb[0]; *bly = bb[1]; *trx = bb[2]; *try_ = bb[3];
}
ALIAS(void, Topo2dGetPartPtrBoundingBox, Topo2dGetPartBoundingBox, (t2part *p, double *a, double *b, double *c, double *d))
EXPORT void Topo2dGetFaceBoundingBox(t2face *f, double *blx, double *bly, double *trx, double *try_)
{
	double bb[4]; t2_bbox_init(bb); t2_face_bbox(f, bb);
	*blx = bb[0]; *bly = bb[1]; *trx = bb[2]; *try_ = bb[3];
}
ALIAS(void, Topo2dGetFacePtrBoundingBox, Topo2dGetFaceBoundingBox, (t2face *f, double *a, double *b, double *c, double *d))
EXPORT void Topo2dGetProfileBoundingBox(t2profile *p, double *blx, double *bly, double *trx, double *try_)
{
	double bb[4]; t2_bbox_init(bb); t2_profile_bbox(p, bb);
	*blx = bb[0]; *bly = bb[1]; *trx = bb[2]; *try_ = bb[3];
}
ALIAS(void, Topo2dGetProfilePtrBoundingBox, Topo2dGetProfileBoundingBox, (t2profile *p, double *a, double *b, double *c, double *d))
EXPORT double Topo2dGetPartArea(t2part *p) { return t2_part_area(p); }
ALIAS(double, Topo2dGetPartPtrArea, Topo2dGetPartArea, (t2part *p))
EXPORT double Topo2dGetFaceArea(t2face *f) { return t2_face_area(f); }
ALIAS(double, Topo2dGetFacePtrArea, Topo2dGetFaceArea, (t2face *f))
EXPORT double Topo2dGetProfileArea(t2profile *p) { return fabs(t2_profile_signed_area(p)); }
ALIAS(double, Topo2dGetProfilePtrArea, Topo2dGetProfileArea, (t2profile *p))
EXPORT double Topo2dGetProfileLength(t2profile *p)
{
	double l = 0;
	for (int i = 0; i < p->edges.n; i++) l += t2_edge_length(p->edges.v[i]);
	return l;
}
ALIAS(double, Topo2dGetProfilePtrLength, Topo2dGetProfileLength, (t2profile *p))
EXPORT int Topo2dGetProfileIsClosed(t2profile *p) { return t2_profile_closed(p); }
ALIAS(int, Topo2dGetProfilePtrIsClosed, Topo2dGetProfileIsClosed, (t2profile *p))

/* DPR machining of a profile; Get returns 0 */
EXPORT void Topo2dSetMachiningOnProfile(t2profile *p, int machining) { p->machining = machining; }
ALIAS(void, Topo2dSetMachiningOnProfilePtr, Topo2dSetMachiningOnProfile, (t2profile *p, int machining))
EXPORT int Topo2dGetMachiningOfProfile(t2profile *p, int *machining) { *machining = p->machining; return 0; }
ALIAS(int, Topo2dGetMachiningOfProfilePtr, Topo2dGetMachiningOfProfile, (t2profile *p, int *machining))

/* edits (angle in degrees) */
EXPORT void Topo2dRotatePart(t2part *p, double angle, double px, double py) { t2_part_transform(p, angle * M_PI / 180, px, py, 0, 0, 0); }
EXPORT void Topo2dTranslatePart(t2part *p, double dx, double dy) { t2_part_transform(p, 0, 0, 0, dx, dy, 0); }
EXPORT void Topo2dRotateProfile(t2profile *p, double angle, double px, double py) { t2_profile_transform(p, angle * M_PI / 180, px, py, 0, 0, 0); }
EXPORT void Topo2dTranslateProfile(t2profile *p, double dx, double dy) { t2_profile_transform(p, 0, 0, 0, dx, dy, 0); }

/* DPR files */
EXPORT void Topo2dWritePartDpr(t2part *p, const char *filename) { t2_write_dpr(p, filename); }
ALIAS(void, Topo2dWritePartPtrDpr, Topo2dWritePartDpr, (t2part *p, const char *filename))
EXPORT t2part *Topo2dReadPartPtrDpr(const char *filename) { int status; return t2_read_dpr(filename, &status); }

/* ---- Topo2dTools entries ---- */
/* walks the profile from a vertex along its edges; a closed profile is walked round */
EXPORT int Topo2dToolsGetPointAtDistanceFromVertex(void *vertex, double d, double *x, double *y)
{
	t2edge *e = (t2edge *)((size_t)vertex & ~(size_t)1);
	t2profile *p = e->owner;
	int i = 0, closed = t2_profile_closed(p);
	while (p->edges.v[i] != e) i++;
	if ((size_t)vertex & 1) { /* end vertex: start at the next edge */
		if (++i == p->edges.n) { if (!closed) return 0; i = 0; }
	}
	for (int steps = 0; d >= 0 && steps < 1000 * p->edges.n; steps++) {
		t2edge *c = p->edges.v[i];
		double l = t2_edge_length(c);
		if (d <= l) { t2_edge_point(c, l > 0 ? d / l : 0, x, y); return 1; }
		d -= l;
		if (++i == p->edges.n) { if (!closed) return 0; i = 0; }
	}
	return 0;
}

/* segments of the profile lying on its convex hull: every point of the profile on one side */
EXPORT t2iter *Topo2dToolsGetLinearEdgesOnConvexHull(t2profile *p)
{
	t2list *out = calloc(1, sizeof *out);
	double side = t2_profile_signed_area(p) >= 0 ? 1 : -1;
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		double len = t2_edge_length(e);
		int on = e->type == 0 && len > EPS;
		for (int k = 0; on && k < p->edges.n; k++)
			for (int s = 0; on && s <= 16; s++) {
				double x, y;
				t2_edge_point(p->edges.v[k], s / 16.0, &x, &y);
				if (side * ((e->x1 - e->x0) * (y - e->y0) - (e->y1 - e->y0) * (x - e->x0)) / len < -p->eps) on = 0;
			}
		if (on) t2_list_add(out, e);
	}
	return t2_iter(out, 1);
}
ALIAS(int, Topo2dToolsListEdgeIteratorHasNext, Topo2dFaceIteratorHasNext, (t2iter *it))
ALIAS(void *, Topo2dToolsListEdgeIteratorNext, Topo2dFaceIteratorNext, (t2iter *it))
ALIAS(void, Topo2dToolsDeleteListEdgeIterator, Topo2dDeleteFaceIterator, (t2iter *it))
