/*
 * Holds a native two-dimensional point of floats through a HandleRef and exposes construction,
 * coordinate access, setting and tolerance comparison, each as a single EvdaRexCorePINVOKE call on
 * that handle. Ownership is tracked in swigCMemOwn: swigRelease hands it away, and Dispose or the
 * finalizer delete the native object only while the flag is still set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point2df : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The other constructors chain here with ownership true. With false, disposing only drops the
  /// handle and leaves the native point alone.
  /// </summary>
  public ModelData_Point2df(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point2df obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null object yields a zero handle and an unowned one throws ApplicationException. Otherwise
  /// the flag is cleared, so the Dispose that follows only zeroes the handle, and the caller
  /// receives the live native pointer.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Point2df obj) {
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

  ~ModelData_Point2df() {
    Dispose(false);
  }

  /// <summary>
  /// GC.SuppressFinalize after the explicit release stops the finalizer from running Dispose(false)
  /// a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_Point2df(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Point2df() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2df__SWIG_0(), true) {
  }

  public ModelData_Point2df(float theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2df__SWIG_1(theV), true) {
  }

  public ModelData_Point2df(float theX, float theY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2df__SWIG_2(theX, theY), true) {
  }

  /// <summary>
  /// Wrapper arguments are passed by handle, so a pending-exception check follows the call; the
  /// plain float constructors above have none.
  /// </summary>
  public ModelData_Point2df(ModelData_XYf theXY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2df__SWIG_3(ModelData_XYf.getCPtr(theXY)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2df(ModelData_Point2df theOther) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2df__SWIG_4(ModelData_Point2df.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value for index i as a float; i is not checked here.
  /// </summary>
  public float Access(uint i) {
    float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_Access__SWIG_0(swigCPtr, i);
    return ret;
  }

  public float X() {
    float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_X__SWIG_0(swigCPtr);
    return ret;
  }

  public float Y() {
    float ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_Y__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetCoord(float theX, float theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_SetCoord(swigCPtr, theX, theY);
  }

  /// <summary>
  /// The comparison and its tolerance rule live in native code. Any pending native exception is
  /// thrown before the result is returned.
  /// </summary>
  public bool IsEqual(ModelData_Point2df theOther, float theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_IsEqual(swigCPtr, ModelData_Point2df.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetX(float theX) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_SetX(swigCPtr, theX);
  }

  public void SetY(float theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2df_SetY(swigCPtr, theY);
  }

}

}
