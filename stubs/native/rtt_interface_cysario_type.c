/* Stand-in for the type kit rtt_interface_cysario_type (see rtt.h): the double arrays of the
 * serialized matrices, and the bytes of serialized messages. */
#include "rtt.h"
//@call Types_ tk_call

EXPORT double *new_doubleArray(int jarg1) { return calloc(jarg1 > 0 ? jarg1 : 1, sizeof(double)); }
EXPORT double doubleArray_getitem(double *jarg1, int jarg2) { return jarg1 ? jarg1[jarg2] : 0; }
EXPORT void doubleArray_setitem(double *jarg1, int jarg2, double jarg3) { if (jarg1) jarg1[jarg2] = jarg3; }
/* A matrix made on the managed side points to its array; one kept by a data source owns a copy. */
EXPORT void SerializedMatrix_data_set(R *jarg1, double *jarg2) { r_set(jarg1, "data", vi((intptr_t)jarg2)); }
EXPORT void *SerializedMatrix_data_get(R *jarg1) { V d = r_get(jarg1, "data"); return d.k == V_BUF ? d.s : (void *)(intptr_t)d.i; }
EXPORT void serializedMessage_data_set(R *jarg1, unsigned char *jarg2, int jarg3) { r_set(jarg1, "data", vb(jarg2, jarg3)); }
EXPORT void *serializedMessage_data_get(R *jarg1) { return r_get(jarg1, "data").s; }
