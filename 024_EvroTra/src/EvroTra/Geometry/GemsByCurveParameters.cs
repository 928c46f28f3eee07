using System.Collections.Generic;
using Rhino.Geometry;
using static EvroTra.Tools.Enumeration;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A row of gems along a curve: their sizes (one per gem) and template, the gap between them, where the row starts
    /// (DistanceToStart, or the Interval of the curve), how the gems sit on the curve and how far they are moved along its normal.
    /// </summary>
    public class GemsByCurveParameters
    {
        public List<GemSize> GemSizes { get; set; }
        public List<double> Sizes { get; set; }
        public string GemTemplateName { get; set; }
        public double DistanceToStart { get; set; }
        public double DistanceBetween { get; set; } = 0.1;
        public HorizontalAlign HorizontalAlign { get; set; } = HorizontalAlign.Left;
        public VerticalAlign VerticalAlign { get; set; } = VerticalAlign.Center;
        public bool MatchToStart { get; set; }
        public double MoveInNormalDistance { get; set; }
        public bool SurfaceFlip { get; set; }
        public bool Interpolate { get; set; }
        public double RotationH { get; set; }
        public double RotationV { get; set; }
        public Interval Interval { get; set; }

        public GemsByCurveParameters() { }

        /// <summary>A copy of other (its size lists copied too).</summary>
        public GemsByCurveParameters(GemsByCurveParameters other)
        {
            var copy = other.Duplicate();
            GemSizes = copy.GemSizes;
            Sizes = copy.Sizes;
            GemTemplateName = copy.GemTemplateName;
            DistanceToStart = copy.DistanceToStart;
            DistanceBetween = copy.DistanceBetween;
            HorizontalAlign = copy.HorizontalAlign;
            VerticalAlign = copy.VerticalAlign;
            MatchToStart = copy.MatchToStart;
            MoveInNormalDistance = copy.MoveInNormalDistance;
            SurfaceFlip = copy.SurfaceFlip;
            Interpolate = copy.Interpolate;
            RotationH = copy.RotationH;
            RotationV = copy.RotationV;
            Interval = copy.Interval;
        }

        public GemsByCurveParameters Duplicate()
        {
            var copy = (GemsByCurveParameters)MemberwiseClone();
            copy.GemSizes = GemSizes == null ? null : new List<GemSize>(GemSizes);
            copy.Sizes = Sizes == null ? null : new List<double>(Sizes);
            return copy;
        }

        /// <summary>Stores the settings in a gem's user dictionary (the gem sizes themselves stay on each gem).</summary>
        public void Save(Rhino.Collections.ArchivableDictionary dict)
        {
            dict.Set("GemsByCurve.GemTemplateName", GemTemplateName ?? string.Empty);
            dict.Set("GemsByCurve.DistanceToStart", DistanceToStart);
            dict.Set("GemsByCurve.DistanceBetween", DistanceBetween);
            dict.Set("GemsByCurve.HorizontalAlign", (int)HorizontalAlign);
            dict.Set("GemsByCurve.VerticalAlign", (int)VerticalAlign);
            dict.Set("GemsByCurve.MatchToStart", MatchToStart);
            dict.Set("GemsByCurve.MoveInNormalDistance", MoveInNormalDistance);
            dict.Set("GemsByCurve.SurfaceFlip", SurfaceFlip);
            dict.Set("GemsByCurve.Interpolate", Interpolate);
            dict.Set("GemsByCurve.RotationH", RotationH);
            dict.Set("GemsByCurve.RotationV", RotationV);
        }

        /// <summary>Reads the settings written by Save; the defaults for what is missing.</summary>
        public static GemsByCurveParameters Load(Rhino.Collections.ArchivableDictionary dict)
        {
            var p = new GemsByCurveParameters();
            if (dict == null) return p;
            object v;
            if (dict.TryGetValue("GemsByCurve.GemTemplateName", out v) && v is string) p.GemTemplateName = (string)v;
            if (dict.TryGetValue("GemsByCurve.DistanceToStart", out v) && v is double) p.DistanceToStart = (double)v;
            if (dict.TryGetValue("GemsByCurve.DistanceBetween", out v) && v is double) p.DistanceBetween = (double)v;
            if (dict.TryGetValue("GemsByCurve.HorizontalAlign", out v) && v is int) p.HorizontalAlign = (HorizontalAlign)(int)v;
            if (dict.TryGetValue("GemsByCurve.VerticalAlign", out v) && v is int) p.VerticalAlign = (VerticalAlign)(int)v;
            if (dict.TryGetValue("GemsByCurve.MatchToStart", out v) && v is bool) p.MatchToStart = (bool)v;
            if (dict.TryGetValue("GemsByCurve.MoveInNormalDistance", out v) && v is double) p.MoveInNormalDistance = (double)v;
            if (dict.TryGetValue("GemsByCurve.SurfaceFlip", out v) && v is bool) p.SurfaceFlip = (bool)v;
            if (dict.TryGetValue("GemsByCurve.Interpolate", out v) && v is bool) p.Interpolate = (bool)v;
            if (dict.TryGetValue("GemsByCurve.RotationH", out v) && v is double) p.RotationH = (double)v;
            if (dict.TryGetValue("GemsByCurve.RotationV", out v) && v is double) p.RotationV = (double)v;
            return p;
        }
    }
}
