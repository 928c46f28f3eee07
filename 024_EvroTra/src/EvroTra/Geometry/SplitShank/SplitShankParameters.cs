/*
 * Split-shank parameters inherit every cathedral parameter and add no members of their own.
 */
using EvroTra.Geometry.CathedralRing;

namespace EvroTra.Geometry.SplitShank
{
    public class SplitShankParameters : CathedralParameters
    {
        public SplitShankParameters()
        {

        }

  
    }
}
