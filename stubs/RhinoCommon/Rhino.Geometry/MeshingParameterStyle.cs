// Stand-in for RhinoCommon's Rhino.Geometry.MeshingParameterStyle: the document's meshing presets.
namespace Rhino.Geometry
{
    public enum MeshingParameterStyle
    {
        None = 0,
        Fast = 1,
        Quality = 2,
        Custom = 9
    }
}
