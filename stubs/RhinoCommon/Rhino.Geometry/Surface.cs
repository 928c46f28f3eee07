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
        /// <summary>The parameter range in one direction (0: u, 1: v); the unit range when the surface keeps no net.</summary>
        public virtual Interval Domain(int direction) => new Interval(0, 1);

        /// <summary>The point at (u, v); unset when the surface keeps no net.</summary>
        public virtual Point3d PointAt(double u, double v) => Point3d.Unset;

        /// <summary>The parameters of the nearest of 33 by 33 samples of the surface.</summary>
        public virtual bool ClosestPoint(Point3d testPoint, out double u, out double v)
        {
            Interval du = Domain(0), dv = Domain(1);
            u = du.T0; v = dv.T0;
            double best = double.MaxValue;
            for (int i = 0; i <= 32; i++)
                for (int j = 0; j <= 32; j++)
                {
                    double s = du.ParameterAt(i / 32.0), t = dv.ParameterAt(j / 32.0);
                    var p = PointAt(s, t);
                    if (!p.IsValid) continue;
                    double d = p.DistanceTo(testPoint);
                    if (d < best) { best = d; u = s; v = t; }
                }
            return best < double.MaxValue;
        }

        /// <summary>The frame at (u, v): x and y along the parameter directions (by differences), z their normal.</summary>
        public bool FrameAt(double u, double v, out Plane frame)
        {
            double hu = Domain(0).Length * 1e-4, hv = Domain(1).Length * 1e-4;
            var p = PointAt(u, v);
            var x = PointAt(u + hu, v) - PointAt(u - hu, v);
            var y = PointAt(u, v + hv) - PointAt(u, v - hv);
            frame = new Plane(p, x, y);
            return p.IsValid && x.Unitize() && y.Unitize();
        }
}
}
