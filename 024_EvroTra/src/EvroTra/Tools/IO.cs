using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace EvroTra.Tools
{
    public static class IO
    {
        #region Public Methods
     
        /// <summary>
        /// Copy a Folder 
        /// </summary>
        /// <param name="originFolder">Origin folder .</param>     
        /// <param name="targetFolder">Folder where copies</param>     
        /// <param name="recursive">if false it will not copy the branches. Default False</param>     
        /// <returns>True if copy is OK</returns>     
        public static bool CopyFolder(string originFolder, string targetFolder, bool recursive = false)
        {
            #region Si se quiere reccursividad
            try
            {
                if (recursive)
                {
                    // In recursive mode a missing origin folder is not created, so GetFiles throws
                    // and the call returns false.
                    if (!Directory.Exists(targetFolder)) Directory.CreateDirectory(targetFolder);
                    //Pasar Archivos
                    string[] archivosRec = Directory.GetFiles(originFolder);
                    foreach (var archivo in archivosRec)
                    {
                        string nombre = Path.GetFileName(archivo);
                        if (string.IsNullOrEmpty(nombre)) { continue; }
                        string targetArch = Path.Combine(targetFolder, nombre);
                        // File.Copy does not overwrite, so a file already in the target throws and
                        // aborts the whole copy with false.
                        File.Copy(archivo, targetArch);
                    }
                    //Pasar Subdirectorios
                    string[] directorios = Directory.GetDirectories(originFolder);
                    foreach (var carpeta in directorios)
                    {
                     
                        string nombre = Path.GetFileName(carpeta);
                        if (string.IsNullOrEmpty(nombre)) { continue; }
                        string targetsubCarpeta = Path.Combine(targetFolder, nombre);
                        // A failure in a subfolder copy makes this level return false as well.
                        bool b = CopyFolder(carpeta, targetsubCarpeta, true);
                        if (!b) return false;

                    }
                  
                    // Reaching this return means every file at this level and in every subfolder
                    // was copied.
                    return true;
                }
                #endregion

                #region Si no se quiere reccursividad
                //Pasar Archivos
                if (!Directory.Exists(originFolder))
                {
                    // A missing origin folder is created rather than reported, so non-recursive
                    // mode copies nothing and returns true.
                    DirectoryInfo di = Directory.CreateDirectory(originFolder);
                }

                if (!Directory.Exists(targetFolder))
                {
                    DirectoryInfo di = Directory.CreateDirectory(targetFolder);
                }
                string[] archivos = Directory.GetFiles(originFolder);
                foreach (var item in new List<string>(archivos))
                {
                    string nombre = Path.GetFileName(item);
                    if (nombre != null)
                    {
                        var targetArch = Path.Combine(targetFolder, nombre);
                        File.Copy(item, targetArch);
                    }
                }
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                Type declaring = MethodInfo.GetCurrentMethod().DeclaringType;
                // Any exception is logged and turned into false, which can leave a partial copy
                // behind.
                if (declaring != null) Kernel.Log(declaring.ToString(), MethodInfo.GetCurrentMethod().ToString(), ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the Directory and includes subDir if sets to true
        /// </summary>
        /// <param name="sourceDirName">Source directory</param>
        /// <param name="destDirName">Target directory</param>
        /// <param name="copySubDirs">If subDir is true it will iterate trough subdirectories.</param>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // Listing subdirectories before the existence check means a missing source throws from
            // GetDirectories, not with the message below.
            DirectoryInfo[] dirs = dir.GetDirectories();
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }


            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // An existing file in the destination throws, and this method does not catch it.
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Each level recurses with the same flag, so the whole tree is copied.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
        #endregion
    }
}
