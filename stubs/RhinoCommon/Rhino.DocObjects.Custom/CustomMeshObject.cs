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

        /// <summary>Replaces the object's mesh; returns the one it held.</summary>
        public Mesh SetMesh(Mesh mesh)
        {
            var old = Geometry as Mesh;
            Geometry = mesh;
            return old;
        }
    }
}
