/*
 * Wraps a native drawing table so that managed code can size it, set row heights and column
 * widths, place and rotate it, name it, attach cell borders and reach single cells. Every call
 * forwards the held native pointer through EvdaRexCorePINVOKE. The inherited swigCMemOwn flag
 * tracks ownership: wrappers made by the public constructors own the native table and delete it on
 * Dispose, while wrappers built by getters such as Cell, TableName and CellBorders do not own what
 * they wrap. The nested CellIterator hands out cells through repeated HasNext and Next calls, and
 * it has its own owned native handle and its own finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTable : ModelData_DrawingElement {
  /// <summary>
  /// Holds the native pointer as this derived type, kept apart from the upcast pointer given to the
  /// base. HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native table.
  /// </summary>
  public ModelData_DrawingTable(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null table yields a zero handle, so it reaches native calls as a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_DrawingTable obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose zeroes
  /// this wrapper's handle without deleting the native table, and the copy taken beforehand is
  /// returned. Throws if this wrapper never owned the memory; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTable obj) {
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
  /// Runs under a lock on the wrapper. Clearing the flag before the delete call means the delete is
  /// issued at most once, and zeroing the handle afterwards turns a second Dispose into a no-op.
  /// Base cleanup runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors create a new native table and own it.
  /// </summary>
  public ModelData_DrawingTable() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTable__SWIG_0(), true) {
  }

  public ModelData_DrawingTable(uint theNumberOfRows, uint theNumberOfColumns) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTable__SWIG_1(theNumberOfRows, theNumberOfColumns), true) {
  }

  public void SetTableSize(uint theNumberOfRows, uint theNumberOfColumns) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetTableSize(swigCPtr, theNumberOfRows, theNumberOfColumns);
  }

  public uint NumberOfRows() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_NumberOfRows(swigCPtr);
    return ret;
  }

  public uint NumberOfColumns() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_NumberOfColumns(swigCPtr);
    return ret;
  }

  public void SetRowHeight(uint theRowIdx, float theHeight) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetRowHeight(swigCPtr, theRowIdx, theHeight);
  }

  /// <summary>
  /// Indices are unsigned, so a negative index cannot be passed. No bounds check against
  /// NumberOfRows happens on the managed side.
  /// </summary>
  public float RowHeight(uint theRowIdx) {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_RowHeight(swigCPtr, theRowIdx);
    return ret;
  }

  public void SetColumnWidth(uint theColIdx, float theWidth) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetColumnWidth(swigCPtr, theColIdx, theWidth);
  }

  public float ColumnWidth(uint theColIdx) {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_ColumnWidth(swigCPtr, theColIdx);
    return ret;
  }

  public void SetOrigin(ModelData_Point2d theOrigin) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetOrigin(swigCPtr, ModelData_Point2d.getCPtr(theOrigin));
    // If the native call recorded an exception, it is retrieved and thrown here, so the failure
    // surfaces right after the call.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d Origin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_Origin(swigCPtr);
    // The caller's wrapper owns the returned point, so its native memory is freed when that
    // wrapper is disposed.
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetTableName(ModelData_DrawingText theTableName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetTableName(swigCPtr, ModelData_DrawingText.getCPtr(theTableName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText TableName() {
    // Wrapped without ownership, so disposing the returned text does not delete its native object.
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_TableName(swigCPtr), false);
    return ret;
  }

  public void SetAngle(double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetAngle(swigCPtr, theAngle);
  }

  public double Angle() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_Angle(swigCPtr);
    return ret;
  }

  public void SetCellBorders(ModelData_DrawingCurveSet theCurves) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_SetCellBorders(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theCurves));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet CellBorders() {
    // Not owned, like the result of TableName.
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_CellBorders(swigCPtr), false);
    return ret;
  }

  public ModelData_DrawingTableCell Cell(uint theRowIdx, uint theColIdx) {
    // Each call builds a fresh non-owned wrapper, so two calls for the same indices give two
    // distinct managed objects. Disposing either one leaves the native cell alone.
    ModelData_DrawingTableCell ret = new ModelData_DrawingTableCell(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_Cell__SWIG_0(swigCPtr, theRowIdx, theColIdx), false);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_GetTypeId();
    return ret;
  }

/// <summary>
/// Nested in the table class but not derived from a base wrapper, so it declares its own ownership
/// flag and finalizer.
/// </summary>
public class CellIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CellIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTable.CellIterator obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_DrawingTable.CellIterator obj) {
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
  /// Releases an owned native iterator that was never disposed. Dispose suppresses this finalizer
  /// once cleanup has run.
  /// </summary>
  ~CellIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTable_CellIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native iterator over the given table; a null table is passed as a null
  /// pointer. Any exception the native constructor records is thrown once construction finishes.
  /// </summary>
  public CellIterator(ModelData_DrawingTable theTable) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTable_CellIterator(ModelData_DrawingTable.getCPtr(theTable)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Call this before each Next, looping until it returns false.
  /// </summary>
  public bool HasNext() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_CellIterator_HasNext(swigCPtr);
    return ret;
  }

  public ModelData_DrawingTableCell Next() {
    // Returns a non-owned cell wrapper, the same as Table.Cell.
    ModelData_DrawingTableCell ret = new ModelData_DrawingTableCell(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTable_CellIterator_Next__SWIG_0(swigCPtr), false);
    return ret;
  }
}

}
}
