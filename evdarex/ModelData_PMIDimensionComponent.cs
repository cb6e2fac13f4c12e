namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Component representing a PMI semantic element of a dimension.
/// </summary> 
public class ModelData_PMIDimensionComponent : ModelData_PMISemanticElementComponent {
  /// <summary>
  /// Pointer to this class's view of the native object, kept apart from the upcast pointer held by
  /// the base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, which need not equal cPtr.
  /// </summary>
  public ModelData_PMIDimensionComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null component yields a zero handle, so passing null on to a native call sends a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMIDimensionComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It throws when this wrapper does not
  /// own it, and the wrapper is disposed without deleting the object.
  /// </summary>
  public new static HandleRef swigRelease(ModelData_PMIDimensionComponent obj) {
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
    // The lock and the zeroed handle make repeated or concurrent Dispose calls harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that re-entry cannot delete twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDimensionComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// PMI dimension type.
  /// </summary>
  public enum DimensionType {
    /// <summary>
    /// Undefined dimension type.
    /// </summary>
    Undefined = 0,
    /// <summary>
    /// Dimension of curve length type.
    /// </summary>
    CurveLength = 1,
    /// <summary>
    /// Dimension of diameter type.
    /// </summary>
    Diameter = 2,
    /// <summary>
    /// Dimension of spherical diameter type.
    /// </summary>
    SphericalDiameter = 3,
    /// <summary>
    /// Dimension of radius type.
    /// </summary>
    Radius = 4,
    /// <summary>
    /// Dimension of spherical radius type.
    /// </summary>
    SphericalRadius = 5,
    /// <summary>
    /// Dimension of minor diameter type for toroidal surface.
    /// </summary>
    ToroidalMinorDiameter = 6,
    /// <summary>
    /// Dimension of major diameter type for toroidal surface.
    /// </summary>
    ToroidalMajorDiameter = 7,
    /// <summary>
    /// Dimension of minor radius type for toroidal surface.
    /// </summary>
    ToroidalMinorRadius = 8,
    /// <summary>
    /// Dimension of major radius type for toroidal surface.
    /// </summary>
    ToroidalMajorRadius = 9,
    /// <summary>
    /// Dimension of high major diameter type for toroidal surface.
    /// </summary>
    ToroidalHighMajorDiameter = 10,
    /// <summary>
    /// Dimension of low major diameter type for toroidal surface.
    /// </summary>
    ToroidalLowMajorDiameter = 11,
    /// <summary>
    /// Dimension of high major radius type for toroidal surface.
    /// </summary>
    ToroidalHighMajorRadius = 12,
    /// <summary>
    /// Dimension of low major radius type for toroidal surface.
    /// </summary>
    ToroidalLowMajorRadius = 13, 
    /// <summary>
    /// Dimension of thickness type.
    /// </summary>
    Thickness = 14, 
    /// <summary>
    /// Dimension of angular type.
    /// </summary>
    Angular = 15, 
    /// <summary>
    /// Dimension of linear distance type.
    /// </summary>
    LinearDistance = 16, 
    /// <summary>
    /// Dimension of curved distance type.
    /// </summary>
    CurvedDistance = 17, 
  }

  /// <summary>
  /// Constructs a PMI dimension component.
  /// </summary>
  /// <param name="theNominalValue">Measured value of dimension.</param>
  /// @htmlinclude ModelData_PMIDimensionComponent_.html
  public ModelData_PMIDimensionComponent(double theNominalValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIDimensionComponent(theNominalValue), true) {
  }

  /// <summary>
  /// Returns the class type ID.
  /// </summary>
  public static int GetTypeId() {
    // The ID is per class and needs no instance, so it can be compared with an object's type ID.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Sets a value of dimension.
  /// </summary>
  /// <param name="theNominalValue">Value of dimension.</param>
  public void SetNominalValue(double theNominalValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_SetNominalValue(swigCPtr, theNominalValue);
  }

  /// <summary>
  /// Returns a value of dimension.
  /// </summary>
  public double NominalValue() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_NominalValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets a type of dimension.
  /// </summary>
  /// <param name="theType">Type of dimension. The default value is DimensionType.Undefined.</param>
  public void SetTypeOfDimension(ModelData_PMIDimensionComponent.DimensionType theType) {
    // The enum is sent as its int value, so its member numbers must stay equal to the native ones.
    // Renumbering or reordering members would change the stored types.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_SetTypeOfDimension(swigCPtr, (int)theType);
  }

  /// <summary>
  /// Returns a type of dimension.
  /// </summary>
  public ModelData_PMIDimensionComponent.DimensionType TypeOfDimension() {
    // Casting an int to an enum does not validate it. A native value outside the declared members
    // comes back as an unnamed DimensionType, not as an exception.
    ModelData_PMIDimensionComponent.DimensionType ret = (ModelData_PMIDimensionComponent.DimensionType)EvdaRexCorePINVOKE.evdarex_ModelData_PMIDimensionComponent_TypeOfDimension(swigCPtr);
    return ret;
  }
}

}
