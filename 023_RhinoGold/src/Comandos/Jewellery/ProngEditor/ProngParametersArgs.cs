/*
 * Packages a ProngParameters object as event data, passing the given reference through unchanged.
 */
using System;
using EvroTra.Geometry.Prongs;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.ProngEditor
{
    public class ProngParametersArgs : EventArgs 
    {
        public ProngParameters Parameters;

        public ProngParametersArgs(ProngParameters p)
        {
            Parameters = p;
        }
    }
}
