/*
 * Orders continuity levels from C0 to CN, numbered 0 through 6.
 */
namespace evdarex {

public enum ModelCheck_Continuity {
  C0,
  G1,
  C1,
  G2,
  C2,
  C3,
  CN
}

}
