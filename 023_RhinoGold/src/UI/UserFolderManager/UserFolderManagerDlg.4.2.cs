/*
 * Windows Forms dialog handlers that manage user folders of saved curves and patterns in Rhino.
 * Picked document curves are saved as named .3dm files in the split-shank side curves folder.
 * Picked Breps are saved as JSON text files with PNG previews in the patterns folder. Other
 * handlers delete entries from the list views, or add a selected saved curve set or pattern to the
 * active document. Handlers that need viewport picks hide the dialog first and make it visible
 * again before returning. After changing the disk, each handler rebuilds a list with
 * CreateCurvesTree, CreateFilesTree or CreatePatternTree.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Extension_Library;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.UI.SelectorDialogs;
using EvroTra;
using EvroTra.Geometry.RGCurves;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;


namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : Form
    {
        #region ADD CORVE
        /// <summary>
        /// Picks curves, asks for a name and stores them together as one RgMultipleCurve file, then
        /// refreshes the curve list. Nothing is saved if the pick returns no array, the folder
        /// cannot be created, the name is empty, or the user declines to overwrite.
        /// </summary>
        private void BtnAddCurve_Click(object sender, EventArgs e)
        {
            // The dialog is hidden and mouse capture released so the viewport can take the picks;
            // each early return below shows the dialog again.
            Hide();
            RhinoApp.ReleaseMouseCapture();
            Visible = false;
            ObjRef[] objRefs;
            // CurveGeometryFilter limits which objects can be picked; rc is not checked, only
            // whether objRefs came back null.
            Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_open_curves,
                true, new GetObjectGeometryFilter(CurveGeometryFilter),
                out objRefs);

            if (objRefs == null)
            {
                Visible = true;
                Show();
                return;
            }

            // thereAreObjects also acts as the success flag. It is false for an empty selection
            // and is cleared when saving fails; either case shows the error message at the end.
            bool thereAreObjects = objRefs.Any();

            // If the folder cannot be created, the dialog is restored without any message.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankSideCurves))
            {
                try
                {
                    Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);
                }
                catch
                {
                    Visible = true;
                    Show();
                    return;
                }
            }

            // Existing file names are compared without their extension, so "Side1.3dm" becomes
            // "Side1", and typing "Side1" triggers the overwrite prompt; the comparison is
            // case-sensitive.
            string[] exisingcurves = Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankSideCurves).Select(Path.GetFileNameWithoutExtension).ToArray();

            List<Curve> curvasList =
                objRefs.Select(c => c.Curve()).ToList();
            var newName = string.Empty;
            // InputBoxTool fills newName by ref; an empty result is treated as cancel.
            InputBox.InputBoxTool(RGLocalization.Localize.Curve_Name, RGLocalization.Localize.Curve_Name, ref newName);
            if (string.IsNullOrEmpty(newName))
            {
                Visible = true;
                Show();
                return;
            }
            if (exisingcurves.Contains(newName))
            {
                // Answering Yes continues and overwrites the existing file at the same path.
                if (MessageBox.Show(string.Format(RGLocalization.Localize.sAlreadyexistfile, newName), Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    Visible = true;
                    Show();
                    return;
                }
            }
            // The target path is the folder plus name plus ".3dm"; a false return from Save clears
            // the success flag.
            if (!new RgMultipleCurve(curvasList, newName).Save(Path.Combine(RhinoGoldSettings.Settings.FolderSplitShankSideCurves, newName + ".3dm")))
            {
                thereAreObjects = false;
            }
            // The list is rebuilt before any error is shown, so it matches what is on disk even
            // after a failure.
            CreateCurvesTree();
            if (!thereAreObjects)
            {
                MessageBox.Show(RGLocalization.Localize.sERRORalgrabar);
            }
            Show();
            Visible = true;
        }

        #endregion


        #region DELETE CURVES
        #region FILES

        /// <summary>
        /// Deletes the files behind the selected items of c4a421c8e1feca4c7aec947401d1d7e43 after
        /// the user confirms a list of their names.
        /// </summary>
        private void BtnDeleteCurve_Click(object sender, EventArgs e)
        {
            var items = c4a421c8e1feca4c7aec947401d1d7e43.SelectedItems;
            if (items.Count == 0)
            {
                return;
            }
            // Builds a newline-prefixed list; items "A" and "B" give a newline, "A", a newline,
            // "B", which is substituted into the confirmation text.
            string names = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                names += Environment.NewLine + item.Text;
            }

            if (MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__,
                names), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                List<string> deleteNames = new List<string>();
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    // An item whose Tag is not an RgMultipleCurve cannot be deleted. It is
                    // reported as a failure, as is any item whose DeleteFile returns false.
                    RgMultipleCurve file = item.Tag as RgMultipleCurve;
                    if (file == null)
                    {
                        deleteNames.Add(item.Text);
                        continue;
                    }
                    if (!file.DeleteFile())
                    {
                        deleteNames.Add(item.Text);
                    }
                }

                // The list is rebuilt before failures are reported.
                CreateFilesTree();

                if (deleteNames.Any())
                {
                    var deleteNames1 = string.Empty;
                    for (int i = 0; i < deleteNames.Count; i++)
                    {
                        deleteNames1 += Environment.NewLine + deleteNames[i];
                    }

                    // Failed names are joined the same way as in the confirmation text.
                    MessageBox.Show(string.Format(RGLocalization.Localize.sError_Transforming_the_geometry, deleteNames1));

                }
            }
        }
        #endregion

        #region PATTERNS

        /// <summary>
        /// Same confirm-and-delete flow for c9db9a2f0b8f95fd31f93aa499da2c20e, but it rebuilds with
        /// CreateCurvesTree and reports failures with the could-not-delete message.
        /// </summary>
        private void BtnDeletepat_Click(object sender, EventArgs e)
        {
            var items = c9db9a2f0b8f95fd31f93aa499da2c20e.SelectedItems;
            if (items.Count == 0)
            {
                return;
            }
            string names = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                names += Environment.NewLine + item.Text;
            }

            if (MessageBox.Show(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__,
                names), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                List<string> deleteNames = new List<string>();
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    // Items without an RgMultipleCurve tag count as failures, as in the handler
                    // above.
                    RgMultipleCurve file = item.Tag as RgMultipleCurve;
                    if (file == null)
                    {
                        deleteNames.Add(item.Text);
                        continue;
                    }
                    if (!file.DeleteFile())
                    {
                        deleteNames.Add(item.Text);
                    }
                }

                CreateCurvesTree();

                if (deleteNames.Any())
                {
                    string deleteNames1 = string.Empty;
                    for (int i = 0; i < deleteNames.Count; i++)
                    {
                        deleteNames1 += Environment.NewLine + deleteNames[i];
                    }

                    DialogResult dr = MessageBox.Show(string.Format(RGLocalization.Localize.sThe_following_files_couldnt_be_deleted, deleteNames1));

                }
            }
        }
        #endregion
        #endregion


        #region INLAY
        /// <summary>
        /// The sender must be the list view itself. The handler returns unless exactly one item is
        /// selected, then adds the curves of that item's RgMultipleCurve tag to the active
        /// document.
        /// </summary>
        private void BtnImpoProfile_Click(object sender, EventArgs e)
        {
            ListViewEx listView = sender as ListViewEx;
            if (listView == null)
            {
                return;
            }
            if (listView.SelectedItems.Count != 1)
            {
                return;
            }
            RgMultipleCurve selectedCurve = listView.SelectedItems[0].Tag as RgMultipleCurve;
            if (selectedCurve != null)
            {
                List<Guid> ids = RhinoObjects.AddToDoc(selectedCurve.Curves);
            }
            // The redraw runs even when the selected tag is not a curve set.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Behaves exactly like BtnImpoProfile_Click: with one selected item, its curve set is
        /// added to the document and the views are redrawn.
        /// </summary>
        private void BtnimportcurveU_Click(object sender, EventArgs e)
        {
            ListViewEx listView = sender as ListViewEx;
            if (listView == null)
            {
                return;
            }
            if (listView.SelectedItems.Count != 1)
            {
                return;
            }
            RgMultipleCurve selectedCurve = listView.SelectedItems[0].Tag as RgMultipleCurve;
            if (selectedCurve != null)
            {
                RhinoObjects.AddToDoc(selectedCurve.Curves);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion



        #region NEW OR UPDATE
        /// <summary>
        /// Lets the user pick a Brep and captures a preview image of it on a white background. It
        /// then saves the Brep as a JSON .txt file with a matching .png in the patterns folder and
        /// refreshes the pattern list.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            Visible = false;
            Guid id;
            Brep bre = PatternSelector.SelectBrepFromDoc(out id);
            RhinoApp.ReleaseMouseCapture();
            //-----------------------------------------Background Colors------------
            Bitmap img = null;
            // The current background settings are kept so they can be restored after the capture.
            var topPreviewcolor = RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop;
            var bottomPreviewcolor = RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom;
            var backgroundPreviewStyle = RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle;

            // A plain white solid background gives the preview a clean backdrop. The redraw and
            // short sleep let the viewport paint before GetPreview captures it.
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = Color.White;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = Color.White;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = BackgroundStyle.SolidColor;
            RhinoDoc.ActiveDoc.Views.Redraw();
            System.Threading.Thread.Sleep(10);
            EvroTra.Tools.Graphical.GetPreview(new List<Guid> { id }, out img);
            // The original background is restored right after the capture, before any prompt is
            // shown.
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = topPreviewcolor;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = bottomPreviewcolor;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = backgroundPreviewStyle;
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            if (bre != null)
            {
                string name = "NewPattern";
                // The name defaults to "NewPattern". "Ring" gives "Ring.txt" in FolderPatterns and
                // later "Ring.png" beside it.
                InputBox.InputBoxTool(RGLocalization.Localize.sEnter_a_name, RGLocalization.Localize.sPattern_name, ref name);
                string fileName = Path.Combine(RhinoGoldSettings.Settings.FolderPatterns, name + ".txt");
                // The overwrite prompt appears only when the helper reports an existing file; any
                // answer but Yes cancels and restores the dialog.
                if (fileName.IsValidPathAndExists())
                {
                    if (MessageBox.Show(RGLocalization.Localize.sOverride_, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        Visible = true;
                        return;
                    }
                }

                // The Brep is serialized to JSON with default SerializationOptions and written as
                // UTF-8; l_Selected reads it back with FromJSON.
                string outputString = bre.ToJSON(new Rhino.FileIO.SerializationOptions());
                System.IO.File.WriteAllText(fileName, outputString, System.Text.Encoding.UTF8);
                if (img != null)
                {
                    // The preview shares the text file's base name, which is the rule
                    // BtnDelete_Click uses to find and remove it.
                    string imageFileName = Path.ChangeExtension(fileName, ".png");
                    try
                    {
                        // The image is disposed only after a successful save. On failure a message
                        // is shown and the exception text goes to the Rhino command line.
                        img.Save(imageFileName);
                        img.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(RGLocalization.Localize.sUnable_to_override_the_file);
                        RhinoApp.WriteLine(ex.ToString());
                    }
                }
                CreatePatternTree();
            }

            Visible = true;
        }

        /// <summary>
        /// Deletes the selected entries of cc68c3880eb2fa51735d4855c92adfb7f, whose Tag holds the
        /// pattern file path. Entries with a null or empty Tag are skipped.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection col = cc68c3880eb2fa51735d4855c92adfb7f.SelectedIndices;
            if (col.Count < 1)
            {
                return;
            }
            for (int i = 0; i < col.Count; i++)
            {
                int indSelectedItem = col[i];
                var tagSelectedItem = cc68c3880eb2fa51735d4855c92adfb7f.Items[indSelectedItem].Tag as string;
                if (string.IsNullOrEmpty(tagSelectedItem))
                {
                    continue;
                }

                // ReSharper disable once ComplexConditionExpression
                if ((File.Exists(tagSelectedItem)))
                {
                    try
                    {
                        // A failed delete shows a message, but the loop goes on and the images are
                        // still attempted.
                        File.Delete(tagSelectedItem);
                    }
                    catch
                    {
                        DialogResult dialogResult =
                            MessageBox.Show(RGLocalization.Localize.sPattern_could_not_be_deleted);
                    }
                }

                // Image paths come from swapping the extension: "Ring.txt" gives "Ring.png" and
                // "Ring.thumbnail.png".
                string imagenfile = Path.ChangeExtension(tagSelectedItem, ".png");
                string imagenfileExtra = Path.ChangeExtension(tagSelectedItem, ".thumbnail.png");
                // ReSharper disable once ComplexConditionExpression
                if ((File.Exists(imagenfile)))
                {
                    // Failures to delete image files are ignored without notice.
                    try
                    {
                        File.Delete(imagenfile);
                    }
                    catch { }
                }

                if ((File.Exists(imagenfileExtra)))
                {
                    try
                    {
                        File.Delete(imagenfileExtra);
                    }
                    catch { }
                }
            }
            // The list is rebuilt once, after all selected entries are processed.
            CreatePatternTree();
        }
        #endregion

        #region TREE SELECTE
        /// <summary>
        /// When exactly one item of cc68c3880eb2fa51735d4855c92adfb7f is selected, reads the file
        /// named by its Tag, parses the JSON, and adds the resulting Brep to the document as a
        /// selected object.
        /// </summary>
        private void l_Selected(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection col = cc68c3880eb2fa51735d4855c92adfb7f.SelectedIndices;
            if (col.Count != 1)
            {
                return;
            }

            ListViewItem selected = cc68c3880eb2fa51735d4855c92adfb7f.Items[col[0]];
            if (selected == null)
            {
                return;
            }

            // The item at index 0 never loads a pattern.
            if (col[0] == 0)
            {
                return;
            }
            if (selected.Tag == null)
            {
                return;
            }
            // ReSharper disable once AssignNullToNotNullAttribute
            string fileName = selected.Tag.ToString();
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            string outPutString = System.IO.File.ReadAllText(fileName, System.Text.Encoding.UTF8);
            // FromJSON returns a general CommonObject; only a non-null result goes on to be cast
            // to Brep.
            object g = Rhino.Runtime.CommonObject.FromJSON(outPutString);
            if (g != null)
            {
                Brep bre = g as Brep;
                Guid idBre = RhinoDoc.ActiveDoc.Objects.Add(bre);
                // Passing true selects the newly added object so the user can act on it right
                // away.
                RhinoDoc.ActiveDoc.Objects.Select(idBre, true);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // c4ec4a38c0cb4692a2a2c3bc84fa01b38 is released only on an explicit dispose;
            // base.Dispose then frees the form's own resources.
            if (disposing && c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
