/*
 * Holds the inputs for one prong and works out where the prong sits on the gem. The prong plane
 * comes from a point on the gem curve at NormalizedPosition, pushed in or out by GemInside, with X
 * toward the gem center and Y along the gem normal. TablePoint and PavillionPoint are 2D
 * coordinates in that plane. Default builds a set scaled to the gem's GetX size, and
 * ProngObjParams divides by a given size to give size-free values.
 */
using Rhino.Geometry;
using System;

namespace EvroTra.Geometry.Head.HeadProngs
{

    [Serializable]
    public class HeadProngParameters : IEquatable<HeadProngParameters>
    {
        /// <summary>
        /// The shapes come from the library default only when the library is loaded; otherwise they
        /// stay null, HasShapes is false, and HeadProngGeometry.Compute does nothing.
        /// </summary>
        public HeadProngParameters()
        {
            RadiusTable = 0.2;
            RadiusGirdle = 0.2;
            RadiusPavillion = 0.2;

            if (Kernel.LibraryBaseCurves != null)
            {
                RGCurve rg = Kernel.LibraryBaseCurves.GetDefault();
                ShapeTable = rg;
                ShapeGirdle = rg;
                ShapePavillion = rg;
            }
        }




        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public HeadProngParameters(HeadProngParameters input)
        {
            // Planes, points and the gem curve are copied, but the three shape objects are shared
            // with input; input.GemCurve must not be null.
            this.GemPlane = new Plane(input.GemPlane);
            this.GemCurve = input.GemCurve.DuplicateCurve();
            this.PlaneProng = new Plane(input.PlaneProng);
            this.TablePoint = new Point2d(input.TablePoint);
            this.PavillionPoint = new Point2d(input.PavillionPoint);

            this.OrientationGirdle = input.OrientationGirdle;
            this.OrientationPavillion = input.OrientationPavillion;
            this.OrientationTable = input.OrientationTable;

            this.RadiusTable = input.RadiusTable;
            this.RadiusGirdle = input.RadiusGirdle;
            this.RadiusPavillion = input.RadiusPavillion;

            this.ShapeTable = input.ShapeTable;
            this.ShapeGirdle = input.ShapeGirdle;
            this.ShapePavillion = input.ShapePavillion;

            this.Straight = input.Straight;
            this.CapHeight = input.CapHeight;
            this.GemInside = input.GemInside;
            this.NormalizedPosition = input.NormalizedPosition;
        }

        #endregion
        /// <summary>
        /// The fraction of the gem curve's length where the prong sits; CalculateProngPlane uses
        /// its absolute value.
        /// </summary>
        public double NormalizedPosition { get; set; }


        public Plane PlaneProng { get; set; }

        public Point2d TablePoint { get; set; }

        public Point2d PavillionPoint { get; set; }

        /// <summary>
        /// A setting of 50 leaves the prong point on the gem curve; see CalculateProngPlane for the
        /// offset.
        /// </summary>
        public int GemInside { get; set; }

        public double RadiusTable { get; set; }

        public double RadiusGirdle { get; set; }

        public double RadiusPavillion { get; set; }

        public double OrientationTable { get; set; }

        public double OrientationGirdle { get; set; }

        public double OrientationPavillion { get; set; }

        public RGCurve ShapeTable { get; set; }

        public RGCurve ShapeGirdle { get; set; }

        public RGCurve ShapePavillion { get; set; }

        public Plane GemPlane { get; set; }

        public Curve GemCurve { get; set; }

        public bool Straight { get; set; }

        public double CapHeight { get; set; }

        public bool HasShapes { get { return (ShapeTable != null) && (ShapeGirdle != null) && (ShapePavillion != null); } }

        public static HeadProngParameters Default(EvroTra.Objects.IGem gem)
        {
            if (gem == null) return null;

            // Everything is scaled by GetX: with x = 10 the radii are 1, TablePoint is (0, 1) and
            // PavillionPoint is (0, -4). PlaneProng is not set here; HeadProngGeometry's
            // constructor computes it.
            double x = gem.GetX();
            double normedRadius = x * 0.1;

            RGCurve pNeuteral = null;
            if (Kernel.LibraryBaseCurves != null)
            {
                pNeuteral = Kernel.LibraryBaseCurves.GetDefault();
            }


            Point2d pointT = new Point2d(0, 0.1) * x;
            Point2d pointP = new Point2d(0, -0.4) * x;




            HeadProngParameters param = new HeadProngParameters()
            {
                GemCurve = gem.GetProngsCurve(),
                GemPlane = gem.GetPlane(),

                RadiusTable = normedRadius,
                RadiusGirdle = normedRadius,
                RadiusPavillion = normedRadius,

                ShapeTable = pNeuteral,
                ShapeGirdle = pNeuteral,
                ShapePavillion = pNeuteral,

                TablePoint = pointT,
                PavillionPoint = pointP
            };

            return param;
        }

        public Plane CalculateProngPlane()
        {
            var curveG = GemCurve?.DuplicateCurve();
            if (curveG == null) return Plane.Unset;

            // Computes 2·RadiusGirdle·(50 − GemInside)/100. GemInside 50 gives 0, 0 gives
            // +RadiusGirdle (pushed away from the gem center), and 100 gives −RadiusGirdle (pulled
            // toward it).
            double insideCorrection = RadiusGirdle * 2 * ((100d - (GemInside + 50)) / 100d);

            Point3d pc = curveG.PointAtNormalizedLength(NormalizedPosition < 0 ? -NormalizedPosition : NormalizedPosition);
            Plane p;
            if(Math.Abs(insideCorrection)>0)
            {
                Vector3d mover = pc - GemPlane.Origin; mover.Unitize();
                pc.Transform(Transform.Translation(mover* (insideCorrection)));
            }

            // X points from the prong point to the gem center and Y along the gem normal, so a
            // positive 2D Y lies on the normal's side of the gem plane.
            p = new Plane(pc, GemPlane.Origin - pc, GemPlane.Normal);
            return p;
        }

        /// <summary>
        /// With inc, the value is added and wrapped once into 0..1 (0.9 + 0.3 gives 0.2); otherwise
        /// it is set directly. The returned transform maps the old plane onto the new one, so
        /// callers can move existing geometry along.
        /// </summary>
        public Transform RecalculateProngPlane(double normalizedParameterAt, bool inc = false)
        {
            var p1 = PlaneProng;
            if (inc)
            {
                NormalizedPosition += normalizedParameterAt;
                if (NormalizedPosition > 1)
                    NormalizedPosition = NormalizedPosition - 1;
                if (NormalizedPosition < 0)
                    NormalizedPosition = NormalizedPosition + 1;
            }
            else NormalizedPosition = normalizedParameterAt;
            PlaneProng = CalculateProngPlane();
            return Transform.PlaneToPlane(p1, PlaneProng);
        }



        /// <summary>
        /// Divides points and radii by getX, undoing Default's scaling: RadiusGirdle 1 with getX 10
        /// gives 0.1.
        /// </summary>
        public ProngObjParamsRG5 ProngObjParams(double getX)
        {
            ProngObjParamsRG5 pp = new ProngObjParamsRG5()
            {
                CapHeight = CapHeight,
                GirdleOrient = OrientationGirdle,
                PavillionOrient = OrientationPavillion,
                TableOrient = OrientationTable,
                PositionOnGemCurve = NormalizedPosition,
                ShapeGirdle = ShapeGirdle,
                ShapePavillion = ShapePavillion,
                ShapeTable = ShapeTable,
                PavillionPoint = PavillionPoint / getX,
                TablePoint = TablePoint / getX,
                RadiusProngGirdle = RadiusGirdle / getX,
                RadiusProngPavillion = RadiusPavillion / getX,
                RadiusProngTable = RadiusTable / getX,
                Straight = Straight
            };

            return pp;
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through IEquatable. Only the prong plane,
        /// points, radii and shapes (via RGCurve's != operator) are compared; orientations,
        /// Straight, CapHeight, GemInside and NormalizedPosition are ignored.
        /// </summary>
        bool IEquatable<HeadProngParameters>.Equals(HeadProngParameters other)
        {
            if (other.PlaneProng != PlaneProng) return false;
            if (other.TablePoint != TablePoint) return false;
            if (other.PavillionPoint != PavillionPoint) return false;

            if (other.RadiusTable != RadiusTable) return false;
            if (other.RadiusGirdle != RadiusGirdle) return false;
            if (other.RadiusPavillion != RadiusPavillion) return false;

            if (other.ShapeTable != ShapeTable) return false;
            if (other.ShapeGirdle != ShapeGirdle) return false;
            if (other.ShapePavillion != ShapePavillion) return false;

            return true;
        }
    }

    /// <summary>
    /// Holds similar prong data, but with BaseCurves shapes, a public NormalizedPosition field and
    /// a SmoothCap flag; it has no Straight flag and no copy or plane logic.
    /// </summary>
    [Serializable]
    public class HeadProngParametersOld
    {


        public double NormalizedPosition;

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public HeadProngParametersOld()
        {
        }
        #endregion
        public Plane PlaneProng { get; set; }

        public Point2d TablePoint { get; set; }

        public Point2d PavillionPoint { get; set; }

        public int GemInside { get; set; }

        public double RadiusTable { get; set; }

        public double RadiusGirdle { get; set; }

        public double RadiusPavillion { get; set; }

        public double OrientationTable { get; set; }

        public double OrientationGirdle { get; set; }

        public double OrientationPavillion { get; set; }

        public BaseCurves ShapeTable { get; set; }

        public BaseCurves ShapeGirdle { get; set; }

        public BaseCurves ShapePavillion { get; set; }

        public Plane GemPlane { get; set; }

        public Curve GemCurve { get; set; }

        public bool SmoothCap { get; set; }
        public double CapHeight { get; set; }
    }
}
