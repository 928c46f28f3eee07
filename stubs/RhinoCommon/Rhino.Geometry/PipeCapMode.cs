// Stand-in for RhinoCommon's Rhino.Geometry.PipeCapMode: how the ends of a pipe are closed.
namespace Rhino.Geometry
{
    public enum PipeCapMode
    {
        None,
        Flat,
        Round
    }
}
