// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.CustomMeshObject: a plug-in's own kind of mesh object.
using Rhino.Geometry;

namespace Rhino.DocObjects.Custom
{
    public abstract class CustomMeshObject : MeshObject
    {
        protected CustomMeshObject() { }

        protected CustomMeshObject(Mesh mesh)
        {
            Geometry = mesh;
        }

        public Mesh MeshGeometry
        {
            get { return Geometry as Mesh; }
        }
    }
}
