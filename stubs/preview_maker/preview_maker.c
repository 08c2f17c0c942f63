/* Stand-in for the native library preview_maker (PreviewMaker): places copies of parts, faces and
   profiles at a position and angle (degrees, about the origin of the object, optional flip about the x
   axis) and draws them in z order through the ctopo2d_renderer stand-in, coloured by the machining map
   of the options or by the given colour. Realize* return 0 when the file is written. Built as
   libpreview_maker.so on libctopo2d_renderer.so and libctopo2d.so. */
#include <math.h>
#include <stdlib.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))

typedef struct renderer renderer;
renderer *Topo2dRenderer_CreateRenderer(void);
void Topo2dRenderer_DeleteRenderer(renderer *r);
void Topo2dRenderer_SetDimensions(renderer *r, double w, double h);
void Topo2dRenderer_SetMargins(renderer *r, double l, double b, double rt, double t);
void Topo2dRenderer_SetBackgroundColorAlpha(renderer *r, double red, double g, double b, double a);
void Topo2dRenderer_SetCurrentColorAlpha(renderer *r, double red, double g, double b, double a);
void Topo2dRenderer_SetFilling(renderer *r, int flag);
void Topo2dRenderer_AddFace(renderer *r, t2face *f);
int Topo2dRenderer_RenderSvg(renderer *r, const char *filename);
int Topo2dRenderer_RenderPng(renderer *r, const char *filename);
void t2r_clear(renderer *r, int from);
int t2r_count(renderer *r);

typedef struct options { int n; struct { unsigned machining; double rgba[4]; } map[64]; } options;
typedef struct placed { t2face *face; double rgba[4]; int colored; unsigned z; } placed;
typedef struct maker { options *opt; t2list items; } maker;

EXPORT renderer *PreviewMakerNewRenderer(void) { return Topo2dRenderer_CreateRenderer(); }
EXPORT void PreviewMakerDeleteRenderer(renderer *r) { Topo2dRenderer_DeleteRenderer(r); }
EXPORT void PreviewMakerRendererSetFilling(renderer *r, int flag) { Topo2dRenderer_SetFilling(r, flag); }
EXPORT void PreviewMakerSetDimensions(renderer *r, double w, double h) { Topo2dRenderer_SetDimensions(r, w, h); }
EXPORT void PreviewMakerSetBackgroundColorRGBA(renderer *r, double red, double g, double b, double a) { Topo2dRenderer_SetBackgroundColorAlpha(r, red, g, b, a); }
EXPORT void PreviewMakerRendererSetMargins(renderer *r, double l, double b, double rt, double t) { Topo2dRenderer_SetMargins(r, l, b, rt, t); }

EXPORT options *PreviewMakerNewOptions(void) { return calloc(1, sizeof(options)); }
EXPORT void PreviewMakerDeleteOptions(options *o) { free(o); }
EXPORT void PreviewMakerOptionsSetMachiningRendering(options *o, unsigned machining, double r, double g, double b, double a, int line_type, double width)
{
	int i = 0;
	while (i < o->n && o->map[i].machining != machining) i++;
	if (i == 64) return;
	if (i == o->n) o->n++;
	o->map[i].machining = machining;
	o->map[i].rgba[0] = r; o->map[i].rgba[1] = g; o->map[i].rgba[2] = b; o->map[i].rgba[3] = a;
}
EXPORT void PreviewMakerOptionsAddMachiningMapItem(options *o, unsigned machining, double r, double g, double b, double a, int line_type)
{
	PreviewMakerOptionsSetMachiningRendering(o, machining, r, g, b, a, line_type, 1);
}

EXPORT maker *PreviewMakerNewMaker(options *o)
{
	maker *m = calloc(1, sizeof *m);
	m->opt = o; /* read at Add time only */
	return m;
}

EXPORT void PreviewMakerDeleteMaker(maker *m)
{
	for (int i = 0; i < m->items.n; i++) { placed *p = m->items.v[i]; t2_face_unref(p->face); free(p); }
	free(m->items.v); free(m);
}

static void place(maker *m, t2face *f, double x, double y, double angle, int flip, unsigned z, const double *rgba)
{
	placed *p = calloc(1, sizeof *p);
	p->face = t2_face_copy(f);
	for (int k = -1; k < p->face->holes.n; k++)
		t2_profile_transform(k < 0 ? p->face->outer : p->face->holes.v[k], angle * M_PI / 180, 0, 0, x, y, flip);
	p->z = z;
	for (int i = 0; m->opt && i < m->opt->n; i++)
		if (p->face->outer && m->opt->map[i].machining == (unsigned)p->face->outer->machining) {
			for (int k = 0; k < 4; k++) p->rgba[k] = m->opt->map[i].rgba[k];
			p->colored = 1;
		}
	if (rgba) { for (int k = 0; k < 4; k++) p->rgba[k] = rgba[k]; p->colored = 1; }
	t2_list_add(&m->items, p);
}

EXPORT void PreviewMakerAddFace(maker *m, t2face *f, double x, double y, double angle, unsigned z) { place(m, f, x, y, angle, 0, z, NULL); }

EXPORT void PreviewMakerAddPartRGBA(maker *m, t2part *p, double x, double y, double angle, int flip, unsigned z, double r, double g, double b, double a)
{
	double c[4] = { r, g, b, a };
	for (int i = 0; i < p->faces.n; i++) place(m, p->faces.v[i], x, y, angle, flip, z, a >= 0 ? c : NULL);
}

EXPORT void PreviewMakerAddPart(maker *m, t2part *p, double x, double y, double angle, unsigned z) { PreviewMakerAddPartRGBA(m, p, x, y, angle, 0, z, 0, 0, 0, -1); }

EXPORT void PreviewMakerAddProfile(maker *m, t2profile *pr, double x, double y, double angle, unsigned z)
{
	t2face *f = t2_face_new(pr);
	place(m, f, x, y, angle, 0, z, NULL);
	t2_face_unref(f);
}

/* adds the placed items in z order to the renderer, renders, and leaves the renderer as it was */
static int realize(maker *m, renderer *r, const char *filename, int png)
{
	int from = 0, res;
	renderer *own = r ? NULL : (r = Topo2dRenderer_CreateRenderer());
	placed **sorted = malloc((m->items.n + 1) * sizeof *sorted);
	for (int i = 0; i < m->items.n; i++) { /* stable insertion by z order */
		int k = i;
		for (; k > 0 && sorted[k - 1]->z > ((placed *)m->items.v[i])->z; k--) sorted[k] = sorted[k - 1];
		sorted[k] = m->items.v[i];
	}
	from = t2r_count(r);
	for (int i = 0; i < m->items.n; i++) {
		placed *p = sorted[i];
		if (p->colored) Topo2dRenderer_SetCurrentColorAlpha(r, p->rgba[0], p->rgba[1], p->rgba[2], p->rgba[3]);
		else Topo2dRenderer_SetCurrentColorAlpha(r, 0, 0, 0, 1);
		Topo2dRenderer_AddFace(r, p->face);
	}
	free(sorted);
	res = png ? Topo2dRenderer_RenderPng(r, filename) : Topo2dRenderer_RenderSvg(r, filename);
	if (own) Topo2dRenderer_DeleteRenderer(own); else t2r_clear(r, from);
	return res;
}

EXPORT int PreviewMakerRealizeSvg(maker *m, const char *filename) { return realize(m, NULL, filename, 0); }
EXPORT int PreviewMakerRealizeSvgWithRenderer(maker *m, renderer *r, const char *filename) { return realize(m, r, filename, 0); }
EXPORT int PreviewMakerRealizePngWithRenderer(maker *m, renderer *r, const char *filename) { return realize(m, r, filename, 1); }
