/*
 * Forward is 0 and Reversed is 1; Undefined is set apart at 16.
 */
namespace evdarex {

public enum ModelData_ShapeOrientation {
  ModelData_SO_Forward,
  ModelData_SO_Reversed,
	
  ModelData_SO_Undefined = 16
}

}
