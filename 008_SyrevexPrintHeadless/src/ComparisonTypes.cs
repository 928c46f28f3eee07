/*
 * Names four comparison kinds, numbered 0 to 3 in listed order.
 */
namespace Syrevex.Print.Headless {
public enum ComparisonTypes {
  Regular3D,
  Orthogonal3D,
  Directional,
  Planar
}

}
