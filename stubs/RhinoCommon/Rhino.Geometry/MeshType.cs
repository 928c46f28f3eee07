// Stand-in for RhinoCommon's Rhino.Geometry.MeshType: which of an object's meshes is meant.
namespace Rhino.Geometry
{
    public enum MeshType
    {
        Default = 0,
        Render = 1,
        Analysis = 2,
        Preview = 3,
        Any = 4
    }
}
