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

        public HeadObjectParamsRG5()
        {
        }

        /// <summary>A copy of the other head, with its own prong and ring lists.</summary>
        public HeadObjectParamsRG5(HeadObjectParamsRG5 other)
        {
            var copy = other.Duplicate();
            GemInside = copy.GemInside;
            NumProngs = copy.NumProngs;
            NumRings = copy.NumRings;
            StraightProngs = copy.StraightProngs;
            Prongs = copy.Prongs;
            Rings = copy.Rings;
        }

        /// <summary>
        /// A plain head: four straight-sided prongs at the quarters of the gem's outline and one ring below the
        /// girdle (sizes relative to the gem's width, as the saved form keeps them).
        /// </summary>
        public static HeadObjectParamsRG5 Default()
        {
            var head = new HeadObjectParamsRG5 { NumProngs = 4, NumRings = 1 };
            for (int i = 0; i < 4; i++)
            {
                head.Prongs.Add(new ProngObjParamsRG5
                {
                    PositionOnGemCurve = i * 0.25,
                    RadiusProngTable = 0.1,
                    RadiusProngGirdle = 0.1,
                    RadiusProngPavillion = 0.1,
                    TablePoint = new Rhino.Geometry.Point2d(0, 0.1),
                    PavillionPoint = new Rhino.Geometry.Point2d(0, -0.4)
                });
            }
            head.Rings.Add(new RingObjParamsRG5 { Radius = 0.05, Position = 0.2, XFactor = 0.6, YFactor = 0.6 });
            return head;
        }

        /// <summary>A copy with its own prong and ring lists.</summary>
        public HeadObjectParamsRG5 Duplicate()
        {
            var copy = (HeadObjectParamsRG5)MemberwiseClone();
            copy.Prongs = Prongs.ConvertAll(p => new ProngObjParamsRG5(p));
            copy.Rings = Rings.ConvertAll(r => new RingObjParamsRG5 { Radius = r.Radius, Position = r.Position, Orient = r.Orient, RadiusBend = r.RadiusBend, XFactor = r.XFactor, YFactor = r.YFactor, Shape = r.Shape });
            return copy;
        }
    }
}
