/*
 * Keeps an in-memory list of brush templates built from the .roz files in the personal and shared
 * profile folders. The constructor, and every add, save or unmatched delete, clears the list and
 * rescans both folders, so afterwards the list mirrors what is on disk. Lookups go by each
 * template's Name, and new brushes are copied into the shared folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Resources;

namespace RhinoEmboss.Kernel.Libraries
{
    [Serializable]
    public class BrushLibrary
    {
        /// <summary>
        /// Filled in folder order, personal profiles first and shared ones second, so a name
        /// present in both appears twice and the lookups return the personal one.
        /// </summary>
        private List<BrushTemplate> _brushes;

        public BrushLibrary()
        {
            _brushes = new List<BrushTemplate>();
            LoadSavedBrushes();

        }

        public List<BrushTemplate> Brushes
        {
            get { return _brushes; }
            set { _brushes = value; }
        }

        private void LoadSavedBrushes()
        {
            if (Directory.Exists(SessionState.Instance.ProfilesFolder))
            {
                FillBrushListFrom(SessionState.Instance.ProfilesFolder);
            }

            if (Directory.Exists(SessionState.Instance.SharedProfilesFolder))
            {
                FillBrushListFrom(SessionState.Instance.SharedProfilesFolder);
            }
        }

        private void FillBrushListFrom(string folderpath)
        {
            // Files are picked by the .roz pattern alone, and each is handed to BrushTemplate to
            // read.
            List<string> brushfiles = Directory.GetFiles(folderpath, "*.roz").ToList();
            foreach (string file in brushfiles)
            {
                BrushTemplate brush = new BrushTemplate(file);
                _brushes.Add(brush);
            }
        }

        public bool AddNewBrush(string fullpathfilename)
        {
            if (string.IsNullOrEmpty(fullpathfilename)) return false;
            if (!File.Exists(fullpathfilename)) return false;
            string ext = Path.GetExtension(fullpathfilename);
            if (string.IsNullOrEmpty(ext)) return false;
            // Because of the upper-casing, the resolved string must match in upper case for the
            // file to be accepted.
            ext = ext.ToUpper();
            if (string.IsNullOrEmpty(ext)) return false;
            if (ext.Contains(StringResolver.GetString(16688)))
            {
                // copy the file to the brushes folder
                string fileName = Path.GetFileName(fullpathfilename);
                string toFile = Path.Combine(SessionState.Instance.SharedProfilesFolder, fileName);
                // File.Copy without overwrite fails when the shared folder already holds that file
                // name, and any failure returns false without touching the list.
                try { File.Copy(fullpathfilename, toFile); }
                catch { return false; }

                // reload
                UpdateBrushList();

                return true;
            }
            return false;
        }

        public bool ExistByName(string fileName)
        {
            foreach (BrushTemplate brush in _brushes)
            {
                if (brush.Name == fileName)
                    return true;
            }
            return false;
        }

        public BrushTemplate FindByName(string name)
        {
            foreach (BrushTemplate brush in _brushes)
            {
                if (brush.Name == name) return brush;
            }
            return null;
        }

        public bool DeleteByName(string name)
        {
            for (int i = 0; i < _brushes.Count; i++)
            {
                if (_brushes[i].Name == name)
                {
                    if (File.Exists(_brushes[i].FilePath))
                    {
                        // The file goes before the entry; a match returns true without a rescan,
                        // while no match rescans the folders and returns false.
                        File.Delete(_brushes[i].FilePath);
                    }
                    _brushes.RemoveAt(i);
                    return true;
                }
            }
            UpdateBrushList();
            return false;
        }

        public string GetNewBrushName()
        {
            int i = 1;
            while (true)
            {
                string index = string.Empty;
                // Pads the counter to three digits: 7 gives "007.roz", 42 gives "042.roz", and 100
                // or more gets no padding.
                if (i < 100) index = "0";
                if (i < 10) index += "0";
                string name = String.Format("{0}{1}.roz", index, i);
                // Returns the first candidate no loaded brush uses as its Name; the loop ends
                // because the list is finite.
                if (FindByName(name) == null)
                    return name;
                i ++;
            }
        }

        public bool SaveOrReplace(BrushTemplate brush)
        {
            if (_brushes == null) return false;
            // The list is reloaded even when Save returns false, and that result is what the
            // caller receives.
            bool ret = brush.Save();
            UpdateBrushList();
            return ret;
            
        }

        private void UpdateBrushList()
        {
            _brushes.Clear();
            LoadSavedBrushes();
        }
    }
}
