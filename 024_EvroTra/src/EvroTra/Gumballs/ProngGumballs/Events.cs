/*
 * Defines event-argument classes that carry plain double values with an event; each one sets its
 * public fields once from its constructor arguments, without validation, and nothing here raises
 * or handles the events.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;

namespace EvroTra.Gumballs.ProngGumballs
{
    public class RadiusModified : EventArgs
    {
        public double RadiusVariation;
        public double Radius;

        /// <summary>
        /// Argument order matters: the first value goes to RadiusVariation and the second to
        /// Radius, so swapping them at a call site compiles but mislabels the data.
        /// </summary>
        public RadiusModified(double rad, double newRad)
        {
            RadiusVariation = rad;
            Radius = newRad;
        }

    }

    public class OrientationModified : EventArgs
    {
        public double OrientationVar;
        public double NewOrient;

        public OrientationModified(double t, double newT)
        {
            OrientationVar = t;
            NewOrient = newT;
        }

    }

    public class PositionModified : EventArgs
    {
        public double Tini;
        public double Tend;

        /// <summary>
        /// Both values are stored unchanged; no order between Tini and Tend is enforced, so the
        /// first may exceed the second.
        /// </summary>
        public PositionModified(double t, double t2)
        {
            Tini = t;
            Tend = t2;
        }

    }

    public class RingPositionModified : EventArgs
    {
        public double Variation;

        public RingPositionModified(double diff)
        {
            Variation = diff;
        }

    }

    public class RingRadiusModified : EventArgs
    {
        public double Variation;

        public RingRadiusModified(double diff)
        {
            Variation = diff;
        }

    }

    public class RingProfileModified : EventArgs
    {
        public double X;
        public double Y;
        public double Orient;

        /// <summary>
        /// The third argument lands in Orient, after the two coordinates.
        /// </summary>
        public RingProfileModified(double x, double y, double o)
        {
            X = x;
            Y = y;
            Orient = o;
        }

    }

    public class ProngOrientModified : EventArgs
    {
        public double NewOrient;

        public ProngOrientModified(double t)
        {
            NewOrient = t;
        }

    }

}
