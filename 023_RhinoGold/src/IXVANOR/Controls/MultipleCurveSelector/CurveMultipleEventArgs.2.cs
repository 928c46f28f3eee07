/*
 * Carries an RgMultipleCurve as event data; the constructor stores it, and handlers can read but
 * not reassign it.
 */
using EvroTra.Geometry.RGCurves;
using System;

namespace RhinoGold.IXVANOR.Controls.MultipleCurveSelector
{
    public class CurveMultipleEventArgs : EventArgs
    {
        public CurveMultipleEventArgs(RgMultipleCurve multipleCurve)
        {
            MultipleCurve = multipleCurve;
        }

        public RgMultipleCurve MultipleCurve { get; private set; }
    }
}
