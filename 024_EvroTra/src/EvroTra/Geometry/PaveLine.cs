using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// One row of a UV pave: gems of GemDiameter side by side along the surface's u direction at the
    /// picked v, from the picked u to the end of the domain (and, for the second constructor, from the
    /// given start point uu, vv, which is how alternate rows are staggered). Planes holds each gem's plane.
    /// </summary>
    public class PaveLine
    {
        readonly Brep brep;
        readonly Surface surface;
        readonly double v;
        readonly double uStart;
        bool enable;

        public PaveLine(Brep brep, Surface surface, double u, double v, double gemDiameter)
        {
            this.brep = brep;
            this.surface = surface;
            this.v = v;
            GemDiameter = gemDiameter;
            // The row starts at the beginning of the u domain, so the picked u only chooses the side.
            uStart = surface.Domain(0).T0;
            Compute();
        }

        public PaveLine(Brep brep, Surface surface, double u, double v, double uu, double vv, double gemDiameter)
        {
            this.brep = brep;
            this.surface = surface;
            this.v = vv;
            GemDiameter = gemDiameter;
            uStart = uu;
            Compute();
        }

        public double GemDiameter { get; private set; }
        public List<Plane> Planes { get; private set; }
        public double DistanceBetweenNextLine { get; set; }
        /// <summary>The gap between neighbouring gems of the row.</summary>
        public double DistanceBetweenGems { get; private set; }
        /// <summary>The gems' centres.</summary>
        public List<Point3d> Points3D => Planes?.ConvertAll(p => p.Origin);

        public int GetGemNum() => Planes?.Count ?? 0;
        public bool DrawStones { get; set; } = true;

        /// <summary>Where the row lies across the surface, 0 at the start of the v domain and 1 at its end.</summary>
        public double NormalizedParameter => surface.Domain(1).NormalizedParameterAt(v);

        /// <summary>The row's centre line on the surface.</summary>
        public Curve GetCurve { get; private set; }

        public bool Enable
        {
            get { return enable; }
            set
            {
                if (enable == value) return;
                enable = value;
                if (!enable) OnDelete?.Invoke(this, EventArgs.Empty);
                else OnChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler OnDelete;
        public event EventHandler OnChange;

        void Compute()
        {
            Planes = null;
            var du = surface.Domain(0);
            var points = new List<Point3d>();
            const int n = 64;
            for (int i = 0; i <= n; i++)
            {
                double u = uStart + (du.T1 - uStart) * i / n;
                var p = surface.PointAt(u, v);
                if (p.IsValid) points.Add(p);
            }
            if (points.Count < 2) return;
            GetCurve = Curve.CreateInterpolatedCurve(points, 3);
            if (GetCurve == null || GemDiameter <= 0) return;
            var planes = new List<Plane>();
            double length = GetCurve.GetLength();
            for (double at = GemDiameter / 2; at + GemDiameter / 2 <= length; at += GemDiameter)
            {
                double t, su, sv;
                if (!GetCurve.LengthParameter(at, out t)) break;
                var p = GetCurve.PointAt(t);
                Plane frame;
                if (!surface.ClosestPoint(p, out su, out sv) || !surface.FrameAt(su, sv, out frame)) continue;
                planes.Add(new Plane(p, GetCurve.TangentAt(t), Vector3d.CrossProduct(frame.ZAxis, GetCurve.TangentAt(t))));
            }
            if (planes.Count > 0) Planes = planes;
        }

        /// <summary>A gem of the default template on each plane of the row; false when the row has none.</summary>
        public bool GetGems(out List<Gem> gems)
        {
            gems = new List<Gem>();
            if (Planes == null) return false;
            foreach (var plane in Planes)
            {
                var gem = Kernel.LibraryGemTemplates?.GetGem(string.Empty, GemDiameter);
                if (gem == null) continue;
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, plane));
                gems.Add(gem);
            }
            return gems.Count > 0;
        }
    }
}
