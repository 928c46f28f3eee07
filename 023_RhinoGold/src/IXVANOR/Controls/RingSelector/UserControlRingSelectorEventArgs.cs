/*
 * Event data that bundles a ring region with its size, diameter and length; the constructor fixes
 * all four, and handlers can only read them.
 */
using EvroTra.Geometry;

namespace RhinoGold.IXVANOR.Controls.RingSelector
{
    public class UserControlRingSelectorEventArgs : System.EventArgs
    {
        public UserControlRingSelectorEventArgs(RingRegion region, string size, double diameter, double length)
        {
            Region = region;
            Size = size;
            Diameter = diameter;
            Length = length;
        }

        public RingRegion Region { get; private set; }

        /// <summary>
        /// Size is kept as text, unlike the numeric diameter and length, and the constructor stores
        /// it without checking it.
        /// </summary>
        public string Size { get; private set; }

        public double Diameter { get; private set; }

        public double Length { get; private set; }
    }
}
