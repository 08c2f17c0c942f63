/* Stand-in for the boolean entries of the native library ctopo2d_bool_offset (Topo2dBool.OffsetBinaryUnion,
   OffsetBinaryIntersection, OffsetBinarySubstraction): the union, intersection and difference (first part less
   the second) of two parts, computed by Clipper (Debian's libpolyclipping-dev). Each part's profiles are taken
   even-odd; arcs are cut in chords that stray at most `precision` from them. The result is a part of segments:
   a face for each outer profile, with its holes. `closed` is not told apart. Returns 0, or 1 when Clipper fails.
   Built with ctopo2d_bool_offset.c into libctopo2d_bool_offset.so. */
#include <math.h>
#include <stdio.h>
#include <polyclipping/clipper.hpp>
extern "C" {
#include "ctopo2d.h"
}

#define EXPORT extern "C" __attribute__((visibility("default")))

using namespace ClipperLib;

static const double SCALE = 1e6; /* model units to Clipper's integer units */

static IntPoint point(double x, double y) { return IntPoint(llround(x * SCALE), llround(y * SCALE)); }

static void add_profile(Paths &paths, const t2profile *p, double precision)
{
	Path path;
	for (int i = 0; i < p->edges.n; i++) {
		const t2edge *e = (const t2edge *)p->edges.v[i];
		if (e->type < 0) continue;
		double r = e->type == 1 ? hypot(e->x0 - e->cx, e->y0 - e->cy) : 0, x, y;
		int n = r > 0 ? (int)ceil(fabs(t2_arc_sweep(e)) / (2 * acos(1 - fmin(fmax(precision, r * 1e-6), r) / r))) : 1;
		if (path.empty()) path.push_back(point(e->x0, e->y0));
		for (int k = 1; k < n; k++) {
			t2_edge_point(e, (double)k / n, &x, &y);
			path.push_back(point(x, y));
		}
		path.push_back(point(e->x1, e->y1));
	}
	paths.push_back(path);
}

static Paths paths_of(const t2part *part, double precision)
{
	Paths paths;
	for (int i = 0; i < part->faces.n; i++) {
		const t2face *f = (const t2face *)part->faces.v[i];
		if (f->outer) add_profile(paths, f->outer, precision);
		for (int k = 0; k < f->holes.n; k++) add_profile(paths, (const t2profile *)f->holes.v[k], precision);
	}
	return paths;
}

static t2profile *profile_of(const Path &path)
{
	t2profile *p = t2_profile_new(path[0].X / SCALE, path[0].Y / SCALE);
	for (size_t i = 1; i <= path.size(); i++) t2_add_segment(p, path[i % path.size()].X / SCALE, path[i % path.size()].Y / SCALE);
	return p;
}

/* an outer polygon of the tree gives a face with its holes; the islands inside those holes give more faces */
static void add_faces(t2part *part, const PolyNode *outer)
{
	t2profile *p = profile_of(outer->Contour);
	t2face *f = t2_face_new(p);
	t2_profile_unref(p);
	t2_list_add(&part->faces, f);
	for (const PolyNode *hole : outer->Childs) {
		t2_list_add(&f->holes, profile_of(hole->Contour));
		for (const PolyNode *island : hole->Childs) add_faces(part, island);
	}
}

static int binary(ClipType type, const t2part *a, const t2part *b, t2part **out, double precision)
{
	Clipper clipper;
	PolyTree tree;
	bool any = clipper.AddPaths(paths_of(a, precision), ptSubject, true) | clipper.AddPaths(paths_of(b, precision), ptClip, true);
	*out = NULL;
	if (!clipper.Execute(type, tree, pftEvenOdd, pftEvenOdd) && any) return 1; /* without any polygon: an empty part */
	*out = t2_part_new();
	for (const PolyNode *outer : tree.Childs) add_faces(*out, outer);
	return 0;
}

EXPORT int Topo2dBoolOffsetBinaryUnion(t2part *a, t2part *b, t2part **out, int closed, double precision)
{
	return binary(ctUnion, a, b, out, precision);
}

EXPORT int Topo2dBoolOffsetBinaryIntersection(t2part *a, t2part *b, t2part **out, int closed, double precision)
{
	return binary(ctIntersection, a, b, out, precision);
}

EXPORT int Topo2dBoolOffsetBinarySubstraction(t2part *a, t2part *b, t2part **out, int closed, double precision)
{
	return binary(ctDifference, a, b, out, precision);
}
