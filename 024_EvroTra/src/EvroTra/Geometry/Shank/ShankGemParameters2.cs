/*
 * Holds a start and end distance pair, defaulting to 0 and 1, which Duplicate copies through the
 * copy constructor.
 */
namespace EvroTra.Geometry.Shank {
    [System.Obsolete("Use Gems By Curve instead")]
    public class ShankGemParameters2 {
        public ShankGemParameters2() {
            this.StartDistance = 0;
            this.EndDistance = 1;
        }

        public ShankGemParameters2(ShankGemParameters2 other) {
            this.StartDistance = other.StartDistance;
            this.EndDistance = other.EndDistance;
        }

        public double StartDistance { get; set; }

        public double EndDistance { get; set; }

        /// <summary>
        /// Changing the copy's distances leaves this instance unchanged, since both values are
        /// plain doubles.
        /// </summary>
        public ShankGemParameters2 Duplicate() {
            return new ShankGemParameters2(this);
        }
    }
}
