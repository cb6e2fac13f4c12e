/*
 * Wraps a native XML report generator for model and B-Rep checkers, with every operation forwarded
 * through P/Invoke calls on EvdaRexCorePINVOKE. Each instance keeps a handle to the native object,
 * and an ownership flag inherited from the base decides whether disposal deletes that object.
 * After the constructor and the Generate calls, any exception the native side left pending is
 * rethrown on the managed side. The nested BRepCheckerMode exposes integer constants, read from
 * native code when that type is first used, which can be passed to SetBRepCheckerMode.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelCheck_XmlReportGenerator : ModelCheck_ReportGenerator {
  /// <summary>
  /// Handle to the native object as this derived type; the base is given a pointer converted by the
  /// upcast call, so every call made in this class uses this one instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer passed through the upcast call, while this class keeps the
  /// original; cMemoryOwn decides whether disposal deletes the native object.
  /// </summary>
  public ModelCheck_XmlReportGenerator(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef (this, cPtr);
  }

  public static HandleRef getCPtr(ModelCheck_XmlReportGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The pointer is captured before Dispose because Dispose
  /// resets the handle to zero, and the flag is cleared first so Dispose does not delete the
  /// object. Throws if this wrapper does not own its native object, and a null argument yields a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelCheck_XmlReportGenerator obj) {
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
  /// Under a lock on this instance, deletes the native object only if owned and then zeroes the
  /// handle, so a second call skips deletion; the ownership flag is cleared before the base's
  /// Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_XmlReportGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native generator owned by this wrapper; an exception left pending by the native
  /// constructor is rethrown here.
  /// </summary>
  public ModelCheck_XmlReportGenerator(Base_UTF16String theFileName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_XmlReportGenerator(Base_UTF16String.getCPtr(theFileName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Generate(ModelCheck_ModelChecker theChecker) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_Generate__SWIG_0(swigCPtr, ModelCheck_ModelChecker.getCPtr(theChecker));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Generate(ModelCheck_BRepChecker theChecker) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_Generate__SWIG_1(swigCPtr, ModelCheck_BRepChecker.getCPtr(theChecker));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Generate, no pending native exception is checked after this call.
  /// </summary>
  public override bool Dump() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_Dump(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The BRepCheckerMode constants below are int values that can be passed here.
  /// </summary>
  public void SetBRepCheckerMode(int theMode) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_SetBRepCheckerMode(swigCPtr, theMode);
  }

  public class BRepCheckerMode : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public BRepCheckerMode(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelCheck_XmlReportGenerator.BRepCheckerMode obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelCheck_XmlReportGenerator.BRepCheckerMode obj) {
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
    /// Finalizer path: frees the native object if it is still owned when Dispose was never called.
    /// </summary>
    ~BRepCheckerMode() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public BRepCheckerMode() : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode(), true) {
    }

    /// <summary>
    /// Each constant is fetched from native code once, during type initialization, so its value is
    /// whatever the native library reports rather than a number fixed in this file.
    /// </summary>
    static readonly public int Contents = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode_Contents_get();
    static readonly public int Tools = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode_Tools_get();
    static readonly public int ByLevel = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode_ByLevel_get();
    static readonly public int ByShape = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode_ByShape_get();
    static readonly public int All = EvdaRexCorePINVOKE.evdarex_ModelCheck_XmlReportGenerator_BRepCheckerMode_All_get();
  }

}

}
