/*
 * Bit flags for representations, combined with bitwise OR.
 */
namespace evdarex {

public enum ModelData_RepresentationMask {
  ModelData_RM_BRep				= 1,
  ModelData_RM_CoarseLOD	= 1<<4,
  ModelData_RM_MediumLOD	= 1<<5,
  ModelData_RM_FineLOD		= 1<<6,
  /// <summary>
  /// Poly is 16|32|64 = 112; Any adds the BRep bit 1 for 113.
  /// </summary>
  ModelData_RM_Poly       = ModelData_RM_CoarseLOD | ModelData_RM_MediumLOD | ModelData_RM_FineLOD,
  ModelData_RM_Any				= ModelData_RM_BRep | ModelData_RM_Poly
}

}
