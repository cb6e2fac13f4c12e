/* Stand-in for the native CAD kernel EvdaRexCore: the entry points whose behaviour is more than
 * swigstub.py derives from their names. Included by the generated EvdaRexCore.c. */
//@factory ModelAlgo_TopoPrimitives_Create ModelData_Solid

EXPORT void *evdarex_malloc(unsigned theSize) { return malloc(theSize); }
EXPORT void evdarex_free(void *thePointer) { free(thePointer); }
EXPORT void *evdarex_realloc(void *thePointer, unsigned theSize) { return realloc(thePointer, theSize); }

EXPORT char *evdarex_Base_UTF16String_ToString(R *self) { return v_str(r_get(self, "String")); }

EXPORT R *new_evdarex_Base_Uuid(unsigned char *theData) {
  R *r = r_new("Base_Uuid");
  for (int i = 0; theData && i < 16; i++) r_push(r, "Data", vi(theData[i]));
  return r;
}

static R *add_instance(R *self, R *theElement, R *theTransformation, R *theName) {
  R *r = r_new("ModelData_Instance");
  r_set(r, "Reference", vr(theElement));
  r_set(r, "Transformation", vr(theTransformation));
  r_set(r, "Name", vr(theName));
  r_push(self, "Instance", vr(r));
  return r;
}
EXPORT R *evdarex_ModelData_Assembly_AddInstance__SWIG_0(R *self, R *e, R *n) { return add_instance(self, e, NULL, n); }
EXPORT R *evdarex_ModelData_Assembly_AddInstance__SWIG_1(R *self, R *e) { return add_instance(self, e, NULL, NULL); }
EXPORT R *evdarex_ModelData_Assembly_AddInstance__SWIG_2(R *self, R *e, R *t, R *n) { return add_instance(self, e, t, n); }
EXPORT R *evdarex_ModelData_Assembly_AddInstance__SWIG_3(R *self, R *e, R *t) { return add_instance(self, e, t, NULL); }

/* Roots of a model; instances of an assembly; the element an instance refers to. */
static R *element_iterator(R *src, const char *list) {
  R *r = r_new("ModelData_Model_ElementIterator");
  for (int i = 0; i < r_count(src, list); i++) r_push(r, "it", r_item(src, list, i));
  if (r_isa(src, "ModelData_Instance") && r_get(src, "Reference").k) r_push(r, "it", r_get(src, "Reference"));
  return r;
}
EXPORT R *new_evdarex_ModelData_Model_ElementIterator__SWIG_0(R *theModel) { return element_iterator(theModel, "Root"); }
EXPORT R *new_evdarex_ModelData_Model_ElementIterator__SWIG_1(R *theElement) { return element_iterator(theElement, "Instance"); }

static const char *property_key(R *theName, char *buf, size_t size) {
  snprintf(buf, size, "property:%s", r_get(theName, "String").k ? r_get(theName, "String").s : "");
  return buf;
}
EXPORT void evdarex_ModelData_PropertyTable_Add(R *self, R *theName, double theValue) {
  char k[512];
  r_set(self, property_key(theName, k, sizeof k), vd(theValue));
}
EXPORT int evdarex_ModelData_PropertyTable_FindProperty(R *self, R *theName, double *theValue) {
  char k[512];
  V v = r_get(self, property_key(theName, k, sizeof k));
  if (v.k) *theValue = v_dbl(v);
  return v.k != V_NONE;
}

/* Progress runs from 0 to 100. Closing a scope opened on a status moves the status by the scope's
 * scale (to the end without one) and calls ChangedValue of the registered observers. */
EXPORT float evdarex_Base_ProgressStatus_MaxValue(void) { return 100; }
EXPORT void delete_evdarex_Base_ProgressScope(R *self) {
  R *s = self && self->refs == 1 ? r_get(self, "Status").p : NULL;
  if (s && !r_isa(s, "Base_ProgressScope")) {
    V scale = r_get(self, "ScaleInParent");
    double value = scale.k ? v_dbl(r_get(s, "Value")) + v_dbl(scale) : 100;
    r_set(s, "Value", vd(value > 100 ? 100 : value));
    for (int i = 0; i < r_count(s, "Registered"); i++) {
      R *o = r_item(s, "Registered", i).p;
      if (o->cb[0]) ((void (*)(R *))o->cb[0])(r_ref(s));
    }
  }
  r_unref(self);
}

EXPORT R *evdarex_Base_Logger_GlobalInstanceImpl(void) {
  static R *logger;
  if (!logger) logger = r_new("Base_Logger");
  return r_ref(logger);
}

/* The file appender writes each message as a line of its file. */
static FILE *appender_file(R *self) {
  V name = r_get(self, "FileName");
  return name.k == V_STR ? fopen(name.s, "a") : NULL;
}
EXPORT int evdarex_Base_LoggerFileAppender_IsValid(R *self) {
  FILE *f = appender_file(self);
  if (f) fclose(f);
  return f != NULL;
}
EXPORT void evdarex_Base_LoggerFileAppender_Append(R *self, const char *theMessage) {
  FILE *f = appender_file(self);
  if (f) { fprintf(f, "%s\n", theMessage ? theMessage : ""); fclose(f); }
}
EXPORT void evdarex_Base_LoggerFileAppender_AppendSwigExplicitBase_LoggerFileAppender(R *self, const char *theMessage) {
  evdarex_Base_LoggerFileAppender_Append(self, theMessage);
}
