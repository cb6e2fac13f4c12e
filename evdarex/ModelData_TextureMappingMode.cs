/*
 * Selects texture coordinate mapping: UV mapping (0) or sphere mapping (1).
 */
namespace evdarex {

public enum ModelData_TextureMappingMode {
  ModelData_TMM_UVMapping,
  ModelData_TMM_SphereMapping
}

}
