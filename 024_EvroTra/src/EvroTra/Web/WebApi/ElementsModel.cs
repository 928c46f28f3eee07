using Newtonsoft.Json.Linq;

namespace EvroTra.Web.WebApi
{
    /// <summary>A model of the online elements library: its category, preview image, download address and last update.</summary>
    public class ElementsModel
    {
        public string Guid { get; set; } = string.Empty;
        public string CategoryGuid { get; set; } = string.Empty;
        public string ImageUrl { get; set; } = string.Empty;
        public string ModelUrl { get; set; } = string.Empty;
        /// <summary>The date of the model's last update, as the server writes it.</summary>
        public string Updated { get; set; } = string.Empty;

        public void Load(JToken json)
        {
            Guid = (string)json["guid"] ?? string.Empty;
            CategoryGuid = (string)json["categoryGuid"] ?? string.Empty;
            ImageUrl = (string)json["imageUrl"] ?? string.Empty;
            ModelUrl = (string)json["modelUrl"] ?? string.Empty;
            Updated = (string)json["updated"] ?? string.Empty;
        }
    }
}
