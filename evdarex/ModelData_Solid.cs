using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// <para>Solid is a part of an instance of a Body topology (to understand the body elements hierarchy - see ModelData_Body description).</para>
/// <para>One-to-one mapping of the Solid concept to the B-Rep concept of the ISO 10303 Part 42 standard is manifold_solid_brep or brep_with_voids.</para>
/// <para>A solid is composed of one or more shells. It is the portion of the model that contains material.
/// The oriented boundary of the solid is defined by an outward-facing set of shells.
/// Each shell of a solid, and only a single shell, is subdivided into an outwards-facing set of faces that separate material from the surrounding volume.
/// A second set of faces defines closed pockets (cavities) not connected to the external surface.
/// </para>
/// <para>Solid is the only element of a B-Rep model allowed to have material (non-zero volume).</para>
/// <para>Some types of the solid allow the model to have multiple disjoint shells.</para>
/// <para>NOTE: a solid could be referenced by any number of instances of solids as a prototype and by parts.</para>
/// @see ModelData_Face, ModelData_Shell
/// </summary>
public class ModelData_Solid : ModelData_Shape {
  /// <summary>
  /// Pointer to the native solid, kept apart from the upcast shape pointer stored in the base
  /// class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the shape-typed pointer produced by the upcast.
  /// </summary>
  public ModelData_Solid(nint cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Solid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Solid obj) {	
    if (obj != null) {		
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_Solid obj) {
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
  /// Ownership is cleared before base.Dispose runs, so the native solid is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Solid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Constructor of a solid containing a shell.</para>
  /// <para>@param theShell a handle to closed shell.</para>
  /// </summary>
  public ModelData_Solid(ModelData_Shell theShell) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Solid(ModelData_Shell.getCPtr(theShell)), true) {
  }

  /// <summary>
  /// <para>Returns True if the shell was successfully added to the solid as void.</para>
  /// <para>@param theShell a handle to closed shell.</para>
  /// </summary>
  public bool Append(ModelData_Shell theShell) {
    // Per the summary, the shell is added as a void. A false result reports rejection and nothing
    // is thrown.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Solid_Append(swigCPtr, ModelData_Shell.getCPtr(theShell));
    return ret;
  }

  /// <summary>
  /// <para>Performs downcasting [if possible] from ModelData_Shape to a ModelData_Solid.</para>
  /// <para>@param theShape a handle to a generic shape.</para>
  /// <para>Returns a handle to the solid in case the shape is a solid, null otherwise.</para>
  /// </summary>
  new public static ModelData_Solid Cast(ModelData_Shape theShape) {
    // This hides the base Cast. A zero pointer from the native cast, meaning the shape is not a
    // solid, is returned as null.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Solid_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Solid(cPtr, true);
  }

}
}
