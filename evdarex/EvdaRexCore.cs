/*
 * Forwards static calls to the native bindings in EvdaRexCorePINVOKE for three jobs: raw memory
 * allocation and release, equality and ordering tests over the ModelData and Base wrapper types,
 * and a set of integer settings read from native getters. Each comparison turns its two arguments
 * into native handles with getCPtr, calls one native function and returns its bool. Some overloads
 * then check SWIGPendingException and rethrow an error raised on the native side, while others
 * return the native result directly. There is no instance state. The only shared state is the
 * static readonly integers, which are filled once when the class is initialized.
 */
namespace evdarex {

public class EvdaRexCore {
  /// <summary>
  /// The returned block is native memory that the garbage collector does not track. Release it with
  /// evdarex_free. theSize is unsigned, so an int length cast without checking wraps: -1 becomes
  /// 4294967295.
  /// </summary>
  public static System.IntPtr evdarex_malloc(uint theSize) {
    // No check is made on ret here, so any failure value from the native allocator reaches the
    // caller unchanged.
    System.IntPtr ret = EvdaRexCorePINVOKE.evdarex_malloc(theSize);
    return ret;
  }

  /// <summary>
  /// Only for blocks from evdarex_malloc or evdarex_realloc. The pointer must not be used after
  /// this call.
  /// </summary>
  public static void evdarex_free(System.IntPtr thePointer) {
    // Nothing on the C# side records which blocks have been released, so the caller alone must
    // make sure each block is freed exactly once.
    EvdaRexCorePINVOKE.evdarex_free(thePointer);
  }

  /// <summary>
  /// Passes thePointer and theSize to the native side and returns the native pointer unchanged.
  /// theSize is uint, as in evdarex_malloc, so an int length needs a range check before the cast.
  /// Blocks returned here are among those evdarex_free accepts.
  /// </summary>
  public static System.IntPtr evdarex_realloc(System.IntPtr thePointer, uint theSize) {
    System.IntPtr ret = EvdaRexCorePINVOKE.evdarex_realloc(thePointer, theSize);
    return ret;
  }

  public static bool IsEqual(ModelData_Color theV1, ModelData_Color theV2) {
    // The comparison runs natively on the handles from getCPtr, not on the C# references, so the
    // result is the native equality of the two underlying Color values.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_0(ModelData_Color.getCPtr(theV1), ModelData_Color.getCPtr(theV2));
    // This check must come after the native call and before the return. When a native error has
    // been recorded, the exception is thrown and ret is discarded, so the caller never gets a bool
    // from a failed call. Without the check, the error would stay pending and the bool would be
    // returned as if the call had succeeded.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsNotEqual(ModelData_Color theV1, ModelData_Color theV2) {
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_0(ModelData_Color.getCPtr(theV1), ModelData_Color.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsLess(ModelData_Color theV1, ModelData_Color theV2) {
    // Only Color has an ordering test among these methods, and its native entry has no overload
    // suffix. As with Color equality, a pending exception replaces the result.
    bool ret = EvdaRexCorePINVOKE.IsLess(ModelData_Color.getCPtr(theV1), ModelData_Color.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_Shape theShape1, ModelData_Shape theShape2) {
    // Unlike the Color overloads, the Shape overloads return the native result without consulting
    // SWIGPendingException. Each overload is bound to a native entry by suffix, here
    // IsEqual__SWIG_1 and below IsNotEqual__SWIG_1, so a new overload needs its own matching
    // entry.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_1(ModelData_Shape.getCPtr(theShape1), ModelData_Shape.getCPtr(theShape2));
    return ret;
  }

  public static bool IsNotEqual(ModelData_Shape theShape1, ModelData_Shape theShape2) {
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_1(ModelData_Shape.getCPtr(theShape1), ModelData_Shape.getCPtr(theShape2));
    return ret;
  }

  public static bool IsEqual(Base_ProgressStatus theV1, Base_ProgressStatus theV2) {
    // Base_ProgressStatus, both transformation types, LineProperties and Material follow the Color
    // pattern: a native comparison, then the pending-exception check.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_2(Base_ProgressStatus.getCPtr(theV1), Base_ProgressStatus.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_Transformation2d theV1, ModelData_Transformation2d theV2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_3(ModelData_Transformation2d.getCPtr(theV1), ModelData_Transformation2d.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_Transformation theV1, ModelData_Transformation theV2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_4(ModelData_Transformation.getCPtr(theV1), ModelData_Transformation.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_BaseObject theO1, ModelData_BaseObject theO2) {
    // BaseObject comparisons return the native bool directly, like the Shape overloads.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_5(ModelData_BaseObject.getCPtr(theO1), ModelData_BaseObject.getCPtr(theO2));
    return ret;
  }

  public static bool IsNotEqual(ModelData_BaseObject theO1, ModelData_BaseObject theO2) {
    // IsNotEqual suffixes are numbered apart from the IsEqual ones: this BaseObject pair uses
    // IsEqual__SWIG_5 but IsNotEqual__SWIG_2.
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_2(ModelData_BaseObject.getCPtr(theO1), ModelData_BaseObject.getCPtr(theO2));
    return ret;
  }

  public static bool IsEqual(ModelData_LineProperties theV1, ModelData_LineProperties theV2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_6(ModelData_LineProperties.getCPtr(theV1), ModelData_LineProperties.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_Material theV1, ModelData_Material theV2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_7(ModelData_Material.getCPtr(theV1), ModelData_Material.getCPtr(theV2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(ModelData_ColorObject theColor1, ModelData_ColorObject theColor2) {
    // This overload and every later comparison overload return the native bool directly, with no
    // pending-exception check.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_8(ModelData_ColorObject.getCPtr(theColor1), ModelData_ColorObject.getCPtr(theColor2));
    return ret;
  }

  public static bool IsEqual(ModelData_MaterialObject theO1, ModelData_MaterialObject theO2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_9(ModelData_MaterialObject.getCPtr(theO1), ModelData_MaterialObject.getCPtr(theO2));
    return ret;
  }

  public static bool IsEqual(ModelData_Appearance theA1, ModelData_Appearance theA2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_10(ModelData_Appearance.getCPtr(theA1), ModelData_Appearance.getCPtr(theA2));
    return ret;
  }

  public static bool IsEqual(ModelData_Curve2d theCurve1, ModelData_Curve2d theCurve2) {
    // Curve2d, Curve and Surface each have both IsEqual and IsNotEqual, and each is bound to its
    // own native function. Neither result is derived from the other on the C# side.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_11(ModelData_Curve2d.getCPtr(theCurve1), ModelData_Curve2d.getCPtr(theCurve2));
    return ret;
  }

  public static bool IsNotEqual(ModelData_Curve2d theCurve1, ModelData_Curve2d theCurve2) {
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_3(ModelData_Curve2d.getCPtr(theCurve1), ModelData_Curve2d.getCPtr(theCurve2));
    return ret;
  }

  public static bool IsEqual(ModelData_Curve theCurve1, ModelData_Curve theCurve2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_12(ModelData_Curve.getCPtr(theCurve1), ModelData_Curve.getCPtr(theCurve2));
    return ret;
  }

  public static bool IsNotEqual(ModelData_Curve theCurve1, ModelData_Curve theCurve2) {
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_4(ModelData_Curve.getCPtr(theCurve1), ModelData_Curve.getCPtr(theCurve2));
    return ret;
  }

  public static bool IsEqual(ModelData_Surface theSurface1, ModelData_Surface theSurface2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_13(ModelData_Surface.getCPtr(theSurface1), ModelData_Surface.getCPtr(theSurface2));
    return ret;
  }

  public static bool IsNotEqual(ModelData_Surface theSurface1, ModelData_Surface theSurface2) {
    bool ret = EvdaRexCorePINVOKE.IsNotEqual__SWIG_5(ModelData_Surface.getCPtr(theSurface1), ModelData_Surface.getCPtr(theSurface2));
    return ret;
  }

  public static bool IsEqual(ModelData_TextureParameters theTP1, ModelData_TextureParameters theTP2) {
    // The texture and pixmap types only have IsEqual here. No IsNotEqual overload is declared for
    // them.
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_14(ModelData_TextureParameters.getCPtr(theTP1), ModelData_TextureParameters.getCPtr(theTP2));
    return ret;
  }

  public static bool IsEqual(ModelData_FileTexture theFT1, ModelData_FileTexture theFT2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_15(ModelData_FileTexture.getCPtr(theFT1), ModelData_FileTexture.getCPtr(theFT2));
    return ret;
  }

  public static bool IsEqual(ModelData_PixMap thePM1, ModelData_PixMap thePM2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_16(ModelData_PixMap.getCPtr(thePM1), ModelData_PixMap.getCPtr(thePM2));
    return ret;
  }

  public static bool IsEqual(ModelData_PixMapTexture thePT1, ModelData_PixMapTexture thePT2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_17(ModelData_PixMapTexture.getCPtr(thePT1), ModelData_PixMapTexture.getCPtr(thePT2));
    return ret;
  }

  public static bool IsEqual(ModelData_TextureSet theTS1, ModelData_TextureSet theTS2) {
    bool ret = EvdaRexCorePINVOKE.IsEqual__SWIG_18(ModelData_TextureSet.getCPtr(theTS1), ModelData_TextureSet.getCPtr(theTS2));
    return ret;
  }

  /// <summary>
  /// All these initializers run together in the class's static initialization before any of these
  /// fields is first read, so every native getter is called once and its value is kept for the
  /// process. If a getter throws there, the error surfaces as a TypeInitializationException on
  /// access.
  /// </summary>
  public static readonly int __EVDAREX_OCC_HANDLE_VERSION = EvdaRexCorePINVOKE.__EVDAREX_OCC_HANDLE_VERSION_get();
  public static readonly int __EVDAREX_PREVIEW_FILE_MODEL_TOOLS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_FILE_MODEL_TOOLS_get();
  public static readonly int __EVDAREX_PREVIEW_MIN_BOUNDING_BOX = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_MIN_BOUNDING_BOX_get();
  public static readonly int __EVDAREX_PREVIEW_VISUALIZATION = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_VISUALIZATION_get();
  public static readonly int __EVDAREX_PREVIEW_PMI = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_PMI_get();
  public static readonly int __EVDAREX_PREVIEW_MACHINING = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_MACHINING_get();
  public static readonly int __EVDAREX_PREVIEW_MOLDING = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_MOLDING_get();
  public static readonly int __EVDAREX_PREVIEW_SHEETMETAL = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_SHEETMETAL_get();
  public static readonly int __EVDAREX_PREVIEW_WALLTHICKNESS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_WALLTHICKNESS_get();
  public static readonly int __EVDAREX_PREVIEW_TEXTURES = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_TEXTURES_get();
  public static readonly int __EVDAREX_PREVIEW_READER_STATISTICS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_READER_STATISTICS_get();
  public static readonly int __EVDAREX_PREVIEW_SAVE_EXTERNAL_REFERENCE_PATHS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_SAVE_EXTERNAL_REFERENCE_PATHS_get();
  public static readonly int __EVDAREX_PREVIEW_ADVANCED_GEOMETRY = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_ADVANCED_GEOMETRY_get();
  public static readonly int __EVDAREX_PREVIEW_WRITER_STATISTICS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_WRITER_STATISTICS_get();
  public static readonly int __EVDAREX_PREVIEW_DRAWINGS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_DRAWINGS_get();
  public static readonly int __EVDAREX_PREVIEW_SHAPE_ID = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_SHAPE_ID_get();
  public static readonly int __EVDAREX_PREVIEW_B_REP_TO_POLY_ASSOCIATIONS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_B_REP_TO_POLY_ASSOCIATIONS_get();
  public static readonly int __EVDAREX_PREVIEW_CONFIGURATIONS = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_CONFIGURATIONS_get();
  /// <summary>
  /// Like the fields above, this holds only what its getter returned at initialization. A later
  /// change on the native side is not reflected here.
  /// </summary>
  public static readonly int __EVDAREX_PREVIEW_MODEL_CHECK = EvdaRexCorePINVOKE.__EVDAREX_PREVIEW_MODEL_CHECK_get();
}

}
