using System;
using System.Collections.Generic;

namespace EvroTra.Geometry.Head
{
    /// <summary>A head's parameters in the older saved format, whose prong shapes are library curve ids (see HeadObjectParamsRG5).</summary>
    [Serializable]
    public class HeadObjectParams
    {
        public int GemInside;
        public int NumProngs;
        public int NumRings;
        public bool StraightProngs;
        public List<ProngObjParams> Prongs = new List<ProngObjParams>();
        public List<RingObjParamsRG5> Rings = new List<RingObjParamsRG5>();

        /// <summary>The same head in the current format.</summary>
        public HeadObjectParamsRG5 ToRG5()
        {
            var head = new HeadObjectParamsRG5
            {
                GemInside = GemInside,
                NumProngs = NumProngs,
                NumRings = NumRings,
                StraightProngs = StraightProngs,
                Prongs = Prongs.ConvertAll(p => new ProngObjParamsRG5(p)),
                Rings = new List<RingObjParamsRG5>(Rings)
            };
            return head.Duplicate();
        }
    }
}
