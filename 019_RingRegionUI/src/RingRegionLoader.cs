using System.Linq;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Libraries;

namespace RingData
{
    /// <summary>
    /// Reads the ring size tables (the .regio files of the ring-size folder) for the ring selector.
    /// </summary>
    public static class RingRegionLoader
    {
        public static RingRegion[] LoadRingRegions()
        {
            return new LibraryRingRegions(RhinoGoldSettings.Settings.FolderRingSizes).Regions.ToArray();
        }

        /// <summary>
        /// Reads the region's sizes again from its table.
        /// </summary>
        public static void LoadSizes(ref RingRegion region)
        {
            region = new RingRegion(region.Name);
        }
    }
}
