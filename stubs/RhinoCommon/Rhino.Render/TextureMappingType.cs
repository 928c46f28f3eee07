// Stand-in for RhinoCommon's Rhino.Render.TextureMappingType: the kind of a texture mapping.
namespace Rhino.Render
{
    public enum TextureMappingType
    {
        None = 0,
        SurfaceParameters = 1,
        PlanarMapping = 2,
        CylindricalMapping = 3,
        SphericalMapping = 4,
        BoxMapping = 5,
        MeshMappingPrimitive = 6,
        SurfaceMappingPrimitive = 7,
        BrepMappingPrimitive = 8,
        OcsMapping = 9,
        FalseColors = 10
    }
}
