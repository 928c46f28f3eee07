using EvroTra.Geometry;

namespace EvroTra.Geometry.Halo
{
    /// <summary>The gems of a halo: the sizes of each stone set round the rail.</summary>
    public class HaloGemParameters
    {
        public HaloGemParameters()
        {
            GemSizes = new GemSize();
        }

        public HaloGemParameters(HaloGemParameters other) : this()
        {
            if (other?.GemSizes != null) GemSizes.SetSize(other.GemSizes);
            GemDetailId = other?.GemDetailId;
        }

        public GemSize GemSizes { get; set; }

        /// <summary>The name of the gems' template.</summary>
        public string GemDetailId { get; set; }
        public string Shape => GemDetailId;
        public GemSize Girdle => GemSizes;

        /// <summary>The gem's sizes (another name for GemSizes).</summary>
        public GemSize Gem => GemSizes;

        /// <summary>Gems of 1 mm, the default halo stone.</summary>
        public static HaloGemParameters Default()
        {
            var gems = new HaloGemParameters();
            gems.GemSizes.SetSize(1.0);
            return gems;
        }
    }
}
