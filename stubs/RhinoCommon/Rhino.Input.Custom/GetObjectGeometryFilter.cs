// Stand-in for RhinoCommon's Rhino.Input.Custom.GetObjectGeometryFilter: a caller's test of which objects may be picked.
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public delegate bool GetObjectGeometryFilter(RhinoObject rhObject, GeometryBase geometry, ComponentIndex componentIndex);
}
