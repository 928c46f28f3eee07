using System;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    /// <summary>The internal prong that is copied onto each of a halo's internal prong planes.</summary>
    internal class InternalProngCapture
    {
        public ProngObject prong;

        /// <summary>Adds a copy of the prong moved from world XY onto <paramref name="plane"/> and returns the copy's id.</summary>
        public Guid AlignProngToPlane(Plane plane)
        {
            return RhinoDoc.ActiveDoc.Objects.Transform(prong.Id, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, plane), false);
        }
    }
}
