/*
 * Names three texture blend modes: Decal (0), Modulate (1) and Replace (2).
 */
namespace evdarex {

public enum ModelData_TextureBlendMode {
  ModelData_TBM_Decal,
  ModelData_TBM_Modulate,
  ModelData_TBM_Replace
}

}
