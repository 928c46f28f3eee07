using System.Collections.Generic;
using System.Drawing;
using System.IO;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Libraries
{
    /// <summary>A saved dynamic profile: its profiles (positions and shapes along the rail), its caps and a thumbnail, kept in a file.</summary>
    public class DynamicProlifePreset
    {
        public string Name { get; protected set; }
        public string FilePath { get; protected set; }
        public Bitmap Thumbnail { get; protected set; }
        public double CapHeight { get; protected set; }
        public CapType CapType { get; protected set; }
        public List<Profile> ProfliesInfo { get; protected set; } = new List<Profile>();

        /// <summary>Deletes the preset's file; false when there is none.</summary>
        internal bool DeleteFile()
        {
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath)) return false;
            File.Delete(FilePath);
            return true;
        }
    }
}
