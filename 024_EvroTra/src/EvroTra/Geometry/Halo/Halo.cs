using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BandGeneration;
using Rhino.Geometry;
using EvroTra.Geometry.Channel;
using EvroTra.Geometry.Gems;
using EvroTra.Geometry.Prongs;
using Plane = Rhino.Geometry.Plane;

namespace EvroTra.Geometry.Halo
{
    /// <summary>
    /// A set of round Gems set by prongs in a Rail shape.
    /// </summary>
    public class Halo
    {
        /// <summary>
        /// Gets the rail channel.
        /// </summary>
        public Brep Channel => ChannelNoCutters.CompleteChannel;

        /// <summary>
        /// Computed gem planes. 
        /// </summary>
        public List<MultiPlane> GemPlanes => ChannelNoCutters.GetPlanes();

        /// <summary>
        /// Internal prong parameters.
        /// </summary>
        public Prong InternalProngGeometry;

        /// <summary>
        /// External prong parameters.
        /// </summary>
        public Prong ExternalProngGeometry;

        /// <summary>
        /// Backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Plane> _prongsExternal;

        /// <summary>
        /// Gets the computed external Prong planes list.
        /// </summary>
        public List<Plane> ProngsExternal
        {
            get => _prongsExternal;
            private set => _prongsExternal = value;
        }

        /// <summary>
        /// Backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Plane> _prongsInternal;

        /// <summary>
        /// Gets the computed the internal prongs planes list.
        /// </summary>
        public List<Plane> ProngsInternal
        {
            get => _prongsInternal;
            private set => _prongsInternal = value;
        }

        /// <summary>
        /// Backing field.
        /// </summary>
        private readonly ProngPlanner _prongsCalculator;

        /// <summary>
        /// Backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChannelModel _channelNoCutters;

        /// <summary>
        /// Gets the channelNoCutters
        /// </summary>
        internal ChannelModel ChannelNoCutters => _channelNoCutters;

        /// <summary>
        /// A set of round Gems set by prongs in a Rail shape.
        /// </summary>
        /// <param name="parameters">
        /// Halo rendering parameters.
        /// </param>
        public Halo(HaloParametersChannel parameters)
        {
            ProngsInternal = new List<Plane>();
            ProngsExternal = new List<Plane>();

            // The incoming parameters are copied, so later edits to the caller's instance do not
            // reach this halo until a new one is built.
            Parameters = new HaloParametersChannel(parameters);
            _prongsCalculator = new ProngPlanner();

            // The channel model is built once from the copied rail, channel and normal; later
            // changes to those rail or normal values are not picked up by Compute.
            _channelNoCutters = new ChannelModel( Parameters.Rail, Parameters.Channel, Parameters.Normal);
        }

        /// <summary>
        /// Gets the Rail curve.
        /// </summary>
        internal NurbsCurve RailGem => ChannelNoCutters.RailGem;

        /// <summary>Gets the channel's section curve.</summary>
        public Curve ControlCurve => ChannelNoCutters.ProfileCurve;

        /// <summary>
        /// Backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HaloParametersChannel _parameters;

        /// <summary>
        /// Gets or sets the Halo rendering parameters.
        /// </summary>
        internal HaloParametersChannel Parameters
        {
            get => _parameters;
            set => _parameters = value;
        }

        /// <summary>
        /// Computes the Halo shape including the prongs. 
        /// </summary>
        public void Compute()
        {
            // The channel settings are handed over again before each build, so a change to
            // Parameters.Channel is picked up without rebuilding the channel model.
            ChannelNoCutters.ChannelNoCutter = Parameters.Channel;
            ChannelNoCutters.ComputeChannelNoCutter();

            // Prongs are placed from the gem planes of the channel just built, so they must be
            // computed after the channel.
            ComputeProngs();
        }

     
       

        /// <summary>
        /// Computes the prongs and planes.
        /// </summary>
        public void ComputeProngs()
        {
            // Earlier prong planes are cleared first, so disabling prongs leaves both lists empty
            // rather than stale.
            ProngsInternal.Clear();
            ProngsExternal.Clear();

            if (!Parameters.ProngsEnabled)
                return;

            // The planner gets flipped copies of the gem planes, so the channel's own planes are
            // not changed by prong planning.
            _prongsCalculator.MultiPlanes = GetPlanesClone();
            _prongsCalculator.GemSize = Parameters.GemParameters.Gem.XGirdle;
            _prongsCalculator.Closed = RailGem?.IsClosed ?? true;
            _prongsCalculator.GemInsideInner = Parameters.ProngsIn.GemInside;


            _prongsCalculator.GemInsideOutter = Parameters.ProngsOut.GemInside;
            _prongsCalculator.ProngRadiusInner = Parameters.ProngsIn.RadiusMid;
            _prongsCalculator.ProngRadiusOuter = Parameters.ProngsOut.RadiusMid;

            // Prong planes are always laid out in the FourX configuration here.
            _prongsCalculator.CalculateProngsPlanesHalo(ProngConfiguration.FourX);

            // Each side is handled only when the planner produced planes for it; otherwise the
            // previous prong geometry for that side is kept while its plane list stays empty.
            if (_prongsCalculator.ExternalProngPlanes != null)
            {
                // The prong shape is built on the world XY plane; the computed planes supply where
                // each copy is placed.
                var outer = new ProngParameters( Plane.WorldXY, Parameters.ProngsOut.TableHeight, Parameters.ProngsOut.PavillionHeight, Parameters.ProngsOut.RadiusMid)
                {
                    CapHeight = Parameters.ProngsOut.CapHeight,
                    SmoothCap = Parameters.ProngsOut.SmoothCap,
                    Shape = Parameters.ProngsOut.Shape,
                    GemInside = Parameters.ProngsOut.GemInside
                };
                var outerProng = new Prong(outer);
                ExternalProngGeometry = outerProng;
                // The planner's list is taken as it is, so a later planner run may replace what
                // this property returns.
                ProngsExternal = _prongsCalculator.ExternalProngPlanes;
            
            }

          
            if (_prongsCalculator.InternalProngPlanes != null)
            {

                var inner = new ProngParameters(Plane.WorldXY, Parameters.ProngsIn.TableHeight, Parameters.ProngsIn.PavillionHeight, Parameters.ProngsIn.RadiusMid)
                {
                    CapHeight = Parameters.ProngsIn.CapHeight,
                    SmoothCap = Parameters.ProngsIn.SmoothCap,
                    Shape = Parameters.ProngsIn.Shape,
                    GemInside = Parameters.ProngsIn.GemInside
                };

                var internalProng = new Prong(inner);
                InternalProngGeometry = internalProng;
                ProngsInternal = _prongsCalculator.InternalProngPlanes;
            }
      
        }

        /// <summary>
        /// Returns an empty list when there are no gem planes, so the planner never receives null.
        /// </summary>
        private List<MultiPlane> GetPlanesClone()
        {
            List<MultiPlane> clone = new List<MultiPlane>();

            if (GemPlanes == null)
                return clone;

            // Each plane is flipped over Z, so the prongs are planned with the gem axis reversed.
            clone.AddRange(GemPlanes.Select((c) => c.FlipPlaneOverZ()));
            return clone;

        }
    }
}
