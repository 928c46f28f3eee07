// Stand-in for RhinoCommon's Rhino.Geometry.Box: a box aligned with a plane, spanning an interval along each axis.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Box
    {
        public Box(Plane basePlane, Interval xSize, Interval ySize, Interval zSize)
        {
            Plane = basePlane; X = xSize; Y = ySize; Z = zSize;
        }

        public Plane Plane { get; set; }
        public Interval X { get; set; }
        public Interval Y { get; set; }
        public Interval Z { get; set; }

        public Point3d Center => Plane.PointAt(X.Mid, Y.Mid, Z.Mid);

        /// <summary>A box is valid when its plane and its three intervals are.</summary>
        public bool IsValid => Plane.IsValid && X.IsValid && Y.IsValid && Z.IsValid;

        /// <summary>Moves the box's plane by the transform (sizes along its axes are kept, as for rigid moves).</summary>
        public bool Transform(Transform xform)
        {
            var plane = Plane;
            if (!plane.Transform(xform)) return false;
            Plane = plane;
            return true;
        }

        /// <summary>The eight corners: the bottom four counter-clockwise, then the top four.</summary>
        public Point3d[] GetCorners() => new[]
        {
            Plane.PointAt(X.Min, Y.Min, Z.Min), Plane.PointAt(X.Max, Y.Min, Z.Min), Plane.PointAt(X.Max, Y.Max, Z.Min), Plane.PointAt(X.Min, Y.Max, Z.Min),
            Plane.PointAt(X.Min, Y.Min, Z.Max), Plane.PointAt(X.Max, Y.Min, Z.Max), Plane.PointAt(X.Max, Y.Max, Z.Max), Plane.PointAt(X.Min, Y.Max, Z.Max)
        };
    
        /// <summary>The smallest box in the plane that holds the points.</summary>
        public Box(Plane basePlane, System.Collections.Generic.IEnumerable<Point3d> points) : this()
        {
            Plane = basePlane;
            double x0 = double.MaxValue, x1 = double.MinValue, y0 = double.MaxValue, y1 = double.MinValue, z0 = double.MaxValue, z1 = double.MinValue;
            foreach (var p in points)
            {
                double u, v;
                basePlane.ClosestParameter(p, out u, out v);
                double w = basePlane.DistanceTo(p);
                x0 = System.Math.Min(x0, u); x1 = System.Math.Max(x1, u);
                y0 = System.Math.Min(y0, v); y1 = System.Math.Max(y1, v);
                z0 = System.Math.Min(z0, w); z1 = System.Math.Max(z1, w);
            }
            X = new Interval(x0, x1);
            Y = new Interval(y0, y1);
            Z = new Interval(z0, z1);
        }

        /// <summary>A box in the plane whose extents are the bounding box given in plane coordinates.</summary>
        public Box(Plane basePlane, BoundingBox bbox) : this(basePlane, new Interval(bbox.Min.X, bbox.Max.X), new Interval(bbox.Min.Y, bbox.Max.Y), new Interval(bbox.Min.Z, bbox.Max.Z)) { }

        /// <summary>A closed brep of the box.</summary>
        public Brep ToBrep() => Brep.CreateFromBox(GetCorners());

        public Box(BoundingBox bbox) : this(Plane.WorldXY, new Interval(bbox.Min.X, bbox.Max.X), new Interval(bbox.Min.Y, bbox.Max.Y), new Interval(bbox.Min.Z, bbox.Max.Z)) { }

        public bool Contains(Point3d point)
        {
            double u, v;
            Plane.ClosestParameter(point, out u, out v);
            double w = Plane.DistanceTo(point);
            return u >= System.Math.Min(X.T0, X.T1) && u <= System.Math.Max(X.T0, X.T1)
                && v >= System.Math.Min(Y.T0, Y.T1) && v <= System.Math.Max(Y.T0, Y.T1)
                && w >= System.Math.Min(Z.T0, Z.T1) && w <= System.Math.Max(Z.T0, Z.T1);
        }
}
}
