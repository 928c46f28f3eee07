// Stand-in for RhinoCommon's Rhino.Geometry.Hatch: a filled region bounded by a closed planar curve, with its
// pattern index, rotation and scale.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class Hatch : GeometryBase
    {
        private Curve _boundary;

        public int PatternIndex { get; set; }
        public double PatternRotation { get; set; }
        public double PatternScale { get; set; } = 1.0;

        /// <summary>The hatch inside a closed curve (one hatch); an empty array for an open or missing curve.</summary>
        public static Hatch[] Create(Curve curve, int hatchPatternIndex, double rotationRadians, double scale, double tolerance)
        {
            if (curve == null || !curve.IsClosed)
                return new Hatch[0];
            return new[] { new Hatch { _boundary = curve.DuplicateCurve(), PatternIndex = hatchPatternIndex, PatternRotation = rotationRadians, PatternScale = scale } };
        }


        public override ObjectType ObjectType => ObjectType.Hatch;
        public override BoundingBox GetBoundingBox(bool accurate) => _boundary.GetBoundingBox(accurate);
        public override bool Transform(Transform xform) => _boundary.Transform(xform);

        protected override GeometryBase DuplicateShallowCore() =>
            new Hatch { _boundary = _boundary.DuplicateCurve(), PatternIndex = PatternIndex, PatternRotation = PatternRotation, PatternScale = PatternScale };
    }
}
