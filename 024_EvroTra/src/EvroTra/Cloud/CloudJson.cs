using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace EvroTra.Cloud
{
    /// <summary>Reads and writes cloud models in the cloud server's JSON.</summary>
    public static class CloudJson
    {
        /// <summary>The models of a catalogue (a JSON array); false when it is not one.</summary>
        public static bool LoadModelsFromJson(JToken json, out List<CloudModel> models)
        {
            models = new List<CloudModel>();
            var array = json as JArray;
            if (array == null)
                return false;
            foreach (var item in array)
            {
                CloudModel model;
                if (!CreateFromJson(item, out model))
                    return false;
                models.Add(model);
            }
            return true;
        }

        /// <summary>A model from its JSON object; false when it is not one or has no guid.</summary>
        public static bool CreateFromJson(JToken json, out CloudModel model)
        {
            model = null;
            if (!(json is JObject))
                return false;
            model = new CloudModel
            {
                Guid = (string)json["guid"] ?? string.Empty,
                Name = (string)json["name"] ?? string.Empty,
                Sku = (string)json["sku"] ?? string.Empty,
                IsRing = (bool?)json["isRing"] ?? false,
                Active = (string)json["active"] ?? string.Empty,
                Pending = (bool?)json["pending"] ?? false,
                PublicUrl = (string)json["publicUrl"] ?? string.Empty
            };
            if (json["basicPreview"] is JArray previews)
                model.BasicPreview = previews.Select(p => (string)p).ToList();
            if (json["categories"] is JArray categories)
                foreach (var c in categories)
                    model.CategoriesInfo.Add(new CloudModelCategory(CloudCategory.CreateFromJson(c["category"]))
                    {
                        Position = (int?)c["position"] ?? 0,
                        Highlighted = (bool?)c["highlighted"] ?? false
                    });
            if (json["metals"] is JArray metals)
                foreach (var m in metals)
                {
                    var metal = new CloudComponentMetal();
                    ReadComponent(m, metal);
                    metal.Properties.Volume = (double?)m["volume"] ?? 0;
                    model.ComponentsMetals.Add(metal);
                }
            if (json["gems"] is JArray gems)
                foreach (var g in gems)
                {
                    var gem = new CloudComponentGem();
                    ReadComponent(g, gem);
                    model.ComponentsGems.Add(gem);
                }
            if (json["properties"] is JObject p)
                model.ModelProperties = p.ToObject<CloudModelProperties>();
            return model.Guid.Length > 0;
        }

        /// <summary>The model the server stored after a publish (its reply's model entry).</summary>
        public static bool CloudModelFromJson(JToken json, out CloudModel model)
        {
            return CreateFromJson(json, out model);
        }

        private static void ReadComponent(JToken json, CloudComponent component)
        {
            Guid reference;
            if (Guid.TryParse((string)json["reference"], out reference))
                component.Reference = reference;
            component.Title = (string)json["title"] ?? string.Empty;
            component.Position = (int?)json["position"] ?? 0;
            if (json["materials"] is JArray materials)
                component.Materials = materials.Select(m => new CloudComponentMaterial { MaterialIxvanorId = (string)m }).ToList();
            if (json["objects"] is JArray objects)
                component.RhinogoldIds = objects.Select(o => Guid.Parse((string)o)).ToList();
        }

        /// <summary>A model as the server's JSON.</summary>
        public static JObject ToJson(CloudModel model)
        {
            Func<CloudComponent, JObject> component = c => new JObject
            {
                ["reference"] = c.Reference.ToString(), ["title"] = c.Title, ["position"] = c.Position,
                ["materials"] = new JArray(c.Materials.Select(m => m.MaterialIxvanorId)),
                ["objects"] = new JArray(c.RhinogoldIds.Select(i => i.ToString()))
            };
            return new JObject
            {
                ["guid"] = model.Guid, ["name"] = model.Name, ["sku"] = model.Sku, ["isRing"] = model.IsRing,
                ["active"] = model.Active, ["pending"] = model.Pending, ["publicUrl"] = model.PublicUrl,
                ["basicPreview"] = new JArray(model.BasicPreview),
                ["categories"] = new JArray(model.CategoriesInfo.Select(c => new JObject
                {
                    ["category"] = c.Category?.ToJson(), ["position"] = c.Position, ["highlighted"] = c.Highlighted
                })),
                ["metals"] = new JArray(model.ComponentsMetals.Select(m => { var o = component(m); o["volume"] = m.Properties.Volume; return o; })),
                ["gems"] = new JArray(model.ComponentsGems.Select(g => component(g))),
                ["properties"] = JObject.FromObject(model.ModelProperties)
            };
        }
    }
}
