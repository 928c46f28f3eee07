using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Rhino.Geometry;

namespace EvroTra.Presets
{
    /// <summary>
    /// A ring curve drawn in the curve designer: its control points (designer coordinates), the curves as
    /// lists of point indices, whether it is mirrored, the ring it is made for, the plane it is placed on
    /// and a preview image.
    /// </summary>
    public class AdvancedRingCurvePreset
    {
        public AdvancedRingCurvePreset()
        {
            Points = new List<PointF>();
            Curves = new List<List<int>>();
            RingRegionParams = new RingRegionParameters();
            Plane = Plane.WorldZX;
        }

        public bool Mirror { get; set; }

        public List<PointF> Points { get; set; }

        public List<List<int>> Curves { get; set; }

        public RingRegionParameters RingRegionParams { get; set; }

        public Plane Plane { get; set; }

        public byte[] PreviewImage { get; set; }

        /// <summary>Two presets are equal when they describe the same design (points, curves, mirror and ring).</summary>
        public override bool Equals(object obj)
        {
            var other = obj as AdvancedRingCurvePreset;
            if (other == null) return false;
            if (Mirror != other.Mirror) return false;
            if (!Points.SequenceEqual(other.Points)) return false;
            if (Curves.Count != other.Curves.Count) return false;
            for (int i = 0; i < Curves.Count; i++)
                if (!Curves[i].SequenceEqual(other.Curves[i])) return false;
            var a = RingRegionParams;
            var b = other.RingRegionParams;
            if (a == null || b == null) return a == b;
            return a.Region == b.Region && a.Size == b.Size && a.Length == b.Length && a.Diameter == b.Diameter;
        }

        public override int GetHashCode()
        {
            return Points.Count ^ (Curves.Count << 8) ^ (Mirror ? 1 << 16 : 0);
        }
    }
}
