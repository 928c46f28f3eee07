/*
 * Extends RailSet with a second rail curve so two rails can be handled as a pair. The constructor
 * passes the first curve and length to the base constructor, stores the second curve, and writes
 * the second length into the inherited pathLength. IsMixedClosure compares whether the two rails
 * are closed, stores the both-closed result in IsRailClosed, and returns whether the rails agree.
 */
using rc = Rhino.Collections;
using rd = Rhino.Display;
using rg = Rhino.Geometry;
using ri = Rhino.Input;
using ro = Rhino.Input.Custom;
using rr = Rhino.Render;
using ru = Rhino.UI;
using ri_c = Rhino.Input.Custom;
using rg_c = Rhino.Geometry.Collections;
using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// 2条轨道的rail类
    /// </summary>
    internal class PairedRail : RailSet
    {
        /// <summary>
        /// the second rail
        /// </summary>
        internal rg.Curve secondRail;
        /// <summary>
        /// the guide rail
        /// </summary>
        internal rg.Curve guide;
        /// <summary>
        /// 两条轨是否同时为true的flag
        /// </summary>
        private bool bothClosed;
        /// <summary>
        /// 两个轨是否同时为false的flag
        /// </summary>
        private bool bothOpen;

        internal PairedRail(rg.Curve firstCurve, double firstLength, rg.Curve secondCurve, double secondLength)
            : base(firstCurve, firstLength)
        {
            secondRail = secondCurve;
            // This runs after the base constructor, so any value the base set in pathLength is
            // replaced by secondLength.
            pathLength = secondLength;
        }

        /// <summary>
        /// 判根据两个轨是否闭合
        /// </summary>
        internal bool IsMixedClosure()
        {
            // bothClosed ends up as rail closed AND secondRail closed, and bothOpen as both not
            // closed. The two cannot both be true, so the XOR is true exactly when the rails
            // agree. Closed plus open gives false and false, and the method returns false.
            bothClosed = rail.IsClosed;
            bothClosed = bothClosed ? secondRail.IsClosed : bothClosed;
            bothOpen = !rail.IsClosed;
            bothOpen = bothOpen ? !secondRail.IsClosed : bothOpen;
            IsRailClosed = bothClosed;
            return bothClosed ^ bothOpen;
        }
    }
}
