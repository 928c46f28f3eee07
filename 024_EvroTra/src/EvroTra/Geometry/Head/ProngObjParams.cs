using System;
using Rhino.Geometry;

namespace EvroTra.Geometry.Head
{
    /// <summary>A head prong's parameters in the older format, whose shapes are library curve ids (see ProngObjParamsRG5).</summary>
    [Serializable]
    public class ProngObjParams
    {
        public double PositionOnGemCurve;
        public double TableOrient;
        public double GirdleOrient;
        public double PavillionOrient;
        public double RadiusProngGirdle;
        public double RadiusProngTable;
        public double RadiusProngPavillion;
        public Point2d TablePoint;
        public Point2d PavillionPoint;
        public Point2d OriginTablePoint;
        public Point2d OriginPavillionPoint;
        public bool Straight;
        public double CapHeight;
        public Guid ShapeGirdle;
        public Guid ShapeTable;
        public Guid ShapePavillion;
    }
}
