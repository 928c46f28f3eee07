using System;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>A prong-in-line handle being dragged: which prong group, where it is and the radius it shows.</summary>
    public class ProngsInLineUIEventArgs : EventArgs
    {
        public ProngsInLineUIEventArgs(int gumballPosition, Point3d point, double radius)
        {
            GumballPositon = gumballPosition;
            Point = point;
            Radius = radius;
        }

        public int GumballPositon { get; private set; }
        public Point3d Point { get; private set; }
        public double Radius { get; private set; }
    }
}
