/*
 * Exposes a native shape hasher as an IEqualityComparer<ModelData_Shape>, mirroring
 * ModelData_UnorientedShapeEqual. GetHashCode uses this object's own native Apply. Equals creates
 * the matching equality wrapper, so a dictionary keyed with either class gets consistent hashing
 * and comparison. Native ownership follows the same flag-and-handle scheme, with release through
 * Dispose, the finalizer or swigRelease.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_UnorientedShapeHash : System.Collections.Generic.IEqualityComparer<evdarex.ModelData_Shape> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_UnorientedShapeHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_UnorientedShapeHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_UnorientedShapeHash obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ModelData_UnorientedShapeHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_UnorientedShapeHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Equals(ModelData_Shape theShape1, ModelData_Shape theShape2) {
		if (theShape1 == theShape2) return true;
		if (theShape1 != null && theShape2 != null) {
		  // The equality wrapper is built only when both shapes are non-null, and its Apply
		  // decides the result, keeping this comparer in step with that class.
		  ModelData_UnorientedShapeEqual aEqual = new ModelData_UnorientedShapeEqual();
		  return aEqual.Apply(theShape1, theShape2);
		}
		return false;
	}

  public int GetHashCode(ModelData_Shape theShape) {
    // Apply's uint result is cast to int; for example 4294967295 becomes -1 in the default
    // unchecked context.
    return (int)(Apply(theShape));
	}

  public uint Apply(ModelData_Shape theShape) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_UnorientedShapeHash_Apply(swigCPtr, ModelData_Shape.getCPtr(theShape));
    return ret;
  }

  public ModelData_UnorientedShapeHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_UnorientedShapeHash(), true) {
  }

}
}
