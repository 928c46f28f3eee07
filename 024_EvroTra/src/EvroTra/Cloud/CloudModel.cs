using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Rhino.Geometry;

namespace EvroTra.Cloud
{
    /// <summary>A model of the user's cloud catalogue: its identity, state, categories, components and published properties.</summary>
    public class CloudModel
    {
        public string Guid = string.Empty;
        public string Name = string.Empty;
        public string Sku = string.Empty;
        public bool IsRing;
        /// <summary>Whether the model is public, as the server's localized "true"/"false" text.</summary>
        public string Active = string.Empty;
        public bool Pending;
        public string PublicUrl = string.Empty;
        /// <summary>The preview image urls (small first).</summary>
        public List<string> BasicPreview = new List<string>();
        public List<CloudModelCategory> CategoriesInfo = new List<CloudModelCategory>();
        public List<CloudComponentGem> ComponentsGems = new List<CloudComponentGem>();
        public List<CloudComponentMetal> ComponentsMetals = new List<CloudComponentMetal>();
        public CloudModelProperties ModelProperties = new CloudModelProperties();

        public CloudModel()
        {
        }

        /// <summary>A copy of a model (its lists copied, their items shared).</summary>
        public CloudModel(CloudModel other)
        {
            Guid = other.Guid;
            Name = other.Name;
            Sku = other.Sku;
            IsRing = other.IsRing;
            Active = other.Active;
            Pending = other.Pending;
            PublicUrl = other.PublicUrl;
            BasicPreview = new List<string>(other.BasicPreview);
            CategoriesInfo = new List<CloudModelCategory>(other.CategoriesInfo);
            ComponentsGems = new List<CloudComponentGem>(other.ComponentsGems);
            ComponentsMetals = new List<CloudComponentMetal>(other.ComponentsMetals);
            ModelProperties = other.ModelProperties;
        }

        /// <summary>The folder a model's files are downloaded to, in the user's cloud folder.</summary>
        public static string ModelPath(CloudModel model)
        {
            return Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder ?? Path.GetTempPath(), "Cloud", model.Guid);
        }

        /// <summary>The document objects of each component, by the component's reference.</summary>
        public Dictionary<Guid, List<Guid>> GetModelComponentsGuids()
        {
            var components = ComponentsMetals.Cast<CloudComponent>().Concat(ComponentsGems);
            var result = new Dictionary<Guid, List<Guid>>();
            foreach (var component in components)
                result[component.Reference] = new List<Guid>(component.RhinogoldIds);
            return result;
        }

        /// <summary>
        /// Writes each component's mesh as a Wavefront OBJ file (named by the component's reference) in a new temporary
        /// folder; paths gets the files. False when a mesh is missing or a file cannot be written.
        /// </summary>
        public static bool GetMeslhThreadingCollections(List<Tuple<Guid, Mesh>> components, out List<string> paths)
        {
            paths = new List<string>();
            if (components == null)
                return false;
            var folder = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var component in components)
            {
                if (component.Item2 == null)
                    return false;
                var path = Path.Combine(folder, component.Item1 + ".obj");
                try
                {
                    File.WriteAllText(path, ToObj(component.Item2));
                }
                catch (IOException)
                {
                    return false;
                }
                paths.Add(path);
            }
            return true;
        }

        private static string ToObj(Mesh mesh)
        {
            var text = new StringBuilder();
            foreach (var v in mesh.Vertices)
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", v.X, v.Y, v.Z));
            foreach (var f in mesh.Faces)
                text.AppendLine(f.IsQuad
                    ? string.Format("f {0} {1} {2} {3}", f.A + 1, f.B + 1, f.C + 1, f.D + 1)
                    : string.Format("f {0} {1} {2}", f.A + 1, f.B + 1, f.C + 1));
            return text.ToString();
        }
    }
}
