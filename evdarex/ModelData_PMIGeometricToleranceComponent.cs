namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Component representing a PMI semantic element of a geometric tolerance.
/// </summary> 
public class ModelData_PMIGeometricToleranceComponent : ModelData_PMISemanticElementComponent {
  /// <summary>
  /// Pointer to this class's view of the native object. The base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, which need not equal cPtr.
  /// </summary>
  public ModelData_PMIGeometricToleranceComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMIGeometricToleranceComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. It throws if this wrapper does not own the object, and the
  /// wrapper is disposed without deleting it.
  /// </summary>
  public new static HandleRef swigRelease(ModelData_PMIGeometricToleranceComponent obj) {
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
    // The lock keeps concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so a repeated call does nothing.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGeometricToleranceComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// PMI tolerance type.
  /// </summary>
  public enum ToleranceType {
    /// <summary>
    /// Undefined tolerance.
    /// </summary>
    UndefinedTolerance = 0,
    /// <summary>
    /// Angularity.
    /// </summary>
    Angularity = 1,
    /// <summary>
    /// Circular runout.
    /// </summary>
    CircularRunout = 2,
    /// <summary>
    /// Coaxiality.
    /// </summary>
    Coaxiality = 3,
    /// <summary>
    /// Concentricity.
    /// </summary>
    Concentricity = 4,
    /// <summary>
    /// Cylindricity.
    /// </summary>
    Cylindricity = 5,
    /// <summary>
    /// Flatness.
    /// </summary>
    Flatness = 6,
    /// <summary>
    /// Profile of a line.
    /// </summary>
    LineProfile = 7,
    /// <summary>
    /// Parallelism.
    /// </summary>
    Parallelism = 8,
    /// <summary>
    /// Perpendicularity.
    /// </summary>
    Perpendicularity = 9,
    /// <summary>
    /// True position.
    /// </summary>
    Position = 10,
    /// <summary>
    /// Roundness.
    /// </summary>
    Roundness = 11,
    /// <summary>
    /// Straightness.
    /// </summary>
    Straightness = 12,
    /// <summary>
    /// Profile of a surface.
    /// </summary>
    SurfaceProfile = 13,
    /// <summary>
    /// Symmetry.
    /// </summary>
    Symmetry = 14,
    /// <summary>
    /// Total runout.
    /// </summary>
    TotalRunout = 15,
  }

	/// <summary>
  /// PMI tolerance zone type.
  /// </summary>
  public enum ToleranceZoneFormType {
    /// <summary>
    /// Undefined.
    /// </summary>
    Undefined = 0,
    /// <summary>
    /// Cylindrical or circular.
    /// </summary>
    CylindricalOrCircular = 1,
    /// <summary>
    /// Spherical.
    /// </summary>
    Spherical = 2,
    /// <summary>
    /// Within a circle.
    /// </summary>
    WithinACircle = 3,
    /// <summary>
    /// Between two concentric circles.
    /// </summary>
    BetweenTwoConcentricCircles = 4,
    /// <summary>
    /// Between two equidistant curves.
    /// </summary>
    BetweenTwoEquidistantCurves = 5,
    /// <summary>
    /// Within a cylinder.
    /// </summary>
    WithinACylinder = 6,
    /// <summary>
    /// Between two coaxial cylinders.
    /// </summary>
    BetweenTwoCoaxialCylinders = 7,
    /// <summary>
    /// Between two equidistant surfaces.
    /// </summary>
    BetweenTwoEquidistantSurfaces = 8,
    /// <summary>
    /// Non uniform.
    /// </summary>
    NonUniform = 9,
  }

  /// <summary>
  /// Constructs a geometric tolerance component.
  /// </summary>
  /// <param name="theMagnitude">Magnitude of tolerance.</param>
  /// <param name="theType">Type of tolerance.</param>
  /// @htmlinclude ModelData_PMIGeometricToleranceComponent_.html
  public ModelData_PMIGeometricToleranceComponent(double theMagnitude, ModelData_PMIGeometricToleranceComponent.ToleranceType theType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIGeometricToleranceComponent(theMagnitude, (int)theType), true) {
  }

  /// <summary>
  /// Returns the class type ID.
  /// </summary>
  public static int GetTypeId() {
    // The ID is per class, so it can be read without an instance.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Sets a value of tolerance.
  /// </summary>
  /// <param name="theMagnitude">Value of tolerance.</param>
  /// <remarks>
  /// If a value of theMagnitude is a negative number, the magnitude of PMI geometric tolerance
  /// component will be equal to abs(theMagnitude).
  /// </remarks>
  public void SetMagnitude(double theMagnitude) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_SetMagnitude(swigCPtr, theMagnitude);
  }

  /// <summary>
  /// Returns a value of tolerance.
  /// </summary>
  public double Magnitude() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_Magnitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets a type of tolerance zone.
  /// </summary>
  /// <param name="theType">Type of tolerance zone. The default value is Undefined.</param>
  public void SetToleranceZoneForm(ModelData_PMIGeometricToleranceComponent.ToleranceZoneFormType theType) {
    // Sent as the int value, so ToleranceZoneFormType numbers must match the native enumeration.
    // Both enums use zero for their undefined member, but they are separate types and must not be
    // cast into each other.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_SetToleranceZoneForm(swigCPtr, (int)theType);
  }

  /// <summary>
  /// Returns a type of tolerance zone.
  /// </summary>
  public ModelData_PMIGeometricToleranceComponent.ToleranceZoneFormType ToleranceZoneForm() {
    // The int-to-enum cast does not check range. An unknown native value comes back as an unnamed
    // member rather than throwing.
    ModelData_PMIGeometricToleranceComponent.ToleranceZoneFormType ret = (ModelData_PMIGeometricToleranceComponent.ToleranceZoneFormType)EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_ToleranceZoneForm(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets a type of tolerance.
  /// </summary>
  /// <param name="theType">Type of tolerance.</param>
  public void SetTypeOfTolerance(ModelData_PMIGeometricToleranceComponent.ToleranceType theType) {
    // ToleranceType crosses as an int, so its member values must not be renumbered.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_SetTypeOfTolerance(swigCPtr, (int)theType);
  }

  /// <summary>
  /// Returns a type of tolerance.
  /// </summary>
  public ModelData_PMIGeometricToleranceComponent.ToleranceType TypeOfTolerance() {
    // An out-of-range native value yields an unnamed ToleranceType, not an exception.
    ModelData_PMIGeometricToleranceComponent.ToleranceType ret = (ModelData_PMIGeometricToleranceComponent.ToleranceType)EvdaRexCorePINVOKE.evdarex_ModelData_PMIGeometricToleranceComponent_TypeOfTolerance(swigCPtr);
    return ret;
  }
}

}
