/*
 * Names surface kinds, numbered from 0 (Plane) to 10 (Trimmed).
 */
namespace evdarex {

public enum ModelData_SurfaceType {
  ModelData_ST_Plane,
  ModelData_ST_Cylinder,
  ModelData_ST_Cone,
  ModelData_ST_Sphere,
  ModelData_ST_Torus,
  ModelData_ST_LinearExtrusion,
  ModelData_ST_Revolution,
  ModelData_ST_Bezier,
  ModelData_ST_BSpline,
  ModelData_ST_Offset,
  ModelData_ST_Trimmed,
	
  /// <summary>
  /// Undefined is pinned at 100 and takes the SrfT prefix, so UserDefined becomes 101.
  /// </summary>
  ModelData_SrfT_Undefined = 100,
  ModelData_ST_UserDefined
}

}
