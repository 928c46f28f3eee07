/*
 * Holds the settings of a closed channel: a rail curve and its normal, a profile shape, and size
 * values such as height, inner and outer width, floor height, inclination and offset. Instances
 * come either from Default, which fills in standard sizes around a given rail, or from the copy
 * constructor, which duplicates the rail and the shape. String constants supply a fixed name for
 * each setting.
 */
using Newtonsoft.Json;
using Rhino.Geometry;

namespace EvroTra.Geometry.Channel
{
    /// <summary>
    /// Holds Closed Channel parameters
    /// </summary>
    public class ClosedChannelParameters
    {
        /// <summary>
        /// Each key's text is kept exactly as written, for example "FloorHeigth" and "OutterWidth",
        /// so renaming a property does not change its key.
        /// </summary>
        public const string KeyRailCurve = "RailCurve";
        public const string KeyRailNormal = "RailNormal";
        public const string KeyShape = "Shape";
        public const string KeyHeight = "Height";
        public const string KeyGemSize = "GemSize";
        public const string KeyInnerWidth = "InnerWidth";
        public const string KeyOutterWidth = "OutterWidth";
        public const string KeyInclination = "Inclination";
        public const string KeyFloorHeigth = "FloorHeigth";
        public const string KeyOffset = "Offset";
        public const string KeyHeightOverCurve = "HeightOverCurve";
        public const string KeyGemMoveInNormal = "GemMoveInNormal";
        public const string KeyTOfGemRail = "TOfGemRail";

        /// <summary>
        /// Leaves every property at its type default: null curves, zero sizes and a zero normal
        /// vector. Only code in the same assembly can call it, for example Default.
        /// </summary>
        internal ClosedChannelParameters()
        {
            
        }

        public ClosedChannelParameters(ClosedChannelParameters other) 
        {
            // A null source yields an instance whose properties all keep their type defaults,
            // rather than throwing.
            if (other == null) return;
            
            //Copy from other
            Rail = other.Rail?.DuplicateCurve();
            RailNormal = new Vector3d(other.RailNormal);
            // Like Rail just above, Shape is duplicated rather than shared, so edits to the copy's
            // curves leave the source untouched; a null curve stays null through the ?. operator.
            Shape = other.Shape?.Duplicate();
            Height = other.Height;
            GemPlaceSize = other.GemPlaceSize;
            InnerWidth = other.InnerWidth;
            OuterWidth = other.OuterWidth;
            Inclination = other.Inclination;
            FloorHeight = other.FloorHeight;
            Offset = other.Offset;
            HeightOverCurve = other.HeightOverCurve;
        }
        
        public RGCurve Shape { get; set; }
        public double Height { get; set; }
        public double HeightOverCurve { get; set; }
        public double InnerWidth { get; set; }
        public double OuterWidth { get; set; }
        public double FloorHeight { get; set; }
        public double GemPlaceSize { get; set; }
        public Curve Rail { get; set; }
        public Vector3d RailNormal { get; set; }
        public double Inclination { get; set; }
        public double Offset { get; set; }

        /// <summary>
        /// Stores the given curve and normal as passed, not copied, so later edits to that curve
        /// show in the result. The sizes are fixed: InnerWidth 0.75 and OuterWidth 1.0 − 0.75 =
        /// 0.25, which sum to 1.0, together with Height 1.0 and FloorHeight 0.5.
        /// </summary>
        public static ClosedChannelParameters Default(Curve curve, double gemSize, Vector3d railNormal)
        {
            var cp = new ClosedChannelParameters
            {
                RailNormal = railNormal,
                Shape = Kernel.LibraryChannelProfiles.GetDefault(),
                GemPlaceSize = gemSize,
                Height = 1.0,
                FloorHeight = 0.5,
                InnerWidth = 0.75,
                OuterWidth = 1.0 - 0.75,
                Rail = curve,
                Inclination = 0.0,
                Offset = 0.0,
                HeightOverCurve = 0.0
            };

            return cp;
        }
    }
}
