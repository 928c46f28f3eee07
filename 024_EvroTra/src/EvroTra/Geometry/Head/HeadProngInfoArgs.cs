using System;
using EvroTra.Geometry.Head.HeadProngs;

namespace EvroTra.Geometry.Head
{
    /// <summary>The values of a head prong shown in the panel: its diameters at table, girdle and pavilion, height, depth below the gem, cap, count and shape.</summary>
    public class HeadProngInfoArgs : EventArgs
    {
        public HeadProngInfoArgs()
        {
        }

        public HeadProngInfoArgs(HeadProngParameters p)
        {
            if (p == null) return;
            DiameterProngTable = p.RadiusTable * 2;
            DiameterProngGirdle = p.RadiusGirdle * 2;
            DiameterProngPavillion = p.RadiusPavillion * 2;
            TotalHeigth = p.TablePoint.Y - p.PavillionPoint.Y;
            BelloGem = -p.PavillionPoint.Y;
            CapHeight = p.CapHeight;
            GemInside = p.GemInside;
            Straight = p.Straight;
            Shape = p.ShapeGirdle;
        }

        public double DiameterProngTable { get; set; }
        public double DiameterProngGirdle { get; set; }
        public double DiameterProngPavillion { get; set; }
        public double TotalHeigth { get; set; }
        /// <summary>Depth of the prong below the gem.</summary>
        public double BelloGem { get; set; }
        public double CapHeight { get; set; }
        public int GemInside { get; set; }
        public int ProngsNum { get; set; }
        public bool Straight { get; set; }
        public RGCurve Shape { get; set; }
    }
}
