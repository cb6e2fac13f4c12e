/*
 * Wraps one native table cell, whose text and merged-row and merged-column counts are read and
 * written through EvdaRexCorePINVOKE using the held pointer. Cells reached through a table or its
 * CellIterator arrive as non-owned wrappers. The public parameterless constructor creates a
 * standalone native cell and owns it. Dispose deletes the native cell only when the wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTableCell : ModelData_BaseObject {
  /// <summary>
  /// Pointer as the cell type; the base class receives the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelData_DrawingTableCell(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTableCell obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Throws when the wrapper does not own the memory. Otherwise it clears ownership, disposes the
  /// wrapper and returns the pointer, which the native side has not deleted.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTableCell obj) {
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
  /// Deletes owned memory once under the lock, then zeroes the handle so that a repeated call does
  /// nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTableCell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTableCell() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTableCell(), true) {
  }

  public void SetText(ModelData_DrawingText theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_SetText(swigCPtr, ModelData_DrawingText.getCPtr(theValue));
    // Rethrows any exception the native SetText recorded.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText Text() {
    // Returns a non-owned text wrapper, so disposing it does not free the cell's native text.
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_Text(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// There is no managed setter for this flag; its value comes only from the native cell.
  /// </summary>
  public bool IsMerged() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_IsMerged(swigCPtr);
    return ret;
  }

  public void SetNumberOfMergedRows(uint theNumberOfMergedRows) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_SetNumberOfMergedRows(swigCPtr, theNumberOfMergedRows);
  }

  public uint NumberOfMergedRows() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_NumberOfMergedRows(swigCPtr);
    return ret;
  }

  public void SetNumberOfMergedColumns(uint theNumberOfMergedColumns) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_SetNumberOfMergedColumns(swigCPtr, theNumberOfMergedColumns);
  }

  public uint NumberOfMergedColumns() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_NumberOfMergedColumns(swigCPtr);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTableCell_GetTypeId();
    return ret;
  }

}

}
