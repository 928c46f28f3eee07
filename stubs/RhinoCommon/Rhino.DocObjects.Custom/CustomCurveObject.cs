// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.CustomCurveObject: a plug-in's own kind of curve object.
using Rhino.Geometry;

namespace Rhino.DocObjects.Custom
{
    public abstract class CustomCurveObject : CurveObject
    {
        protected CustomCurveObject() { }

        protected CustomCurveObject(Curve curve)
        {
            Geometry = curve;
        }

        public Curve CurveGeometry
        {
            get { return Geometry as Curve; }
        }
    }
}
