/*
 * Exposes a native hasher for ModelData_Transformation as an IEqualityComparer, so transformations
 * can be used as hash keys. Hash codes come from the native Apply, and equality comes from the
 * value's IsEqual once null and identity are ruled out. The HandleRef and the swigCMemOwn flag
 * together decide whether disposal deletes the native hasher or only forgets it. The flag can be
 * cleared by Dispose, the finalizer or swigRelease.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TransformationHash : System.Collections.Generic.IEqualityComparer<evdarex.ModelData_Transformation> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TransformationHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TransformationHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_TransformationHash obj) {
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

  ~ModelData_TransformationHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting the native hasher;
  /// whichever runs second finds the handle already zeroed and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TransformationHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_Transformation theValue) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_TransformationHash_Apply(swigCPtr, ModelData_Transformation.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Equals(ModelData_Transformation theObject1, ModelData_Transformation theObject2) {
		// The == test settles identical references and two nulls without a native call; if exactly
		// one side is null the result is false.
		if (theObject1 == theObject2) {return true;}
		if (theObject1 != null && theObject2 != null) {return theObject1.IsEqual(theObject2);}
		return false;
	}

  public int GetHashCode(ModelData_Transformation theObject) {
      uint aResult = Apply(theObject);
      return (int)aResult;
	}

  public ModelData_TransformationHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TransformationHash(), true) {
  }

}
}
