namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMColumn : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// Uses the same per-level handle and shared ownership flag as the geometry element wrapper.
  /// </summary>
  public ModelData_BIMColumn(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMColumn_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMColumn obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMColumn obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMColumn(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMColumn() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMColumn__SWIG_0(), true) {
  }

  /// <summary>
  /// thePrototype = prototype
  /// theTransformation = transformation
  ///
  /// Initializes an instance of ModelData::BIMColumn specified by the prototype and the transformation.
  /// </summary>
  public ModelData_BIMColumn(ModelData_BIMColumn thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMColumn__SWIG_1(ModelData_BIMColumn.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    // The wrapper already owns the new native object when this check runs. Any error queued by the
    // native constructor is rethrown here.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the subtype of the ModelData::BIMColumn element.
  /// </summary>
  public ModelData_BIMColumn.SubType GetSubType() {
    // The integer is cast without a range check, so a value with no matching member comes back as
    // an unnamed SubType value.
    ModelData_BIMColumn.SubType ret = (ModelData_BIMColumn.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMColumn_GetSubType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theSubType = subType
  ///
  /// Sets the subtype of the ModelData::BIMColumn element.
  /// </summary>
  public void SetSubType(ModelData_BIMColumn.SubType theSubType) {
    // No pending-exception check follows here, unlike the setters that take object arguments.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMColumn_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMColumn.
  ///
  /// Checks if the given element has ModelData::BIMColumn type or a type derived from BIMColumn.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMColumn_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members count up from Undefined = 0 (General = 1 … StandColumn = 5) and cross to native code
  /// as these integers. Reordering or inserting members changes what each integer means.
  /// </summary>
  public enum SubType {
    Undefined = 0,
    General,
    Pierstem,
    PierstemSegment,
    Pilaster,
    StandColumn
  }

}

}
