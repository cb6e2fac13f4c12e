/*
 * Classifies check problems: -1 is undefined, 0 is no problem, and the problem kinds count up from
 * 1.
 */
namespace evdarex {

public enum ModelCheck_ProblemType {
  ModelCheck_PT_Undefined = -1,
  ModelCheck_PT_NoProblem = 0,
  ModelCheck_PT_Composite = 1,
  ModelCheck_PT_Continuity,
  ModelCheck_PT_EdgeTolerance,
  ModelCheck_PT_Intersection,
  ModelCheck_PT_Overlap,
  ModelCheck_PT_Size,
  ModelCheck_PT_Tolerance,
  ModelCheck_PT_Topology,
  ModelCheck_PT_VertexTolerance
}

}
