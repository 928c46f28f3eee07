using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Objects;

namespace EvroTra.Tools
{
    /// <summary>Sorts objects by their library material (keyed by the material's id); gems and objects without a library material are left out.</summary>
    public static class GroupByMaterials
    {
        public static void CreateGroupsNoGems(IEnumerable<RhinoObject> objects, out Dictionary<string, List<RhinoObject>> groups)
        {
            groups = new Dictionary<string, List<RhinoObject>>();
            if (objects == null) return;
            foreach (var obj in objects)
            {
                RhinoGoldMaterial material;
                if (obj is IGem || !LibraryRhinoGoldMaterials.GetRhinoObjectMaterial(obj, out material) || material == null) continue;
                var key = material.ID.ToString();
                List<RhinoObject> list;
                if (!groups.TryGetValue(key, out list)) groups[key] = list = new List<RhinoObject>();
                list.Add(obj);
            }
        }

        /// <summary>The same sorting, giving the objects' ids.</summary>
        public static void CreateGroupsIds(IEnumerable<RhinoObject> objects, out Dictionary<string, List<Guid>> groups)
        {
            Dictionary<string, List<RhinoObject>> byMaterial;
            CreateGroupsNoGems(objects, out byMaterial);
            groups = new Dictionary<string, List<Guid>>();
            foreach (var kv in byMaterial) groups[kv.Key] = kv.Value.ConvertAll(o => o.Id);
        }
    }
}
