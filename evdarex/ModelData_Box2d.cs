namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Defines a two-dimensional axis-aligned box.
/// </summary>
public class ModelData_Box2d : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each P/Invoke call, so the native object cannot
  /// be finalized while a call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the native pointer as is. Setting cMemoryOwn true for a pointer another wrapper also
  /// owns leads to a double delete.
  /// </summary>
  public ModelData_Box2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a pointer to the native object.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  public static HandleRef getCPtr(ModelData_Box2d obj) {
    // A null wrapper gives a zero handle. obj keeps ownership and must outlive any native use of
    // the pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a pointer to the native object and releases its ownership.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  /// <exception cref="System.ApplicationException">Thrown when <paramref name="obj"/> does not own its native memory.</exception>
  public static HandleRef swigRelease(ModelData_Box2d obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership over.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, which zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so that Dispose detaches without deleting, leaving the caller as owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was not called explicitly.
  /// </summary>
  ~ModelData_Box2d() {
    Dispose(disposing:false);
  }

  public void Dispose() {
    Dispose(disposing:true);
    // The native object is gone, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal between user code and the finalizer thread.
    lock(this) {
      // A zero handle makes repeated Dispose calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second pass cannot delete again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Box2d(swigCPtr);
        }
        // Also reset for non-owning wrappers, so this wrapper no longer points at memory it does
        // not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructs an empty box.
  /// </summary>
  public ModelData_Box2d() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Box2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructs a box limited by two diagonally opposite corners.
  /// </summary>
  /// <param name="theCorner1">One corner of the box being constructed.</param>
  /// <param name="theCorner2">The corner of the box being constructed that lies diagonally opposite to <paramref name="theCorner1"/>.</param>
  public ModelData_Box2d(ModelData_Point2dd theCorner1, ModelData_Point2dd theCorner2) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Box2d__SWIG_1(ModelData_Point2dd.getCPtr(theCorner1), ModelData_Point2dd.getCPtr(theCorner2)), true) {
    // Rethrows a queued native error. The already-owned native box is then left for the finalizer.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the corner with minimum coordinate values.
  /// </summary>
  public ModelData_Point2d MinCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_MinCorner__SWIG_0(swigCPtr);
    // The caller owns the returned point and should dispose it.
    return new ModelData_Point2d(cPtr, true);
  }

  /// <summary>
  /// Returns the corner with maximum coordinate values.
  /// </summary>
  public ModelData_Point2d MaxCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_MaxCorner__SWIG_0(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  /// <summary>
  /// Returns the center of the box.
  /// </summary>
  public ModelData_Point2d Center() {
    ModelData_Point2d ret = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Center(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Adds a point to the box.
  /// </summary>
  /// <param name="thePoint">The point that is being added to the box.</param>
  public void Add(ModelData_Point2d thePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Add__SWIG_0(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    // Errors from the native call are queued and surface here as managed exceptions.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a box to the box.
  /// </summary>
  /// <param name="theBox">The box that is being added to the box.</param>
  public void Add(ModelData_Box2d theBox) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Add__SWIG_1(swigCPtr, ModelData_Box2d.getCPtr(theBox));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the box.
  /// </summary>
  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Clear(swigCPtr);
  }

  /// <summary>
  /// Modifies the X-axis range.
  /// </summary>
  /// <param name="theMin">The minimum limit on the x-coordinate values.</param>
  /// <param name="theMax">The maximum limit on the x-coordinate values.</param>
  public void SetXRange(double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_SetXRange(swigCPtr, theMin, theMax);
  }

  /// <summary>
  /// Modifies the Y-axis range.
  /// </summary>
  /// <param name="theMin">The minimum limit on the y-coordinate values.</param>
  /// <param name="theMax">The maximum limit on the y-coordinate values.</param>
  public void SetYRange(double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_SetYRange(swigCPtr, theMin, theMax);
  }

  /// <summary>
  /// Modifies the range of the specified box dimension.
  /// </summary>
  /// <param name="theIdx">The coordinate index of the coordinate range to be modified.</param>
  /// <param name="theMin">The minimum limit on the coordinate values.</param>
  /// <param name="theMax">The maximum limit on the coordinate values.</param>
  public void SetRange(uint theIdx, double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_SetRange(swigCPtr, theIdx, theMin, theMax);
  }

  /// <summary>
  /// Returns the range of the specified coordinate.
  /// </summary>
  /// <param name="theIdx">The coordinate index of the coordinate range to be returned.</param>
  public double Range(uint theIdx) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Range(swigCPtr, theIdx);
    return ret;
  }

  public double XRange() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_XRange(swigCPtr);
    return ret;
  }

  public double YRange() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_YRange(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Enlarges the box by the specified values along each axis.
  /// </summary>
  /// <param name="theX">The x-coordinate adjustment value.</param>
  /// <param name="theY">The y-coordinate adjustment value.</param>
  public void Enlarge(double theX, double theY) {
    // Changes this box in place, while Enlarged returns a new box and leaves this one unchanged.
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Enlarge__SWIG_0(swigCPtr, theX, theY);
  }

  /// <summary>
  /// Enlarges the box by the specified value along all axes.
  /// </summary>
  /// <param name="theSize">The adjustment value of all coordinates.</param>
  public void Enlarge(double theSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Enlarge__SWIG_1(swigCPtr, theSize);
  }

  /// <summary>
  /// Returns a new box enlarged by the specified values along each axis.
  /// </summary>
  /// <param name="theX">The x-coordinate adjustment value.</param>
  /// <param name="theY">The y-coordinate adjustment value.</param>
  public ModelData_Box2d Enlarged(double theX, double theY) {
    // The returned box owns a separate native object.
    ModelData_Box2d ret = new ModelData_Box2d(EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Enlarged__SWIG_0(swigCPtr, theX, theY), true);
    return ret;
  }

  /// <summary>
  /// Returns a new box enlarged by the specified value along all axes.
  /// </summary>
  /// <param name="theSize">The adjustment value of all coordinates.</param>
  public ModelData_Box2d Enlarged(double theSize) {
    ModelData_Box2d ret = new ModelData_Box2d(EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Enlarged__SWIG_1(swigCPtr, theSize), true);
    return ret;
  }

  /// <summary>
  /// Defines whether the point lies within the box.
  /// </summary>
  /// <param name="thePoint">The point in question.</param>
  public bool IsIn(ModelData_Point2d thePoint) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_IsIn(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Defines whether box intersects with another box.
  /// </summary>
  public bool Intersects(ModelData_Box2d theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Intersects(swigCPtr, ModelData_Box2d.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns true if the box is infinite.
  /// </summary>
  public bool IsInfinite() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_IsInfinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Multiplies all coordinate limits by the specified factor.
  /// </summary>
  /// <param name="theValue">The scaling factor.</param>
  public void Multiply(double theValue) {
    // For example, a Y range of -1 to 4 multiplied by 3 becomes -3 to 12.
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Multiply(swigCPtr, theValue);
  }

  /// <summary>
  /// Returns a new box with all coordinate limits multiplied by the specified factor.
  /// </summary>
  /// <param name="theValue">The scaling factor.</param>
  public ModelData_Box2d Multiplied(double theValue) {
    ModelData_Box2d ret = new ModelData_Box2d(EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Multiplied(swigCPtr, theValue), true);
    return ret;
  }

  /// <summary>
  /// Applies the specified transformation to the box.
  /// </summary>
  /// <param name="theTransformation">The transformation that is being applied to the box.</param>
  public void Transform(ModelData_Transformation2d theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Transform(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new box as a result of applying the specified transformation to its current object.
  /// </summary>
  /// <param name="theTransformation">The transformation being used.</param>
  public ModelData_Box2d Transformed(ModelData_Transformation2d theTransformation) {
    // The result wrapper is built before the pending-exception check. If that check throws, the
    // new box is left to the finalizer.
    ModelData_Box2d ret = new ModelData_Box2d(EvdaRexCorePINVOKE.evdarex_ModelData_Box2d_Transformed(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
