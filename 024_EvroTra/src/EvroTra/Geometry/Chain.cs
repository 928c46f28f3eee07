using System;
using System.Collections.Generic;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A chain: Elements copies of one link (ChainGeometry) set along a rail curve (CurveRailId) between
    /// the parameters T0 and T1 (or over the whole rail). Each link is oriented on the rail's frame and
    /// then turned about that frame's X, Y and Z axes by the odd or even rotations (degrees), so
    /// alternate links can stand crosswise. Every change recomputes Transforms (one per link) and the
    /// planes of the first odd and even link, then raises OnPlanesRefreshed.
    /// </summary>
    public class Chain
    {
        private int elements = 10;
        private double xRotationOdd, yRotationOdd, zRotationOdd;
        private double xRotationEven, yRotationEven, zRotationEven = 90.0;
        private bool includeEnds = true;
        private Guid curveRailId = Guid.Empty;
        private GeometryBase chainGeometry;
        private double t0 = double.NaN, t1 = double.NaN;

        public event EventHandler OnPlanesRefreshed;

        public Chain()
        {
            Transforms = new List<Transform>();
            ResetPlanes();
        }

        public List<Transform> Transforms { get; private set; }

        public Plane PlaneOddOverX { get; private set; }
        public Plane PlaneOddOverY { get; private set; }
        public Plane PlaneOddOverZ { get; private set; }
        public Plane PlaneEvenOverX { get; private set; }
        public Plane PlaneEvenOverY { get; private set; }
        public Plane PlaneEvenOverZ { get; private set; }

        public int Elements { get { return elements; } set { elements = Math.Max(1, value); Refresh(); } }
        public double XRotationOdd { get { return xRotationOdd; } set { xRotationOdd = value; Refresh(); } }
        public double YRotationOdd { get { return yRotationOdd; } set { yRotationOdd = value; Refresh(); } }
        public double ZRotationOdd { get { return zRotationOdd; } set { zRotationOdd = value; Refresh(); } }
        public double XRotationEven { get { return xRotationEven; } set { xRotationEven = value; Refresh(); } }
        public double YRotationEven { get { return yRotationEven; } set { yRotationEven = value; Refresh(); } }
        public double ZRotationEven { get { return zRotationEven; } set { zRotationEven = value; Refresh(); } }
        public bool IncludeEnds { get { return includeEnds; } set { includeEnds = value; Refresh(); } }
        public Guid CurveRailId { get { return curveRailId; } set { curveRailId = value; Refresh(); } }
        public GeometryBase ChainGeometry { get { return chainGeometry; } set { chainGeometry = value; Refresh(); } }
        public double T0 { get { return t0; } set { t0 = value; Refresh(); } }
        public double T1 { get { return t1; } set { t1 = value; Refresh(); } }

        private void ResetPlanes()
        {
            PlaneOddOverX = PlaneOddOverY = PlaneOddOverZ = Plane.Unset;
            PlaneEvenOverX = PlaneEvenOverY = PlaneEvenOverZ = Plane.Unset;
        }

        private Curve GetRail()
        {
            if (curveRailId == Guid.Empty || RhinoDoc.ActiveDoc == null) return null;
            RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(curveRailId);
            return obj?.Geometry as Curve;
        }

        private void Refresh()
        {
            Transforms = new List<Transform>();
            ResetPlanes();
            Curve rail = GetRail();
            if (rail != null)
            {
                double start = double.IsNaN(t0) ? rail.Domain.T0 : t0;
                double end = double.IsNaN(t1) ? rail.Domain.T1 : t1;
                if (end < start) { double s = start; start = end; end = s; }
                // Closed rails or rails without their ends take the links between the division points.
                bool ends = includeEnds && !rail.IsClosed;
                int divisions = ends ? Math.Max(1, elements - 1) : elements;
                Point3d origin = Point3d.Origin;
                if (chainGeometry != null) origin = chainGeometry.GetBoundingBox(true).Center;
                for (int i = 0; i < elements; i++)
                {
                    double f = ends ? (double)i / divisions : (i + 0.5) / divisions;
                    double t = start + (end - start) * f;
                    Plane frame;
                    if (!rail.PerpendicularFrameAt(t, out frame)) continue;
                    bool odd = i % 2 == 0;
                    Plane turned = Turn(frame, odd ? xRotationOdd : xRotationEven, odd ? yRotationOdd : yRotationEven, odd ? zRotationOdd : zRotationEven);
                    Transforms.Add(Transform.PlaneToPlane(new Plane(origin, Vector3d.XAxis, Vector3d.YAxis), turned));
                    if (odd && PlaneOddOverZ == Plane.Unset)
                    {
                        PlaneOddOverZ = turned;
                        PlaneOddOverX = new Plane(turned.Origin, turned.YAxis, turned.ZAxis);
                        PlaneOddOverY = new Plane(turned.Origin, turned.ZAxis, turned.XAxis);
                    }
                    else if (!odd && PlaneEvenOverZ == Plane.Unset)
                    {
                        PlaneEvenOverZ = turned;
                        PlaneEvenOverX = new Plane(turned.Origin, turned.YAxis, turned.ZAxis);
                        PlaneEvenOverY = new Plane(turned.Origin, turned.ZAxis, turned.XAxis);
                    }
                }
            }
            OnPlanesRefreshed?.Invoke(this, EventArgs.Empty);
        }

        private static Plane Turn(Plane frame, double x, double y, double z)
        {
            Plane p = frame;
            p.Rotate(RhinoMath.ToRadians(x), p.XAxis);
            p.Rotate(RhinoMath.ToRadians(y), p.YAxis);
            p.Rotate(RhinoMath.ToRadians(z), p.ZAxis);
            return p;
        }
    }
}
