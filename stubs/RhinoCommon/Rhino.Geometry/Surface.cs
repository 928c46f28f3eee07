// Stand-in for RhinoCommon's Rhino.Geometry.Surface: a plain surface object.
using System;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public abstract class Surface : GeometryBase
    {
        public override ObjectType ObjectType => ObjectType.Surface;

        public virtual Brep ToBrep() => new Brep();
    
        /// <summary>The curve swept along the direction.</summary>
        public static Surface CreateExtrusion(Curve profile, Vector3d direction)
        {
            if (profile == null) return null;
            var row = profile.DivideByCount(64, true).Select(profile.PointAt).ToArray();
            return new PlaneSurface.MeshSurface(Brep.Grid(new[] { row, row.Select(p => p + direction).ToArray() }, false));
        }

        /// <summary>The surface in NURBS form; null for the stand-in's swept and trimmed surfaces.</summary>
        public virtual NurbsSurface ToNurbsSurface() => null;
}
}
