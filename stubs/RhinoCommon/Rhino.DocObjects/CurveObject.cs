// Stand-in for RhinoCommon's Rhino.DocObjects.CurveObject: a document object holding a curve.
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class CurveObject : RhinoObject
    {
        protected CurveObject() { }

        internal CurveObject(GeometryBase geometry, ObjectAttributes attributes) : base(geometry, attributes) { }
    
        public Curve CurveGeometry => Geometry as Curve;
}
}
