using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Extension_Library;
using Xunit;

namespace Tests.ExtensionLibrary
{
    public class ControlsPrimitivesTests
    {
        [Fact]
        public void EnsureValue_ClampsIntoTheRangeAndKeepsIt()
        {
            var input = new NumericUpDown { Minimum = 0, Maximum = 10, DecimalPlaces = 2 };
            Controls.EnsureValue(input, 15m);
            Assert.Equal(10m, input.Value);
            Controls.EnsureValue(input, -3.5);
            Assert.Equal(0m, input.Value);
            Assert.Equal(10m, input.Maximum);

            var slider = new Slider { Minimum = 0, Maximum = 50 };
            Controls.EnsureValue(slider, 70);
            Assert.Equal(50, slider.Value);
        }

        [Fact]
        public void EnsureInterval_WidensTheRangeToTakeTheValue()
        {
            var input = new NumericUpDown { Minimum = 0.1m, Maximum = 1000, DecimalPlaces = 2 };
            Controls.EnsureInterval(input, 2500.0);
            Assert.Equal(2500m, input.Maximum);
            Assert.Equal(2500m, input.Value);
            Controls.EnsureInterval(input, -2m);
            Assert.Equal(-2m, input.Minimum);
            Assert.Equal(2500m, input.Maximum);

            var slider = new Slider { Minimum = 0, Maximum = 50 };
            Controls.EnsureInterval(slider, 70);
            Assert.Equal(70, slider.Maximum);
            Assert.Equal(70, slider.Value);
        }

        [Fact]
        public void Clamp_LimitsToTheBounds()
        {
            Assert.Equal(2m, Primitives.Clamp(5m, 0m, 2m));
            Assert.Equal(0.5m, Primitives.Clamp(0.1m, 0.5m, 2m));
            Assert.Equal(1.2m, Primitives.Clamp(1.2m, 0.5m, 2m));
        }

        [Fact]
        public void IsValidPathAndExists_NeedsAWellFormedExistingPath()
        {
            var file = Path.GetTempFileName();
            try
            {
                Assert.True(Primitives.IsValidPathAndExists(file));
                Assert.True(Primitives.IsValidPathAndExists(Path.GetTempPath()));
                Assert.False(Primitives.IsValidPathAndExists(file + ".missing"));
                Assert.False(Primitives.IsValidPathAndExists(null));
                Assert.False(Primitives.IsValidPathAndExists("bad\0path"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
