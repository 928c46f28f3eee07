/*
 * Event data carrying four public boolean flags for a geometry selection.
 */
using System;

namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
    public class GeometryArgs : EventArgs
    {
        #region Fields
        public bool Flip;
        public bool SelectSimilar;
        public bool SelectAll;
        public bool CalledFromEventWatcher;
        #endregion //Fields

        /// <summary>
        /// SelectSimilar, SelectAll and CalledFromEventWatcher stay false unless assigned after
        /// construction.
        /// </summary>
        public GeometryArgs(bool flip) {
            Flip = flip;
        }
    }
}
