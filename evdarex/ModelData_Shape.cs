namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Shape : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Shape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the memory is not owned. Otherwise it gives up ownership, so Dispose skips the
  /// delete, and returns the pre-dispose handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Shape obj) {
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
  /// Reached only if Dispose was never called. It frees the native object through the same path as
  /// Dispose(true).
  /// </summary>
  ~ModelData_Shape() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Subclasses delete their own pointer and clear swigCMemOwn before calling here, so this delete
  /// runs only for plain Shape instances that still own memory. The lock and zeroed handle make
  /// repeat calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Shape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A new hasher is created on every call, and its result is cast to int, which can truncate a
  /// wider value.
  /// </summary>
  public override int GetHashCode() { 
    ModelData_OrientedShapeHash hasher = new ModelData_OrientedShapeHash();
    return (int)hasher.Apply(this);
  }

  /// <summary>
  /// Makes a new owning native object from theOther. A null argument is sent as a zero pointer.
  /// </summary>
  public ModelData_Shape(ModelData_Shape theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Shape__SWIG_0(ModelData_Shape.getCPtr(theOther)), true) {
  }

  public ModelData_ShapeType Type() {
    ModelData_ShapeType ret = (ModelData_ShapeType)EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Type(swigCPtr);
    return ret;
  }

  public ModelData_ShapeOrientation Orientation() {
    ModelData_ShapeOrientation ret = (ModelData_ShapeOrientation)EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Orientation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper or null when the native result is a zero pointer. This shape
  /// itself is not changed by the wrapper.
  /// </summary>
  public ModelData_Shape Reversed() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Reversed(swigCPtr);
    ModelData_Shape ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The orientation is sent as its int value. The result is a separate owning wrapper, null on a
  /// zero pointer.
  /// </summary>
  public ModelData_Shape Oriented(ModelData_ShapeOrientation theOrientation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Oriented(swigCPtr, (int)theOrientation);
    ModelData_Shape ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
    return ret;
  }

  [Obsolete("Deprecated. Use 'object = null' instead of 'object.Nullify()'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Nullify(swigCPtr);
  }

  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_IsNull(swigCPtr);
    return ret;
  }

  public bool IsEqual(ModelData_Shape theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_IsEqual(swigCPtr, ModelData_Shape.getCPtr(theOther));
    return ret;
  }

  public bool IsSame(ModelData_Shape theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_IsSame(swigCPtr, ModelData_Shape.getCPtr(theOther));
    return ret;
  }

  /// <summary>
  /// The reference check returns early, so o == this never reaches native code. Non-shapes and null
  /// give false, since the is-check fails for them.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this)
      return true;
    return o is ModelData_Shape && IsEqual((ModelData_Shape)o);
  }

  /// <summary>
  /// Owns its own native iterator, separate from the shape it walks, and frees it through Dispose
  /// or its finalizer.
  /// </summary>
  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Shape.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_Shape.Iterator obj) {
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

    ~Iterator() {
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
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Shape_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public Iterator(ModelData_Shape theShape) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Shape_Iterator__SWIG_0(ModelData_Shape.getCPtr(theShape)), true) {
    }

    /// <summary>
    /// The type is sent as an int and limits which subshapes the iteration returns.
    /// </summary>
    public Iterator(ModelData_Shape theShape, ModelData_ShapeType theType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Shape_Iterator__SWIG_1(ModelData_Shape.getCPtr(theShape), (int)theType), true) {
    }

    /// <summary>
    /// Check this before each Next, since this wrapper never inspects what Next returns.
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Iterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new owning Shape, so every result must be disposed
    /// on its own. A zero pointer gives null.
    /// </summary>
    public ModelData_Shape Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Shape_Iterator_Next(swigCPtr);
      ModelData_Shape ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
      return ret;
    }
  }
}
}
