using EvroTra.Geometry.Bail;
using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>Makes the breps of the bails that hang a text pendant.</summary>
    internal static class BailBrepFactory
    {
        /// <summary>The round bail's ring in its plane (the ring that a Bail with this round bail builds); null when it can't be swept.</summary>
        internal static Brep CreateBail(RoundBailParameters parameters)
        {
            return new Bail(new BailParameters { RoundBailActive = true, RoundBail = parameters }).RoundBailBrep;
        }
    }
}
