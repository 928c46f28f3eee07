// Stand-in for RhinoCommon's Rhino.DocObjects.BrepObject: a document object holding a brep.
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class BrepObject : RhinoObject
    {
        protected BrepObject() { }

        internal BrepObject(GeometryBase geometry, ObjectAttributes attributes) : base(geometry, attributes) { }
        public Brep DuplicateBrepGeometry() => (Brep)Geometry?.Duplicate();
        public Brep BrepGeometry => Geometry as Brep;
    }
}
