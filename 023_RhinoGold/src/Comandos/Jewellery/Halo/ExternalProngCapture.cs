using System;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    /// <summary>The external prong that is copied onto each of a halo's external prong planes.</summary>
    internal class ExternalProngCapture
    {
        public ProngObject prong;

        /// <summary>Adds a copy of the prong moved from world XY onto <paramref name="plane"/> and returns the copy's id.</summary>
        public Guid MapProngToPlane(Plane plane)
        {
            return RhinoDoc.ActiveDoc.Objects.Transform(prong.Id, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, plane), false);
        }
    }
}
