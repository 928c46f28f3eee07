/*
 * Plain container of array settings held as public mutable values, with no validation or logic, so
 * ranges and defaults are left to the code that reads it.
 */
namespace EvroTra.Tools
{
    public class DynamicArrayParameters
    {
        public enum ScalingModeType
        {
            None,
            GradientIncrease,
            GradientIncreaseDecrease
        }

        public enum Align
        {
            Left,
            Center,
            Right,
            Justify
        }

        public enum VAlign
        {
            Top,
            Mid,
            Bottom
        }

        /// <summary>
        /// ScalingMode is a public field, unlike the other members, which are properties; it
        /// defaults to None, the enum's zero value.
        /// </summary>
        public ScalingModeType ScalingMode;

        /// <summary>
        /// Copies has no bound here, so zero or negative counts are stored as given.
        /// </summary>
        public int Copies { get; set; }

        public double DistanceBetweenObjects { get; set; }

        public Align Alignment { get; set; }

        public VAlign VAligment { get; set; }

        public bool Flip { get; set; }

        public double DistanceMoveByNormal { get; set; }
             
        public bool MatchToStart { get; set; }

        /// <summary>
        /// Nothing here keeps this flag consistent with ScalingMode being GradientIncreaseDecrease.
        /// </summary>
        public bool GradientIncDesc { get; set; }

        public int GradientElments { get; set; }

        public double IncrementX { get; set; }

        public double IncrementY { get; set; }

        public double IncrementZ { get; set; }

        public double StartAngle { get; set; }

        public double MoveZ { get; set; }
    }
}
