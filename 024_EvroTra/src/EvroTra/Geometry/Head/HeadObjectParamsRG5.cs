using System;
using System.Collections.Generic;

namespace EvroTra.Geometry.Head
{
    /// <summary>A head: its prongs and rings, how far the gem sits inside, and whether the prongs are straight.</summary>
    [Serializable]
    public class HeadObjectParamsRG5
    {
        public int GemInside;
        public int NumProngs;
        public int NumRings;
        public bool StraightProngs;
        public List<ProngObjParamsRG5> Prongs = new List<ProngObjParamsRG5>();
        public List<RingObjParamsRG5> Rings = new List<RingObjParamsRG5>();
    }
}
