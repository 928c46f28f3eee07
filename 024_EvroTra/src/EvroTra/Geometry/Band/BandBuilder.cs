using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.Channel.Channel2;

namespace EvroTra.Geometry.Band
{
    /// <summary>
    /// Builds a channel band: the open channel section (ground, two walls and the opening between them, the cutter's
    /// groove in the walls), or the channel profile picked, swept round a ring of the parameters' radius (or along a straight bar of the same length), split
    /// into a front and a back half, and the gem planes in the channel of each half within GemsInterval.
    /// The ring lies in the world XZ plane round the Y axis, centred at the origin.
    /// </summary>
    public class BandBuilder
    {
        public enum BandBuildResult { Success, NoGeometry, InvalidParameters }

        public BandBuilder(BandParameters parameters)
        {
            Parameters = parameters;
            GemPlanesFront = new List<Plane>();
            GemPlanesBack = new List<Plane>();
        }

        public BandParameters Parameters { get; set; }
        public Brep GeometryFront { get; private set; }
        public Brep GeometryBack { get; private set; }
        public List<Plane> GemPlanesFront { get; private set; }
        public List<Plane> GemPlanesBack { get; private set; }
        /// <summary>The gem set in the channel, on the world XY plane; null when no gem template is loaded.</summary>
        public Gem Gem { get; private set; }
        public Mesh DisplayMesh { get; private set; }

        public BandBuildResult UpdateBand(bool buildDisplayMesh)
        {
            GeometryFront = GeometryBack = null;
            GemPlanesFront = new List<Plane>();
            GemPlanesBack = new List<Plane>();
            DisplayMesh = null;
            BandParameters p = Parameters;
            if (p == null || p.Radius <= 0 || p.Channel == null) return BandBuildResult.InvalidParameters;
            ChannelProfileData section = p.Channel.OpenChannelSides ?? ChannelProfileData.Default;

            bool front = p.Side != BandSide.Back;
            bool back = p.Side != BandSide.Front;
            if (front) GeometryFront = BuildHalf(p, section, 0.0);
            if (back) GeometryBack = BuildHalf(p, section, Math.PI);
            if (GeometryFront == null && GeometryBack == null) return BandBuildResult.NoGeometry;

            if (p.EnableGems)
            {
                Gem = BuildGem(p);
                if (Gem != null)
                {
                    if (front) GemPlanesFront = GemPlanes(p, section, 0.0);
                    if (back) GemPlanesBack = GemPlanes(p, section, Math.PI);
                }
            }

            if (buildDisplayMesh)
            {
                var mesh = new Mesh();
                foreach (Brep brep in new[] { GeometryFront, GeometryBack }.Where(b => b != null))
                    foreach (Mesh m in Mesh.CreateFromBrep(brep) ?? new Mesh[0]) mesh.Append(m);
                DisplayMesh = mesh;
            }
            return BandBuildResult.Success;
        }

        /// <summary>The point and frame at a fraction (0..1) of a half band starting at the given angle.</summary>
        private static Plane FrameAt(BandParameters p, double startAngle, double fraction)
        {
            if (p.Straight)
            {
                double length = Math.PI * p.Radius;
                double x = (fraction - 0.5) * length;
                // The back bar lies below the front one and faces down (its X axis reversed).
                return startAngle == 0.0
                    ? new Plane(new Point3d(x, 0, p.Radius), Vector3d.XAxis, Vector3d.YAxis)
                    : new Plane(new Point3d(-x, 0, -p.Radius), -Vector3d.XAxis, Vector3d.YAxis);
            }
            double a = startAngle + Math.PI * fraction;
            var radial = new Vector3d(Math.Cos(a), 0, Math.Sin(a));
            var tangent = new Vector3d(-Math.Sin(a), 0, Math.Cos(a));
            // X against the turn, so that X x Y (the section's outward) points away from the ring's centre.
            return new Plane(Point3d.Origin + radial * p.Radius, -tangent, Vector3d.YAxis);
        }

        private static Brep BuildHalf(BandParameters p, ChannelProfileData s, double startAngle)
        {
            double halfWidth = s.openChannelWidth / 2.0 + s.wallThickness;
            double height = s.groundThickness + s.openChannelHeight;
            // The section: a U whose opening faces outwards, drawn in the frame's YZ (across, outwards), the cutter's groove
            // (cutterWidth into each wall, cutterHeight high, its top cutterPosition below the walls' top) cut in its walls.
            Plane f = FrameAt(p, startAngle, 0.0);
            Vector3d across = f.YAxis, outward = Vector3d.CrossProduct(f.XAxis, f.YAxis);
            Point3d o = f.Origin;
            double inner = s.openChannelWidth / 2.0;
            double grooveTop = height - s.cutterPosition, grooveBottom = grooveTop - s.cutterHeight, groove = inner + s.cutterWidth;
            var pts = new[]
            {
                o - across * halfWidth,
                o + across * halfWidth,
                o + across * halfWidth + outward * height,
                o + across * inner + outward * height,
                o + across * inner + outward * grooveTop,
                o + across * groove + outward * grooveTop,
                o + across * groove + outward * grooveBottom,
                o + across * inner + outward * grooveBottom,
                o + across * inner + outward * s.groundThickness,
                o - across * inner + outward * s.groundThickness,
                o - across * inner + outward * grooveBottom,
                o - across * groove + outward * grooveBottom,
                o - across * groove + outward * grooveTop,
                o - across * inner + outward * grooveTop,
                o - across * inner + outward * height,
                o - across * halfWidth + outward * height,
                o - across * halfWidth,
            };
            // A channel profile picked is the band's section instead: its curve laid across the band, standing on the ring.
            Curve shape = s.channelProfile?.GetCentredHorizontalCurve(true);
            if (shape != null)
            {
                shape.Transform(Transform.Translation(0, -shape.GetBoundingBox(true).Min.Y, 0));
                shape.Transform(Transform.PlaneToPlane(Plane.WorldXY, new Plane(o, across, outward)));
            }
            Curve rail;
            if (p.Straight)
                rail = new LineCurve(FrameAt(p, startAngle, 0.0).Origin, FrameAt(p, startAngle, 1.0).Origin);
            else
                rail = new Arc(new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), p.Radius, Math.PI).ToNurbsCurve();
            if (!p.Straight && startAngle != 0.0)
                rail.Transform(Transform.Rotation(startAngle, Vector3d.YAxis, Point3d.Origin));
            Brep swept = Brep.CreateFromSweep(rail, shape ?? new PolylineCurve(pts), false, 0.001)?.FirstOrDefault();
            return swept?.CapPlanarHoles(0.001) ?? swept;
        }

        private static Gem BuildGem(BandParameters p)
        {
            GemTemplate template = Kernel.LibraryGemTemplates?.GetDefaultTemplate();
            if (template == null) return null;
            return Kernel.LibraryGemTemplates.GetGem(template, p.Channel.ChannelBands?.Slope?.XGirdle > 0 ? p.Channel.ChannelBands.Slope.XGirdle : 1.5);
        }

        /// <summary>
        /// Gem planes on the channel floor of one half: the given count (or as many as fit when the count is
        /// -1) spread over GemsInterval, kept Margin from its ends, the girdle at the gem distance above the floor.
        /// </summary>
        private List<Plane> GemPlanes(BandParameters p, ChannelProfileData s, double startAngle)
        {
            var planes = new List<Plane>();
            ChannelGirdleParameters g = p.Channel.ChannelBands ?? ChannelGirdleParameters.Default;
            double gemSize = Gem.GemSizes.XGirdle;
            double halfLength = Math.PI * p.Radius;
            Interval span = p.GemsInterval.IsValid && p.GemsInterval.Length > 0 ? p.GemsInterval : new Interval(0, 1);
            double t0 = span.T0 + p.Margin / halfLength, t1 = span.T1 - p.Margin / halfLength;
            if (t1 <= t0) return planes;
            double step = (gemSize + Math.Max(0.0, g.Height)) / halfLength;
            int count = g.Width > 0 ? (int)g.Width : (int)Math.Floor((t1 - t0) / step) + 1;
            if (count < 1) return planes;
            double first = count == 1 ? (t0 + t1) / 2.0 : t0;
            double spacing = count == 1 ? 0 : Math.Min(step, (t1 - t0) / (count - 1));
            for (int i = 0; i < count; i++)
            {
                Plane f = FrameAt(p, startAngle, first + spacing * i);
                Vector3d outward = Vector3d.CrossProduct(f.XAxis, f.YAxis);
                Point3d origin = f.Origin + outward * (s.groundThickness + Gem.GemSizes.ZPavillion) + f.YAxis * g.Offset;
                planes.Add(new Plane(origin, f.XAxis, f.YAxis));
            }
            return planes;
        }
    }
}
