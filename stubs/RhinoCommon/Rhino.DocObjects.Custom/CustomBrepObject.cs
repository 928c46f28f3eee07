// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.CustomBrepObject: a plug-in's own kind of brep object.
using Rhino.Geometry;

namespace Rhino.DocObjects.Custom
{
    public abstract class CustomBrepObject : BrepObject
    {
        protected CustomBrepObject() { }

        protected CustomBrepObject(Brep brep)
        {
            Geometry = brep;
        }

        public Brep BrepGeometry
        {
            get { return Geometry as Brep; }
        }
    }
}
