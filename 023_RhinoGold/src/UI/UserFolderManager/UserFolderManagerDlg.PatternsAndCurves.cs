/*
 * Handles the user's actions on the dialog's pattern and curve lists. Activating a solid-pattern
 * item adds that library geometry to the active Rhino document. Removing or saving a pattern edits
 * LibrarySolidPatterns and then rebuilds the list through LoadSolidPatterns. The curve handlers
 * save a picked set of open planar curves as one .Gcurve file, delete the RgMultipleCurve files
 * tagged on selected items, or add a tagged curve set to the document. Handlers that pick in the
 * viewports hide the form first and show it again on each exit path.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Extension_Library;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.SelectorDialogs;
using RhinoGold.UI.UserFolderManager;
using EvroTra;
using EvroTra.Geometry.RGCurves;
using static EvroTra.Kernel;
using static EvroTra.RhinoGoldSettings;
using EvroTra.UI;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace RhinoGold.UI.UserFolderManager
{
    /// <summary>
    /// UserFolderManagerDlg form dialog to manage the main folders: Settings.FolderRootUserSettings
    /// </summary>
    public partial class UserFolderManagerDlg : Form
    {
        #region Event Handlers

        /// <summary>
        /// Add solid pattern to rhino document.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPatternItemActivated(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection selectedItems = patternListView.SelectedIndices;

            // Only acts when exactly one item is selected, so activating with several items
            // selected adds nothing.
            if (selectedItems.Count != 1)
            {
                return;
            }

            ListViewItem item = patternListView.Items[selectedItems[0]];

            // Each pattern item's Tag holds the library name as a string, and that name is the
            // lookup key.
            if (item?.Tag == null)
                return;

            // A name with no entry in the library gives null, and then nothing is added.
            GeometryBase geometryBase = LibrarySolidPatterns.FindByName((string)item.Tag);

            if (geometryBase == null)
                return;

            var objectId = RhinoDoc.ActiveDoc.Objects.Add(geometryBase);
            // The new object is selected right away, so the user can go on working with the
            // inserted pattern.
            RhinoDoc.ActiveDoc.Objects.Select(objectId, true);

            // Without a redraw the added geometry would not appear until the next refresh of the
            // view.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnRemovePatternClick(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection selectedItems = patternListView.SelectedIndices;

            if (selectedItems.Count < 1)
            {
                return;
            }

            // Selected indices point into the current item collection, so every removal is made
            // before the list is rebuilt.
            for (int i = 0; i < selectedItems.Count; i++)
            {
                int listViewItemIndex = selectedItems[i];

                string key = patternListView.Items[listViewItemIndex].Tag as string;

                // The Tag is read with "as", so an item whose Tag is not a string passes null as
                // the key.
                LibrarySolidPatterns.RemoveByName(key);
            }
            
            // The list is rebuilt from the library, so removed names disappear from it.
            LoadSolidPatterns();
        }

        private void SaveSelectedCurves(object sender, EventArgs e)
        {
            // Wrong code we need to hide seems deep issue with hide and setup the Visible property.
            this.Hide();

            //Workarounf to avoid the release of a control that is not selected
            RhinoApp.ReleaseMouseCapture();
            // The form stays hidden while RhinoGet waits for the pick, so the viewports can be
            // clicked.
            this.Visible = false;
            ObjRef[] objRefs;

            // The filter only passes geometry that IsOpenPlanarCurve accepts. A cancelled pick
            // leaves objRefs null, and the form comes back without saving.
            Result rc = RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true, new GetObjectGeometryFilter(IsOpenPlanarCurve), out objRefs);

            if (objRefs == null)
            {
                this.Visible = true;
                this.Show();

                return;
            }

            // saval is false when the pick returned an empty array. The error message at the end
            // then shows even if the file is written.
            bool saval = objRefs.Any();

            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankSideCurves))
            {
                try
                {
                    // The target folder is created on demand, and a failure is reported and aborts
                    // the save.
                    var directoryInfo = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    this.Visible = true;
                    this.Show();
                    return;
                }
            }

            //Check to see if there is another file with the same name in the folder.
            var files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);
            // Names are compared without extension, so an existing "Ring.txt" also counts as a
            // clash for the name "Ring". The comparison is case-sensitive, so "ring" does not
            // clash with "Ring".
            files = files.Select(name => Path.GetFileNameWithoutExtension(name)).ToArray();
            var curves = objRefs.Select(objectRef => objectRef.Curve()).ToList();

            var curveName = string.Empty;
            // curveName starts empty, and an empty or cancelled answer stops the save further
            // down.
            var resultDialog = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref curveName);

            if (string.IsNullOrEmpty(curveName))
            {
                this.Visible = true;
                this.Show();
                return;
            }

            // A clashing name asks before the save. Yes goes on and overwrites the file; No
            // restores the form.
            if (files.Contains(curveName))
            {
                var result = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, curveName), Application.ProductName, MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                {
                    this.Visible = true;
                    this.Show();
                    return;
                }
            }

            var multiplyRgCurve = new RgMultipleCurve(curves, curveName);

            // The file path is the folder plus the typed name, so "Ring" becomes
            // FolderSplitShankSideCurves\Ring.Gcurve.
            bool saved = multiplyRgCurve.Save(Path.Combine(RhinoGoldSettings.Settings.FolderSplitShankSideCurves, curveName + ".Gcurve"));

            if (!saved)
                saval = false;

            // The list is rebuilt before any error message, so it shows the files that are really
            // on disk.
            LoadSplitShankSide();

            if (!saval)
                MessageBox.Show(Localize.sERRORalgrabar);

            this.Show();
            this.Visible = true;
        }

        private void OnRemoveCurveItems(object sender, EventArgs e)
        {
            var selectedItems = curveFolderView.SelectedItems;

            if (selectedItems.Count == 0)
                return;

            // Collects the selected item texts, one per line, for the delete confirmation.
            var nameFailed = string.Empty;

            for (int index = 0; index < selectedItems.Count; index++)
            {
                var item = selectedItems[index];
                nameFailed += Environment.NewLine + item.Text;
            }

            var result = MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, nameFailed), Localize.AplicationTitle, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var noDeleted = new List<string>();
                // Items whose Tag is not an RgMultipleCurve, or whose file could not be deleted,
                // are gathered to be reported after the loop.
                for (int index = 0; index < selectedItems.Count; index++)
                {
                   var item = selectedItems[index];
                    var rgrgMultipleCurve = item.Tag as RgMultipleCurve;

                    if (rgrgMultipleCurve == null)
                    {
                        noDeleted.Add(item.Text);
                        continue;
                    }


                    var deleted = rgrgMultipleCurve.DeleteFile();
                    if (!deleted)
                        noDeleted.Add(item.Text);
                    else
                        continue;
                }

                // This handler rebuilds the list through LoadSplitShankFront, while
                // OnDeleteCurveFiles rebuilds through LoadSplitShankSide.
                LoadSplitShankFront();

                if (noDeleted.Any())
                {
                    var nameFailed0 = string.Empty;
                    for (int index = 0; index < noDeleted.Count; index++)
                    {
                        nameFailed0 += Environment.NewLine + noDeleted[index];
                    }

                    // The names that were not deleted are joined one per line into the message.
                    MessageBox.Show(string.Format(Localize.sError_Transforming_the_geometry, nameFailed0));
                }
            }
        }

        /// <summary>
        /// Same flow as OnRemoveCurveItems, but it works on curveFilesView and rebuilds the list
        /// through LoadSplitShankSide.
        /// </summary>
        private void OnDeleteCurveFiles(object sender, EventArgs e)
        {
            var selectedItems = curveFilesView.SelectedItems;

            if (selectedItems.Count == 0)
            {
                return;
            }

            var nameFailed = string.Empty;

            for (int index = 0; index < selectedItems.Count; index++)
            {
                ListViewItem item = selectedItems[index];
                nameFailed += Environment.NewLine + item.Text;
            }

            var result = MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, nameFailed), Localize.AplicationTitle, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var noDeleted = new List<string>();
                for (int index = 0; index < selectedItems.Count; index++)
                {
                    ListViewItem item = selectedItems[index];
                    var rgrgMultipleCurve = item.Tag as RgMultipleCurve;

                    if (rgrgMultipleCurve == null)
                    {
                        noDeleted.Add(item.Text);
                        continue;
                    }


                    var deleted = rgrgMultipleCurve.DeleteFile();
                    if (!deleted)
                        noDeleted.Add(item.Text);
                    else
                        continue;
                }

                // The list is rebuilt before the failure report, so deleted files are already gone
                // from the view.
                LoadSplitShankSide();

                if (noDeleted.Any())
                {
                    var nameFailed0 = string.Empty;
                    for (int index = 0; index < noDeleted.Count; index++)
                    {
                        nameFailed0 += Environment.NewLine + noDeleted[index];
                    }

                    // Lists every item that was not deleted, each on its own line.
                    MessageBox.Show(string.Format(Localize.sThe_following_files_couldnt_be_deleted, nameFailed0));
                }

            }

        }

        private void OnCurveListAddToDocument(object sender, EventArgs e)
        {
            // The list is taken from the sender, so one handler can serve any ListViewEx whose
            // item Tags are RgMultipleCurve.
            var listview = sender as ListViewEx;
            if (listview == null)
                return;

            if (listview.SelectedItems.Count != 1)
                return;

            // Only acts when exactly one item is selected. An item without an RgMultipleCurve Tag
            // adds nothing, but the view is still redrawn.
            var _TreeID = listview.SelectedItems[0].Tag as RgMultipleCurve;
            if (_TreeID != null)
            {
                _TreeID.Curves.AddToDoc();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Same body as OnCurveListAddToDocument, hooked to item activation instead.
        /// </summary>
        private void OnCurveListActivated(object sender, EventArgs e)
        {
            var listview = sender as ListViewEx;
            if (listview == null)
                return;

            if (listview.SelectedItems.Count != 1)
                return;
            
            var _TreeID = listview.SelectedItems[0].Tag as RgMultipleCurve;

            if (_TreeID != null)
                _TreeID.Curves.AddToDoc();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnSavePatternClick(object sender, EventArgs e)
        {

            // The form is hidden so PatternSelector can pick a brep in the viewports, and every
            // path below sets it visible again.
            this.Visible = false;
            Guid id;
            var brep = PatternSelector.SelectBrepFromDoc(out id);
            RhinoApp.ReleaseMouseCapture();

            if (brep != null)
            {
                // "Noname" is the default shown in the input box, and it is used if the user
                // leaves the text as it is.
                var patternName = "Noname";
                InputBox.InputBoxTool(Localize.sEnter_a_name, Localize.sPattern_name, ref patternName);

                // Builds the path of an existing file in FolderPatterns with the .Gcurve extension
                // to detect a name clash. If it exists, the user must confirm before the pattern
                // is added.
                var namefile = Path.Combine(RhinoGoldSettings.Settings.FolderPatterns, patternName + ".Gcurve");
                if (namefile.IsValidPathAndExists())
                {
                    var dr = MessageBox.Show(Localize.sOverride_, String.Empty, MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    {
                        this.Visible = true;
                        return;
                    }
                }

                // The picked object's id goes in along with the brep and the name.
                LibrarySolidPatterns.AddToLibrary(brep, patternName, new List<Guid> { id });

                // Rebuilds the pattern list so the new entry shows up.
                LoadSolidPatterns();
            }
            this.Visible = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components before the base Form cleanup, and only when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
