using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>A column support with elliptic ends (X and Y radii at the bottom and at the top).</summary>
    public class BaseSupportObject : DirectSupportObject
    {
        private double radiusY;
        private double radiusTopY;

        /// <summary>
        /// A column at the point, maximumHeight tall, its radius defaultOffset, widening to baseOffset at the
        /// bottom; clipMargin and lineScale are kept with it.
        /// </summary>
        public BaseSupportObject(Point3d point, double clipMargin, double maximumHeight, double defaultOffset, double baseOffset, double lineScale)
        {
            position = point;
            positionTop = point + Vector3d.ZAxis * maximumHeight;
            radius = radiusY = baseOffset;
            radiusTop = radiusTopY = defaultOffset;
            ClipMargin = clipMargin;
            LineScale = lineScale;
        }

        public double ClipMargin { get; set; }
        public double LineScale { get; set; }

        public double GetRadiusY() => radiusY;
        public double GetRadiusTopY() => radiusTopY;
        public void SetRadiusY(double value) => radiusY = value;
        public void SetRadiusTopY(double value) => radiusTopY = value;

        public override Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            return Column(position, radius, radiusY, positionTop, radiusTop, radiusTopY, detailed ? 32 : 16);
        }
    }
}
