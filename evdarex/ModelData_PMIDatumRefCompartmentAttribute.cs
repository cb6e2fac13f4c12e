/*
 * Wraps a native compartment of datum references. It keeps two indexed lists: references, which
 * are added either as single datum references or as nested compartments, and modifier attributes.
 * Items are added with the Add methods and read back by count and index. Each read builds a new
 * owning wrapper, or returns null for a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIDatumRefCompartmentAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base semantic attribute and cPtr stays here for the compartment
  /// calls.
  /// </summary>
  public ModelData_PMIDatumRefCompartmentAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIDatumRefCompartmentAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIDatumRefCompartmentAttribute obj) {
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
  /// Deletes through this class's delete call while the flag is set, then zeroes the handle. Base
  /// disposal runs with the flag already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDatumRefCompartmentAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Adds one datum reference; the argument passes by pointer only, and null becomes a zero
  /// pointer.
  /// </summary>
  public void AddReference(ModelData_PMIDatumRefAttribute theReference) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_AddReference__SWIG_0(swigCPtr, ModelData_PMIDatumRefAttribute.getCPtr(theReference));
  }

  /// <summary>
  /// Overload that places a whole compartment as a reference inside this one, so compartments can
  /// nest.
  /// </summary>
  public void AddReference(ModelData_PMIDatumRefCompartmentAttribute theReference) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_AddReference__SWIG_1(swigCPtr, ModelData_PMIDatumRefCompartmentAttribute.getCPtr(theReference));
  }

  public uint NumberOfReferences() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_NumberOfReferences(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is typed as the common base ModelData_PMISemanticAttribute whether the item was
  /// added as a datum reference or as a compartment. A zero pointer gives null.
  /// </summary>
  public ModelData_PMISemanticAttribute Reference(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_Reference(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMISemanticAttribute(cPtr, true);
  }

  /// <summary>
  /// Modifiers go to a list separate from the references, with their own count and index.
  /// </summary>
  public void AddModifierAttribute(ModelData_PMIModifierAttribute theAttribute) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_AddModifierAttribute(swigCPtr, ModelData_PMIModifierAttribute.getCPtr(theAttribute));
  }

  public uint NumberOfModifierAttributes() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_NumberOfModifierAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the result in a new owning ModelData_PMIModifierAttribute; a zero pointer
  /// gives null.
  /// </summary>
  public ModelData_PMIModifierAttribute ModifierAttribute(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefCompartmentAttribute_ModifierAttribute(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIModifierAttribute(cPtr, true);
  }

}
}
