/*
 * Keeps a catalog of texture image files found under the configured textures folder. Each file is
 * held three ways: its full path in one list, its name without extension in a parallel list, and
 * an entry in the inherited Items collection. The constructor and Refresh rebuild all three from
 * disk, so Add and Remove change the files on disk and then re-scan rather than editing the lists.
 * Name lookups depend on the two lists staying index-aligned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rv;
using Rhino;

namespace EvroTra.Libraries
{
    public class LibraryTextures : Library<string>
    {
        private List<string> _textureFiles;

        private List<string> _textureNames;

        public LibraryTextures()
        {
            LoadTextures();
        }

        public List<string> TextureNames
        {
            get { return _textureNames; }
            set { _textureNames = value; }
        }

        public List<string> TextureFiles
        {
            get { return _textureFiles; }
            set { _textureFiles = value; }
        }

        /// <summary>
        /// Returns null when the file is missing; otherwise it loads a new Bitmap, which the caller
        /// should dispose.
        /// </summary>
        public Bitmap GetTexture(string path)
        {
            if (!File.Exists(path)) return null;
            return new Bitmap(path);
        }

        private void LoadTextures()
        {
            // Items is cleared first so that a rebuild never duplicates entries.
            Items.Clear();
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderTextures)) return;
            // The search recurses into every subfolder with the resource-supplied pattern, so
            // files copied into the subfolder used by Add are found too.
            _textureFiles =
                Directory.GetFiles(RhinoGoldSettings.Settings.FolderTextures, Resource1.String16,
                    SearchOption.AllDirectories).ToList();
            _textureNames = new List<string>();
            // Each path adds its name at the same index as the path, which is what lets
            // FindPathByName map a name back to a file.
            foreach (var path in _textureFiles)
            {
                string filename1 = Path.GetFileNameWithoutExtension(path);
                _textureNames.Add(filename1);
                Items.Add(new LibraryItem<string>(filename1, path) { Path = path });
            }
        }

        public string FindPathByName(string name)
        {
            // The match is exact and case-sensitive; when two subfolders hold files with the same
            // name, the first one found wins.
            var index = _textureNames.FindIndex(c => c == name);            
            if (index != -1)
            {
                return _textureFiles[index];
            }
            // An empty string, not null, signals that the name is unknown; Remove checks for both.
            return string.Empty;
        }

        public void Refresh()
        {
            if (_textureFiles != null) _textureFiles.Clear();
            if (_textureNames != null) _textureNames.Clear();
            LoadTextures();
        }
                
        public bool Add(string path)
        {
            try
            {
                if (!File.Exists(path)) return false;
                // Added files go into a fixed subfolder of the textures folder, which is created
                // on first use.
                var folderTextures = System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderTextures, Resource1.String13);
                if (!Directory.Exists(folderTextures))
                {
                    DirectoryInfo d1 = Directory.CreateDirectory(folderTextures);
                }
                var newPath = Path.Combine(folderTextures, Path.GetFileName(path));
                // Overwrite is true, so adding a file whose name is already in that subfolder
                // replaces the older copy.
                File.Copy(path, newPath, true);
                Refresh();
                return true;
            }
            catch
            {
                // Any failure, such as a copy or permission error, is swallowed and reported only
                // as false.
                return false;
            }
        }

        public bool Remove(string name)
        {
            try
            {
                var path = FindPathByName(name);
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                // This deletes the file itself from disk, not just the catalog entry; any error is
                // shown in a message box.
                File.Delete(path);
                Refresh();
                return true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                return false;
            }
        }
    }
}
