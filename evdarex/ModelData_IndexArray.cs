/*
 * Owns or borrows a native index array and reads from it: Size gives the count, and Element and
 * Access each return the int at a uint index. swigCMemOwn decides whether Dispose, called directly
 * or from the finalizer, deletes the native array.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_IndexArray : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_IndexArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_IndexArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Detaches the native array from this wrapper without deleting it. The flag is cleared before
  /// Dispose, so Dispose only zeroes the handle, and the returned handle holds the pointer read
  /// beforehand. Throws when the wrapper does not own the array.
  /// </summary>
  public static HandleRef swigRelease(ModelData_IndexArray obj) {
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

  ~ModelData_IndexArray() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_IndexArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_IndexArray() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_IndexArray(), true) {
  }

  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexArray_Size(swigCPtr);
    return ret;
  }

  public int Element(uint theIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexArray_Element(swigCPtr, theIndex);
    return ret;
  }

  public int Access(uint theIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexArray_Access(swigCPtr, theIndex);
    return ret;
  }

}

}
