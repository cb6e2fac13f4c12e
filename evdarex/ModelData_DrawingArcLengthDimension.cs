/*
 * Wraps a native arc length drawing dimension defined by a centre point, a reference point and a
 * point on the dimension arc, plus an extension line style and a pointer flag. Calls pass the
 * stored handle to matching EvdaRexCorePINVOKE functions. The point setters and the point-taking
 * constructors rethrow any pending native error, while the enum and bool setters make no such
 * check. The ModelData_DrawingDimension base holds an upcast pointer for measurement, text and
 * arrow settings. Dispose deletes the native object only while this wrapper owns it.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingArcLengthDimension : ModelData_DrawingDimension {
  /// <summary>
  /// Hides the base field so this level keeps the pointer typed as the arc length dimension.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this class stores the original; cMemoryOwn makes
  /// Dispose responsible for the native delete.
  /// </summary>
  public ModelData_DrawingArcLengthDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingArcLengthDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives for the caller who takes the
  /// returned handle. It throws if this wrapper never owned the object and returns a zero handle
  /// for null.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingArcLengthDimension obj) {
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
  /// Clears the flag before the native delete and zeroes the handle, so repeated or concurrent
  /// calls under the lock delete at most once. It then calls the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingArcLengthDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values cross to native code as their integers, so 0 and 1 have to line up with the native
  /// enumeration.
  /// </summary>
  public enum ExtensionLineType {
    Parallel = 0,
    FromCenter = 1
  }

  public ModelData_DrawingArcLengthDimension() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingArcLengthDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// The extension line type is cast to int for the native call, and null points arrive as zero
  /// handles.
  /// </summary>
  public ModelData_DrawingArcLengthDimension(ModelData_Point2d theCenterPoint, ModelData_Point2d theReferencePoint, ModelData_Point2d theDimensionArcPoint, double theMeasurementValue, ModelData_DrawingArcLengthDimension.ExtensionLineType theExtensionLine) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingArcLengthDimension__SWIG_1(ModelData_Point2d.getCPtr(theCenterPoint), ModelData_Point2d.getCPtr(theReferencePoint), ModelData_Point2d.getCPtr(theDimensionArcPoint), theMeasurementValue, (int)theExtensionLine), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native constructor that is given no extension line type.
  /// </summary>
  public ModelData_DrawingArcLengthDimension(ModelData_Point2d theCenterPoint, ModelData_Point2d theReferencePoint, ModelData_Point2d theDimensionArcPoint, double theMeasurementValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingArcLengthDimension__SWIG_2(ModelData_Point2d.getCPtr(theCenterPoint), ModelData_Point2d.getCPtr(theReferencePoint), ModelData_Point2d.getCPtr(theDimensionArcPoint), theMeasurementValue), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh wrapper that owns the returned native point.
  /// </summary>
  public ModelData_Point2d CenterPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_CenterPoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetCenterPoint(ModelData_Point2d theCenterPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SetCenterPoint(swigCPtr, ModelData_Point2d.getCPtr(theCenterPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d ReferencePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_ReferencePoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetReferencePoint(ModelData_Point2d theReferencePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SetReferencePoint(swigCPtr, ModelData_Point2d.getCPtr(theReferencePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d DimensionArcPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_DimensionArcPoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetDimensionArcPoint(ModelData_Point2d theDimensionArcPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SetDimensionArcPoint(swigCPtr, ModelData_Point2d.getCPtr(theDimensionArcPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast directly to the enum, so a value other than 0 or 1 is not rejected
  /// and comes back as an unnamed enum value.
  /// </summary>
  public ExtensionLineType ExtensionLine() {
    ExtensionLineType ret = (ExtensionLineType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_ExtensionLine(swigCPtr);
    return ret;
  }

  public void SetExtensionLine(ExtensionLineType theExtensionLine) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SetExtensionLine(swigCPtr, (int)theExtensionLine);
  }

  public bool HasPointer() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_HasPointer(swigCPtr);
    return ret;
  }

  public void SetHasPointer(bool theHasPointer) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_SetHasPointer(swigCPtr, theHasPointer);
  }

  /// <summary>
  /// Hides the base static of the same name and reaches the arc length dimension's own native type
  /// id entry point.
  /// </summary>
  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingArcLengthDimension_GetTypeId();
    return ret;
  }
}

}
