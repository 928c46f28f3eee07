using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>
    /// The prongs of an eternity ring: their profile, size (diameters at bottom, middle and top, height, cap), how
    /// far the gem sits inside, their turns (radians), their spacing and how many stand between two gems.
    /// </summary>
    [Serializable]
    public class EternityRingProngParameters
    {
        /// <summary>How the prongs stand between the gems.</summary>
        public enum ProngsNumber
        {
            N0,
            Single,
            Double,
            Wires,
            Two,
            Four,
            Five
        }

        public bool Enabled { get; set; } = true;
        public RGCurve Profile { get; set; }
        public double RotationArroundSelf { get; set; }
        public double Angle { get; set; }
        public double RotationArroundGem { get; set; }
        public double TotalHeigth { get; set; }
        public double DiameterTop { get; set; }
        public double DiameterMiddle { get; set; }
        public double DiameterBottom { get; set; }
        public double CapHeigth { get; set; }
        public double GemInside { get; set; }
        public bool Straight { get; set; }
        public bool StraightTop { get; set; }
        public ProngsNumber Number { get; set; }
        public double DistanceBetweenProngs { get; set; }
        /// <summary>Height of the prong above the girdle (the table height it reaches).</summary>
        public double Height { get; set; }
        public double Diameter { get; set; }
        public double CapHeight { get => CapHeigth; set => CapHeigth = value; }
        public RGCurve BaseCurve { get => Profile; set => Profile = value; }
        /// <summary>Distance from the gem's girdle to the prongs' axes (0: on the girdle).</summary>
        public double DistGemProng { get; set; }
        /// <summary>Directions from the gem's centre to each of its prongs (X, Y); one per prong.</summary>
        public List<Point2d> Positions { get; set; } = new List<Point2d>();
        /// <summary>Keep only one of two prongs that fall at the same place between neighbouring gems.</summary>
        public bool DeleteOverlapProngs { get; set; }
        /// <summary>Show the distance between prongs while editing.</summary>
        public bool ShowProngDistance { get; set; }

        /// <summary>Direction of the i-th prong when none is given: four prongs on the diagonals, going round.</summary>
        public static Point2d DefaultPosition(int i)
        {
            double angle = Math.PI / 4.0 + i * Math.PI / 2.0;
            return new Point2d(Math.Cos(angle), Math.Sin(angle));
        }

        public EternityRingProngParameters Duplicate()
        {
            var copy = (EternityRingProngParameters)MemberwiseClone();
            copy.Positions = new List<Point2d>(Positions);
            return copy;
        }
    }
}
