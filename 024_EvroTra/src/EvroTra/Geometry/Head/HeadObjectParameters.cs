using System;
using System.Collections.Generic;

namespace EvroTra.Geometry.Head
{
    /// <summary>A head's parameters in the oldest saved format; GetNewParams turns them into the older one (HeadObjectParams).</summary>
    [Serializable]
    public class HeadObjectParameters
    {
        public int GemInside;
        public int NumProngs;
        public int NumRings;
        public bool StraightProngs;
        public List<ProngObjParams> Prongs = new List<ProngObjParams>();
        public List<RingObjParamsRG5> Rings = new List<RingObjParamsRG5>();

        public HeadObjectParams GetNewParams()
        {
            return new HeadObjectParams
            {
                GemInside = GemInside,
                NumProngs = NumProngs,
                NumRings = NumRings,
                StraightProngs = StraightProngs,
                Prongs = new List<ProngObjParams>(Prongs),
                Rings = new List<RingObjParamsRG5>(Rings)
            };
        }
    }
}
