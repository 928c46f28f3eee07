using System.Linq;
using Rhino;
using EvroTra.Materials;

namespace RhinoGold.Comandos.Elements
{
    /// <summary>The metal and gem materials of the active document, found (or added) by name.</summary>
    public static class DocumentMaterials
    {
        public static int GetMetalMaterialIndex(string name, out RhinoGoldMaterial material)
        {
            return GetMaterialIndex(name, RhinoGoldMaterialType.Metal, out material);
        }

        public static int GetGemMaterialIndex(string name, out RhinoGoldMaterial material)
        {
            return GetMaterialIndex(name, RhinoGoldMaterialType.Gem, out material);
        }

        /// <summary>Index of the document material with this name, added to the document when missing; -1 without a document.</summary>
        private static int GetMaterialIndex(string name, RhinoGoldMaterialType type, out RhinoGoldMaterial material)
        {
            material = new RhinoGoldMaterial { Name = name, MaterialType = type };
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return -1;
            var table = doc.Materials;
            var index = Enumerable.Range(0, table.Count).FirstOrDefault(i => table[i].Name == name);
            if (table.Count > 0 && table[index].Name == name)
                return index;
            return table.Add(new Rhino.DocObjects.Material { Name = name });
        }
    }
}
