using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Materials;

namespace EvroTra.Tools
{
    /// <summary>
    /// One gem of the document as the report sees it: its object, material, size, weight and
    /// template name (custom gems are breps or meshes with a gem material).
    /// </summary>
    public class GemData
    {
        public GemData(Guid id, RhinoGoldMaterial material, double size, double weight, bool isCustom, string template)
        {
            Id = id;
            Material = material;
            Size = size;
            Weight = weight;
            IsCustom = isCustom;
            Template = template;
        }

        public Guid Id { get; }

        public RhinoGoldMaterial Material { get; }

        public double Size { get; }

        public double Weight { get; }

        public bool IsCustom { get; }

        public string Template { get; }

        /// <summary>
        /// Groups the gems by material name, template and size (in the order they come), ordered by
        /// material, then type, then size.
        /// </summary>
        public static void SortByMaterialByTipeByWeight(List<GemData> gems, out Dictionary<GemSorting, List<GemData>> sorted)
        {
            var groups = new Dictionary<GemSorting, List<GemData>>(new GemSorting.EqualityComparer());
            foreach (var gem in gems.OrderBy(g => g.Material?.Name).ThenBy(g => g.Template).ThenBy(g => g.Size))
            {
                var key = new GemSorting(gem.Material?.Name, gem.Template, gem.Size);
                List<GemData> list;
                if (!groups.TryGetValue(key, out list))
                {
                    list = new List<GemData>();
                    groups.Add(key, list);
                }
                list.Add(gem);
            }
            sorted = groups;
        }
    }
}
