/*
 * Holds serializable settings for a line of prongs placed between gems: a 2D prong layout, gem
 * planes each paired with a double, a shape curve, a reference surface and dimensions.
 * MaxToleranceDistance is derived and is recomputed as twice IntersectionTolerance times Radius
 * whenever either is set. Duplicate copies through the copy constructor, and GetProngParameters
 * passes the dimensions on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    [KnownType(typeof(Point2d))]
    [KnownType(typeof(Tuple<Plane, double>))]
    [DataContract]
    public class ProngsInLineNodeBetweenParameters
    {
        public ProngsInLineNodeBetweenParameters()
        {
            ProngPositions2D = new List<Point2d>();
            Gems = new List<Tuple<Plane, double>>();
        }

        public ProngsInLineNodeBetweenParameters(ProngsInLineNodeBetweenParameters other)
        {
            // A null source leaves every member at its default, including null lists, because this
            // constructor does not run the parameterless one.
            if (other == null)
                return;

            Shape = other.Shape;
            ReferenceSurface = other.ReferenceSurface;
            Height = other.Height;
            Depth = other.Depth;
            Radius = other.Radius;
            CapHeight = other.CapHeight;
            // The Radius setter above ran while the tolerance was still zero, which set this to
            // zero, so the copied value replaces it.
            MaxToleranceDistance = other.MaxToleranceDistance;
            // The new lists keep edits to the copy's lists off the original, but Shape and
            // ReferenceSurface stay shared references.
            ProngPositions2D = other.ProngPositions2D != null ? new List<Point2d>(other.ProngPositions2D) : new List<Point2d>();
            Gems = other.Gems != null ? new List<Tuple<Plane, double>>(other.Gems) : new List<Tuple<Plane, double>>();
            _intersectionTolerance = other._intersectionTolerance;
            _radius = other._radius;
        }

        [DataMember]
        public List<Point2d> ProngPositions2D { get; set; }

        [DataMember]
        public List<Tuple<Plane, double>> Gems { get; set; }

        [DataMember]
        public RGCurve Shape { get; set; }

        [DataMember]
        public Brep ReferenceSurface { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public double Depth { get; set; }

        [DataMember]
        private double _radius;
        [DataMember]
        public double Radius
        {
            get => _radius;
            set
            {
                _radius = value;
                // For example, tolerance 0.1 and radius 0.5 give 0.1 × 0.5 × 2 = 0.1.
                MaxToleranceDistance = IntersectionTolerance * Radius * 2;
            }
        }

        [DataMember]
        public double CapHeight { get; set; }

        [DataMember]
        public double MaxToleranceDistance { get; private set; }

        [DataMember]
        private double _intersectionTolerance;
        [DataMember]
        public double IntersectionTolerance
        {
            get => _intersectionTolerance;
            set
            {
                _intersectionTolerance = value;
                MaxToleranceDistance = IntersectionTolerance * Radius * 2;
            }
        }

        public ProngsInLineNodeBetweenParameters Duplicate()
        {
            return new ProngsInLineNodeBetweenParameters(this);
        }

        public ProngParameters GetProngParameters()
        {
            // Prongs are built on the world XY plane rather than on any gem plane.
            return new ProngParameters(Plane.WorldXY, Height, Depth, Radius, CapHeight, Shape);
        }
    }
}
