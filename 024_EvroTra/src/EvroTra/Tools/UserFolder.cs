/*
 * Rebuilds the user folder by copying the installed default tree over it, optionally carrying over
 * the user's custom objects and presets. CreateUserFolderWithoutZip stages those subfolders in
 * temp, deletes the user folder, copies the defaults, records the folder path and version in the
 * registry, installs the toolbar file, then merges the staged folders back over the defaults.
 * MustBeCreate decides whether a rebuild is needed from the expected subfolders and the stored
 * version. ExecuteResetUserFolder asks the user, runs the rebuild and then rebuilds the libraries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Rhino;
using Rhino.Commands;
using Rhino.Runtime;
using Rhino.UI;
using RGLocalization;
using System.Diagnostics;

namespace EvroTra.Tools
{
    [CommandStyle(Style.ScriptRunner)]
    static public class UserFolder
    {
        #region Constants

        /// <summary>
        /// Registry value names stored under RhinoGoldSettings.ProductAndVersionKey; the version
        /// value is what MustBeCreate compares, and the third value is removed after every
        /// successful default copy.
        /// </summary>
        const string REGISTRY_VALUE_USER_FOLDER = "UserFolder";
        const string REGISTRY_VALUE_USER_FOLDER_VERSION = "UserFolderVersion";
        const string REGISTRY_VALUE_FORCE_CREATE_USER_FOLDER = "ElementsUpdated";

        #endregion

        #region Methods

        /// <summary>
        /// Returns false with errorMessage set on any failure; errorMessage is empty only on full
        /// success. With keepUserFiles false, every user change is lost.
        /// </summary>
        static public bool CreateUserFolderWithoutZip(
          bool keepUserFiles,
          out string errorMessage)
        {
            errorMessage = string.Empty;

            // The defaults live in RhinoGoldSettings.FOLDER_USER_FOLDER under the parent of the
            // plugin assembly's folder.
            string pluginFolder = GetApplicationPath();
            if (pluginFolder == null)
            {
                errorMessage = Localize.sApplication_path_cannot_be_found;
                return false;
            }

            string installationRootFolder = GetInstallationPath();
            string folderWithAllElements = Path.Combine(installationRootFolder, RhinoGoldSettings.FOLDER_USER_FOLDER);
            if (!Directory.Exists(folderWithAllElements))
            {
                errorMessage = string.Format(Localize.sSource_folder_0_doesn_t_exist_please_reinstall_RhinoGold_Render_Studio_, folderWithAllElements);
                return false;
            }

            // Every subdirectory at any depth of the default tree, as full paths.
            string[] arrayAllUsedElements = Directory.GetDirectories(folderWithAllElements, "*.*", SearchOption.AllDirectories);

            string[] onlyNames = new string[arrayAllUsedElements.Length];
            for (int i = 0; i < arrayAllUsedElements.Length; i++)
                onlyNames[i] = Path.GetFileName(arrayAllUsedElements[i]);

            // Maps each original user subfolder path to its staged temp copy, so the copy can
            // later be merged back to the same place.
            Dictionary<string, string> dicCopyCutElements = new Dictionary<string, string>();
            if (keepUserFiles)
            {
                // Only folders named exactly as the custom-objects or presets folder, at any
                // depth, are staged; all other user content is discarded.
                string[] arrayAllElementsUserFolders = Directory.GetDirectories(RhinoGoldSettings.Settings.FolderUserFolder, "*.*", SearchOption.AllDirectories);
                foreach (var element in arrayAllElementsUserFolders)
                {
                    string elementName = Path.GetFileName(element);
                    if (elementName != RhinoGoldSettings.FOLDER_CUSTOM_OBJECTS && elementName != RhinoGoldSettings.FOLDER_PRESETS)
                        continue;

                    if (arrayAllUsedElements.Contains(elementName))
                        continue;

                    // When a folder cannot be staged, the reset stops before the user folder is
                    // deleted, so the merge loop below never sees a null path.
                    string stagedFolder = CreateTempFolder(element);
                    if (stagedFolder == null)
                    {
                        // Already staged copies are discarded before returning, and the user
                        // folder itself is still untouched at this point.
                        foreach (string staged in dicCopyCutElements.Values)
                        {
                            try { Directory.Delete(staged, true); }
                            catch { }
                        }
                        errorMessage = string.Format(Localize.sThe_following_folders_were_not_copied_0_, elementName);
                        return false;
                    }
                    dicCopyCutElements.Add(element, stagedFolder);
                }
            }


            // Remove target if it already exist
            if (Directory.Exists(RhinoGoldSettings.Settings.FolderUserFolder))
            {
                try
                {
                    // Deletes the whole user folder recursively; staged copies in temp survive
                    // this step.
                    Directory.Delete(RhinoGoldSettings.Settings.FolderUserFolder, true);
                }
                catch (Exception ex)
                {
                    errorMessage = string.Format(Localize.sOld_user_folder_cannot_be_deleted_0_, ex.Message);
                    return false;
                }
            }

            try
            {
                // Copies the default tree recursively into the now empty user folder location.
                IO.DirectoryCopy(folderWithAllElements, RhinoGoldSettings.Settings.FolderUserFolder, true);
            }
            catch (Exception ex)
            {
                errorMessage = string.Format(Localize.sUser_Folder_cannot_be_copied_0_, ex.Message);
                // After a failed copy the staged user folders are written back into whatever was
                // created, overwriting same-named files, so user content is not left only in temp.
                foreach (KeyValuePair<string, string> staged in dicCopyCutElements)
                {
                    try
                    {
                        // Restored as the merge loop below does: user files replace the defaults already copied.
                        Directory.CreateDirectory(staged.Key);
                        foreach (string dirPath in Directory.GetDirectories(staged.Value, "*", SearchOption.AllDirectories))
                            Directory.CreateDirectory(dirPath.Replace(staged.Value, staged.Key));
                        foreach (string newPath in Directory.GetFiles(staged.Value, "*.*", SearchOption.AllDirectories))
                            File.Copy(newPath, newPath.Replace(staged.Value, staged.Key), true);
                        Directory.Delete(staged.Value, true);
                    }
                    catch { }
                }
                return false;
            }

            // Recording the path and current version here makes MustBeCreate return false on the
            // next check unless the version changes or a subfolder goes missing.
            IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_VALUE_USER_FOLDER, RhinoGoldSettings.Settings.FolderUserFolder);

            var currentVersion = Info.GetVersion();
            IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_VALUE_USER_FOLDER_VERSION, currentVersion);

            string targetRuiPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.RuiFileName);
            string sourceRuiPath = Path.Combine(pluginFolder, RhinoGoldSettings.FOLDER_RUI_FOLDER, RhinoGoldSettings.RuiFileName);

            // An existing toolbar file in the user folder is kept; the packaged one is copied only
            // when none exists there.
            if (!File.Exists(targetRuiPath) && File.Exists(sourceRuiPath))
            {
                File.Copy(sourceRuiPath, targetRuiPath, true);

                ToolbarFile rgToolBarFile = Rhino.RhinoApp.ToolbarFiles.FindByPath(targetRuiPath);

                // The copied toolbar file is opened in Rhino only when the active skin's name
                // contains "Dark" and Rhino has not already loaded that path.
                string skinInfo = Rhino.Runtime.Skin.ActiveSkin.ToString();
                if (skinInfo.Contains("Dark"))
                    if (rgToolBarFile == null)
                    {
                        ToolbarFile file = RhinoApp.ToolbarFiles.Open(targetRuiPath);
                    }
            }

            List<string> lstFoldersNotCopied = new List<string>();

            // Merges each staged folder back: subfolders are recreated and files copied with
            // overwrite, so user files replace defaults of the same name.
            foreach (KeyValuePair<string, string> element in dicCopyCutElements)
            {
                string targetFolder = element.Key;
                string currentFolder = element.Value;

                // If the parent no longer exists after the default copy, the staged content is not
                // restored but its temp copy is still deleted below.
                string targetParent = Directory.GetParent(targetFolder).FullName;
                if (Directory.Exists(targetParent))
                {
                    // On failure the parent folder's name, not the staged folder's name, is
                    // reported.
                    if (!Directory.Exists(targetFolder))
                    {
                        try
                        {
                            DirectoryInfo directoryInfo = Directory.CreateDirectory(targetFolder);
                        }
                        catch
                        {
                            lstFoldersNotCopied.Add(Path.GetFileName(targetParent));
                            continue;
                        }
                    }

                    //Now Create all of the directories
                    foreach (string dirPath in Directory.GetDirectories(currentFolder, "*", SearchOption.AllDirectories))
                        Directory.CreateDirectory(dirPath.Replace(currentFolder, targetFolder));

                    //Copy all the files & Replaces any files with the same name
                    foreach (string newPath in Directory.GetFiles(currentFolder, "*.*", SearchOption.AllDirectories))
                        File.Copy(newPath, newPath.Replace(currentFolder, targetFolder), true);
                }

                // Temp cleanup errors are ignored so one locked file does not stop the remaining
                // merges.
                try
                {
                    Directory.Delete(currentFolder, true);
                }
                catch { }
            }

            //Remove forced reset custom folders flag.
            bool result = IXVANOR.Register.RemoveOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_VALUE_FORCE_CREATE_USER_FOLDER);

            // Some folders failed to merge, so the call reports failure even though the defaults
            // and registry values are in place.
            if (lstFoldersNotCopied.Any())
            {
                // Each name is prefixed by a newline: ["A", "B"] gives "\nA\nB".
                var strErrors = lstFoldersNotCopied.Aggregate(string.Empty, (f1, f2) => f1 + Environment.NewLine + f2);
                errorMessage = string.Format(Localize.sThe_following_folders_were_not_copied_0_, strErrors);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false only when the user declines or cancels; a failed rebuild still returns
        /// true after its message is written to the command line.
        /// </summary>
        static public bool ExecuteResetUserFolder(bool showProblemQuestion = true)
        {
            if (showProblemQuestion)
                if (System.Windows.Forms.MessageBox.Show(Localize.sThere_is_a_problem_with_the_user_folder_Do_you_want_to_reset_it,
                  Localize.sRhinoGold, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }

            // Yes keeps custom objects and presets, No resets everything, Cancel aborts.
            System.Windows.Forms.DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(Localize.sDo_you_want_to_keep_custom_objects_and_presets,
              Localize.sReset_User_Folder, System.Windows.Forms.MessageBoxButtons.YesNoCancel);

            if (dlgResult == System.Windows.Forms.DialogResult.Cancel)
                return false;

            string errorMessage;
            if (CreateUserFolderWithoutZip(dlgResult == System.Windows.Forms.DialogResult.Yes, out errorMessage))
                RhinoApp.WriteLine(Localize.sUser_folder_was_reset_successfuly);
            else
                RhinoApp.WriteLine(errorMessage);

            // Runs whether or not the rebuild succeeded.
            Kernel.CreateLibraries();

            return true;
        }

        static public string GetApplicationPath()
        {
            // get application path without name
            string pathWithName = Assembly.GetExecutingAssembly().Location;
            return Path.GetDirectoryName(pathWithName);
        }

        /// <summary>
        /// Returns the parent of the plugin assembly's folder, or null when that folder path is
        /// empty or blank.
        /// </summary>
        static public string GetInstallationPath()
        {
            string pluginFolder = GetApplicationPath();
            if (string.IsNullOrEmpty(pluginFolder) || string.IsNullOrWhiteSpace(pluginFolder))
                return null;

            // For a plugin in C:\Install\Plugin this yields C:\Install.
            return Directory.GetParent(pluginFolder).FullName;
        }

        /// <summary>
        /// Copies originalFolder recursively into a new GUID-named folder under the system temp
        /// path and returns that path. Returns null if the source is missing or the temp folder
        /// cannot be created; errors while copying files propagate to the caller.
        /// </summary>
        private static string CreateTempFolder(string originalFolder)
        {
            if (!Directory.Exists(originalFolder))
                return null;

            // A fresh GUID name means the target is new, so copying without overwrite cannot
            // collide.
            string tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            try
            {
                var info = Directory.CreateDirectory(tempFolder);
            }
            catch
            {
                return null;
            }

            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(originalFolder, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(originalFolder, tempFolder));

            //Copy all the files & Replaces any files with the same name
            foreach (string newPath in Directory.GetFiles(originalFolder, "*.*", SearchOption.AllDirectories))
                File.Copy(newPath, newPath.Replace(originalFolder, tempFolder), false);

            return tempFolder;
        }

        /// <summary>
        /// True when the user folder or any of its seven expected subfolders is missing, when no
        /// version was recorded, or when the running version is newer than the recorded one.
        /// </summary>
        static public bool MustBeCreate()
        {
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderUserFolder))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_ADDONS)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_BACKGROUND)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_CUSTOM_OBJECTS)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_ENVIRONMENTS)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_PRESETS)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_TEXTURES)))
                return true;

            if (!Directory.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, RhinoGoldSettings.FOLDER_MATERIALS)))
                return true;

            string registryVersion = IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, REGISTRY_VALUE_USER_FOLDER_VERSION);
            if (string.IsNullOrEmpty(registryVersion))
                return true;

            var currentVersion = Info.GetVersion();
            // A positive result means the current version is greater, e.g. running a newer build
            // than the one that last built the folder; an equal or older current version keeps the
            // folder.
            int compare = Info.CompareVersions(currentVersion, registryVersion);

            if (compare > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Opens the user folder in Windows Explorer by passing its path as the argument; returns
        /// true once the process is started.
        /// </summary>
        static public bool OpenUserFolder()
        {
            var process = new Process
            {
                StartInfo =
      {
        FileName = "explorer.exe",
        Arguments = RhinoGoldSettings.Settings.FolderUserFolder
      }
            };
            process.Start();

            return true;
        }

        #endregion Methods
    }
}
