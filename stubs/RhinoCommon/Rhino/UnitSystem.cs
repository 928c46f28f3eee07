// Stand-in for RhinoCommon's Rhino.UnitSystem: the length units of a model.
namespace Rhino
{
    public enum UnitSystem
    {
        None = 0,
        Microns = 1,
        Millimeters = 2,
        Centimeters = 3,
        Meters = 4,
        Kilometers = 5,
        Inches = 8,
        Feet = 9
    }
}
