/*
 * Builds a two-step panel: the user picks a folder, every file below it with one of a fixed set of
 * GS and metal extensions is collected, and each one is converted to a Rhino .3dm file. The folder
 * handler stores the chosen path in selectedFolder and rescans it into gs_files. The Convert
 * handler then walks that list in order and advances the progress bar once per file. Each
 * per-extension method drives the active Rhino document with command scripts: import, select all,
 * purge, then save beside the source with a _U.3dm suffix. The cancel flag is the only state
 * shared between the convert loop and the Cancel handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using AccountManager;
using ExtensionLibrary;
using Rhino;

namespace RhinoGold.Comandos.File.MigratorAssistant
{
    /// <summary>
    /// Derives from MainRhinoGoldUserControl, whose SetTopic, static LocalizeControl and
    /// KillControl are called by the members below.
    /// </summary>
    public class UserControlMigrator : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Set by Cancel and read at the top of each pass of the convert loop. Convert_Click clears
        /// it at the start of a run and again after acting on it, so one request applies to one run
        /// only.
        /// </summary>
        private bool cancel = false;
        /// <summary>
        /// Holds the paths found by the last scan. GetGSFiles clears and refills it, and
        /// Convert_Click reads it. Readonly fixes the list instance, not its content.
        /// </summary>
        private readonly List<string> gs_files = new List<string>();
        /// <summary>
        /// Null until the user confirms a folder dialog. A later dialog that is dismissed without
        /// OK keeps the earlier path.
        /// </summary>
        private string selectedFolder;

        /// <summary>
        /// Disposed by Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shows per-file progress. Its Maximum is reset to the file count on each run, and
        /// clicking it calls Cancel.
        /// </summary>
        private ProgressBarX progressBarGS;
        private GroupPanel groupPanelFolder;
        private ButtonX buttonSelect;
        private ButtonX buttonOpenHelpSection;
        private ButtonX buttonCancel;
        private ButtonX buttonAccept;
        private FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label labelInformationGSFiles;
        /// <summary>
        /// Disabled while a run is in progress. Its label is restored and it is re-enabled when the
        /// run completes or is cancelled.
        /// </summary>
        private ButtonX buttonConvert;
        private GroupPanel groupPanelConvert;
        private TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panelButtons;

        public UserControlMigrator()
        {
            // Must run first, because every line after it writes to controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Set the text
            groupPanelFolder.Text = RGLocalization.Localize.sStep_1___Select_the_folder;
            // These localized texts replace the English defaults that InitializeComponent assigns.
            buttonSelect.Text = RGLocalization.Localize.sSelect_folder;
            buttonConvert.Text = RGLocalization.Localize.sConvert;
            groupPanelConvert.Text = RGLocalization.Localize.sStep_2___Migrate_to_RhinoGold;

            SetTopic(RGLocalization.Localize.sMigrator_Assistant);

            // The tooltip appears after 500 ms and stays for 5000 ms. ShowAlways lets it appear
            // even when the parent form is not active.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // The three icon buttons carry images only, so these tooltips are what name them.
            toolTip.SetToolTip(buttonAccept, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(buttonOpenHelpSection, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);

            // Runs after the explicit texts above have been assigned.
            LocalizeControl();
        }

        /// <summary>
        /// Passes the two group panels, the count label and the two large buttons to the base
        /// class's static localizer. The icon buttons and the progress bar are not passed.
        /// </summary>
        private void LocalizeControl()
        {
            MainRhinoGoldUserControl.LocalizeControl(groupPanelFolder);
            MainRhinoGoldUserControl.LocalizeControl(groupPanelConvert);
            MainRhinoGoldUserControl.LocalizeControl(labelInformationGSFiles);
            MainRhinoGoldUserControl.LocalizeControl(buttonSelect);
            MainRhinoGoldUserControl.LocalizeControl(buttonConvert);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; it does nothing.
        /// </summary>
        private void UserControlMigratorLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a new folder dialog, then rescans. GetGSFiles runs even when the dialog is
        /// dismissed, so dismissing it re-reads the previously chosen folder, or does nothing if no
        /// folder was ever chosen.
        /// </summary>
        private void SelectFolder(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                selectedFolder = dlg.SelectedPath;
            }

            GetGSFiles();
        }

        /// <summary>
        /// Rebuilds gs_files from selectedFolder and writes the count into labelInformationGSFiles.
        /// With no folder it returns before touching the list or the label, so the earlier result
        /// stays on screen.
        /// </summary>
        private void GetGSFiles()
        {
            if (string.IsNullOrEmpty(selectedFolder))
            {
                return;
            }

            // AllDirectories makes the helper recurse into every subfolder it can open.
            SearchOption searchOption = SearchOption.AllDirectories;
            string[] files = GetFilesSkippingInaccessible(selectedFolder, searchOption).ToArray();

            // Matches suffixes with case-sensitive EndsWith, so only all-upper or all-lower
            // spellings pass: ring.GS2 and ring.gs2 match, but ring.Gs2 does not. Thirteen
            // extensions are listed, each in two spellings.
            IEnumerable<string> filesFiltered = files.Where(file =>
                                                            file.EndsWith(".GS2") ||
                                                            file.EndsWith(".GS3") ||
                                                            file.EndsWith(".GS4") ||
                                                            file.EndsWith(".gs2") ||
                                                            file.EndsWith(".gs3") ||
                                                            file.EndsWith(".gs4") ||

                                                            file.EndsWith(".GSR") ||
                                                            file.EndsWith(".gsr") ||

                                                            file.EndsWith(".gs10") ||
                                                            file.EndsWith(".GS10") ||

                                                            file.EndsWith(".aluminum") ||
                                                            file.EndsWith(".ALUMINUM") ||

                                                            file.EndsWith(".bronze") ||
                                                            file.EndsWith(".BRONZE") ||

                                                            file.EndsWith(".copper") ||
                                                            file.EndsWith(".COPPER") ||

                                                            file.EndsWith(".SILVER") ||
                                                            file.EndsWith(".silver") ||

                                                            file.EndsWith(".stainless") ||
                                                            file.EndsWith(".STAINLESS") ||

                                                            file.EndsWith(".STEEL") ||
                                                            file.EndsWith(".steel") ||

                                                            file.EndsWith(".titanium") ||
                                                            file.EndsWith(".TITANIUM") ||

                                                            file.EndsWith(".ZINC") ||
                                                            file.EndsWith(".zinc")
                );

            // The list is cleared first so a new scan replaces the previous list rather than
            // extending it. The Where query is lazy and is only evaluated by the loop below.
            gs_files.Clear();

            foreach (string file in filesFiltered)
            {
                gs_files.Add(file);
            }

            // The file count is the single format argument of the localized message.
            labelInformationGSFiles.Text = string.Format(RGLocalization.Localize.sYou_have_mb__0C_files_of_GS_, gs_files.Count());
        }

        /// <summary>
        /// Recursive walk that returns every file path under folder, skipping folders that raise
        /// UnauthorizedAccessException. Each call has its own catch, so a denied subfolder loses
        /// only its own subtree and its siblings are still read. If GetFiles succeeds but
        /// GetDirectories is denied, the files already added are kept. Other exceptions propagate
        /// to the caller.
        /// </summary>
        private static List<string> GetFilesSkippingInaccessible(string folder, SearchOption searchOption)
        {
            List<string> result = new List<string>();
            try
            {
                // The pattern *.* matches every file; filtering by extension is left to
                // GetGSFiles.
                result.AddRange(Directory.GetFiles(folder, "*.*"));
                // With TopDirectoryOnly the walk stops at the given folder.
                if (searchOption == SearchOption.AllDirectories)
                {
                    foreach (string sub in Directory.GetDirectories(folder))
                        result.AddRange(GetFilesSkippingInaccessible(sub, searchOption));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            return result;
        }

        /// <summary>
        /// Converts each path in gs_files, in list order and on the calling thread, by dispatching
        /// on extension to a MigrateSingleFile method. With an empty list the loop is skipped,
        /// Maximum stays 0, and the completion message appears at once.
        /// </summary>
        private void Convert_Click(object sender, EventArgs e)
        {
            buttonConvert.Text = RGLocalization.Localize.sConverting___;
            buttonConvert.Enabled = false;
            // Clears any earlier request so an old click does not stop this run at once.
            cancel = false;
            progressBarGS.Value = 0;
            progressBarGS.Text = string.Empty;
            // Maximum equals the file count so that Value can step by one per file; with four
            // files the bar ends at 4 of 4.
            progressBarGS.Maximum = gs_files.Count;

            int processed = 0;
            foreach (string file in gs_files)
            {
                // Checked before each file starts, so a file already in progress always finishes.
                // This branch resets the bar and the button and clears the flag before returning.
                if (cancel)
                {
                    progressBarGS.Text = RGLocalization.Localize.sCancelled;
                    progressBarGS.Value = 0;
                    buttonConvert.Text = RGLocalization.Localize.sConvert;
                    buttonConvert.Enabled = true;
                    cancel = false;
                    return;
                }

                // Counts files started, including those whose method returns false because the
                // file no longer exists.
                processed++;

                progressBarGS.Value = processed;

                // Formatted with the running count and the total, for example 2 and 5 on the
                // second of five files.
                string text = string.Format(RGLocalization.Localize.s0___1__files_migrated, processed, gs_files.Count);
                progressBarGS.Text = text;

                // The tests use Contains on the full path and are independent of each other, so a
                // path that matches more than one pattern runs more than one method. Both .gs4 and
                // .GS4 are sent to MigrateSingleFile_GS12.
                if (file.Contains(".gs2") || file.Contains(".GS2"))
                    MigrateSingleFile_GS2(file);

                if (file.Contains(".gs4") || file.Contains(".GS4"))
                    MigrateSingleFile_GS12(file);

                if (file.Contains(".gs3") || file.Contains(".GS3"))
                    MigrateSingleFile_GS3(file);

                if (file.Contains(".gs10") || file.Contains(".GS10"))
                    MigrateSingleFile_GS10(file);

                if (file.Contains(".ALUMINUM") || file.Contains(".aluminum"))
                    MigrateSingleFile_ALUMINUM(file);

                if (file.Contains(".BRONZE") || file.Contains(".bronze"))
                    MigrateSingleFile_BRONZE(file);

                if (file.Contains(".COPPER") || file.Contains(".copper"))
                    MigrateSingleFile_COPPER(file);

                if (file.Contains(".GSR") || file.Contains(".gsr"))
                    MigrateSingleFile_GSR(file);

                if (file.Contains(".SILVER") || file.Contains(".silver"))
                    MigrateSingleFile_SILVER(file);

                if (file.Contains(".STAINLESS") || file.Contains(".stainless"))
                    MigrateSingleFile_STAINLESS(file);

                if (file.Contains(".STEEL") || file.Contains(".steel"))
                    MigrateSingleFile_STEEL(file);

                if (file.Contains(".TITANIUM") || file.Contains(".titanium"))
                    MigrateSingleFile_TITANIUM(file);

                if (file.Contains(".ZINC") || file.Contains(".zinc"))
                    MigrateSingleFile_ZINC(file);
            }

            // Reached only when the loop finishes without a cancel; the bar keeps its final Value.
            progressBarGS.Text = RGLocalization.Localize.sThe_files_have_been_converted_;
            buttonConvert.Text = RGLocalization.Localize.sConvert;
            buttonConvert.Enabled = true;
        }

        /// <summary>
        /// Converts one file through Rhino command scripts on the active document: import with
        /// _ImportGS, select all, wait, purge geometry only, purge the material table only, then
        /// _SaveAs. It returns false only when the source file is missing. Otherwise it returns
        /// true, because no RunScript result is checked.
        /// </summary>
        private bool MigrateSingleFile_BRONZE(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            // The path is wrapped in double quotes so that spaces in folder names stay inside one
            // command argument.
            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            // Replace swaps every occurrence, so C:\Work\ring.BRONZE becomes C:\Work\ring_U.3dm,
            // which is saved next to the source.
            string destFile = sourceFile.Replace(".BRONZE", "_U.3dm");
            // The second replacement covers the lower-case spelling.
            destFile = destFile.Replace(".bronze", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            // The second argument, true, echoes the script to the command line.
            bool result = RhinoApp.RunScript(path, true);

            bool result1 = RhinoApp.RunScript("_SelAll", true);

            // RhinoApp.Wait lets Rhino process pending work before the purges run.
            RhinoApp.Wait();

            // The leading ! cancels any command still running before Purge starts, and _Enter
            // closes its option prompt.
            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            // Saved last, so the output holds the document as the purges left it.
            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same import, select, purge and save sequence as MigrateSingleFile_BRONZE, applied to
        /// .TITANIUM and .titanium files.
        /// </summary>
        private bool MigrateSingleFile_TITANIUM(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".TITANIUM", "_U.3dm");
            destFile = destFile.Replace(".titanium", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);

            RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .STEEL and .steel; for example, a.steel
        /// is saved as a_U.3dm.
        /// </summary>
        private bool MigrateSingleFile_STEEL(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".STEEL", "_U.3dm");
            destFile = destFile.Replace(".steel", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);

            bool result1 = RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .ZINC and .zinc files.
        /// </summary>
        private bool MigrateSingleFile_ZINC(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".ZINC", "_U.3dm");
            destFile = destFile.Replace(".zinc", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            bool result1 = RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .gs2 and .GS2; for example, D:\m\part.gs2
        /// is saved as D:\m\part_U.3dm.
        /// </summary>
        private bool MigrateSingleFile_GS2(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".gs2", "_U.3dm");
            destFile = destFile.Replace(".GS2", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .gs10 and .GS10 files.
        /// </summary>
        private bool MigrateSingleFile_GS10(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".gs10", "_U.3dm");
            destFile = destFile.Replace(".GS10", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .ALUMINUM and .aluminum files.
        /// </summary>
        private bool MigrateSingleFile_ALUMINUM(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".ALUMINUM", "_U.3dm");
            destFile = destFile.Replace(".aluminum", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            bool result1 = RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result2 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .STAINLESS and .stainless files.
        /// </summary>
        private bool MigrateSingleFile_STAINLESS(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".STAINLESS", "_U.3dm");
            destFile = destFile.Replace(".stainless", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            bool result1 = RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .SILVER and .silver files.
        /// </summary>
        private bool MigrateSingleFile_SILVER(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".SILVER", "_U.3dm");
            destFile = destFile.Replace(".silver", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            bool result1 = RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .COPPER and .copper files.
        /// </summary>
        private bool MigrateSingleFile_COPPER(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".COPPER", "_U.3dm");
            destFile = destFile.Replace(".copper", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            RhinoApp.RunScript(path, true);
            bool result = RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result1 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result2 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .gs3 and .GS3 files.
        /// </summary>
        private bool MigrateSingleFile_GS3(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".gs3", "_U.3dm");
            destFile = destFile.Replace(".GS3", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);

            RhinoApp.RunScript("_SelAll", true);

            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .GSR and .gsr files.
        /// </summary>
        private bool MigrateSingleFile_GSR(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".GSR", "_U.3dm");
            destFile = destFile.Replace(".gsr", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            RhinoApp.RunScript(path, true);
            RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result1 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result2 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Same sequence as MigrateSingleFile_BRONZE, for .gs4 and .GS4 files, which Convert_Click
        /// routes here.
        /// </summary>
        private bool MigrateSingleFile_GS12(string sourceFile)
        {
            if (!System.IO.File.Exists(sourceFile))
            {
                return false;
            }

            string path = string.Format("_ImportGS \"{0}\"", sourceFile);

            string destFile = sourceFile.Replace(".gs4", "_U.3dm");
            destFile = destFile.Replace(".GS4", "_U.3dm");

            string command = string.Format("_SaveAs \"{0}\"", destFile);

            bool result = RhinoApp.RunScript(path, true);
            RhinoApp.RunScript("_SelAll", true);
            RhinoApp.Wait();

            bool result2 = RhinoApp.RunScript("!_Purge _Geometry_Only _Enter", true);
            bool result22 = RhinoApp.RunScript("!_Purge _Material_Table_Only _Enter", true);

            bool result3 = RhinoApp.RunScript(command, true);

            return true;
        }

        /// <summary>
        /// Only sets the flag; the convert loop reads it before its next file. InitializeComponent
        /// wires this handler to clicks on the progress bar.
        /// </summary>
        private void Cancel(object sender, EventArgs e)
        {
            cancel = true;
        }

        /// <summary>
        /// Calls the inherited KillControl with false; wired to the accept icon button.
        /// </summary>
        private void Show3DmButtonClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Makes the same call as Show3DmButtonClick and is wired to the cancel icon button, so
        /// that button calls KillControl instead of setting the cancel flag.
        /// </summary>
        private void Open3DmWebClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// When disposing from code, disposes the designer container, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges the controls in a one-column table with fixed rows of 90, 120, 25
        /// and 20 pixels. The rows hold the folder panel, the convert panel, the progress bar and
        /// the icon strip. It wires Select to SelectFolder, Convert to Convert_Click, progress bar
        /// clicks to Cancel, and the accept and cancel icons to the two KillControl handlers; the
        /// help icon gets no handler. Layout is suspended while children are added and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarGS = new ProgressBarX();
            this.groupPanelFolder = new GroupPanel();
            this.buttonSelect = new ButtonX();
            this.buttonOpenHelpSection = new ButtonX();
            this.buttonCancel = new ButtonX();
            this.buttonAccept = new ButtonX();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.labelInformationGSFiles = new System.Windows.Forms.Label();
            this.buttonConvert = new ButtonX();
            this.groupPanelConvert = new GroupPanel();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.groupPanelFolder.SuspendLayout();
            this.groupPanelConvert.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarGS
            // 
            this.progressBarGS.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBarGS.Dock = DockStyle.Fill;
            this.progressBarGS.Location = new Point(3, 213);
            this.progressBarGS.Name = "progressBarGS";
            this.progressBarGS.Size = new Size(1119, 19);
            this.progressBarGS.TabIndex = 6;
            this.progressBarGS.TextVisible = true;
            this.progressBarGS.Click += new EventHandler(this.Cancel);
            // 
            // groupPanelFolder
            // 
            this.groupPanelFolder.CanvasColor = SystemColors.Control;
            this.groupPanelFolder.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelFolder.Controls.Add(this.buttonSelect);
            this.groupPanelFolder.DisabledBackColor = Color.Empty;
            this.groupPanelFolder.Dock = DockStyle.Fill;
            this.groupPanelFolder.Location = new Point(3, 3);
            this.groupPanelFolder.Name = "groupPanelFolder";
            this.groupPanelFolder.Size = new Size(1119, 84);
            this.groupPanelFolder.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelFolder.Style.BackColorGradientAngle = 90;
            this.groupPanelFolder.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelFolder.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelFolder.Style.BorderBottomWidth = 1;
            this.groupPanelFolder.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelFolder.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelFolder.Style.BorderLeftWidth = 1;
            this.groupPanelFolder.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelFolder.Style.BorderRightWidth = 1;
            this.groupPanelFolder.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelFolder.Style.BorderTopWidth = 1;
            this.groupPanelFolder.Style.CornerDiameter = 4;
            this.groupPanelFolder.Style.CornerType = eCornerType.Rounded;
            this.groupPanelFolder.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelFolder.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelFolder.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelFolder.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelFolder.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelFolder.TabIndex = 4;
            this.groupPanelFolder.Text = "Step 1 - Select the folder";
            // 
            // buttonSelect
            // 
            this.buttonSelect.AccessibleRole = AccessibleRole.PushButton;
            this.buttonSelect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonSelect.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonSelect.Location = new Point(4, 4);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new Size(1106, 54);
            this.buttonSelect.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Select folder";
            this.buttonSelect.Click += new EventHandler(this.SelectFolder);
            // 
            // buttonOpenHelpSection
            // 
            this.buttonOpenHelpSection.AccessibleRole = AccessibleRole.PushButton;
            this.buttonOpenHelpSection.ColorTable = eButtonColor.Flat;
            this.buttonOpenHelpSection.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonOpenHelpSection.Location = new Point(65, 3);
            this.buttonOpenHelpSection.Name = "buttonOpenHelpSection";
            this.buttonOpenHelpSection.Size = new Size(25, 35);
            this.buttonOpenHelpSection.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonOpenHelpSection.TabIndex = 85;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = eButtonColor.Flat;
            this.buttonCancel.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonCancel.Location = new Point(34, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(25, 35);
            this.buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 84;
            this.buttonCancel.Click += new EventHandler(this.Open3DmWebClick);
            // 
            // buttonAccept
            // 
            this.buttonAccept.AccessibleRole = AccessibleRole.PushButton;
            this.buttonAccept.ColorTable = eButtonColor.Flat;
            this.buttonAccept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonAccept.Location = new Point(3, 3);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(25, 35);
            this.buttonAccept.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonAccept.TabIndex = 83;
            this.buttonAccept.Click += new EventHandler(this.Show3DmButtonClick);
            // 
            // labelInformationGSFiles
            // 
            this.labelInformationGSFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelInformationGSFiles.BackColor = Color.Transparent;
            this.labelInformationGSFiles.Location = new Point(3, 9);
            this.labelInformationGSFiles.Name = "labelInformationGSFiles";
            this.labelInformationGSFiles.Size = new Size(1107, 18);
            this.labelInformationGSFiles.TabIndex = 1;
            this.labelInformationGSFiles.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonConvert
            // 
            this.buttonConvert.AccessibleRole = AccessibleRole.PushButton;
            this.buttonConvert.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonConvert.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonConvert.Location = new Point(4, 35);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new Size(1106, 54);
            this.buttonConvert.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonConvert.TabIndex = 3;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.Click += new EventHandler(this.Convert_Click);
            // 
            // groupPanelConvert
            // 
            this.groupPanelConvert.CanvasColor = SystemColors.Control;
            this.groupPanelConvert.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelConvert.Controls.Add(this.buttonConvert);
            this.groupPanelConvert.Controls.Add(this.labelInformationGSFiles);
            this.groupPanelConvert.DisabledBackColor = Color.Empty;
            this.groupPanelConvert.Dock = DockStyle.Fill;
            this.groupPanelConvert.Location = new Point(3, 93);
            this.groupPanelConvert.Name = "groupPanelConvert";
            this.groupPanelConvert.Size = new Size(1119, 114);
            this.groupPanelConvert.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelConvert.Style.BackColorGradientAngle = 90;
            this.groupPanelConvert.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelConvert.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelConvert.Style.BorderBottomWidth = 1;
            this.groupPanelConvert.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelConvert.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelConvert.Style.BorderLeftWidth = 1;
            this.groupPanelConvert.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelConvert.Style.BorderRightWidth = 1;
            this.groupPanelConvert.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelConvert.Style.BorderTopWidth = 1;
            this.groupPanelConvert.Style.CornerDiameter = 4;
            this.groupPanelConvert.Style.CornerType = eCornerType.Rounded;
            this.groupPanelConvert.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelConvert.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelConvert.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelConvert.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelConvert.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelConvert.TabIndex = 5;
            this.groupPanelConvert.Text = "Step 2 - Migrate to RhinoGold";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.groupPanelFolder, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupPanelConvert, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.progressBarGS, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panelButtons, 0, 3);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 19);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new Size(1125, 719);
            this.tableLayoutPanel.TabIndex = 86;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAccept);
            this.panelButtons.Controls.Add(this.buttonOpenHelpSection);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Location = new Point(3, 238);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(200, 100);
            this.panelButtons.TabIndex = 7;
            // 
            // UserControlMigrator
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UserControlMigrator";
            this.Size = new Size(1125, 738);
            this.Load += new EventHandler(this.UserControlMigratorLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanel, 0);
            this.groupPanelFolder.ResumeLayout(false);
            this.groupPanelConvert.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
