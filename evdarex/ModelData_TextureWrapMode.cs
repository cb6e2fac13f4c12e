/*
 * Selects how texture coordinates outside the texture are treated, numbered 0 to 2.
 */
namespace evdarex {

public enum ModelData_TextureWrapMode {
  ModelData_TWM_ClampToEdge,
  ModelData_TWM_Repeat,
  ModelData_TWM_MirroredRepeat
}

}
