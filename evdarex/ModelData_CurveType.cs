/*
 * Names curve kinds, numbered from 0 (Line) to 8 (Trimmed).
 */
namespace evdarex {

public enum ModelData_CurveType {
  ModelData_CT_Line,
  ModelData_CT_Circle,
  ModelData_CT_Ellipse,
  ModelData_CT_Hyperbola,
  ModelData_CT_Parabola,
  ModelData_CT_Bezier,
  ModelData_CT_BSpline,
  ModelData_CT_Offset,
  ModelData_CT_Trimmed,
	
  /// <summary>
  /// Undefined is pinned at 100, so UserDefined becomes 101.
  /// </summary>
  ModelData_CT_Undefined = 100,
  ModelData_CT_UserDefined
}

}
