using System;
using System.Collections.Generic;
using EvroTra.Gumballs.GumballParameters;

namespace EvroTra.Gumballs.NoMouseEvents.HeadGumballs
{
    /// <summary>A prong of a head changed by its gumballs: which prong, and the change of its girdle, table and pavilion parameters.</summary>
    public class ProngGumballChangeArgs : EventArgs
    {
        public int ProngIndex { get; set; }
        public List<HeadProngGumballParameters> ParameterModifications { get; set; }
    }
}
