/*
 * Wraps a native two-dimensional point of doubles behind IDisposable, forwarding every accessor,
 * setter and comparison to EvdaRexCorePINVOKE with the stored handle. The native object is freed
 * only while swigCMemOwn is true, either from Dispose or from the finalizer. ModelData_Point2d
 * derives from this class and shares that flag.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point2dd : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a subclass can clear it before calling base.Dispose, which then skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, this wrapper never deletes the native
  /// object.
  /// </summary>
  public ModelData_Point2dd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point2dd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Point2dd obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It goes through
  /// the virtual Dispose, so a subclass override also runs.
  /// </summary>
  ~ModelData_Point2dd() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means there is nothing to delete. The handle is zeroed even when not owned, so
  /// any later accessor call passes a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_Point2dd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Point2dd() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2dd__SWIG_0(), true) {
  }

  public ModelData_Point2dd(double theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2dd__SWIG_1(theV), true) {
  }

  public ModelData_Point2dd(double theX, double theY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2dd__SWIG_2(theX, theY), true) {
  }

  public ModelData_Point2dd(ModelData_XYd theXY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2dd__SWIG_3(ModelData_XYd.getCPtr(theXY)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2dd(ModelData_Point2dd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Point2dd__SWIG_4(ModelData_Point2dd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index goes to native code unchanged; no range check is made on this side.
  /// </summary>
  public double Access(uint i) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_Access__SWIG_0(swigCPtr, i);
    return ret;
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_X__SWIG_0(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_Y__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters and getters here make no pending-exception check, unlike the calls that take another
  /// wrapper.
  /// </summary>
  public void SetCoord(double theX, double theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_SetCoord(swigCPtr, theX, theY);
  }

  /// <summary>
  /// theOther is passed by handle, so a null argument arrives as a zero pointer. A pending native
  /// exception is thrown before the result is returned.
  /// </summary>
  public bool IsEqual(ModelData_Point2dd theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_IsEqual(swigCPtr, ModelData_Point2dd.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetX(double theX) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Point2dd_SetY(swigCPtr, theY);
  }

}

}
