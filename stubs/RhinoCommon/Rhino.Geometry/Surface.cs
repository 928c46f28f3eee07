// Stand-in for RhinoCommon's Rhino.Geometry.Surface: a plain surface object.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public abstract class Surface : GeometryBase
    {
        public override ObjectType ObjectType => ObjectType.Surface;

        public virtual Brep ToBrep() => new Brep();
    }
}
