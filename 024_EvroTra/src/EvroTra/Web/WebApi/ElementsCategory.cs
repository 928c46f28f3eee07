using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace EvroTra.Web.WebApi
{
    /// <summary>A category of the online elements library, with its sub-categories, as the catalogue server sends it.</summary>
    public class ElementsCategory
    {
        public string Guid { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string ImageUrl { get; set; } = string.Empty;
        /// <summary>The selector the category's models are picked with (empty for plain models).</summary>
        public string SelectorMode { get; set; } = string.Empty;
        public List<ElementsCategory> Children { get; } = new List<ElementsCategory>();

        public void Load(JToken json)
        {
            Guid = (string)json["guid"] ?? string.Empty;
            Name = (string)json["name"] ?? string.Empty;
            ImageUrl = (string)json["imageUrl"] ?? string.Empty;
            SelectorMode = (string)json["selectorMode"] ?? string.Empty;
            Children.Clear();
            if (json["children"] is JArray children)
                foreach (var child in children)
                {
                    var category = new ElementsCategory();
                    category.Load(child);
                    Children.Add(category);
                }
        }
    }
}
