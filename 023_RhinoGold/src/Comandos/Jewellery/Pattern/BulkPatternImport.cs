/*
 * Imports every .pat file found under a folder the user picks, including its subfolders, into the
 * pattern library. Each file is parsed into patterns. A pattern whose name the library already
 * finds has its name collected and is not added; every other pattern is added. A file that throws
 * while loading, or yields no patterns, is copied into a subfolder created inside the chosen
 * folder. A status-bar progress meter is sized to the file count, advances once per file and is
 * hidden at the end.
 */
using Icons;
using EvroTra.Geometry.Patterns;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;
using Rhino.UI;
using static EvroTra.Kernel;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Windows.Forms;
using EvroTra;
using DevComponents.DotNetBar;
using Rhino.Display;
using EvroTra.Geometry;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Rhino.DocObjects;
using StatusBar = Rhino.UI.StatusBar;


namespace RhinoGold.Comandos.Jewellery.Pattern
{
    public class BulkPatternImport : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance stays null until Rhino creates the command.
        /// </summary>
        static BulkPatternImport _instance;

        public BulkPatternImport()
        {
            _instance = this;
        }


        public static BulkPatternImport Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get { return "BulkPatternImport"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() != DialogResult.OK) return Result.Cancel;

            // The search is recursive, so subfolders count too. The sequence is lazy: Count walks
            // it once for the meter total, and the enumerator walks it again.
            var files = Directory.EnumerateFiles(dlg.SelectedPath, "*.pat", SearchOption.AllDirectories);
            if (files == null) return Result.Nothing;

            var enumerator = files.GetEnumerator();

            StatusBar.ShowProgressMeter(0, files.Count(), "", false, true);

            List<string> existingPatternFilePaths = new List<string>();
            List<string> existingPatterns = new List<string>();

            // Created before the loop so failed files have somewhere to go. CreateDirectory leaves
            // an existing folder in place.
            System.IO.DirectoryInfo di = Directory.CreateDirectory(Path.Combine(dlg.SelectedPath, "Cosas que no se pudieron subir"));
            while (enumerator.MoveNext())
            {
                List<EvroTra.Geometry.Patterns.Pattern> patternsInPatFile;

                try
                {
                    patternsInPatFile = PatternLoader.LoadFromPatFile(enumerator.Current);
                }
                catch
                {
                    System.IO.File.Copy(enumerator.Current, di.FullName + Path.DirectorySeparatorChar.ToString() + Path.GetFileName(enumerator.Current));
                    // The meter advances here because continue skips the update at the end of the
                    // loop.
                    StatusBar.UpdateProgressMeter(1, false);
                    continue;
                }


                if (patternsInPatFile?.Count > 0)
                {
                    patternsInPatFile.ForEach((EvroTra.Geometry.Patterns.Pattern pat) =>
                    {
                        // A name the library already finds is recorded and its pattern is skipped,
                        // so patterns already found by name are not added again.
                        if (LibraryPatterns.FindByName(pat.Name) != null)
                        {
                            existingPatterns.Add(pat.Name);
                            return;
                        }
                        else
                        {
                            LibraryPatterns.AddToLibrary(pat, pat.Name);
                        }
                    });



                }
                else //Mover los archivos en los que no se pudo hacer la carga
                {
                    System.IO.File.Copy(enumerator.Current, di.FullName + Path.DirectorySeparatorChar.ToString() + Path.GetFileName(enumerator.Current));
                }

                StatusBar.UpdateProgressMeter(1, false);

            }
            StatusBar.HideProgressMeter();
            return Result.Success;
        }


    }
}
