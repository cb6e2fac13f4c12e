/*
 * Wraps a native edge object for managed code. Each method forwards this wrapper's handle, plus
 * the handles of its arguments, to a P/Invoke entry point. Any native pointer that comes back is
 * turned into a new owning wrapper, or into null when the pointer is zero. The object holds two
 * handles: its own in swigCPtr and the upcast one held by the shape base class. Dispose releases
 * the edge's own native object and then hands over to the base class, while swigRelease lets a
 * caller take the native object without it being deleted here.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Edge : ModelData_Shape {
  /// <summary>
  /// Native pointer to the edge itself, tied to this wrapper so the wrapper stays reachable while a
  /// native call uses it; reset to a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast entry point, while this class
  /// keeps the unconverted one; cMemoryOwn decides whether Dispose deletes the native edge.
  /// </summary>
  public ModelData_Edge(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Edge obj) {
    // A null wrapper maps to a zero handle, so null arguments reach native code as null pointers
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Edge obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its native object away; a borrowed one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the native edge
      // survives for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from deleting the same native edge, and the zero-handle check
    // makes a second Dispose do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared here, before base.Dispose runs, so the base class
          // sees it as false.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Edge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every public constructor marks the new wrapper as owner, so disposing it deletes the native
  /// edge.
  /// </summary>
  public ModelData_Edge(ModelData_Curve theCurve) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Edge__SWIG_0(ModelData_Curve.getCPtr(theCurve)), true) {
  }

  public ModelData_Edge(ModelData_Curve theCurve, double theFirstParameter, double theLastParameter) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Edge__SWIG_1(ModelData_Curve.getCPtr(theCurve), theFirstParameter, theLastParameter), true) {
  }

  public ModelData_Edge(ModelData_Curve theCurve, ModelData_Vertex theStartVertex, ModelData_Vertex theEndVertex) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Edge__SWIG_2(ModelData_Curve.getCPtr(theCurve), ModelData_Vertex.getCPtr(theStartVertex), ModelData_Vertex.getCPtr(theEndVertex)), true) {
  }

  public ModelData_Edge(ModelData_Vertex theStartVertex, ModelData_Vertex theEndVertex) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Edge__SWIG_3(ModelData_Vertex.getCPtr(theStartVertex), ModelData_Vertex.getCPtr(theEndVertex)), true) {
  }

  public void SetCurve(ModelData_Curve theCurve, double theFirstParameter, double theLastParameter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetCurve__SWIG_0(swigCPtr, ModelData_Curve.getCPtr(theCurve), theFirstParameter, theLastParameter);
  }

  public bool SetCurve(ModelData_Curve theCurve) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetCurve__SWIG_1(swigCPtr, ModelData_Curve.getCPtr(theCurve));
    return ret;
  }

  public void SetPCurve(ModelData_Curve2d thePCurve, ModelData_Face theFace, double theFirstParameter, double theLastParameter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetPCurve__SWIG_0(swigCPtr, ModelData_Curve2d.getCPtr(thePCurve), ModelData_Face.getCPtr(theFace), theFirstParameter, theLastParameter);
  }

  public bool SetPCurve(ModelData_Curve2d thePCurve, ModelData_Face theFace) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetPCurve__SWIG_1(swigCPtr, ModelData_Curve2d.getCPtr(thePCurve), ModelData_Face.getCPtr(theFace));
    return ret;
  }

  public void SetPCurve(ModelData_Curve2d thePCurveForward, ModelData_Curve2d thePCurveReversed, ModelData_Face theFace, double theFirstParameter, double theLastParameter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetPCurve__SWIG_2(swigCPtr, ModelData_Curve2d.getCPtr(thePCurveForward), ModelData_Curve2d.getCPtr(thePCurveReversed), ModelData_Face.getCPtr(theFace), theFirstParameter, theLastParameter);
  }

  public bool SetPCurve(ModelData_Curve2d thePCurveForward, ModelData_Curve2d thePCurveReversed, ModelData_Face theFace) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetPCurve__SWIG_3(swigCPtr, ModelData_Curve2d.getCPtr(thePCurveForward), ModelData_Curve2d.getCPtr(thePCurveReversed), ModelData_Face.getCPtr(theFace));
    return ret;
  }

  public ModelData_Vertex StartVertex() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_StartVertex(swigCPtr);
    // The returned vertex wrapper owns the native object handed back, and a zero pointer gives
    // null rather than a wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Vertex(cPtr, true);
  }

  public ModelData_Vertex EndVertex() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_EndVertex(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Vertex(cPtr, true);
  }

  /// <summary>
  /// Both doubles are passed by reference, so the native call can write the parameter range into
  /// them as well as read the values passed in.
  /// </summary>
  public ModelData_Curve Curve(ref double theFirstParameter, ref double theLastParameter) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_Curve(swigCPtr, ref theFirstParameter, ref theLastParameter);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  /// <summary>
  /// Works like Curve, but for the 2D curve tied to theFace; the parameter range comes back through
  /// the two ref arguments the same way.
  /// </summary>
  public ModelData_Curve2d PCurve(ModelData_Face theFace, ref double theFirstParameter, ref double theLastParameter) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_PCurve(swigCPtr, ModelData_Face.getCPtr(theFace), ref theFirstParameter, ref theLastParameter);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

  public void SetTolerance(double theTolerance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Edge_SetTolerance(swigCPtr, theTolerance);
  }

  public double Tolerance() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_Tolerance(swigCPtr);
    return ret;
  }

  public bool IsDegenerated() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_IsDegenerated(swigCPtr);
    return ret;
  }

  public bool IsSeam(ModelData_Face theFace) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_IsSeam(swigCPtr, ModelData_Face.getCPtr(theFace));
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise it returns a new owning
  /// wrapper, separate from theShape, that must be disposed on its own.
  /// </summary>
  new public static ModelData_Edge Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Edge_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);
  }

}

}
