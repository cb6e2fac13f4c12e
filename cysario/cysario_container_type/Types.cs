/*
 * Wraps native entry points for data sources and ports that carry vector_displacement_string
 * values. Each method passes native handles, obtained through getCPtr, to a
 * rtt_interface_cysario_container_typePINVOKE call. It then checks the pending exception slot and
 * rethrows what it holds, so native failures reach callers as managed exceptions. A zero native
 * pointer comes back as null. Data sources and ports are wrapped with ownership false, while a
 * vector read back is wrapped as owned.
 */
using System;

namespace cysario.cysario_container_type {
public class Types {
  /// <summary>
  /// The long is passed through unchanged to the native build call.
  /// </summary>
  public static DataSourceBasePtr build(long ptr) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_build(ptr);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    // The false flag leaves the native object's lifetime on the native side, so disposing this
    // wrapper does not free it.
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Only val's native handle reaches the native call, which turns the vector into a data source.
  /// </summary>
  public static DataSourceBasePtr data_vector_pair_Displacementd_string(vector_displacement_string val) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_data_vector_pair_Displacementd_string(vector_displacement_string.getCPtr(val));
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  public static vector_displacement_string value_vector_pair_Displacementd_string(DataSourceBasePtr val) {
    // Unlike the other methods, this wraps its result with ownership true, making the C# wrapper
    // responsible for releasing the returned vector; the wrapper exists before the exception check
    // runs.
    vector_displacement_string ret = new vector_displacement_string(rtt_interface_cysario_container_typePINVOKE.Types_value_vector_pair_Displacementd_string(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native boolean is returned as is, and only after the pending exception check, so a failing
  /// call throws instead of returning.
  /// </summary>
  public static bool set_vector_pair_Displacementd_string(vector_displacement_string val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_cysario_container_typePINVOKE.Types_set_vector_pair_Displacementd_string(vector_displacement_string.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Of the two input-port overloads, this one forwards policy's handle, while the name-only
  /// overload below calls a separate native entry point.
  /// </summary>
  public static PortInterface iport_vector_pair_Displacementd_string(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_iport_vector_pair_Displacementd_string__SWIG_0(name, ConnPolicy.getCPtr(policy));
    // Here the port wrapper is built before the pending exception check rather than after it.
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PortInterface iport_vector_pair_Displacementd_string(string name) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_iport_vector_pair_Displacementd_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// keep_last_written_value is forwarded as given; the name-only overload below uses its own
  /// native entry point.
  /// </summary>
  public static PortInterface oport_vector_pair_Displacementd_string(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_oport_vector_pair_Displacementd_string__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PortInterface oport_vector_pair_Displacementd_string(string name) {
    IntPtr cPtr = rtt_interface_cysario_container_typePINVOKE.Types_oport_vector_pair_Displacementd_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
