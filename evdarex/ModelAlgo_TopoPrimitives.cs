/*
 * Creates native solid primitives (boxes, spheres, cylinders, cones and tori) through static
 * factories. Each factory forwards its numbers, points and placements to a native routine and
 * wraps the returned pointer in a ModelData_Solid that owns it, or returns null when the pointer
 * is zero. Overloads that take a point or placement check for a pending native exception before
 * wrapping, so a failure there throws instead of returning. The instance constructor and disposal
 * members manage a native object of this class itself, which the static factories do not use.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelAlgo_TopoPrimitives : IDisposable {
  /// <summary>
  /// Native handle for this object; it becomes zero once disposed or released, and getCPtr then
  /// hands out that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; cleared by swigRelease and by the first
  /// owning Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. Pass false when something else
  /// will delete the native object, so that disposal only forgets the pointer.
  /// </summary>
  public ModelAlgo_TopoPrimitives(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass an absent object, and HandleRef keeps the
  /// wrapper alive until the native call it is passed to returns.
  /// </summary>
  public static HandleRef getCPtr(ModelAlgo_TopoPrimitives obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The flag is cleared first so Dispose zeroes the
  /// handle without deleting, and the original handle is returned for the new owner.
  /// </summary>
  public static HandleRef swigRelease(ModelAlgo_TopoPrimitives obj) {
    if (obj != null) {
      // A non-owning wrapper cannot give away an object it may not free, so it throws; a null
      // argument releases nothing and yields a zero handle.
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
  /// Finalizer path for wrappers that were never disposed, using the same lock and delete rule as
  /// Dispose.
  /// </summary>
  ~ModelAlgo_TopoPrimitives() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and zeroing one step against concurrent Dispose calls on
    // the same instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag and then zeroing the handle make any later Dispose a no-op, so the
          // native delete runs at most once.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_TopoPrimitives(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The three extents go straight to the native call. Example: CreateBox(10, 20, 30) sends 10, 20
  /// and 30 and returns a new ModelData_Solid built with ownership true, or null if the native side
  /// returns a zero pointer.
  /// </summary>
  public static ModelData_Solid CreateBox(double theDx, double theDy, double theDz) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateBox__SWIG_0(theDx, theDy, theDz);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateBox(ModelData_Point theMinPoint, double theDx, double theDy, double theDz) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateBox__SWIG_1(ModelData_Point.getCPtr(theMinPoint), theDx, theDy, theDz);
    // Checked before the null test, so when the native side records an exception the method throws
    // rather than returning null or a solid.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Only the two corner points are sent, and no ordering between theMinPoint and theMaxPoint is
  /// checked here.
  /// </summary>
  public static ModelData_Solid CreateBox(ModelData_Point theMinPoint, ModelData_Point theMaxPoint) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateBox__SWIG_2(ModelData_Point.getCPtr(theMinPoint), ModelData_Point.getCPtr(theMaxPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Same extents as the numeric overload with the placement passed by handle in front; a null
  /// placement becomes a zero handle through getCPtr.
  /// </summary>
  public static ModelData_Solid CreateBox(ModelData_Axis2Placement theAxis, double theDx, double theDy, double theDz) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateBox__SWIG_3(ModelData_Axis2Placement.getCPtr(theAxis), theDx, theDy, theDz);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The longest sphere form. Shorter overloads drop parameters from the end and each calls its own
  /// native entry, so no values are filled in on this side.
  /// </summary>
  public static ModelData_Solid CreateSphere(double theRadius, double theU, double theVmin, double theVmax) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_0(theRadius, theU, theVmin, theVmax);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(double theRadius, double theU, double theVmin) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_1(theRadius, theU, theVmin);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(double theRadius, double theU) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_2(theRadius, theU);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Radius alone. Like the other number-only factories, it goes straight from the native call to
  /// the null test.
  /// </summary>
  public static ModelData_Solid CreateSphere(double theRadius) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_3(theRadius);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The centered variants mirror the numeric ones with a point handle in front, and they add the
  /// pending-exception check before wrapping.
  /// </summary>
  public static ModelData_Solid CreateSphere(ModelData_Point theCenter, double theRadius, double theU, double theVmin, double theVmax) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_4(ModelData_Point.getCPtr(theCenter), theRadius, theU, theVmin, theVmax);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(ModelData_Point theCenter, double theRadius, double theU, double theVmin) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_5(ModelData_Point.getCPtr(theCenter), theRadius, theU, theVmin);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(ModelData_Point theCenter, double theRadius, double theU) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_6(ModelData_Point.getCPtr(theCenter), theRadius, theU);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Example: a center point and radius 5 are forwarded. A recorded native exception is thrown
  /// here; otherwise a zero pointer gives null and any other pointer an owning solid.
  /// </summary>
  public static ModelData_Solid CreateSphere(ModelData_Point theCenter, double theRadius) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_7(ModelData_Point.getCPtr(theCenter), theRadius);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The placement variants mirror the centered ones parameter for parameter, with the placement
  /// handle first.
  /// </summary>
  public static ModelData_Solid CreateSphere(ModelData_Axis2Placement theAxis, double theRadius, double theU, double theVmin, double theVmax) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_8(ModelData_Axis2Placement.getCPtr(theAxis), theRadius, theU, theVmin, theVmax);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(ModelData_Axis2Placement theAxis, double theRadius, double theU, double theVmin) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_9(ModelData_Axis2Placement.getCPtr(theAxis), theRadius, theU, theVmin);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(ModelData_Axis2Placement theAxis, double theRadius, double theU) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_10(ModelData_Axis2Placement.getCPtr(theAxis), theRadius, theU);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateSphere(ModelData_Axis2Placement theAxis, double theRadius) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateSphere__SWIG_11(ModelData_Axis2Placement.getCPtr(theAxis), theRadius);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Radius, height and optionally an angle are forwarded unchanged, and a zero result pointer
  /// becomes null.
  /// </summary>
  public static ModelData_Solid CreateCylinder(double theRadius, double theHeight, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCylinder__SWIG_0(theRadius, theHeight, theAngle);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The two-argument form calls a separate native entry rather than supplying an angle value from
  /// here.
  /// </summary>
  public static ModelData_Solid CreateCylinder(double theRadius, double theHeight) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCylinder__SWIG_1(theRadius, theHeight);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The placement forms add the pending-exception check between the native call and wrapping the
  /// result.
  /// </summary>
  public static ModelData_Solid CreateCylinder(ModelData_Axis2Placement theAxis, double theRadius, double theHeight, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCylinder__SWIG_2(ModelData_Axis2Placement.getCPtr(theAxis), theRadius, theHeight, theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateCylinder(ModelData_Axis2Placement theAxis, double theRadius, double theHeight) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCylinder__SWIG_3(ModelData_Axis2Placement.getCPtr(theAxis), theRadius, theHeight);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Two radii, then the height and an optional angle, are sent in that order. Nothing reorders
  /// theRadius1 and theRadius2 here, so swapping them changes what native code receives.
  /// </summary>
  public static ModelData_Solid CreateCone(double theRadius1, double theRadius2, double theHeight, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCone__SWIG_0(theRadius1, theRadius2, theHeight, theAngle);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateCone(double theRadius1, double theRadius2, double theHeight) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCone__SWIG_1(theRadius1, theRadius2, theHeight);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Same as the numeric cone with the placement handle first and a pending-exception check before
  /// wrapping.
  /// </summary>
  public static ModelData_Solid CreateCone(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2, double theHeight, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCone__SWIG_2(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2, theHeight, theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateCone(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2, double theHeight) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateCone__SWIG_3(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2, theHeight);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Two radii are followed by the optional theU, theVmin and theVmax, and each shorter overload
  /// drops parameters from the end.
  /// </summary>
  public static ModelData_Solid CreateTorus(double theRadius1, double theRadius2, double theU, double theVmin, double theVmax) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_0(theRadius1, theRadius2, theU, theVmin, theVmax);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateTorus(double theRadius1, double theRadius2, double theU, double theVmin) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_1(theRadius1, theRadius2, theU, theVmin);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateTorus(double theRadius1, double theRadius2, double theU) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_2(theRadius1, theRadius2, theU);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Two radii only; the result is wrapped with ownership true, or null for a zero pointer, with no
  /// exception check in between.
  /// </summary>
  public static ModelData_Solid CreateTorus(double theRadius1, double theRadius2) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_3(theRadius1, theRadius2);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// The placement torus variants check for a pending native exception before wrapping the result
  /// in an owning solid.
  /// </summary>
  public static ModelData_Solid CreateTorus(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2, double theU, double theVmin, double theVmax) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_4(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2, theU, theVmin, theVmax);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateTorus(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2, double theU, double theVmin) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_5(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2, theU, theVmin);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateTorus(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2, double theU) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_6(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2, theU);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  public static ModelData_Solid CreateTorus(ModelData_Axis2Placement theAxis, double theRadius1, double theRadius2) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TopoPrimitives_CreateTorus__SWIG_7(ModelData_Axis2Placement.getCPtr(theAxis), theRadius1, theRadius2);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

  /// <summary>
  /// Creates and owns a native instance of this class; the static factories do not use it, so they
  /// can be called without one.
  /// </summary>
  public ModelAlgo_TopoPrimitives() : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_TopoPrimitives(), true) {
  }

}

}
