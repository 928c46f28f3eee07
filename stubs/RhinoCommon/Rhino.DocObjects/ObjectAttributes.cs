// Stand-in for the CAD host SDK's Rhino.DocObjects.ObjectAttributes: an object's name, layer, colour, material and groups.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Rhino.DocObjects
{
    public class ObjectAttributes
    {
        List<int> m_groups = new List<int>();

        public Guid ObjectId { get; set; }
        public string Name { get; set; } = string.Empty;
        public int LayerIndex { get; set; }
        ObjectMode m_mode;
        bool m_visible = true;

        /// <summary>As in the host, a hidden mode makes the attributes not visible, and any other mode visible.</summary>
        public ObjectMode Mode
        {
            get { return m_mode; }
            set { m_mode = value; m_visible = value != ObjectMode.Hidden; }
        }

        /// <summary>As in the host, making hidden attributes visible sets their mode back to normal.</summary>
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; if (value && m_mode == ObjectMode.Hidden) m_mode = ObjectMode.Normal; }
        }
        public Color ObjectColor { get; set; } = Color.Black;
        public ObjectColorSource ColorSource { get; set; }
        public int MaterialIndex { get; set; } = -1;
        public ObjectMaterialSource MaterialSource { get; set; }
        public ObjectLinetypeSource LinetypeSource { get; set; }
        public int LinetypeIndex { get; set; } = -1;
        public ObjectDecoration ObjectDecoration { get; set; }

        public int GroupCount
        {
            get { return m_groups.Count; }
        }

        public int[] GetGroupList()
        {
            return m_groups.Count > 0 ? m_groups.ToArray() : null;
        }

        public void AddToGroup(int groupIndex)
        {
            if (groupIndex >= 0 && !m_groups.Contains(groupIndex))
                m_groups.Add(groupIndex);
        }

        public void RemoveFromGroup(int groupIndex)
        {
            m_groups.Remove(groupIndex);
        }

        public void RemoveFromAllGroups()
        {
            m_groups.Clear();
        }

        public ObjectAttributes Duplicate()
        {
            var copy = (ObjectAttributes)MemberwiseClone();
            copy.m_groups = new List<int>(m_groups);
            return copy;
        }
    
        public int WireDensity { get; set; } = 1;

        Rhino.Display.DisplayModeDescription m_displayModeOverride;

        public bool SetDisplayModeOverride(Rhino.Display.DisplayModeDescription mode)
        {
            m_displayModeOverride = mode;
            return mode != null;
        }

        /// <summary>As SetDisplayModeOverride(mode); the stand-in keeps one override for every viewport.</summary>
        public bool SetDisplayModeOverride(Rhino.Display.DisplayModeDescription mode, System.Guid rhinoViewportId) => SetDisplayModeOverride(mode);

        /// <summary>The colour the object is drawn in: its own colour, or its layer's.</summary>
        public Color DrawColor(RhinoDoc document)
        {
            if (ColorSource == ObjectColorSource.ColorFromObject || document == null || LayerIndex < 0 || LayerIndex >= document.Layers.Count)
                return ObjectColor;
            return document.Layers[LayerIndex].Color;
        }

        public Color DrawColor(RhinoDoc document, Guid viewportId) => DrawColor(document);
}
}
