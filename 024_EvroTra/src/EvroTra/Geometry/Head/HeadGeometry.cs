using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.Geometry.Head
{
    /// <summary>
    /// The solid of a head on a gem: each prong a loft of circles at its pavilion, girdle and table points on the
    /// prong's plane (a vertical plane through its point on the gem's outline), each ring the gem's outline moved
    /// down by its position and swept with a circle of its radius. Sizes in the parameters are relative to the gem's
    /// width.
    /// </summary>
    public class HeadGeometry
    {
        readonly HeadObjectParamsRG5 parameters;
        readonly IGem gem;

        public HeadGeometry(HeadObjectParamsRG5 parameters, IGem gem)
        {
            this.parameters = parameters;
            this.gem = gem;
        }

        /// <summary>The prong solids.</summary>
        public List<Brep> Prongs { get; private set; } = new List<Brep>();

        /// <summary>The ring solids.</summary>
        public List<Brep> Rings { get; private set; } = new List<Brep>();

        /// <summary>The head as one brep (its prongs and rings joined), or null when nothing could be built.</summary>
        public Brep GetBrep()
        {
            Compute();
            var parts = Prongs.Concat(Rings).Where(b => b != null).ToList();
            if (parts.Count == 0) return null;
            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
            var union = Brep.CreateBooleanUnion(parts, tolerance);
            return union != null && union.Length > 0 ? union[0] : parts[0];
        }

        void Compute()
        {
            Prongs = new List<Brep>();
            Rings = new List<Brep>();
            if (parameters == null || gem == null) return;
            Curve outline = gem.GetProngsCurve();
            if (outline == null) return;
            Plane gemPlane = gem.GetPlane();
            double x = gem.GetX();
            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;

            foreach (var prong in parameters.Prongs)
            {
                Point3d onOutline = outline.PointAtNormalizedLength(prong.PositionOnGemCurve % 1.0);
                Vector3d outward = onOutline - gemPlane.Origin;
                outward.Unitize();
                var prongPlane = new Plane(onOutline, outward, gemPlane.ZAxis);
                var sections = new List<Curve>
                {
                    Section(prongPlane, prong.PavillionPoint * x, prong.RadiusProngPavillion * x, gemPlane.ZAxis),
                    Section(prongPlane, Point2d.Origin, prong.RadiusProngGirdle * x, gemPlane.ZAxis),
                    Section(prongPlane, prong.TablePoint * x, prong.RadiusProngTable * x, gemPlane.ZAxis)
                };
                var loft = Brep.CreateFromLoft(sections, Point3d.Unset, Point3d.Unset, LoftType.Normal, false);
                if (loft != null && loft.Length > 0) Prongs.Add(loft[0].CapPlanarHoles(tolerance) ?? loft[0]);
            }

            foreach (var ring in parameters.Rings)
            {
                var rail = outline.DuplicateCurve();
                rail.Transform(Transform.Translation(-gemPlane.ZAxis * ring.Position * x));
                Point3d start = rail.PointAtStart;
                var profilePlane = new Plane(start, rail.TangentAtStart);
                var sweep = Brep.CreateFromSweep(rail, new Circle(profilePlane, ring.Radius * x).ToNurbsCurve(), true, tolerance);
                if (sweep != null && sweep.Length > 0) Rings.Add(sweep[0]);
            }
        }

        static Curve Section(Plane prongPlane, Point2d point, double radius, Vector3d up)
        {
            var center = prongPlane.PointAt(point.X, point.Y);
            return new Circle(new Plane(center, up), radius > 0 ? radius : 0.01).ToNurbsCurve();
        }
    }
}
