using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Objects;

namespace EvroTra.Geometry.Shank
{
    /// <summary>
    /// Builds a shank from its parameters: the finger circle (radius plus half the bottom height) on the parameters' plane is
    /// the rail; the band is the bottom profile (a WidthBottom by HeightBottom rectangle when none is set) swept along it;
    /// the gems lie along the band's top, facing away from the finger (GemsByCurve) and a prong stands between every two gems.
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
            Gems = new List<IGem>();
            Prongs = new List<List<Prong>>();
            var shank = Parameters?.Shank;
            if (shank == null || shank.Radius <= 0) return;
            double height = Math.Max(shank.HeightBottom, RhinoMath.SqrtEpsilon);
            Curve = new Circle(BasePlane, shank.Radius + height / 2).ToNurbsCurve();
            Curves = new List<Curve> { Curve };
            // The section stands at the rail's start: its width along the finger axis, its height outward.
            var frame = new Plane(Curve.PointAtStart, BasePlane.ZAxis, Curve.PointAtStart - BasePlane.Origin);
            Curve profile = Profile(shank, frame, height);
            Brep[] band = Brep.CreateFromSweep(Curve, profile, true, RhinoMath.SqrtEpsilon);
            Geometry = band != null && band.Length > 0 ? band[0] : null;
            AddGems();
        }

        Curve Profile(ChannelCutter.ShankShankParameters2 shank, Plane frame, double height)
        {
            var section = new Plane(frame.Origin, frame.XAxis, frame.YAxis);
            Curve shape = shank.ProfileBottom?.Curve;
            if (shape == null)
                return new Rectangle3d(section, new Interval(-shank.WidthBottom / 2, shank.WidthBottom / 2), new Interval(-height / 2, height / 2)).ToPolyline().ToNurbsCurve();
            Curve placed = shape.DuplicateCurve();
            BoundingBox box = placed.GetBoundingBox(true);
            double w = Math.Max(box.Max.X - box.Min.X, RhinoMath.SqrtEpsilon), h = Math.Max(box.Max.Y - box.Min.Y, RhinoMath.SqrtEpsilon);
            placed.Transform(Transform.Scale(new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis), shank.WidthBottom / w, height / h, 1));
            placed.Transform(Transform.PlaneToPlane(new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis), section));
            return placed;
        }

        /// <summary>Lays the gems along the top half of the rail and a prong between every two of them.</summary>
        public void AddGems()
        {
            GemsByCurveParameters gems = Parameters?.Gems;
            if (Curve == null || gems?.GemSizes == null || gems.GemSizes.Count == 0) return;
            // The gems stand on the band's top, facing away from the finger (the disk the band wraps): from the rail, in the
            // band's middle, the band's inner face is as near as its outer one.
            double top = Parameters.Shank.Radius + Math.Max(Parameters.Shank.HeightBottom, RhinoMath.SqrtEpsilon);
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
