// Stand-in for RhinoCommon's Rhino.DocObjects.MeshObject: a document object holding a mesh.
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class MeshObject : RhinoObject
    {
        protected MeshObject() { }

        internal MeshObject(GeometryBase geometry, ObjectAttributes attributes) : base(geometry, attributes) { }
    
        public Mesh MeshGeometry => Geometry as Mesh;
}
}
