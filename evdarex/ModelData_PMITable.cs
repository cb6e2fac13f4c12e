/*
 * Wraps a native PMI table, a container that collects PMI data items, nested tables, saved views
 * and planes, reports how many of each it holds or whether it is empty, and can be cleared. Three
 * nested iterator classes walk the data items, the saved views and the planes. Each is built from
 * a table's handle, answers HasNext, and returns the next element as a new owning wrapper, or null
 * when native code returns a zero pointer. Table and iterators share one ownership scheme: a flag
 * decides whether Dispose deletes the native object, and swigRelease passes that duty to the
 * caller.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITable : ModelData_BaseObject {
  /// <summary>
  /// Handle to the native table; the base class keeps the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer first, then this level stores the original pointer
  /// for its own native calls.
  /// </summary>
  public ModelData_PMITable(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITable obj) {
    // Null maps to a zero HandleRef, which is what Add and the iterator constructors send for a
    // null table.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMITable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose keep the native table alive, so the
      // returned handle stays usable by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locked and idempotent: the first call deletes an owned table and zeroes the handle, later
    // calls only reach base disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by the parameterless public constructor; it passes the handle of an initialized
  /// object to native construction and rethrows any exception recorded during it.
  /// </summary>
  private ModelData_PMITable(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITable__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native table named theName; an exception recorded by the native constructor
  /// is rethrown after the call.
  /// </summary>
  public ModelData_PMITable(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITable__SWIG_1(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_GetTypeId();
    return ret;
  }

  public void Add(ModelData_PMIData theData) {
    // A null argument is sent as a zero handle, since getCPtr maps null to IntPtr.Zero; unlike the
    // constructors, no pending native exception is checked here.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_Add__SWIG_0(swigCPtr, ModelData_PMIData.getCPtr(theData));
  }

  /// <summary>
  /// Overload for nesting one table inside another; only the handle is passed, and the managed
  /// wrapper of theTable keeps its own ownership flag.
  /// </summary>
  public void Add(ModelData_PMITable theTable) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_Add__SWIG_1(swigCPtr, ModelData_PMITable.getCPtr(theTable));
  }

  public void AddView(ModelData_PMISavedView theView) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_AddView(swigCPtr, ModelData_PMISavedView.getCPtr(theView));
  }

  public void AddPlane(ModelData_PMIPlane thePlane) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_AddPlane(swigCPtr, ModelData_PMIPlane.getCPtr(thePlane));
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The counts are unsigned, so zero is the smallest possible result; each of the three count
  /// methods reports one kind of element.
  /// </summary>
  public uint NumberOfPMIData() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_NumberOfPMIData(swigCPtr);
    return ret;
  }

  public uint NumberOfSavedViews() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_NumberOfSavedViews(swigCPtr);
    return ret;
  }

  public uint NumberOfPlanes() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_NumberOfPlanes(swigCPtr);
    return ret;
  }

  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_Clear(swigCPtr);
  }

  /// <summary>
  /// Chains to the private constructor with a freshly created initialized object.
  /// </summary>
  public ModelData_PMITable() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Walks the PMI data items of one table. It has no base class, so it declares its own ownership
  /// flag and finalizer.
  /// </summary>
  public class PMIDataIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native iterator on disposal.
    /// </summary>
    protected bool swigCMemOwn;

    public PMIDataIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMITable.PMIDataIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_PMITable.PMIDataIterator obj) {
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
    /// If the iterator was never disposed explicitly, the finalizer still deletes an owned native
    /// iterator through Dispose(false).
    /// </summary>
    ~PMIDataIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After explicit disposal the native iterator is already gone, so the finalizer is
      // suppressed to avoid a second pass.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Once the handle is zeroed, further calls do nothing; ownership is cleared before the
      // delete so it happens once.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITable_PMIDataIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates an owned iterator over theTable; a null table reaches native code as a zero handle.
    /// </summary>
    public PMIDataIterator(ModelData_PMITable theTable) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITable_PMIDataIterator(ModelData_PMITable.getCPtr(theTable)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_PMIDataIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_PMIData Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_PMIDataIterator_Next__SWIG_0(swigCPtr);
        // A zero pointer maps to null; otherwise the element is wrapped with the ownership flag
        // true, so each call yields a new wrapper to dispose.
        return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIData(cPtr, true);
    }

  }

  /// <summary>
  /// Same structure as PMIDataIterator, over the table's saved views.
  /// </summary>
  public class SavedViewIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SavedViewIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMITable.SavedViewIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_PMITable.SavedViewIterator obj) {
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

    ~SavedViewIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deleted only while owned, and the flag is cleared first so a repeated Dispose skips
            // this call.
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITable_SavedViewIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public SavedViewIterator(ModelData_PMITable theTable) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITable_SavedViewIterator(ModelData_PMITable.getCPtr(theTable)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_SavedViewIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_PMISavedView Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_SavedViewIterator_Next__SWIG_0(swigCPtr);
        // Null for a zero pointer, otherwise a new owning saved view wrapper on every call.
        return (cPtr == IntPtr.Zero) ? null : new ModelData_PMISavedView(cPtr, true);
    }

  }

  /// <summary>
  /// Same structure again, over the table's planes.
  /// </summary>
  public class PlaneIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PlaneIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMITable.PlaneIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_PMITable.PlaneIterator obj) {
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

    ~PlaneIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITable_PlaneIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public PlaneIterator(ModelData_PMITable theTable) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITable_PlaneIterator(ModelData_PMITable.getCPtr(theTable)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_PlaneIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_PMIPlane Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMITable_PlaneIterator_Next__SWIG_0(swigCPtr);
        // Null for a zero pointer, otherwise a new owning plane wrapper on every call.
        return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIPlane(cPtr, true);
    }

  }

}
}
