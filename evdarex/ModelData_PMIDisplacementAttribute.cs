/*
 * Wraps a native displacement attribute that stores a single double, which managed code sets
 * through the constructor or SetDisplacement and reads back with Displacement. The instance keeps
 * its own native handle and passes it to each native call. Ownership works as in the other
 * attribute wrappers: Dispose deletes the native object only if owned. swigRelease drops ownership
 * before disposing, so the object outlives the wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Attribute representing an displacement.
/// </summary> 
public class ModelData_PMIDisplacementAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  public ModelData_PMIDisplacementAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDisplacementAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIDisplacementAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this call the wrapper's handle is zero, so the returned handle is the only remaining way
  /// to reach the native object.
  /// </summary>
  public new static HandleRef swigRelease(ModelData_PMIDisplacementAttribute obj) {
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
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDisplacementAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructs a displacement PMI semantic attribute.
  /// </summary>
  /// <param name="theDisplacement">Value of displacement.</param>
  /// @htmlinclude ModelData_PMIDisplacementAttribute_.html
  public ModelData_PMIDisplacementAttribute(double theDisplacement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIDisplacementAttribute(theDisplacement), true) {
  }

  /// <summary>
  /// Returns the class type ID.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDisplacementAttribute_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Sets a value of displacement.
  /// </summary>
  /// <param name="theDisplacement">Value of displacement.</param>
  public void SetDisplacement(double theDisplacement) {
    // The value is passed straight to the native object, with no range or sign check on the
    // managed side.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDisplacementAttribute_SetDisplacement(swigCPtr, theDisplacement);
  }

  /// <summary>
  /// Returns a value of displacement.
  /// </summary>
  public double Displacement() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDisplacementAttribute_Displacement(swigCPtr);
    return ret;
  }
}

}
