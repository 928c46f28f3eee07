namespace RhinoGold.IXVANOR.Controls.Prongs
{
    using System;
    using EvroTra.Geometry.Prongs;

    /// <summary>
    /// Represents ProngsEventArgs class.
    /// </summary>
    public class ProngsEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public ProngParameters Parameters
        {
            // Null is accepted; listeners should check before use.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the prong number.
        /// </summary>
        /// <value>
        /// The prong number.
        /// </value>
        public Int32 ProngNumber
        {
            // Any Int32 is stored unchecked, including zero or negatives, so listeners must
            // validate the prong number themselves.
            get;
            set;
        }
    }
}
