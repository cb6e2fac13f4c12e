/*
 * Wraps a native pixel map built from a ModelData_ByteList of pixel data, a width, a height and a
 * ModelData_PixelFormat, and reports those values back. Each getter is a direct native call.
 * PixelData wraps the returned byte list with ownership, so disposing that list deletes its native
 * object. The parameterless constructor goes through a private one taking a new initialized
 * instance and then checks for a pending native error.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PixMap : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PixMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PixMap obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PixMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only through the public parameterless constructor, which supplies the initialized
  /// argument.
  /// </summary>
  private ModelData_PixMap(initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMap__SWIG_0(initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PixelFormat PixelFormat() {
    ModelData_PixelFormat ret = (ModelData_PixelFormat)EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_PixelFormat(swigCPtr);
    return ret;
  }

  public uint Width() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_Width(swigCPtr);
    return ret;
  }

  public uint Height() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_Height(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The size comes from native code; it is not worked out here from width, height and format.
  /// </summary>
  public uint PixelDataSize() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_PixelDataSize(swigCPtr);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_GetTypeId();
    return ret;
  }

  public ModelData_PixMap() : this(new initialized()) {
	}

  /// <summary>
  /// Width and height go to native code as signed ints, while Width() and Height() return uint. The
  /// format enum goes as its int value, and any error raised by the native constructor is rethrown
  /// after the wrapper is built.
  /// </summary>
  public ModelData_PixMap(ModelData_ByteList theData, int theWidth, int theHeight, ModelData_PixelFormat theFormat) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMap__SWIG_1(ModelData_ByteList.getCPtr(theData), theWidth, theHeight, (int)theFormat), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_ByteList PixelData() {
    ModelData_ByteList ret = new ModelData_ByteList(EvdaRexCorePINVOKE.evdarex_ModelData_PixMap_PixelData(swigCPtr), true);
    return ret;
  }

}

}
