using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Geometry.Halo;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A channel setting along a rail: the section (floor and two walls, Thickness wide and GroundThickness
    /// deep, the opening as wide as the gems) swept along the stretch of the rail in settings.Crdomain, and
    /// the gems' planes set along it (their girdle GemHeight above the floor), as many as fit or as asked.
    /// The kinds of channel differ in their section and in the bridges between the gems.
    /// </summary>
    public class ChannelModel
    {
        protected ChannelModel(Curve rail, ChannelParameters parameters)
        {
            crossSectionCurve = rail;
            Parameters = parameters ?? ChannelParameters.Default;
            Parameters.Origen = GetType().ToString();
            Parameters.Type = Parameters.Origen;
            settings = new ChannelModelSettings { Crdomain = Parameters.StarPointForNumberings };
            GemPlanes = new List<Plane>();
            BridgePlanes = new List<Plane>();
        }

        /// <summary>A closed channel round a halo's rail, in the plane whose normal is given; ComputeChannelNoCutter builds it.</summary>
        public ChannelModel(Curve rail, HaloChannelParameters channel, Vector3d normal) : this(rail, (ChannelParameters)null)
        {
            ChannelNoCutter = channel;
            Normal = normal.IsValid && !normal.IsZero ? normal : Vector3d.ZAxis;
            RailGem = rail?.ToNurbsCurve();
        }

        public HaloChannelParameters ChannelNoCutter { get; set; }
        public Vector3d Normal { get; private set; }
        /// <summary>The curve the halo's gems sit on: the rail moved by the section's Offset along the normal.</summary>
        public NurbsCurve RailGem { get; private set; }
        public Brep CompleteChannel { get; private set; }
        List<MultiPlane> haloPlanes = new List<MultiPlane>();

        public List<MultiPlane> GetPlanes() => haloPlanes;

        /// <summary>
        /// Sweeps the halo channel's section (Width wide, the InnerWidth seat open upwards, Depth below the gems, its floor
        /// moved by Base, its walls rising the gem setting's Thickness above the gems and leaning out by Angle degrees) round
        /// the rail's OpeningAngle (the gap centred on the rail's seam), and sets gems of the seat's Size along it, Spacing
        /// apart, their Z along the normal.
        /// </summary>
        public void ComputeChannelNoCutter()
        {
            CompleteChannel = null;
            haloPlanes = new List<MultiPlane>();
            if (crossSectionCurve == null || ChannelNoCutter == null) return;
            ChannelSettings s = ChannelNoCutter.Settings ?? ChannelSettings.Default;
            Curve rail = crossSectionCurve.DuplicateCurve();
            rail.Translate(Normal * s.Offset);
            double arc = ChannelNoCutter.OpeningAngle / (2 * Math.PI), whole = rail.GetLength(), t0, t1;
            if (rail.IsClosed && arc > 0 && arc < 1 && rail.LengthParameter(whole * (1 - arc) / 2, out t0) && rail.LengthParameter(whole * (1 + arc) / 2, out t1))
                rail = rail.Trim(t0, t1) ?? rail;
            RailGem = rail.ToNurbsCurve();
            Vector3d up = Normal;
            up.Unitize();
            Vector3d tangent = rail.TangentAt(rail.Domain.T0), side = Vector3d.CrossProduct(tangent, up);
            side.Unitize();
            Point3d o = rail.PointAtStart;
            double w = s.Width / 2.0, iw = Math.Min(s.InnerWidth, s.Width) / 2.0, floor = s.Base - s.Depth;
            double top = ChannelNoCutter.GemSetting?.Thickness ?? 0, lean = Math.Tan(Rhino.RhinoMath.ToRadians(s.Angle)) * (top - floor);
            ProfileCurve = new PolylineCurve(new[]
            {
                o - side * w + up * floor, o + side * w + up * floor, o + side * (w + lean) + up * top, o + side * iw + up * top,
                o + side * iw + up * s.Base, o - side * iw + up * s.Base, o - side * iw + up * top, o - side * (w + lean) + up * top, o - side * w + up * floor,
            });
            CompleteChannel = Brep.CreateFromSweep(rail, ProfileCurve, rail.IsClosed, 0.001)?.FirstOrDefault();
            ChannelBrep = CompleteChannel;

            double length = rail.GetLength(), step = Math.Max(s.Size, 0.01) + Math.Max(0.0, ChannelNoCutter.Spacing);
            int count = (int)Math.Floor(length / step);
            if (count < 1) return;
            double spacing = rail.IsClosed ? length / count : step;
            for (int i = 0; i < count; i++)
            {
                double t;
                if (!rail.LengthParameter(Math.Min(length, step / 2.0 + spacing * i), out t)) continue;
                Vector3d x = rail.TangentAt(t);
                var plane = new Plane(rail.PointAt(t), x, Vector3d.CrossProduct(up, x));
                haloPlanes.Add(new MultiPlane { CentralPlane = plane });
            }
            GemPlanes = haloPlanes.Select(m => m.CentralPlane).ToList();
        }

        /// <summary>The rail the channel follows.</summary>
        public Curve crossSectionCurve;
        public ChannelModelSettings settings;

        public ChannelParameters Parameters { get; set; }
        public ChannelParameters ChannelParameters { get => Parameters; set => Parameters = value; }
        public Brep ChannelBrep { get; protected set; }
        public Brep CurrentChannelFinalSurf => ChannelBrep;
        public List<Plane> GemPlanes { get; protected set; }
        public List<Plane> GemPositions => GemPlanes;
        /// <summary>The bridge between two gems, on the world XY plane; BridgePlanes place it.</summary>
        public Brep BridgeBrep { get; protected set; }
        public List<Plane> BridgePlanes { get; protected set; }
        public Curve ProfileCurve { get; protected set; }
        public Brep ProfileGeometry { get; protected set; }
        public GeometryBase multishapeToCreateChannelProfile => (GeometryBase)ProfileGeometry ?? ProfileCurve;
        protected Brep orientationSurface;
        protected Mesh orientationMesh;

        public void SetSurfaceToOrient(Brep surface) { orientationSurface = surface; }
        public void SetSurfaceToOrient(Mesh mesh) { orientationMesh = mesh; }
        public void SetVectorOrientationSrf(Brep surface) { orientationSurface = surface; }
        public void SetVectorOrientationSrf(Mesh mesh) { orientationMesh = mesh; }

        /// <summary>Takes a mesh to orient the gems to and rebuilds the channel.</summary>
        public void CreateGeometry(Mesh mesh)
        {
            orientationMesh = mesh;
            GenerateChannel();
        }

        /// <summary>Takes a surface to orient the gems to and rebuilds the channel.</summary>
        public void CreateGeometry(Brep surface)
        {
            orientationSurface = surface;
            GenerateChannel();
        }

        public void RefreshChannelBased() => GenerateChannel();

        /// <summary>The length the gems are laid over: the channel's stretch of the rail less the margin (Border) at each end.</summary>
        public double GetDistanceBetweenGems()
        {
            Curve part = RailPart();
            return part == null ? 0 : part.GetLength() - 2 * (Parameters.ChannelFinalSurface?.Border ?? 0);
        }

        /// <summary>The stretch of the rail in settings.Crdomain.</summary>
        protected Curve RailPart()
        {
            Curve rail = crossSectionCurve;
            if (rail == null) return null;
            Interval span = settings.Crdomain.IsValid ? settings.Crdomain : new Interval(0, 1);
            return rail.Trim(rail.Domain.ParameterAt(span.T0), rail.Domain.ParameterAt(span.T1)) ?? rail;
        }

        protected double GemWidth => Parameters.ChannelFinalSurface?.Grids?.XGirdle > 0 ? Parameters.ChannelFinalSurface.Grids.XGirdle : Parameters.GemParameters?.Gem?.XGirdle ?? 1.5;

        /// <summary>The section in the frame at the rail's start: a U (or, for a closed section, a box) opening upwards, the
        /// cutter's groove (CutterWidth wide) cut CutterPosition down into its floor under the gems.</summary>
        protected virtual Curve BuildSection(Plane frame)
        {
            ChannelSection s = Parameters.ChannelSection ?? new ChannelSection();
            double inner = GemWidth / 2.0, outer = inner + s.Thickness, depth = s.GroundThickness, wall = Parameters.GemHeight + s.CutterHeight;
            double cut = s.CutterWidth / 2.0;
            double slope = Math.Tan(Rhino.RhinoMath.ToRadians(s.Degrees)) * wall;
            Vector3d x = frame.XAxis, y = frame.YAxis;
            Point3d o = frame.Origin + y * s.MoveInZ;
            var pts = new[]
            {
                o - x * outer - y * depth, o + x * outer - y * depth,
                o + x * (outer + slope) + y * wall, o + x * (inner + slope) + y * wall,
                o + x * inner, o + x * cut, o + x * cut - y * s.CutterPosition, o - x * cut - y * s.CutterPosition, o - x * cut, o - x * inner,
                o - x * (inner + slope) + y * wall, o - x * (outer + slope) + y * wall,
                o - x * outer - y * depth,
            };
            return new PolylineCurve(pts);
        }

        /// <summary>Sweeps the section along the rail's stretch and sets the gems' planes.</summary>
        public virtual void GenerateChannel()
        {
            ChannelBrep = null;
            GemPlanes = new List<Plane>();
            BridgePlanes = new List<Plane>();
            Curve part = RailPart();
            if (part == null) return;
            Plane start;
            if (!part.PerpendicularFrameAt(part.Domain.T0, out start)) return;
            start.Rotate(Parameters.RotateChannelGeometryZ, start.ZAxis);
            ProfileCurve = BuildSection(start);
            ChannelBrep = Brep.CreateFromSweep(part, ProfileCurve, part.IsClosed, 0.001)?.FirstOrDefault();
            ChannelBrep = ChannelBrep?.CapPlanarHoles(0.001) ?? ChannelBrep;

            ChannelFinalSurface fill = Parameters.ChannelFinalSurface ?? new ChannelFinalSurface();
            double length = part.GetLength() - 2 * fill.Border;
            double step = GemWidth + Math.Max(0.0, fill.Spacing);
            int count = fill.DivideInEqualPartsSelected > 0 ? fill.DivideInEqualPartsSelected : (int)Math.Floor(length / step);
            if (count < 1 || length <= 0) return;
            // A typed count lays the gems over the whole length, the first and the last at its ends.
            double used = fill.DivideInEqualPartsSelected > 0 ? (count > 1 ? length - GemWidth : 0) : (count - 1) * step;
            double first = fill.Border + (part.GetLength() - 2 * fill.Border - used) / 2.0;
            double spacing = count > 1 ? used / (count - 1) : 0;
            for (int i = 0; i < count; i++)
            {
                double t;
                if (!part.LengthParameter(first + spacing * i, out t)) continue;
                Plane frame;
                if (!part.PerpendicularFrameAt(t, out frame)) continue;
                // The gem's Z is the channel's up (the section's Y), its girdle GemHeight above the floor.
                var gem = new Plane(frame.Origin + frame.YAxis * (Parameters.GemHeight + (Parameters.ChannelSection?.MoveInZ ?? 0)), frame.XAxis, -frame.ZAxis);
                // Oriented to a surface, the gem's Z is the surface's normal at its nearest point, its Y still along the rail.
                Vector3d normal = OrientationNormal(gem.Origin);
                if (normal.IsValid && !normal.IsZero) gem = new Plane(gem.Origin, Vector3d.CrossProduct(-frame.ZAxis, normal), -frame.ZAxis);
                if (fill.Flip) gem.Flip();
                GemPlanes.Add(gem);
            }
            GenerateBridges();
        }

        /// <summary>The normal of the orientation surface (or mesh) nearest the point, when the gems are oriented to it; Unset otherwise.</summary>
        protected Vector3d OrientationNormal(Point3d point)
        {
            Vector3d normal = Vector3d.Unset;
            if (!Parameters.UseSurfaceAsProject) return normal;
            if (orientationSurface != null)
                orientationSurface.ClosestPoint(point, out _, out _, out _, out _, 0, out normal);
            else if (orientationMesh != null)
                orientationMesh.ClosestPoint(point, out _, out normal, 0);
            return normal;
        }

        /// <summary>Bridges between the gems; plain channels have none.</summary>
        protected virtual void GenerateBridges()
        {
            BridgeBrep = null;
        }
    }
}
