/*
 * Wraps a native object that holds a seven-number displacement and a string, reached through a
 * pointer that the interop layer creates, reads and deletes. Each constructor asks that layer for
 * a new native object and then rethrows any exception the native side left pending. The first
 * property copies values between a seven-entry vector and a temporary serialized displacement on
 * every get and set, so the vector it returns is a copy, not a live view. Dispose deletes the
 * native object only when this wrapper owns it, whether Dispose is called directly or by the
 * finalizer.
 */
namespace cysario.cysario_container_type {

using System;
using System.Runtime.InteropServices;

public class displacement_string : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a wrapper built from a borrowed pointer with
  /// false leaves that object alive.
  /// </summary>
  protected bool swigCMemOwn;

  public displacement_string(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(displacement_string obj) {
    // A null wrapper maps to a zero handle, so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~displacement_string() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed after it, so a second
          // Dispose or the finalizer does nothing more.
          swigCMemOwn = false;
          rtt_interface_cysario_container_typePINVOKE.delete_displacement_string(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public displacement_string() : this(rtt_interface_cysario_container_typePINVOKE.new_displacement_string__SWIG_0(), true) {
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector entries 0–3 go to rx, ry, rz and rw, and entries 4–6 go to x, y and z; the vector needs
  /// at least seven entries, and any past index 6 are ignored.
  /// </summary>
  private static IntPtr SwigConstructdisplacement_string(MathNet.Numerics.LinearAlgebra.Double.DenseVector t, string u) {
    SerializedDisplacement t2 = new SerializedDisplacement();
    t2.rx = t[0];
    t2.ry = t[1];
    t2.rz = t[2];
    t2.rw = t[3];
    t2.x = t[4];
    t2.y = t[5];
    t2.z = t[6];
    return rtt_interface_cysario_container_typePINVOKE.new_displacement_string__SWIG_1(SerializedDisplacement.getCPtr(t2), u);
  }

  public displacement_string(MathNet.Numerics.LinearAlgebra.Double.DenseVector t, string u) : this(SwigConstructdisplacement_string(t, u), true) {
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
  }

  public displacement_string(displacement_string p) : this(rtt_interface_cysario_container_typePINVOKE.new_displacement_string__SWIG_2(displacement_string.getCPtr(p)), true) {
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
  }

  public MathNet.Numerics.LinearAlgebra.Double.DenseVector first {
    set {
      SerializedDisplacement t4 = new SerializedDisplacement();
      t4.rx = value[0];
      t4.ry = value[1];
      t4.rz = value[2];
      t4.rw = value[3];
      t4.x = value[4];
      t4.y = value[5];
      t4.z = value[6];
      rtt_interface_cysario_container_typePINVOKE.displacement_string_first_set(swigCPtr, SerializedDisplacement.getCPtr(t4));
    }
    get {
      // The temporary owns the returned copy, so disposing it once its values are read frees that
      // native memory.
      SerializedDisplacement tmp = new SerializedDisplacement(rtt_interface_cysario_container_typePINVOKE.displacement_string_first_get(swigCPtr), true);
      MathNet.Numerics.LinearAlgebra.Double.DenseVector rtn = new MathNet.Numerics.LinearAlgebra.Double.DenseVector(new double[] {tmp.rx,tmp.ry,tmp.rz,tmp.rw,tmp.x,tmp.y,tmp.z});
      tmp.Dispose();
      return rtn;
    }
  }

  public string second {
    set {
      rtt_interface_cysario_container_typePINVOKE.displacement_string_second_set(swigCPtr, value);
      if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rtt_interface_cysario_container_typePINVOKE.displacement_string_second_get(swigCPtr);
      if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
