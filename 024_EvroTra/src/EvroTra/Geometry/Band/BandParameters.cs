/*
 * Holds the settings a band is built from, as public properties over backing fields that the
 * debugger hides. Copies are made by Duplicate, which runs the copy constructor. That constructor
 * takes the channel through its own Duplicate call and assigns every other value directly. The
 * Interval and Plane values are Rhino structs, so they are copied by value.
 */
using System.Diagnostics;

using Rhino.DocObjects;
using Rhino.Geometry;


using EvroTra.Geometry.Channel.Channel2;

namespace EvroTra.Geometry.Band {
    public class BandParameters {

        /// <summary>
        /// Each backing field carries this attribute, so debugger views list only the public
        /// properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BandSide Side_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChannelParameters Channel_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RingRegion RingRegion_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string Size_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double Radius_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool Straight_ = default;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int RebuildPoints_ = default;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double Margin_ = default;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool EnableGems_ = default;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Interval GemsInterval_ = default;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Plane Origin_ = default;

        /// <summary>
        /// Every field keeps its default here: Channel and Size are null, numbers are zero and both
        /// flags are false.
        /// </summary>
        public BandParameters() { }

        /// <summary>
        /// Both other and other.Channel must be non-null, since Duplicate is called on the channel;
        /// copying a default-constructed instance throws NullReferenceException.
        /// </summary>
        public BandParameters (BandParameters other) {
            this.Side = other.Side;
            // This is the only field copied through a Duplicate call instead of by plain
            // assignment.
            this.Channel = other.Channel.Duplicate();
            this.RingRegion = other.RingRegion;
            this.Size = other.Size;
            this.Radius = other.Radius;
            this.Straight = other.Straight;
            this.RebuildPoints = other.RebuildPoints;
            this.Margin = other.Margin;
            this.EnableGems = other.EnableGems;
            this.GemsInterval = other.GemsInterval;
            this.Origin = other.Origin;
        }

        public BandSide Side { get => Side_; set => Side_ = value; }
        public ChannelParameters Channel { get => Channel_; set => Channel_ = value; }
        public RingRegion RingRegion { get => RingRegion_; set => RingRegion_ = value; }
        public string Size { get => Size_; set => Size_ = value; }
        public double Radius { get => Radius_; set => Radius_ = value; }
        public bool Straight { get => Straight_; set => Straight_ = value; }
        public int RebuildPoints { get => RebuildPoints_; set => RebuildPoints_ = value; }
        public double Margin { get => Margin_; set => Margin_ = value; }
        public bool EnableGems { get => EnableGems_; set => EnableGems_ = value; }
        public Interval GemsInterval { get => GemsInterval_; set => GemsInterval_ = value; }
        public Plane Origin { get => Origin_; set => Origin_ = value; }

        /// <summary>
        /// Goes through the copy constructor, so it has the same preconditions: a null Channel
        /// makes this throw.
        /// </summary>
        public BandParameters Duplicate () { return new BandParameters(this); }

    }
}
