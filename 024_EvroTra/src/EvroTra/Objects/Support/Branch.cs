using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>One branch of a tree or vertical support: its end point (the point it holds) and its radius.</summary>
    public class Branch
    {
        private Point3d position;
        private double radius;
        private double armHeight;

        public Branch(Point3d position, double radius, double armHeight)
        {
            this.position = position;
            this.radius = radius;
            this.armHeight = armHeight;
        }

        public Point3d GetPosition() => position;
        public void SetPosition(Point3d point) => position = point;
        public double GetRadius() => radius;
        public void SetRadius(double value) => radius = value;

        /// <summary>Where a vertical branch leaves its arm: straight below the end, at the arm's height.</summary>
        public Point3d GetVerticalBottomPosition() => new Point3d(position.X, position.Y, armHeight);

        internal void SetArmHeight(double z) => armHeight = z;

        /// <summary>Puts the end length away from the trunk top, in the branch's direction.</summary>
        public void Setheight(double length, Point3d top)
        {
            var direction = position - top;
            if (!direction.Unitize()) direction = Vector3d.ZAxis;
            position = top + direction * length;
        }

        internal Branch Duplicate() => (Branch)MemberwiseClone();
    }
}
