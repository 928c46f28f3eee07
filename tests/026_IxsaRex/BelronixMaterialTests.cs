using System;
using System.IO;
using Belronix.Web.API.v2.Models.Cam;
using EvroTra.Libraries;
using EvroTra.Materials;
using IxsaRex;
using Xunit;

namespace Tests.IxsaRexOrder
{
    /// <summary>The metal of each part of an order: a library material mapped to the quality the partner casts.</summary>
    public class BelronixMaterialTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "metal-" + Guid.NewGuid().ToString("N"));
        readonly LibraryMaterial old = EvroTra.Kernel.LibraryMaterial;

        public BelronixMaterialTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            EvroTra.Kernel.LibraryMaterial = old;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>A material is found by its catalogue id and cast in the quality whose metal, karat and colour its name
        /// holds; an unknown id, or a metal the partner does not cast, has no quality.</summary>
        [Fact]
        public void Library_metals_map_to_the_partners_qualities_by_name()
        {
            new RhinoGoldMaterial { Name = "Gold 14K White", IxvanorId = "{1}", FilePath = Path.Combine(dir, "w.rgmaterial") }.Save();
            new RhinoGoldMaterial { Name = "Bronze", IxvanorId = "{2}", FilePath = Path.Combine(dir, "b.rgmaterial") }.Save();
            EvroTra.Kernel.LibraryMaterial = new LibraryMaterial(dir);
            var map = new RhinoGoldToBelronixMaterial();

            MetalQualityOption quality;
            Assert.True(map.ConvertToBelronixMaterial("{1}", out quality));
            Assert.Equal(MetalQualityOption.Gold14KWhite, quality);
            Assert.False(map.ConvertToBelronixMaterial("{2}", out quality));
            Assert.False(map.ConvertToBelronixMaterial("{3}", out quality));
        }
    }
}
