using System;

namespace RhinoGold.IXVANOR.Controls.HeadRings
{
    /// <summary>
    /// Event arguments for the UserControlHeadRings
    /// </summary>
    public class UserControlHeadRingsEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to 0 until the sender sets it; the control always sets both fields.
        /// </summary>
        private int _mNumber;
        /// <summary>
        /// Defaults to false, so unset arguments read as hidden.
        /// </summary>
        private bool _mVisible;

        /// <summary>
        /// Constructor of the events arguments
        /// </summary>
        public UserControlHeadRingsEventArgs()
        {
                
        }

        /// <summary>
        /// Gets or sets the UserControlHeadRings Number value.
        /// </summary>
        public int Number
        {
            get { return _mNumber; }
            set { _mNumber = value; }
        }

        /// <summary>
        /// Gets or sets the UserControlHeadRings Visibility value.
        /// </summary>
        public bool Visible
        {
            get { return _mVisible; }
            set { _mVisible = value; }
        }
    }
}
