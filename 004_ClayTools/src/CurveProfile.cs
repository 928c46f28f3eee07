/*
 * Holds a private copy of a profile curve together with plain settings for it: sample count,
 * divisions, tolerance, scale and the visible, locked, smooth and closed flags. The constructor
 * copies the curve and reads its domain once. After that every value is a plain field behind a
 * get/set property, with no range checks and no link between fields. A caller that replaces
 * ProfileCurve must also set Domain if the two should match.
 */
namespace ClayTools
{
    using Rhino.Geometry;

    public class CurveProfile
    {
        private Curve profileCurve;
        private Interval domain;
        private double tolerance;
        private double scale;
        private int divisions;
        private int sampleCount;
        private bool smooth;
        private bool closed;
        private bool visible;
        private bool locked;

        /// <summary>
        /// The curve argument must not be null, because DuplicateCurve is called on it directly.
        /// Working on a copy means later edits to the caller's curve do not reach this profile.
        /// Defaults are 16 samples, 4 divisions, tolerance 0.5, scale 2, and a profile that is
        /// visible, unlocked, smooth and open.
        /// </summary>
        public CurveProfile(Curve curve)
        {
            this.profileCurve = curve.DuplicateCurve();
            this.sampleCount = 0x10;
            this.divisions = 4;
            this.tolerance = 0.5;
            this.scale = 2.0;
            this.visible = true;
            this.locked = false;
            this.smooth = true;
            this.closed = false;
            // When the copy is null, domain keeps the default Interval value.
            if (this.profileCurve != null)
            {
                this.domain = this.profileCurve.Domain;
            }
        }

        public Interval Domain
        {
            get
            {
                return this.domain;
            }
            set
            {
                this.domain = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        public bool Locked
        {
            get
            {
                return this.locked;
            }
            set
            {
                this.locked = value;
            }
        }

        public bool Smooth
        {
            get
            {
                return this.smooth;
            }
            set
            {
                this.smooth = value;
            }
        }

        public bool Closed
        {
            get
            {
                return this.closed;
            }
            set
            {
                this.closed = value;
            }
        }

        public double Scale
        {
            get
            {
                return this.scale;
            }
            set
            {
                this.scale = value;
            }
        }

        public double Tolerance
        {
            get
            {
                return this.tolerance;
            }
            set
            {
                this.tolerance = value;
            }
        }

        public int Divisions
        {
            get
            {
                return this.divisions;
            }
            set
            {
                this.divisions = value;
            }
        }

        public int SampleCount
        {
            get
            {
                return this.sampleCount;
            }
            set
            {
                this.sampleCount = value;
            }
        }

        /// <summary>
        /// The setter stores the given reference without copying it and does not touch Domain.
        /// </summary>
        public Curve ProfileCurve
        {
            get
            {
                return this.profileCurve;
            }
            set
            {
                this.profileCurve = value;
            }
        }
    }
}
