/*
 * Selects texture minification sampling; the four MipMap values pair a base filter with a mipmap
 * level choice.
 */
namespace evdarex {

public enum ModelData_TextureMinificationFilter {
  ModelData_TMinF_Nearest,
  ModelData_TMinF_NearestMipMapNearest,
  ModelData_TMinF_NearestMipMapLinear,
  ModelData_TMinF_Linear,
  ModelData_TMinF_LinearMipMapNearest,
  ModelData_TMinF_LinearMipMapLinear
}

}
