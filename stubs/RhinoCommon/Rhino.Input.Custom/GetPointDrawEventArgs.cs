// Stand-in for RhinoCommon's Rhino.Input.Custom.GetPointDrawEventArgs: dynamic drawing while a point is picked.
using Rhino.Display;
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public class GetPointDrawEventArgs : DrawEventArgs
    {
        public GetPointDrawEventArgs(GetPoint source, Point3d currentPoint)
        {
            Source = source;
            CurrentPoint = currentPoint;
        }

        public GetPoint Source { get; }
        public Point3d CurrentPoint { get; }
    }
}
