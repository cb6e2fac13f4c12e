/*
 * Adapts a native hashing object to IEqualityComparer so base objects can key .NET dictionaries
 * and sets. Hash codes come from the native Apply call, and equality comes from
 * ModelData_BaseObject.IsEqual. It holds a HandleRef and an ownership flag, and deletes the native
 * hasher on Dispose or finalization only when it owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BaseObjectHash : System.Collections.Generic.IEqualityComparer<ModelData_BaseObject> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_BaseObjectHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BaseObjectHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BaseObjectHash obj) {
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

  ~ModelData_BaseObjectHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BaseObjectHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_BaseObject theValue) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BaseObjectHash_Apply(swigCPtr, ModelData_BaseObject.getCPtr(theValue));
    return ret;
  }

  public bool Equals(ModelData_BaseObject theObject1, ModelData_BaseObject theObject2) {
    // Reference equality comes first and covers the same instance and two nulls. If only one side
    // is null, the null checks fail and the result is false.
    if (theObject1 == theObject2) return true;
    return (theObject1 != null) && (theObject2 != null) && theObject1.IsEqual(theObject2);
  }

  public int GetHashCode(ModelData_BaseObject theObject) {
    uint ret = Apply(theObject);
    // The uint is reinterpreted as an int; in the default unchecked context 4294967295 becomes -1,
    // which is still a valid hash code.
    return (int)ret;
  }

  public ModelData_BaseObjectHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BaseObjectHash(), true) {
  }
}

}
