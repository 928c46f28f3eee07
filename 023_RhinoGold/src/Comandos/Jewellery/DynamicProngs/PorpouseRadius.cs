/*
 * Carries one radius value as event data, in a publicly writable field.
 */
using System;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
    public class PorpouseRadius : EventArgs
    {
        public double Radius;

        public PorpouseRadius(double rad)
        {
            Radius = rad;
        }
    }
}
