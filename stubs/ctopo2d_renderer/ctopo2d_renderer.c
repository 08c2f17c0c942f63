/* Stand-in for the native library ctopo2d_renderer (Topo2dRenderer): draws the profiles, faces and parts
   added to it, fitted into the given dimensions and margins, to SVG or to PNG (own rasterizer, stored
   deflate blocks). Built as libctopo2d_renderer.so on libctopo2d.so; also used by preview_maker.
   Render functions return 0 when the file is written, 1 when it can't be. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "ctopo2d.h"

#define EXPORT __attribute__((visibility("default")))

typedef struct item { t2face *face; double rgba[4], width; int fill; } item;
typedef struct renderer {
	double w, h, margin[4];           /* left, bottom, right, top */
	double bg[4], def[4], cur[4], fillc[4], def_width, cur_width;
	int filling;
	t2list items;
} renderer;

static void set4(double *c, double r, double g, double b, double a) { c[0] = r; c[1] = g; c[2] = b; c[3] = a; }

EXPORT renderer *Topo2dRenderer_CreateRenderer(void)
{
	renderer *r = calloc(1, sizeof *r);
	r->w = 800; r->h = 600;
	set4(r->bg, 1, 1, 1, 1); set4(r->def, 0, 0, 0, 1); set4(r->cur, 0, 0, 0, 1); set4(r->fillc, 0.8, 0.8, 0.8, 1);
	r->def_width = r->cur_width = 1;
	return r;
}

/* drops the items added from index `from` on (used by preview_maker) */
EXPORT void t2r_clear(renderer *r, int from)
{
	for (int i = from; i < r->items.n; i++) { item *it = r->items.v[i]; t2_face_unref(it->face); free(it); }
	r->items.n = from;
}

EXPORT int t2r_count(renderer *r) { return r->items.n; }

EXPORT void Topo2dRenderer_DeleteRenderer(renderer *r) { t2r_clear(r, 0); free(r->items.v); free(r); }

EXPORT void Topo2dRenderer_SetDimensions(renderer *r, double w, double h) { r->w = w; r->h = h; }
EXPORT void Topo2dRenderer_SetMargins(renderer *r, double l, double b, double rt, double t) { set4(r->margin, l, b, rt, t); }
EXPORT void Topo2dRenderer_SetBackgroundColorAlpha(renderer *r, double red, double g, double b, double a) { set4(r->bg, red, g, b, a); }
EXPORT void Topo2dRenderer_SetBackgroundColor(renderer *r, double red, double g, double b) { set4(r->bg, red, g, b, 1); }
EXPORT void Topo2dRenderer_SetDefaultColorAlpha(renderer *r, double red, double g, double b, double a) { set4(r->def, red, g, b, a); set4(r->cur, red, g, b, a); }
EXPORT void Topo2dRenderer_SetDefaultColor(renderer *r, double red, double g, double b) { Topo2dRenderer_SetDefaultColorAlpha(r, red, g, b, 1); }
EXPORT void Topo2dRenderer_SetCurrentColorAlpha(renderer *r, double red, double g, double b, double a) { set4(r->cur, red, g, b, a); }
EXPORT void Topo2dRenderer_SetCurrentColor(renderer *r, double red, double g, double b) { set4(r->cur, red, g, b, 1); }
EXPORT void Topo2dRenderer_SetDefaultLineType(renderer *r, double width, int type) { r->def_width = r->cur_width = width; }
EXPORT void Topo2dRenderer_SetCurrentLineType(renderer *r, double width, int type) { r->cur_width = width; }
EXPORT void Topo2dRenderer_SetFilling(renderer *r, int flag) { r->filling = flag; }
EXPORT void Topo2dRenderer_SetDefaultFillingColorAlpha(renderer *r, double red, double g, double b, double a) { set4(r->fillc, red, g, b, a); }
EXPORT void Topo2dRenderer_SetDefaultFillingColor(renderer *r, double red, double g, double b) { set4(r->fillc, red, g, b, 1); }

/* the renderer keeps its own copy, drawn with the current colour and line width */
EXPORT void Topo2dRenderer_AddFace(renderer *r, t2face *f)
{
	item *it = calloc(1, sizeof *it);
	it->face = t2_face_copy(f);
	memcpy(it->rgba, r->cur, sizeof it->rgba);
	it->width = r->cur_width; it->fill = r->filling;
	t2_list_add(&r->items, it);
}

EXPORT void Topo2dRenderer_AddProfile(renderer *r, t2profile *p)
{
	t2face *f = t2_face_new(p);
	Topo2dRenderer_AddFace(r, f);
	((item *)r->items.v[r->items.n - 1])->fill = 0;
	t2_face_unref(f);
}

EXPORT void Topo2dRenderer_AddPart(renderer *r, t2part *p)
{
	for (int i = 0; i < p->faces.n; i++) Topo2dRenderer_AddFace(r, p->faces.v[i]);
}

static void fit(renderer *r, t2view *v)
{
	double bb[4];
	t2_bbox_init(bb);
	for (int i = 0; i < r->items.n; i++) t2_face_bbox(((item *)r->items.v[i])->face, bb);
	if (bb[0] > bb[2]) { bb[0] = bb[1] = 0; bb[2] = bb[3] = 1; }
	t2_view_fit(v, bb, r->w - r->margin[0] - r->margin[2], r->h - r->margin[1] - r->margin[3], 0);
	v->ox += r->margin[0]; v->oy += r->margin[1]; v->height = r->h;
}

static void rgb(char *s, const double *c) { sprintf(s, "#%02x%02x%02x", (int)(c[0] * 255 + .5), (int)(c[1] * 255 + .5), (int)(c[2] * 255 + .5)); }

EXPORT int Topo2dRenderer_RenderSvg(renderer *r, const char *filename)
{
	FILE *f = fopen(filename, "w");
	char c[8];
	t2view v;
	if (!f) return 1;
	fit(r, &v);
	fprintf(f, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"%g\" height=\"%g\">\n", r->w, r->h);
	rgb(c, r->bg);
	fprintf(f, "<rect width=\"100%%\" height=\"100%%\" fill=\"%s\" fill-opacity=\"%g\"/>\n", c, r->bg[3]);
	for (int i = 0; i < r->items.n; i++) {
		item *it = r->items.v[i];
		rgb(c, it->rgba);
		fprintf(f, "<path stroke=\"%s\" stroke-opacity=\"%g\" stroke-width=\"%g\" ", c, it->rgba[3], it->width);
		if (it->fill) { rgb(c, r->fillc); fprintf(f, "fill=\"%s\" fill-opacity=\"%g\" fill-rule=\"evenodd\" d=\"", c, r->fillc[3]); }
		else fprintf(f, "fill=\"none\" d=\"");
		t2_svg_profile(f, it->face->outer, &v);
		for (int k = 0; k < it->face->holes.n; k++) { fputc(' ', f); t2_svg_profile(f, it->face->holes.v[k], &v); }
		fprintf(f, "\"/>\n");
	}
	fprintf(f, "</svg>\n");
	return fclose(f) == 0 ? 0 : 1;
}

/* ---- PNG ---- */
typedef struct canvas { int w, h; unsigned char *px; } canvas;

static void blend(canvas *cv, int x, int y, const double *c)
{
	if (x < 0 || y < 0 || x >= cv->w || y >= cv->h) return;
	unsigned char *p = cv->px + (y * cv->w + x) * 4;
	for (int k = 0; k < 3; k++) p[k] = (unsigned char)(p[k] * (1 - c[3]) + c[k] * 255 * c[3] + .5);
	p[3] = (unsigned char)(p[3] + (255 - p[3]) * c[3] + .5);
}

/* polygon of a profile in pixels, arcs cut in pieces of at most 5 degrees */
static int polyline(const t2profile *p, const t2view *v, double **pts)
{
	int n = 0, cap = 64;
	*pts = malloc(cap * 2 * sizeof(double));
	for (int i = 0; i < p->edges.n; i++) {
		t2edge *e = p->edges.v[i];
		int steps = e->type == 1 ? 1 + (int)(fabs(t2_arc_sweep(e)) / (M_PI / 36)) : 1;
		for (int s = (i == 0 ? 0 : 1); s <= steps && e->type >= 0; s++) {
			double x, y;
			t2_edge_point(e, (double)s / steps, &x, &y);
			if (n == cap) { cap *= 2; *pts = realloc(*pts, cap * 2 * sizeof(double)); }
			(*pts)[2 * n] = v->ox + x * v->scale; (*pts)[2 * n + 1] = v->height - v->oy - y * v->scale; n++;
		}
	}
	return n;
}

static void line(canvas *cv, double x0, double y0, double x1, double y1, double width, const double *c)
{
	int steps = 1 + (int)fmax(fabs(x1 - x0), fabs(y1 - y0)), half = (int)(width / 2);
	for (int s = 0; s <= steps; s++) {
		int x = (int)floor(x0 + (x1 - x0) * s / steps), y = (int)floor(y0 + (y1 - y0) * s / steps);
		for (int dy = -half; dy <= half; dy++)
			for (int dx = -half; dx <= half; dx++) blend(cv, x + dx, y + dy, c);
	}
}

static void fill_face(canvas *cv, const t2face *f, const t2view *v, const double *c)
{
	double *pts[64]; int n[64], np = 0;
	n[np] = polyline(f->outer, v, &pts[np]); np++;
	for (int k = 0; k < f->holes.n && np < 64; k++) { n[np] = polyline(f->holes.v[k], v, &pts[np]); np++; }
	for (int y = 0; y < cv->h; y++) { /* even-odd scanline fill at pixel centres */
		double yc = y + .5, xs[1024]; int nx = 0;
		for (int q = 0; q < np; q++)
			for (int i = 0; i + 1 < n[q]; i++) {
				double *a = pts[q] + 2 * i, *b = a + 2;
				if ((a[1] <= yc) != (b[1] <= yc) && nx < 1024) xs[nx++] = a[0] + (yc - a[1]) * (b[0] - a[0]) / (b[1] - a[1]);
			}
		for (int i = 1; i < nx; i++) for (int k = i; k > 0 && xs[k] < xs[k - 1]; k--) { double t = xs[k]; xs[k] = xs[k - 1]; xs[k - 1] = t; }
		for (int i = 0; i + 1 < nx; i += 2)
			for (int x = (int)ceil(xs[i] - .5); x + .5 <= xs[i + 1]; x++) blend(cv, x, y, c);
	}
	for (int q = 0; q < np; q++) free(pts[q]);
}

static unsigned long crc_table[256];
static unsigned long crc(unsigned long c, const unsigned char *b, size_t n)
{
	if (!crc_table[1])
		for (unsigned long i = 0; i < 256; i++) { unsigned long k = i; for (int j = 0; j < 8; j++) k = k & 1 ? 0xEDB88320UL ^ (k >> 1) : k >> 1; crc_table[i] = k; }
	c ^= 0xFFFFFFFFUL;
	while (n--) c = crc_table[(c ^ *b++) & 255] ^ (c >> 8);
	return c ^ 0xFFFFFFFFUL;
}

static void be32(unsigned char *b, unsigned long v) { b[0] = v >> 24; b[1] = v >> 16; b[2] = v >> 8; b[3] = v; }

static void chunk(FILE *f, const char *type, const unsigned char *data, size_t n)
{
	unsigned char h[8];
	be32(h, n); memcpy(h + 4, type, 4);
	fwrite(h, 1, 8, f); fwrite(data, 1, n, f);
	be32(h, crc(crc(0, h + 4, 4), data, n));
	fwrite(h, 1, 4, f);
}

static int write_png(const canvas *cv, const char *filename)
{
	FILE *f = fopen(filename, "wb");
	if (!f) return 1;
	size_t row = cv->w * 4 + 1, raw = row * cv->h, nblocks = raw / 65535 + 1, pos = 0, o = 2;
	unsigned char *z = malloc(raw + nblocks * 5 + 6), ihdr[13] = { 0 };
	unsigned long a = 1, b = 0;
	z[0] = 0x78; z[1] = 0x01;
	for (size_t blk = 0; blk < nblocks; blk++) { /* zlib stream of stored blocks over filter byte 0 + RGBA rows */
		size_t len = raw - pos < 65535 ? raw - pos : 65535;
		z[o++] = blk + 1 == nblocks; z[o++] = len & 255; z[o++] = len >> 8; z[o++] = ~len & 255; z[o++] = (~len >> 8) & 255;
		for (size_t i = 0; i < len; i++, pos++) {
			unsigned char v = pos % row ? cv->px[(pos / row) * cv->w * 4 + pos % row - 1] : 0;
			z[o++] = v; a = (a + v) % 65521; b = (b + a) % 65521;
		}
	}
	be32(z + o, b << 16 | a); o += 4;
	fwrite("\x89PNG\r\n\x1a\n", 1, 8, f);
	be32(ihdr, cv->w); be32(ihdr + 4, cv->h); ihdr[8] = 8; ihdr[9] = 6;
	chunk(f, "IHDR", ihdr, 13); chunk(f, "IDAT", z, o); chunk(f, "IEND", z, 0);
	free(z);
	return fclose(f) == 0 ? 0 : 1;
}

EXPORT int Topo2dRenderer_RenderPng(renderer *r, const char *filename)
{
	canvas cv = { (int)r->w, (int)r->h, NULL };
	t2view v;
	cv.px = malloc((size_t)cv.w * cv.h * 4);
	for (int i = 0; i < cv.w * cv.h; i++)
		for (int k = 0; k < 4; k++) cv.px[i * 4 + k] = (unsigned char)(r->bg[k] * 255 + .5);
	fit(r, &v);
	for (int i = 0; i < r->items.n; i++) {
		item *it = r->items.v[i];
		if (it->fill) fill_face(&cv, it->face, &v, r->fillc);
		for (int k = -1; k < it->face->holes.n; k++) {
			double *pts;
			int n = polyline(k < 0 ? it->face->outer : it->face->holes.v[k], &v, &pts);
			for (int j = 0; j + 1 < n; j++) line(&cv, pts[2 * j], pts[2 * j + 1], pts[2 * j + 2], pts[2 * j + 3], it->width, it->rgba);
			free(pts);
		}
	}
	int res = write_png(&cv, filename);
	free(cv.px);
	return res;
}
