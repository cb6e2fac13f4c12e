/*
 * Wraps raw native pointers in thirteen disposable classes of identical shape, each holding a
 * HandleRef and an ownership flag. A constructor receives a pointer and whether this wrapper must
 * free it, and getCPtr hands that pointer back as a HandleRef for native calls. Dispose is reached
 * either explicitly or from the finalizer. It frees the native object through the matching delete_
 * entry of rtt_interface_base_typePINVOKE only when the wrapper owns it, then zeroes the handle so
 * that later native calls receive a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using cysario.base_type;

namespace cysario {

/// <summary>
/// Handles on the std containers of the base type kit (vector<bool>, vector<int>, maps, pairs...). The data stays native;
/// these only carry it between the data_/value_/set_ calls.
/// </summary>
public class vector_b : IDisposable {
  /// <summary>
  /// Built with this as its wrapper, so the garbage collector keeps this object alive until a
  /// platform invoke that receives the HandleRef returns, and the finalizer cannot free the native
  /// object during that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before the delete
  /// call, so no later Dispose can reach the delete a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native side keeps ownership, and Dispose only forgets the pointer
  /// without deleting anything.
  /// </summary>
  public vector_b(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_b obj) {
    // A null obj yields a handle of IntPtr.Zero, so the native side receives a null pointer. A
    // wrapper that has already been disposed also yields a zero handle, because Dispose replaces
    // swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; an owned
  /// native object is still freed here.
  /// </summary>
  ~vector_b() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on one wrapper, so the check, delete and reset
    // happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting. If delete_vector_b throws, the handle stays
          // nonzero, and a second Dispose finds the flag false, skips the delete and only zeroes
          // the handle.
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_b(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so repeated Dispose calls do nothing more
      // than this.
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership rules as vector_b. An owned native object is freed through delete_vector_ui,
/// while a borrowed one is only dropped.
/// </summary>
public class vector_ui : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_ui(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_ui obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: new vector_ui(p, true) is never disposed, so this finalizer calls Dispose, which
  /// calls delete_vector_ui once on p and then zeroes swigCPtr.
  /// </summary>
  ~vector_ui() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_ui(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same lifecycle as vector_b, with freeing done by delete_vector_f.
/// </summary>
public class vector_f : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_f() {
    Dispose();
  }

  /// <summary>
  /// A second call finds swigCPtr zero and skips straight to GC.SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same lifecycle as vector_b, with freeing done by delete_vector_d.
/// </summary>
public class vector_d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null here is how a caller sends a null pointer to a native call that takes a vector_d.
  /// </summary>
  public static HandleRef getCPtr(vector_d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, applied to the map handle and freed through
/// delete_map_string_string.
/// </summary>
public class map_string_string : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public map_string_string(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(map_string_string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~map_string_string() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed whether or not the wrapper owned the map, so the wrapper is unusable
  /// after Dispose in both cases.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_map_string_string(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_map_string_double.
/// </summary>
public class map_string_double : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public map_string_double(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(map_string_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~map_string_double() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_map_string_double(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_pair_int_int.
/// </summary>
public class pair_int_int : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public pair_int_int(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(pair_int_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~pair_int_int() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed pair, built with cMemoryOwn false, skips this block and is never deleted from
        // here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_pair_int_int(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_pair_double_double.
/// </summary>
public class pair_double_double : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public pair_double_double(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(pair_double_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~pair_double_double() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_pair_double_double(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_vector_pair_int_int.
/// </summary>
public class vector_pair_int_int : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_pair_int_int(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_pair_int_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_pair_int_int() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_pair_int_int(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_vector_pair_double_double.
/// </summary>
public class vector_pair_double_double : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_pair_double_double(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_pair_double_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_pair_double_double() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_pair_double_double(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_vector_pair_string_int.
/// </summary>
public class vector_pair_string_int : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_pair_string_int(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_pair_string_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_pair_string_int() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_pair_string_int(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b, with freeing done by delete_vector_pair_string_string.
/// </summary>
public class vector_pair_string_string : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_pair_string_string(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_pair_string_string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_pair_string_string() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_base_typePINVOKE.delete_vector_pair_string_string(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Same ownership pattern as vector_b. Freeing goes through delete_pair_vector_float_vector_uint on
/// the single pointer this class holds.
/// </summary>
public class pair_vector_float_vector_uint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public pair_vector_float_vector_uint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(pair_vector_float_vector_uint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~pair_vector_float_vector_uint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only this single delete call is made here; this class holds no separate wrappers that
          // it frees itself.
          rtt_interface_base_typePINVOKE.delete_pair_vector_float_vector_uint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
