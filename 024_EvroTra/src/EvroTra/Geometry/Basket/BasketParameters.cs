using Rhino.Geometry;

namespace EvroTra.Geometry.Basket
{
    /// <summary>
    /// A basket (or patterned ring): a pattern solid repeated CopiesX times along the main curve and CopiesY
    /// times across its height, with optional rims at the top and bottom.
    /// </summary>
    public class BasketParameters
    {
        public int CopiesX { get; set; } = 1;
        public int CopiesY { get; set; } = 1;
        public double DistanceBetweenObjectsX { get; set; }
        public double DistanceBetweenObjectsY { get; set; }
        public bool Negative { get; set; }
        public bool InterpolateX { get; set; }
        public bool InterpolateY { get; set; }
        public double Thickness { get; set; }
        /// <summary>The pattern solid's own thickness (its bounding box depth), used when Thickness is zero.</summary>
        public double ThicknessOriginal { get; private set; }
        public bool IsRing { get; set; }
        public double Height { get; private set; }
        public double Bulge { get; private set; }
        public Curve MainCurve { get; private set; }
        public Brep Pattern { get; private set; }
        public string GeometryPatternName { get; set; }
        public BasketEdgeParameters EdgeTop { get; set; } = new BasketEdgeParameters();
        public BasketEdgeParameters EdgeBottom { get; set; } = new BasketEdgeParameters();

        /// <summary>Distance from the gems' girdle down to the basket's main curve.</summary>
        public double ZDistance { get; private set; }
        /// <summary>Space kept free above the pattern rows, under the top rim.</summary>
        public double TopOffset { get; private set; }
        /// <summary>Space kept free below the pattern rows, over the bottom rim.</summary>
        public double BottomOffset { get; private set; }
        /// <summary>Gap by which the main curve is smoothed.</summary>
        public double SmoothCurve { get; private set; }

        public void SetZDistance(double distance) => ZDistance = distance;
        public void SetTopOffset(double offset) => TopOffset = offset;
        public void SetBottomOffset(double offset) => BottomOffset = offset;
        public void SetSmooth(double gap) => SmoothCurve = gap;
        public void SetHeight(double height) => Height = height;
        public void SetBulge(double bulge) => Bulge = bulge;
        public void SetMainCurve(Curve curve) => MainCurve = curve;

        /// <summary>The solid the basket repeats (a Brep or anything with a Brep form) and its library name.</summary>
        public void SetPattern(GeometryBase pattern, string name)
        {
            Pattern = pattern != null ? Brep.TryConvertBrep(pattern) : null;
            GeometryPatternName = name;
            if (Pattern != null)
            {
                var bb = Pattern.GetBoundingBox(true);
                ThicknessOriginal = bb.Max.Z - bb.Min.Z;
            }
        }

        /// <summary>A basket needs its main curve, a height and at least one copy each way (a pattern too unless onlyCurve).</summary>
        public bool IsValid(bool needsPattern) =>
            MainCurve != null && Height > 0 && CopiesX > 0 && CopiesY > 0 && (!needsPattern || Pattern != null);

        public BasketParameters Duplicate()
        {
            var copy = (BasketParameters)MemberwiseClone();
            copy.MainCurve = MainCurve?.DuplicateCurve();
            copy.Pattern = Pattern?.DuplicateBrep();
            copy.EdgeTop = EdgeTop?.Duplicate();
            copy.EdgeBottom = EdgeBottom?.Duplicate();
            return copy;
        }
    }
}
