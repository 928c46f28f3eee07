/*
 * Maintains curve libraries and the second-ring library folders. CheckAllLibraries runs
 * AssignMissingIds over six kernel libraries. AssignMissingIds gives each curve whose Id is
 * Guid.Empty a new Guid and saves it. RefreshSecondRingFolders, for the second-ring curve type
 * only, empties each of ten target folders of the files matching a pattern. It then copies in the
 * matching files from RhinoGoldSettings.Settings.FolderSecondRing. All outcomes go to the Rhino
 * command line instead of being returned; the LibraryCheckGuid command calls the id repair first,
 * then the refresh.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Libraries;
using RhinoGold;
using RhinoGold.Comandos;
using RhinoGold.IXVANOR.PrivateTools.LibraryTools;
using Rhino;
using Rhino.Commands;
namespace Icons
{
    internal static class LibraryCurveUtilities
    {
        /// <summary>
        /// Each library is processed separately, so save errors in one library are reported and the
        /// next library still runs.
        /// </summary>
        public static void CheckAllLibraries()
        {
            AssignMissingIds(Kernel.LibraryBaseCurves);
            AssignMissingIds(Kernel.LibraryChannelProfiles);
            AssignMissingIds(Kernel.LibraryProfiles);
            AssignMissingIds(Kernel.LibrarySecondRings);
            AssignMissingIds(Kernel.LibrarySideCurves);
            AssignMissingIds(Kernel.LibrarySignetTopCurves);
        }
        
        public static void RefreshSecondRingFolders(RGCurve.CurveType curveType)
        {
            // The ten folder names are read before the curve-type check. Each one is formatted
            // into a full path further down.
            string[] libraryFolders = new string[10]
            {
                StringTable2.ReadString(44647),
                StringTable2.ReadString(44652),
                StringTable2.ReadString(44657),
                StringTable2.ReadString(44662),
                StringTable2.ReadString(44667),
                StringTable2.ReadString(44672),
                StringTable2.ReadString(44677),
                StringTable2.ReadString(44682),
                StringTable2.ReadString(44687),
                StringTable2.ReadString(44698)
            };
            // Any other curve type returns here without reading or writing any folder.
            if (curveType != RGCurve.CurveType.SecondRingCurve)
            {
                return;
            }
            foreach (var ee in libraryFolders)
            {
                // The name is substituted into a format string. A missing folder throws, which
                // stops the loop, while folders earlier in the list stay refreshed.
                var s = string.Format(StringTable2.ReadString(44709), ee);
                if (false == Directory.Exists(s))
                    throw new Exception(StringTable2.ReadString(44818));
                // The source listing is re-read for each target folder. Both listings use the same
                // pattern and only the top directory, so only matching files are deleted and
                // replaced.
                var fileEntriesSecondRing = Directory.GetFiles(RhinoGoldSettings.Settings.FolderSecondRing, StringTable2.ReadString(44901), SearchOption.TopDirectoryOnly);
                var fileEntriesLibrary = Directory.GetFiles(s, StringTable2.ReadString(44901), SearchOption.TopDirectoryOnly);
                // The failure lists are rebuilt per folder, so the counts printed below refer to
                // that folder only.
                List<string> FilesNotDeletedList = new List<string>();
                List<string> FilesNotCopiedList = new List<string>();
                if (fileEntriesLibrary.Any())
                    foreach (var file in fileEntriesLibrary)
                        try {
                            // A failed delete is recorded instead of rethrown. That file stays in
                            // place, and the later copy under the same name will usually fail as
                            // well.
                            File.Delete(file);
                        }
                        catch {
                            FilesNotDeletedList.Add(file);
                        }
                if (fileEntriesSecondRing.Any())
                    foreach (var file in fileEntriesSecondRing)
                    {
                        // A path that yields an empty or blank file name is counted as not copied
                        // and skipped.
                        var nameFile = Path.GetFileName(file);
                        if (string.IsNullOrEmpty(nameFile) || string.IsNullOrWhiteSpace(nameFile))
                        {
                            FilesNotCopiedList.Add(file);
                            continue;
                        }
                        var newFile = Path.Combine(s, nameFile);
                        // File.Copy with two arguments does not overwrite, so any file still in
                        // the target with the same name lands in the not-copied list.
                        try { File.Copy(file, newFile); }
                        catch {
                            FilesNotCopiedList.Add(file);
                        }

                    }

                // For example, 2 failures out of 5 library files prints the header with 2 and 5,
                // then the two failing paths.
                if (false == FilesNotDeletedList.Any())
                    RhinoApp.WriteLine(RGLocalization.Localize.sDeleted_files_in_ + ee + RGLocalization.Localize.s_Repo_OK);

                else
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sThe_following_files_could_not_be_deleted +
                        FilesNotDeletedList.Count + RGLocalization.Localize.s_fails_of_ + fileEntriesLibrary.Count() +
                        StringTable2.ReadString(2865) +
                        RGLocalization.Localize.sFiles);
                    foreach (var filename in FilesNotDeletedList)
                        RhinoApp.WriteLine(filename);
                }
                // The copy report uses the source count, so 1 failure out of 8 source files prints
                // 1 and 8.
                if (false == FilesNotCopiedList.Any())
                    RhinoApp.WriteLine(RGLocalization.Localize.sCopied_files_in_ + ee + RGLocalization.Localize.s_Repo_OK);

                else
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sThe_following_files_dould_not_be_copied +
                        FilesNotCopiedList.Count + RGLocalization.Localize.s_fails_of_ + fileEntriesSecondRing.Count() +
                        StringTable2.ReadString(2865) +
                        RGLocalization.Localize.sFiles);
                    foreach (var filename in FilesNotCopiedList)
                        RhinoApp.WriteLine(filename);
                }
            }
        }
        /// <summary>
        /// Método para corregir el getid null de las curvas base que no lo tienen
        /// </summary>
        /// <param name="library"></param>
        private static void AssignMissingIds(LibraryCurves library)
        {
            // The saved flag is set when an id is assigned, even if that curve's save then fails.
            var saved = false;
            //Debía guardar las curvas que no se hayan guardado bien.
            var wrongcurves = new List<RGCurve>();

            foreach (var curve in library.Curves)
            {
                // Curves that already have an id are neither changed nor re-saved, so rerunning
                // the method only touches curves still at Guid.Empty.
                if (curve.Id != Guid.Empty) continue;
                curve.Id = Guid.NewGuid();
                saved = true;
                // The new id stays on the in-memory curve even when Save returns false. The curve
                // is only listed for the report.
                if (false == curve.Save(false))
                    wrongcurves.Add(curve);
            }

            // The early return means a library with any failed save prints only its error list,
            // never the converted-ok line.
            if (wrongcurves.Any())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sLibrary__ + library.LibraryType + RGLocalization.Localize.s_error_in_following_curves_);
                foreach (var wrongcurve in wrongcurves)
                    RhinoApp.WriteLine(wrongcurve.Name);
                return;
            }

            // The library is reported as converted only when at least one id was assigned and all
            // saves succeeded. Otherwise it is reported as not modified.
            if(saved)
                RhinoApp.WriteLine(RGLocalization.Localize.sLibrary__ + library.LibraryType + RGLocalization.Localize.s_converted_ok);
            else
                RhinoApp.WriteLine(RGLocalization.Localize.sLibrary__ + library.LibraryType + RGLocalization.Localize.s_non_modified);
        }
    }
}
