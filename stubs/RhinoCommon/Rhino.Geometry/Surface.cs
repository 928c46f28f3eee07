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
    
        /// <summary>The curve swept along the direction: the net of its points (a polyline's corners, as CreatePlanarBreps takes
        /// them; a closed curve's closed round) and their copies moved.</summary>
        public static Surface CreateExtrusion(Curve profile, Vector3d direction)
        {
            if (profile == null) return null;
            Polyline corners;
            var row = profile.TryGetPolyline(out corners) ? corners.Take(corners.Count - (profile.IsClosed ? 1 : 0)).ToList() : profile.DivideByCount(64, true).Select(profile.PointAt).ToList();
            if (profile.IsClosed) row.Add(row[0]);
            return NurbsSurface.CreateFromPoints(row.Concat(row.Select(p => p + direction)), 2, row.Count, 1, 1);
        }

        /// <summary>The cone from the curve to the apex.</summary>
        public static Surface CreateExtrusionToPoint(Curve profile, Point3d apexPoint)
        {
            if (profile == null) return null;
            var row = profile.DivideByCount(64, true).Select(profile.PointAt).ToArray();
            return new PlaneSurface.MeshSurface(Brep.Grid(new[] { row, row.Select(p => apexPoint).ToArray() }, false));
        }

        /// <summary>The surface in NURBS form; null for the stand-in's swept and trimmed surfaces.</summary>
        public virtual NurbsSurface ToNurbsSurface() => null;
        /// <summary>The parameter range in one direction (0: u, 1: v); the unit range when the surface keeps no net.</summary>
        public virtual Interval Domain(int direction) => new Interval(0, 1);
        /// <summary>Whether the surface joins itself across the direction (0 = u, 1 = v): its two opposite edges meet.</summary>
        public virtual bool IsClosed(int direction)
        {
            var d = Domain(direction);
            var other = Domain(1 - direction);
            for (int i = 0; i <= 4; i++)
            {
                double t = other.ParameterAt(i / 4.0);
                Point3d a = direction == 0 ? PointAt(d.Min, t) : PointAt(t, d.Min);
                Point3d b = direction == 0 ? PointAt(d.Max, t) : PointAt(t, d.Max);
                if (!a.IsValid || a.DistanceTo(b) > RhinoMath.ZeroTolerance) return false;
            }
            return true;
        }

        /// <summary>The point at (u, v); unset when the surface keeps no net.</summary>
        public virtual Point3d PointAt(double u, double v) => Point3d.Unset;

        /// <summary>The curve along one direction (0: u, with v constant; 1: v, with u constant), through 33 points.</summary>
        public Curve IsoCurve(int direction, double constantParameter)
        {
            var span = Domain(direction);
            var points = new System.Collections.Generic.List<Point3d>();
            for (int k = 0; k <= 32; k++)
            {
                double p = span.ParameterAt(k / 32.0);
                points.Add(direction == 0 ? PointAt(p, constantParameter) : PointAt(constantParameter, p));
            }
            return new PolylineCurve(points);
        }

        /// <summary>The same surface with u and v swapped.</summary>
        public Surface Transpose(bool inPlace) => new TransposedSurface(this);

        sealed class TransposedSurface : Surface
        {
            readonly Surface source;
            public TransposedSurface(Surface source) { this.source = source; }
            public override Interval Domain(int direction) => source.Domain(1 - direction);
            public override Point3d PointAt(double u, double v) => source.PointAt(v, u);
            public override Brep ToBrep() => source.ToBrep();
            protected override GeometryBase DuplicateShallowCore() => new TransposedSurface((Surface)source.Duplicate());
            public override BoundingBox GetBoundingBox(bool accurate) => source.GetBoundingBox(accurate);
            public override bool Transform(Transform xform) => source.Transform(xform);
        }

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

        /// <summary>The point at (u, v) and, when derivatives are asked for, the first partial derivatives (by differences).</summary>
        public bool Evaluate(double u, double v, int numberDerivatives, out Point3d point, out Vector3d[] derivatives)
        {
            point = PointAt(u, v);
            if (numberDerivatives < 1) { derivatives = new Vector3d[0]; return point.IsValid; }
            double hu = Domain(0).Length * 1e-4, hv = Domain(1).Length * 1e-4;
            derivatives = new[] { (PointAt(u + hu, v) - PointAt(u - hu, v)) / (2 * hu), (PointAt(u, v + hv) - PointAt(u, v - hv)) / (2 * hv) };
            return point.IsValid;
        }

        /// <summary>The stand-in's surfaces are evaluated piecewise linearly between their points: degree 1.</summary>
        public virtual int Degree(int direction) => 1;

        /// <summary>The approximate width and height: the longest of the sampled iso-curves along each direction.</summary>
        public bool GetSurfaceSize(out double width, out double height)
        {
            width = SampledLength(0);
            height = SampledLength(1);
            return width > 0 || height > 0;
        }

        double SampledLength(int direction)
        {
            Interval along = Domain(direction), across = Domain(1 - direction);
            double best = 0;
            for (int j = 0; j <= 4; j++)
            {
                double c = across.ParameterAt(j / 4.0), length = 0;
                Point3d prev = Point3d.Unset;
                for (int i = 0; i <= 32; i++)
                {
                    double t = along.ParameterAt(i / 32.0);
                    var p = direction == 0 ? PointAt(t, c) : PointAt(c, t);
                    if (prev.IsValid && p.IsValid) length += prev.DistanceTo(p);
                    prev = p;
                }
                best = Math.Max(best, length);
            }
            return best;
        }

        /// <summary>The unit normal at (u, v): the z axis of the frame there.</summary>
        public Vector3d NormalAt(double u, double v)
        {
            Plane frame;
            FrameAt(u, v, out frame);
            return frame.ZAxis;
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
