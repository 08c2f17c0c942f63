/* Stand-in for the native 2D geometry kernel ctopo2d (Topo2d): the data model shared by the
   stand-ins of ctopo2d, ctopo2d_bool_offset, ctopo2d_dxf, ctopo2d_deduplicate, ctopo2d_renderer,
   preview_maker, cCutPartFactoryFull and Solrozo_TopoToCpfGeneratorLibrary_Wrapper.
   A part is a list of faces; a face is an outer profile and holes; a profile is a chain of
   segments and arcs. Owned objects (…Ptr handles) are reference counted. */
#ifndef CTOPO2D_H
#define CTOPO2D_H
#include <stdio.h>

typedef struct t2list { int n, cap; void **v; } t2list;

typedef struct t2profile t2profile;
typedef struct t2edge {
	int type;                   /* 0 segment, 1 arc */
	double x0, y0, x1, y1;      /* start and end */
	double cx, cy; int trigo;   /* arc centre, counter-clockwise when trigo */
	t2profile *owner;
} t2edge;

struct t2profile { int refs; t2list edges; int machining; int cpf_machining; double eps; };
typedef struct t2face { int refs; t2profile *outer; t2list holes; } t2face;
typedef struct t2part { int refs; t2list faces; } t2part;

void t2_list_add(t2list *l, void *p);
t2profile *t2_profile_new(double x, double y);
t2edge *t2_add_segment(t2profile *p, double x, double y);
t2edge *t2_add_arc(t2profile *p, double x, double y, double cx, double cy, int trigo);
t2face *t2_face_new(t2profile *outer);
t2part *t2_part_new(void);
t2profile *t2_profile_copy(const t2profile *p);
t2face *t2_face_copy(const t2face *f);
t2part *t2_part_copy(const t2part *p);
void t2_profile_unref(t2profile *p);
void t2_face_unref(t2face *f);
void t2_part_unref(t2part *p);
int t2_profile_closed(const t2profile *p);

double t2_arc_sweep(const t2edge *e);                   /* signed sweep angle of an arc */
double t2_edge_length(const t2edge *e);
void t2_edge_point(const t2edge *e, double t, double *x, double *y); /* t in [0,1] */
double t2_profile_signed_area(const t2profile *p);
double t2_face_area(const t2face *f);
double t2_part_area(const t2part *p);
void t2_bbox_init(double bb[4]);
void t2_profile_bbox(const t2profile *p, double bb[4]); /* grows bb = {minx, miny, maxx, maxy} */
void t2_face_bbox(const t2face *f, double bb[4]);
void t2_part_bbox(const t2part *p, double bb[4]);
void t2_profile_transform(t2profile *p, double angle, double px, double py, double tx, double ty, int flip);
void t2_part_transform(t2part *p, double angle, double px, double py, double tx, double ty, int flip);

/* SVG output: one path per profile in view box coordinates (y upwards in the model). */
typedef struct t2view { double scale, ox, oy, height; } t2view;
void t2_view_fit(t2view *v, const double bb[4], double width, double height, double margin);
void t2_svg_profile(FILE *f, const t2profile *p, const t2view *v);

/* DPR text file (format in stubs/ctopo2d/DPR.md) */
t2part *t2_read_dpr(const char *filename, int *status);  /* status 0 ok, 1 not found, 2 invalid */
int t2_write_dpr(const t2part *p, const char *filename);
#endif
