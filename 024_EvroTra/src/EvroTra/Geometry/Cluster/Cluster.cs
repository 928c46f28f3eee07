using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;

namespace EvroTra.Geometry.Cluster
{
    /// <summary>
    /// Builds a cluster round its main gem, on the main gem's plane: the ring of small gems (GemsRail, one
    /// GemTransform per gem, placing a gem built on the world XY plane), the rail under the main gem, the
    /// rings under each small gem (built on the world XY plane and placed by GemTransforms, like the gems), one prong between
    /// each pair of small gems (InternalProngGeometry placed by InternalProngsTransform), prongs outside the
    /// small gems, and the main gem's prongs.
    /// </summary>
    public class Cluster
    {
        public Cluster() : this(new ClusterParameters()) { }

        public Cluster(ClusterParameters parameters)
        {
            Parameters = parameters ?? new ClusterParameters();
            Gems = new List<ClusterGem>();
            GemTransforms = new List<Transform>();
            InternalProngsTransform = new List<Transform>();
            GemsRingsGeometry = new List<Brep>();
            ExternalProngsGeometry = new List<Brep>();
            MainGemProngs = new List<Brep>();
        }

        public ClusterParameters Parameters { get; set; }
        public IGem MainGem => Parameters.MainGem;
        public ClusterGemParameters GemsParameters => Parameters.GemParameters;
        public List<ClusterGem> Gems { get; private set; }
        public List<Transform> GemTransforms { get; private set; }
        public Curve GemsRail { get; private set; }
        public Curve MainRail { get; private set; }
        public Brep MainRailGeometry { get; private set; }
        public List<Brep> GemsRingsGeometry { get; private set; }
        public Brep InternalProngGeometry { get; private set; }
        public List<Transform> InternalProngsTransform { get; private set; }
        public List<Brep> ExternalProngsGeometry { get; private set; }
        public List<Brep> MainGemProngs { get; private set; }

        private Plane MainPlane => MainGem?.GetPlane() ?? Plane.WorldXY;
        private double MainRadius => (MainGem?.GetX() ?? 5.0) / 2.0;

        /// <summary>Moves the first gem round the ring (0..1 of a turn) and lays the gems out again.</summary>
        public void SetT(double t)
        {
            Parameters.T = t - Math.Floor(t);
            Compute(ClusterCompute.Gems, false);
        }

        public double GetMainRingPosition() => Parameters.MainGemRingParameters.Position;

        public void Compute(ClusterCompute what, bool smoothCaps)
        {
            if (MainGem == null) return;
            if ((what & ClusterCompute.Gems) != 0 || Gems.Count == 0) ComputeGems();
            if ((what & ClusterCompute.ComputeBottomRing) != 0 || (what & ClusterCompute.Cluster) != 0 || MainRailGeometry == null) ComputeMainRail();
            if ((what & ClusterCompute.GemRing) != 0) ComputeGemsRings();
            if ((what & (ClusterCompute.Prong | ClusterCompute.Prongs)) != 0) ComputeProngs(smoothCaps);
        }

        private void ComputeGems()
        {
            Gems = new List<ClusterGem>();
            GemTransforms = new List<Transform>();
            ClusterGemParameters g = Parameters.GemParameters;
            Plane main = MainPlane;
            double radius = MainRadius + g.Distance + g.Size / 2.0;
            var railPlane = new Plane(main.Origin - main.ZAxis * g.Height, main.XAxis, main.YAxis);
            GemsRail = new Circle(railPlane, radius).ToNurbsCurve();
            int count = Math.Max(3, (int)Math.Floor(2.0 * Math.PI * radius / (g.Size + Math.Max(0.0, g.DistanceBetweenGems))));
            for (int i = 0; i < count; i++)
            {
                double a = 2.0 * Math.PI * (Parameters.T + (double)i / count);
                Vector3d radial = railPlane.XAxis * Math.Cos(a) + railPlane.YAxis * Math.Sin(a);
                Vector3d tangent = -railPlane.XAxis * Math.Sin(a) + railPlane.YAxis * Math.Cos(a);
                // X out from the centre, Y along the ring, so Z points up like the main gem's.
                var gemPlane = new Plane(railPlane.Origin + radial * radius, radial, tangent);
                gemPlane.Rotate(Rhino.RhinoMath.ToRadians(g.Inclination), tangent);
                Gems.Add(new ClusterGem(gemPlane));
                GemTransforms.Add(Transform.PlaneToPlane(Plane.WorldXY, gemPlane));
            }
        }

        private static Brep Ring(Plane plane, double radius, HeadRingParameters ring)
        {
            var rail = new Circle(plane, radius).ToNurbsCurve();
            Plane start;
            rail.PerpendicularFrameAt(rail.Domain.T0, out start);
            start.Rotate(ring.ProfileOrientation, start.ZAxis);
            double w = Math.Max(0.05, ring.XProfileSizeFactor), h = Math.Max(0.05, ring.YProfileSizeFactor);
            Curve section;
            Curve template = ring.Shape?.Curve;
            if (template == null) section = new Ellipse(start, w / 2.0, h / 2.0).ToNurbsCurve();
            else
            {
                section = template.DuplicateCurve();
                BoundingBox box = section.GetBoundingBox(true);
                double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
                section.Transform(Transform.Translation(Point3d.Origin - box.Center));
                section.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? w / sx : 1, sy > 0 ? h / sy : 1, 1));
                section.Transform(Transform.PlaneToPlane(Plane.WorldXY, start));
            }
            Brep b = Brep.CreateFromSweep(rail, section, true, 0.001)?.FirstOrDefault();
            return b?.CapPlanarHoles(0.001) ?? b;
        }

        /// <summary>The rail under the main gem: a ring RailDiameter across, Position below the girdle.</summary>
        private void ComputeMainRail()
        {
            HeadRingParameters ring = Parameters.MainGemRingParameters;
            Plane main = MainPlane;
            var plane = new Plane(main.Origin - main.ZAxis * ring.Position, main.XAxis, main.YAxis);
            double radius = ring.RailDiameter > 0 ? ring.RailDiameter / 2.0 : MainRadius;
            MainRail = new Circle(plane, radius).ToNurbsCurve();
            MainRailGeometry = Ring(plane, radius, ring);
        }

        /// <summary>The rings under a small gem, built for a gem on the world XY plane.</summary>
        public void ComputeGemsRings()
        {
            GemsRingsGeometry = new List<Brep>();
            foreach (HeadRingParameters ring in Parameters.GemsRingsProperties)
            {
                var plane = new Plane(new Point3d(0, 0, -ring.Position), Vector3d.XAxis, Vector3d.YAxis);
                Brep b = Ring(plane, Math.Max(0.05, ring.RailDiameter / 2.0), ring);
                if (b != null) GemsRingsGeometry.Add(b);
            }
        }

        private void ComputeProngs(bool smoothCaps)
        {
            Plane main = MainPlane;
            // Internal prongs: one between each pair of neighbouring small gems.
            var inner = new ProngParameters(Parameters.InternalProngProperties) { PlaneProng = Plane.WorldXY };
            if (!smoothCaps) { inner.CapHeight = 0; inner.SmoothCap = false; }
            InternalProngGeometry = new Prong(inner).Brep();
            InternalProngsTransform = new List<Transform>();
            for (int i = 0; i < Gems.Count; i++)
            {
                Point3d a = Gems[i].CentralPlane.Origin, b = Gems[(i + 1) % Gems.Count].CentralPlane.Origin;
                var plane = new Plane((a + b) / 2.0, main.XAxis, main.YAxis);
                InternalProngsTransform.Add(Transform.PlaneToPlane(Plane.WorldXY, plane));
            }
            // External prongs: outside each small gem.
            ExternalProngsGeometry = new List<Brep>();
            double size = Parameters.GemParameters.Size;
            foreach (ClusterGem gem in Gems)
            {
                Vector3d outward = gem.CentralPlane.Origin - main.Origin;
                outward -= main.ZAxis * (outward * main.ZAxis);
                outward.Unitize();
                var outer = new ProngParameters(Parameters.ExternalProngProperties) { PlaneProng = new Plane(gem.CentralPlane.Origin + outward * (size / 2.0), main.XAxis, main.YAxis) };
                if (!smoothCaps) { outer.CapHeight = 0; outer.SmoothCap = false; }
                Brep prong = new Prong(outer).Brep();
                if (prong != null) ExternalProngsGeometry.Add(prong);
            }
            // The main gem's prongs, evenly round its girdle.
            MainGemProngs = new List<Brep>();
            int count;
            switch (Parameters.ProngNumber)
            {
                case ProngConfiguration.Three: count = 3; break;
                case ProngConfiguration.Six: case ProngConfiguration.SixProngs: case ProngConfiguration.Star: count = 6; break;
                case ProngConfiguration.FiveProngs: count = 5; break;
                default: count = 4; break;
            }
            for (int i = 0; i < count; i++)
            {
                double a = 2.0 * Math.PI * i / count + Math.PI / count;
                Point3d at = main.Origin + (main.XAxis * Math.Cos(a) + main.YAxis * Math.Sin(a)) * MainRadius;
                var p = new ProngParameters(Parameters.InternalProngProperties) { PlaneProng = new Plane(at, main.XAxis, main.YAxis) };
                Brep prong = new Prong(p).Brep();
                if (prong != null) MainGemProngs.Add(prong);
            }
        }

        /// <summary>All the cluster's metal placed and joined into one solid.</summary>
        public ClusterGeneration GetGeometryBrep(double tolerance, out Brep result)
        {
            result = null;
            if (Gems.Count == 0) return ClusterGeneration.Gems;
            if (MainRailGeometry == null) return ClusterGeneration.BottomRing;
            var parts = new List<Brep> { MainRailGeometry };
            foreach (Transform t in GemTransforms)
                foreach (Brep ring in GemsRingsGeometry)
                {
                    Brep placed = ring.DuplicateBrep();
                    placed.Transform(t);
                    parts.Add(placed);
                }
            if (InternalProngGeometry != null)
                foreach (Transform t in InternalProngsTransform)
                {
                    Brep placed = InternalProngGeometry.DuplicateBrep();
                    placed.Transform(t);
                    parts.Add(placed);
                }
            parts.AddRange(ExternalProngsGeometry);
            parts.AddRange(MainGemProngs);
            Brep[] union = Brep.CreateBooleanUnion(parts.Where(b => b != null), tolerance);
            if (union == null || union.Length == 0) return ClusterGeneration.PronsGemRailsUnion;
            result = union.Length == 1 ? union[0] : Brep.JoinBreps(union, tolerance)?.FirstOrDefault() ?? union[0];
            return ClusterGeneration.Succeded;
        }
    }
}
