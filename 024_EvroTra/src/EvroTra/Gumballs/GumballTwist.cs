using System;
using Rhino.Geometry;

namespace EvroTra.Gumballs
{
    /// <summary>The twist angle handle: a full-circle rotation handle of the given radius round the twist axis.</summary>
    public class GumballTwist : GumballRotate1D
    {
        public GumballTwist(Plane plane, double radius, double angle) : base(plane, true, true)
        {
            ScaleFactor = radius / 10.0;
            Angle = angle;
            OnDragging += (sender, e) => Ondragging?.Invoke(this, e);
        }

        public event EventHandler Ondragging;

        public void SetPlane(Plane plane) { CurrentPlane = plane; }

        /// <summary>Moves the grip to an angle typed in the panel.</summary>
        public void SetAngleFromUI(double angle) { Angle = angle; }
    }
}
