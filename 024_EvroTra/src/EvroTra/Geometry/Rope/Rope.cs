using System;
using Rhino.Geometry;
using EvroTra.Geometry.Veni;

namespace EvroTra.Geometry.Rope
{
    /// <summary>Builds a rope along a curve: round threads wound around the curve, touching each other, one turn per 1/TurnsxMm.</summary>
    public static class Rope
    {
        /// <summary>The rope as one Brep, or null when the values give nothing (no turns, no threads or no curve).</summary>
        public static Brep Compute(Curve curve, RopeParametersV2 parameters)
        {
            if (curve == null || parameters == null || parameters.Threads < 1 || parameters.ThreadDiameter <= 0 || parameters.TurnsxMm <= 0)
                return null;
            double radius = parameters.ThreadDiameter / 2;
            // Threads of one diameter laid side by side on a circle touch when that circle's radius is r / sin(pi / n).
            double center = parameters.Threads == 1 ? 0 : radius / Math.Sin(Math.PI / parameters.Threads);
            var sweeper = new CurveSweeper
            {
                Parameters = new VeniParameters
                {
                    RailCurve = curve,
                    ThreadsNumber = parameters.Threads,
                    RadiusThread = radius,
                    RadiusTotal = center,
                    Pitch = 1.0 / parameters.TurnsxMm,
                    ProfilesPerTurn = 8
                }
            };
            sweeper.CalculateVenit(null);
            return sweeper.CreateBrep(sweeper.Geometry);
        }
    }
}
