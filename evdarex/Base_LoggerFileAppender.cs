/*
 * Concrete appender backed by a native file appender created from a file name. It keeps its own
 * derived-type pointer and passes an upcast pointer to the Base_LoggerAppender constructor, so two
 * handles refer to the same native object. Dispose deletes through the derived pointer and then
 * lets the base zero its handle. Append selects one of two native entry points, depending on
 * whether a further subclass overrides Append.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_LoggerFileAppender : Base_LoggerAppender {
  /// <summary>
  /// Derived-type pointer, separate from the base class's private upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer, and then this wrapper stores the
  /// original pointer.
  /// </summary>
  public Base_LoggerFileAppender(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_Base_LoggerFileAppender_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_LoggerFileAppender obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_LoggerFileAppender obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) {
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			}
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native delete uses the derived pointer. Because swigCMemOwn is the shared base field and
  /// has just been cleared, the later base.Dispose only zeroes its own handle and does not delete a
  /// second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_LoggerFileAppender_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native file appender for the given name and connects the Append callback; the
  /// (IntPtr, bool) constructor does not connect it.
  /// </summary>
  public Base_LoggerFileAppender(string theFileName) : this(EvdaRexCorePINVOKE.new_evdarex_Base_LoggerFileAppender_csharp(theFileName), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Result comes straight from the native appender.
  /// </summary>
  public bool IsValid() {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_LoggerFileAppender_IsValid(swigCPtr);
    return ret;
  }

  public override void Append(string theMessage) {
    // The explicit-base entry point is used only when the runtime type is a further subclass that
    // overrides Append.
    if (SwigDerivedClassHasMethod("Append", swigMethodTypes0))
      EvdaRexCorePINVOKE.evdarex_Base_LoggerFileAppender_AppendSwigExplicitBase_LoggerFileAppender(swigCPtr, theMessage);
    else
      EvdaRexCorePINVOKE.evdarex_Base_LoggerFileAppender_Append(swigCPtr, theMessage);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateBase_LoggerFileAppender_0([MarshalAs(UnmanagedType.LPWStr)]string theMessage);

  private void SwigDirectorConnect() {
    // swigDelegate0 stays null unless a subclass of Base_LoggerFileAppender overrides Append.
    if (SwigDerivedClassHasMethod("Append", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateBase_LoggerFileAppender_0(SwigDirectorMethodAppend);
    EvdaRexCorePINVOKE.evdarex_Base_LoggerFileAppender_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Same reflection test as the base class, but against Base_LoggerFileAppender, so this class's
  /// own Append override does not count and only overrides in further subclasses do.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Base_LoggerFileAppender)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodAppend([MarshalAs(UnmanagedType.LPWStr)]string theMessage) {
    Append(theMessage);
  }

  /// <summary>
  /// Keeps the callback delegate reachable while native code holds it.
  /// </summary>
  private SwigDelegateBase_LoggerFileAppender_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
}
}
