/*
 * Lets C# classes act as native texture visitors. The base constructor creates a native
 * counterpart, then registers callbacks so that native dispatch on a file texture or a pixmap
 * texture reaches the matching Apply override. Registration uses reflection to find which Apply
 * overloads a subclass actually overrides, and only those get delegates. Native memory is freed
 * through the same ownership flag and handle as the other wrappers.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelData_TextureVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TextureVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_TextureVisitor obj) {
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

  ~ModelData_TextureVisitor() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextureVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public abstract void Apply(ModelData_FileTexture theTexture);

  public abstract void Apply(ModelData_PixMapTexture theTexture);

  /// <summary>
  /// Connecting has to follow creation, because the callbacks are attached to the native handle
  /// that the chained constructor has just stored.
  /// </summary>
  public ModelData_TextureVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextureVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_TextureVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_TextureVisitor_1(SwigDirectorMethodApply__SWIG_1);
    // An overload the check did not find leaves its delegate null, and null is what gets passed
    // for it.
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // A method counts only if it is virtual, declared in a subclass, and its base definition
      // lives in another type, which means it overrides rather than introduces Apply. For example,
      // an override of Apply(ModelData_FileTexture) passes, while a non-virtual Apply with the
      // same parameter fails the IsVirtual test.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_TextureVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// This is the native callback entry. A zero pointer becomes null; otherwise the texture is
  /// wrapped with ownership true, so that wrapper deletes the native texture when it is disposed or
  /// finalized.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theTexture) {
    Apply((theTexture == IntPtr.Zero) ? null : new ModelData_FileTexture(theTexture, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theTexture) {
    Apply((theTexture == IntPtr.Zero) ? null : new ModelData_PixMapTexture(theTexture, true));
  }

  public delegate void SwigDelegateModelData_TextureVisitor_0(IntPtr theTexture);

  public delegate void SwigDelegateModelData_TextureVisitor_1(IntPtr theTexture);

  /// <summary>
  /// The delegates handed to native code are kept in fields so they stay reachable for as long as
  /// this visitor does.
  /// </summary>
  private SwigDelegateModelData_TextureVisitor_0 swigDelegate0;

  private SwigDelegateModelData_TextureVisitor_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_FileTexture) };

  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PixMapTexture) };

}

}
