/*
 * Wraps a native BIM property library so managed code can count, add and look up property tables
 * and read single property values through calls on EvdaRexCorePINVOKE. Each instance holds two
 * handles to the same native object: the upcast one passed to Base_PublicObject and its own in
 * swigCPtr. The inherited swigCMemOwn flag decides whether Dispose deletes the native object.
 * Several calls are followed by a SWIGPendingException check that rethrows a recorded native error
 * as a managed exception. The nested PropertyTableIterator walks a library's tables, handing each
 * one out as a new owning wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMPropertyLibrary : Base_PublicObject {
  /// <summary>
  /// Native pointer typed as this class and passed to every member call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn true makes this wrapper responsible for
  /// deleting it. The base receives the upcast pointer while the uncast one is kept here.
  /// </summary>
  public ModelData_BIMPropertyLibrary(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMPropertyLibrary obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. The ownership flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting, and the saved handle is returned. Throws if this
  /// wrapper does not own the memory, because there is no ownership to pass on.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMPropertyLibrary obj) {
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
    // The lock serialises Dispose calls. The flag is cleared before the delete and the handle
    // zeroed after it, so a second call finds a zero handle and deletes nothing, yet base.Dispose
    // still runs every time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMPropertyLibrary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native library owned by this wrapper, so disposing the wrapper deletes it.
  /// </summary>
  public ModelData_BIMPropertyLibrary() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMPropertyLibrary(), true) {
  }

  public uint NumberOfTables() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_NumberOfTables(swigCPtr);
    return ret;
  }

  public void Add(ModelData_PropertyTable theTable) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_Add__SWIG_0(swigCPtr, ModelData_PropertyTable.getCPtr(theTable));
  }

  public void Add(ModelData_BIMPropertyLibrary theLibrary) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_Add__SWIG_1(swigCPtr, ModelData_BIMPropertyLibrary.getCPtr(theLibrary));
    // A failure recorded by the native Add is rethrown here as a managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PropertyTable Table(Base_UTF16String theTableName) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_Table(swigCPtr, Base_UTF16String.getCPtr(theTableName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer means no table came back and becomes null. Otherwise the wrapper is created
    // as owner, so each call yields a separate wrapper that deletes its native table when
    // disposed.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
  }

  /// <summary>
  /// Returns whether the name was found, and theValue is written through the ref. Callers should
  /// check the result before using theValue.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref int theValue) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_FindProperty__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FindProperty(Base_UTF16String theName, ref double theValue) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_FindProperty__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed as a native handle rather than by ref, so the caller must supply an
  /// existing string object; null becomes a zero handle.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, Base_UTF16String theValue) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_FindProperty__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Walks the tables of one library. Unlike the outer class, it holds its ownership flag itself
  /// and has a finalizer as a fallback when Dispose is never called.
  /// </summary>
  public class PropertyTableIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PropertyTableIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(PropertyTableIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(PropertyTableIterator obj) {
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
    /// Runs only if Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~PropertyTableIterator() {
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
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMPropertyLibrary_PropertyTableIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Starts an owning iterator over the given library. Call HasNext before each Next, and fetch a
    /// table only while HasNext returns true.
    /// </summary>
    public PropertyTableIterator(ModelData_BIMPropertyLibrary thePropertyLibrary) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMPropertyLibrary_PropertyTableIterator(ModelData_BIMPropertyLibrary.getCPtr(thePropertyLibrary)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_PropertyTableIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_PropertyTable Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPropertyLibrary_PropertyTableIterator_Next(swigCPtr);
      // Each table comes back as a new owning wrapper that the caller disposes, and a zero pointer
      // becomes null.
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
    }

  }

}

}
