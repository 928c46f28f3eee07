using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra.Geometry;

namespace EvroTra.Libraries
{
    /// <summary>
    /// The ring size tables (.regio files of the ring-size folder) and the region and size last used, kept in the
    /// registry. The kernel's instance is <see cref="Kernel.LibraryRingRegions"/>.
    /// </summary>
    public class LibraryRingRegions
    {
        const string REGISTRY_LATEST_REGION = "LatestRingRegion";
        const string REGISTRY_LATEST_SIZE = "LatestRingSize";

        List<RingRegion> _regions;

        public LibraryRingRegions(string folder)
        {
            _regions = new List<RingRegion>();
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            foreach (var path in Directory.GetFiles(folder, "*.regio", SearchOption.AllDirectories))
            {
                var region = new RingRegion(Path.GetFileNameWithoutExtension(path));
                if (region.IsValid && _regions.All(r => r.Name != region.Name)) _regions.Add(region);
            }
        }

        public List<RingRegion> Regions
        {
            get { return _regions; }
        }

        public string LatestRingRegionName
        {
            get { return IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_LATEST_REGION) ?? string.Empty; }
            set { IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_LATEST_REGION, value); }
        }

        public bool CheckRegions()
        {
            return _regions.Count > 0;
        }

        public RingRegion GetRingRegionByName(string name)
        {
            return _regions.FirstOrDefault(r => r.Name == name);
        }

        /// <summary>Name of the region last used, or of the first region when that one is gone.</summary>
        public string GetLatestRingRegionName()
        {
            var name = LatestRingRegionName;
            if (GetRingRegionByName(name) != null) return name;
            return _regions.Count > 0 ? _regions[0].Name : string.Empty;
        }

        public RingRegion GetLatestRingRegion()
        {
            return GetRingRegionByName(GetLatestRingRegionName());
        }

        /// <summary>Size last used when the latest region has it, else the region's first size.</summary>
        public string GetLatestRingSize()
        {
            var region = GetLatestRingRegion();
            if (region == null) return string.Empty;
            var size = IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_LATEST_SIZE);
            if (!string.IsNullOrEmpty(size) && region.Sizes.ContainsKey(size)) return size;
            return region.Sizes.Keys.FirstOrDefault() ?? string.Empty;
        }

        /// <summary>Saves the region and puts it in the list, in place of one of the same name.</summary>
        public bool AddOrReplace(RingRegion region)
        {
            if (region == null || !region.Save()) return false;
            var index = _regions.FindIndex(r => r.Name == region.Name);
            if (index >= 0) _regions[index] = region;
            else _regions.Add(region);
            return true;
        }
    }
}
