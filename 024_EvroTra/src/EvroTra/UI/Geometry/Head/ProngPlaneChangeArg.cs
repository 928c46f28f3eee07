using System;

namespace EvroTra.UI.Geometry.Head
{
    /// <summary>A prong moved along the gem curve: the change of its curve parameter, and whether the move is incremental and final.</summary>
    public class ProngPlaneChangeArg : EventArgs
    {
        public double T { get; set; }
        public bool Incremental { get; set; }
        public bool Final { get; set; }
    }
}
