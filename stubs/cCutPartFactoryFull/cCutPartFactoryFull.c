/* Stand-in for the native library cCutPartFactoryFull (CutPartFactory entries of Solrozo.NetWrappers2D):
   DPR and Topo2d importers with filter/enricher associations that give profiles their CPF machining,
   and the part factory whose cut part view holds the faces of the cut profiles. Built as
   libcCutPartFactoryFull.so on libctopo2d.so. */
#include <stdlib.h>
#include <string.h>
#include "cpf.h"

#define EXPORT __attribute__((visibility("default")))
#define ALIAS(ret, name, target, params) EXPORT ret name params __attribute__((alias(#target)));

/* ---- strings and bytes ---- */
EXPORT cpf_ustring *Solrozo_UString_New(const uint16_t *s, int n)
{
	cpf_ustring *u = calloc(1, sizeof *u);
	u->n = n; u->s = malloc((n + 1) * sizeof(uint16_t));
	if (n) memcpy(u->s, s, n * sizeof(uint16_t));
	return u;
}

EXPORT int Solrozo_UString_Get(cpf_ustring *u, uint16_t *buf, int size)
{
	if (buf) memcpy(buf, u->s, (size < u->n ? size : u->n) * sizeof(uint16_t));
	return u->n;
}

EXPORT void Solrozo_UString_Delete(cpf_ustring *u) { free(u->s); free(u); }

EXPORT cpf_bytes *Solrozo_Bytes_New(const unsigned char *b, int n)
{
	cpf_bytes *r = calloc(1, sizeof *r);
	r->n = n; r->b = malloc(n + 1);
	if (n) memcpy(r->b, b, n);
	return r;
}

EXPORT int Solrozo_Bytes_Get(cpf_bytes *r, unsigned char *buf, int size)
{
	if (buf) memcpy(buf, r->b, size < r->n ? size : r->n);
	return r->n;
}

EXPORT void Solrozo_Bytes_Delete(cpf_bytes *r) { free(r->b); free(r); }

EXPORT char *cpf_utf8(const cpf_ustring *u)
{
	char *s = malloc(u->n * 3 + 1), *o = s;
	for (int i = 0; i < u->n; i++) {
		unsigned c = u->s[i];
		if (c < 0x80) *o++ = c;
		else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 63); }
		else { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 63); *o++ = 0x80 | (c & 63); }
	}
	*o = 0;
	return s;
}

/* ---- filters and enrichers ---- */
enum { FILTER_ALL_PROFILES, FILTER_DPR_MACHINING, FILTER_CPF_MACHINING };
typedef struct cpf_filter { int kind, value; } cpf_filter;
typedef struct cpf_enricher { int machining; } cpf_enricher;
typedef struct cpf_assoc { cpf_filter f; cpf_enricher e; } cpf_assoc;

static cpf_filter *cpf_filter_new(int kind, int value) { cpf_filter *f = malloc(sizeof *f); f->kind = kind; f->value = value; return f; }
EXPORT cpf_filter *CPF_Filter_AllProfiles_New(void) { return cpf_filter_new(FILTER_ALL_PROFILES, 0); }
EXPORT cpf_filter *CPF_Filter_DprMachining_New(int dpr_machining) { return cpf_filter_new(FILTER_DPR_MACHINING, dpr_machining); }
EXPORT cpf_filter *CPF_Filter_CpfMachining_New(int machining) { return cpf_filter_new(FILTER_CPF_MACHINING, machining); }
EXPORT void CPF_Filter_Delete(void *p) { free(p); }
EXPORT cpf_enricher *CPF_Enricher_CpfMachining_New(int machining) { cpf_enricher *e = malloc(sizeof *e); e->machining = machining; return e; }
ALIAS(void, CPF_Enricher_Delete, CPF_Filter_Delete, (void *p))

static int cpf_filter_match(const cpf_filter *f, const t2profile *p)
{
	switch (f->kind) {
	case FILTER_ALL_PROFILES: return 1;
	case FILTER_DPR_MACHINING: return p->machining == f->value;
	default: return p->cpf_machining == f->value;
	}
}

/* ---- importers (DPR file or Topo2d part) ---- */
typedef struct cpf_importer { char *filename; int status; t2part *part; int n; cpf_assoc *assoc; } cpf_importer;
enum { IMPORT_INVALID = -2, IMPORT_NOT_FOUND = -1, IMPORT_INIT_OK = 1, IMPORT_OK = 2 };

EXPORT cpf_importer *CPF_DprImporter_New(cpf_ustring *filename)
{
	cpf_importer *im = calloc(1, sizeof *im);
	im->filename = cpf_utf8(filename);
	im->status = IMPORT_INIT_OK;
	return im;
}

EXPORT void CPF_DprImporter_Import(cpf_importer *im)
{
	int st;
	if (im->part) return;
	im->part = t2_read_dpr(im->filename, &st);
	im->status = st == 0 ? IMPORT_OK : st == 1 ? IMPORT_NOT_FOUND : IMPORT_INVALID;
}

EXPORT int CPF_DprImporter_GetStatus(cpf_importer *im) { return im->status; }

EXPORT void CPF_DprImporter_AddFilterEnricherAssociation(cpf_importer *im, cpf_filter *f, cpf_enricher *e)
{
	im->assoc = realloc(im->assoc, (im->n + 1) * sizeof *im->assoc);
	im->assoc[im->n].f = *f; im->assoc[im->n++].e = *e;
}

/* DPR machining d (1..9) is CPF machining d - 1 (1 cut, 2 mark, 3 decoration, ...); 0 is ignored */
EXPORT void CPF_DprImporter_AddDefaultMachiningAssociations(cpf_importer *im)
{
	for (int d = 0; d <= 9; d++) {
		cpf_filter f = { FILTER_DPR_MACHINING, d };
		cpf_enricher e = { d - 1 };
		CPF_DprImporter_AddFilterEnricherAssociation(im, &f, &e);
	}
}

EXPORT void CPF_DprImporter_RemoveAllFilterEnricherAssociations(cpf_importer *im) { im->n = 0; }

EXPORT void CPF_DprImporter_Delete(cpf_importer *im)
{
	t2_part_unref(im->part);
	free(im->filename); free(im->assoc); free(im);
}

EXPORT cpf_importer *CPF_Topo2dImporter_NewFromPart(t2part *part)
{
	cpf_importer *im = calloc(1, sizeof *im);
	im->part = t2_part_copy(part);
	im->status = IMPORT_INIT_OK;
	return im;
}
ALIAS(cpf_importer *, CPF_Topo2dImporter_NewFromPartPtr, CPF_Topo2dImporter_NewFromPart, (t2part *part))

EXPORT cpf_importer *CPF_Topo2dImporter_NewFromFace(t2face *face)
{
	t2part *p = t2_part_new();
	cpf_importer *im;
	t2_list_add(&p->faces, face);
	im = CPF_Topo2dImporter_NewFromPart(p);
	p->faces.n = 0;
	t2_part_unref(p);
	return im;
}
ALIAS(cpf_importer *, CPF_Topo2dImporter_NewFromFacePtr, CPF_Topo2dImporter_NewFromFace, (t2face *face))

EXPORT void CPF_Topo2dImporter_Import(cpf_importer *im) { if (im->part) im->status = IMPORT_OK; }
ALIAS(void, CPF_Topo2dImporter_AddFilterEnricherAssociation, CPF_DprImporter_AddFilterEnricherAssociation, (cpf_importer *im, cpf_filter *f, cpf_enricher *e))
ALIAS(void, CPF_Topo2dImporter_RemoveAllFilterEnricherAssociations, CPF_DprImporter_RemoveAllFilterEnricherAssociations, (cpf_importer *im))
ALIAS(void, CPF_Topo2dImporter_Delete, CPF_DprImporter_Delete, (cpf_importer *im))

/* ---- part factory ---- */
static void cpf_enrich(const cpf_importer *im, t2profile *p)
{
	p->cpf_machining = CPF_UNKNOWN;
	for (int i = 0; i < im->n; i++)
		if (cpf_filter_match(&im->assoc[i].f, p)) p->cpf_machining = im->assoc[i].e.machining;
}

static void cpf_keep(cpf_factory *fa, t2profile *p)
{
	if (p->cpf_machining >= 0) { p->refs++; t2_list_add(&fa->machinings, p); }
}

/* the cut part view gets every face whose outer profile is cut, with its cut holes */
EXPORT cpf_factory *CPF_DprImporter_NewPartFactory(cpf_importer *im)
{
	if (im->status != IMPORT_OK || !im->part) return NULL;
	cpf_factory *fa = calloc(1, sizeof *fa);
	t2part *src = t2_part_copy(im->part);
	fa->cut = t2_part_new();
	fa->status = VIEW_OK;
	for (int i = 0; i < src->faces.n; i++) {
		t2face *f = src->faces.v[i], *cut = NULL;
		if (f->outer) {
			cpf_enrich(im, f->outer);
			if (f->outer->cpf_machining == CPF_CUT) { cut = t2_face_new(f->outer); t2_list_add(&fa->cut->faces, cut); }
			else cpf_keep(fa, f->outer);
			if (cut && !t2_profile_closed(f->outer)) fa->status = VIEW_INVALID;
		}
		for (int k = 0; k < f->holes.n; k++) {
			t2profile *h = f->holes.v[k];
			cpf_enrich(im, h);
			if (cut && h->cpf_machining == CPF_CUT) { h->refs++; t2_list_add(&cut->holes, h); }
			else cpf_keep(fa, h);
		}
	}
	t2_part_unref(src);
	if (fa->cut->faces.n == 0 && fa->machinings.n == 0) { t2_part_unref(fa->cut); free(fa); return NULL; }
	if (fa->cut->faces.n == 0) fa->status = VIEW_INVALID;
	return fa;
}
ALIAS(cpf_factory *, CPF_Topo2dImporter_NewPartFactory, CPF_DprImporter_NewPartFactory, (cpf_importer *im))

EXPORT void CPF_DeletePartFactory(cpf_factory *fa)
{
	t2_part_unref(fa->cut);
	for (int i = 0; i < fa->machinings.n; i++) t2_profile_unref(fa->machinings.v[i]);
	free(fa->machinings.v); free(fa);
}

/* no factory (a failed import gives none): the view is not built */
EXPORT int CPF_GetCutPartViewStatus(cpf_factory *fa) { return fa ? fa->status : VIEW_NOT_BUILT; }

/* open ends of the cut profiles, "x;y" separated by spaces */
EXPORT cpf_ustring *CPF_GetCutPartViewErrorPoints(cpf_factory *fa)
{
	char buf[4096] = "";
	uint16_t w[4096];
	int n = 0;
	for (int i = 0; i < fa->cut->faces.n; i++) {
		t2face *f = fa->cut->faces.v[i];
		for (int k = -1; k < f->holes.n; k++) {
			t2profile *p = k < 0 ? f->outer : f->holes.v[k];
			if (t2_profile_closed(p)) continue;
			t2edge *a = p->edges.v[0], *b = p->edges.v[p->edges.n - 1];
			if (n < (int)sizeof buf - 100) n += sprintf(buf + n, "%s%g;%g %g;%g", n ? " " : "", a->x0, a->y0, b->x1, b->y1);
		}
	}
	for (int i = 0; i < n; i++) w[i] = (unsigned char)buf[i];
	return Solrozo_UString_New(w, n);
}

/* Topo2d exporter: the cut part view as a new Topo2d part */
EXPORT cpf_factory **CPF_Topo2dExporter_New(cpf_factory *fa) { cpf_factory **e = malloc(sizeof *e); *e = fa; return e; }
EXPORT t2part *CPF_Topo2dExporter_ExportCutPartView(cpf_factory **e) { return t2_part_copy((*e)->cut); }
ALIAS(void, CPF_Topo2dExporter_Delete, CPF_Filter_Delete, (void *p))
/* exporters created by Solrozo_TopoToCpfGeneratorLibrary_Wrapper are single allocations */
ALIAS(void, CPF_SvgExporter_Delete, CPF_Filter_Delete, (void *p))
ALIAS(void, CPF_PngExporter_Delete, CPF_Filter_Delete, (void *p))
ALIAS(void, CPF_EmfExporter_Delete, CPF_Filter_Delete, (void *p))
