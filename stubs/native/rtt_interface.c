/* Stand-in for the component middleware library rtt_interface (RTT style): data sources, ports and
 * their connections, services, operations and their callers, and the component that the deployment
 * hands out (Types_build). Included by the generated rtt_interface.c; the rest follows the names. */
#include "rtt.h"
//@call Types_ tk_call

/* A DataSourceBasePtr is a counted handle on the data source itself. An input port's data source
 * takes the port's sample when it is new. */
static int ds_evaluate(R *d) {
  R *p = (R *)(intptr_t)r_get(d, "port").i;
  if (!p) return d != NULL;
  if (!v_int(r_get(p, "new"))) return 0;
  r_set(d, "value", r_get(p, "sample"));
  r_set(p, "new", vi(0));
  return 1;
}
EXPORT int DataSourceBase_evaluate(R *jarg1) { return ds_evaluate(jarg1); }
EXPORT int DataSourceBasePtr_evaluate(R *jarg1) { return ds_evaluate(jarg1); }
EXPORT R *DataSourceBase_stack_shared_ptr(R *jarg1) { return r_ref(jarg1); }
EXPORT R *DataSourceBase_getTypeInfo(R *jarg1) { return r_get(jarg1, "TypeInfo").p; }
EXPORT R *DataSourceBasePtr_getTypeInfo(R *jarg1) { return r_get(jarg1, "TypeInfo").p; }
EXPORT char *DataSourceBase_getTypeName(R *jarg1) { return strdup(type_of(jarg1)); }
EXPORT char *DataSourceBasePtr_getTypeName(R *jarg1) { return strdup(type_of(jarg1)); }

/* Ports: PortType ReadPort 0, WritePort 1; FlowStatus NoData 0, OldData 1, NewData 2. */
static int is_out(R *p) { return r_isa(p, "OutputPortInterface"); }
EXPORT int PortInterface_getType(R *jarg1) { return is_out(jarg1); }
EXPORT R *PortInterface_getTypeInfo(R *jarg1) { return r_get(jarg1, "TypeInfo").p; }
EXPORT R *InputPortInterface_dynamic_cast(R *jarg1) { return r_isa(jarg1, "InputPortInterface") ? jarg1 : NULL; }
EXPORT R *OutputPortInterface_dynamic_cast(R *jarg1) { return is_out(jarg1) ? jarg1 : NULL; }
EXPORT R *PortInterface_clone(R *jarg1) { return port_new(is_out(jarg1), r_get(jarg1, "Name").s, type_of(jarg1)); }
EXPORT R *PortInterface_antiClone(R *jarg1) { return port_new(!is_out(jarg1), r_get(jarg1, "Name").s, type_of(jarg1)); }

/* An output connects to an input of the same type. */
static int port_connect(R *a, R *b) {
  if (!a || !b || is_out(a) == is_out(b) || strcmp(type_of(a), type_of(b))) return 0;
  r_push(a, "Connection", vi((intptr_t)b));
  r_push(b, "Connection", vi((intptr_t)a));
  return 1;
}
EXPORT int PortInterface_connectTo__SWIG_0(R *jarg1, R *jarg2, R *jarg3) { return port_connect(jarg1, jarg2); }
EXPORT int PortInterface_connectTo__SWIG_1(R *jarg1, R *jarg2) { return port_connect(jarg1, jarg2); }
EXPORT int InputPortInterface_connectTo__SWIG_0(R *jarg1, R *jarg2, R *jarg3) { return port_connect(jarg1, jarg2); }
EXPORT int InputPortInterface_connectTo__SWIG_1(R *jarg1, R *jarg2) { return port_connect(jarg1, jarg2); }
EXPORT int OutputPortInterface_connectTo__SWIG_0(R *jarg1, R *jarg2, R *jarg3) { return port_connect(jarg1, jarg2); }
EXPORT int OutputPortInterface_connectTo__SWIG_1(R *jarg1, R *jarg2) { return port_connect(jarg1, jarg2); }
EXPORT int OutputPortInterface_createConnection__SWIG_0(R *jarg1, R *jarg2) { return port_connect(jarg1, jarg2); }
EXPORT int OutputPortInterface_createConnection__SWIG_1(R *jarg1, R *jarg2, R *jarg3) { return port_connect(jarg1, jarg2); }
EXPORT int PortInterface_connected(R *jarg1) { return r_count(jarg1, "Connection") > 0; }
EXPORT int InputPortInterface_connected(R *jarg1) { return r_count(jarg1, "Connection") > 0; }
EXPORT int OutputPortInterface_connected(R *jarg1) { return r_count(jarg1, "Connection") > 0; }

/* Writing a value of the port's type keeps it (if the port keeps its last value) and hands it to
 * the connected inputs as their new sample. */
EXPORT void OutputPortInterface_write(R *jarg1, R *jarg2) {
  if (!jarg1 || !jarg2 || strcmp(type_of(jarg1), type_of(jarg2))) return;
  V v = r_get(jarg2, "value");
  if (v_int(r_get(jarg1, "keep"))) r_set(jarg1, "last", v);
  for (int i = 0; i < r_count(jarg1, "Connection"); i++) {
    R *in = (R *)(intptr_t)r_item(jarg1, "Connection", i).i;
    r_set(in, "sample", v);
    r_set(in, "new", vi(1));
  }
}
EXPORT int OutputPortInterface_keepsLastWrittenValue(R *jarg1) { return (int)v_int(r_get(jarg1, "keep")); }
EXPORT void OutputPortInterface_keepLastWrittenValue(R *jarg1, int jarg2) { r_set(jarg1, "keep", vi(jarg2)); }
EXPORT R *OutputPortInterface_getDataSource(R *jarg1) { return ds_new(type_of(jarg1), r_get(jarg1, "last")); }
EXPORT R *InputPortInterface_getDataSource(R *jarg1) { return r_get(jarg1, "DataSource").p; }
static int port_read(R *p, R *d, int copy_old) {
  if (!r_get(p, "sample").k || strcmp(type_of(p), type_of(d))) return 0;
  int fresh = (int)v_int(r_get(p, "new"));
  if (fresh || copy_old) r_set(d, "value", r_get(p, "sample"));
  r_set(p, "new", vi(0));
  return fresh ? 2 : 1;
}
EXPORT int InputPortInterface_read__SWIG_0(R *jarg1, R *jarg2, int jarg3) { return port_read(jarg1, jarg2, jarg3); }
EXPORT int InputPortInterface_read__SWIG_1(R *jarg1, R *jarg2) { return port_read(jarg1, jarg2, 1); }
EXPORT void InputPortInterface_clear(R *jarg1) { r_set(jarg1, "sample", (V){V_NONE}); r_set(jarg1, "new", vi(0)); }

/* Components and services keep ports, operations and sub-services in lists, found by name. */
static R *named(R *r, const char *list, const char *name) {
  for (int i = 0; name && i < r_count(r, list); i++) {
    V n = r_get(r_item(r, list, i).p, "Name");
    if (n.k == V_STR && !strcmp(n.s, name)) return r_item(r, list, i).p;
  }
  return NULL;
}
static R *names(R *r, const char *list) {
  R *v = r_new("vector_s");
  for (int i = 0; i < r_count(r, list); i++) r_push(v, "", r_get(r_item(r, list, i).p, "Name"));
  return v;
}
EXPORT R *TaskContext_getPort(R *jarg1, const char *jarg2) { return named(jarg1, "Port", jarg2); }
EXPORT R *TaskContext_getPortNames(R *jarg1) { return names(jarg1, "Port"); }
EXPORT R *TaskContext_getService(R *jarg1) { return r_ref(r_get(jarg1, "Service").p); }
EXPORT int Service_hasService(R *jarg1, const char *jarg2) { return named(jarg1, "Service", jarg2) != NULL; }
EXPORT R *Service_getService(R *jarg1, const char *jarg2) { return r_ref(named(jarg1, "Service", jarg2)); }
EXPORT int Service_hasOperation(R *jarg1, const char *jarg2) { return named(jarg1, "Operation", jarg2) != NULL; }
EXPORT R *Service_getOperation(R *jarg1, const char *jarg2) { return named(jarg1, "Operation", jarg2); }
EXPORT R *Service_getOperationNames(R *jarg1) { return names(jarg1, "Operation"); }
EXPORT R *OperationInterface_getNames(R *jarg1) { return names(jarg1, "Operation"); }
EXPORT R *Service_getOwner(R *jarg1) { V o = r_get(jarg1, "Owner"); return o.k == V_REC ? o.p : (R *)(intptr_t)o.i; }

/* An operation (its TypeInfo: the result type) runs a C function on what it belongs to (component
 * or port) with the values of its arguments; it takes at most one argument here. */
typedef V (*Op)(R *self, V *args);
static void add_op(R *service, const char *name, const char *result, Op fn, R *self, const char *argtype) {
  R *o = r_new("OperationInterfacePart"), *t;
  r_set(o, "Name", vs(name));
  set_type(o, result);
  if (argtype) {
    R *a = r_new("ArgumentDescription");
    r_set(a, "name", vs("value"));
    r_set(a, "type", vs(argtype));
    r_push(o, "Arg", vr(a));
    r_unref(a);
    t = type_info(argtype);
    r_push(o, "ArgType", vr(t));
    r_unref(t);
  }
  o->cb[0] = (void *)fn;
  o->cb[1] = self;
  r_push(service, "Operation", vr(o));
  r_unref(o);
}
EXPORT char *OperationInterfacePart_resultType(R *jarg1) { return strdup(type_of(jarg1)); }
EXPORT unsigned OperationInterfacePart_arity(R *jarg1) { return (unsigned)r_count(jarg1, "Arg"); }
EXPORT R *OperationInterfacePart_getArgumentType(R *jarg1, unsigned jarg2) {
  return jarg2 ? r_item(jarg1, "ArgType", (long long)jarg2 - 1).p : r_get(jarg1, "TypeInfo").p;
}
EXPORT R *OperationInterfacePart_getArgumentList(R *jarg1) {
  R *v = r_new("vector_argdesc");
  for (int i = 0; i < r_count(jarg1, "Arg"); i++) r_push(v, "", r_item(jarg1, "Arg", i));
  return v;
}

/* A caller collects data sources as arguments; the call fails unless they are as many and of the
 * types the operation takes. */
EXPORT R *new_OperationCallerC__SWIG_1(R *jarg1, const char *jarg2, R *jarg3) {
  R *c = r_new("OperationCallerC");
  r_set(c, "orp", vr(jarg1));
  r_set(c, "Name", vs(jarg2));
  return c;
}
EXPORT R *OperationCallerC_getOrp(R *jarg1) { return r_get(jarg1, "orp").p; }
EXPORT R *OperationCallerC_arg(R *jarg1, R *jarg2) { r_push(jarg1, "args", vr(jarg2)); return jarg1; }
EXPORT int OperationCallerC_call(R *jarg1) {
  R *o = r_get(jarg1, "orp").p;
  V a[1] = {{V_NONE}};
  int n = r_count(jarg1, "args");
  if (!o || n != r_count(o, "Arg") || n > 1) return 0;
  for (int i = 0; i < n; i++) {
    R *d = r_item(jarg1, "args", i).p;
    if (strcmp(type_of(d), type_name(r_item(o, "ArgType", i).p))) return 0;
    ds_evaluate(d);
    a[i] = r_get(d, "value");
  }
  R *d = ds_new(type_of(o), ((Op)o->cb[0])(o->cb[1], a));
  r_set(jarg1, "result", vr(d));
  r_unref(d);
  return 1;
}
EXPORT R *OperationCallerC_getCallDataSource(R *jarg1) { return r_ref(r_get(jarg1, "result").p); }

/* The component: ports "command" (input) and "state" (output), both double, each with its port
 * service ("clear"; "write" and "last"), and the middleware's lifecycle operations. */
enum { PRE_OPERATIONAL, STOPPED, RUNNING };
static int state(R *tc) { return (int)v_int(r_get(tc, "TaskState")); }
static V step(R *tc, int from, int to) {
  if (state(tc) != from) return vi(0);
  r_set(tc, "TaskState", vi(to));
  return vi(1);
}
static V op_configure(R *tc, V *a) { return state(tc) == RUNNING ? vi(0) : step(tc, state(tc), STOPPED); }
static V op_start(R *tc, V *a) { return step(tc, STOPPED, RUNNING); }
static V op_stop(R *tc, V *a) { return step(tc, RUNNING, STOPPED); }
static V op_cleanup(R *tc, V *a) { return step(tc, STOPPED, PRE_OPERATIONAL); }
static V op_isConfigured(R *tc, V *a) { return vi(state(tc) != PRE_OPERATIONAL); }
static V op_isRunning(R *tc, V *a) { return vi(state(tc) == RUNNING); }
static V op_getPeriod(R *tc, V *a) { return vd(v_dbl(r_get(tc, "Period"))); }
static V op_setPeriod(R *tc, V *a) {
  if (v_dbl(a[0]) < 0) return vi(0);
  r_set(tc, "Period", a[0]);
  return vi(1);
}
static V op_clear(R *p, V *a) { InputPortInterface_clear(p); return (V){V_NONE}; }
static V op_write(R *p, V *a) {
  R *d = ds_new(type_of(p), a[0]);
  OutputPortInterface_write(p, d);
  r_unref(d);
  return (V){V_NONE};
}
static V op_last(R *p, V *a) { return r_get(p, "last"); }

static R *service_new(const char *name, R *owner) {
  R *s = r_new("Service");
  r_set(s, "Name", vs(name));
  r_set(s, "Owner", vi((intptr_t)owner));
  return s;
}
static void add_port(R *tc, R *p) {
  R *s = service_new(r_get(p, "Name").s, tc);
  if (is_out(p)) {
    add_op(s, "write", "void", op_write, p, type_of(p));
    add_op(s, "last", type_of(p), op_last, p, NULL);
  } else add_op(s, "clear", "void", op_clear, p, NULL);
  r_push(tc, "Port", vr(p));
  r_push(r_get(tc, "Service").p, "Service", vr(s));
  r_unref(s);
}
EXPORT void TaskContext_addPort(R *jarg1, R *jarg2) { if (jarg1 && jarg2) add_port(jarg1, jarg2); }

static R *component(const char *name) {
  R *tc = r_new("TaskContext"), *s = service_new(name, NULL), *p;
  r_set(s, "Owner", vi((intptr_t)tc));
  r_set(tc, "Name", vs(name));
  r_set(tc, "TaskState", vi(STOPPED));
  r_set(tc, "Period", vd(0));
  r_set(tc, "Service", vr(s));
  r_unref(s);
  add_op(s, "configure", "bool", op_configure, tc, NULL);
  add_op(s, "start", "bool", op_start, tc, NULL);
  add_op(s, "stop", "bool", op_stop, tc, NULL);
  add_op(s, "cleanup", "bool", op_cleanup, tc, NULL);
  add_op(s, "isConfigured", "bool", op_isConfigured, tc, NULL);
  add_op(s, "isRunning", "bool", op_isRunning, tc, NULL);
  add_op(s, "getPeriod", "double", op_getPeriod, tc, NULL);
  add_op(s, "setPeriod", "bool", op_setPeriod, tc, "double");
  add_port(tc, p = port_new(0, "command", "double"));
  r_unref(p);
  add_port(tc, p = port_new(1, "state", "double"));
  r_unref(p);
  return tc;
}

/* The deployment's translator hands a component out as the address of a data source holding it:
 * here each address stands for one component, named after it ("component1"); 0 is none. */
EXPORT R *Types_build(long long jarg1) {
  static R *deployed;
  char key[48];
  if (!jarg1) return NULL;
  if (!deployed) deployed = r_new("Deployment");
  snprintf(key, sizeof key, "component%lld", jarg1);
  if (!r_get(deployed, key).k) {
    R *tc = component(key), *d = ds_new("TaskContext", vr(tc));
    r_set(deployed, key, vr(d));
    r_unref(d);
    r_unref(tc);
  }
  return r_get(deployed, key).p;
}
