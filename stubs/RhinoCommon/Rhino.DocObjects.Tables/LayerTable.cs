// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.LayerTable: a document's layers as a plain list,
// starting with the "Default" layer as the current one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Rhino.DocObjects.Tables
{
    public class LayerTable : IEnumerable<Layer>
    {
        readonly RhinoDoc m_doc;
        readonly List<Layer> m_layers = new List<Layer>();
        int m_current;

        internal LayerTable(RhinoDoc doc)
        {
            m_doc = doc;
            Add("Default", Color.Black);
        }

        public RhinoDoc Document
        {
            get { return m_doc; }
        }

        public int Count
        {
            get { return m_layers.Count; }
        }

        public int ActiveCount
        {
            get { return m_layers.Count(l => !l.IsDeleted); }
        }

        /// <summary>The layer at the index; out of range, the current layer, as the host gives.</summary>
        public Layer this[int index]
        {
            get { return index >= 0 && index < m_layers.Count ? m_layers[index] : CurrentLayer; }
        }

        public int CurrentLayerIndex
        {
            get { return m_current; }
        }

        public Layer CurrentLayer
        {
            get { return m_layers[m_current]; }
        }

        public bool SetCurrentLayerIndex(int layerIndex, bool quiet)
        {
            if (layerIndex < 0 || layerIndex >= m_layers.Count || m_layers[layerIndex].IsDeleted)
                return false;
            m_current = layerIndex;
            return true;
        }

        /// <summary>Adds a copy of the layer; -1 when its name is empty or already used under the same parent.</summary>
        public int Add(Layer layer)
        {
            if (layer == null || string.IsNullOrEmpty(layer.Name))
                return -1;
            if (m_layers.Any(l => !l.IsDeleted && l.ParentLayerId == layer.ParentLayerId && string.Equals(l.Name, layer.Name, StringComparison.OrdinalIgnoreCase)))
                return -1;
            var copy = new Layer
            {
                Name = layer.Name,
                ParentLayerId = layer.ParentLayerId,
                Color = layer.Color,
                IsVisible = layer.IsVisible,
                IsLocked = layer.IsLocked,
                Index = m_layers.Count,
                Table = this
            };
            m_layers.Add(copy);
            return copy.Index;
        }

        public int Add(string layerName, Color layerColor)
        {
            return Add(new Layer { Name = layerName, Color = layerColor });
        }

        /// <summary>The index of the top-level or sub layer with this name, or -1.</summary>
        public int Find(string layerName, bool ignoreDeletedLayers)
        {
            var layer = m_layers.FirstOrDefault(l => (!ignoreDeletedLayers || !l.IsDeleted) && string.Equals(l.Name, layerName, StringComparison.OrdinalIgnoreCase));
            return layer != null ? layer.Index : -1;
        }

        public int FindByFullPath(string layerPath, int notFoundReturnValue)
        {
            var layer = m_layers.FirstOrDefault(l => !l.IsDeleted && string.Equals(l.FullPath, layerPath, StringComparison.OrdinalIgnoreCase));
            return layer != null ? layer.Index : notFoundReturnValue;
        }

        public Layer FindId(Guid layerId)
        {
            return m_layers.FirstOrDefault(l => l.Id == layerId);
        }

        public IEnumerator<Layer> GetEnumerator()
        {
            return m_layers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
