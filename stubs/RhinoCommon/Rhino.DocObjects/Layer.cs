// Stand-in for the CAD host SDK's Rhino.DocObjects.Layer: a named document layer; sublayers have a parent.
using System;
using System.Drawing;
using Rhino.DocObjects.Tables;

namespace Rhino.DocObjects
{
    public class Layer
    {
        internal LayerTable Table;

        public Layer()
        {
            Id = Guid.NewGuid();
            Index = -1;
        }

        public Guid Id { get; internal set; }
        public int Index { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public Guid ParentLayerId { get; set; }
        public Color Color { get; set; } = Color.Black;
        public bool IsVisible { get; set; } = true;
        public bool IsLocked { get; set; }
        public bool IsDeleted { get; internal set; }

        /// <summary>The parents' names and this one's, joined by "::".</summary>
        public string FullPath
        {
            get
            {
                var parent = Table != null && ParentLayerId != Guid.Empty ? Table.FindId(ParentLayerId) : null;
                return parent != null ? parent.FullPath + "::" + Name : Name;
            }
        }

        public override string ToString()
        {
            return FullPath;
        }
    
        public int RenderMaterialIndex { get; set; } = -1;

        /// <summary>The table holds this very object, so changes are already in it; true while it is in a document.</summary>
        public bool CommitChanges()
        {
            return Table != null;
        }
}
}
