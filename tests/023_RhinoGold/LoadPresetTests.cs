using System;
using System.IO;
using System.Linq;
using EvroTra.Geometry.Band;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Objects;
using EvroTra.Presets;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>RGLoadPreset, typed in the host: loads a preset file into the document at the ring size asked for.</summary>
    [Collection("RhinoGold")]
    public class LoadPresetTests
    {
        /// <summary>A band preset saved by the band's preset code, loaded for Europe size 50 (15.9 mm), becomes a band object of that ring's radius.</summary>
        [Fact]
        public void A_saved_band_preset_is_added_at_the_ring_size()
        {
            var folder = Path.Combine(Path.GetTempPath(), "Tests.LoadPreset");
            var preset = new BandPreset("Band", folder, null, new BandParameters { Channel = ChannelParameters.Default, Side = BandSide.Front });
            Assert.True(preset.Save());
            BandObject[] bands = null;
            var output = RhinoGoldHost.InHost("RGLoadPreset", preset.FilePath, "", "", "Europe", "50", "",
                new Action(() => bands = Rhino.RhinoDoc.ActiveDoc.Objects.OfType<BandObject>().ToArray()));
            Assert.Contains("RGLoadPreset: Success", output);
            var band = Assert.Single(bands);
            Assert.Equal(15.9 / 2, band.Parameters.Radius, 6);
        }

        /// <summary>An empty preset path is refused: the command fails and adds nothing.</summary>
        [Fact]
        public void An_empty_path_is_refused()
        {
            var output = RhinoGoldHost.InHost("RGLoadPreset", "", "", "", "", "", "");
            Assert.Contains("RGLoadPreset: Failure", output);
            Assert.DoesNotContain("Added", output);
        }

        /// <summary>A band preset on both sides becomes two band objects, the front one and the back one.</summary>
        [Fact]
        public void A_band_preset_on_both_sides_adds_the_front_and_the_back_band()
        {
            var folder = Path.Combine(Path.GetTempPath(), "Tests.LoadPreset");
            var preset = new BandPreset("BandBoth", folder, null, new BandParameters { Channel = ChannelParameters.Default, Side = BandSide.Both });
            Assert.True(preset.Save());
            BandObject[] bands = null;
            RhinoGoldHost.InHost("RGLoadPreset", preset.FilePath, "", "", "Europe", "50", "",
                new Action(() => bands = Rhino.RhinoDoc.ActiveDoc.Objects.OfType<BandObject>().ToArray()));
            Assert.Equal(2, bands.Length);
        }
    }
}
