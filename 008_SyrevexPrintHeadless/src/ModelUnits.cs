/*
 * Lists length units numbered 0 to 6, then UnknownUnits as 7 and MaxUnitTypes as 8.
 */
namespace Syrevex.Print.Headless {
public enum ModelUnits {
  Inches,
  Millimeters,
  Feet,
  Centimeters,
  Meters,
  Kilometers,
  Microns,
  UnknownUnits,
  MaxUnitTypes
}

}
