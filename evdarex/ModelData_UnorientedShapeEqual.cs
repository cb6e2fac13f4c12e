/*
 * Compares two ModelData_Shape values through a native predicate and exposes the comparison as a
 * .NET equality comparer. Equals handles null and identity in managed code and calls Apply for
 * everything else. GetHashCode borrows ModelData_UnorientedShapeHash, so this comparer's hashes
 * and equality come from the paired native classes. The wrapper owns its native object through
 * swigCMemOwn, which is released by Dispose, the finalizer or swigRelease.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_UnorientedShapeEqual : System.Collections.Generic.IEqualityComparer<evdarex.ModelData_Shape> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_UnorientedShapeEqual(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_UnorientedShapeEqual obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_UnorientedShapeEqual obj) {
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

  ~ModelData_UnorientedShapeEqual() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_UnorientedShapeEqual(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Equals(ModelData_Shape theShape1, ModelData_Shape theShape2) {
		if (theShape1 == theShape2) return true;
		if (theShape1 != null && theShape2 != null) return Apply(theShape1, theShape2);
		return false;
	}

  public int GetHashCode(ModelData_Shape theShape) {
      // A new hasher wrapper, with its own native object, is built on every call rather than kept
      // in a field.
      ModelData_UnorientedShapeHash aHasher = new ModelData_UnorientedShapeHash();
      // The uint hash is cast to int, unchecked by default, so values above 2147483647 come out
      // negative.
      return (int)aHasher.Apply(theShape);
	}

  /// <summary>
  /// Unlike Equals, Apply passes both handles straight on; a null shape reaches the native side as
  /// a null handle.
  /// </summary>
  public bool Apply(ModelData_Shape theShape1, ModelData_Shape theShape2) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_UnorientedShapeEqual_Apply(swigCPtr, ModelData_Shape.getCPtr(theShape1), ModelData_Shape.getCPtr(theShape2));
    return ret;
  }

  public ModelData_UnorientedShapeEqual() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_UnorientedShapeEqual(), true) {
  }

}
}
