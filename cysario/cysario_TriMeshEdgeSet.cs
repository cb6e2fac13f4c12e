/*
 * Declares two enums, each with two members pinned to integer values zero and one.
 */
namespace cysario {

  public enum TriMeshConformity {
    Conform = 0,
    NonConform = 1,
  }

  public enum TriMeshRepresentationType {
    SimplicialComplexType = 0,
    VolumeBoundaryType = 1,
  }

}
