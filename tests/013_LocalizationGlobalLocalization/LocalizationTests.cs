using LocalizationGlobal.Localization;
using Xunit;

namespace Tests.Localization
{
    public class LocalizationTests
    {
        [Fact]
        public void Localize_key_gives_its_text()
        {
            Assert.Equal("Get Product Updates & Keep me Updated", Localize.sUpdate_and_statstics);
            Assert.Equal("Converting: {0} of {1}....", Localize.Converting__0__of__1_);
        }

        [Fact]
        public void Common_key_gives_the_english_name()
        {
            Assert.Equal("Set Frame 720p", Common.comClaySetFrame720p);
        }

        [Fact]
        public void Added_key_and_localize_read_the_same_resources()
        {
            Assert.Equal("Total", Localize.sTotal);
            Assert.Equal("X-Ray", Localize.localize(LocalizeStrings.sX_ray));
        }
    }
}
