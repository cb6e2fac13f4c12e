/*
 * Wraps a native reader. ReadFile takes a file name as a Base_UTF16String, Transfer fills a
 * ModelData_Model or ModelData_BIMModel, and Statistics returns counters in a new wrapper. Each
 * call passes only native handles, and calls that accept objects rethrow any pending native
 * exception before returning. A failure can therefore surface either as a false result or as an
 * exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_Reader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_Reader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_Reader obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Base_Reader() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending exception is checked before the result is returned, so a native error becomes an
  /// exception instead of the returned bool.
  /// </summary>
  public bool ReadFile(Base_UTF16String theFileName) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_Reader_ReadFile(swigCPtr, Base_UTF16String.getCPtr(theFileName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The compile-time type of theModel selects between the two native Transfer entry points.
  /// </summary>
  public bool Transfer(ModelData_Model theModel) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_Reader_Transfer__SWIG_0(swigCPtr, ModelData_Model.getCPtr(theModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Transfer(ModelData_BIMModel theModel) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_Reader_Transfer__SWIG_1(swigCPtr, ModelData_BIMModel.getCPtr(theModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with the ownership flag set, so disposing it deletes that
  /// native statistics object.
  /// </summary>
  public Base_ReaderStatistics Statistics() {
    Base_ReaderStatistics ret = new Base_ReaderStatistics(EvdaRexCorePINVOKE.evdarex_Base_Reader_Statistics(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the native pointer is passed. The reader keeps no managed reference to theProgressStatus,
  /// so its lifetime is governed by whatever other references the caller holds.
  /// </summary>
  public void SetProgressStatus(Base_ProgressStatus theProgressStatus) {
    EvdaRexCorePINVOKE.evdarex_Base_Reader_SetProgressStatus(swigCPtr, Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
