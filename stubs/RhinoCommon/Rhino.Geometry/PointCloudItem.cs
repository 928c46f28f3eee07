// Stand-in for RhinoCommon's Rhino.Geometry.PointCloudItem: one point of a point cloud.
namespace Rhino.Geometry
{
    public class PointCloudItem
    {
        internal PointCloudItem(Point3d location)
        {
            Location = location;
        }

        public Point3d Location { get; }
    }
}
