/* Stand-in for ppcbasic.dll, the maker's post-processor interpreter that ppcdebugger runs on (not available):
   a plain, line-based interpreter of the small script language described in ppcbasic.md, with the debugger
   entry points ppcdebugger calls (compile and pause, run/step, breakpoints, values, call stack, files).
   Built by ppcbasic.targets as libppcbasic.so; the decorated stdcall names are mapped by ppcdebugger's App.config. */
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define OUTLEN 255
enum { K_ASSIGN = 1, K_PRINT = 2, K_CALL = 3, K_RETURN = 4, K_IF = 5, K_ELSE = 6, K_WHILE = 7, K_WEND = 8, K_OUTPUT = 9, K_ENDPROC = 10, K_END = 11 };
enum { T_SCALAR = 0, T_UNKNOWN = 1, T_NOVAR = 2, T_END = 3, T_LIST = 5, T_KEEP = 100 };

typedef struct Item { int list; char *text; double num; int isnum; struct Item *sub, *next; } Item;
typedef struct Var { char name[64]; Item *val; struct Var *next; } Var;
typedef struct { int file, line, kind, target, visits, bp; char *a, *b, *cond; } Inst;
typedef struct { char name[64], params[8][64]; int nparams, start; } Proc;
typedef struct { char name[64]; char *expr; int file, line; } Define;
typedef struct { int proc, ret; Var *locals; } Frame;
typedef struct { char path[512]; char **lines; int nlines; } File;

static void **arena; static int narena, carena;
static File files[64]; static int nfiles;
static Inst *code; static int ncode, ccode;
static Proc procs[256]; static int nprocs;
static Define defines[256]; static int ndefines;
static Frame frames[256]; static int depth;
static Var *globals;
static char outs[32][512]; static int nouts; static FILE *out;
static int pc = -1, compiled, sweep, mainfile, ppcfile = -1;
static char logname[512] = "ppcbasic.log", listfiles[512], argv_text[512], err[256];
static const char *ep; static int dry, failed;

static void *amalloc(size_t n) {
    void *p = calloc(1, n);
    if (narena == carena) { carena = carena ? carena * 2 : 256; arena = realloc(arena, carena * sizeof(void *)); }
    return arena[narena++] = p;
}
static char *astrdup(const char *s) { char *p = amalloc(strlen(s) + 1); strcpy(p, s); return p; }
static void put(char *dst, const char *s) { strncpy(dst, s, OUTLEN); dst[OUTLEN] = 0; }

static void logmsg(int file, int line, const char *fmt, ...) {
    FILE *f = fopen(logname, "a");
    va_list ap;
    if (!f) return;
    if (file >= 0) fprintf(f, "File %s, line %d: ", files[file].path, line);
    va_start(ap, fmt); vfprintf(f, fmt, ap); va_end(ap);
    fputc('\n', f); fclose(f);
}

/* ---- values: a value is a list of items (numbers, strings or sub-lists) ---- */
static Item *scalar(double num, const char *text) {
    Item *it = amalloc(sizeof(Item)); char buf[64];
    if (text) it->text = astrdup(text); else { snprintf(buf, sizeof buf, "%.10g", num); it->text = astrdup(buf); it->isnum = 1; it->num = num; }
    return it;
}
static Item *copy(Item *v) {
    Item *head = NULL, **tail = &head;
    for (; v; v = v->next) { *tail = amalloc(sizeof(Item)); **tail = *v; (*tail)->next = NULL; tail = &(*tail)->next; }
    return head;
}
static double num(Item *v) { return !v ? 0 : v->isnum ? v->num : v->list ? 0 : atof(v->text); }
static int count(Item *v) { int n = 0; for (; v; v = v->next) n++; return n; }
static void text(Item *v, char *buf, size_t n) {
    if (!v) return;
    if (!v->list) { strncat(buf, v->text, n - strlen(buf) - 1); return; }
    for (Item *e = v->sub; e; e = e->next) text(e, buf, n);
}

static void setvar(Var **list, const char *name, Item *val) {
    Var *v;
    for (v = *list; v; v = v->next) if (!strcmp(v->name, name)) { v->val = val; return; }
    v = amalloc(sizeof(Var)); snprintf(v->name, sizeof v->name, "%s", name); v->val = val; v->next = *list; *list = v;
}
/* a procedure's parameters first, then the globals */
static Var *getvar(const char *name) {
    for (Var *v = depth > 0 ? frames[depth - 1].locals : NULL; v; v = v->next) if (!strcmp(v->name, name)) return v;
    for (Var *v = globals; v; v = v->next) if (!strcmp(v->name, name)) return v;
    return NULL;
}
static int finddefine(const char *name) { for (int i = 0; i < ndefines; i++) if (!strcasecmp(defines[i].name, name)) return i; return -1; }

/* ---- expressions, evaluated while parsed; dry = syntax check only ---- */
static Item *expr(void);
static void fail(const char *msg, const char *arg) { if (!failed) { failed = 1; snprintf(err, sizeof err, msg, arg); } }
static void skip(void) { while (isspace((unsigned char)*ep)) ep++; }
static int word(const char *w) {
    size_t n = strlen(w); skip();
    if (strncasecmp(ep, w, n) || isalnum((unsigned char)ep[n]) || ep[n] == '_') return 0;
    ep += n; return 1;
}
static int sym(const char *s) { skip(); if (strncmp(ep, s, strlen(s))) return 0; ep += strlen(s); return 1; }
static int ident(char *name) {
    int n = 0; skip();
    if (!isalpha((unsigned char)*ep) && *ep != '_') return 0;
    while ((isalnum((unsigned char)*ep) || *ep == '_') && n < 63) name[n++] = (char)tolower((unsigned char)*ep++);
    name[n] = 0; return 1;
}
static Item *element(Item *v, int i) {
    if (!dry && (i < 1 || i > count(v))) { fail("index out of range%s", ""); return NULL; }
    while (v && --i > 0) v = v->next;
    if (!v) return NULL;
    return v->list ? v->sub : scalar(v->num, v->isnum ? NULL : v->text);
}
static Item *primary(void) {
    char name[64]; skip();
    if (isdigit((unsigned char)*ep) || (*ep == '.' && isdigit((unsigned char)ep[1]))) { char *end; double d = strtod(ep, &end); ep = end; return scalar(d, NULL); }
    if (*ep == '"') {
        const char *s = ++ep; while (*ep && *ep != '"') ep++;
        if (!*ep) { fail("missing %s\"", ""); return NULL; }
        char buf[512]; snprintf(buf, sizeof buf, "%.*s", (int)(ep - s), s); ep++; return scalar(0, buf);
    }
    if (sym("[")) {
        Item *head = NULL, **tail = &head;
        if (!sym("]")) {
            do {
                Item *v = expr(); if (failed) return NULL;
                *tail = amalloc(sizeof(Item));
                if (count(v) == 1 && !v->list) **tail = *v; else { (*tail)->list = 1; (*tail)->sub = v; (*tail)->text = "List"; }
                (*tail)->next = NULL; tail = &(*tail)->next;
            } while (sym(","));
            if (!sym("]")) fail("missing %s]", "");
        }
        return head;
    }
    if (sym("(")) { Item *v = expr(); if (!sym(")")) fail("missing %s)", ""); return v; }
    if (ident(name)) {
        Item *v = NULL;
        if (!dry) {
            Var *var = getvar(name); int d;
            if (var) v = var->val;
            else if ((d = finddefine(name)) >= 0) { const char *save = ep; ep = defines[d].expr; v = expr(); ep = save; }
            else { fail("variable '%s' is not defined", name); return NULL; }
        }
        if (sym("(")) { Item *i = expr(); if (!sym(")")) fail("missing %s)", ""); if (!failed) v = element(v, (int)num(i)); }
        return v;
    }
    fail("syntax error near '%s'", ep);
    return NULL;
}
static Item *unary(void) { if (sym("-")) { Item *v = unary(); return scalar(-num(v), NULL); } return primary(); }
static Item *mul(void) {
    Item *v = unary();
    for (;;) {
        if (sym("*")) { Item *w = unary(); v = scalar(num(v) * num(w), NULL); }
        else if (sym("/")) { Item *w = unary(); if (!dry && num(w) == 0) fail("division by zero%s", ""); else v = scalar(dry ? 0 : num(v) / num(w), NULL); }
        else return v;
    }
}
static Item *add(void) {
    Item *v = mul();
    for (;;) {
        if (sym("+")) {
            Item *w = mul();
            if ((v && !v->isnum) || (w && !w->isnum)) { char buf[512] = ""; text(v, buf, sizeof buf); text(w, buf, sizeof buf); v = scalar(0, buf); }
            else v = scalar(num(v) + num(w), NULL);
        }
        else if (sym("-")) { Item *w = mul(); v = scalar(num(v) - num(w), NULL); }
        else return v;
    }
}
static Item *cmp(void) {
    Item *v = add(), *w; const char *op = NULL;
    if (sym("<=")) op = "<="; else if (sym(">=")) op = ">="; else if (sym("<>")) op = "<>";
    else if (sym("=")) op = "="; else if (sym("<")) op = "<"; else if (sym(">")) op = ">";
    if (!op) return v;
    w = add();
    double c;
    if ((v && !v->isnum) || (w && !w->isnum)) { char a[512] = "", b[512] = ""; text(v, a, sizeof a); text(w, b, sizeof b); c = strcmp(a, b); }
    else c = num(v) - num(w);
    int r = !strcmp(op, "=") ? c == 0 : !strcmp(op, "<>") ? c != 0 : !strcmp(op, "<") ? c < 0 : !strcmp(op, ">") ? c > 0 : !strcmp(op, "<=") ? c <= 0 : c >= 0;
    return scalar(r, NULL);
}
static Item *notx(void) { if (word("not")) return scalar(num(notx()) == 0, NULL); return cmp(); }
static Item *andx(void) { Item *v = notx(); while (word("and")) { Item *w = notx(); v = scalar(num(v) != 0 && num(w) != 0, NULL); } return v; }
static Item *expr(void) { Item *v = andx(); while (word("or")) { Item *w = andx(); v = scalar(num(v) != 0 || num(w) != 0, NULL); } return v; }

/* whole text as one expression; returns 0 on error (message in err) */
static int eval(const char *s, int check, Item **res) {
    int savedry = dry; const char *save = ep;
    dry = check; failed = 0; ep = s;
    Item *v = expr(); skip();
    if (!failed && *ep) fail("syntax error near '%s'", ep);
    dry = savedry; ep = save;
    if (res) *res = v;
    return !failed;
}

/* ---- compiling: sweep 1 emits the top-level code, sweep 2 the procedure bodies ---- */
static int loadfile(const char *path) {
    for (int i = 0; i < nfiles; i++) if (!strcmp(files[i].path, path)) return i;
    FILE *f = fopen(path, "r"); char buf[1024];
    if (!f || nfiles == 64) return -1;
    File *fl = &files[nfiles]; put(fl->path, path);
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        fl->lines = realloc(fl->lines, (fl->nlines + 1) * sizeof(char *));
        fl->lines[fl->nlines++] = strdup(buf);
    }
    fclose(f);
    return nfiles++;
}
static int emit(int file, int line, int kind, const char *a, const char *b) {
    if (ncode == ccode) { ccode = ccode ? ccode * 2 : 64; code = realloc(code, ccode * sizeof(Inst)); }
    Inst *in = &code[ncode]; memset(in, 0, sizeof *in);
    in->file = file; in->line = line; in->kind = kind; in->target = -1;
    in->a = a ? astrdup(a) : NULL; in->b = b ? astrdup(b) : NULL;
    return ncode++;
}
static int findproc(const char *name) { for (int i = 0; i < nprocs; i++) if (!strcasecmp(procs[i].name, name)) return i; return -1; }
static int stoppable(Inst *in) { return in->kind != K_ELSE && in->kind != K_WEND && in->kind != K_END; }

static int compilefile(int file, int toplevel) {
    int blocks[64], nblocks = 0, inproc = 0;
    char name[64];
    for (int l = 0; l < files[file].nlines; l++) {
        const char *s = files[file].lines[l];
        int line = l + 1, emitting = sweep == 1 ? !inproc : inproc;
        while (isspace((unsigned char)*s)) s++;
        if (!*s || *s == '\'' || !strncasecmp(s, "rem ", 4)) continue;
        ep = s;
#define ERR(...) do { logmsg(file, line, __VA_ARGS__); return 0; } while (0)
#define CHECK(e) do { if (!eval(e, 1, NULL)) ERR("%s", err); } while (0)
        if (word("include")) {
            if (inproc) ERR("include inside a procedure");
            skip();
            char path[512], dir[512]; int n = (int)strlen(ep);
            if (n < 2 || *ep != '"' || ep[n - 1] != '"') ERR("include needs a quoted file name");
            snprintf(dir, sizeof dir, "%s", files[file].path);
            char *slash = strrchr(dir, '/'); if (slash) slash[1] = 0; else dir[0] = 0;
            snprintf(path, sizeof path, "%s%.*s", ep[1] == '/' ? "" : dir, n - 2, ep + 1);
            int known = nfiles, inc = loadfile(path);
            if (inc < 0) ERR("cannot open included file %s", path);
            if (sweep == 1 && inc >= known && !compilefile(inc, 0)) return 0;
        } else if (word("define")) {
            if (inproc) ERR("define inside a procedure");
            if (!ident(name)) ERR("define needs a name");
            skip(); CHECK(ep);
            if (sweep == 1) { if (ndefines == 256) ERR("too many defines"); Define *d = &defines[ndefines++]; snprintf(d->name, sizeof d->name, "%s", name); d->expr = astrdup(ep); d->file = file; d->line = line; }
        } else if (word("proc")) {
            if (inproc) ERR("proc inside a procedure");
            if (!ident(name)) ERR("proc needs a name");
            inproc = 1;
            if (sweep == 1) {
                if (findproc(name) >= 0) ERR("procedure %s already defined", name);
                if (nprocs == 256) ERR("too many procedures");
                Proc *p = &procs[nprocs++]; memset(p, 0, sizeof *p); snprintf(p->name, sizeof p->name, "%s", name);
                if (sym("(") && !sym(")")) {
                    do { if (!ident(p->params[p->nparams++])) ERR("bad parameter list"); } while (sym(",") && p->nparams < 8);
                    if (!sym(")")) ERR("missing )");
                }
            } else procs[findproc(name)].start = ncode;
        } else if (word("endproc")) {
            if (!inproc || nblocks) ERR("endproc without proc");
            if (sweep == 2) emit(file, line, K_ENDPROC, NULL, NULL);
            inproc = 0;
        } else if (!inproc && !toplevel) {
            ERR("an included file holds only include, define and proc");
        } else if (word("if")) {
            const char *s2 = ep; char cond[512];
            const char *then = s2 + strlen(s2);
            while (then > s2 && isspace((unsigned char)then[-1])) then--;
            if (then - s2 < 4 || strncasecmp(then - 4, "then", 4)) ERR("if needs then");
            snprintf(cond, sizeof cond, "%.*s", (int)(then - 4 - s2), s2);
            CHECK(cond);
            if (emitting) blocks[nblocks++] = emit(file, line, K_IF, cond, NULL);
        } else if (word("else")) {
            if (emitting) {
                if (!nblocks || code[blocks[nblocks - 1]].kind != K_IF) ERR("else without if");
                int e = emit(file, line, K_ELSE, NULL, NULL);
                code[blocks[nblocks - 1]].target = e + 1; blocks[nblocks - 1] = e;
            }
        } else if (word("endif")) {
            if (emitting) {
                if (!nblocks || (code[blocks[nblocks - 1]].kind != K_IF && code[blocks[nblocks - 1]].kind != K_ELSE)) ERR("endif without if");
                code[blocks[--nblocks]].target = ncode;
            }
        } else if (word("while")) {
            skip(); CHECK(ep);
            if (emitting) blocks[nblocks++] = emit(file, line, K_WHILE, ep, NULL);
        } else if (word("wend")) {
            if (emitting) {
                if (!nblocks || code[blocks[nblocks - 1]].kind != K_WHILE) ERR("wend without while");
                int w = blocks[--nblocks], e = emit(file, line, K_WEND, NULL, NULL);
                code[e].target = w; code[w].target = e + 1;
            }
        } else if (word("print")) {
            char lst[600]; skip(); snprintf(lst, sizeof lst, "[%s]", ep); CHECK(lst);
            if (emitting) emit(file, line, K_PRINT, ep, NULL);
        } else if (word("output")) {
            skip(); CHECK(ep);
            if (emitting) emit(file, line, K_OUTPUT, ep, NULL);
        } else if (word("return")) {
            if (!inproc) ERR("return outside a procedure");
            if (emitting) emit(file, line, K_RETURN, NULL, NULL);
        } else if (word("call")) {
            if (!ident(name)) ERR("call needs a procedure name");
            skip();
            int n = (int)strlen(ep);
            if (*ep && (*ep != '(' || ep[n - 1] != ')')) ERR("syntax error near '%s'", ep);
            if (*ep) { char args[512]; snprintf(args, sizeof args, "[%.*s]", n - 2, ep + 1); CHECK(args); }
            if (emitting) emit(file, line, K_CALL, name, ep);
        } else if (ident(name)) {
            char target[600];
            if (sym("(")) { const char *i = ep; while (*ep && *ep != ')') ep++; if (!*ep) ERR("missing )"); snprintf(target, sizeof target, "%s(%.*s)", name, (int)(ep - i), i); CHECK(target + strlen(name)); ep++; }
            else snprintf(target, sizeof target, "%s", name);
            if (!sym("=")) ERR("syntax error near '%s'", ep);
            skip(); CHECK(ep);
            if (emitting) emit(file, line, K_ASSIGN, target, ep);
        } else ERR("syntax error near '%s'", s);
    }
    if (inproc) { logmsg(file, files[file].nlines, "proc without endproc"); return 0; }
    if (nblocks) { logmsg(file, code[blocks[nblocks - 1]].line, "block not closed"); return 0; }
    return 1;
}

static void closeout(void) { if (out) { fclose(out); out = NULL; } }
static int openout(const char *name) {
    char path[512], dir[512];
    closeout();
    snprintf(dir, sizeof dir, "%s", files[mainfile].path);
    char *slash = strrchr(dir, '/'); if (slash) slash[1] = 0; else dir[0] = 0;
    snprintf(path, sizeof path, "%s%s", name[0] == '/' ? "" : dir, name);
    if (!(out = fopen(path, "w")) || nouts == 32) return 0;
    put(outs[nouts++], path);
    if (listfiles[0]) { FILE *l = fopen(listfiles, "a"); if (l) { fprintf(l, "%s\n", path); fclose(l); } }
    setvar(&globals, "file_out", scalar(0, path));
    return 1;
}

static void reset(void) {
    closeout();
    for (int i = 0; i < nfiles; i++) { for (int l = 0; l < files[i].nlines; l++) free(files[i].lines[l]); free(files[i].lines); files[i].lines = NULL; files[i].nlines = 0; }
    for (int i = 0; i < narena; i++) free(arena[i]);
    narena = nfiles = ncode = nprocs = ndefines = depth = nouts = compiled = 0;
    globals = NULL; pc = ppcfile = -1;
}

/* ---- execution ---- */
static int runtime(const char *msg) { Inst *in = &code[pc]; logmsg(in->file, in->line, "%s", msg); return 0; }

/* executes code[pc] and moves pc; 0 on runtime error */
static int step(void) {
    Inst *in = &code[pc]; Item *v;
    in->visits++;
    switch (in->kind) {
    case K_ASSIGN: {
        char name[64]; const char *idx = strchr(in->a, '(');
        if (!eval(in->b, 0, &v)) return runtime(err);
        snprintf(name, sizeof name, "%.*s", idx ? (int)(idx - in->a) : 63, in->a);
        for (char *c = name; *c; c++) *c = (char)tolower((unsigned char)*c);
        Var *var = getvar(name);
        if (idx) {
            Item *i; char ix[600]; snprintf(ix, sizeof ix, "%s", idx);
            if (!eval(ix, 0, &i)) return runtime(err);
            int n = (int)num(i);
            if (n < 1) return runtime("index out of range");
            Item *old = var ? copy(var->val) : NULL, **e = &old;
            for (int k = 1; k < n; k++) { if (!*e) *e = scalar(0, NULL); e = &(*e)->next; }
            Item *nw = amalloc(sizeof(Item));
            if (count(v) == 1 && !v->list) *nw = *v; else { nw->list = 1; nw->sub = v; nw->text = "List"; }
            nw->next = *e ? (*e)->next : NULL; *e = nw; v = old;
        }
        if (var) var->val = v; else setvar(&globals, name, v);
        pc++; break;
    }
    case K_PRINT: {
        char buf[1024] = ""; const char *s = in->a;
        if (*s) { char lst[1100]; snprintf(lst, sizeof lst, "[%s]", s); if (!eval(lst, 0, &v)) return runtime(err); for (; v; v = v->next) text(v, buf, sizeof buf); }
        if (!out) { char name[512]; const char *base = strrchr(files[mainfile].path, '/'); snprintf(name, sizeof name, "%s", base ? base + 1 : files[mainfile].path); char *dot = strrchr(name, '.'); if (dot) strcpy(dot, ".nc"); else strcat(name, ".nc"); if (!openout(name)) return runtime("cannot write the output file"); }
        fprintf(out, "%s\n", buf); fflush(out);
        pc++; break;
    }
    case K_OUTPUT: {
        char name[512] = "";
        if (!eval(in->a, 0, &v)) return runtime(err);
        text(v, name, sizeof name);
        if (!openout(name)) return runtime("cannot write the output file");
        pc++; break;
    }
    case K_CALL: {
        int p = findproc(in->a); Item *args = NULL;
        if (in->b[0]) { char lst[600]; snprintf(lst, sizeof lst, "[%.*s]", (int)strlen(in->b) - 2, in->b + 1); if (!eval(lst, 0, &args)) return runtime(err); }
        if (count(args) != procs[p].nparams) return runtime("wrong number of arguments");
        if (depth == 256) return runtime("too many nested calls");
        Frame *f = &frames[depth]; f->proc = p; f->ret = pc + 1; f->locals = NULL;
        for (int k = 0; k < procs[p].nparams; k++, args = args->next)
            setvar(&f->locals, procs[p].params[k], args->list ? args->sub : scalar(args->num, args->isnum ? NULL : args->text));
        depth++; pc = procs[p].start; break;
    }
    case K_RETURN: case K_ENDPROC: pc = frames[--depth].ret; break;
    case K_IF: case K_WHILE:
        if (!eval(in->a, 0, &v)) return runtime(err);
        pc = num(v) != 0 ? pc + 1 : in->target; break;
    case K_ELSE: case K_WEND: pc = in->target; break;
    }
    return 1;
}

static int findinst(const char *file, int line) {
    for (int i = 0; i < ncode; i++) if (code[i].line == line && stoppable(&code[i]) && !strcmp(files[code[i].file].path, file)) return i;
    return -1;
}
static void where(int *line, char *file) {
    if (pc < 0 || code[pc].kind == K_END) { *line = 0; return; }
    *line = code[pc].line; put(file, files[code[pc].file].path);
}
static int hits(int i) {
    Item *v;
    if (!code[i].bp) return 0;
    if (!code[i].cond || !*code[i].cond) return 1;
    return eval(code[i].cond, 0, &v) && num(v) != 0;
}

/* ---- entry points ---- */
int ppc_loadResources(char **rsc, char **data) {
    const char *r = getenv("PPCBASIC_RSC"), *d = getenv("PPCBASIC_DATA");
    put(*rsc, r ? r : "");
    put(*data, d ? d : "");
    return d ? 0 : 1;
}

int CompileStartExecution(const char *cmdline) {
    char args[32][512]; int n = 0; const char *s = cmdline; int ppc = -1;
    reset();
    while (*s && n < 32) {
        while (isspace((unsigned char)*s)) s++;
        if (!*s) break;
        int k = 0;
        if (*s == '"') { s++; while (*s && *s != '"' && k < 511) args[n][k++] = *s++; if (*s) s++; }
        else while (*s && !isspace((unsigned char)*s) && k < 511) args[n][k++] = *s++;
        args[n++][k] = 0;
    }
    if (!n) return 0;
    argv_text[0] = listfiles[0] = 0;
    for (int i = 1; i < n; i++) {
        if (!strcmp(args[i], "-f") && i + 1 < n) ppc = ++i;
        else if (!strcmp(args[i], "-nestinfos") && i + 2 < n) i += 2;
        else if (!strcmp(args[i], "-listfiles") && i + 1 < n) put(listfiles, args[++i]);
        else { if (argv_text[0]) strncat(argv_text, " ", 510 - strlen(argv_text)); strncat(argv_text, args[i], 510 - strlen(argv_text)); }
    }
    snprintf(logname, sizeof logname, "%s", args[0]);
    char *slash = strrchr(logname, '/'); if (slash) strcpy(slash + 1, "ppcbasic.log"); else strcpy(logname, "ppcbasic.log");
    remove(logname);
    if (listfiles[0]) remove(listfiles);
    int pf = ppcfile = ppc >= 0 ? loadfile(args[ppc]) : -1;
    mainfile = loadfile(args[0]);
    if (mainfile < 0 || (ppc >= 0 && pf < 0)) { logmsg(-1, 0, "cannot open %s", mainfile < 0 ? args[0] : args[ppc]); return 0; }
    for (sweep = 1; sweep <= 2; sweep++) {
        int known = nfiles;
        if (sweep == 1) { if ((pf >= 0 && !compilefile(pf, 1)) || !compilefile(mainfile, 1)) return 0; emit(mainfile, 0, K_END, NULL, NULL); }
        else for (int f = 0; f < known; f++) if (!compilefile(f, f == pf || f == mainfile)) return 0;
    }
    for (int i = 0; i < ncode; i++)
        if (code[i].kind == K_CALL) {
            int p = findproc(code[i].a);
            if (p < 0) { logmsg(code[i].file, code[i].line, "procedure %s is not defined", code[i].a); return 0; }
        }
    setvar(&globals, "file_in", scalar(0, files[mainfile].path));
    setvar(&globals, "argv", scalar(0, argv_text));
    char today[32]; time_t t = time(NULL); strftime(today, sizeof today, "%Y-%m-%d", localtime(&t));
    setvar(&globals, "today", scalar(0, today));
    if (code[0].kind == K_END) { logmsg(mainfile, 1, "no instruction to execute"); return 0; }
    compiled = 1; pc = 0;
    return 1;
}

int GetFileCurrentInstruction(char **file) {
    int line = 0;
    if (compiled) where(&line, *file);
    return line;
}

/* type 0 continue, 1 step over, 2 step into, 3 run to the end without stopping */
int run_debugger(int type, int *line, char **file) {
    if (!compiled || pc < 0) return -2;
    int start = depth, first = 1;
    while (code[pc].kind != K_END) {
        if (!first && stoppable(&code[pc])) {
            if (type != 3 && hits(pc)) break;
            if (type == 2 || (type == 1 && depth <= start)) break;
        }
        first = 0;
        if (!step()) { where(line, *file); return -1; }
    }
    if (code[pc].kind == K_END) closeout();
    where(line, *file);
    return 0;
}

int fin_debugger(void) { reset(); return 0; }

int getFile_Out(int i, char **name) {
    if (i < 0 || i >= 2 * nouts) return 0;
    if (i % 2) put(*name, outs[i / 2]);
    else { const char *b = strrchr(outs[i / 2], '/'); put(*name, b ? b + 1 : outs[i / 2]); }
    return 1;
}

int get_IncludedFiles(int i, char **path) {
    int k = 0;
    for (int f = 0; f < nfiles; f++) {
        if (f == mainfile || f == ppcfile) continue;
        if (k++ == i) { put(*path, files[f].path); return 1; }
    }
    return 0;
}

int getLogFileName(char **name) { put(*name, logname); return logname[0] == '/'; }

int setBreakPoint(const char *file, int line, int on, const char *cond) {
    int i = compiled ? findinst(file, line) : -1;
    if (i < 0) return -1;
    code[i].bp = on; code[i].cond = NULL;
    if (on && cond && *cond) {
        if (!eval(cond, 1, NULL)) return -2;
        code[i].cond = astrdup(cond);
    }
    return 0;
}

int setNextInstruction(const char *file, int line) {
    int i = compiled && pc >= 0 ? findinst(file, line) : -1;
    int proc = depth ? frames[depth - 1].proc : -1;
    if (i < 0) return -1;
    for (int p = 0; p < nprocs; p++) {
        int end = procs[p].start; while (end < ncode && code[end].kind != K_ENDPROC) end++;
        if (i >= procs[p].start && i <= end) { if (p != proc) return -1; pc = i; return line; }
    }
    if (proc >= 0 || i >= ncode) return -1;
    pc = i; return line;
}

int getInstType(const char *file, int line) { int i = compiled ? findinst(file, line) : -1; return i < 0 ? 0 : code[i].kind; }
int getVisitedNbInst(const char *file, int line) { int i = compiled ? findinst(file, line) : -1; return i < 0 ? 0 : code[i].visits; }

int initCurrentCallStack(void) { return compiled ? depth : 0; }
int getCurrentCallStack(int i, char **name, char **file) {
    if (i < 0 || i >= depth) return 0;
    Frame *f = &frames[depth - 1 - i]; Inst *call = &code[f->ret - 1];
    put(*name, procs[f->proc].name); put(*file, files[call->file].path);
    return call->line;
}

void *getFirstDefine(char **name) { if (!compiled || !ndefines) return NULL; put(*name, defines[0].name); return &defines[0]; }
void *getNextDefine(void *sym, char **name) {
    Define *d = (Define *)sym + 1;
    if (!compiled || d >= defines + ndefines) return NULL;
    put(*name, d->name); return d;
}

/* an item handle points at one element of a value; the value is given element by element */
static Item *give(Item *it, char **val, int *type) {
    if (!it) { *type = T_END; put(*val, ""); return NULL; }
    *type = it->list ? T_LIST : T_SCALAR; put(*val, it->text); return it;
}
void *getFirstEvaluatedItem(const char *name, char **val, int *type) {
    Item *v; int d = compiled ? finddefine(name) : -1;
    if (d < 0) { *type = T_NOVAR; return NULL; }
    if (!eval(defines[d].expr, 0, &v)) { *type = T_UNKNOWN; return NULL; }
    return give(v, val, type);
}
void *getFirstItem(const char *name, char **val, int *type, int toEvaluate) {
    Item *v; char id[64]; const char *save = ep;
    if (!compiled) { *type = T_UNKNOWN; return NULL; }
    ep = name; int plain = ident(id); skip(); plain = plain && !*ep; ep = save;
    if (plain && !getvar(id) && finddefine(id) < 0) { *type = T_NOVAR; return NULL; }
    if (!plain && !toEvaluate) { *type = T_KEEP; return NULL; }
    if (!eval(name, 0, &v)) { *type = T_UNKNOWN; return NULL; }
    return give(v, val, type);
}
void *getNextItem(void *item, char **val, int *type) { return give(item ? ((Item *)item)->next : NULL, val, type); }
void *getFirstElementItem(void *item, char **val, int *type) { return give(item ? ((Item *)item)->sub : NULL, val, type); }
int freeItemList(void *item) { (void)item; return 0; }
