/*
 * Names pixel layouts; None is 0, the default for an unset value.
 */
namespace evdarex {

public enum ModelData_PixelFormat {
  ModelData_PF_None,
  ModelData_PF_RGB,
  ModelData_PF_RGBA,
  ModelData_PF_Alpha,
  ModelData_PF_Luminance,
  ModelData_PF_LuminanceAlpha
}

}
