/*
 * Names shape kinds from BodyList (0) to Vertex (7); Undefined follows at 8.
 */
namespace evdarex {

public enum ModelData_ShapeType {
  ModelData_ST_BodyList,
  ModelData_ST_Body,
  ModelData_ST_Solid,
  ModelData_ST_Shell,
  ModelData_ST_Face,
  ModelData_ST_Wire,
  ModelData_ST_Edge,
  ModelData_ST_Vertex,
	
  ModelData_ST_Undefined
}

}
