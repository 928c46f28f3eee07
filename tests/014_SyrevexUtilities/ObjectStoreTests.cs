using System.Collections.Generic;
using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class ObjectStoreTests
    {
        [Fact]
        public void Changing_a_value_raises_ItemChanged_with_the_item()
        {
            var store = new ObjectStore();
            store.Add("Size", 5);
            var seen = new List<ObjectStoreItemChangedEventArgs>();
            store.ItemChanged += (s, e) => seen.Add(e);

            store.SetValue("Size", 7);

            Assert.NotEmpty(seen);
            Assert.Equal("Size", seen[0].Name);
            Assert.Equal(7, seen[0].Item.Value);
        }

        [Fact]
        public void Store_read_back_from_xml_still_raises_ItemChanged()
        {
            var store = new ObjectStore();
            store.Add("Size", 5);
            var back = XmlSerialize.FromString<ObjectStore>(XmlSerialize.ToString(store));
            Assert.Equal(5, back.GetValue<int>("Size"));
            int raised = 0;
            back.ItemChanged += (s, e) => raised++;

            back.SetValue("Size", 6);

            Assert.NotEqual(0, raised);
        }
    }
}
