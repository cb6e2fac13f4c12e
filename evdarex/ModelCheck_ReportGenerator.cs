/*
 * Abstract wrapper over a native report generator that holds its handle and an ownership flag
 * deciding whether disposal deletes the native object. Subclasses supply Generate for either a
 * model checker or a B-rep checker, plus Dump, and each returns a bool.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelCheck_ReportGenerator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelCheck_ReportGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelCheck_ReportGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws unless the object is owned, clears the flag so
  /// Dispose keeps the native object, and returns the handle copied before Dispose zeroes it.
  /// </summary>
  public static HandleRef swigRelease(ModelCheck_ReportGenerator obj) {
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

  ~ModelCheck_ReportGenerator() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_ReportGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public abstract bool Generate(ModelCheck_ModelChecker theChecker);

  public abstract bool Generate(ModelCheck_BRepChecker theChecker);

  public abstract bool Dump();

}

}
