using System;
using EvroTra.Gumballs.GumballParameters;

namespace EvroTra.UI.Geometry.Head
{
    /// <summary>A ring of a head changed by its gumball: which ring, how many rings, and the change of its parameters.</summary>
    public class RingGumballChangeArgs : EventArgs
    {
        public int RingIndex { get; set; }
        public int RingNumber { get; set; }
        public HeadRingGumballParameters ParameterModifications { get; set; }
    }
}
