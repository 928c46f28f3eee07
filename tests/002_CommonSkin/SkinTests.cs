using System.IO;
using Xunit;

namespace Tests.Skins
{
    [Collection("Skins")]
    public class SkinTests
    {
        // The skins (010 ElementsSkin, 015 RhinoGoldSkin) are built beside the tests; the host loads each by its path.
        [Theory]
        [InlineData("ElementsSkin.dll", "Loaded skin Elements6: title \"Elements ")]
        [InlineData("RhinoGoldSkin.dll", "Loaded skin RhinoGold6: title \"RhinoGold ")]
        public void The_host_shows_the_skins_title_and_icon(string skin, string title)
        {
            var output = new StringWriter();
            var path = Path.Combine(Path.GetDirectoryName(typeof(SkinTests).Assembly.Location), skin);

            Assert.Equal(0, RhinoHost.Host.Run(new[] { path }, new StringReader(""), output));

            Assert.StartsWith(title, output.ToString());
            Assert.Contains("\", icon 1x1", output.ToString());
        }
    }
}
