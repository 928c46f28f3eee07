/*
 * Event handlers for the render studio panel's material library, camera presets, ground plane and
 * closing. The mode buttons (cancelButton, applyAllButton, noneButton, groundButton) and the type
 * buttons in alphaPanel are kept mutually exclusive. After a change they refresh collapseList, and
 * AddMaterialFile reads the checked mode button to pick its target subfolder. Imported or copied
 * materials go to a "0_-_Imported" folder and are added through AddMaterialItem. The objectIds
 * field holds the generated ground tiles: ToggleGroundObjects creates or removes them, and
 * ResetSceneAndClosePanel deletes them. ResetSceneAndClosePanel can also reload the scene from the
 * file named by dataFolder before closing the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Assets;
using EmbeddedStrings;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using ListView = System.Windows.Forms.ListView;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        /// <summary>
        /// Reads the global Control.MouseButtons rather than the event args, so one handler serves
        /// both buttons.
        /// </summary>
        private void HandleListMouseDown(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.Right)
            {
                // The right-click menu offers only the item actions; save, export and edit stay
                // hidden here and are toggled by UpdateButtonVisibility.
                deleteMenuItem.Visible = true;
                exportMenuItem.Visible = false;
                saveMenuItem.Visible = false;
                editMenuItem.Visible = false;
                renameMenuItem.Visible = true;
                previewMenuItem.Visible = true;
                duplicateMenuItem.Visible = true;
                materialContextMenu.Show(Control.MousePosition);
            }
            else if (Control.MouseButtons == MouseButtons.Left)
            {
                // A left click outside an open context menu clears the whole selection; while the
                // menu is visible, the selection is kept for the menu's action.
                if (!materialContextMenu.Visible)
                {
                    foreach (ListViewItem item in collapseList.Items)
                        item.Selected = false;
                }
            }
        }
        private void OpenMaterialsFolder(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the materials root does not exist.
                if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                {
                    var proccess = new System.Diagnostics.Process
                    {
                        StartInfo =
                        {
                            FileName = "imageexplorer.exe",
                            Arguments = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot
                        }
                    };
                    proccess.Start();
                }
            }
            catch (Exception ex)
            {
                // Any failure to start the process is reported with the full exception text.
                MessageBox.Show(ex.ToString(),
                    RGLocalization.Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void RunEditorScript(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript("_RhinoGoldThumbnailRender", true);
            // Cleared after the command returns; the flag is only reset here and nothing else is
            // changed.
            isConstructed = false;
        }
        private void CreateMaterialFolder(object sender, EventArgs e)
        {
            // The default name is the nearest folder's name plus ".rg3dm"; for example,
            // "C:\Lib\Gold" proposes "Gold.rg3dm".
            string fileName = FindNearestFolder(true);
            string fName = Path.GetFileNameWithoutExtension(fileName) + ".rg3dm";
            Rhino.UI.Dialogs.ShowEditBox(RGLocalization.Localize.sFamily_Name + "",
                RGLocalization.Localize.sRhinoGoldRenderStudio, fName, false, out fName);
            // An empty answer from the edit box ends the method with nothing created.
            if (string.IsNullOrEmpty(fName)) return;
            if (string.IsNullOrEmpty(fileName)) return;
            // The new folder is created beside the nearest folder, under its parent: "C:\Lib\Gold"
            // with the name "Silver.rg3dm" gives "C:\Lib\Silver.rg3dm".
            var directoryPath = Path.Combine(Directory.GetParent(fileName).FullName, fName);
            if (Directory.Exists(directoryPath))
            {
                MessageBox.Show(RGLocalization.Localize.sAlready_exists_a_folder_with_this_name,
                    RGLocalization.Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Directory.CreateDirectory(directoryPath);
            RefreshMaterialList();
        }
        void AddMaterialFile(object sender, EventArgs e)
        {
            // Passes whether the call came from a real event (non-null sender) to
            // FindNearestFolder.
            string fileName = FindNearestFolder(sender != null);
            string title = string.Format(RGLocalization.Localize.sPleaseSelectMaterialFile, RGLocalization.Localize.sRhinoGoldRenderStudio);
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = title,
                Filter = RGLocalization.Localize.sRhinoGold_Material_File,
                FilterIndex = 2,
                RestoreDirectory = true
            };
            bool ok = true;
            string newPath = string.Empty;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string materialPath = openFileDialog1.FileName;
                    string nameOriginal = Path.GetFileName(materialPath);
                    if (nameOriginal != null)
                    {
                        string subFolder = string.Empty;
                        // The checked mode button picks the subfolder under the materials root:
                        // "Show", "Edit" or "Selected". With none of these checked, the root
                        // itself is used. This folder is used only when FindNearestFolder returned
                        // an empty path.
                        if (applyAllButton.Checked)
                            subFolder = "Show";
                        else if (cancelButton.Checked)
                            subFolder = "Edit";
                        else if (groundButton.Checked)
                            subFolder = "Selected";
                        string folder = string.IsNullOrEmpty(fileName) ? Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, subFolder) : fileName;
                        // Every import lands in a "0_-_Imported" child of the chosen folder, which
                        // is created on demand.
                        folder = Path.Combine(folder, "0_-_Imported");
                        if (!Directory.Exists(folder))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(folder);
                        }
                        newPath = Path.Combine(folder, nameOriginal);
                        // Overwrites a file of the same name already in the import folder.
                        File.Copy(materialPath, newPath, true);
                        Bitmap newThumbnail;
                        // The thumbnail is rendered from the source file, not the copy. On failure
                        // the method returns after a message, before any list item is added.
                        if (!Thumbnail.CreateThumbNail(materialPath, out newThumbnail))
                        {
                            DialogResult dr = MessageBox.Show(RGLocalization.Localize.sThere_is_a_problem_with_this_file);
                            return;
                        }
                        // The item added at the end points at the PNG thumbnail saved next to the
                        // copied file, not at the copied material itself.
                        newPath = Path.ChangeExtension(newPath, "png");
                        newThumbnail.Save(newPath);
                    }
                }
                catch
                {
                    // Any exception from copying, folder creation or saving the thumbnail ends up
                    // here and produces the error message below.
                    ok = false;
                }
            }
            // If the dialog is cancelled, ok stays true and newPath stays empty, so no item is
            // added.
            if (!ok)
            {
                DialogResult dr = MessageBox.Show(RGLocalization.Localize.sAny_material_has_NOT_been_added_to_Render_Studio,
                    RGLocalization.Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(newPath)) return;
            AddMaterialItem(new MaterialFileInfo(newPath));
        }
        private void RunLibraryScript(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript("_RhinoGoldMaterialCreate", true);
        }
        private void SetIconSpacing(ListView listView, int horizontal, Int16 vertical)
        {
            Int32 LParam = 0;
            // Packs horizontal into the low 16 bits and vertical into the high 16 bits. For 95 and
            // 82 this gives 82 * 65536 + 95 = 5374047. The mask keeps a large horizontal value
            // from spilling into the vertical half.
            LParam = vertical * 65536 + (horizontal & 0xFFFF);
            IntPtr _LParam = new IntPtr(LParam);
            SendMessage(listView.Handle, 0x1035, IntPtr.Zero, _LParam);
        }
        private void RefreshCameraPresets()
        {
            // Both the image list and the items are cleared first. If the presets folder is
            // missing, the list stays empty, without even the "Current" and "Add" entries.
            thumbnailImageList.Images.Clear();
            cameraList.Items.Clear();
            if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera))
                return;
            string[] files = System.IO.Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera);
            EvroTra.Animation.Camera current = new EvroTra.Animation.Camera();
            // Each image is stored under the same key that the matching item uses as its image
            // key, which is what links item and thumbnail.
            thumbnailImageList.Images.Add(RGLocalization.Localize.sCurrent, EvroTra.Animation.Camera.GetCameraPreview());
            // Item tags tell entries apart: the string "CurrentCameraView" for the live view, a
            // Camera object for each saved preset, and "add" for the final entry.
            cameraList.Items.Add(RGLocalization.Localize.sCurrent, RGLocalization.Localize.sCurrent).Tag = "CurrentCameraView";
            for (int i = 0; i < files.Count(); i++)
            {
                // Presets are loaded by file name without extension, so the Camera loader resolves
                // the folder and extension.
                EvroTra.Animation.Camera camera = EvroTra.Animation.Camera.Load(Path.GetFileNameWithoutExtension(files[i]));
                thumbnailImageList.Images.Add(camera.Name, camera.Preview);
                cameraList.Items.Add(camera.Name, camera.Name).Tag = camera;
            }
            thumbnailImageList.Images.Add(RGLocalization.Localize.sAdd, ImageResources.AddImage);
            cameraList.Items.Add(RGLocalization.Localize.sAdd, RGLocalization.Localize.sAdd).Tag = "add";
            // Folders with more than 28 preset files get a tighter horizontal spacing of 90
            // instead of 95; vertical spacing is always 82.
            SetIconSpacing(cameraList, files.Length > 28 ? 90 : 95, 82);
        }
        private static void SaveCameraPreset()
        {
            string s = string.Empty;
            EvroTra.UI.Dialogs.InputBox.InputBoxTool(RGLocalization.Localize.sRender_Studio, RGLocalization.Localize.sPreset_name, ref s);
            // Names that are empty or only whitespace cancel the save.
            if (string.IsNullOrEmpty(s) || string.IsNullOrWhiteSpace(s)) return;
            if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera))
            {
                try
                {
                    Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera);
                }
                catch
                {
                    DialogResult ok = MessageBox.Show(RGLocalization.Localize.sThere_was_some_problem_creating_Camera_prests_directory);
                    return;
                }
            }
            // The duplicate check compares file names without extension using exact,
            // case-sensitive string equality.
            if (Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera).Select(Path.GetFileNameWithoutExtension).Where(v => v.Equals(s)).Any())
            {
                DialogResult ok = MessageBox.Show(RGLocalization.Localize.sThere_is_a_preset_with_the_same_name_as_this_one);
            }
            else
            {
                // The preset stores the active viewport's camera location, target and up vector.
                // The result of Save decides which message is shown.
                DialogResult ok = MessageBox.Show(new EvroTra.Animation.Camera(s,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp).Save()
                    ? RGLocalization.Localize.sCamera_preset_saved_successfuly
                    : RGLocalization.Localize.sThere_was_some_problem_saving_this_preset);
            }
        }
        private static List<Guid> CreateGroundPlaneMeshes()
        {
            BoundingBox bounds = BoundingBox.Empty;
            // Only visible objects that are not curves add to the bounding box used for the ground
            // grid.
            foreach (RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject).ToList())
            {
                if (obj.ObjectType != Rhino.DocObjects.ObjectType.Curve)
                    if (obj.Visible)
                        bounds.Union(obj.Geometry.GetBoundingBox(true));
            }
            // Each tile spans -70 to 70 on both axes, 140 units wide. With a loop step of 140 the
            // tiles meet edge to edge without gaps.
            Interval size = new Interval(-70, 70);
            List<Guid> ids = new List<Guid>();
            // The grid covers the bounds plus 700 units on each side, with integer-truncated
            // limits. For X bounds 0 to 10, x runs -700, -560 … 700, giving 11 columns.
            for (int x = (int)(bounds.Min.X - 700); x < (int)(bounds.Max.X + 700); x += 140)
                for (int y = (int)(bounds.Min.Y - 700); y < (int)(bounds.Max.Y + 700); y += 140)
                {
                    // Tiles lie flat in world XY at the lowest Z of the counted objects.
                    Plane plane = new Plane(new Point3d(x, y, bounds.Min.Z), Plane.WorldXY.Normal);
                    Mesh mesh = Mesh.CreateFromPlane(plane, size, size, 1, 1);
                    ids.Add(Rhino.RhinoDoc.ActiveDoc.Objects.Add(mesh));
                }
            // The tiles are grouped together, and their ids are returned for ToggleGroundObjects
            // and ResetSceneAndClosePanel to delete later.
            Rhino.RhinoDoc.ActiveDoc.Groups.Add(ids);
            return ids;
        }
        private void ResetSceneAndClosePanel(object sender, EventArgs e)
        {
            // dataFolder holds a file path; a reset question is asked only when that file exists.
            if (File.Exists(dataFolder))
            {
                DialogResult dialog1 = MessageBox.Show(RGLocalization.Localize.sDo_you_want_go_back,
                    RGLocalization.Localize.sRender_Studio, MessageBoxButtons.YesNoCancel);
                switch (dialog1)
                {
                    case DialogResult.Yes:
                        // Clearing the modified flag before deleting every object lets the
                        // document be replaced by importing the saved file.
                        RhinoDoc.ActiveDoc.Modified = false;
                        // Deletes every object in the document before the scripted import brings
                        // the saved scene back in.
                        RhinoDoc.ActiveDoc.Objects.Delete(RhinoDoc.ActiveDoc.Objects.Select(o => o.Id), true);
                        string scriptToRun = "-_Import \"{0}\" _Enter";
                        string script = string.Format(scriptToRun, dataFolder);
                        bool ok = Rhino.RhinoApp.RunScript(script, true);
                        break;
                    case DialogResult.No:
                        break;
                    // Cancel, or any other result, leaves the saved file and the panel as they
                    // are.
                    default:
                        return;
                }
                try
                {
                    // The file is deleted after both Yes and No. The finally block empties
                    // dataFolder even if the delete throws, though the exception still propagates.
                    File.Delete(dataFolder);
                }
                finally
                {
                    dataFolder = string.Empty;
                }
            }
            // Restores the background style kept in savedBackgroundStyle and turns crop preview
            // off before the ground tiles are removed and the panel closes.
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = savedBackgroundStyle;
            string tileCropPreview = "_RenderCropPreview _Enable=No _Enter";
            bool runScript = Rhino.RhinoApp.RunScript(tileCropPreview, false);
            Rhino.RhinoDoc.ActiveDoc.Objects.Delete(objectIds, true);
            Type panelType = typeof(RenderStudioPanel);
            Rhino.UI.Panels.ClosePanel(panelType);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void SelectFirstMaterialMode(object sender, EventArgs e)
        {
            // Only the mode buttons are switched here; selectedMaterialType keeps its previous
            // value.
            cancelButton.Checked = true;
            applyAllButton.Checked = false;
            noneButton.Checked = false;
            groundButton.Checked = false;
            UpdateOptionsPanel();
            RefreshMaterialList();
            collapseList.Focus();
            // isLoaded records whether the second mode was the last one chosen;
            // SelectOtherMaterialType reads it.
            isLoaded = false;
        }
        private void SelectSecondMaterialMode(object sender, EventArgs e)
        {
            cancelButton.Checked = false;
            applyAllButton.Checked = true;
            noneButton.Checked = false;
            groundButton.Checked = false;
            UpdateOptionsPanel();
            RefreshMaterialList();
            collapseList.Focus();
            // Set so that a later switch to the "Other" type refreshes the list a second time.
            isLoaded = true;
        }
        private void SelectOtherMaterialType(object sender, EventArgs e)
        {
            cancelButton.Checked = false;
            applyAllButton.Checked = false;
            noneButton.Checked = true;
            groundButton.Checked = false;
            selectedMaterialType = RhinoGoldRenderStudio.Kernel.Materials.MaterialType.Other;
            UpdateOptionsPanel();
            RefreshMaterialList();
            // When coming from the second mode, the list is refreshed twice before isLoaded is
            // cleared.
            if (isLoaded)
                RefreshMaterialList();
            collapseList.Focus();
            isLoaded = false;
        }
        private void SelectGroundMaterialType(object sender, EventArgs e)
        {
            cancelButton.Checked = false;
            applyAllButton.Checked = false;
            noneButton.Checked = false;
            groundButton.Checked = true;
            selectedMaterialType = RhinoGoldRenderStudio.Kernel.Materials.MaterialType.Ground;
            UpdateOptionsPanel();
            RefreshMaterialList();
            collapseList.Focus();
        }
        private void SelectMaterialTypeButton(object sender, EventArgs e)
        {
            ButtonX b1 = sender as ButtonX;
            if (b1 == null) return;
            // Acts as a radio group: exactly the clicked ButtonX in alphaPanel ends up checked.
            foreach (var control in alphaPanel.Controls)
            {
                var radiobutton = control as ButtonX;
                if (radiobutton != null)
                    radiobutton.Checked = b1 == radiobutton;
            }
            // A button whose Tag is not a MaterialType still changes the checked state but does
            // not change the type or refresh the list.
            if (!(b1.Tag is RhinoGoldRenderStudio.Kernel.Materials.MaterialType))
                return;
            var t = (RhinoGoldRenderStudio.Kernel.Materials.MaterialType)b1.Tag;
            selectedMaterialType = t;
            RefreshMaterialList();
            collapseList.Focus();
        }
        private void ReloadMaterialLibrary(object sender, EventArgs e)
        {
            // Rebuilds the selector buttons and options panel; the material list itself is not
            // refreshed here.
            LayoutSelectorButtons();
            UpdateOptionsPanel();
        }
        private void ToggleGroundObjects(object sender, EventArgs e)
        {
            bool found = false;
            // Acts as a toggle. If any stored tile still exists, all are deleted. If none is
            // found, for example because the user removed them, a new grid is built.
            if (objectIds.Any())
            {
                foreach (Guid id in objectIds)
                {
                    if (!found)
                        found = RhinoDoc.ActiveDoc.Objects.Find(id) != null;
                    // After deletion objectIds still holds the old ids, so the next call finds
                    // none of them and builds a new grid.
                    RhinoDoc.ActiveDoc.Objects.Delete(objectIds, true);
                }
                if (!found)
                    objectIds = CreateGroundPlaneMeshes();
            }
            else
            {
                objectIds = CreateGroundPlaneMeshes();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void UpdateButtonVisibility(object sender, EventArgs e)
        {
            bool visible = false;
            if (collapseList.SelectedItems.Count > 0)
            {
                // Save and export are shown only when the first selected item's path is not named
                // "tmp" (case-insensitive). A non-string tag returns early and leaves the menu
                // items unchanged.
                string path = collapseList.SelectedItems[0].Tag as string;
                if (path == null) return;
                visible = Path.GetFileNameWithoutExtension(path).ToLower() != "tmp";
            }
            // With no selection both items are hidden.
            saveMenuItem.Visible = visible;
            exportMenuItem.Visible = visible;
        }
        private void CopySelectedMaterials(object sender, EventArgs e)
        {
            if (collapseList.SelectedItems.Count < 1) return;
            string m = string.Empty;
            for (int i = 0; i < collapseList.SelectedItems.Count; i++)
            {
                var t = collapseList.SelectedItems[i].Tag as string;
                // An item with an empty tag or a missing file ends the whole loop, and no summary
                // message is shown.
                if (string.IsNullOrEmpty(t)) return;
                if (!File.Exists(t)) return;
                RhinoGoldRenderStudio.Kernel.Materials.MaterialTools.CopyMaterialFromResources(t);
                string fileName = Path.GetFileNameWithoutExtension(t);
                string folder = Directory.GetParent(t).FullName;
                string fileNameWithoutExtension = Path.Combine(folder, fileName);
                // For a tag such as "...\Gold\Yellow.png", the PNG and JPG siblings named Yellow
                // are copied into "...\Gold\0_-_Imported\".
                string importMaterial = string.Format("{0}.{1}", fileNameWithoutExtension, "png");
                string importThumbnails = string.Format("{0}.{1}", fileNameWithoutExtension, "jpg");
                string newImportMat = string.Format("{0}.{1}", fileName, "png");
                string newImportThumbnail = string.Format("{0}.{1}", fileName, "jpg");
                string importFolder = Path.Combine(folder, "0_-_Imported");
                if (!Directory.Exists(importFolder))
                {
                    Directory.CreateDirectory(importFolder);
                }
                string newImporMat = Path.Combine(importFolder, newImportMat);
                string newImporThumbnail = Path.Combine(importFolder, newImportThumbnail);
                try
                {
                    // File.Copy here does not overwrite, so an existing target throws. The
                    // material name is then added to the failure list.
                    File.Copy(importMaterial, newImporMat);
                    File.Copy(importThumbnails, newImporThumbnail);
                }
                catch
                {
                    m = m + Environment.NewLine + fileName;
                }
                // The item is added even when a copy failed, and the list is redrawn after each
                // item.
                AddMaterialItem(new MaterialFileInfo(newImporMat));
                collapseList.Refresh();
            }
            if (!string.IsNullOrEmpty(m))
            {
                // A single message lists every material whose files could not be copied, one per
                // line.
                MessageBox.Show(string.Format(RGLocalization.Localize.sThere_was_a_problem_copying_the_following_materials_0_, m));
            }
        }
        private void HandleRefreshClick(object sender, EventArgs e)
        {
            // Does nothing but call DeleteSelectedMaterials.
            DeleteSelectedMaterials();
        }
    }
}
