using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>
    /// Where a gem of the document sits and how large it is (half its width), for placing prongs
    /// around it.
    /// </summary>
    public class GemDocData
    {
        public Point3d Position { get; set; }

        public double Radius { get; set; }
    }
}
