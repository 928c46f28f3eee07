using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class Sample
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class XmlSerializeTests
    {
        [Fact]
        public void Object_survives_a_string_round_trip()
        {
            string xml = XmlSerialize.ToString(new Sample { Name = "ring <18k>", Count = 3 });
            Assert.EndsWith("</Sample>", xml);

            var back = XmlSerialize.FromString<Sample>(xml);
            Assert.Equal("ring <18k>", back.Name);
            Assert.Equal(3, back.Count);
        }

        [Fact]
        public void Unescape_undoes_escape_of_text_that_holds_an_entity()
        {
            string text = "a &lt; b & \"c\"";
            Assert.Equal(text, XmlExtensions.Unescape(null, XmlExtensions.Escape(null, text)));
        }
    }
}
