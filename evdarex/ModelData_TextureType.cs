namespace evdarex {

/// <summary>
/// Names the role of a texture; Unknown is 0, the default for an unset value.
/// </summary>
public enum ModelData_TextureType {
  ModelData_TT_Unknown,
  ModelData_TT_DiffuseMap,
  ModelData_TT_SpecularMap,
  ModelData_TT_EmissiveMap,
  ModelData_TT_BumpMap,
  ModelData_TT_NormalMap,
  ModelData_TT_DisplacementMap,
  ModelData_TT_SphereEnvironmentMap
}

}
