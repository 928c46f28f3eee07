using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;

namespace EvroTra.Geometry.Cluster
{
    /// <summary>
    /// A cluster: a main gem ringed by smaller gems, the ring under the main gem (MainGemRingParameters), the
    /// rings under each small gem (GemsRingsProperties), the prongs between the gems (internal) and outside
    /// them (external), the main gem's prong count, and where round the ring the first gem sits (T, 0..1).
    /// </summary>
    public class ClusterParameters
    {
        public ClusterParameters()
        {
            GemParameters = new ClusterGemParameters();
            GemsRingsProperties = new List<HeadRingParameters>();
            MainGemRingParameters = new HeadRingParameters();
            InternalProngProperties = ProngParameters.DefaultParameters;
            ExternalProngProperties = ProngParameters.DefaultParameters;
            ProngNumber = ProngConfiguration.FourProngs;
        }

        public ClusterParameters(ClusterParameters other)
        {
            MainGem = other.MainGem;
            GemParameters = other.GemParameters.Duplicate();
            GemsRingsProperties = other.GemsRingsProperties.Select(r => new HeadRingParameters(r)).ToList();
            MainGemRingParameters = new HeadRingParameters(other.MainGemRingParameters);
            InternalProngProperties = new ProngParameters(other.InternalProngProperties);
            ExternalProngProperties = new ProngParameters(other.ExternalProngProperties);
            ProngNumber = other.ProngNumber;
            T = other.T;
        }

        public IGem MainGem { get; set; }
        public ClusterGemParameters GemParameters { get; set; }
        public List<HeadRingParameters> GemsRingsProperties { get; set; }
        public HeadRingParameters MainGemRingParameters { get; set; }
        public ProngParameters InternalProngProperties { get; set; }
        public ProngParameters ExternalProngProperties { get; set; }
        public ProngConfiguration ProngNumber { get; set; }
        public double T { get; set; }

        /// <summary>Takes a (moved or replaced) main gem: the main ring follows its plane and girdle.</summary>
        public void UpdateMainGemPosition(IGem gem)
        {
            if (gem == null) return;
            MainGem = gem;
            MainGemRingParameters.GemPlane = gem.GetPlane();
            MainGemRingParameters.GemCurve = gem.GetCurve();
        }
    }
}
