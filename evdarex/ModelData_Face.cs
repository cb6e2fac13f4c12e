/*
 * Wraps a native face built on a surface, optionally bounded by a wire or by U and V parameter
 * ranges. Each query or edit goes to a P/Invoke entry point using this wrapper's handle. Results
 * that are native objects, such as the surface and the outer wire, come back as new owning
 * wrappers or as null. Dispose frees the owned face before the shape base class disposes its
 * upcast handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Face : ModelData_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is false for faces this wrapper only borrows; in that case Dispose only forgets the
  /// handle.
  /// </summary>
  public ModelData_Face(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Face_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Face obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// theMakeWire is forwarded unchanged; the one-argument overload below calls a separate native
  /// constructor rather than this one with a default.
  /// </summary>
  public ModelData_Face(ModelData_Surface theSurface, bool theMakeWire) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Face__SWIG_0(ModelData_Surface.getCPtr(theSurface), theMakeWire), true) {
  }

  public ModelData_Face(ModelData_Surface theSurface) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Face__SWIG_1(ModelData_Surface.getCPtr(theSurface)), true) {
  }

  public ModelData_Face(ModelData_Surface theSurface, ModelData_Wire theWire) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Face__SWIG_2(ModelData_Surface.getCPtr(theSurface), ModelData_Wire.getCPtr(theWire)), true) {
  }

  public ModelData_Face(ModelData_Surface theSurface, double theUMin, double theUMax, double theVMin, double theVMax) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Face__SWIG_3(ModelData_Surface.getCPtr(theSurface), theUMin, theUMax, theVMin, theVMax), true) {
  }

  /// <summary>
  /// Returns the native call's bool result; the new modifier hides rather than overrides any
  /// inherited Append, so only calls made on a ModelData_Face reference reach this entry point.
  /// </summary>
  new public bool Append(ModelData_Wire theWire) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Face_Append(swigCPtr, ModelData_Wire.getCPtr(theWire));
    return ret;
  }

  public ModelData_Surface Surface() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Face_Surface(swigCPtr);
    // Each call builds a fresh owning wrapper, so callers dispose it when done.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public ModelData_Wire OuterWire() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Face_OuterWire(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Wire(cPtr, true);
  }

  new public static ModelData_Face Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Face_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

}

}
