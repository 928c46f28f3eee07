using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Copies what sits on an origin gem onto target gems: one transform per target that takes the origin gem's plane
    /// to the target's and scales by the ratio of their sizes (the diameter ratio, or each axis on its own with Scale3D).
    /// </summary>
    public class CopyByGems
    {
        public Plane OriginGem { get; set; } = Plane.Unset;
        public Sizes OriginSizes { get; set; }
        public List<Plane> TargetGems { get; set; } = new List<Plane>();
        public List<Sizes> TargetSizes { get; set; } = new List<Sizes>();
        public bool Scale3D { get; set; }

        /// <summary>One transform per target gem, in the order of TargetGems.</summary>
        public List<Transform> Transforms { get; private set; } = new List<Transform>();

        public void Compute()
        {
            Transforms = new List<Transform>();
            if (!OriginGem.IsValid || OriginSizes == null) return;
            for (int i = 0; i < TargetGems.Count && i < TargetSizes.Count; i++)
            {
                var target = TargetSizes[i];
                double sx = Ratio(target.X, OriginSizes.X);
                double sy = Scale3D ? Ratio(target.Y, OriginSizes.Y) : sx;
                double sz = Scale3D ? Ratio(target.Z, OriginSizes.Z) : sx;
                Transforms.Add(Transform.PlaneToPlane(OriginGem, TargetGems[i]) * Transform.Scale(OriginGem, sx, sy, sz));
            }
        }

        static double Ratio(double target, double origin) { return origin > 0 ? target / origin : 1; }
    }
}
