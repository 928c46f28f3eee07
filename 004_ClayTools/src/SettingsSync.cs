/*
 * Copies settings files from a folder under the user's application data into the plug-in's toolbar
 * template folders, but only files whose names the plug-in directory does not already ship.
 * SyncSettingsFiles resolves the three base paths and runs SyncFolder once for each of three
 * subfolder names. It does nothing if the application-data folder is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Rhino;
using Rhino.UI;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;

using ClayKernel;
using LocalizationGlobal;

using LocalizationGlobal.Localization;

using IXVANORGlobal = LocalizationGlobal.Localization.Localize;

namespace ClayTools
{
    class SettingsSync
    {
        #region Methods (2) 

        internal static void SyncSettingsFiles()
        {
			if (!Directory.Exists(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),StringResolver.ReadString(13828))))
                return;
            
            string csPath = Path.Combine(ClayooPlugIn.Session.PlugInDirectory,StringResolver.ReadString(13889));
            string PathRU = Path.Combine(ClayooPlugIn.Session.ToolbarTemplatePath,StringResolver.ReadString(13889));

			string TempAppPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), StringResolver.ReadString(13828));

			SyncFolder(TempAppPath,csPath,PathRU, StringResolver.ReadString(13902));
			SyncFolder(TempAppPath, csPath, PathRU, StringResolver.ReadString(13915));

            SyncFolder(TempAppPath, csPath, PathRU, StringResolver.ReadString(264));

		}

		/// <summary>
		/// Compares file names in one subfolder of the application-data folder and of the plug-in
		/// folder, and copies any missing ones into the matching target subfolder.
		/// </summary>
		private static void SyncFolder(string appDataPath,string sourcePath, string targetPath, string folderName)
		{
			string ClayooAppSpecPath = Path.Combine(appDataPath, folderName);
			string CSPathRu = Path.Combine(sourcePath, folderName);

			// Without both folders there is nothing to compare, so the call ends.
			if (!Directory.Exists(CSPathRu) || !Directory.Exists(ClayooAppSpecPath))
				return;

			var listCSFiles = Directory.GetFiles(CSPathRu).ToList();
			var listClayooFiles = Directory.GetFiles(ClayooAppSpecPath).ToList();

			List<string> Files = new List<string>(listCSFiles.Count);
			foreach (var f in listCSFiles)
			{
				Files.Add(Path.GetFileName(f));
			}

			List<string> fAppClayoo = new List<string>(listClayooFiles.Count);
			foreach (var f in listClayooFiles)
			{
				fAppClayoo.Add(Path.GetFileName(f));
			}


			// fAppClayoo and listClayooFiles were filled in the same order, so index x gives the
			// name and full path of the same file.
			for (int x = 0; x < fAppClayoo.Count; x++)
			{
				var FA = fAppClayoo[x];
				// Only names absent from the plug-in folder are copied, and an existing target
				// file is never overwritten. File.Copy throws if the target subfolder does not
				// exist.
				if (!Files.Contains(FA))
				{
                    var fullPath = Path.Combine(targetPath, folderName, FA);
                    if (!File.Exists(fullPath))
                    {
                        File.Copy(listClayooFiles[x], fullPath);
                    }
				}
			}
		}

        #endregion Methods 
    }
}
