// Stand-in for RhinoCommon's Rhino.Geometry.ComponentIndexType.
namespace Rhino.Geometry
{
    public enum ComponentIndexType
    {
        InvalidType = 0,
        BrepVertex = 1,
        BrepEdge = 2,
        BrepFace = 3,
        BrepTrim = 4,
        BrepLoop = 5,
        MeshVertex = 11,
        MeshTopologyVertex = 12,
        MeshTopologyEdge = 13,
        MeshFace = 14,
        PolycurveSegment = 31,
        NoType = 268435455
    }
}
