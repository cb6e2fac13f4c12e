/*
 * Lets managed code create, read and write native data sources and create native ports, by calling
 * one entry in rtt_interface_base_typePINVOKE per function. Each supported element type has three
 * data functions: a data_ factory wraps a value in a new native data source, a value_ reader gets
 * it back, and a set_ writer stores into an existing one. For the same types there are iport_ and
 * oport_ factories that return PortInterface objects. After every native call the shared
 * SWIGPendingException state is checked, and any error the native side recorded is rethrown, so
 * that check must follow the call before its result is used. A zero native pointer comes back as a
 * null reference.
 */
namespace cysario.base_type {
using System;

/// <summary>
/// Has only static members and an empty constructor, so it holds no state of its own. All state
/// lives in the native objects behind the handles that are passed in and returned.
/// </summary>
public class Types {
  /// <summary>
  /// Passes the raw long unchanged to the native side and wraps whatever data source pointer comes
  /// back. What the number refers to is defined natively, not in this class.
  /// </summary>
  public static DataSourceBasePtr build(long ptr) {
    // The native call runs first. Its result is trusted only after the pending-exception check on
    // the next line.
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_build(ptr);
    // Retrieve hands back the error the native side recorded during this call, and the throw
    // raises it in managed code. Without this line a native failure would pass silently and cPtr
    // could be used as if it were valid.
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer becomes null rather than a wrapper around address 0, so callers must check
    // for null. The false second argument is the ownership flag in the wrapper convention used
    // here: this wrapper does not take charge of freeing the native object.
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Wraps an int in a new native data source. For example, data_int(7) returns a
  /// DataSourceBasePtr, or null if the native side returned a zero pointer.
  /// </summary>
  public static DataSourceBasePtr data_int(int val) {
    // The int is passed by value, so later changes to the caller's variable do not reach the data
    // source.
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_int(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads the int currently held by a data source. The lookup and any conversion happen on the
  /// native side.
  /// </summary>
  public static int value_int(DataSourceBasePtr val) {
    // getCPtr turns the managed wrapper into the handle the native entry expects. The result waits
    // in ret until the pending check has passed.
    int ret = rtt_interface_base_typePINVOKE.Types_value_int(DataSourceBasePtr.getCPtr(val));
    // Checked before returning, so a failed read throws instead of returning whatever int the
    // native call happened to produce.
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val into the existing data source ds and returns the native bool unchanged. The native
  /// side decides what false means, so callers should test the result rather than assume the write
  /// happened.
  /// </summary>
  public static bool set_int(int val, DataSourceBasePtr ds) {
    // The setters take the value first and the data source second, while the value_ readers take
    // only the data source.
    bool ret = rtt_interface_base_typePINVOKE.Types_set_int(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float version of data_int; the float is passed by value.
  /// </summary>
  public static DataSourceBasePtr data_float(float val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_float(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Float version of value_int. If ds holds a different type, the native side either handles it or
  /// reports it through the pending exception.
  /// </summary>
  public static float value_float(DataSourceBasePtr val) {
    float ret = rtt_interface_base_typePINVOKE.Types_value_float(DataSourceBasePtr.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float version of set_int; false comes straight from the native call.
  /// </summary>
  public static bool set_float(float val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_float(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a double and returns null when the native side gives back a zero pointer, as data_int
  /// does.
  /// </summary>
  public static DataSourceBasePtr data_double(double val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_double(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a double back from a data source; it pairs with data_double and set_double.
  /// </summary>
  public static double value_double(DataSourceBasePtr val) {
    double ret = rtt_interface_base_typePINVOKE.Types_value_double(DataSourceBasePtr.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a double into ds. Nothing is cached in managed code, so the next value_double call
  /// reads the native object again.
  /// </summary>
  public static bool set_double(double val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_double(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a bool in a new native data source.
  /// </summary>
  public static DataSourceBasePtr data_bool(bool val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_bool(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads the stored bool. This return value is the data itself, while the bool that set_bool
  /// returns is a status.
  /// </summary>
  public static bool value_bool(DataSourceBasePtr val) {
    bool ret = rtt_interface_base_typePINVOKE.Types_value_bool(DataSourceBasePtr.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both val and the result are bool here: val is the value written, and the result is the native
  /// status of the write.
  /// </summary>
  public static bool set_bool(bool val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_bool(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a string. The managed string is marshalled to the native side during the call.
  /// </summary>
  public static DataSourceBasePtr data_string(string val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_string(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Returns the string as the native entry marshals it back into managed code.
  /// </summary>
  public static string value_string(DataSourceBasePtr val) {
    string ret = rtt_interface_base_typePINVOKE.Types_value_string(DataSourceBasePtr.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a string into ds. The string is marshalled in for the duration of the call.
  /// </summary>
  public static bool set_string(string val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_string(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned version of data_int; the uint is passed by value.
  /// </summary>
  public static DataSourceBasePtr data_uint(uint val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_uint(val);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Returns the uint exactly as the native side produces it; no range check or conversion is done
  /// here.
  /// </summary>
  public static uint value_uint(DataSourceBasePtr val) {
    uint ret = rtt_interface_base_typePINVOKE.Types_value_uint(DataSourceBasePtr.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned version of set_int, returning the native status.
  /// </summary>
  public static bool set_uint(uint val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_uint(val, DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A container argument is passed as the native handle from getCPtr, not element by element, so
  /// the vector_b wrapper must still be alive during the call.
  /// </summary>
  public static DataSourceBasePtr data_vector_bool(vector_b val) {
    // The handle from getCPtr goes straight into the native factory; only the returned data source
    // pointer is checked.
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_bool(vector_b.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a boolean vector out of a data source into a new vector_b wrapper.
  /// </summary>
  public static vector_b value_vector_bool(DataSourceBasePtr val) {
    // Unlike the scalar readers, this wraps the returned pointer with the flag set to true, so
    // under the wrapper convention the new vector_b owns that native object. There is no
    // zero-pointer check, and because the result comes from new it is never null.
    vector_b ret = new vector_b(rtt_interface_base_typePINVOKE.Types_value_vector_bool(DataSourceBasePtr.getCPtr(val)), true);
    // The wrapper is built before this check. On a native error the exception is thrown and the
    // wrapper is never returned.
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a vector_b into ds. Both arguments are passed as native handles, and the native bool is
  /// returned.
  /// </summary>
  public static bool set_vector_bool(vector_b val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_bool(vector_b.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an int vector, passing its handle in the same way as data_vector_bool.
  /// </summary>
  public static DataSourceBasePtr data_vector_int(vector_i val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_int(vector_i.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads an int vector. As in value_vector_bool, the wrapper gets the true flag and is not
  /// null-checked.
  /// </summary>
  public static vector_i value_vector_int(DataSourceBasePtr val) {
    vector_i ret = new vector_i(rtt_interface_base_typePINVOKE.Types_value_vector_int(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an int vector into ds and returns the native status.
  /// </summary>
  public static bool set_vector_int(vector_i val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_int(vector_i.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned-int vector version of data_vector_int; returns null on a zero native pointer.
  /// </summary>
  public static DataSourceBasePtr data_vector_uint(vector_ui val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_uint(vector_ui.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads an unsigned-int vector into a new vector_ui wrapper created with the true flag.
  /// </summary>
  public static vector_ui value_vector_uint(DataSourceBasePtr val) {
    vector_ui ret = new vector_ui(rtt_interface_base_typePINVOKE.Types_value_vector_uint(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a vector_ui into ds; the caller keeps its own wrapper.
  /// </summary>
  public static bool set_vector_uint(vector_ui val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_uint(vector_ui.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a float-vector data source, built from the native handle of a vector_f.
  /// </summary>
  public static DataSourceBasePtr data_vector_float(vector_f val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_float(vector_f.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a float vector. Each call creates a separate vector_f wrapper.
  /// </summary>
  public static vector_f value_vector_float(DataSourceBasePtr val) {
    vector_f ret = new vector_f(rtt_interface_base_typePINVOKE.Types_value_vector_float(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a float vector into ds and returns the native result.
  /// </summary>
  public static bool set_vector_float(vector_f val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_float(vector_f.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a vector_d. value_array and set_array use the same type, so all three work on that
  /// container.
  /// </summary>
  public static DataSourceBasePtr data_array(vector_d val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_array(vector_d.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Returns a new vector_d built from the native result with the true flag. Like the other
  /// container readers, it never returns null.
  /// </summary>
  public static vector_d value_array(DataSourceBasePtr val) {
    vector_d ret = new vector_d(rtt_interface_base_typePINVOKE.Types_value_array(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a vector_d into ds, the counterpart of data_array.
  /// </summary>
  public static bool set_array(vector_d val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_array(vector_d.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a vector_s in a new data source, or returns null if the native pointer is zero.
  /// </summary>
  public static DataSourceBasePtr data_vector_string(vector_s val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_string(vector_s.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a vector_s back. The new wrapper is created before the pending check, as in the other
  /// container readers.
  /// </summary>
  public static vector_s value_vector_string(DataSourceBasePtr val) {
    vector_s ret = new vector_s(rtt_interface_base_typePINVOKE.Types_value_vector_string(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a vector_s into ds and reports the native status.
  /// </summary>
  public static bool set_vector_string(vector_s val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_string(vector_s.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a map_string_string. The map is passed by handle, so its wrapper must be alive for the
  /// call.
  /// </summary>
  public static DataSourceBasePtr data_map_string_string(map_string_string val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_map_string_string(map_string_string.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads the map into a new map_string_string wrapper created with the true flag. As with the
  /// vector readers, there is no null mapping.
  /// </summary>
  public static map_string_string value_map_string_string(DataSourceBasePtr val) {
    map_string_string ret = new map_string_string(rtt_interface_base_typePINVOKE.Types_value_map_string_string(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a map_string_string into ds and returns the native bool.
  /// </summary>
  public static bool set_map_string_string(map_string_string val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_map_string_string(map_string_string.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a map_string_double data source; a zero result becomes null.
  /// </summary>
  public static DataSourceBasePtr data_map_string_double(map_string_double val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_map_string_double(map_string_double.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a map_string_double back into a new wrapper.
  /// </summary>
  public static map_string_double value_map_string_double(DataSourceBasePtr val) {
    map_string_double ret = new map_string_double(rtt_interface_base_typePINVOKE.Types_value_map_string_double(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a map_string_double into ds.
  /// </summary>
  public static bool set_map_string_double(map_string_double val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_map_string_double(map_string_double.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a pair_int_int, passing the pair by native handle like the containers.
  /// </summary>
  public static DataSourceBasePtr data_pair_int_int(pair_int_int val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_pair_int_int(pair_int_int.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a pair_int_int. Because the result comes from new, it is never null even though pairs
  /// are small values.
  /// </summary>
  public static pair_int_int value_pair_int_int(DataSourceBasePtr val) {
    pair_int_int ret = new pair_int_int(rtt_interface_base_typePINVOKE.Types_value_pair_int_int(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a pair_int_int into ds and returns the native status.
  /// </summary>
  public static bool set_pair_int_int(pair_int_int val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_pair_int_int(pair_int_int.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double-pair version of data_pair_int_int.
  /// </summary>
  public static DataSourceBasePtr data_pair_double_double(pair_double_double val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_pair_double_double(pair_double_double.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a pair_double_double into a new wrapper created with the true flag.
  /// </summary>
  public static pair_double_double value_pair_double_double(DataSourceBasePtr val) {
    pair_double_double ret = new pair_double_double(rtt_interface_base_typePINVOKE.Types_value_pair_double_double(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a pair_double_double into ds.
  /// </summary>
  public static bool set_pair_double_double(pair_double_double val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_pair_double_double(pair_double_double.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a vector of int pairs; the whole vector is passed as one native handle.
  /// </summary>
  public static DataSourceBasePtr data_vector_pair_int_int(vector_pair_int_int val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_pair_int_int(vector_pair_int_int.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a vector_pair_int_int back. Each call creates a new wrapper.
  /// </summary>
  public static vector_pair_int_int value_vector_pair_int_int(DataSourceBasePtr val) {
    vector_pair_int_int ret = new vector_pair_int_int(rtt_interface_base_typePINVOKE.Types_value_vector_pair_int_int(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a vector_pair_int_int into ds.
  /// </summary>
  public static bool set_vector_pair_int_int(vector_pair_int_int val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_pair_int_int(vector_pair_int_int.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a vector of double pairs; a zero native pointer becomes null.
  /// </summary>
  public static DataSourceBasePtr data_vector_pair_double_double(vector_pair_double_double val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_pair_double_double(vector_pair_double_double.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a vector_pair_double_double into a new wrapper created with the true flag.
  /// </summary>
  public static vector_pair_double_double value_vector_pair_double_double(DataSourceBasePtr val) {
    vector_pair_double_double ret = new vector_pair_double_double(rtt_interface_base_typePINVOKE.Types_value_vector_pair_double_double(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a vector_pair_double_double into ds and returns the native status.
  /// </summary>
  public static bool set_vector_pair_double_double(vector_pair_double_double val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_pair_double_double(vector_pair_double_double.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a vector_pair_string_int. The nested strings are marshalled by the container's own
  /// wrapper type, not in this method.
  /// </summary>
  public static DataSourceBasePtr data_vector_pair_string_int(vector_pair_string_int val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_pair_string_int(vector_pair_string_int.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a vector_pair_string_int back into a new wrapper.
  /// </summary>
  public static vector_pair_string_int value_vector_pair_string_int(DataSourceBasePtr val) {
    vector_pair_string_int ret = new vector_pair_string_int(rtt_interface_base_typePINVOKE.Types_value_vector_pair_string_int(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a vector_pair_string_int into ds.
  /// </summary>
  public static bool set_vector_pair_string_int(vector_pair_string_int val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_pair_string_int(vector_pair_string_int.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a vector_pair_string_string data source.
  /// </summary>
  public static DataSourceBasePtr data_vector_pair_string_string(vector_pair_string_string val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_vector_pair_string_string(vector_pair_string_string.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads a vector_pair_string_string; the result is never null.
  /// </summary>
  public static vector_pair_string_string value_vector_pair_string_string(DataSourceBasePtr val) {
    vector_pair_string_string ret = new vector_pair_string_string(rtt_interface_base_typePINVOKE.Types_value_vector_pair_string_string(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a vector_pair_string_string into ds and returns the native bool.
  /// </summary>
  public static bool set_vector_pair_string_string(vector_pair_string_string val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_vector_pair_string_string(vector_pair_string_string.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a pair whose members are containers. The outer pair is passed as one handle, and its
  /// parts are never touched here.
  /// </summary>
  public static DataSourceBasePtr data_pair_vector_float_vector_uint(pair_vector_float_vector_uint val) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_data_pair_vector_float_vector_uint(pair_vector_float_vector_uint.getCPtr(val));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  /// <summary>
  /// Reads the nested pair into a new pair_vector_float_vector_uint wrapper created with the true
  /// flag.
  /// </summary>
  public static pair_vector_float_vector_uint value_pair_vector_float_vector_uint(DataSourceBasePtr val) {
    pair_vector_float_vector_uint ret = new pair_vector_float_vector_uint(rtt_interface_base_typePINVOKE.Types_value_pair_vector_float_vector_uint(DataSourceBasePtr.getCPtr(val)), true);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a pair_vector_float_vector_uint into ds, the last of the data setters.
  /// </summary>
  public static bool set_pair_vector_float_vector_uint(pair_vector_float_vector_uint val, DataSourceBasePtr ds) {
    bool ret = rtt_interface_base_typePINVOKE.Types_set_pair_vector_float_vector_uint(pair_vector_float_vector_uint.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input-port factory that takes an explicit ConnPolicy, passed as its native handle. A zero
  /// pointer becomes a null PortInterface.
  /// </summary>
  public static PortInterface iport_int(string name, ConnPolicy policy) {
    // This overload calls the entry ending in __SWIG_0. The one-argument overload below calls a
    // separate entry ending in __SWIG_1.
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_int__SWIG_0(name, ConnPolicy.getCPtr(policy));
    // Here the wrapper is built before the pending check, the reverse of the data_ factories. On a
    // native error the exception is thrown and the wrapper is never returned.
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    // This check decides whether ret reaches the caller or a native error is thrown in its place.
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input-port factory without a policy. The native entry alone decides which connection policy
  /// applies.
  /// </summary>
  public static PortInterface iport_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-port factory. keep_last_written_value is passed straight to the native side, and
  /// nothing in managed code reads it.
  /// </summary>
  public static PortInterface oport_int(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_int__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-port factory without the flag. The native entry decides whether the last written value
  /// is kept.
  /// </summary>
  public static PortInterface oport_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float input port with an explicit ConnPolicy. The policy wrapper must stay alive for the call.
  /// </summary>
  public static PortInterface iport_float(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_float__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float input port that leaves the policy to the native side.
  /// </summary>
  public static PortInterface iport_float(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_float__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float output port; the keep flag is forwarded unchanged.
  /// </summary>
  public static PortInterface oport_float(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_float__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float output port using the native default for the keep flag.
  /// </summary>
  public static PortInterface oport_float(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_float__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double input port with a policy; returns null on a zero native pointer.
  /// </summary>
  public static PortInterface iport_double(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_double__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double input port without a policy argument.
  /// </summary>
  public static PortInterface iport_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double output port with an explicit keep_last_written_value.
  /// </summary>
  public static PortInterface oport_double(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_double__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double output port without the keep flag.
  /// </summary>
  public static PortInterface oport_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool input port taking a ConnPolicy handle.
  /// </summary>
  public static PortInterface iport_bool(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_bool__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool input port with no policy.
  /// </summary>
  public static PortInterface iport_bool(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_bool__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool output port. The bool parameter here is the keep flag, not a port value.
  /// </summary>
  public static PortInterface oport_bool(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_bool__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool output port without the keep flag.
  /// </summary>
  public static PortInterface oport_bool(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_bool__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned-int input port with a policy.
  /// </summary>
  public static PortInterface iport_uint(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_uint__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned-int input port without a policy.
  /// </summary>
  public static PortInterface iport_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned-int output port with the keep flag forwarded.
  /// </summary>
  public static PortInterface oport_uint(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_uint__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned-int output port without the keep flag.
  /// </summary>
  public static PortInterface oport_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String input port. The name is marshalled like the other string arguments, and the policy goes
  /// by handle.
  /// </summary>
  public static PortInterface iport_string(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_string__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String input port that leaves the policy to the native entry.
  /// </summary>
  public static PortInterface iport_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String output port; the name and keep flag both go straight to the native call.
  /// </summary>
  public static PortInterface oport_string(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_string__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String output port without the keep flag.
  /// </summary>
  public static PortInterface oport_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_b data, with an explicit policy.
  /// </summary>
  public static PortInterface iport_vector_bool(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_bool__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_b data without a policy.
  /// </summary>
  public static PortInterface iport_vector_bool(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_bool__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_b data with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_bool(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_bool__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_b data without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_bool(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_bool__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for int vectors, taking a ConnPolicy.
  /// </summary>
  public static PortInterface iport_vector_int(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_int__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for int vectors with no policy argument.
  /// </summary>
  public static PortInterface iport_vector_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for int vectors with keep_last_written_value forwarded.
  /// </summary>
  public static PortInterface oport_vector_int(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_int__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for int vectors using the native default.
  /// </summary>
  public static PortInterface oport_vector_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for unsigned-int vectors with a policy.
  /// </summary>
  public static PortInterface iport_vector_uint(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_uint__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for unsigned-int vectors without a policy.
  /// </summary>
  public static PortInterface iport_vector_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for unsigned-int vectors with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_uint(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_uint__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for unsigned-int vectors without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for float vectors, with the policy passed by handle.
  /// </summary>
  public static PortInterface iport_vector_float(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_float__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for float vectors that leaves the policy to the native entry.
  /// </summary>
  public static PortInterface iport_vector_float(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_float__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for float vectors with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_float(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_float__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for float vectors without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_float(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_float__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port matching the vector_d type used by data_array, with an explicit policy.
  /// </summary>
  public static PortInterface iport_array(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_array__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for the same data as data_array, without a policy.
  /// </summary>
  public static PortInterface iport_array(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_array__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for the data_array type with the keep flag forwarded.
  /// </summary>
  public static PortInterface oport_array(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_array__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for the data_array type using the native default for the keep flag.
  /// </summary>
  public static PortInterface oport_array(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_array__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_s data with a policy.
  /// </summary>
  public static PortInterface iport_vector_string(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_string__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_s data without a policy.
  /// </summary>
  public static PortInterface iport_vector_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_s data with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_string(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_string__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_s data without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for map_string_string data, taking a ConnPolicy.
  /// </summary>
  public static PortInterface iport_map_string_string(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_map_string_string__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for map_string_string data with no policy argument.
  /// </summary>
  public static PortInterface iport_map_string_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_map_string_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for map_string_string data with the keep flag.
  /// </summary>
  public static PortInterface oport_map_string_string(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_map_string_string__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for map_string_string data without the keep flag.
  /// </summary>
  public static PortInterface oport_map_string_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_map_string_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for map_string_double data with a policy.
  /// </summary>
  public static PortInterface iport_map_string_double(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_map_string_double__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for map_string_double data without a policy.
  /// </summary>
  public static PortInterface iport_map_string_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_map_string_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for map_string_double data with keep_last_written_value.
  /// </summary>
  public static PortInterface oport_map_string_double(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_map_string_double__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for map_string_double data without the keep flag.
  /// </summary>
  public static PortInterface oport_map_string_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_map_string_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for pair_int_int data with a policy.
  /// </summary>
  public static PortInterface iport_pair_int_int(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_int_int__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for pair_int_int data without a policy.
  /// </summary>
  public static PortInterface iport_pair_int_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_int_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for pair_int_int data with the keep flag.
  /// </summary>
  public static PortInterface oport_pair_int_int(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_int_int__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for pair_int_int data without the keep flag.
  /// </summary>
  public static PortInterface oport_pair_int_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_int_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for pair_double_double data with a policy.
  /// </summary>
  public static PortInterface iport_pair_double_double(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_double_double__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for pair_double_double data without a policy.
  /// </summary>
  public static PortInterface iport_pair_double_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_double_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for pair_double_double data with the keep flag.
  /// </summary>
  public static PortInterface oport_pair_double_double(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_double_double__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for pair_double_double data without the keep flag.
  /// </summary>
  public static PortInterface oport_pair_double_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_double_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vectors of int pairs, taking a ConnPolicy.
  /// </summary>
  public static PortInterface iport_vector_pair_int_int(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_int_int__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vectors of int pairs with no policy argument.
  /// </summary>
  public static PortInterface iport_vector_pair_int_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_int_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vectors of int pairs with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_int_int(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_int_int__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vectors of int pairs without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_int_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_int_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vectors of double pairs with a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_double_double(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_double_double__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vectors of double pairs without a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_double_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_double_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vectors of double pairs with keep_last_written_value.
  /// </summary>
  public static PortInterface oport_vector_pair_double_double(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_double_double__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vectors of double pairs without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_double_double(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_double_double__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_pair_string_int data with a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_string_int(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_string_int__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_pair_string_int data without a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_string_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_string_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_pair_string_int data with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_string_int(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_string_int__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_pair_string_int data without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_string_int(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_string_int__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_pair_string_string data with a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_string_string(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_string_string__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for vector_pair_string_string data without a policy.
  /// </summary>
  public static PortInterface iport_vector_pair_string_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_vector_pair_string_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_pair_string_string data with the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_string_string(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_string_string__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for vector_pair_string_string data without the keep flag.
  /// </summary>
  public static PortInterface oport_vector_pair_string_string(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_vector_pair_string_string__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for the nested pair type, taking a ConnPolicy handle.
  /// </summary>
  public static PortInterface iport_pair_vector_float_vector_uint(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_vector_float_vector_uint__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for the nested pair type without a policy.
  /// </summary>
  public static PortInterface iport_pair_vector_float_vector_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_iport_pair_vector_float_vector_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for the nested pair type with keep_last_written_value forwarded.
  /// </summary>
  public static PortInterface oport_pair_vector_float_vector_uint(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_vector_float_vector_uint__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for the nested pair type without the keep flag. Like every port factory here, it
  /// returns null when the native pointer is zero.
  /// </summary>
  public static PortInterface oport_pair_vector_float_vector_uint(string name) {
    IntPtr cPtr = rtt_interface_base_typePINVOKE.Types_oport_pair_vector_float_vector_uint__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_base_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_base_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empty public constructor. Every other member is static, so callers use the class name rather
  /// than an instance.
  /// </summary>
  public Types() {
  }

}

}
