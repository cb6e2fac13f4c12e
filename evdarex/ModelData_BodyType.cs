/*
 * Names body kinds, with Undefined as the default zero value.
 */
namespace evdarex {

public enum ModelData_BodyType {
  ModelData_BT_Undefined,
  ModelData_BT_Acorn,
  ModelData_BT_Wireframe,
  ModelData_BT_Sheet,
  ModelData_BT_Solid,
  ModelData_BT_General
}

}
