using System;
using EvroTra.Geometry.Head;

namespace RhinoGold.IXVANOR.Controls.HeadRings
{
    /// <summary>
    /// Event arguments for the UserControlHeadRingProperties.
    /// </summary>
    public class UserControlHeadRingPropertiesEventArgs : EventArgs
    {
        /// <summary>
        /// Starts as null and stays null until a handler or sender sets Parameters, so readers must
        /// allow for a missing value.
        /// </summary>
        private HeadRingParameters _mParameters;

        /// <summary>
        /// Constructor of the events arguments
        /// </summary>
        public UserControlHeadRingPropertiesEventArgs()
        {
                
        }

        /// <summary>
        /// Gets or sets the UserControlHeadRingProperties HeadRingParameters value.
        /// </summary>
        public HeadRingParameters Parameters
        {
            // Returns the same reference that was stored, so later changes to that object show
            // here too.
            get { return _mParameters; }
            set { _mParameters = value; }
        }
    }
}
