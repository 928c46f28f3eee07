using System;
using Rhino.Geometry;

namespace RhinoGold.UI.Mold.Gumballs
{
    /// <summary>
    /// The direction a SphereGumball was dragged to (a unit vector from its centre).
    /// </summary>
    public class SphereGumballEventArgs : EventArgs
    {
        public SphereGumballEventArgs(Vector3d vector)
        {
            Vector = vector;
        }

        public Vector3d Vector { get; private set; }
    }
}
