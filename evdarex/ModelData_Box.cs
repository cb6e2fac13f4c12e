namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Defines a three-dimensional axis-aligned box.
/// </summary>
public class ModelData_Box : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole of each P/Invoke call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Only Dispose and swigRelease clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is. Pass cMemoryOwn true only when no other wrapper also
  /// owns the same pointer, or it will be deleted twice.
  /// </summary>
  public ModelData_Box(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a pointer to the native object.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  public static HandleRef getCPtr(ModelData_Box obj) {
    // A null wrapper maps to a zero handle. Ownership stays with obj, so obj must stay alive while
    // the native side uses the pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a pointer to the native object and releases its ownership.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  /// <exception cref="System.ApplicationException">Thrown when <paramref name="obj"/> does not own its native memory.</exception>
  public static HandleRef swigRelease(ModelData_Box obj) {
    if (obj != null) {
      // A non-owning wrapper has nothing to hand over. Releasing it would give out a pointer that
      // its real owner still deletes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copy the handle first, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose only detaches and does not delete. From here on the
      // caller owns the native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called. It then deletes an owned native object on the finalizer
  /// thread.
  /// </summary>
  ~ModelData_Box() {
    Dispose(disposing:false);
  }

  public void Dispose() {
    Dispose(disposing:true);
    // Native memory is already released, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose can be reached from user code and from the finalizer. The lock keeps the handle
    // check and the delete together.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that no later pass can delete the same pointer again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Box(swigCPtr);
        }
        // Reset for non-owning wrappers too, so later calls pass a zero pointer instead of one
        // that someone else may have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructs an empty box.
  /// </summary>
  public ModelData_Box() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Box__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructs a box limited by two diagonally opposite corners.
  /// </summary>
  /// <param name="theCorner1">One corner of the box being constructed.</param>
  /// <param name="theCorner2">The corner of the box being constructed that lies diagonally opposite to <paramref name="theCorner1"/>.</param>
  public ModelData_Box(ModelData_Pointd theCorner1, ModelData_Pointd theCorner2) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Box__SWIG_1(ModelData_Pointd.getCPtr(theCorner1), ModelData_Pointd.getCPtr(theCorner2)), true) {
    // Native errors are queued instead of thrown across the boundary and are rethrown here. The
    // wrapper already owns the new native object, so if this throws, only the finalizer releases
    // it.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the corner with minimum coordinate values.
  /// </summary>
  public ModelData_Point MinCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Box_MinCorner__SWIG_0(swigCPtr);
    // The returned point owns its native object. The caller should dispose it; MaxCorner, Corner
    // and Center work the same way.
    return new ModelData_Point(cPtr, true);
  }

  /// <summary>
  /// Returns the corner with maximum coordinate values.
  /// </summary>
  public ModelData_Point MaxCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Box_MaxCorner__SWIG_0(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  /// <summary>
  /// Returns a corner of the box by its index.
  /// </summary>
  /// <param name="theIdx">The corner index.</param>
  public ModelData_Point Corner(uint theIdx) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Box_Corner(swigCPtr, theIdx);
    return new ModelData_Point(cPtr, true);
  }

  /// <summary>
  /// Returns the center of the box.
  /// </summary>
  public ModelData_Point Center() {
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_Box_Center(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Adds a point to the box.
  /// </summary>
  /// <param name="thePoint">The point that is being added to the box.</param>
  public void Add(ModelData_Point thePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Add__SWIG_0(swigCPtr, ModelData_Point.getCPtr(thePoint));
    // Rethrows any error the native call queued, after the call has returned.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a box to the box.
  /// </summary>
  /// <param name="theBox">The box that is being added to the box.</param>
  public void Add(ModelData_Box theBox) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Add__SWIG_1(swigCPtr, ModelData_Box.getCPtr(theBox));
    // The other box is only read through its pointer, and ownership of it does not change.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the box.
  /// </summary>
  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Clear(swigCPtr);
  }

  /// <summary>
  /// Modifies the X-axis range.
  /// </summary>
  /// <param name="theMin">The minimum limit on the x-coordinate values.</param>
  /// <param name="theMax">The maximum limit on the x-coordinate values.</param>
  public void SetXRange(double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_SetXRange(swigCPtr, theMin, theMax);
  }

  /// <summary>
  /// Modifies the Y-axis range.
  /// </summary>
  /// <param name="theMin">The minimum limit on the y-coordinate values.</param>
  /// <param name="theMax">The maximum limit on the y-coordinate values.</param>
  public void SetYRange(double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_SetYRange(swigCPtr, theMin, theMax);
  }

  /// <summary>
  /// Modifies the Z-axis range.
  /// </summary>
  /// <param name="theMin">The minimum limit on the z-coordinate values.</param>
  /// <param name="theMax">The maximum limit on the z-coordinate values.</param>
  public void SetZRange(double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_SetZRange(swigCPtr, theMin, theMax);
  }

  /// <summary>
  /// Modifies the range of the specified box dimension.
  /// </summary>
  /// <param name="theIdx">The coordinate index of the coordinate range to be modified.</param>
  /// <param name="theMin">The minimum limit on the coordinate values.</param>
  /// <param name="theMax">The maximum limit on the coordinate values.</param>
  public void SetRange(uint theIdx, double theMin, double theMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_SetRange(swigCPtr, theIdx, theMin, theMax);
  }

  /// <summary>
  /// Returns the range of the specified coordinate.
  /// </summary>
  /// <param name="theIdx">The coordinate index of the coordinate range to be returned.</param>
  public double Range(uint theIdx) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_Range(swigCPtr, theIdx);
    return ret;
  }

  public double XRange() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_XRange(swigCPtr);
    return ret;
  }

  public double YRange() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_YRange(swigCPtr);
    return ret;
  }

  public double ZRange() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_ZRange(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Enlarges the box by the specified values along each axis.
  /// </summary>
  /// <param name="theX">The x-coordinate adjustment value.</param>
  /// <param name="theY">The y-coordinate adjustment value.</param>
  /// <param name="theZ">The z-coordinate adjustment value.</param>
  public void Enlarge(double theX, double theY, double theZ) {
    // Changes this box in place. Enlarged leaves this box unchanged and returns a new one.
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Enlarge__SWIG_0(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// Enlarges the box by the specified value along all axes.
  /// </summary>
  /// <param name="theSize">The adjustment value of all coordinates.</param>
  public void Enlarge(double theSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Enlarge__SWIG_1(swigCPtr, theSize);
  }

  /// <summary>
  /// Returns a new box enlarged by the specified values along each axis.
  /// </summary>
  /// <param name="theX">The x-coordinate adjustment value.</param>
  /// <param name="theY">The y-coordinate adjustment value.</param>
  /// <param name="theZ">The z-coordinate adjustment value.</param>
  public ModelData_Box Enlarged(double theX, double theY, double theZ) {
    // The new box is owned by the returned wrapper, so dispose it when done.
    ModelData_Box ret = new ModelData_Box(EvdaRexCorePINVOKE.evdarex_ModelData_Box_Enlarged__SWIG_0(swigCPtr, theX, theY, theZ), true);
    return ret;
  }

  /// <summary>
  /// Returns a new box enlarged by the specified value along all axes.
  /// </summary>
  /// <param name="theSize">The adjustment value of all coordinates.</param>
  public ModelData_Box Enlarged(double theSize) {
    ModelData_Box ret = new ModelData_Box(EvdaRexCorePINVOKE.evdarex_ModelData_Box_Enlarged__SWIG_1(swigCPtr, theSize), true);
    return ret;
  }

  /// <summary>
  /// Defines whether the point lies within the box.
  /// </summary>
  /// <param name="thePoint">The point in question.</param>
  public bool IsIn(ModelData_Point thePoint) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_IsIn(swigCPtr, ModelData_Point.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Defines whether box intersects with another box.
  /// </summary>
  public bool Intersects(ModelData_Box theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_Intersects(swigCPtr, ModelData_Box.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns true if the box is infinite.
  /// </summary>
  public bool IsInfinite() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Box_IsInfinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Multiplies all coordinate limits by the specified factor.
  /// </summary>
  /// <param name="theValue">The scaling factor.</param>
  public void Multiply(double theValue) {
    // For example, an X range of 1 to 3 multiplied by 2 becomes 2 to 6. Multiplied does the same
    // but returns a new box.
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Multiply(swigCPtr, theValue);
  }

  /// <summary>
  /// Returns a new box with all coordinate limits multiplied by the specified factor.
  /// </summary>
  /// <param name="theValue">The scaling factor.</param>
  public ModelData_Box Multiplied(double theValue) {
    ModelData_Box ret = new ModelData_Box(EvdaRexCorePINVOKE.evdarex_ModelData_Box_Multiplied(swigCPtr, theValue), true);
    return ret;
  }

  /// <summary>
  /// Applies the specified transformation to the box.
  /// </summary>
  /// <param name="theTransformation">The transformation that is being applied to the box.</param>
  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Box_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new box as a result of applying the specified transformation to its current object.
  /// </summary>
  /// <param name="theTransformation">The transformation being used.</param>
  public ModelData_Box Transformed(ModelData_Transformation theTransformation) {
    // The result wrapper exists before the pending-exception check. If the check throws, the new
    // box is never returned and only the finalizer releases it.
    ModelData_Box ret = new ModelData_Box(EvdaRexCorePINVOKE.evdarex_ModelData_Box_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
