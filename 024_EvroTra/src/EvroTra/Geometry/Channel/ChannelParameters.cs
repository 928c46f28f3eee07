/*
 * Bundles the settings of one channel: its size, its walls, its wall cutters, its gems and an
 * optional bridge. It gives each setting a starting value and offers comparison by value and
 * copying. The constructor fills in the defaults. Equals checks all 29 properties one by one, and
 * Duplicate copies all of them into a new instance built by the same constructor. A property added
 * later has to go into all three places, or comparison and copying will silently ignore it.
 */
using System;
using Newtonsoft.Json;
using Rhino.Geometry;

namespace EvroTra.Geometry.Channel
{
    /// <summary>
    /// Holds Channel parameters
    /// </summary>
    public class ChannelParameters: IEquatable<ChannelParameters>
    {
        /// <summary>
        /// Sets every property except RotationDegrees, which keeps its type default of 0. For
        /// example, a new instance has Width 1.0, WallThickness 0.5, GemElements 5, GemDiameter
        /// 1.0, DistanceBetweenGems 0.02, EnableBridge false and Mode OutSideChannel.
        /// </summary>
        public ChannelParameters()
        {
            GemsInterval = new Interval(0.0, 1.0);
            DistanceTransitionGemStart = 0.6;
            DistanceTransitionGemEnd = 0.6;
            Interval = new Interval(0, 1);
            Width = 1.0;
            Height = 1.0;
            WallThickness = 0.5;
            GroundThickness = 0.2;
            FlipGems = false;
            FlipChannel = false;
            // The profile starts as the default returned by the channel profile library; Equals
            // treats a null Profile on either side as a mismatch, so this default keeps two fresh
            // instances comparable.
            Profile = Kernel.LibraryChannelProfiles.GetDefault();
            WallCutterHeigth = 0.1;
            WallCutterWidth = 0.1;
            WallCutterPosition = 0.1;
            GemDiameter = 1.0;
            GemElements = 5;
            ChannelCapDistance = 0.0;
            DistanceBetweenGems = 0.02;
            ChannelMargin = 0.1f;
            Mode = ChannelMode.OutSideChannel;
            ComputGems = true;
            MoveZ = 0.0;
            EnableBridge = false;
            BridgeWidth = 0.6;
            BridgeHeightDown = 0.5;
            BridgeHeightUp = 0.1;
            BridgeMoveZ = 0.0;
            SmoothEndings = true;
        }

        
        public Interval Interval { get; set; } 

        public bool FlipChannel { get; set; }

        public bool FlipGems { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double WallThickness { get; set; }

        public double GroundThickness { get; set; }

        /// <summary>
        /// Equals compares this only by its Name, and Duplicate hands on the same object rather
        /// than a copy.
        /// </summary>
        public RGCurve Profile { get; set; }

        public double WallCutterHeigth { get; set; }

        public double WallCutterWidth { get; set; }

        public double WallCutterPosition { get; set; }

        public double ChannelCapDistance { get; set; }

        public double GemDiameter { get; set; }

        public int GemElements { get; set; }

        public double DistanceBetweenGems { get; set; }

        public double ChannelMargin { get; set; }

        /// <summary>
        /// The constructor does not set this, so it stays 0 until assigned, both in new instances
        /// and in any copy made from them.
        /// </summary>
        public double RotationDegrees { get; set; }

        public ChannelMode Mode { get; set; }

        public double MoveZ { get; set; }

        public bool ComputGems { get; set; }

        public bool EnableBridge { get; set; }

        public double BridgeWidth { get; set; }

        public double BridgeHeightDown { get; set; }

        public double BridgeHeightUp { get; set; }

        public double BridgeMoveZ { get; set; }

        public bool SmoothEndings { get; set; }

        public Interval GemsInterval { get; set; }

        public double DistanceTransitionGemStart { get; set; }

        public double DistanceTransitionGemEnd { get; set; }

        /// <summary>
        /// Compares the parameter values of both instances, not their references
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ChannelParameters other)
        {
            // Each check returns false at the first mismatch. Doubles count as different once
            // their gap exceeds double.Epsilon, the smallest positive double, so in practice they
            // must be identical: Width 1.0 against 1.0000000001 is unequal.
            if (Math.Abs(Width - other.Width) > double.Epsilon) return false;
            if (Math.Abs(Height - other.Height) > double.Epsilon) return false;
            if (Math.Abs(WallThickness - other.WallThickness) > double.Epsilon) return false;
            if (Math.Abs(GroundThickness - other.GroundThickness) > double.Epsilon) return false;
            if (FlipChannel != other.FlipChannel) return false;
            if (FlipGems != other.FlipGems) return false;
            // Intervals are compared through their Min and Max bounds, each with the same
            // near-exact tolerance as the scalar values.
            if (Math.Abs(Interval.Min - other.Interval.Min) > double.Epsilon) return false;
            if (Math.Abs(Interval.Max - other.Interval.Max) > double.Epsilon) return false;
            if (Math.Abs(GemsInterval.Min - other.GemsInterval.Min) > double.Epsilon) return false;
            if (Math.Abs(GemsInterval.Max - other.GemsInterval.Max) > double.Epsilon) return false;
            if (Math.Abs(WallCutterHeigth - other.WallCutterHeigth) > double.Epsilon) return false;
            if (Math.Abs(WallCutterWidth - other.WallCutterWidth) > double.Epsilon) return false;
            if (Math.Abs(WallCutterPosition - other.WallCutterPosition) > double.Epsilon) return false;
            // A null Profile on either side makes the instances unequal, even when both are null.
            // Otherwise profiles match by Name alone, so two different curves that share a name
            // pass this check.
            if (Profile == null || other.Profile == null) return false;
            if (Profile.Name != other.Profile.Name) return false;
            if (Math.Abs(GemDiameter - other.GemDiameter) > double.Epsilon) return false;
            if (Math.Abs(DistanceBetweenGems - other.DistanceBetweenGems) > double.Epsilon) return false;
            if (Math.Abs(ChannelMargin - other.ChannelMargin) > double.Epsilon) return false;
            if (Math.Abs(RotationDegrees - other.RotationDegrees) > double.Epsilon) return false;
            if (GemElements != other.GemElements) return false;
            if (Math.Abs(ChannelCapDistance - other.ChannelCapDistance) > double.Epsilon) return false;
            if (Mode != other.Mode) return false;
            if (ComputGems != other.ComputGems) return false;
            if (Math.Abs(MoveZ - other.MoveZ) > double.Epsilon) return false;
            if (Math.Abs(BridgeHeightDown - other.BridgeHeightDown) > double.Epsilon) return false;
            if (Math.Abs(BridgeHeightUp - other.BridgeHeightUp) > double.Epsilon) return false;
            if (Math.Abs(BridgeMoveZ - other.BridgeMoveZ) > double.Epsilon) return false;
            if (Math.Abs(BridgeWidth - other.BridgeWidth) > double.Epsilon) return false;
            if (Math.Abs(DistanceTransitionGemStart - other.DistanceTransitionGemStart) > double.Epsilon) return false;
            if (Math.Abs(DistanceTransitionGemEnd - other.DistanceTransitionGemEnd) > double.Epsilon) return false;
            if (SmoothEndings != other.SmoothEndings) return false;
            if (EnableBridge != other.EnableBridge) return false;

            // Reached only when all 29 properties have matched.
            return true;
        }

        /// <summary>
        /// Returns a new instance that carries every property of this one. Both intervals are
        /// rebuilt from the source bounds, but Profile is assigned as is. Both instances therefore
        /// refer to the same profile object, and a change made to that object shows in both.
        /// </summary>
        public ChannelParameters Duplicate()
        {
            // The constructor's defaults, including the library profile lookup, run first and are
            // then overwritten one by one by this initializer. Only a property left out of the
            // list would keep its default instead of the source value.
            var d = new ChannelParameters
            {
                Width = Width,
                Height = Height,
                WallThickness = WallThickness,
                GroundThickness = GroundThickness,
                FlipChannel = FlipChannel,
                FlipGems = FlipGems,
                Interval = new Interval(Interval),
                GemsInterval = new Interval(GemsInterval),
                DistanceTransitionGemStart = DistanceTransitionGemStart,
                DistanceTransitionGemEnd = DistanceTransitionGemEnd,
                Profile = Profile,
                WallCutterHeigth = WallCutterHeigth,
                WallCutterWidth = WallCutterWidth,
                WallCutterPosition = WallCutterPosition,
                GemDiameter = GemDiameter,
                GemElements = GemElements,
                ChannelCapDistance = ChannelCapDistance,
                DistanceBetweenGems = DistanceBetweenGems,
                ChannelMargin = ChannelMargin,
                RotationDegrees = RotationDegrees,
                Mode = Mode,
                ComputGems = ComputGems,
                MoveZ = MoveZ,
                BridgeHeightDown = BridgeHeightDown,
                BridgeHeightUp = BridgeHeightUp,
                BridgeMoveZ = BridgeMoveZ,
                BridgeWidth = BridgeWidth,
                EnableBridge = EnableBridge,
                SmoothEndings = SmoothEndings
            };

            return d;
        }
    }
}
