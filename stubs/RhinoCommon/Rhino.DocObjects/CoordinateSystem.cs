// Stand-in for the CAD host SDK's Rhino.DocObjects.CoordinateSystem: the spaces a viewport maps between.
namespace Rhino.DocObjects
{
    public enum CoordinateSystem
    {
        World = 0,
        Camera = 1,
        Clip = 2,
        Screen = 3
    }
}
