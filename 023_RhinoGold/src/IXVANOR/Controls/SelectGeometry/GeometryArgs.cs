/*
 * Event data holding four public boolean flags about a geometry selection, with only Flip set at
 * construction.
 */
using System;

using Rhino;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;

using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
    public class GeometryArgs : EventArgs
    {
        #region Fields

        public bool CalledFromEventWatcher;

        public bool Flip;

        public bool SelectAll;

        public bool SelectSimilar;

        #endregion

        /// <summary>
        /// The other three flags stay false until a caller assigns them.
        /// </summary>
        public GeometryArgs(bool flip)
        {
            Flip = flip;
        }
    }
}
