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
    class DirectoryCopier
    {
        #region Methods (4) 

        /// <summary>
        /// Copies the whole source tree into targetPath, creating it if needed, then mirrors only
        /// the folder structure of targetPath into desktopPath.
        /// </summary>
        internal static void CopyDirectory(string sourcePath,
            string targetPath,
            string desktopPath,
            bool keepExisting)
        {
            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }


            DirectoryInfo Folder = new DirectoryInfo(sourcePath);
            DirectoryInfo Dest = new DirectoryInfo(targetPath);
            CopyAll(Folder, Dest);

            DirectoryInfo srcCustom = new DirectoryInfo(targetPath);
            DirectoryInfo destCustom = new DirectoryInfo(desktopPath);


            CopyToDesktopDir(srcCustom, destCustom,keepExisting);
        }

        private static void CopyToDesktopDir(DirectoryInfo source, DirectoryInfo target, bool keepExisting)
        {
            // Without keepExisting the desktop folder is removed first, together with its contents.
            if (!keepExisting)
            {
                if (target.Exists)
                {
                    target.Delete(true);
                }
            }

            if (!target.Exists)
            {
                target.Create();
            }

            CopySubdirectories(source, target);
        }

        /// <summary>
        /// Recreates the subdirectory tree of the source directory inside the target directory.
        /// </summary>
        /// <param name="source">directory whose subdirectories are mirrored</param>
        /// <param name="target">directory that receives the subdirectories</param>
        private static void CopySubdirectories(DirectoryInfo source, DirectoryInfo target)
        {
            // Only folders are created here; no files are copied into the target.
            foreach (DirectoryInfo dir in source.GetDirectories())
            {
                DirectoryInfo subDir;
                string subPath = Path.Combine(target.FullName, dir.Name);
                if (!Directory.Exists(subPath))
                {
                    subDir = target.CreateSubdirectory(dir.Name);
                }
                else
                {
                    subDir = new DirectoryInfo(subPath);
                }
                CopySubdirectories(dir, subDir);
            }
        }

        /// <summary>
        /// Copies all files in the specified source directory to the specified destination directory.
        /// </summary>
        /// <param name="source">directory to copy files from</param>
        /// <param name="target">directory to copy files to</param>
        private static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            foreach (DirectoryInfo dir in source.GetDirectories())
            {
                // CreateSubdirectory returns the existing folder when it is already present, so
                // repeated runs reuse it.
                CopyAll(dir, target.CreateSubdirectory(dir.Name));
            }

            foreach (FileInfo file in source.GetFiles())
            {
                // CopyTo with the overwrite flag replaces a file that already exists in the target.
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
            }


        }
        #endregion Methods 
    }
}
