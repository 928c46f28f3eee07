using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Objects;

namespace EvroTra.Geometry.Shank
{
    /// <summary>
    /// Builds a shank from its parameters: the finger circle (or the external curve in its place) on the parameters' plane is
    /// the rail; the band is swept along it through the bottom, side and top profiles (each fitted to its width and height, a
    /// rectangle when none is set), open at the top by AngleOpen; the gems lie along the band's top, facing away from the finger
    /// (GemsByCurve), a prong stands between every two gems, and the channel and gem seats are cut for them.
    /// </summary>
    public class ShankBuilder
    {
        /// <summary>What changed in the panel (every change rebuilds the whole shank).</summary>
        public enum ShankBuilderArgs
        {
            All,
            Apply,
            Push,
            Controls,
            ShankGems,
            MetalGems,
            PilParameters
        }

        public ShankBuilder(ShankParameters2 parameters)
        {
            Parameters = parameters;
        }

        public ShankParameters2 Parameters { get; set; }
        public Curve Curve { get; private set; }
        public List<Curve> Curves { get; private set; } = new List<Curve>();
        public Curve BaseCurve => Curve;
        public Plane BasePlane => Parameters?.Plane ?? Plane.WorldXY;
        public Brep Geometry { get; private set; }
        public Brep ShankBrep => Geometry;
        public List<IGem> Gems { get; private set; } = new List<IGem>();
        public IEnumerable<IGem> OneSideGems => Gems;
        /// <summary>The prongs, one group per gap between two gems.</summary>
        public List<List<Prong>> Prongs { get; private set; } = new List<List<Prong>>();
        public RhinoGoldMaterial Material => RhinoGoldSettings.Settings?.DefaultMetalMaterial;
        public RhinoGoldMaterial ShankMaterialObject => Material;
        public RhinoGoldMaterial ProngsMaterialObject => Material;

        public void GenerateShank(ShankBuilderArgs args)
        {
            Geometry = null;
            Channel = null;
            GemCutters = new List<Brep>();
            Gems = new List<IGem>();
            Prongs = new List<List<Prong>>();
            var shank = Parameters?.Shank;
            if (shank == null || shank.Radius <= 0) return;
            Curve = FingerCurve(shank);
            Curves = new List<Curve> { Curve };
            // The bottom, side and top sections stand at the start (the bottom of the circle), a quarter, three quarters and the
            // middle (the top) of the finger curve's length; with the band open at the top (AngleOpen, degrees) the rail runs round
            // the bottom from one edge of the gap to the other, each edge taking the top section.
            double open = Math.Max(0, Math.Min(shank.AngleOpen, 359)) / 720.0;
            Curve rail = Curve;
            var places = new List<double> { 0, 0.25, 0.75 };
            if (open > 0)
            {
                rail = Curve.Trim(At(0.5 + open), At(0.5 - open));
                places.Add(0.5 + open);
                places.Add(0.5 - open);
            }
            else places.Add(0.5);
            var sections = places.Select(f => f == 0 ? Section(shank, shank.ProfileBottom, shank.WidthBottom, shank.HeightBottom, At(f), 0)
                : f == 0.25 || f == 0.75 ? Section(shank, shank.ProfileSide, shank.WidthSide, shank.HeightSide, At(f), 0)
                : Section(shank, shank.ProfileTop, shank.WidthTop, shank.HeightTop, At(f), shank.AngleLocal)).ToList();
            Brep[] band = Brep.CreateFromSweep(rail, sections, open == 0, RhinoMath.SqrtEpsilon);
            Geometry = band != null && band.Length > 0 ? band[0] : null;
            if (Geometry != null && open > 0) Geometry = Geometry.CapPlanarHoles(RhinoMath.SqrtEpsilon) ?? Geometry;
            AddGems();
            AddCutters();
        }

        /// <summary>The channel cut along the gems (null when the channel cutter is off or there are no gems).</summary>
        public Brep Channel { get; private set; }
        /// <summary>The seats cut for the gems, one per gem (empty when the gem cutters are off).</summary>
        public List<Brep> GemCutters { get; private set; } = new List<Brep>();

        /// <summary>The parameter of the finger curve at a fraction of its length.</summary>
        double At(double fraction)
        {
            double t;
            Curve.LengthParameter(Curve.GetLength() * fraction, out t);
            return t;
        }

        /// <summary>The finger curve on the parameters' plane, starting at the bottom: the circle of the finger radius, or the external
        /// curve (CurveExtern) in its place, drawn on the world XY plane and scaled to the finger's width.</summary>
        Curve FingerCurve(ChannelCutter.ShankShankParameters2 shank)
        {
            Curve external = shank.CurveExtern?.Curve;
            if (external == null) return new Circle(BasePlane, shank.Radius).ToNurbsCurve();
            Curve placed = external.DuplicateCurve();
            BoundingBox box = placed.GetBoundingBox(true);
            double w = Math.Max(box.Max.X - box.Min.X, RhinoMath.SqrtEpsilon);
            var centre = new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis);
            placed.Transform(Transform.Scale(centre, 2 * shank.Radius / w, 2 * shank.Radius / w, 1));
            placed.Transform(Transform.PlaneToPlane(centre, BasePlane));
            return placed;
        }

        /// <summary>
        /// The band's section at the finger curve's parameter t: the profile (a width by height rectangle when none is set) fitted
        /// to the width along the finger and the height outward from it, its inside rounded by the comfort (its edges lifted off the
        /// finger by the comfort, its middle left on it) and turned by the given angle (degrees) about its middle.
        /// </summary>
        Curve Section(ChannelCutter.ShankShankParameters2 shank, RGCurve profile, double width, double height, double t, double angle)
        {
            width = Math.Max(width, RhinoMath.SqrtEpsilon);
            height = Math.Max(height, RhinoMath.SqrtEpsilon);
            Curve shape = profile?.Curve ?? new Rectangle3d(Plane.WorldXY, new Interval(-0.5, 0.5), new Interval(0, 1)).ToPolyline().ToNurbsCurve();
            BoundingBox box = shape.GetBoundingBox(true);
            double w = Math.Max(box.Max.X - box.Min.X, RhinoMath.SqrtEpsilon), h = Math.Max(box.Max.Y - box.Min.Y, RhinoMath.SqrtEpsilon);
            Point3d at = Curve.PointAt(t);
            Vector3d axis = BasePlane.ZAxis, outward = Vector3d.CrossProduct(Curve.TangentAt(t), axis);
            if (outward * (at - Curve.GetBoundingBox(true).Center) < 0) outward.Reverse();
            outward.Unitize();
            Transform turn = Transform.Rotation(RhinoMath.ToRadians(angle), Vector3d.ZAxis, new Point3d(0, height / 2, 0));
            var points = shape.DivideByCount(64, true).Select(shape.PointAt).Select(p =>
            {
                double u = (p.X - box.Center.X) * width / w, v = (p.Y - box.Min.Y) * height / h;
                v += shank.Comfort * (2 * u / width) * (2 * u / width) * (1 - v / height);
                Point3d q = turn * new Point3d(u, v, 0);
                return at + axis * q.X + outward * q.Y;
            }).ToList();
            if (shape.IsClosed) points.Add(points[0]);
            return new PolylineCurve(points);
        }

        /// <summary>Lays the gems along the top half of the rail and a prong between every two of them.</summary>
        public void AddGems()
        {
            GemsByCurveParameters gems = Parameters?.Gems;
            if (Curve == null || gems?.GemSizes == null || gems.GemSizes.Count == 0) return;
            // The gems stand on the band's top, facing away from the finger (the disk the band wraps): from the rail, in the
            // band's middle, the band's inner face is as near as its outer one.
            double top = Parameters.Shank.Radius + Math.Max(Parameters.Shank.HeightTop, RhinoMath.SqrtEpsilon);
            Brep finger = Brep.CreatePlanarBreps(new Circle(BasePlane, Parameters.Shank.Radius).ToNurbsCurve())[0];
            var generator = new GemsByCurve { Parameters = gems, Curve = new Circle(BasePlane, top).ToNurbsCurve(), SurfaceToOrient = finger };
            generator.Compute(false);
            GemTemplate template = null;
            if (Kernel.LibraryGemTemplates != null && (string.IsNullOrEmpty(gems.GemTemplateName) || !Kernel.LibraryGemTemplates.FindByName(gems.GemTemplateName, out template)))
                template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            for (int i = 0; i < generator.Planes.Count && i < gems.GemSizes.Count; i++)
                Gems.Add(new Gem(generator.Planes[i], template, gems.GemSizes[i]));
            var prongs = Parameters.ProngsInline;
            if (prongs == null) return;
            for (int i = 1; i < generator.Planes.Count; i++)
            {
                Plane a = generator.Planes[i - 1], b = generator.Planes[i];
                var plane = new Plane((a.Origin + b.Origin) / 2, a.XAxis, a.YAxis);
                var prong = new Prong(new ProngParameters(plane, prongs.Height, prongs.Depth, prongs.Radius, prongs.CapHeight, prongs.Shape));
                if (prong.ComputeProng() != null) Prongs.Add(new List<Prong> { prong });
            }
        }

        /// <summary>
        /// Cuts the channel for the gems (ChannelCutter): the floor profile (a U, closed across its top) as wide as the widest gem
        /// plus the side margin (DistanceLateral) on each side, from the depth under the girdle (Depth) to a millimetre over the band's
        /// top, swept round the finger axis from DistanceInitial before the first gem to DistanceFinal past the last; and, with
        /// GemCutters, a seat for each gem (its girdle's width, down to its culet). The cutters are taken out of the band.
        /// </summary>
        void AddCutters()
        {
            ShankCutterParameters cutter = Parameters?.ChannelCutter;
            if (Geometry == null || cutter == null || !cutter.ChannelCutter || Gems.Count == 0) return;
            // Angles about the finger axis, measured from the top of the band; the girdles stand at the first gem's distance from it.
            var fromTop = new Plane(BasePlane.Origin, -BasePlane.XAxis, -BasePlane.YAxis);
            double girdle = (fromTop.ClosestPoint(Gems[0].GetPlane().Origin) - fromTop.Origin).Length;
            double top = girdle + 1.0, floor = girdle - cutter.Depth, width = Gems.Max(g => g.GetX()) + 2 * cutter.DistanceLateral;
            Func<IGem, double> angle = g =>
            {
                double x, y;
                fromTop.ClosestParameter(g.GetPlane().Origin, out x, out y);
                return Math.Atan2(y, x);
            };
            double first = angle(Gems[0]), last = angle(Gems[Gems.Count - 1]), way = last >= first ? 1 : -1;
            double start = first - way * (Gems[0].GetX() / 2 + cutter.DistanceInitial) / girdle;
            double end = last + way * (Gems[Gems.Count - 1].GetX() / 2 + cutter.DistanceFinal) / girdle;
            if ((end - start) * way > RhinoMath.ZeroTolerance && width > 0 && top > floor)
            {
                var rail = new Arc(new Circle(fromTop, floor), new Interval(Math.Min(start, end), Math.Max(start, end))).ToNurbsCurve();
                Curve shape = cutter.ProfileFloor ?? new Rectangle3d(Plane.WorldXY, new Interval(-1, 1), new Interval(0, 1)).ToPolyline().ToNurbsCurve();
                BoundingBox box = shape.GetBoundingBox(true);
                double w = Math.Max(box.Max.X - box.Min.X, RhinoMath.SqrtEpsilon), h = Math.Max(box.Max.Y - box.Min.Y, RhinoMath.SqrtEpsilon);
                Point3d at = rail.PointAtStart;
                Vector3d outward = at - BasePlane.Origin;
                outward.Unitize();
                var points = shape.DivideByCount(64, true).Select(shape.PointAt)
                    .Select(p => at + BasePlane.ZAxis * ((p.X - box.Center.X) * width / w) + outward * ((p.Y - box.Min.Y) * (top - floor) / h)).ToList();
                points.Add(points[0]);
                Brep swept = Brep.CreateFromSweep(rail, new PolylineCurve(points), false, RhinoMath.SqrtEpsilon)?.FirstOrDefault();
                Channel = swept?.CapPlanarHoles(RhinoMath.SqrtEpsilon) ?? swept;
            }
            if (cutter.GemCutters)
            {
                foreach (IGem gem in Gems)
                {
                    Plane plane = gem.GetPlane();
                    double depth = gem is Gem g ? g.GemSizes.ZGirdle / 2 + g.GemSizes.ZPavillion : gem.GetZ();
                    var circle = new Circle(new Plane(plane.Origin - plane.ZAxis * depth, plane.XAxis, plane.YAxis), gem.GetX() / 2);
                    GemCutters.Add(new Cylinder(circle, depth + top - girdle).ToBrep(true, true));
                }
            }
            foreach (Brep cut in new[] { Channel }.Concat(GemCutters).Where(b => b != null))
                Geometry = Brep.CreateBooleanDifference(Geometry, cut, RhinoMath.SqrtEpsilon)?.FirstOrDefault() ?? Geometry;
        }

        /// <summary>As many round gems (80% of the band's top width, at least 1 mm, brilliant proportions) as fit along the top half of the rail from the given distance.</summary>
        public GemsByCurveParameters GetDefaultGemSizes(double distanceToStart)
        {
            var result = new GemsByCurveParameters { DistanceToStart = distanceToStart, GemSizes = new List<GemSize>() };
            if (Curve == null || Parameters?.Shank == null) return result;
            double size = Math.Max(1.0, Parameters.Shank.WidthTop * 0.8);
            double length = Curve.GetLength() / 2 - distanceToStart;
            int count = Math.Max(0, (int)(length / (size + result.DistanceBetween)));
            for (int i = 0; i < count; i++)
            {
                result.GemSizes.Add(new GemSize
                {
                    XGirdle = size, YGirdle = size, XTable = 0.55 * size, YTable = 0.55 * size,
                    ZCrown = 0.16 * size, ZGirdle = 0.03 * size, ZPavillion = 0.43 * size
                });
            }
            return result;
        }
    }
}
