// Stand-in for RhinoCommon's Rhino.ApplicationSettings.OsnapModes: the object snaps that are on.
namespace Rhino.ApplicationSettings
{
    [System.Flags]
    public enum OsnapModes
    {
        None = 0,
        Near = 2,
        Focus = 8,
        Center = 32,
        Vertex = 64,
        Knot = 128,
        Quadrant = 512,
        Midpoint = 2048,
        Intersection = 8192,
        End = 131072,
        Perpendicular = 524288,
        Tangent = 2097152,
        Point = 134217728,
    }
}
