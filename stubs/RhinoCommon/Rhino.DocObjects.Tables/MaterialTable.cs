// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.MaterialTable: a document's materials as a plain list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.DocObjects.Tables
{
    public class MaterialTable
    {
        readonly RhinoDoc m_doc;
        readonly List<Material> m_materials = new List<Material>();

        internal MaterialTable(RhinoDoc doc)
        {
            m_doc = doc;
        }

        public RhinoDoc Document
        {
            get { return m_doc; }
        }

        public int Count
        {
            get { return m_materials.Count; }
        }

        /// <summary>The material at the index; out of range, the current material (the default one for -1), as the host gives.</summary>
        public Material this[int index]
        {
            get { return index >= 0 && index < m_materials.Count ? m_materials[index] : CurrentMaterialIndex >= 0 && CurrentMaterialIndex < m_materials.Count ? m_materials[CurrentMaterialIndex] : Material.DefaultMaterial; }
        }

        /// <summary>Adds a default material; returns its index.</summary>
        public int Add()
        {
            return Add(new Material());
        }

        /// <summary>Puts the material in the table; returns its index.</summary>
        public int Add(Material material)
        {
            if (material.Table != null)
                material = new Material { Name = material.Name, DiffuseColor = material.DiffuseColor, Transparency = material.Transparency, Shine = material.Shine };
            material.Index = m_materials.Count;
            material.Table = this;
            m_materials.Add(material);
            return material.Index;
        }

        public int Find(Guid materialId, bool ignoreDeletedMaterials)
        {
            var material = m_materials.FirstOrDefault(m => m.Id == materialId);
            return material != null ? material.Index : -1;
        }
    
        /// <summary>The material new objects get; -1 for the default material.</summary>
        public int CurrentMaterialIndex { get; set; } = -1;
}
}
