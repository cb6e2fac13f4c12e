/*
 * Wraps a native Bezier surface defined by a grid of poles with optional weights, adding degree,
 * pole-count, pole and weight accessors to the inherited surface API. Construction passes a point
 * list, an optional weight list and the U and V pole counts to native code. The array overloads
 * first copy their arrays into list wrappers. Cast turns a general surface wrapper into this type
 * and gives null when the native side returns no pointer. Each accessor that returns an object
 * creates a new wrapper that owns the returned native pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BezierSurface : ModelData_Surface {
  /// <summary>
  /// Holds the pointer as the Bezier type, while ModelData_Surface keeps the upcast pointer in its
  /// own private field.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelData_BezierSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BezierSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BezierSurface obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so ModelData_Surface.Dispose only resets its handle
          // instead of deleting the object again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BezierSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int UDegree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_UDegree(swigCPtr);
    return ret;
  }

  public int VDegree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_VDegree(swigCPtr);
    return ret;
  }

  public int NumberOfUPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_NumberOfUPoles(swigCPtr);
    return ret;
  }

  public int NumberOfVPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_NumberOfVPoles(swigCPtr);
    return ret;
  }

  public ModelData_Point Pole(int theUIndex, int theVIndex) {
    // Each call builds a new owning point wrapper around the pointer the native side returns for
    // the two indices.
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_Pole(swigCPtr, theUIndex, theVIndex), true);
    return ret;
  }

  public double Weight(int theUIndex, int theVIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_Weight(swigCPtr, theUIndex, theVIndex);
    return ret;
  }

  public static ModelData_BezierSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_Cast(ModelData_Surface.getCPtr(theBase));
    // A zero pointer maps to null. Otherwise the new wrapper owns the returned pointer and is
    // separate from theBase's wrapper, which still needs its own disposal.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BezierSurface(cPtr, true);
  }

  /// <summary>
  /// The poles arrive as one flat list, with the two counts passed through unchecked. Any native
  /// error surfaces through the pending-exception check after construction.
  /// </summary>
  public ModelData_BezierSurface(ModelData_PointList thePoles, int theNumberOfUPoles, int theNumberOfVPoles) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierSurface__SWIG_0(ModelData_PointList.getCPtr(thePoles), theNumberOfUPoles, theNumberOfVPoles), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the unweighted constructor, but also passes a weight list to the native constructor.
  /// </summary>
  public ModelData_BezierSurface(ModelData_PointList thePoles, ModelData_DoubleList thePoleWeights, int theNumberOfUPoles, int theNumberOfVPoles) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierSurface__SWIG_1(ModelData_PointList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights), theNumberOfUPoles, theNumberOfVPoles), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PointList Poles() {
    // Returns the poles as a new owning list wrapper. Weights() below does the same for the
    // weights.
    ModelData_PointList ret = new ModelData_PointList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_Poles(swigCPtr), true);
    return ret;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierSurface_Weights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Copies the arrays into new list wrappers and delegates to the list-based constructors above.
  /// </summary>
  public ModelData_BezierSurface(ModelData_Point[] thePoles, int theNumberOfUPoles, int theNumberOfVPoles) : this(new ModelData_PointList(thePoles), theNumberOfUPoles, theNumberOfVPoles) {}
  public ModelData_BezierSurface(ModelData_Point[] thePoles, double[] thePoleWeights, int theNumberOfUPoles, int theNumberOfVPoles) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(thePoleWeights), theNumberOfUPoles, theNumberOfVPoles) {}
}

}
