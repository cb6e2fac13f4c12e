/*
 * Wraps an unmanaged table of named double values over its base object. The parameterless
 * constructor creates and owns the table, Add stores a value under a name, and FindProperty looks
 * one up and writes it through a ref parameter.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Named values attached to an element.
/// </summary>
public class ModelData_PropertyTable : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_PropertyTable(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PropertyTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PropertyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes only when owned, zeroes the handle, and then hands off to the base inside the same
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PropertyTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new table.
  /// </summary>
  public ModelData_PropertyTable() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PropertyTable(), true) {
  }

  public void Add(Base_UTF16String theName, double theValue) {
    // The name is passed by its handle, so a null theName becomes a zero handle.
    EvdaRexCorePINVOKE.evdarex_ModelData_PropertyTable_Add(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
  }

  /// <summary>
  /// Returns false and leaves theValue unchanged when the table has no property of that name.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref double theValue) {
    // theValue is passed by reference to the unmanaged call, which writes the found value into it.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PropertyTable_FindProperty(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    return ret;
  }
}

}
