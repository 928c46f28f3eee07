using System;

namespace EvroTra.Geometry
{
    /// <summary>A bezel's new parameters and the width of the gem they are scaled by.</summary>
    public class NewBezelParametersArgs : EventArgs
    {
        public NewBezelParameters Parameters { get; set; }
        public double XFactor { get; set; }
    }
}
