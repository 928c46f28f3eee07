// Stand-in for RhinoCommon's Rhino.UI.ToolbarFileCollection: the toolbar (.rui) files the host has open.
using System;
using System.Collections.Generic;
using System.IO;

namespace Rhino.UI
{
    public class ToolbarFileCollection
    {
        readonly List<ToolbarFile> m_files = new List<ToolbarFile>();

        internal ToolbarFileCollection() { }

        public int Count => m_files.Count;

        public ToolbarFile this[int index] => m_files[index];

        internal void Remove(ToolbarFile file) => m_files.Remove(file);

        public ToolbarFile FindByPath(string path) =>
            m_files.Find(f => string.Equals(Path.GetFullPath(f.Path), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase));

        /// <summary>Opens the file (once); null when it does not exist.</summary>
        public ToolbarFile Open(string path)
        {
            if (!File.Exists(path)) return null;
            var file = FindByPath(path);
            if (file == null) m_files.Add(file = new ToolbarFile(path));
            return file;
        }
    }
}
