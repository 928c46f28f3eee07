/*
 * Wraps a ProngParameters value in EventArgs so it can be passed to event handlers.
 */
using EvroTra.Geometry.Prongs;
using System;

namespace RhinoGold.Comandos.Jewellery.ProngEditor
{
    public class ProngParametersArgs : EventArgs
    {
        public ProngParameters Parameters;
        public ProngParametersArgs(ProngParameters p)
        {
            // Stores the argument as given, with no null check.
            Parameters = p;
        }
    }
}
