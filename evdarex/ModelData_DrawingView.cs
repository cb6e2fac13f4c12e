/*
 * Wraps a native drawing view that holds drawing elements and view breaks, forwarding every call
 * with the stored native pointer through EvdaRexCorePINVOKE. Calls that take wrapper arguments
 * check SWIGPendingException right afterwards and rethrow any error raised natively as a managed
 * exception. Returned wrappers differ in ownership: Position and ElementAppearance return wrappers
 * that delete their native object on disposal. Scale, ViewBreak and the iterators' Next return
 * wrappers that never delete theirs. Two nested iterator classes walk elements and view breaks and
 * free their native state on Dispose or finalization.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingView : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the original. cMemoryOwn decides
  /// whether Dispose deletes the native view.
  /// </summary>
  public ModelData_DrawingView(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared first, so the following Dispose zeroes the
  /// pointer without deleting the view. Throws if the wrapper does not own it.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingView obj) {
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
  /// Under a lock, deletes the native view only if owned, then zeroes the pointer so a second call
  /// does nothing here before reaching the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingView() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingView__SWIG_0(), true) {
  }

  /// <summary>
  /// A null placement is passed as a zero handle via getCPtr. Any native error is rethrown after
  /// construction.
  /// </summary>
  public ModelData_DrawingView(ModelData_Axis2Placement2d thePosition) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingView__SWIG_1(ModelData_Axis2Placement2d.getCPtr(thePosition)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis2Placement2d Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_Position(swigCPtr);
    // The result is wrapped with ownership true, so disposing the returned placement deletes the
    // native object it points to.
    ModelData_Axis2Placement2d ret = new ModelData_Axis2Placement2d(cPtr, true);
    return ret;
  }

  public void SetPosition(ModelData_Axis2Placement2d thePosition) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_SetPosition(swigCPtr, ModelData_Axis2Placement2d.getCPtr(thePosition));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Ratio Scale() {
    // Wrapped with ownership false: disposing the returned ratio never deletes the native object.
    ModelData_Ratio ret = new ModelData_Ratio(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_Scale(swigCPtr), false);
    return ret;
  }

  public void SetScale(ModelData_Ratio theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_SetScale(swigCPtr, ModelData_Ratio.getCPtr(theScale));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint NumberOfElements() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_NumberOfElements(swigCPtr);
    return ret;
  }

  public void Add(ModelData_DrawingElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_Add(swigCPtr, ModelData_DrawingElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native failure, for example on an element argument, is rethrown here as a managed exception.
  /// </summary>
  public void SetElementAppearance(ModelData_DrawingElement theElement, ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_SetElementAppearance(swigCPtr, ModelData_DrawingElement.getCPtr(theElement), ModelData_Appearance.getCPtr(theAppearance));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Appearance ElementAppearance(ModelData_DrawingElement theElement) {
    // The pending-exception check runs before the pointer test, so a native error is thrown even
    // when the result pointer is zero.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ElementAppearance(swigCPtr, ModelData_DrawingElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer becomes null, so callers must handle a null appearance. A non-null result is
    // an owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public ModelData_DrawingViewBreak ViewBreak(uint theIndex) {
    // Non-owning wrapper. No pending-exception check follows, so what an out-of-range index does
    // is left entirely to the native call.
    ModelData_DrawingViewBreak ret = new ModelData_DrawingViewBreak(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ViewBreak__SWIG_0(swigCPtr, theIndex), false);
    return ret;
  }

  public void AddViewBreak(ModelData_DrawingViewBreak theViewBreak) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_AddViewBreak(swigCPtr, ModelData_DrawingViewBreak.getCPtr(theViewBreak));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveViewBreak(uint theIndex) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_RemoveViewBreak(swigCPtr, theIndex);
  }

  public uint NumberOfViewBreaks() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_NumberOfViewBreaks(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the visitor's native handle to the native view, and any error raised during the visit
  /// is rethrown afterwards.
  /// </summary>
  public void Accept(ModelData_DrawingElementVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_Accept(swigCPtr, ModelData_DrawingElementVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Standalone disposable wrapper for a native element iterator. It does not derive from
  /// ModelData_BaseObject, so it carries its own ownership flag and finalizer.
  /// </summary>
  public class ElementIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ElementIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_DrawingView.ElementIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_DrawingView.ElementIterator obj) {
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
    /// The finalizer frees the native iterator if Dispose was never called.
    /// </summary>
    ~ElementIterator() {
      Dispose(false);
    }

    /// <summary>
    /// Suppresses finalization after disposing, so the native iterator is not freed a second time
    /// from the finalizer.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock and the pointer zeroing make repeated calls harmless: only the first call with
    /// ownership held deletes the native iterator.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingView_ElementIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates an owning native iterator over theView. Only the native handle is passed, and the
    /// iterator keeps no reference to the view wrapper.
    /// </summary>
    public ElementIterator(ModelData_DrawingView theView) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingView_ElementIterator(ModelData_DrawingView.getCPtr(theView)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ElementIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each element is wrapped with ownership false, so disposing it never deletes the native
    /// element.
    /// </summary>
    public ModelData_DrawingElement Next() {
      ModelData_DrawingElement ret = new ModelData_DrawingElement(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ElementIterator_Next(swigCPtr), false);
      return ret;
    }
  }

  /// <summary>
  /// Same lifetime handling as ElementIterator, but it walks the view's breaks.
  /// </summary>
  public class ViewBreakIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ViewBreakIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_DrawingView.ViewBreakIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_DrawingView.ViewBreakIterator obj) {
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

    ~ViewBreakIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingView_ViewBreakIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Owns its native iterator. A native error raised while creating it is rethrown here.
    /// </summary>
    public ViewBreakIterator(ModelData_DrawingView theView) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingView_ViewBreakIterator(ModelData_DrawingView.getCPtr(theView)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ViewBreakIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_DrawingViewBreak Next() {
      // Returns a non-owning wrapper around the current break.
      ModelData_DrawingViewBreak ret = new ModelData_DrawingViewBreak(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingView_ViewBreakIterator_Next__SWIG_0(swigCPtr), false);
      return ret;
    }
  }
}

}
