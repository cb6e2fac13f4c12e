/*
 * Wraps a native RGB color. The float constructor creates a native color and owns it, and R, G and
 * B each fetch one component through a separate native call, so nothing is cached on the managed
 * side.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A color with red, green and blue components from 0 to 1.
/// </summary>
public class ModelData_Color : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Color(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Color() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The component values go to the native constructor as given; nothing on the managed side clamps
  /// them.
  /// </summary>
  public ModelData_Color(float theR, float theG, float theB) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Color(theR, theG, theB), true) {
  }

  /// <summary>
  /// Reading a whole color takes three native calls, one per component.
  /// </summary>
  public float R() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_Color_R(swigCPtr);
    return ret;
  }

  public float G() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_Color_G(swigCPtr);
    return ret;
  }

  public float B() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_Color_B(swigCPtr);
    return ret;
  }
}

}
