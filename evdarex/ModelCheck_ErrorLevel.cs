/*
 * Holds bit flags for check results, so levels can be combined with bitwise OR and tested with
 * AND.
 */
namespace evdarex {

public enum ModelCheck_ErrorLevel {
  ModelCheck_EL_Error = 1,
  ModelCheck_EL_Warning1 = 1 << 4,
  ModelCheck_EL_Warning2 = 1 << 5,
  ModelCheck_EL_Warning3 = 1 << 6,
  ModelCheck_EL_Warning4 = 1 << 7,
  /// <summary>
  /// Combines the four warning bits: 16|32|64|128 gives 240.
  /// </summary>
  ModelCheck_EL_WarningAll = ModelCheck_EL_Warning1 | ModelCheck_EL_Warning2 | ModelCheck_EL_Warning3 | ModelCheck_EL_Warning4,
  ModelCheck_EL_NoError = 1 << 8
}

}
