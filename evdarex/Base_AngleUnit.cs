/*
 * Names the two angle units, radians and degrees, as enum values.
 */
namespace evdarex {

public enum Base_AngleUnit {
  Base_AU_Radian,
  Base_AU_Degree
}

}
