/* Stand-in runtime for native libraries behind SWIG wrappers (used by the C that swigstub.py
 * generates). A handle is a counted record that keeps its type name, named values and named lists;
 * the copy made by a copy constructor keeps the identity of its source. Counts change atomically,
 * as finalizers release handles from their own thread. */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <stdio.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct R R;
enum { V_NONE, V_INT, V_DBL, V_REC, V_STR, V_BUF };   /* V_BUF: i bytes at s */
typedef struct { int k; long long i; double d; R *p; char *s; } V;
typedef struct { char *key; V v; } Prop;
typedef struct { char *key; int n; V *it; } List;
struct R { const char *type; int refs; R *ident; int np, nl, pos; Prop *p; List *l; void *cb[32]; };

static const char *base_of(const char *type);   /* generated: the class hierarchy */

static V vi(long long i) { V v = {V_INT}; v.i = i; return v; }
static V vd(double d) { V v = {V_DBL}; v.d = d; return v; }
static V vr(R *p) { V v = {p ? V_REC : V_NONE}; v.p = p; return v; }
static V vs(const char *s) { V v = {s ? V_STR : V_NONE}; v.s = (char *)s; return v; }
static V vb(const void *s, long long n) { V v = {V_BUF}; v.s = (char *)s; v.i = n; return v; }

static R *r_ref(R *r) { if (r) __atomic_add_fetch(&r->refs, 1, __ATOMIC_SEQ_CST); return r; }
static R *r_new(const char *type) { R *r = calloc(1, sizeof(R)); r->type = type; r->refs = 1; r->ident = r; return r; }

static V v_copy(V v) {
  if (v.k == V_REC) r_ref(v.p);
  if (v.k == V_STR) v.s = strdup(v.s);
  if (v.k == V_BUF) v.s = memcpy(malloc(v.i + 1), v.s, v.i);
  return v;
}

static void r_unref(R *r);
static void v_free(V v) { if (v.k == V_REC) r_unref(v.p); if (v.k == V_STR || v.k == V_BUF) free(v.s); }

static void r_unref(R *r) {
  if (!r || __atomic_sub_fetch(&r->refs, 1, __ATOMIC_SEQ_CST) > 0) return;
  for (int i = 0; i < r->np; i++) { free(r->p[i].key); v_free(r->p[i].v); }
  for (int i = 0; i < r->nl; i++) { for (int j = 0; j < r->l[i].n; j++) v_free(r->l[i].it[j]); free(r->l[i].key); free(r->l[i].it); }
  free(r->p); free(r->l); free(r);
}

static V r_get(R *r, const char *key) {
  V none = {V_NONE};
  for (int i = 0; r && i < r->np; i++) if (!strcmp(r->p[i].key, key)) return r->p[i].v;
  return none;
}

/* Stores a copy of v under key, replacing what was there. */
static void r_set(R *r, const char *key, V v) {
  if (!r) return;
  v = v_copy(v);
  for (int i = 0; i < r->np; i++) if (!strcmp(r->p[i].key, key)) { v_free(r->p[i].v); r->p[i].v = v; return; }
  r->p = realloc(r->p, (r->np + 1) * sizeof(Prop));
  r->p[r->np].key = strdup(key); r->p[r->np++].v = v;
}

/* The list named key; "" picks the first list the record has. */
static List *r_list(R *r, const char *key, int create) {
  if (!r) return NULL;
  for (int i = 0; i < r->nl; i++) if (!*key || !strcmp(r->l[i].key, key)) return &r->l[i];
  if (!create) return NULL;
  r->l = realloc(r->l, (r->nl + 1) * sizeof(List));
  List *l = &r->l[r->nl++]; l->key = strdup(*key ? key : "items"); l->n = 0; l->it = NULL;
  return l;
}

static void r_push(R *r, const char *key, V v) {
  List *l = r_list(r, key, 1);
  if (!l) return;
  l->it = realloc(l->it, (l->n + 1) * sizeof(V));
  l->it[l->n++] = v_copy(v);
}

static int r_count(R *r, const char *key) { List *l = r_list(r, key, 0); return l ? l->n : 0; }

static V r_item(R *r, const char *key, long long i) {
  V none = {V_NONE};
  List *l = r_list(r, key, 0);
  return (l && i >= 0 && i < l->n) ? l->it[i] : none;
}

static int r_remove(R *r, const char *key, R *x) {
  List *l = r_list(r, key, 0);
  for (int i = 0; l && x && i < l->n; i++)
    if (l->it[i].k == V_REC && l->it[i].p->ident == x->ident) {
      v_free(l->it[i]); memmove(l->it + i, l->it + i + 1, (l->n - i - 1) * sizeof(V)); l->n--;
      return 1;
    }
  return 0;
}

static void r_clear(R *r) {
  for (int i = 0; r && i < r->nl; i++) { for (int j = 0; j < r->l[i].n; j++) v_free(r->l[i].it[j]); r->l[i].n = 0; }
}

/* A new record of type with the values and lists of src and the same identity. */
static R *r_clone(R *src, const char *type) {
  R *r = r_new(type);
  if (!src) return r;
  r->ident = src->ident;
  for (int i = 0; i < src->np; i++) r_set(r, src->p[i].key, src->p[i].v);
  for (int i = 0; i < src->nl; i++) for (int j = 0; j < src->l[i].n; j++) r_push(r, src->l[i].key, src->l[i].it[j]);
  return r;
}

static int r_isa(R *r, const char *type) {
  for (const char *t = r ? r->type : NULL; t; t = base_of(t)) if (!strcmp(t, type)) return 1;
  return 0;
}

static int type_id(const char *type) {
  unsigned h = 2166136261u;
  while (type && *type) h = (h ^ (unsigned char)*type++) * 16777619u;
  return (int)(h & 0x7fffffff);
}

/* A value of r whose record type ends with name, for getters named after a type. */
static V r_get_typed(R *r, const char *name) {
  V none = {V_NONE};
  size_t n = strlen(name);
  for (int i = 0; r && i < r->np; i++) {
    V v = r->p[i].v; size_t t = v.k == V_REC ? strlen(v.p->type) : 0;
    if (t >= n && !strcmp(v.p->type + t - n, name)) return v;
  }
  return none;
}

/* Copies the values of the record stored in r under a type ending with name into target. */
static int r_copy_to(R *r, const char *name, R *target) {
  V v = r_get_typed(r, name);
  if (v.k != V_REC || !target) return 0;
  for (int i = 0; i < v.p->np; i++) r_set(target, v.p->p[i].key, v.p->p[i].v);
  return 1;
}

/* The list named k, or named as its singular (Roots, Root; Vertices, Vertice). */
static int r_count_of(R *r, const char *k) {
  char s[256]; size_t n = strlen(k); int c = r_count(r, k);
  for (size_t cut = 1; !c && *k && cut <= 2 && n > cut && n < sizeof s; cut++) { memcpy(s, k, n - cut); s[n - cut] = 0; c = r_count(r, s); }
  return c;
}

/* The value named a, else b, else (typed) one whose record type ends with a. */
static V r_find(R *r, const char *a, const char *b, int typed) {
  V v = r_get(r, a);
  if (!v.k) v = r_get(r, b);
  if (!v.k && typed) v = r_get_typed(r, a);
  return v;
}

static long long v_int(V v) { return v.k == V_INT ? v.i : v.k == V_DBL ? (long long)v.d : v.k == V_REC ? 1 : 0; }
static double v_dbl(V v) { return v.k == V_DBL ? v.d : v.k == V_INT ? (double)v.i : 0; }
static R *v_rec(V v) { return v.k == V_REC ? r_ref(v.p) : NULL; }
static char *v_str(V v) { return strdup(v.k == V_STR ? v.s : ""); }
