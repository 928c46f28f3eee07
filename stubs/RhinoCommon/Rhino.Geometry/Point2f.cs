// Stand-in for RhinoCommon's Rhino.Geometry.Point2f: a 2D point in single precision (texture coordinates).
namespace Rhino.Geometry
{
    [System.Serializable]
    public struct Point2f
    {
        public Point2f(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public override string ToString() => X + "," + Y;
    }
}
