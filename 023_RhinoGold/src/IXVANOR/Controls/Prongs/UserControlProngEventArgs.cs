/*
 * Event data holding one int, five doubles and a Point3d, all settable and unchecked, each
 * defaulting to zero.
 */
using DevComponents.DotNetBar;
using Rhino.Geometry;
using System;
using System.Windows.Forms;
namespace RhinoGold.IXVANOR.Controls.Prongs
{
    public class UserControlProngEventArgs : EventArgs
    {
        public int Number { get; set; }
        public double GemInside { get; set; }
        public double Height { get; set; }
        public double DepthBelowGem { get; set; }
        /// <summary>
        /// Unlike its siblings, this is a Rhino Point3d carrying three coordinates, not a single
        /// double.
        /// </summary>
        public Point3d Diameter { get; set; }
        public double CapHeight { get; set; }
        public double Angle { get; set; }
    }
}
