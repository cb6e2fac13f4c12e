/*
 * Wraps a native BIM object handle for .NET. It exposes the object's property library, its name,
 * visitor acceptance and its identifier, and converts that identifier between System.Guid and the
 * native 16-byte layout. Each call forwards swigCPtr to an EvdaRexCorePINVOKE function. After
 * calls that can fail natively, a pending exception recorded by the native side is rethrown in
 * .NET. Ownership of the native object follows the swigCMemOwn flag kept by the base class, which
 * Dispose and swigRelease check before deleting or handing off the pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMBaseObject : Base_PublicObject {
  /// <summary>
  /// Holds the pointer as this level's native type, while the base class gets the upcast pointer,
  /// so each layer of the hierarchy keeps its own handle.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelData_BIMBaseObject(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMBaseObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMBaseObject obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before base.Dispose runs, so the base level finds nothing owned
          // and only resets its own handle instead of deleting the same native object again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMBaseObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMBaseObject() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMBaseObject(), true) {
  }

  public ModelData_BIMPropertyLibrary Properties() {
    // The returned library wrapper is created as owner of its native pointer, so disposing it
    // deletes that object.
    ModelData_BIMPropertyLibrary ret = new ModelData_BIMPropertyLibrary(EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_Properties(swigCPtr), true);
    return ret;
  }

  public void Accept(ModelData_BIMVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_Accept(swigCPtr, ModelData_BIMVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_Name(swigCPtr);
    return new Base_UTF16String(cPtr, true);
  }

  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_SetName(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUuid(System.Guid theUuid) {
    // Convert from *(.NET) to this *(C++) Guid format.
    // Convert to byte array in canonical order.
    byte[] net_data = theUuid.ToByteArray();
    // ToByteArray stores the first three Guid fields little-endian, and this reorder turns them
    // into big-endian order: bytes 0–3 are reversed, 4–5 and 6–7 are swapped. For example,
    // 00112233-4455-6677-8899-aabbccddeeff gives the array 00 11 22 33 44 55 66 77 88 99 ...
    byte[] cpp_data = new byte[16] {
      net_data[3], net_data[2], net_data[1], net_data[0],
      net_data[5], net_data[4], net_data[7], net_data[6],
      0, 0, 0, 0, 0, 0, 0, 0
    };

    // Bytes 8 to 15 sit in the same order in both layouts and are copied unchanged.
    for (uint i = 8; i < 16; ++i)
      cpp_data[i] = net_data[i];

    Base_Uuid uuid = new Base_Uuid(cpp_data);
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_SetUuid(swigCPtr, Base_Uuid.getCPtr(uuid));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Guid Uuid() {
    Base_Uuid uuid = new Base_Uuid(EvdaRexCorePINVOKE.evdarex_ModelData_BIMBaseObject_Uuid(swigCPtr), true);
    // Stays Guid.Empty when the native identifier reports IsNull.
    System.Guid uuid_ = System.Guid.Empty;

    // Convert to byte array in canonical order.
    // Convert to .NET Guid format.
    if (!uuid.IsNull()) {
      // Applies the same swap as SetUuid, which is its own inverse, so the bytes return to the
      // layout the Guid(byte[]) constructor reads. A Guid set through SetUuid therefore reads back
      // unchanged.
      byte[] cpp_data = new byte[16] {
        uuid.Value(3), uuid.Value(2), uuid.Value(1), uuid.Value(0),
        uuid.Value(5), uuid.Value(4), uuid.Value(7), uuid.Value(6),
        0, 0, 0, 0, 0, 0, 0, 0
      };

      for (uint i = 8; i < 16; ++i)
        cpp_data[i] = uuid.Value(i);

      uuid_ = new System.Guid(cpp_data);
    }
    return uuid_;  
  }

}

}
