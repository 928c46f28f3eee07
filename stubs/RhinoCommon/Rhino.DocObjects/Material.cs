// Stand-in for the CAD host SDK's Rhino.DocObjects.Material: a document material's plain settings.
using System;
using System.Drawing;

namespace Rhino.DocObjects
{
    public class Material
    {
        internal Tables.MaterialTable Table;

        /// <summary>Data other code keeps with the material.</summary>
        public Rhino.Collections.ArchivableDictionary UserDictionary { get; } = new Rhino.Collections.ArchivableDictionary();

        public Material()
        {
            Id = Guid.NewGuid();
            Index = -1;
        }

        public Guid Id { get; internal set; }
        public int Index { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public Color DiffuseColor { get; set; } = Color.White;
        public double Transparency { get; set; }
        public double Shine { get; set; }

        readonly System.Collections.Generic.Dictionary<string, string> m_userStrings = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>Attaches a named text to the material (null or empty removes it).</summary>
        public bool SetUserString(string key, string value)
        {
            if (key == null) return false;
            if (string.IsNullOrEmpty(value)) m_userStrings.Remove(key);
            else m_userStrings[key] = value;
            return true;
        }

        public string GetUserString(string key)
        {
            string value;
            return key != null && m_userStrings.TryGetValue(key, out value) ? value : null;
        }

        Texture m_environmentTexture;

        public Texture GetEnvironmentTexture()
        {
            return m_environmentTexture;
        }

        public bool SetEnvironmentTexture(Texture texture)
        {
            m_environmentTexture = texture;
            return true;
        }

        /// <summary>The table holds this very object, so changes are already in it; true while it is in a document.</summary>
        public bool CommitChanges()
        {
            return Table != null;
        }
    
        /// <summary>A new copy of the host's default material (plain white).</summary>
        public static Material DefaultMaterial => new Material();
        Texture m_bitmapTexture;

        public Texture GetBitmapTexture() => m_bitmapTexture;

        /// <summary>Uses the image file as the material's texture; false when the file does not exist.</summary>
        public bool SetBitmapTexture(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !System.IO.File.Exists(filename)) return false;
            m_bitmapTexture = new Texture { FileName = filename };
            return true;
        }

        public void Dispose() { }
}
}
