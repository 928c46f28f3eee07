/*
 * Holds the parameters of one prong: where it sits along a gem curve, its orientation and radius
 * at the girdle, table and pavillion levels, 2D table and pavillion points with their starting
 * values, a straight flag, a cap height and three shape curves. Instances are built empty, copied
 * from another instance, or converted from a ProngObjParams, where the shape curves are looked up
 * by id in Kernel.LibraryBaseCurves. Equality compares every field, with the shape curves compared
 * by Name. CreatePositionSeries copies one template prong to make an evenly spaced set.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Head
{
    public class ProngObjParamsRG5 : IEquatable<ProngObjParamsRG5>
    {
        /// <summary>
        /// CreatePositionSeries fills this with fractions in [0, 1), spaced 1/numProng apart.
        /// </summary>
        public double PositionOnGemCurve;
        public const string KEY_PositionOnGemCurve = "PositionOnGemCurve";

        public double TableOrient;
        public const string KEY_TableOrient = "TableOrient";

        public double GirdleOrient;
        public const string KEY_GirdleOrient = "GirdleOrient";

        public double PavillionOrient;
        public const string KEY_PavillionOrient = "PavillionOrient";

        public double RadiusProngGirdle;
        public const string KEY_RadiusProngGirdle = "RadiusProngGirdle";

        public double RadiusProngTable;
        public const string KEY_RadiusProngTable = "RadiusProngTable";

        public double RadiusProngPavillion;
        public const string KEY_RadiusProngPavillion = "RadiusProngPavillion";

        public Point2d TablePoint;
        public const string KEY_TablePoint = "TablePoint";

        public Point2d PavillionPoint;
        public const string KEY_PavillionPoint = "PavillionPoint";

        public bool Straight;
        public const string KEY_Straight = "Straight";

        public double CapHeight;
        public const string KEY_CapHeight = "CapHeight";

        public RGCurve ShapeGirdle;
        public const string KEY_ShapeGirdle = "ShapeGirdle";

        public RGCurve ShapeTable;
        public const string KEY_ShapeTable = "ShapeTable";

        public RGCurve ShapePavillion;
        public const string KEY_ShapePavillion = "ShapePavillion";

        /// <summary>
        /// These two have no KEY constants. CreatePositionSeries starts them equal to TablePoint
        /// and PavillionPoint, and they are copied and compared like the other fields.
        /// </summary>
        public Point2d OriginTablePoint;
        public Point2d OriginPavillionPoint;

        public ProngObjParamsRG5()
        {
        }

        /// <summary>
        /// Copies every field from other, which must not be null. The points are rebuilt through
        /// the Point2d constructor, while the shape curves are assigned directly rather than looked
        /// up again.
        /// </summary>
        public ProngObjParamsRG5(ProngObjParamsRG5 other)
        {
            PositionOnGemCurve = other.PositionOnGemCurve;
            TableOrient = other.TableOrient;
            GirdleOrient = other.GirdleOrient;
            PavillionOrient = other.PavillionOrient;

            RadiusProngGirdle = other.RadiusProngGirdle;
            RadiusProngTable = other.RadiusProngTable;
            RadiusProngPavillion = other.RadiusProngPavillion;

            TablePoint = new Point2d(other.TablePoint);
            PavillionPoint = new Point2d(other.PavillionPoint);
            OriginTablePoint = new Point2d(other.OriginTablePoint);
            OriginPavillionPoint = new Point2d(other.OriginPavillionPoint);

            Straight = other.Straight;
            CapHeight = other.CapHeight;

            ShapeGirdle = other.ShapeGirdle;
            ShapeTable = other.ShapeTable;
            ShapePavillion = other.ShapePavillion;
        }

        /// <summary>
        /// Converts from ProngObjParams by copying the scalar and point fields one by one. The
        /// shape fields there are passed to LibraryBaseCurves.FindById, and when that returns null
        /// the library default curve is used instead, so an unknown id does not leave a shape
        /// unset.
        /// </summary>
        public ProngObjParamsRG5(ProngObjParams other)
        {
            PositionOnGemCurve = other.PositionOnGemCurve;
            TableOrient = other.TableOrient;
            GirdleOrient = other.GirdleOrient;
            PavillionOrient = other.PavillionOrient;

            RadiusProngGirdle = other.RadiusProngGirdle;
            RadiusProngTable = other.RadiusProngTable;
            RadiusProngPavillion = other.RadiusProngPavillion;

            TablePoint = new Point2d(other.TablePoint);
            PavillionPoint = new Point2d(other.PavillionPoint);
            OriginTablePoint = new Point2d(other.OriginTablePoint);
            OriginPavillionPoint = new Point2d(other.OriginPavillionPoint);

            Straight = other.Straight;
            CapHeight = other.CapHeight;

            ShapeGirdle = Kernel.LibraryBaseCurves.FindById(other.ShapeGirdle) ?? Kernel.LibraryBaseCurves.GetDefault();
            ShapeTable = Kernel.LibraryBaseCurves.FindById(other.ShapeTable) ?? Kernel.LibraryBaseCurves.GetDefault();
            ShapePavillion = Kernel.LibraryBaseCurves.FindById(other.ShapePavillion) ?? Kernel.LibraryBaseCurves.GetDefault();


        }

        /// <summary>
        /// Defined as the negation of ==, so both operators always agree.
        /// </summary>
        public static bool operator !=(ProngObjParamsRG5 obj1, ProngObjParamsRG5 obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Two nulls are equal and exactly one null is unequal; otherwise the result comes from
        /// Equals. The casts to object make the null checks use reference comparison instead of
        /// calling this operator again.
        /// </summary>
        public static bool operator ==(ProngObjParamsRG5 obj1, ProngObjParamsRG5 obj2)
        {
            if ((object)obj1 == null && (object)obj2 != null)
                return false;
            else if ((object)obj1 != null && (object)obj2 == null)
                return false;
            else
                return (object)obj1 == null || obj1.Equals(obj2);
        }

        /// <summary>
        /// Doubles are compared with exact != and no tolerance. Shape curves count as equal when
        /// their Name values match, even if they are different curve instances.
        /// </summary>
        public bool Equals(ProngObjParamsRG5 other)
        {
            if ((object)other == null)
                return false;

            if (PositionOnGemCurve != other.PositionOnGemCurve ||
                TableOrient != other.TableOrient ||
                GirdleOrient != other.GirdleOrient ||
                PavillionOrient != other.PavillionOrient ||
                RadiusProngGirdle != other.RadiusProngGirdle ||
                RadiusProngTable != other.RadiusProngTable ||
                RadiusProngPavillion != other.RadiusProngPavillion ||
                TablePoint != new Point2d(other.TablePoint) ||
                PavillionPoint != new Point2d(other.PavillionPoint) ||
                OriginTablePoint != new Point2d(other.OriginTablePoint) ||
                OriginPavillionPoint != new Point2d(other.OriginPavillionPoint) ||
                Straight != other.Straight ||
                CapHeight != other.CapHeight ||
                ShapeGirdle.Name != other.ShapeGirdle.Name ||
                ShapeTable.Name != other.ShapeTable.Name ||
                ShapePavillion.Name != other.ShapePavillion.Name)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns numProng prongs that share the template's radii, points and default curve and
        /// differ only in PositionOnGemCurve. When numProng is zero or negative, the loop never
        /// runs and the list is empty.
        /// </summary>
        internal static List<ProngObjParamsRG5> CreatePositionSeries(int numProng)
        {
            RGCurve curve = Kernel.LibraryBaseCurves.GetDefault();
            ProngObjParamsRG5 prongParams = new ProngObjParamsRG5
            {
                RadiusProngGirdle = 0.1,
                RadiusProngPavillion = 0.1,
                RadiusProngTable = 0.1,
                TablePoint = new Point2d(0.0, 0.1),
                PavillionPoint = new Point2d(0.0, -0.4),
                OriginTablePoint = new Point2d(0.0, 0.1),
                OriginPavillionPoint = new Point2d(0.0, -0.4),
                CapHeight = 0,
                ShapeGirdle = curve,
                ShapePavillion = curve,
                ShapeTable = curve,
                Straight = false,
            };


            // The offset grows by repeated addition. For example, numProng = 4 gives sep = 0.25
            // and offsets 0, 0.25, 0.5 and 0.75.
            double sep = 1.0 / (double)numProng;
            double offset = 0.0;
            List<ProngObjParamsRG5> prongs = new List<ProngObjParamsRG5>();
            for (int i = 0; i < numProng; i++)
            {
                double offset_aux = offset;
                // A position of exactly 0.25 is stored as 0.24999 instead. With numProng = 4 the
                // second prong gets 0.24999, and with numProng = 8 the third prong does.
                if (offset == 0.25) offset_aux = 0.24999;
                // Each prong is a fresh copy of the template, so setting its PositionOnGemCurve
                // changes neither the template nor the other prongs.
                ProngObjParamsRG5 newprong = new ProngObjParamsRG5(prongParams);
                newprong.PositionOnGemCurve = offset_aux;
                prongs.Add(newprong);
                offset = offset + sep;
            }
            return prongs;
        }
    }
}
