using System.Diagnostics;
using Rhino.Geometry;
using EvroTra.Geometry.Channel;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Geometry.Halo
{
    /// <summary>
    /// Settings for a halo: channel, gems, inner and outer prongs and whether prongs are made.
    /// </summary>
    public class HaloParameters
    {
        /// <summary>
        /// These keys name the prong settings; the outside key is spelled "ProngsOutSide" and must
        /// stay that way to match stored values.
        /// </summary>
        public const string KeyProngsEnabled = "ProngsEnabled";
        public const string KeyProngsInside = "ProngsInside";
        public const string KeyProngsOutside = "ProngsOutSide";

        #region Backing Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ClosedChannelParameters _closedChannel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HaloGemParameters _gems;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProngParameters _prongsIn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProngParameters _prongsOut;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _prongsEnabled;
        #endregion

        #region Properites

        /// <summary>
        /// Gets or Sets the channel parameters.
        /// </summary>
        public ClosedChannelParameters Channel { get => _closedChannel; set => _closedChannel = value; }

        /// <summary>
        /// Gets or Sets the gem parameters.
        /// </summary>
        public HaloGemParameters Gems { get => _gems; set => _gems = value; }

        /// <summary>
        /// Gets or Sets the internal prong parameters.
        /// </summary>
        public ProngParameters ProngsIn { get => _prongsIn; set => _prongsIn = value; }

        /// <summary>
        /// Gets or Sets the external prong parameters.
        /// </summary>
        public ProngParameters ProngsOut { get => _prongsOut; set => _prongsOut = value; }

        /// <summary>
        /// Gets or Sets if the prongs will be generated.
        /// </summary> 
        public bool ProngsEnabled { get => _prongsEnabled; set => _prongsEnabled = value; }
        #endregion
        # region Constructor

        /// <summary>
        /// Initializes a new instance of Halo parameters.
        /// </summary>
        public HaloParameters()
        {
            Channel = new ClosedChannelParameters();
            Gems = new HaloGemParameters();
            // Every part starts non-null, so a new instance can be read without null checks;
            // prongs start disabled.
            ProngsIn = new ProngParameters();
            ProngsOut = new ProngParameters();
        }

        /// <summary>
        /// Initializes a new instance of Halo parameters.
        /// </summary>
        public HaloParameters(HaloParameters other)
        {
            // A deep copy: each part is copied through its own copy constructor, so changes to the
            // copy do not reach the source.
            Channel = new ClosedChannelParameters(other.Channel);
            Gems = new HaloGemParameters(other.Gems);
            ProngsIn = new ProngParameters(other.ProngsIn);
            ProngsOut = new ProngParameters(other.ProngsOut);
            ProngsEnabled = other.ProngsEnabled;
        }

        #endregion
        #region Methods
        /// <summary>
        /// Gets a duplicate of this parameter.
        /// </summary>
        public HaloParameters Duplicate()
        {
            return new HaloParameters(this);
        }


        /// <summary>
        /// Creates new halo parameters based on the default parameters and a base rail curve.
        /// </summary>
        /// <param name="rail">
        /// Rail curve.
        /// </param>
        /// <param name="gemSize">
        /// Gems diameter.
        /// </param>
        /// <returns>
        /// A new halo parameters instance.
        /// </returns>
        public static HaloParameters Default(Curve rail, double gemSize)
        {
            var railParameters = new HaloParameters();
            
            // World XY is the fallback when the rail is not planar or no plane is found.
            Plane channelPlane = Plane.WorldXY ;

            // For a planar rail the channel normal follows the rail's own plane, so a rail drawn
            // on a tilted plane gets a matching normal.
            if (rail.IsPlanar())
                rail.TryGetPlane(out channelPlane);

            // The channel normal is the plane's Z axis, and the gem size sets the channel's
            // default dimensions.
            railParameters.Channel = ClosedChannelParameters.Default(rail, gemSize, channelPlane.ZAxis); ;

            railParameters.Gems = HaloGemParameters.Default();

            // Fresh default prongs are assigned even though the constructor already made them,
            // leaving both sides at plain defaults.
            railParameters.ProngsIn = new ProngParameters();
            railParameters.ProngsOut = new ProngParameters();

            // Unlike the plain constructor, halos made from a rail have prongs switched on.
            railParameters.ProngsEnabled = true;

            return railParameters;
        }
        #endregion
    }

}
