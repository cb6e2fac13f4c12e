/*
 * Four continuity levels, numbered 0 for C0 through 3 for CN.
 */
namespace evdarex {

public enum ModelData_Continuity {
  ModelData_C0,
  ModelData_C1,
  ModelData_C2,
  ModelData_CN
}

}
