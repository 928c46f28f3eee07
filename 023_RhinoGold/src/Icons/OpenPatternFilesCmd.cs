/*
 * Lets the user pick one or more files and adds every pattern parsed from them to the pattern
 * library. It counts how many patterns were parsed and how many the library accepted. A file that
 * loads as null gets a warning box and is otherwise skipped.
 */
using Rhino;
using Rhino.Commands;

using RhinoGold.Comandos.Jewellery.Pattern;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RGLobalizationStrings = RGLocalization.Localize;

namespace Icons
{
    [System.Runtime.InteropServices.Guid("D3DDAD7D-D272-4CEF-A9BC-6CA69A50E870")]
    internal class OpenPatternFilesCmd
        : Command
    {
        public OpenPatternFilesCmd()
        {
                Instance = this;
        }

        /// <summary>
        /// Instance of the command
        /// </summary>
        public static OpenPatternFilesCmd Instance { get; private set; }


        /// <summary>
        /// Unique command name
        /// </summary>
        /// <returns>Command name</returns>
        public override string EnglishName
        {
            // The command name comes from a string-table entry looked up by its numeric id.
            get => StringTable2.ReadString(238631);
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            List<EvroTra.Geometry.Patterns.Pattern> poolsOfPattern = null;

            OpenFileDialog open_dialog = new OpenFileDialog() {Multiselect=true };
            // NPatrones counts the patterns parsed and NCorrectos counts those whose AddToLibrary
            // id is above -1. Only their equality decides the result.
            int NPatrones = 0; int NCorrectos=0;

           
            if (open_dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in open_dialog.FileNames)
                {
                    poolsOfPattern = EvroTra.Geometry.Patterns.PatternLoader.LoadFromPatFile(filename);
                    if(poolsOfPattern==null)
                    {

                        // The warning names the file. The loop then moves on, and that file adds
                        // nothing to either count.
                        DialogResult result = MessageBox.Show(
                            String.Format(RGLobalizationStrings.sError_Importing_0_Please_check_the_file_is_right_and_in_text_format, filename),
                            RGLobalizationStrings.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else {
                        NPatrones += poolsOfPattern.Count;
                        if (poolsOfPattern.Count>0)
                        {
                            foreach (EvroTra.Geometry.Patterns.Pattern pattert in poolsOfPattern)
                            {
                                var instanceID = EvroTra.Kernel.LibraryPatterns.AddToLibrary(pattert, pattert.Name);
                                if (instanceID > -1)
                                    NCorrectos++;
                            }
                        
                    }
                    
                    }
                   
                }

                // Example: two files with 3 and 2 patterns, where one add returns -1, give 4
                // against 5, so the result is Failure. If every file loads as null, both counts
                // stay 0 and the result is Success.
                if(NCorrectos ==NPatrones)
                return Result.Success;
                else
                    return Result.Failure;

            }

            // Cancelling the dialog returns Failure, not Cancel.
            return Result.Failure;
        }
    }

    
}
