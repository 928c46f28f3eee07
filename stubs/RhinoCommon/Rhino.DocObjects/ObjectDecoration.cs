// Stand-in for RhinoCommon's Rhino.DocObjects.ObjectDecoration: the arrowheads drawn on a curve object.
namespace Rhino.DocObjects
{
    public enum ObjectDecoration
    {
        None,
        StartArrowhead,
        EndArrowhead,
        BothArrowhead
    }
}
