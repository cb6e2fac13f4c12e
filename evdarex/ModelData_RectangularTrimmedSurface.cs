/*
 * Wraps a native surface trimmed from a basis surface by parameter values, and holds two views of
 * one native object. ModelData_Surface gets the upcast pointer, while this class keeps its own
 * derived pointer. Dispose frees the object through the derived pointer, then lets the base clear
 * its handle. BasisSurface and Cast return new wrappers, or null when the native call gives back a
 * zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RectangularTrimmedSurface : ModelData_Surface {
  private HandleRef swigCPtr;

  public ModelData_RectangularTrimmedSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_RectangularTrimmedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RectangularTrimmedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_RectangularTrimmedSurface obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// swigCMemOwn is the base's field, so clearing it before base.Dispose stops the base from
  /// deleting the same native object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_RectangularTrimmedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_RectangularTrimmedSurface(ModelData_Surface theBasisSurface, double U1, double U2, double V1, double V2) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RectangularTrimmedSurface__SWIG_0(ModelData_Surface.getCPtr(theBasisSurface), U1, U2, V1, V2), true) {
  }

  public ModelData_RectangularTrimmedSurface(ModelData_Surface theBasisSurface, double theParameter1, double theParameter2, bool theIsUTrim) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RectangularTrimmedSurface__SWIG_1(ModelData_Surface.getCPtr(theBasisSurface), theParameter1, theParameter2, theIsUTrim), true) {
  }

  public ModelData_Surface BasisSurface() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_RectangularTrimmedSurface_BasisSurface(swigCPtr);
    // Each call builds a new wrapper with ownership set to true, so disposing that wrapper also
    // runs the native delete on the returned pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  /// <summary>
  /// This returns null instead of throwing when the native cast yields a zero pointer; a non-zero
  /// result is wrapped with ownership set to true.
  /// </summary>
  public static ModelData_RectangularTrimmedSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_RectangularTrimmedSurface_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_RectangularTrimmedSurface(cPtr, true);
  }

}

}
