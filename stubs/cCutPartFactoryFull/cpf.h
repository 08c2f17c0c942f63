/* Stand-in for the native part-factory library cCutPartFactoryFull (CutPartFactory): the data model
   shared with the stand-in of Solrozo_TopoToCpfGeneratorLibrary_Wrapper. */
#ifndef CPF_H
#define CPF_H
#include <stdint.h>
#include "ctopo2d.h"

enum { CPF_UNKNOWN = -2, CPF_IGNORED = -1, CPF_CUT = 0 };            /* CutPartFactory.Machining */
enum { VIEW_NOT_BUILT = 1, VIEW_OK = 2, VIEW_INVALID = 3 };          /* CutPartFactory.ViewStatus */
enum { EXPORT_OK = 0, EXPORT_FILE_ERROR = 1, EXPORT_ERROR = 2 };     /* CutPartFactory.ExportStatus */

typedef struct cpf_ustring { int n; uint16_t *s; } cpf_ustring;      /* UTF-16 text */
typedef struct cpf_bytes { int n; unsigned char *b; } cpf_bytes;
typedef struct cpf_factory {
	t2part *cut;       /* cut part view: faces of cut profiles */
	t2list machinings; /* the other profiles with a machining (t2profile*, cpf_machining set) */
	int status;        /* ViewStatus of the cut part view */
} cpf_factory;

cpf_ustring *Solrozo_UString_New(const uint16_t *s, int n);
char *cpf_utf8(const cpf_ustring *u);                               /* malloc'd UTF-8 copy */
#endif
