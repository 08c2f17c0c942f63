/* Stand-in for the suite's native offline unloading engine (OfflineUnloading.dll, behind
   Solrozo.OfflineUnloadingWrappers.OfflineUnloading), written for this project. Built as
   libOfflineUnloading.so on libctopo2d.so and libcCutPartFactoryFull.so (the 016 stand-ins): its
   parts are the cut part views of cCutPartFactoryFull part factories, its geometries are ctopo2d parts.

   The machine file is a plain XML file (format: the comment at the top of 014_OfflineUnloadingMgr/Machine.xml): grippers, each with
   suction cups (id, x, y, radius relative to the gripper centre), and the largest part size it handles.
   Run() looks, for each part configuration to unload, for the gripper placement (gripper, rotation,
   centre on a grid over the part) that activates the most suction cups lying fully on the part's
   material, nearest the part's centre of area. Parameters (SetParameter) used by the engine:
     RotationStep  gripper rotations tried, in degrees (default 90)
     SearchStep    grid step of the gripper centres tried (default: 1/40 of the part's larger side)
     SuckerMargin  distance kept between a suction cup and the part's edges (default 0)
     MinSuckers    least number of active suction cups (default 1)
     SuckerLoad    load one suction cup lifts, in kg; 0 = no weight check (default 0)
     UnloadedPartColor, NoSolutionColor, UnmanagedSizeColor, NotToUnloadColor  0xRRGGBBAA, for the images
   The weight of a part is area (mm2) x thickness (mm) x density (kg/dm3) / 1e6. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "cpf.h"

#define EXPORT __attribute__((visibility("default")))

enum { TO_UNLOAD = 0, NOT_TO_UNLOAD = 1, UNMANAGED_SIZE = 2, INVALID_GEOMETRY = 3 }; /* OfflineUnloading.Unloadability */

typedef struct olu_sucker { int id; double x, y, r; } olu_sucker;
typedef struct olu_gripper { char name[64]; int n; olu_sucker *s; } olu_gripper;
typedef struct olu_param { char name[64]; double value; } olu_param;
typedef struct olu_session {
	int ng; olu_gripper *g;
	double max_length, max_width;
	int np; olu_param *params;
	t2list parts, confs, nestings;
} olu_session;
typedef struct olu_part { olu_session *s; int id, unload; t2part *geom; t2list confs; } olu_part;
typedef struct olu_gpos { olu_gripper *g; double x, y, rot; int n; olu_sucker **act; } olu_gpos;
typedef struct olu_conf {
	olu_part *p; int id, flip, found, unload; double rot, thickness, density; char quality[64];
	t2part *geom; olu_gpos gp;
} olu_conf;
typedef struct olu_nesting { olu_session *s; int id; char quality[64]; double thickness, dimx, dimy, density; t2list nested; } olu_nesting;
typedef struct olu_nested { olu_nesting *n; int id, not_to_unload; olu_conf *c; double x, y, rot; } olu_nested;

/* ---- machine file ---- */
static int attr(const char *tag, const char *end, const char *name, char *out, int size)
{
	char key[80];
	snprintf(key, sizeof key, " %s=\"", name);
	const char *a = strstr(tag, key);
	if (!a || a > end) return 0;
	a += strlen(key);
	const char *q = strchr(a, '"');
	int n = q && q - a < size ? (int)(q - a) : size - 1;
	memcpy(out, a, n); out[n] = '\0';
	return 1;
}

static double attrd(const char *tag, const char *end, const char *name, double def)
{
	char v[64];
	return attr(tag, end, name, v, sizeof v) ? atof(v) : def;
}

EXPORT olu_session *OLU_NewSession(const char *machine)
{
	FILE *f = fopen(machine, "rb");
	if (!f) return NULL;
	fseek(f, 0, SEEK_END); long size = ftell(f); fseek(f, 0, SEEK_SET);
	char *xml = calloc(size + 1, 1);
	size = (long)fread(xml, 1, size, f);
	fclose(f);
	olu_session *s = calloc(1, sizeof *s);
	for (char *t = strchr(xml, '<'); t; t = strchr(t + 1, '<')) {
		char *end = strchr(t, '>');
		if (!end) break;
		if (!strncmp(t, "<machine", 8)) {
			s->max_length = attrd(t, end, "max_part_length", 0);
			s->max_width = attrd(t, end, "max_part_width", 0);
		} else if (!strncmp(t, "<gripper", 8)) {
			s->g = realloc(s->g, ++s->ng * sizeof *s->g);
			memset(&s->g[s->ng - 1], 0, sizeof *s->g);
			if (!attr(t, end, "name", s->g[s->ng - 1].name, 64)) snprintf(s->g[s->ng - 1].name, 64, "%d", s->ng);
		} else if (!strncmp(t, "<sucker", 7) && s->ng) {
			olu_gripper *g = &s->g[s->ng - 1];
			g->s = realloc(g->s, ++g->n * sizeof *g->s);
			olu_sucker *k = &g->s[g->n - 1];
			k->id = (int)attrd(t, end, "id", g->n);
			k->x = attrd(t, end, "x", 0); k->y = attrd(t, end, "y", 0); k->r = attrd(t, end, "radius", 10);
		}
	}
	free(xml);
	if (s->ng == 0) { free(s); return NULL; }
	return s;
}

EXPORT void OLU_SetParameter(olu_session *s, const char *name, double value)
{
	for (int i = 0; i < s->np; i++)
		if (!strcasecmp(s->params[i].name, name)) { s->params[i].value = value; return; }
	s->params = realloc(s->params, ++s->np * sizeof *s->params);
	snprintf(s->params[s->np - 1].name, 64, "%s", name);
	s->params[s->np - 1].value = value;
}

static double param(olu_session *s, const char *name, double def)
{
	for (int i = 0; i < s->np; i++) if (!strcasecmp(s->params[i].name, name)) return s->params[i].value;
	return def;
}

EXPORT double OLU_GetParameter(olu_session *s, const char *name) { return param(s, name, 0); }

/* ---- parts, configurations, nestings ---- */
EXPORT olu_part *OLU_AddPartFactory(olu_session *s, int id, cpf_factory *fa)
{
	if (!fa) return NULL;
	olu_part *p = calloc(1, sizeof *p);
	p->s = s; p->id = id;
	p->geom = t2_part_copy(fa->cut);
	p->unload = fa->status == VIEW_OK && fa->cut->faces.n > 0 ? TO_UNLOAD : INVALID_GEOMETRY;
	t2_list_add(&s->parts, p);
	return p;
}

EXPORT int OLU_GetPartId(olu_part *p) { return p->id; }
EXPORT int OLU_GetPartUnloadability(olu_part *p) { return p->unload; }
EXPORT void OLU_SetNotToUnloadPart(olu_part *p) { p->unload = NOT_TO_UNLOAD; }
EXPORT t2part *OLU_GetPartGeometry(olu_part *p) { return t2_part_copy(p->geom); }
EXPORT int OLU_GetNbPartConfigurations(olu_part *p) { return p->confs.n; }
EXPORT olu_conf *OLU_GetIndexedPartConfiguration(olu_part *p, int i) { return i >= 0 && i < p->confs.n ? p->confs.v[i] : NULL; }

/* configuration geometry: the part mirrored (x -> -x) when flipped, then turned by the rotation */
EXPORT olu_conf *OLU_AddPartConfiguration(int id, olu_part *p, double rot, int flip, const char *quality, double thickness, double density)
{
	olu_conf *c = calloc(1, sizeof *c);
	c->p = p; c->id = id; c->rot = rot; c->flip = flip; c->thickness = thickness; c->density = density;
	snprintf(c->quality, sizeof c->quality, "%s", quality ? quality : "");
	c->geom = t2_part_copy(p->geom);
	t2_part_transform(c->geom, (rot + (flip ? 180 : 0)) * M_PI / 180, 0, 0, 0, 0, flip);
	t2_list_add(&p->confs, c);
	t2_list_add(&p->s->confs, c);
	return c;
}

EXPORT int OLU_GetPartConfigurationId(olu_conf *c) { return c->id; }
EXPORT olu_part *OLU_GetPartOfConfiguration(olu_conf *c) { return c->p; }
EXPORT int OLU_IsPartConfigurationSymmetrized(olu_conf *c) { return c->flip; }

EXPORT olu_nesting *OLU_AddNesting(olu_session *s, int id, const char *quality, double thickness, double dimx, double dimy, double density)
{
	olu_nesting *n = calloc(1, sizeof *n);
	n->s = s; n->id = id; n->thickness = thickness; n->dimx = dimx; n->dimy = dimy; n->density = density;
	snprintf(n->quality, sizeof n->quality, "%s", quality ? quality : "");
	t2_list_add(&s->nestings, n);
	return n;
}

EXPORT int OLU_GetNestingId(olu_nesting *n) { return n->id; }
EXPORT const char *OLU_GetNestingShade(olu_nesting *n, double *thickness, double *density) { *thickness = n->thickness; *density = n->density; return n->quality; }
EXPORT int OLU_GetNbNestedParts(olu_nesting *n) { return n->nested.n; }
EXPORT olu_nested *OLU_GetIndexedNestedPart(olu_nesting *n, int i) { return i >= 0 && i < n->nested.n ? n->nested.v[i] : NULL; }

EXPORT olu_nested *OLU_AddNestedPartToNesting(olu_nesting *n, int id, olu_conf *c, double x, double y, double rot)
{
	if (!c) return NULL;
	olu_nested *np = calloc(1, sizeof *np);
	np->n = n; np->id = id; np->c = c; np->x = x; np->y = y; np->rot = rot;
	t2_list_add(&n->nested, np);
	return np;
}

EXPORT int OLU_GetNestedPartId(olu_nested *np) { return np->id; }
EXPORT olu_conf *OLU_GetNestedPartConfiguration(olu_nested *np) { return np->c; }
EXPORT void OLU_GetPosition(olu_nested *np, double *x, double *y, double *rot) { *x = np->x; *y = np->y; *rot = np->rot; }
EXPORT void OLU_SetNotToUnloadNestedPart(olu_nested *np) { np->not_to_unload = 1; }

/* angle of a nested part on the sheet: a flipped configuration is placed at 180 - rotation */
static double nested_angle(const olu_nested *np) { return np->c->flip ? 180 - np->rot : np->rot; }

static void nested_point(const olu_nested *np, double px, double py, double *x, double *y)
{
	double a = nested_angle(np) * M_PI / 180;
	*x = np->x + px * cos(a) - py * sin(a);
	*y = np->y + px * sin(a) + py * cos(a);
}

EXPORT t2part *OLU_ComputeNestedGeometry(olu_nested *np)
{
	t2part *g = t2_part_copy(np->c->geom);
	t2_part_transform(g, nested_angle(np) * M_PI / 180, 0, 0, np->x, np->y, 0);
	return g;
}

/* ---- geometry: the part's profiles as polygons (arcs cut in pieces of at most 5 degrees) ---- */
typedef struct ring { int n; double *xy; int hole; } ring;
typedef struct shape { int n; ring *r; double cx, cy, bb[4]; } shape;

static void ring_profile(ring *r, const t2profile *p)
{
	r->n = 0; r->xy = NULL;
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		int k = e->type == 1 ? 1 + (int)(fabs(t2_arc_sweep(e)) / (M_PI / 36)) : 1;
		r->xy = realloc(r->xy, (r->n + k + 1) * 2 * sizeof(double));
		if (r->n == 0) { r->xy[0] = e->x0; r->xy[1] = e->y0; r->n = 1; }
		for (int j = 1; j <= k; j++, r->n++) t2_edge_point(e, (double)j / k, &r->xy[2 * r->n], &r->xy[2 * r->n + 1]);
	}
	if (r->n > 1) { r->xy[2 * r->n - 2] = r->xy[0]; r->xy[2 * r->n - 1] = r->xy[1]; } /* closed exactly on its first point */
}

static void shape_new(shape *sh, const t2part *g)
{
	double a = 0, ax = 0, ay = 0;
	sh->n = 0; sh->r = NULL;
	t2_bbox_init(sh->bb);
	t2_part_bbox(g, sh->bb);
	for (int i = 0; i < g->faces.n; i++) {
		t2face *f = g->faces.v[i];
		for (int k = -1; k < f->holes.n; k++) {
			t2profile *p = k < 0 ? f->outer : f->holes.v[k];
			if (!p || p->edges.n == 0) continue;
			sh->r = realloc(sh->r, (sh->n + 1) * sizeof *sh->r);
			ring *r = &sh->r[sh->n++];
			ring_profile(r, p);
			r->hole = k >= 0;
			double ra = 0, rx = 0, ry = 0;
			for (int j = 0; j + 1 < r->n; j++) {
				double *u = &r->xy[2 * j], cr = u[0] * u[3] - u[2] * u[1];
				ra += cr / 2; rx += (u[0] + u[2]) * cr / 6; ry += (u[1] + u[3]) * cr / 6;
			}
			double sign = (ra < 0) != r->hole ? -1 : 1; /* outer profiles count positive, holes negative */
			a += sign * ra; ax += sign * rx; ay += sign * ry;
		}
	}
	sh->cx = fabs(a) > 1e-12 ? ax / a : (sh->bb[0] + sh->bb[2]) / 2;
	sh->cy = fabs(a) > 1e-12 ? ay / a : (sh->bb[1] + sh->bb[3]) / 2;
}

static void shape_free(shape *sh) { for (int i = 0; i < sh->n; i++) free(sh->r[i].xy); free(sh->r); }

/* distance from (x, y) to the nearest edge when the point lies on material, else -1 */
static double shape_depth(const shape *sh, double x, double y)
{
	int inside = 0;
	double d = HUGE_VAL;
	for (int i = 0; i < sh->n; i++) {
		const ring *r = &sh->r[i];
		for (int j = 0; j + 1 < r->n; j++) {
			const double *u = &r->xy[2 * j];
			if ((u[1] > y) != (u[3] > y) && x < u[0] + (y - u[1]) * (u[2] - u[0]) / (u[3] - u[1])) inside = !inside;
			double dx = u[2] - u[0], dy = u[3] - u[1], l = dx * dx + dy * dy;
			double t = l > 0 ? ((x - u[0]) * dx + (y - u[1]) * dy) / l : 0;
			t = t < 0 ? 0 : t > 1 ? 1 : t;
			double e = hypot(x - u[0] - t * dx, y - u[1] - t * dy);
			if (e < d) d = e;
		}
	}
	return inside ? d : -1;
}

/* ---- unloading ---- */
static int place(const shape *sh, const olu_gripper *g, double x, double y, double rot, double margin, olu_sucker **act)
{
	double c = cos(rot * M_PI / 180), s = sin(rot * M_PI / 180);
	int n = 0;
	for (int i = 0; i < g->n; i++) {
		const olu_sucker *k = &g->s[i];
		if (shape_depth(sh, x + k->x * c - k->y * s, y + k->x * s + k->y * c) >= k->r + margin) {
			if (act) act[n] = (olu_sucker *)k;
			n++;
		}
	}
	return n;
}

typedef struct cand { double x, y, d; } cand;
static int cand_cmp(const void *a, const void *b) { double d = ((const cand *)a)->d - ((const cand *)b)->d; return d < 0 ? -1 : d > 0; }

static void unload_configuration(olu_session *s, olu_conf *c)
{
	shape sh;
	c->found = 0;
	c->unload = TO_UNLOAD;
	shape_new(&sh, c->geom);
	double w = sh.bb[2] - sh.bb[0], h = sh.bb[3] - sh.bb[1];
	double big = w > h ? w : h, small = w > h ? h : w;
	if ((s->max_length > 0 && big > s->max_length) || (s->max_width > 0 && small > s->max_width)) {
		c->unload = UNMANAGED_SIZE;
		shape_free(&sh);
		return;
	}
	double step = param(s, "SearchStep", 0), rstep = param(s, "RotationStep", 90), margin = param(s, "SuckerMargin", 0);
	double load = param(s, "SuckerLoad", 0), weight = t2_part_area(c->geom) * c->thickness * c->density / 1e6;
	int least = (int)param(s, "MinSuckers", 1);
	if (step <= 0) step = big / 40 > 0.5 ? big / 40 : 0.5;
	if (rstep <= 0 || rstep > 360) rstep = 360;
	int nx = (int)(w / step) + 1, ny = (int)(h / step) + 1, nc = 1;
	cand *cs = malloc((nx * ny + 1) * sizeof *cs);
	cs[0].x = sh.cx; cs[0].y = sh.cy; cs[0].d = 0;
	for (int i = 0; i < nx; i++)
		for (int j = 0; j < ny; j++) {
			double x = sh.bb[0] + (w - (nx - 1) * step) / 2 + i * step, y = sh.bb[1] + (h - (ny - 1) * step) / 2 + j * step;
			cs[nc].x = x; cs[nc].y = y; cs[nc++].d = hypot(x - sh.cx, y - sh.cy);
		}
	qsort(cs, nc, sizeof *cs, cand_cmp);
	int best = 0;
	for (int gi = 0; gi < s->ng; gi++) {
		olu_gripper *g = &s->g[gi];
		for (double rot = 0; rot < 360 - 1e-9; rot += rstep)
			for (int i = 0; i < nc; i++) {
				int n = place(&sh, g, cs[i].x, cs[i].y, rot, margin, NULL);
				if (n <= best || n < least || (load > 0 && n * load < weight)) continue;
				best = n;
				c->found = 1;
				c->gp.g = g; c->gp.x = cs[i].x; c->gp.y = cs[i].y; c->gp.rot = rot > 180 ? rot - 360 : rot;
			}
	}
	if (c->found) {
		c->gp.act = realloc(c->gp.act, c->gp.g->n * sizeof *c->gp.act);
		c->gp.n = place(&sh, c->gp.g, c->gp.x, c->gp.y, c->gp.rot, margin, c->gp.act);
	}
	free(cs);
	shape_free(&sh);
}

EXPORT void OLU_Run(olu_session *s)
{
	for (int i = 0; i < s->parts.n; i++) {
		olu_part *p = s->parts.v[i];
		for (int k = 0; k < p->confs.n; k++) {
			olu_conf *c = p->confs.v[k];
			if (p->unload == TO_UNLOAD) unload_configuration(s, c);
			else { c->found = 0; c->unload = p->unload; }
		}
	}
}

EXPORT olu_conf *OLU_GetUnloadedPartConfiguration(olu_session *s, int id)
{
	for (int i = 0; i < s->confs.n; i++) if (((olu_conf *)s->confs.v[i])->id == id) return s->confs.v[i];
	return NULL;
}

EXPORT int OLU_FoundValidUnloading(olu_conf *c) { return c && c->found; }
EXPORT int OLU_GetConfigurationUnloadability(olu_conf *c) { return c->unload; }
EXPORT olu_gpos *OLU_GetGripperPosition(olu_conf *c) { return c->found ? &c->gp : NULL; }
EXPORT olu_gripper *OLU_GetGripperPositionGripper(olu_gpos *gp, double *x, double *y, double *rot, int *n)
{
	*x = gp->x; *y = gp->y; *rot = gp->rot; *n = gp->n;
	return gp->g;
}
EXPORT const char *OLU_GetGripperName(olu_gripper *g) { return g->name; }
EXPORT olu_sucker *OLU_GetIndexedActivatedSucker(olu_gpos *gp, int i) { return i >= 0 && i < gp->n ? gp->act[i] : NULL; }
EXPORT int OLU_GetSuckerId(olu_sucker *k) { return k->id; }

EXPORT olu_nested *OLU_GetUnloadedNestedPart(olu_session *s, int id)
{
	for (int i = 0; i < s->nestings.n; i++) {
		olu_nesting *n = s->nestings.v[i];
		for (int k = 0; k < n->nested.n; k++) if (((olu_nested *)n->nested.v[k])->id == id) return n->nested.v[k];
	}
	return NULL;
}

static const char *nested_status(const olu_nested *np)
{
	if (np->not_to_unload || np->c->p->unload == NOT_TO_UNLOAD) return "NotToUnload";
	if (np->c->found) return "Ok";
	return np->c->unload == UNMANAGED_SIZE ? "UnmanagedSize" : np->c->unload == INVALID_GEOMETRY ? "InvalidGeometry" : "NoSolutionFound";
}

EXPORT int OLU_UnloadedNestedPartFoundValidUnloading(olu_nested *np, const char **status)
{
	*status = np ? nested_status(np) : "NoSolutionFound";
	return !strcmp(*status, "Ok");
}

/* ---- images ---- */
static void svg_begin(FILE *f, t2view *v, const double bb[4])
{
	double w = bb[2] - bb[0], h = bb[3] - bb[1], size = 800;
	double width = w >= h ? size : (h > 0 ? size * w / h : size), height = w >= h ? (w > 0 ? size * h / w : size) : size;
	t2_view_fit(v, bb, width + 20, height + 20, 10);
	fprintf(f, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"%.0f\" height=\"%.0f\">\n", width + 20, height + 20);
}

static void svg_part(FILE *f, const t2part *g, const t2view *v, unsigned int rgba)
{
	fprintf(f, "<path fill=\"#%06x\" fill-opacity=\"%.3f\" fill-rule=\"evenodd\" stroke=\"#000000\" d=\"", rgba >> 8, (rgba & 255) / 255.0);
	for (int i = 0; i < g->faces.n; i++) {
		t2face *face = g->faces.v[i];
		if (face->outer) t2_svg_profile(f, face->outer, v);
		for (int k = 0; k < face->holes.n; k++) { fputc(' ', f); t2_svg_profile(f, face->holes.v[k], v); }
	}
	fprintf(f, "\"/>\n");
}

/* the gripper's suction cups: active ones filled, the others outlined */
static void svg_gripper(FILE *f, const olu_gpos *gp, const t2view *v, const olu_nested *np)
{
	double c = cos(gp->rot * M_PI / 180), s = sin(gp->rot * M_PI / 180);
	for (int i = 0; i < gp->g->n; i++) {
		const olu_sucker *k = &gp->g->s[i];
		double x = gp->x + k->x * c - k->y * s, y = gp->y + k->x * s + k->y * c;
		int on = 0;
		for (int j = 0; j < gp->n; j++) on |= gp->act[j] == k;
		if (np) nested_point(np, x, y, &x, &y);
		fprintf(f, "<circle cx=\"%.3f\" cy=\"%.3f\" r=\"%.3f\" fill=\"%s\" stroke=\"#0000c0\"/>\n",
			v->ox + x * v->scale, v->height - v->oy - y * v->scale, k->r * v->scale, on ? "#0000c0" : "none");
	}
}

static unsigned int color(olu_session *s, const char *status)
{
	if (!strcmp(status, "Ok")) return (unsigned int)(long long)param(s, "UnloadedPartColor", 0x008000ff);
	if (!strcmp(status, "NotToUnload")) return (unsigned int)(long long)param(s, "NotToUnloadColor", 0x808080ff);
	if (!strcmp(status, "UnmanagedSize")) return (unsigned int)(long long)param(s, "UnmanagedSizeColor", 0x800080ff);
	return (unsigned int)(long long)param(s, "NoSolutionColor", 0x800000ff);
}

EXPORT int OLU_RenderUnloadingNestingResult(olu_session *s, int id, const char *filename)
{
	olu_nesting *n = NULL;
	for (int i = 0; i < s->nestings.n; i++) if (((olu_nesting *)s->nestings.v[i])->id == id) n = s->nestings.v[i];
	FILE *f = n ? fopen(filename, "w") : NULL;
	if (!f) return 0;
	double bb[4] = { 0, 0, n->dimx, n->dimy };
	t2view v;
	svg_begin(f, &v, bb);
	fprintf(f, "<rect x=\"%.3f\" y=\"%.3f\" width=\"%.3f\" height=\"%.3f\" fill=\"#f0f0f0\" stroke=\"#000000\"/>\n",
		v.ox, v.height - v.oy - n->dimy * v.scale, n->dimx * v.scale, n->dimy * v.scale);
	for (int i = 0; i < n->nested.n; i++) {
		olu_nested *np = n->nested.v[i];
		const char *status = nested_status(np);
		t2part *g = OLU_ComputeNestedGeometry(np);
		svg_part(f, g, &v, color(s, status));
		t2_part_unref(g);
		if (!strcmp(status, "Ok")) svg_gripper(f, &np->c->gp, &v, np);
	}
	fprintf(f, "</svg>\n");
	return fclose(f) == 0;
}

EXPORT int OLU_ExportUnloadedPartConfigurationImage(olu_conf *c, const char *filename)
{
	FILE *f = c ? fopen(filename, "w") : NULL;
	if (!f) return 0;
	double bb[4];
	t2view v;
	t2_bbox_init(bb);
	t2_part_bbox(c->geom, bb);
	if (bb[0] > bb[2]) bb[0] = bb[1] = bb[2] = bb[3] = 0;
	for (int i = 0; c->found && i < c->gp.g->n; i++) { /* the whole gripper in view */
		const olu_sucker *k = &c->gp.g->s[i];
		double a = c->gp.rot * M_PI / 180, x = c->gp.x + k->x * cos(a) - k->y * sin(a), y = c->gp.y + k->x * sin(a) + k->y * cos(a);
		if (x - k->r < bb[0]) bb[0] = x - k->r;
		if (y - k->r < bb[1]) bb[1] = y - k->r;
		if (x + k->r > bb[2]) bb[2] = x + k->r;
		if (y + k->r > bb[3]) bb[3] = y + k->r;
	}
	svg_begin(f, &v, bb);
	const char *status = c->p->unload == NOT_TO_UNLOAD ? "NotToUnload" : c->found ? "Ok" : c->unload == UNMANAGED_SIZE ? "UnmanagedSize" : "NoSolutionFound";
	svg_part(f, c->geom, &v, color(c->p->s, status));
	if (c->found) svg_gripper(f, &c->gp, &v, NULL);
	fprintf(f, "</svg>\n");
	return fclose(f) == 0;
}

EXPORT void OLU_DeleteSession(olu_session *s)
{
	for (int i = 0; i < s->nestings.n; i++) {
		olu_nesting *n = s->nestings.v[i];
		for (int k = 0; k < n->nested.n; k++) free(n->nested.v[k]);
		free(n->nested.v); free(n);
	}
	for (int i = 0; i < s->confs.n; i++) { olu_conf *c = s->confs.v[i]; t2_part_unref(c->geom); free(c->gp.act); free(c); }
	for (int i = 0; i < s->parts.n; i++) { olu_part *p = s->parts.v[i]; t2_part_unref(p->geom); free(p->confs.v); free(p); }
	for (int i = 0; i < s->ng; i++) free(s->g[i].s);
	free(s->g); free(s->params); free(s->parts.v); free(s->confs.v); free(s->nestings.v); free(s);
}
