using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>
    /// A 3D-printing support in the document: a mesh column from a base point up to the point it holds, with a
    /// base and a top radius.
    /// </summary>
    public class SupportObject : CustomMeshObject
    {
        public SupportObject() { }

        public SupportObject(Mesh mesh) : base(mesh) { }

        /// <summary>The support kept by a document object, or null when the object is no support.</summary>
        public static SupportObject Load(RhinoObject obj)
        {
            return obj as SupportObject;
        }
    }
}
