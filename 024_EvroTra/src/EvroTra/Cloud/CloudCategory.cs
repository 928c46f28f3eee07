using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace EvroTra.Cloud
{
    /// <summary>A category (collection) of the user's cloud catalogue, as the cloud server sends it in JSON.</summary>
    public class CloudCategory
    {
        public string Guid = string.Empty;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public bool Highlighted;
        public bool Private;
        public int Position;
        public string CatalogUrl = string.Empty;
        /// <summary>The preview image urls (small and large).</summary>
        public List<string> PreviewUrl = new List<string>();

        public override bool Equals(object obj)
        {
            var other = obj as CloudCategory;
            return other != null && other.Guid == Guid;
        }

        public override int GetHashCode()
        {
            return (Guid ?? string.Empty).GetHashCode();
        }

        public static CloudCategory CreateFromJson(JToken json)
        {
            var category = new CloudCategory();
            if (json == null)
                return category;
            category.Guid = (string)json["guid"] ?? string.Empty;
            category.Name = (string)json["name"] ?? string.Empty;
            category.Description = (string)json["description"] ?? string.Empty;
            category.Highlighted = (bool?)json["highlighted"] ?? false;
            category.Private = (bool?)json["private"] ?? false;
            category.Position = (int?)json["position"] ?? 0;
            category.CatalogUrl = (string)json["catalogUrl"] ?? string.Empty;
            var previews = json["previewUrl"] as JArray;
            if (previews != null)
                category.PreviewUrl = previews.Select(p => (string)p).ToList();
            return category;
        }

        public JObject ToJson()
        {
            return new JObject
            {
                ["guid"] = Guid, ["name"] = Name, ["description"] = Description, ["highlighted"] = Highlighted,
                ["private"] = Private, ["position"] = Position, ["catalogUrl"] = CatalogUrl, ["previewUrl"] = new JArray(PreviewUrl)
            };
        }

        /// <summary>The categories of a JSON array, in their positions' order.</summary>
        public static List<CloudCategory> LoadCategoriesFromJson(JToken json)
        {
            var array = json as JArray;
            if (array == null)
                return new List<CloudCategory>();
            return array.Select(CreateFromJson).OrderBy(c => c.Position).ToList();
        }
    }
}
