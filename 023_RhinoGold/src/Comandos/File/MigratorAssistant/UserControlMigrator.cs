/*
 * A two-step panel that collects files from a chosen folder tree and saves each one again through
 * Rhino command scripts. Picking a folder stores its path and runs DisplayFileNames. That method
 * walks the tree with GetAccessibleFiles, keeps the paths that end in one of the listed suffixes
 * and shows how many it found. Convert then loops over that stored list, advancing the progress
 * bar and passing each path to a per-suffix converter, which opens the file, runs a fixed command
 * sequence and saves it under a new name. _fileNames is the state both steps share, so Convert
 * does nothing until a folder scan has filled it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Icons;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.File.MigratorAssistant
{
    /// <summary>
    /// Hosted through the base class, whose constructor receives the localized command name. All
    /// work runs in click handlers on the control's own thread.
    /// </summary>
    public class UserControlMigrator : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Set by a click on the progress bar and read at the top of each iteration of the convert
        /// loop. The loop clears it again at the start of every run.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Stays null until a folder scan has run, and the Convert handler returns early while it
        /// is null. Each scan replaces it with a new list instead of appending to the old one.
        /// </summary>
        private List<string> _fileNames;
        /// <summary>
        /// Holds the last folder the user confirmed. A cancelled dialog leaves the previous value
        /// in place.
        /// </summary>
        private string _folderPath = null;

        private ProgressBarX progressBar;
        private GroupPanel groupPanel1;
        private ButtonX btnSelectFolder;
        private ButtonX btnHelp;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        private FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lblCantFiles;
        private ButtonX btnConvert;
        private GroupPanel groupPanel2;
        private TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Panel panelContent;
        /// <summary>
        /// Never assigned in the code shown here, which is why Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer sets placeholder texts. The constructor then overwrites the captions with
        /// localized strings, so InitializeComponent must run first or the controls would still be
        /// null.
        /// </summary>
        public UserControlMigrator()
            : base(RGLocalization.Common.comMigratorAssistant)
        {
            InitializeComponent();
            groupPanel1.Text = RGLocalization.Localize.sStep_1___Select_the_folder;
            btnSelectFolder.Text = RGLocalization.Localize.sSelect_folder;
            btnConvert.Text = RGLocalization.Localize.sConvert;
            groupPanel2.Text = RGLocalization.Localize.sStep_2___Migrate_to_RhinoGold;
            SetTopic(RGLocalization.Localize.sMigrator_Assistant);
            // The delays are in milliseconds: a tip appears after 0.5 s, hides after 5 s, and
            // shows even when the control is not focused. It covers only the three icon buttons.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(btnOk, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(btnHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(btnCancel, RGLocalization.Localize.sCancel);
            // Despite its name, this call only applies the theme foreground colour to the two
            // group panels, the count label and the two large buttons.
            HideGroupPanelCaption();
        }

        /// <summary>
        /// Cancel and OK make the same KillControl(false) call, so neither one does anything extra
        /// before the control is closed.
        /// </summary>
        private void OnBtnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnBtnOk_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        /// <summary>
        /// Builds a fresh dialog on each click and replaces the instance created by the designer.
        /// </summary>
        private void OnBtnSelectFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1 = new FolderBrowserDialog();
            DialogResult res = folderBrowserDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                _folderPath = folderBrowserDialog1.SelectedPath;
            }

            // Runs even when the dialog was cancelled. If a folder was chosen earlier, that folder
            // is rescanned; if none was ever chosen, the call returns without touching the label.
            DisplayFileNames();
        }

        /// <summary>
        /// Converts every file of the last scan, one after another.
        /// </summary>
        private void OnBtnConvert_Click(object sender, EventArgs e)
        {
            if (_fileNames == null)
                return;
            btnConvert.Text = RGLocalization.Localize.sConverting___;
            btnConvert.Enabled = false;
            _isCancel = false;
            progressBar.Value = 0;
            progressBar.Text = string.Empty;
            // The bar's range equals the file count. With 3 files, Value becomes 1, 2 and 3 before
            // each conversion starts, so the bar is already full while the last file is still
            // being processed. With an empty list, the loop is skipped and the finished message
            // appears at once.
            progressBar.Maximum = _fileNames.Count;
            int i = 0;
            foreach (string file in _fileNames)
            {
                // The cancel check only happens between files, so the file in progress always
                // finishes. Cancelling resets the bar and re-enables the button so another run can
                // start.
                if (_isCancel)
                {
                    progressBar.Text = RGLocalization.Localize.sCancelled;
                    progressBar.Value = 0;
                    btnConvert.Text = RGLocalization.Localize.sConvert;
                    btnConvert.Enabled = true;
                    return;
                }
                i++;
                progressBar.Value = i;
                // The format string receives the current index and the total as arguments 0 and 1.
                var s = string.Format(StringTable2.ReadString(148477), i, _fileNames.Count);
               progressBar.Text = s;
                // These are independent ifs that use Contains on the full path. A path that holds
                // more than one of these fragments anywhere, including in folder names, therefore
                // runs every matching converter in turn. The converters' return values are
                // ignored.
                if (file.Contains(".3dm"))
                    Convert3dmTo6(file);
                if (file.Contains(".gold"))
                    ConvertGoldTo6(file);
                if (file.Contains(".gfr"))
                    ConvertGfr4_Gfr6(file);
                if (file.Contains(".rmtl"))
                    Convertrmtl3_rmtl5(file);
                if (file.Contains(".rdtemplate"))
                    Convertrdtemplate_Deco_Rdtemplate_Deco(file);
                if (file.Contains(".rtlm"))
                    Convertrtlm_rtlm(file);
                if (file.Contains(".rfr3"))
                    Convertrfr3_rfr4(file);
                if (file.Contains(".rpat"))
                    Convertrpat3_rpat5(file);
                if (file.Contains(".emap"))
                    Convertemap3_emap5(file);
                if (file.Contains(".mdsc"))
                    Convertmdsc_rdts(file);
                if (file.Contains(".gfs"))
                    Convertgfs4_gfs6(file);
                if (file.Contains(".rdts"))
                    Convertrdts5_rdts5(file);
                if (file.Contains(".pmta"))
                    Convertpmta3_pmta4(file);
                if (file.Contains(".cem"))
                    Convertcem3_cem4(file);
            }
            progressBar.Text = RGLocalization.Localize.sThe_files_have_been_converted_;
            btnConvert.Text = RGLocalization.Localize.sConvert;
            btnConvert.Enabled = true;
        }

        /// <summary>
        /// Fills _fileNames from the stored folder and updates the count label. An empty or null
        /// path leaves both the list and the label unchanged.
        /// </summary>
        private void DisplayFileNames()
        {
            if (String.IsNullOrEmpty(_folderPath))
                return;
            // EndsWith is case-sensitive and culture-aware here, so a name ending in upper-case
            // letters is not kept. Two of the accepted suffixes come from the string table rather
            // than from literals.
            var fileNames = GetAccessibleFiles(_folderPath).Where(
                s => s.EndsWith(".gfs")
                     || s.EndsWith(".rtlm")
                     || s.EndsWith(".rfr3")
                     || s.EndsWith(".3dm")
                     || s.EndsWith(StringTable2.ReadString(280489))
                     || s.EndsWith(".mdsc")
                     || s.EndsWith(".gold")
                     || s.EndsWith(".rdts")
                     || s.EndsWith(".cem")
                     || s.EndsWith(StringTable2.ReadString(304859))
                     || s.EndsWith(".rpat")
                     || s.EndsWith(".rdtemplate")
                     || s.EndsWith(".rmtl")
                     || s.EndsWith(".gfr")
                     || s.EndsWith(".pmta"));
            // Copies the lazy query into a new list so the recursive directory scan runs only once
            // and the convert loop iterates over a fixed snapshot.
            _fileNames = new List<string>();
            foreach (string file in fileNames)
                _fileNames.Add(file);
            // The count is formatted with the invariant culture before being inserted into the
            // table-read message.
            lblCantFiles.Text = String.Format(StringTable2.ReadString(280191), _fileNames.Count.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Breadth-first walk: the root's files come first, then each level of subfolders in queue
        /// order, all collected in one flat list of full paths.
        /// </summary>
        private static List<string> GetAccessibleFiles(string folder)
        {
            var result = new List<string>();
            var pending = new Queue<string>();
            pending.Enqueue(folder);
            while (pending.Count > 0)
            {
                string current = pending.Dequeue();
                // An UnauthorizedAccessException skips only the folder that raised it, together
                // with its subfolders. If GetFiles succeeds and GetDirectories then fails, that
                // folder's files stay in the result. Any other exception reaches the caller.
                try
                {
                    result.AddRange(Directory.GetFiles(current, "*.*"));
                    foreach (string sub in Directory.GetDirectories(current))
                        pending.Enqueue(sub);
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return result;
        }

        private void HideGroupPanelCaption()
        {
            ThemeColors.SetForegroundColor(groupPanel1);
            ThemeColors.SetForegroundColor(groupPanel2);
            ThemeColors.SetForegroundColor(lblCantFiles);
            ThemeColors.SetForegroundColor(btnSelectFolder);
            ThemeColors.SetForegroundColor(btnConvert);
        }
        /// <summary>
        /// Clicking the progress bar is the only way the shown code requests a cancel.
        /// </summary>
        private void OnProgressBarMigrator_Click(object sender, EventArgs e)
        {
            _isCancel = true;
        }

        /// <summary>
        /// Wired to the Load event by InitializeComponent; it has no body.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method shows the sequence that every converter below repeats. It returns false
        /// without doing anything if the file no longer exists; otherwise it returns true whatever
        /// the scripts achieve. The path is quoted so that spaces survive. The leading dash runs
        /// the command-line form of Open and SaveAs instead of their dialogs, and the underscore
        /// selects the English command name.
        /// </summary>
        private bool Convertgfs4_gfs6(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            // string.Replace swaps every occurrence of the suffix in the path, not only the final
            // extension. The second call on the next line finds nothing left to replace, since the
            // first one already removed every match.
            var convertFileName = fileName.Replace(".gfs", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".gfs", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            // Order matters: open the file, send Enter to answer any pending prompt, call Wait so
            // Rhino can process queued messages, run the two table-read scripts, and only then
            // save under the new name.
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same open, script and save sequence as the method above, applied to the .rdts suffix.
        /// </summary>
        private bool Convertrdts5_rdts5(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rdts", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rdts", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .rtlm suffix; it returns false only when the file is missing.
        /// </summary>
        private bool Convertrtlm_rtlm(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rtlm", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rtlm", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .rfr3 suffix. Because the dispatch uses Contains, it receives any
        /// path holding ".rfr3".
        /// </summary>
        private bool Convertrfr3_rfr4(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rfr3", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rfr3", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .cem suffix.
        /// </summary>
        private bool Convertcem3_cem4(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".cem", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".cem", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence, but with a difference in the second step of the renaming.
        /// </summary>
        private bool Convert3dmTo6(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".3dm", StringTable2.ReadString(42962));
            // Unlike in the other converters, this second Replace targets a different suffix read
            // from the string table, the same one the folder filter also accepts. A path that
            // holds either suffix therefore ends up with the new one.
            convertFileName = convertFileName.Replace(StringTable2.ReadString(280489), StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .mdsc suffix; the saved file gets the same table-read suffix as
        /// every other converter.
        /// </summary>
        private bool Convertmdsc_rdts(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".mdsc", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".mdsc", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .gold suffix.
        /// </summary>
        private bool ConvertGoldTo6(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".gold", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".gold", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .emap suffix.
        /// </summary>
        private bool Convertemap3_emap5(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".emap", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".emap", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .rpat suffix.
        /// </summary>
        private bool Convertrpat3_rpat5(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rpat", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rpat", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .rdtemplate suffix.
        /// </summary>
        private bool Convertrdtemplate_Deco_Rdtemplate_Deco(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rdtemplate", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rdtemplate", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .gfr suffix.
        /// </summary>
        private bool ConvertGfr4_Gfr6(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".gfr", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".gfr", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .rmtl suffix.
        /// </summary>
        private bool Convertrmtl3_rmtl5(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".rmtl", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".rmtl", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Same sequence for the .pmta suffix.
        /// </summary>
        private bool Convertpmta3_pmta4(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return false;
            var command1 = String.Format("-_Open \"{0}\" ", fileName);
            var convertFileName = fileName.Replace(".pmta", StringTable2.ReadString(42962));
            convertFileName = convertFileName.Replace(".pmta", StringTable2.ReadString(42962));
            var command2 = String.Format("-_SaveAs \"{0}\" ", convertFileName);
            Rhino.RhinoApp.RunScript(command1, true);
            Rhino.RhinoApp.RunScript("_Enter", true);
            Rhino.RhinoApp.Wait();
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280367), true);
            Rhino.RhinoApp.RunScript(StringTable2.ReadString(280470), true);
            Rhino.RhinoApp.RunScript(command2, true);
            return true;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and not from a
        /// finalizer, then always lets the base class release its own resources.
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
        /// Builds the layout. A one-column table with fixed rows of 90, 120 and 25 pixels holds the
        /// folder step, the convert step and the progress bar. The icon buttons sit in a strip
        /// docked at the bottom, and the content panel scrolls above it. Layout is suspended until
        /// every property is set, so the controls are not laid out again after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new ProgressBarX();
            this.groupPanel1 = new GroupPanel();
            this.btnSelectFolder = new ButtonX();
            this.btnHelp = new ButtonX();
            this.btnCancel = new ButtonX();
            this.btnOk = new ButtonX();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.lblCantFiles = new System.Windows.Forms.Label();
            this.btnConvert = new ButtonX();
            this.groupPanel2 = new GroupPanel();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBar.Dock = DockStyle.Fill;
            this.progressBar.Location = new Point(3, 213);
            this.progressBar.Name = StringTable2.ReadString(37408);
            this.progressBar.Size = new Size(1136, 25);
            this.progressBar.TabIndex = 6;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new EventHandler(this.OnProgressBarMigrator_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnSelectFolder);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(3, 3);
            this.groupPanel1.Name = StringTable2.ReadString(6449);
            this.groupPanel1.Size = new Size(1136, 84);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            this.groupPanel1.Text = StringTable2.ReadString(280500);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.AccessibleRole = AccessibleRole.PushButton;
            this.btnSelectFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSelectFolder.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSelectFolder.Location = new Point(4, 4);
            this.btnSelectFolder.Name = StringTable2.ReadString(36039);
            this.btnSelectFolder.Size = new Size(1117, 54);
            this.btnSelectFolder.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectFolder.TabIndex = 2;
            this.btnSelectFolder.Text = StringTable2.ReadString(280553);
            this.btnSelectFolder.Click += new EventHandler(this.OnBtnSelectFolder_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = AccessibleRole.PushButton;
            this.btnHelp.ColorTable = eButtonColor.Flat;
            this.btnHelp.Image = RhinoGold.Properties.Resources.help;
            this.btnHelp.Location = new Point(65, 3);
            this.btnHelp.Name = StringTable2.ReadString(280580);
            this.btnHelp.Size = new Size(25, 35);
            this.btnHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 85;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.Flat;
            this.btnCancel.Image = RhinoGold.Properties.Resources.delete;
            this.btnCancel.Location = new Point(34, 3);
            this.btnCancel.Name = StringTable2.ReadString(23337);
            this.btnCancel.Size = new Size(25, 35);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 84;
            this.btnCancel.Click += new EventHandler(this.OnBtnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = AccessibleRole.PushButton;
            this.btnOk.ColorTable = eButtonColor.Flat;
            this.btnOk.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnOk.Location = new Point(3, 3);
            this.btnOk.Name = StringTable2.ReadString(23391);
            this.btnOk.Size = new Size(25, 35);
            this.btnOk.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 83;
            this.btnOk.Click += new EventHandler(this.OnBtnOk_Click);
            // 
            // lblCantFiles
            // 
            this.lblCantFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCantFiles.BackColor = Color.Transparent;
            this.lblCantFiles.Location = new Point(3, 9);
            this.lblCantFiles.Name = StringTable2.ReadString(5170);
            this.lblCantFiles.Size = new Size(1118, 18);
            this.lblCantFiles.TabIndex = 1;
            this.lblCantFiles.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnConvert
            // 
            this.btnConvert.AccessibleRole = AccessibleRole.PushButton;
            this.btnConvert.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnConvert.ColorTable = eButtonColor.BlueWithBackground;
            this.btnConvert.Location = new Point(4, 35);
            this.btnConvert.Name = StringTable2.ReadString(35975);
            this.btnConvert.Size = new Size(1117, 54);
            this.btnConvert.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnConvert.TabIndex = 3;
            this.btnConvert.Text = StringTable2.ReadString(280597);
            this.btnConvert.Click += new EventHandler(this.OnBtnConvert_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnConvert);
            this.groupPanel2.Controls.Add(this.lblCantFiles);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(3, 93);
            this.groupPanel2.Name = StringTable2.ReadString(6325);
            this.groupPanel2.Size = new Size(1136, 114);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 5;
            this.groupPanel2.Text = StringTable2.ReadString(280612);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.groupPanel1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupPanel2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 2);
            this.tableLayoutPanel.Location = new Point(2, 2);
            this.tableLayoutPanel.Name = StringTable2.ReadString(35717);
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel.Size = new Size(1142, 241);
            this.tableLayoutPanel.TabIndex = 86;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 532);
            this.panelButtons.Name = StringTable2.ReadString(7420);
            this.panelButtons.Size = new Size(1153, 40);
            this.panelButtons.TabIndex = 7;
            // 
            // panelContent
            // 
            this.panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelContent.AutoScroll = true;
            this.panelContent.Controls.Add(this.tableLayoutPanel);
            this.panelContent.Location = new Point(2, 21);
            this.panelContent.Name = StringTable2.ReadString(7450);
            this.panelContent.Size = new Size(1147, 510);
            this.panelContent.TabIndex = 87;
            // 
            // UserControlMigrator
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelButtons);
            this.Name = StringTable2.ReadString(280671);
            this.Size = new Size(1153, 572);
            this.Load += new EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelContent, 0);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
