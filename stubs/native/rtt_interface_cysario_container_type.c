/* Stand-in for the container type kit rtt_interface_cysario_container_type (see rtt.h): a
 * displacement_string keeps a copy of its displacement (first) and its string (second). */
#include "rtt.h"
//@call Types_ tk_call

EXPORT R *new_displacement_string__SWIG_1(R *jarg1, const char *jarg2) {
  R *r = r_new("displacement_string"), *d = r_clone(jarg1, "SerializedDisplacement");
  r_set(r, "first", vr(d));
  r_unref(d);
  r_set(r, "second", vs(jarg2));
  return r;
}
EXPORT R *new_displacement_string__SWIG_2(R *jarg1) { return r_clone(jarg1, "displacement_string"); }
EXPORT void vector_displacement_string_Add(R *jarg1, R *jarg2) {
  R *x = r_clone(jarg2, "displacement_string");
  r_push(jarg1, "", vr(x));
  r_unref(x);
}
