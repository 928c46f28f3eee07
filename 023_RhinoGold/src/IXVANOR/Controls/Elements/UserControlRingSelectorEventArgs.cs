using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra.Geometry;


namespace RhinoGold.IXVANOR.Controls.Elements
{
    /// <summary>
    /// Event data for a picked ring size. All four values are set once by the constructor and are
    /// read-only to handlers, so a handler cannot change what other subscribers see.
    /// </summary>
    public class UserControlRingSelectorEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="UserControlRingSelectorEventArgs"/> class.
        /// </summary>
        /// <param name="region">Ring region.</param>
        /// <param name="size">Ring size.</param>
        /// <param name="diameter">Ring diameter.</param>
        /// <param name="length">Ring length.</param>
        public UserControlRingSelectorEventArgs(RingRegion region, string size, double diameter, double length)
        {
            this.Region = region;
            // Size is kept as text, not a number, and is stored as passed, including null.
            this.Size = size;
            this.Diameter = diameter;
            // Length holds the ring circumference.
            this.Length = length;
        }


        /// <summary>
        /// Gets the ring region.
        /// </summary>
        public RingRegion Region { get; private set; }

        /// <summary>
        /// Gets the ring size.
        /// </summary>
        public string Size { get; private set; }

        /// <summary>
        /// Gets the ring diameter.
        /// </summary>
        public double Diameter { get; private set; }

        /// <summary>
        /// Gets the ring length.
        /// </summary>
        public double Length { get; private set; }
    }
}
