/*
 * Holds four on/off viewport display flags: the tripod, the grid, the construction axes and the
 * world axes.
 */
using System.Windows.Forms;

namespace Icons
{
    internal class ViewOptions
    {
        internal bool Tripod { get; set; }

        internal bool GridVisible { get; set; }

        internal bool ConstructionAxesVisible { get; set; }

        internal bool WorldAxesVisible { get; set; }
    }
}
