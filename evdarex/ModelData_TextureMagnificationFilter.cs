/*
 * Selects texture magnification sampling: Nearest is 0, Linear is 1.
 */
namespace evdarex {

public enum ModelData_TextureMagnificationFilter {
  ModelData_TMagF_Nearest,
  ModelData_TMagF_Linear
}

}
