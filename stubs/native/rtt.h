/* Stand-in for the component middleware behind the cysario wrappers (RTT style): what its library
 * and its type kits share. A data source keeps a TypeInfo (its type name) and a value; a port keeps
 * its name, TypeInfo and direction (its record type), the ports it is connected to and, for an
 * input, the last sample and whether it is new. The type kits' entry points Types_<kind>_<type>
 * go to tk_call (line below); the hand-written C of the other rtt_interface* stand-ins includes
 * this file. */
//@call Types_ tk_call

static R *type_info(const char *name) {
  R *t = r_new("TypeInfo");
  r_set(t, "TypeName", vs(name));
  return t;
}
static void set_type(R *r, const char *name) { R *t = type_info(name); r_set(r, "TypeInfo", vr(t)); r_unref(t); }
static const char *type_name(R *t) { V n = r_get(t, "TypeName"); return n.k == V_STR ? n.s : ""; }
static const char *type_of(R *r) { return type_name(r_get(r, "TypeInfo").p); }

/* The copy of v that a data source keeps: a record is copied (a component is referred to), and the
 * double array that a matrix made on the managed side points to is copied into the matrix. */
static V own(V v) {
  if (v.k != V_REC || !strcmp(v.p->type, "TaskContext")) return v_copy(v);
  R *c = r_clone(v.p, v.p->type);
  V d = r_get(c, "data");
  if (!strcmp(c->type, "SerializedMatrix") && d.k == V_INT) {
    long long n = d.i ? v_int(r_get(c, "rows")) * v_int(r_get(c, "cols")) : 0;
    r_set(c, "data", vb((void *)(intptr_t)d.i, n > 0 ? n * (long long)sizeof(double) : 0));
  }
  return vr(c);
}
static void set_own(R *r, const char *key, V v) { V o = own(v); r_set(r, key, o); v_free(o); }

static R *ds_new(const char *type, V value) {
  R *d = r_new("DataSourceBase");
  set_type(d, type);
  set_own(d, "value", value);
  return d;
}

/* An output port keeps its last written value unless told otherwise; an input port's data source
 * refers back to the port. */
static R *port_new(int output, const char *name, const char *type) {
  R *p = r_new(output ? "OutputPortInterface" : "InputPortInterface");
  r_set(p, "Name", vs(name));
  set_type(p, type);
  if (output) r_set(p, "keep", vi(1));
  else {
    R *d = ds_new(type, (V){V_NONE});
    r_set(d, "port", vi((intptr_t)p));
    r_set(p, "DataSource", vr(d));
    r_unref(d);
  }
  return p;
}

/* Types_build(address): the data source at that address. data_ makes a data source of the type,
 * value_ reads a copy of its value (nothing when the types differ), set_ writes into one of the type,
 * iport_/oport_ make ports of the type. */
static V tk_call(const char *name, int n, V *a) {
  const char *t = strchr(name, '_') ? strchr(name, '_') + 1 : "";
  V none = {V_NONE};
  if (!strncmp(name, "build", 5)) return vr((R *)(intptr_t)a[0].i);
  if (!strncmp(name, "data_", 5)) return vr(ds_new(t, a[0]));
  if (!strncmp(name, "value_", 6)) {
    V v = a[0].p && !strcmp(type_of(a[0].p), t) ? r_get(a[0].p, "value") : none;
    return v.k == V_REC ? own(v) : v;
  }
  if (!strncmp(name, "set_", 4)) {
    if (!a[1].p || strcmp(type_of(a[1].p), t)) return vi(0);
    set_own(a[1].p, "value", a[0]);
    return vi(1);
  }
  R *p = port_new(name[0] == 'o', a[0].k == V_STR ? a[0].s : "", t);
  if (name[0] == 'o' && n > 1) r_set(p, "keep", a[1]);
  return vr(p);
}
