/*
 * Wraps a native collection of textures. It can be queried for size, edited with Add and Remove,
 * tested with Contains, walked by a visitor, or read in order with the nested TextureIterator.
 * Each call passes the set's handle, plus a texture's handle where needed, to the native side and
 * returns its result unchanged. The set and the iterator each own their native object when created
 * by their public constructors, and they delete it in Dispose(bool) only while they own it.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_TextureSet : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_TextureSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_TextureSet obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextureSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_TextureSet(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextureSet(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads emptiness from the native set rather than comparing NumberOfTextures with zero here.
  /// </summary>
  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_IsEmpty(swigCPtr);
    return ret;
  }

  public uint NumberOfTextures() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_NumberOfTextures(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from the native call; this wrapper adds no check of its own,
  /// and a null texture is sent as a zero handle.
  /// </summary>
  public bool Add(ModelData_Texture theTexture) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_Add(swigCPtr, ModelData_Texture.getCPtr(theTexture));
    return ret;
  }

  public bool Remove(ModelData_Texture theTexture) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_Remove(swigCPtr, ModelData_Texture.getCPtr(theTexture));
    return ret;
  }

  public bool Contains(ModelData_Texture theTexture) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_Contains(swigCPtr, ModelData_Texture.getCPtr(theTexture));
    return ret;
  }

  /// <summary>
  /// The visitor is handed over by native handle; an exception left pending during the native walk
  /// is rethrown after the call returns.
  /// </summary>
  public void Accept(ModelData_TextureVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_Accept(swigCPtr, ModelData_TextureVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_GetTypeId();
    return ret;
  }

  public ModelData_TextureSet() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// A disposable cursor over a set's native textures, with its own native object, finalizer and
  /// Dispose chain, separate from the set's.
  /// </summary>
  public class TextureIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public TextureIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_TextureSet.TextureIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    public static HandleRef swigRelease(ModelData_TextureSet.TextureIterator obj) {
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
    /// Runs only if Dispose was not called, since Dispose suppresses finalization; it then frees
    /// the native iterator if this wrapper owns it.
    /// </summary>
    ~TextureIterator() {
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
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextureSet_TextureIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Only the set's native handle is passed; the iterator keeps no managed reference to the set
    /// object.
    /// </summary>
    public TextureIterator(ModelData_TextureSet theSet) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextureSet_TextureIterator(ModelData_TextureSet.getCPtr(theSet)), true) {
    }

    /// <summary>
    /// Call this before each Next; a typical loop is while (it.HasNext()) { var t = it.Next(); }.
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_TextureIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A zero pointer from the native side becomes null; any other result is wrapped as an owning
    /// texture.
    /// </summary>
    public ModelData_Texture Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSet_TextureIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Texture(cPtr, true);
    }

  }

}

}
