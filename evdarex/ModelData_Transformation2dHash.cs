/*
 * Wraps a native hasher for ModelData_Transformation2d values as a .NET equality comparer, so such
 * values can key a Dictionary or HashSet. The wrapper holds a HandleRef to the native object and a
 * flag saying whether this wrapper must delete it; Dispose, the finalizer and swigRelease all go
 * through that flag. GetHashCode forwards to Apply, which asks the native hasher. Equals settles
 * null and identity cases in managed code and passes the rest to the value's own IsEqual.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Transformation2dHash : System.Collections.Generic.IEqualityComparer<evdarex.ModelData_Transformation2d> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Transformation2dHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Transformation2dHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Transformation2dHash obj) {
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

  ~ModelData_Transformation2dHash() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Transformation2dHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_Transformation2d theValue) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2dHash_Apply(swigCPtr, ModelData_Transformation2d.getCPtr(theValue));
    // The native side records an error instead of throwing across the boundary; this check turns
    // it into a .NET exception once the call returns.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Equals(ModelData_Transformation2d theObject1, ModelData_Transformation2d theObject2) {
		if (theObject1 == theObject2) {return true;}
		if (theObject1 != null && theObject2 != null) {return theObject1.IsEqual(theObject2);}
		return false;
	}

  public int GetHashCode(ModelData_Transformation2d theObject) {
      // The uint is cast without a range check, so large hashes wrap: 3000000000 becomes
      // -1294967296 in the default unchecked context.
      uint aResult = Apply(theObject);
      return (int)aResult;
	}

  public ModelData_Transformation2dHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation2dHash(), true) {
  }

}
}
