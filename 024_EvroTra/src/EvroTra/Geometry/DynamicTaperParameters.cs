/*
 * Holds the settings for a taper along an axis between two points: the radius at each end and
 * option flags. Every property is freely settable and nothing is validated.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Morphs;
using System.Windows.Forms;

namespace EvroTra.Geometry
{
    public class DynamicTaperParameters
    {
        public bool SwapDirection { get; set; }
        public Point3d AxisStart { get; set; }
        public Point3d AxisEnd { get; set; }
        public double StartRadius { get; set; }
        public double EndRadius { get; set; }
        public bool Flat { get; set; }
        public bool Infinite { get; set; }
        public bool PreserveStructure { get; set; }
        public bool Rigid { get; set; }

        /// <summary>
        /// Leaves every property at its default: points at the origin, zero radii and false flags.
        /// </summary>
        public DynamicTaperParameters()
        {

        }
    }
}
