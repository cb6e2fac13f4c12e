/*
 * Names PMI kinds, numbered from 0 (Note) through 11 (Section).
 */
namespace evdarex {

public enum ModelData_PMIType {
  ModelData_PMI_Note,
  ModelData_PMI_Dimension,
  ModelData_PMI_Tolerance,
  ModelData_PMI_CoordinateSystem,
  ModelData_PMI_CenterLine,
  ModelData_PMI_ReferenceGeometry,
  ModelData_PMI_MeasurementPoint,
  ModelData_PMI_Datum,
  ModelData_PMI_FeatureControlFrame,
  ModelData_PMI_Weld,
  ModelData_PMI_SurfaceFinish,
  ModelData_PMI_Section,
	
  /// <summary>
  /// Undefined is pinned at 1000, so UserDefined becomes 1001, well apart from the regular kinds.
  /// </summary>
  ModelData_PMI_Undefined = 1000,
  ModelData_PMI_UserDefined
}

}
