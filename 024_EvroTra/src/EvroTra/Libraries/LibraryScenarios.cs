using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace EvroTra.Libraries
{
    /// <summary>
    /// Scenario files in the settings' scenario folder. scenarioNames[i] is the file name of
    /// scenarioFiles[i] without its extension.
    /// </summary>
    public class LibraryScenarios
    {
        List<string> scenarioFiles;
        List<string> scenarioNames;
        
        public LibraryScenarios()
        {
            readFiles();
        }
        /// <summary>
        /// This property returns Scenario names.
        /// </summary>
        public List<string> ScenarioNames 
        { 
            get 
            { 
                return scenarioNames;
            } 
            set 
            {
                scenarioNames = value;
            }
        }
        /// <summary>
        /// This property returns scenario files' name.
        /// </summary>
        public List<string> ScenarioFiles 
        { 
            get 
            { 
                return scenarioFiles;
            } 
            set 
            {
                scenarioFiles = value;
            }
        }
        /// <summary>
        /// Reads exist scenario files
        /// </summary>
        void readFiles()
        {
            // When the folder is missing, both lists keep their previous values, which are null on
            // first construction.
            if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderScenario))
                return;
            scenarioFiles = Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderScenario).ToList();
            scenarioNames = new List<string>();
            foreach (var item in scenarioFiles)
            {
                // Files that differ only in extension get the same name, and lookups by name
                // return the first of them.
                scenarioNames.Add(Path.GetFileNameWithoutExtension(item));
            }
        }
        /// <summary>
        /// Find corresponding scenario file by it's name
        /// </summary>
        /// <param name="name">Scenario file name</param>
        /// <returns>File's path</returns>
        public string FindPathByName(string name)
        {
            // Matching is exact and case-sensitive.
            var index = scenarioNames.FindIndex(c => c == name);
            if (index != -1)
                return scenarioFiles[index];

            // An empty string is returned when no scenario has this name.
            return string.Empty;
        }
        /// <summary>
        /// Updates the scenario lib
        /// </summary>
        public void Refresh()
        {
            // Both lists are cleared and reread together so their indexes stay aligned.
            if (scenarioFiles != null) scenarioFiles.Clear();
            if (scenarioNames != null) scenarioNames.Clear();
            readFiles();
        }
        /// <summary>
        /// Adds the scenario item to settings folder same as the passed path
        /// </summary>
        /// <param name="path">scenario file path</param>
        public bool Add(string path)
        {
            try
            {
                if (!File.Exists(path))
                    return false;
                // The file name is kept, and Copy overwrites a library file of the same name.
                var tPath = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderScenario, Path.GetFileName(path));

                File.Copy(path, tPath, true);

                Refresh();
                return true;
            }
            catch
            {
                // Any failure during the copy or the refresh is reported as false.
                return false;
            }
        }
        /// <summary>
        /// Removes the scenario from library
        /// </summary>
        /// <param name="name">scenario file name</param>
        public bool Remove(string name)
        {
            try
            {
                // Refresh runs after the delete so that the removed entry leaves both lists.
                File.Delete(FindPathByName(name));
                Refresh();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
