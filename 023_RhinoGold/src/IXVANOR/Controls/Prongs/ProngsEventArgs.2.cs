using System;
using EvroTra.Geometry.Prongs;

namespace RhinoGold.IXVANOR.Controls.Prongs
{
    /// <summary>
    /// Prong event arguments.
    /// </summary>
    public class ProngsEventArgs : System.EventArgs
    {
        #region Properties

        /// <summary>
        /// Gets or sets the prong parameters.
        /// </summary>
        public ProngParameters Parameters { get; set; }

        /// <summary>
        /// Gets or sets the number of the current prong.
        /// </summary>
        public int ProngNumber { get; set; }

        #endregion
    }
}
