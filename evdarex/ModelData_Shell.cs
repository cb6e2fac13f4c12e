using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// <para>Shell is a part of an instance of a Body topology (to understand the body elements hierarchy - see ModelData_Body description).</para>
/// <para>One-to-one mapping of the Shell concept to the B-Rep concept of the ISO 10303 Part 42 standard is manifold_shell (ed. 2).</para>
/// <para>A shell represents a collection of faces and a body represents a collection of shells.</para>
/// <para>A shell consists of an oriented set of faces. Every face belongs to exactly one shell.
/// The normals of each of the faces is such that they are all consistently oriented with respect to the boundary of the shell.</para>
/// <para>Shell could be the only element of a solid model depending on the type of the solid.</para>
/// <para>NOTE: a shell could be referenced by any number of solids, instances of solids, and parts.</para>
/// @see ModelData_Face, ModelData_Solid
/// </summary>
public class ModelData_Shell : ModelData_Shape {
  /// <summary>
  /// Pointer to the native shell, as distinct from the upcast shape pointer held by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the shape type, and this class keeps the
  /// shell pointer.
  /// </summary>
  public ModelData_Shell(nint cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Shell obj) {	
    if (obj != null) {		
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_Shell obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native shell only while it is owned. Clearing the flag keeps base.Dispose from
  /// deleting it a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Shell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Constructor of a shell containing a face.</para>
  /// <para>@param theFace a handle to the first face of the shell.</para>
  /// </summary>
  public ModelData_Shell(ModelData_Face theFace) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Shell(ModelData_Face.getCPtr(theFace)), true) {
  }

  /// <summary>
  /// <para>Returns True if the given face was successfully appended into the shell.</para>
  /// </summary>
  public bool Append(ModelData_Face theFace) {
    // The result is false when the native side rejects the face. Callers must check it, since
    // nothing is thrown.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Shell_Append(swigCPtr, ModelData_Face.getCPtr(theFace));
    return ret;
  }

  /// <summary>
  /// <para>Performs downcasting [if possible] from ModelData_Shape to a ModelData_Shell.</para>
  /// <para>@param theShape a handle to a generic shape.</para>
  /// <para>Returns a handle to the shell in case the shape is a shell, null otherwise.</para>
  /// </summary>
  new public static ModelData_Shell Cast(ModelData_Shape theShape) {
    // This hides the base Cast. A shape that is not a shell gives a zero pointer, which becomes
    // null.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Shell_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

}
}
