namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// A channel setting: its gems (ChannelBands), its open-sided section (OpenChannelSides), its layout
    /// (channelCsp), whether it follows a curve or a straight line, and the kind of channel (Type).
    /// </summary>
    public class ChannelParameters
    {
        public ChannelParameters()
        {
            ChannelBands = ChannelGirdleParameters.Default;
            OpenChannelSides = ChannelProfileData.Default;
            channelCsp = ChannelSetup.Default;
            Type = string.Empty;
            Origen = string.Empty;
            ChannelSection = new ChannelSection();
            ChannelFinalSurface = new ChannelFinalSurface();
            GemParameters = new ChannelGemParameters();
            GroundParameters = new ChannelGroundParameters();
            StarPointForNumberings = new Rhino.Geometry.Interval(0, 1);
        }

        public ChannelParameters(ChannelParameters other)
        {
            IsCurve = other.IsCurve;
            Type = other.Type;
            ChannelBands = other.ChannelBands?.Duplicate();
            OpenChannelSides = other.OpenChannelSides?.Duplicate();
            channelCsp = other.channelCsp?.Duplicate();
            Origen = other.Origen;
            ChannelSection = other.ChannelSection?.Duplicate();
            ChannelFinalSurface = other.ChannelFinalSurface?.Duplicate();
            FreeDesignResult = other.FreeDesignResult?.Duplicate();
            GemParameters = other.GemParameters?.Duplicate();
            GroundParameters = other.GroundParameters?.Duplicate();
            GemTemplateAutomatic = other.GemTemplateAutomatic;
            UseSurfaceAsProject = other.UseSurfaceAsProject;
            RotateChannelGeometryZ = other.RotateChannelGeometryZ;
            GemHeight = other.GemHeight;
            ShoulderPresent = other.ShoulderPresent;
            StarPointForNumberings = other.StarPointForNumberings;
        }

        public static ChannelParameters Default => new ChannelParameters();

        public ChannelSetup channelCsp;

        public bool IsCurve { get; set; }
        public string Type { get; set; }
        public ChannelGirdleParameters ChannelBands { get; set; }
        public ChannelProfileData OpenChannelSides { get; set; }

        /// <summary>The model that made the channel (the type name of ChannelDefault, ChannelAlternate or BridgedChannel).</summary>
        public string Origen { get; set; }
        public ChannelSection ChannelSection { get; set; }
        public ChannelFinalSurface ChannelFinalSurface { get; set; }
        public ChannelFreeDesignResult FreeDesignResult { get; set; }
        public ChannelGemParameters GemParameters { get; set; }
        /// <summary>The same gem parameters, by the name older callers use.</summary>
        public ChannelGemParameters gem => GemParameters;
        public ChannelGroundParameters GroundParameters { get; set; }
        /// <summary>Whether the free-design gem is sized from the section (the bridge sizes are then editable).</summary>
        public bool GemTemplateAutomatic { get; set; }
        /// <summary>Whether the gems are oriented to a surface rather than to the rail's frame.</summary>
        public bool UseSurfaceAsProject { get; set; }
        /// <summary>Turn of the whole channel about its rail (radians).</summary>
        public double RotateChannelGeometryZ { get; set; }
        /// <summary>Height of the gems' girdle above the channel floor.</summary>
        public double GemHeight { get; set; }
        /// <summary>Whether the bridges between the gems have shoulders.</summary>
        public bool ShoulderPresent { get; set; }
        /// <summary>The stretch of the rail (normalized 0..1) the channel covers.</summary>
        public Rhino.Geometry.Interval StarPointForNumberings { get; set; }
        /// <summary>Set when a change needs the geometry rebuilt.</summary>
        public bool GeometryChanged { get; set; }

        /// <summary>A copy of the parameters' values, as an undo step keeps them (compared through their preset text).</summary>
        public ChannelParameters GetValuesInString() => new ChannelParameters(this);

        public ChannelParameters Duplicate() => new ChannelParameters(this);

        public ChannelParameters Clone() => new ChannelParameters(this);
    }
}
