/*
 * Wraps a native drawing sheet: its size and the views placed on it. The size comes either from a
 * standard paper size with an orientation or from a custom width and height. Views are added with
 * AddView and walked with the nested ViewIterator, which is built from a sheet and hands out
 * non-owning view wrappers through HasNext and Next. The sheet and the iterator each delete their
 * native object on Dispose only while they own it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingSheet : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_DrawingSheet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingSheet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingSheet obj) {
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
  /// The lock, together with clearing swigCMemOwn before the delete, stops a repeated Dispose from
  /// deleting the native sheet twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingSheet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These int values are what native code sends and receives, so each number must stay as written.
  /// UserDefinedPaperSize is 1000, not 11.
  /// </summary>
  public enum PaperSizeType {
    UnknownPaperSize = 0,
    A0 = 1,
    A1 = 2,
    A2 = 3,
    A3 = 4,
    A4 = 5,
    A = 6,
    B = 7,
    C = 8,
    D = 9,
    E = 10,
    UserDefinedPaperSize = 1000
  }

  public enum OrientationType {
    Landscape,
    Portrait
  }

  public ModelData_DrawingSheet() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingSheet(), true) {
  }

  public double Width() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_Width(swigCPtr);
    return ret;
  }

  public double Height() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_Height(swigCPtr);
    return ret;
  }

  public ModelData_DrawingSheet.PaperSizeType PaperSize() {
    // A native int with no matching member is kept as an unnamed PaperSizeType; the cast does not
    // reject it.
    ModelData_DrawingSheet.PaperSizeType ret = (ModelData_DrawingSheet.PaperSizeType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_PaperSize(swigCPtr);
    return ret;
  }

  public ModelData_DrawingSheet.OrientationType Orientation() {
    ModelData_DrawingSheet.OrientationType ret = (ModelData_DrawingSheet.OrientationType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_Orientation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both enums go to native code as ints, and no pending-exception check follows.
  /// </summary>
  public void SetStandardSheetSize(ModelData_DrawingSheet.PaperSizeType thePaperSize, ModelData_DrawingSheet.OrientationType theOrientation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_SetStandardSheetSize(swigCPtr, (int)thePaperSize, (int)theOrientation);
  }

  /// <summary>
  /// Width and height are passed through unchanged, with no managed-side check for zero or negative
  /// values.
  /// </summary>
  public void SetCustomSheetSize(double theWidth, double theHeight) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_SetCustomSheetSize(swigCPtr, theWidth, theHeight);
  }

  public uint NumberOfViews() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_NumberOfViews(swigCPtr);
    return ret;
  }

  public void AddView(ModelData_DrawingView theView) {
    // A null view becomes a zero handle, and a native error is rethrown here after the call.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_AddView(swigCPtr, ModelData_DrawingView.getCPtr(theView));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Holds its own native iterator handle and is not derived from a wrapper base. It implements
  /// IDisposable itself and has a finalizer as a fallback.
  /// </summary>
  public class ViewIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ViewIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_DrawingSheet.ViewIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_DrawingSheet.ViewIterator obj) {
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
    /// Runs only if Dispose was never called, since Dispose suppresses finalization. Dispose(bool)
    /// ignores its argument, so the cleanup is the same either way.
    /// </summary>
    ~ViewIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingSheet_ViewIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native iterator is created from the sheet's handle. A null sheet becomes a zero handle,
    /// and any native error is rethrown.
    /// </summary>
    public ViewIterator(ModelData_DrawingSheet theSheet) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingSheet_ViewIterator(ModelData_DrawingSheet.getCPtr(theSheet)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_ViewIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_DrawingView Next() {
      // The view is wrapped with ownership false, so disposing it never deletes the native view.
      ModelData_DrawingView ret = new ModelData_DrawingView(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSheet_ViewIterator_Next(swigCPtr), false);
      return ret;
    }

  }

}

}
