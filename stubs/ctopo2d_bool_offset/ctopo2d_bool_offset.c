/* Stand-in for the native library ctopo2d_bool_offset (Topo2dBool offsets): offsets closed profiles,
   faces and parts by a distance (positive grows the material: outer profiles grow, holes shrink).
   Segments are shifted along their normal, arcs change radius; where offset edges part, a round join
   about the original vertex fills the gap, where they cross, both are cut at their intersection.
   The modes and thresholds are not told apart, and loops that a large offset would make cross
   themselves are not removed. Returns 0, or 1 for an open profile. Built as libctopo2d_bool_offset.so, with the
   booleans of ctopo2d_bool_binary.cpp. */
#include <math.h>
#include <stdlib.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))

/* tangent direction of an edge at its start (t = 0) or end (t = 1) */
static void tangent(const t2edge *e, int end, double *tx, double *ty)
{
	if (e->type == 0) {
		double l = hypot(e->x1 - e->x0, e->y1 - e->y0);
		*tx = (e->x1 - e->x0) / l; *ty = (e->y1 - e->y0) / l;
		return;
	}
	double px = end ? e->x1 : e->x0, py = end ? e->y1 : e->y0, r = hypot(px - e->cx, py - e->cy), k = e->trigo ? 1 : -1;
	*tx = -k * (py - e->cy) / r; *ty = k * (px - e->cx) / r;
}

/* intersections of the carriers (line or circle) of two edges; returns their count (0..2) */
static int carriers(const t2edge *a, const t2edge *b, double x[2], double y[2])
{
	if (a->type == 1 && b->type == 0) return carriers(b, a, x, y);
	if (a->type == 0 && b->type == 0) {
		double ux = a->x1 - a->x0, uy = a->y1 - a->y0, wx = b->x1 - b->x0, wy = b->y1 - b->y0, d = ux * wy - uy * wx;
		if (fabs(d) < 1e-12) return 0;
		double t = ((b->x0 - a->x0) * wy - (b->y0 - a->y0) * wx) / d;
		x[0] = a->x0 + t * ux; y[0] = a->y0 + t * uy;
		return 1;
	}
	double r2 = hypot(b->x0 - b->cx, b->y0 - b->cy);
	if (a->type == 0) { /* line and circle */
		double ux = a->x1 - a->x0, uy = a->y1 - a->y0, l = hypot(ux, uy);
		ux /= l; uy /= l;
		double fx = a->x0 - b->cx, fy = a->y0 - b->cy, p = fx * ux + fy * uy, q = fx * fx + fy * fy - r2 * r2, disc = p * p - q;
		if (disc < 0) return 0;
		for (int i = 0; i < 2; i++) { double t = -p + (i ? 1 : -1) * sqrt(disc); x[i] = a->x0 + t * ux; y[i] = a->y0 + t * uy; }
		return 2;
	}
	double r1 = hypot(a->x0 - a->cx, a->y0 - a->cy), dx = b->cx - a->cx, dy = b->cy - a->cy, d = hypot(dx, dy);
	if (d < 1e-12 || d > r1 + r2 || d < fabs(r1 - r2)) return 0;
	double m = (d * d + r1 * r1 - r2 * r2) / (2 * d), h = sqrt(fmax(0, r1 * r1 - m * m));
	for (int i = 0; i < 2; i++) {
		x[i] = a->cx + (m * dx + (i ? 1 : -1) * h * -dy) / d;
		y[i] = a->cy + (m * dy + (i ? 1 : -1) * h * dx) / d;
	}
	return 2;
}

static t2profile *offset_profile(const t2profile *p, double d)
{
	int n = p->edges.n;
	double s = t2_profile_signed_area(p) >= 0 ? 1 : -1;
	t2edge *o = calloc(n, sizeof *o);
	for (int i = 0; i < n; i++) {
		t2edge *e = p->edges.v[i];
		o[i] = *e;
		if (e->type == 0) {
			double tx, ty;
			tangent(e, 0, &tx, &ty);
			double nx = s * ty * d, ny = -s * tx * d;
			o[i].x0 += nx; o[i].y0 += ny; o[i].x1 += nx; o[i].y1 += ny;
		} else {
			double r = hypot(e->x0 - e->cx, e->y0 - e->cy), f = (r + s * (e->trigo ? 1 : -1) * d) / r;
			o[i].x0 = e->cx + (e->x0 - e->cx) * f; o[i].y0 = e->cy + (e->y0 - e->cy) * f;
			o[i].x1 = e->cx + (e->x1 - e->cx) * f; o[i].y1 = e->cy + (e->y1 - e->cy) * f;
		}
	}
	/* corners: join or cut each offset edge with the next one */
	int *join = calloc(n, sizeof *join);
	for (int i = 0; i < n; i++) {
		t2edge *a = &o[i], *b = &o[(i + 1) % n], *v = p->edges.v[i];
		if (hypot(a->x1 - b->x0, a->y1 - b->y0) < 1e-9) continue;
		double ax, ay, bx, by, x[2], y[2];
		tangent(v, 1, &ax, &ay);
		tangent(p->edges.v[(i + 1) % n], 0, &bx, &by);
		if ((ax * by - ay * bx) * s * d > 0) { join[i] = 1; continue; }
		int k = carriers(a, b, x, y), best = 0;
		if (!k) { join[i] = 1; continue; }
		if (k == 2 && hypot(x[1] - v->x1, y[1] - v->y1) < hypot(x[0] - v->x1, y[0] - v->y1)) best = 1;
		a->x1 = b->x0 = x[best]; a->y1 = b->y0 = y[best];
	}
	t2profile *r = t2_profile_new(o[0].x0, o[0].y0);
	r->machining = p->machining; r->cpf_machining = p->cpf_machining;
	for (int i = 0; i < n; i++) {
		t2edge *e = &o[i], *next = &o[(i + 1) % n], *v = p->edges.v[i];
		if (e->type == 0) t2_add_segment(r, e->x1, e->y1);
		else t2_add_arc(r, e->x1, e->y1, e->cx, e->cy, e->trigo);
		if (join[i]) t2_add_arc(r, next->x0, next->y0, v->x1, v->y1, s * d > 0);
	}
	free(o); free(join);
	return r;
}

/* offsets the face into `out`; a hole that the offset closes up is left out */
static int offset_face(const t2face *f, double d, t2part *out)
{
	if (!f->outer || !t2_profile_closed(f->outer)) return 1;
	t2profile *outer = offset_profile(f->outer, d);
	t2face *face = t2_face_new(outer);
	t2_profile_unref(outer);
	for (int k = 0; k < f->holes.n; k++) {
		t2profile *h = f->holes.v[k], *o;
		if (!t2_profile_closed(h)) { t2_face_unref(face); return 1; }
		o = offset_profile(h, -d);
		if (t2_profile_signed_area(o) * t2_profile_signed_area(h) > 0) t2_list_add(&face->holes, o);
		else t2_profile_unref(o);
	}
	t2_list_add(&out->faces, face);
	return 0;
}

EXPORT int Topo2dBoolOffsetFace(t2face *f, t2part **out, double d, int mode, double angle_threshold, double precision)
{
	*out = t2_part_new();
	int r = offset_face(f, d, *out);
	if (r) { t2_part_unref(*out); *out = NULL; }
	return r;
}

EXPORT int Topo2dBoolOffsetPart(t2part *p, t2part **out, double d, int mode, double angle_threshold, double precision)
{
	*out = t2_part_new();
	for (int i = 0; i < p->faces.n; i++)
		if (offset_face(p->faces.v[i], d, *out)) { t2_part_unref(*out); *out = NULL; return 1; }
	return 0;
}

EXPORT int Topo2dBoolOffsetClosedProfile(t2profile *p, t2part **out, double d, int mode, double angle_threshold, double precision)
{
	t2face *f = t2_face_new(p);
	int r = Topo2dBoolOffsetFace(f, out, d, mode, angle_threshold, precision);
	t2_face_unref(f);
	return r;
}
