/*
 * Wraps a native validation-property object and offers static calls that compute surface area,
 * volume, centroid and a combined property set for models, scene graph elements, representations,
 * shapes and indexed triangle sets. Each static method turns its arguments into native handles
 * with getCPtr and calls the matching EvdaRexCorePINVOKE entry point. Some of these methods then
 * rethrow an exception the native side left pending before returning the native result. The
 * instance side holds only a handle and an ownership flag. Dispose, the finalizer and swigRelease
 * share these two fields to decide whether the native object is deleted here or handed to another
 * owner.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelAlgo_ValidationProperty : IDisposable {
  /// <summary>
  /// Holds the native handle. HandleRef keeps this wrapper reachable while a native call uses the
  /// pointer, and the handle is reset to zero once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. It is false for borrowed pointers, and it is
  /// also false once ownership has been released or the object has been deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer rather than creating one, and cMemoryOwn decides whether this
  /// wrapper later deletes it.
  /// </summary>
  public ModelAlgo_ValidationProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the wrapper throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ModelAlgo_ValidationProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. The pointer is captured first, then the flag is
  /// cleared so that Dispose only zeroes the handle without deleting, and the captured pointer is
  /// returned. A wrapper that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelAlgo_ValidationProperty obj) {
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
  /// Runs only if Dispose was not called, because Dispose suppresses finalization. It deletes an
  /// owned native object late.
  /// </summary>
  ~ModelAlgo_ValidationProperty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises disposal between the finalizer and other callers. The zero-handle check
  /// makes repeat calls no-ops: the first call zeroes the handle, so a second call skips the
  /// delete. Clearing the flag before the delete keeps the delete from running twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_ValidationProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The model overloads rethrow any exception the native call left pending, so a native failure
  /// surfaces as a .NET exception rather than as a return value. Each overload with fewer flags
  /// calls its own native entry point, and the native side decides what the omitted flags become.
  /// </summary>
  public static double ComputeSurfaceArea(ModelData_Model theModel, bool theUseProperty, bool theStoreProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_0(ModelData_Model.getCPtr(theModel), theUseProperty, theStoreProperty);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_Model theModel, bool theUseProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_1(ModelData_Model.getCPtr(theModel), theUseProperty);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_Model theModel) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_2(ModelData_Model.getCPtr(theModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the model overloads, the element, representation, shape and triangle-set overloads
  /// return the native value with no pending-exception check.
  /// </summary>
  public static double ComputeSurfaceArea(ModelData_SceneGraphElement theElement, bool theUseProperty, bool theStoreProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_3(ModelData_SceneGraphElement.getCPtr(theElement), theUseProperty, theStoreProperty);
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_SceneGraphElement theElement, bool theUseProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_4(ModelData_SceneGraphElement.getCPtr(theElement), theUseProperty);
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_SceneGraphElement theElement) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_5(ModelData_SceneGraphElement.getCPtr(theElement));
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_Representation theRep) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_6(ModelData_Representation.getCPtr(theRep));
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_Shape theRep) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_7(ModelData_Shape.getCPtr(theRep));
    return ret;
  }

  public static double ComputeSurfaceArea(ModelData_IndexedTriangleSet theTriangleSet) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeSurfaceArea__SWIG_8(ModelData_IndexedTriangleSet.getCPtr(theTriangleSet));
    return ret;
  }

  /// <summary>
  /// The volume overloads follow the surface-area set: the model overloads check for a pending
  /// native exception, and the others return the native result directly.
  /// </summary>
  public static double ComputeVolume(ModelData_Model theModel, bool theUseProperty, bool theStoreProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_0(ModelData_Model.getCPtr(theModel), theUseProperty, theStoreProperty);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ComputeVolume(ModelData_Model theModel, bool theUseProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_1(ModelData_Model.getCPtr(theModel), theUseProperty);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ComputeVolume(ModelData_Model theModel) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_2(ModelData_Model.getCPtr(theModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ComputeVolume(ModelData_SceneGraphElement theElement, bool theUseProperty, bool theStoreProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_3(ModelData_SceneGraphElement.getCPtr(theElement), theUseProperty, theStoreProperty);
    return ret;
  }

  public static double ComputeVolume(ModelData_SceneGraphElement theElement, bool theUseProperty) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_4(ModelData_SceneGraphElement.getCPtr(theElement), theUseProperty);
    return ret;
  }

  public static double ComputeVolume(ModelData_SceneGraphElement theElement) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_5(ModelData_SceneGraphElement.getCPtr(theElement));
    return ret;
  }

  public static double ComputeVolume(ModelData_Representation theRep) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_6(ModelData_Representation.getCPtr(theRep));
    return ret;
  }

  public static double ComputeVolume(ModelData_Shape theRep) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_7(ModelData_Shape.getCPtr(theRep));
    return ret;
  }

  public static double ComputeVolume(ModelData_IndexedTriangleSet theTriangleSet) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeVolume__SWIG_8(ModelData_IndexedTriangleSet.getCPtr(theTriangleSet));
    return ret;
  }

  /// <summary>
  /// Returns nothing. theValue is passed as a native handle for the native call to use as the
  /// destination point, and a null theValue becomes a zero handle. Every centroid overload checks
  /// for a pending native exception.
  /// </summary>
  public static void ComputeCentroid(ModelData_Model theModel, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeCentroid__SWIG_0(ModelData_Model.getCPtr(theModel), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeCentroid(ModelData_SceneGraphElement theElement, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeCentroid__SWIG_1(ModelData_SceneGraphElement.getCPtr(theElement), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeCentroid(ModelData_Representation theRep, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeCentroid__SWIG_2(ModelData_Representation.getCPtr(theRep), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeCentroid(ModelData_Shape theShape, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeCentroid__SWIG_3(ModelData_Shape.getCPtr(theShape), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theData is passed by handle, so it must not be disposed before the call, and the bool is the
  /// native result. All five overloads rethrow a pending native exception before returning.
  /// </summary>
  public static bool ComputeValidationProperties(ModelData_Model theModel, ModelAlgo_ValidationPropertyData theData) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeValidationProperties__SWIG_0(ModelData_Model.getCPtr(theModel), ModelAlgo_ValidationPropertyData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ComputeValidationProperties(ModelData_SceneGraphElement theElement, ModelAlgo_ValidationPropertyData theData) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeValidationProperties__SWIG_1(ModelData_SceneGraphElement.getCPtr(theElement), ModelAlgo_ValidationPropertyData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ComputeValidationProperties(ModelData_Representation theRep, ModelAlgo_ValidationPropertyData theData) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeValidationProperties__SWIG_2(ModelData_Representation.getCPtr(theRep), ModelAlgo_ValidationPropertyData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ComputeValidationProperties(ModelData_Shape theShape, ModelAlgo_ValidationPropertyData theData) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeValidationProperties__SWIG_3(ModelData_Shape.getCPtr(theShape), ModelAlgo_ValidationPropertyData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ComputeValidationProperties(ModelData_IndexedTriangleSet theITS, ModelAlgo_ValidationPropertyData theData) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationProperty_ComputeValidationProperties__SWIG_4(ModelData_IndexedTriangleSet.getCPtr(theITS), ModelAlgo_ValidationPropertyData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public ModelAlgo_ValidationProperty() : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_ValidationProperty(), true) {
  }

}

}
