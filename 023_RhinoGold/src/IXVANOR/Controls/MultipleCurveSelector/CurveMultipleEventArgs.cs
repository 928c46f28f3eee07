/*
 * Event data that hands one RgMultipleCurve to handlers; the constructor sets it, and the private
 * setter keeps it from being replaced later.
 */
using EvroTra.Geometry.RGCurves;

namespace RhinoGold.IXVANOR.Controls.MultipleCurveSelector
{
    public class CurveMultipleEventArgs : System.EventArgs
    {
        public CurveMultipleEventArgs(RgMultipleCurve multipleCurve)
        {
            MultipleCurve = multipleCurve;
        }

        public RgMultipleCurve MultipleCurve { get; private set; }
    }
}
