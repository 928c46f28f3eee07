using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>A straight support standing on the platform, from its base point straight up to the point it holds.</summary>
    public class DirectSupportObject : SupportObject, ISupportHeight, IRhinoGoldObject
    {
        protected bool roundedEnds;

        public DirectSupportObject() { }

        /// <summary>A support at the platform point, height tall, with the bottom and top radii.</summary>
        public DirectSupportObject(Point3d basePoint, double height, double radiusBottom, double radiusTop, bool roundedEnds)
        {
            position = basePoint;
            positionTop = basePoint + Vector3d.ZAxis * height;
            radius = radiusBottom;
            this.radiusTop = radiusTop;
            this.roundedEnds = roundedEnds;
            SetMesh(ComputeMesh());
        }

        /// <summary>A support of segmentCount prongs of the given thickness at its top.</summary>
        public DirectSupportObject(Point3d basePoint, double height, double radiusBottom, double radiusTop, double thickness, int segmentCount)
            : this(basePoint, height, radiusBottom, radiusTop, false)
        {
            Thickness = thickness;
            SegmentCount = segmentCount;
        }

        public double Thickness { get; set; }
        public int SegmentCount { get; set; }

        public double GetHeight() => position.DistanceTo(positionTop);

        /// <summary>Moves the top along the support's axis (straight up when it has no length) to the height.</summary>
        public void Setheight(double height)
        {
            var axis = positionTop - position;
            if (!axis.Unitize()) axis = Vector3d.ZAxis;
            positionTop = position + axis * height;
        }

        /// <summary>Edited with the main support tool.</summary>
        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.MainSupport;

        /// <summary>A support has no preset kind.</summary>
        public Presets.BasePreset ComputePreset() => null;
    }
}
