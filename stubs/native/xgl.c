/* Stand-in for the mesh library xgl behind the xgl_csharp wrappers. A simplicial complex keeps its
 * vertices (3 doubles each), triangles (3 ints) and edges (2 ints); a tri mesh keeps a simplicial
 * complex, a name, a dilation and a placement H_t_c; a composite keeps tri meshes. OBJ files are
 * written and read, a capsule is the segment p-q dilated by the radius, connected components are
 * split by the vertices that triangles and edges join. What only the real library computes (surface
 * meshes, skins, fitted capsules and SSVs, cuts, voxels, volumes and areas, which components
 * intersect or enclose each other) is an empty result. Included by the generated xgl_csharp.c. */
#include <locale.h>
//@factory TriMeshBuilder_create TriMeshRef
//@factory SimplicialComplexRef_createObject SimplicialComplexRef
//@factory CompositeRef_createObject CompositeRef
//@factory ConnectedComponentsRef_createObject ConnectedComponentsRef
//@factory VoxVolumeRef_createObject VoxVolumeRef
//@factory VoxVolumeRef_getVolumeBoundaryMeshes CompositeRef
//@factory BinVoxelizeRef_createObject BinVoxelizeRef
//@factory BinVoxelizeRef_getMesh CompositeRef
//@factory MagicCutCloseRef_createObject MagicCutCloseRef
//@factory MagicCutCloseRef_cut CompositeRef
//@factory MagicCutCloseRef_getBoxMesh TriMeshRef

/* The buffer kept under key, resized to n bytes (the start kept, the rest zero). */
static void *resize(R *r, const char *key, long long n) {
  V o = r_get(r, key);
  char *b = calloc(1, n + 1);
  if (o.k == V_BUF) memcpy(b, o.s, o.i < n ? o.i : n);
  r_set(r, key, vb(b, n));
  free(b);
  return r_get(r, key).s;
}
static int count(R *r, const char *key, int size) { return (int)(r_get(r, key).i / size); }
#define VERTEX (3 * sizeof(double))
#define TRIANGLE (3 * sizeof(int))
#define EDGE (2 * sizeof(int))

EXPORT int SimplicialComplexRef_getNumberOfVertices(R *jarg1) { return count(jarg1, "vertices", VERTEX); }
EXPORT void SimplicialComplexRef_setNumberOfVertices(R *jarg1, int jarg2) { resize(jarg1, "vertices", jarg2 * (long long)VERTEX); }
EXPORT void SimplicialComplexRef_setVertices__SWIG_0(R *jarg1, double *jarg2) { V b = r_get(jarg1, "vertices"); if (jarg2 && b.k == V_BUF) memcpy(b.s, jarg2, b.i); }
EXPORT double *SimplicialComplexRef_getVertices_dataArray__SWIG_0(R *jarg1) { return (double *)r_get(jarg1, "vertices").s; }
EXPORT int SimplicialComplexRef_getNumberOfTriangles(R *jarg1) { return count(jarg1, "triangles", TRIANGLE); }
EXPORT void SimplicialComplexRef_setNumberOfTriangles(R *jarg1, int jarg2) { resize(jarg1, "triangles", jarg2 * (long long)TRIANGLE); }
EXPORT void SimplicialComplexRef_setTriangles__SWIG_0(R *jarg1, int *jarg2) { V b = r_get(jarg1, "triangles"); if (jarg2 && b.k == V_BUF) memcpy(b.s, jarg2, b.i); }
EXPORT int *SimplicialComplexRef_getTriangles_dataArray__SWIG_0(R *jarg1) { return (int *)r_get(jarg1, "triangles").s; }
EXPORT int SimplicialComplexRef_getNumberOfEdges(R *jarg1) { return count(jarg1, "edges", EDGE); }
EXPORT void SimplicialComplexRef_setNumberOfEdges(R *jarg1, int jarg2) { resize(jarg1, "edges", jarg2 * (long long)EDGE); }
EXPORT void SimplicialComplexRef_setEdges__SWIG_0(R *jarg1, int *jarg2) { V b = r_get(jarg1, "edges"); if (jarg2 && b.k == V_BUF) memcpy(b.s, jarg2, b.i); }
EXPORT int *SimplicialComplexRef_getEdges_dataArray__SWIG_0(R *jarg1) { return (int *)r_get(jarg1, "edges").s; }
EXPORT void SimplicialComplexRef_scale(R *jarg1, double jarg2) {
  double *v = (double *)r_get(jarg1, "vertices").s;
  for (int i = 0; i < 3 * count(jarg1, "vertices", VERTEX); i++) v[i] *= jarg2;
}
EXPORT void SimplicialComplexRef_invertOrientation(R *jarg1) {
  int *t = (int *)r_get(jarg1, "triangles").s;
  for (int i = 0; i < count(jarg1, "triangles", TRIANGLE); i++) { int k = t[3 * i + 1]; t[3 * i + 1] = t[3 * i + 2]; t[3 * i + 2] = k; }
}

/* A tri mesh refers to its simplicial complex; a Ref copy refers to the same object. */
static R *tri_mesh(const char *name) {
  R *m = r_new("TriMeshRef"), *s = r_new("SimplicialComplexRef");
  r_set(m, "Name", vs(name));
  r_set(m, "SimplicialComplex", vr(s));
  r_unref(s);
  return m;
}
static R *complex_of(R *m) {
  if (m && !r_get(m, "SimplicialComplex").k) { R *s = r_new("SimplicialComplexRef"); r_set(m, "SimplicialComplex", vr(s)); r_unref(s); }
  return r_get(m, "SimplicialComplex").p;
}
EXPORT R *TriMeshRef_createObject__SWIG_0(const char *jarg1) { return tri_mesh(jarg1); }
EXPORT R *TriMeshRef_createObject__SWIG_1(void) { return tri_mesh(""); }
EXPORT R *new_TriMeshRef__SWIG_1(R *jarg1) { return jarg1 ? r_ref(jarg1) : r_new("TriMeshRef"); }
EXPORT R *TriMeshRef_getSimplicialComplex__SWIG_0(R *jarg1) { return r_ref(complex_of(jarg1)); }
EXPORT void TriMeshRef_set_H_t_c(R *jarg1, R *jarg2) { R *h = r_clone(jarg2, "SerializedDisplacement"); r_set(jarg1, "H_t_c", vr(h)); r_unref(h); }
EXPORT R *TriMeshRef_get_H_t_c(R *jarg1) {
  V h = r_get(jarg1, "H_t_c");
  R *d = h.k ? r_clone(h.p, "SerializedDisplacement") : r_new("SerializedDisplacement");
  if (!h.k) r_set(d, "rw", vd(1));
  return d;
}

/* A SerializedMatrix of the type kit: rows * cols doubles at data. */
static double matrix_at(R *m, int i) {
  V d = r_get(m, "data");
  double *a = d.k == V_BUF ? (double *)d.s : (double *)(intptr_t)d.i;
  return a && i < v_int(r_get(m, "rows")) * v_int(r_get(m, "cols")) ? a[i] : 0;
}
static R *capsule(const char *name, R *p, R *q, double radius, R *h) {
  R *m = tri_mesh(name), *s = complex_of(m);
  double *v = resize(s, "vertices", 2 * VERTEX);
  int *e = resize(s, "edges", EDGE);
  for (int i = 0; i < 3; i++) { v[i] = matrix_at(p, i); v[3 + i] = matrix_at(q, i); }
  e[0] = 0;
  e[1] = 1;
  r_set(m, "Dilation", vd(radius));
  if (h) TriMeshRef_set_H_t_c(m, h);
  return m;
}
EXPORT R *TriMeshBuilder_createCapsule__SWIG_0(const char *jarg1, R *jarg2, R *jarg3, double jarg4, R *jarg5) { return capsule(jarg1, jarg2, jarg3, jarg4, jarg5); }
EXPORT R *TriMeshBuilder_createCapsule__SWIG_1(const char *jarg1, R *jarg2, R *jarg3, double jarg4) { return capsule(jarg1, jarg2, jarg3, jarg4, NULL); }

EXPORT int CompositeRef_getNumberOfTriMeshes(R *jarg1) { return r_count(jarg1, "TriMesh"); }
EXPORT R *CompositeRef_getTriMeshNames(R *jarg1) {
  R *v = r_new("vector_s");
  for (int i = 0; i < r_count(jarg1, "TriMesh"); i++) r_push(v, "", r_get(r_item(jarg1, "TriMesh", i).p, "Name"));
  return v;
}
EXPORT R *CompositeRef_getTriMesh(R *jarg1, const char *jarg2) {
  for (int i = 0; jarg2 && i < r_count(jarg1, "TriMesh"); i++) {
    R *m = r_item(jarg1, "TriMesh", i).p;
    if (r_get(m, "Name").k == V_STR && !strcmp(r_get(m, "Name").s, jarg2)) return r_ref(m);
  }
  return NULL;
}
EXPORT R *CompositeRef_createTriMesh(R *jarg1, const char *jarg2) { R *m = tri_mesh(jarg2); r_push(jarg1, "TriMesh", vr(m)); return m; }
EXPORT void CompositeRef_removeAllTriMeshes(R *jarg1) { r_clear(jarg1); }

/* Connected components: the meshes added, until split parts each mesh into the pieces its
 * triangles and edges join (named <mesh>_<k>, with the mesh's dilation and placement). */
EXPORT void ConnectedComponentsRef_add__SWIG_0(R *jarg1, R *jarg2) { if (jarg2) r_push(jarg1, "Component", vr(jarg2)); }
EXPORT void ConnectedComponentsRef_add__SWIG_1(R *jarg1, R *jarg2) {
  for (int i = 0; i < r_count(jarg2, "TriMesh"); i++) r_push(jarg1, "Component", r_item(jarg2, "TriMesh", i));
}
static int root(int *u, int i) { while (u[i] != i) i = u[i] = u[u[i]]; return i; }
static void join(int *u, int n, int a, int b) { if (a >= 0 && b >= 0 && a < n && b < n) u[root(u, a)] = root(u, b); }
static int member(int *map, int nv, int *idx, int n) {
  for (int x = 0; x < n; x++) if (idx[x] < 0 || idx[x] >= nv || map[idx[x]] < 0) return 0;
  return 1;
}
static void split(R *m, R *out) {
  R *s = complex_of(m);
  int nv = count(s, "vertices", VERTEX), nt = count(s, "triangles", TRIANGLE), ne = count(s, "edges", EDGE), nc = 0;
  double *v = (double *)r_get(s, "vertices").s;
  int *t = (int *)r_get(s, "triangles").s, *e = (int *)r_get(s, "edges").s;
  int *u = malloc((2 * nv + 1) * sizeof(int)), *id = u + nv;
  for (int i = 0; i < nv; i++) u[i] = i;
  for (int i = 0; i < nt; i++) { join(u, nv, t[3 * i], t[3 * i + 1]); join(u, nv, t[3 * i], t[3 * i + 2]); }
  for (int i = 0; i < ne; i++) join(u, nv, e[2 * i], e[2 * i + 1]);
  for (int i = 0; i < nv; i++) id[i] = root(u, i) == i ? nc++ : -1;
  for (int c = 0; c < nc; c++) {
    char name[512];
    int k = 0, nt2 = 0, ne2 = 0;
    snprintf(name, sizeof name, "%s_%d", r_get(m, "Name").k == V_STR ? r_get(m, "Name").s : "", c);
    R *p = tri_mesh(name), *ps = complex_of(p);
    int *map = malloc((nv + 1) * sizeof(int));
    for (int i = 0; i < nv; i++) map[i] = id[root(u, i)] == c ? k++ : -1;
    double *pv = resize(ps, "vertices", k * (long long)VERTEX);
    for (int i = 0; i < nv; i++) if (map[i] >= 0) memcpy(pv + 3 * map[i], v + 3 * i, VERTEX);
    for (int i = 0; i < nt; i++) nt2 += member(map, nv, t + 3 * i, 3);
    for (int i = 0; i < ne; i++) ne2 += member(map, nv, e + 2 * i, 2);
    int *pt = resize(ps, "triangles", nt2 * (long long)TRIANGLE), *pe = resize(ps, "edges", ne2 * (long long)EDGE);
    for (int i = 0, j = 0; i < nt; i++) if (member(map, nv, t + 3 * i, 3)) for (int x = 0; x < 3; x++) pt[j++] = map[t[3 * i + x]];
    for (int i = 0, j = 0; i < ne; i++) if (member(map, nv, e + 2 * i, 2)) for (int x = 0; x < 2; x++) pe[j++] = map[e[2 * i + x]];
    r_set(p, "Dilation", r_get(m, "Dilation"));
    r_set(p, "H_t_c", r_get(m, "H_t_c"));
    r_push(out, "Component", vr(p));
    r_unref(p);
    free(map);
  }
  free(u);
}
EXPORT void ConnectedComponentsRef_split(R *jarg1) {
  R *out = r_new("ConnectedComponentsRef");
  for (int i = 0; i < r_count(jarg1, "Component"); i++) split(r_item(jarg1, "Component", i).p, out);
  r_clear(jarg1);
  for (int i = 0; i < r_count(out, "Component"); i++) r_push(jarg1, "Component", r_item(out, "Component", i));
  r_unref(out);
}
EXPORT R *ConnectedComponentsRef_createComposite(R *jarg1) {
  R *c = r_new("CompositeRef");
  for (int i = 0; i < r_count(jarg1, "Component"); i++) r_push(c, "TriMesh", r_item(jarg1, "Component", i));
  return c;
}

/* OBJ: "v x y z", "f a b c..." (1-based or negative, a polygon as a fan) and "l a b..." lines. */
static void put(FILE *f, double x) {
  char b[32];
  snprintf(b, sizeof b, "%.15g", x);
  if (strtod(b, NULL) != x) snprintf(b, sizeof b, "%.17g", x);
  fprintf(f, " %s", b);
}
EXPORT void OBJWriterApi_writeToOBJ(R *jarg1, const char *jarg2) {
  FILE *f = jarg2 ? fopen(jarg2, "w") : NULL;
  if (!f) return;
  locale_t c = newlocale(LC_NUMERIC_MASK, "C", 0), old = uselocale(c);
  double *v = (double *)r_get(jarg1, "vertices").s;
  int *t = (int *)r_get(jarg1, "triangles").s, *e = (int *)r_get(jarg1, "edges").s;
  for (int i = 0; i < count(jarg1, "vertices", VERTEX); i++) { fputc('v', f); for (int x = 0; x < 3; x++) put(f, v[3 * i + x]); fputc('\n', f); }
  for (int i = 0; i < count(jarg1, "triangles", TRIANGLE); i++) fprintf(f, "f %d %d %d\n", t[3 * i] + 1, t[3 * i + 1] + 1, t[3 * i + 2] + 1);
  for (int i = 0; i < count(jarg1, "edges", EDGE); i++) fprintf(f, "l %d %d\n", e[2 * i] + 1, e[2 * i + 1] + 1);
  uselocale(old);
  freelocale(c);
  fclose(f);
}
static void *grow(void *a, int n, int *cap, size_t size) {
  if (n < *cap) return a;
  *cap = *cap ? 2 * *cap : 64;
  return realloc(a, *cap * size);
}
EXPORT void OBJReaderApi_readFromOBJ(R *jarg1, const char *jarg2, double jarg3, int jarg4) {
  FILE *f = jarg2 && jarg1 ? fopen(jarg2, "r") : NULL;
  if (!f) return;
  locale_t c = newlocale(LC_NUMERIC_MASK, "C", 0), old = uselocale(c);
  double *v = NULL;
  int *t = NULL, *e = NULL, nv = 0, nt = 0, ne = 0, cv = 0, ct = 0, ce = 0;
  char line[4096];
  while (fgets(line, sizeof line, f)) {
    if (line[0] == 'v' && line[1] == ' ') {
      v = grow(v, nv, &cv, VERTEX);
      double *p = v + 3 * nv++;
      p[0] = p[1] = p[2] = 0;
      sscanf(line + 2, "%lf %lf %lf", p, p + 1, p + 2);
    } else if ((line[0] == 'f' || line[0] == 'l') && line[1] == ' ') {
      int idx[256], n = 0;
      for (char *s = line + 2, *end; n < 256; s = end) {
        long k = strtol(s, &end, 10);
        if (end == s) break;
        idx[n++] = k < 0 ? nv + (int)k : (int)k - 1;
        while (*end && *end != ' ' && *end != '\t') end++;
      }
      for (int i = 2; line[0] == 'f' && i < n; i++) {
        t = grow(t, nt, &ct, TRIANGLE);
        int *p = t + 3 * nt++;
        p[0] = idx[0], p[1] = idx[i - 1], p[2] = idx[i];
      }
      for (int i = 1; line[0] == 'l' && i < n; i++) {
        e = grow(e, ne, &ce, EDGE);
        e[2 * ne] = idx[i - 1], e[2 * ne + 1] = idx[i], ne++;
      }
    }
  }
  uselocale(old);
  freelocale(c);
  fclose(f);
  r_set(jarg1, "vertices", vb(v, nv * (long long)VERTEX));
  r_set(jarg1, "triangles", vb(t, nt * (long long)TRIANGLE));
  r_set(jarg1, "edges", vb(e, ne * (long long)EDGE));
  free(v), free(t), free(e);
  SimplicialComplexRef_scale(jarg1, jarg3);
  if (jarg4) SimplicialComplexRef_invertOrientation(jarg1);
}
