/*
 * Names two angle units, with Radians as 0 and Degrees as 1.
 */
namespace Syrevex.Print.Headless {
public enum AngleUnits {
  Radians,
  Degrees
}

}
