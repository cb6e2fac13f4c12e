/*
 * Provides value equality and hashing for ModelData_Appearance through a native hasher, so
 * appearances can be compared in collections such as Dictionary or HashSet. Apply returns the
 * native hash as a uint, and the IEqualityComparer members adapt it and IsEqual to the .NET
 * interface. The wrapper owns the native hasher it creates and frees it on Dispose or
 * finalization.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_AppearanceHash : System.Collections.Generic.IEqualityComparer<ModelData_Appearance> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_AppearanceHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_AppearanceHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_AppearanceHash obj) {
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

  ~ModelData_AppearanceHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_AppearanceHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_Appearance theAppearance) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_AppearanceHash_Apply(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
    return ret;
  }

  /// <summary>
  /// Two equal references, including both null, are equal and exactly one null is unequal;
  /// otherwise native IsEqual decides.
  /// </summary>
  public bool Equals(evdarex.ModelData_Appearance theObject1, evdarex.ModelData_Appearance theObject2) {
    if (theObject1 == theObject2) {
      return true;
    }
    if ((theObject1 == null) || (theObject2 == null)) {
      return false;
    }
    return theObject1.IsEqual(theObject2);
  }

  /// <summary>
  /// The uint hash is cast to int, so in an unchecked context values above int.MaxValue become
  /// negative.
  /// </summary>
  public int GetHashCode(evdarex.ModelData_Appearance theObject) {
    uint ret = Apply(theObject);
    return (int) ret;
  }

  public ModelData_AppearanceHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_AppearanceHash(), true) {
  }

}

}
