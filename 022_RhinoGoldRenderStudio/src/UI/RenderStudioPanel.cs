/*
 * Event handlers and helpers for the render studio panel: they manage a material library kept as
 * files under the plug-in's materials root, apply materials to the selection or to the document's
 * ground plane, and save and list camera presets. Items in MaterialsList carry a path string in
 * their Tag. Most handlers read the first selected item's Tag, work on the file system, and then
 * call RefreshMaterialList or AddMaterialItem to update the list. The mouse handlers share
 * lastMouseLocation: RecordDragOrigin stores the press point, StartItemDrag measures movement from
 * it, and ResetDragOrigin clears it. The category buttons are kept to one checked at a time, and
 * the Gems and Hide switches pass the pendingRefresh flag between them.
 */
using EmbeddedStrings;
using RGLocalization;
using Rhino;
using Rhino.UI;
using EvroTra;
using EvroTra.Animation;
using EvroTra.UI.Dialogs;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXVANOR;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        #region private methods

        /// <summary>
        /// Chooses a material path, then either assigns it to the ground plane or applies it to the
        /// selection. The view is redrawn only when one of those branches runs.
        /// </summary>
        private void ApplySelectedMaterial(object sender, MouseEventArgs e)
        {
            // With nothing selected, the path kept in pendingSelection is used instead. If that is
            // also null or empty, the handler returns without doing anything.
            string str = (MaterialsList.SelectedItems.Count < 1) ? pendingSelection : (MaterialsList.SelectedItems[0].Tag as string);

            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            var fileName = Path.GetFileNameWithoutExtension(str);
            // One reserved entry name acts as an "add" command rather than a material. Passing a
            // null sender makes AddMaterialFile look up the group folder with false.
            if (fileName == EmbeddedStringTable.ReadString(8166))
            {
                AddMaterialFile(null, null);
                return;
            }
            if (GroundButton.Checked)
            {
                // Walks RenderMaterials counting positions until the count equals the index
                // returned for this path. If the index is never reached, for example -1 or past
                // the end, the ground plane is left unchanged and nothing is saved.
                var renderMaterialIndex = MaterialTools.GetRenderMaterialIndex(str);
                var num2 = 0;
                foreach (var content4 in RhinoDoc.ActiveDoc.RenderMaterials)
                {
                    if (num2 == renderMaterialIndex)
                    {
                        RhinoDoc.ActiveDoc.GroundPlane.MaterialInstanceId = content4.Id;
                        // Stores the chosen path under the product/version key, so the setting is
                        // written only after the ground material is actually assigned.
                        var save = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8189), str);
                        break;
                    }
                    num2++;
                }
            }
            else
            {
                ApplyMaterialToSelection();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Starts a drag only after the left button has moved at least about 8 pixels from the
        /// recorded press point, with exactly one item selected.
        /// </summary>
        private void StartItemDrag(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // If the press did not leave exactly one item selected, the item under the cursor is
            // selected so the drag has a source.
            if (MaterialsList.SelectedItems.Count != 1)
            {
                var itemAt = MaterialsList.GetItemAt(e.X, e.Y);
                if (itemAt != null)
                {
                    itemAt.Selected = true;
                }
            }
            if (MaterialsList.SelectedItems.Count != 1)
            {
                return;
            }
            // Squared distance, so 64 means 8 pixels. Moving 5 right and 5 down gives 25+25=50,
            // which is too small. Moving 6 and 6 gives 72, which starts the drag. After
            // ResetDragOrigin the origin is (0,0), so distance is measured from the control's
            // corner.
            var num = Math.Pow(lastMouseLocation.X - e.X, 2) + Math.Pow(lastMouseLocation.Y - e.Y, 2);

            if (num < 64.0||MaterialsList.SelectedItems.Count==0)
            {
                return;
            }
            OnMaterialListMouseDown(sender, e);
        }

        /// <summary>
        /// Clears the drag origin so the next move measures from Point.Empty until another press is
        /// recorded.
        /// </summary>
        private void ResetDragOrigin(object sender, MouseEventArgs e)
        {
            lastMouseLocation = Point.Empty;
        }

        /// <summary>
        /// Only the Delete key is handled; every other key is ignored.
        /// </summary>
        private void OnListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
            {
                return;
            }
            DeleteSelectedMaterials();
        }

        private void RecordDragOrigin(object sender, MouseEventArgs e)
        {
            // Every press is kept, so the drag is measured from where this press started.
            lastMouseLocation = e.Location;
        }
        /// <summary>
        /// Sets the menu to the export/import/rename configuration. This is the exact opposite of
        /// the set that OnListMouseUp shows on a right click.
        /// </summary>
        private void ShowEditorPanels(object sender, MouseEventArgs e)
        {
            deleteMenuItem.Visible = false;
            exportMenuItem.Visible = true;
            importMenuItem.Visible = true;
            renameMenuItem.Visible = true;
            duplicateMenuItem.Visible = false;
            refreshMenuItem.Visible = false;
            moveMenuItem.Visible = false;
        }

        /// <summary>
        /// Reads the live Control.MouseButtons state rather than the event arguments to decide
        /// between showing the context menu and clearing the selection.
        /// </summary>
        private void OnListMouseUp(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.Right)
            {
                deleteMenuItem.Visible = true;
                exportMenuItem.Visible = false;
                importMenuItem.Visible = false;
                renameMenuItem.Visible = false;
                duplicateMenuItem.Visible = true;
                refreshMenuItem.Visible = true;
                moveMenuItem.Visible = true;
                listContextMenu.Show(MousePosition);
            }
            else if (Control.MouseButtons == MouseButtons.Left)
            {
                // A left click clears every selection unless the context menu is open, so picking
                // a menu entry does not lose the items it acts on.
                if (!listContextMenu.Visible)
                {
                    foreach (ListViewItem item in MaterialsList.Items)
                    {
                        item.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Launches an external process named by a string-table entry, passing the materials root
        /// as its argument, but only when that folder exists. Any exception is shown in full in a
        /// message box.
        /// </summary>
        private void OpenMaterialsFolder(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                {
                    var process4 = new Process();
                    var startInfo = process4.StartInfo;
                    startInfo.FileName = EmbeddedStringTable.ReadString(8228);
                    startInfo.Arguments = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot;
                    var flag = process4.Start();
                }
            }
            catch (Exception exception)
            {
                var result = MessageBox.Show(exception.ToString(), Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void RunRenderScript(object sender, EventArgs e)
        {
            // The script runs with echo enabled. isInitialized is cleared afterwards whatever the
            // script returned.
            var flag = RhinoApp.RunScript(EmbeddedStringTable.ReadString(8253), true);
            isInitialized = false;
        }

        /// <summary>
        /// Asks for a name and creates a new sibling directory with it under the parent of the
        /// nearest group folder. The existing folder is left in place.
        /// </summary>
        private void RenameSelectedFolder(object sender, EventArgs e)
        {
            var selectedFamilyTagValue = GetNearestGroupFolder(true);

            // The edit box starts with the current folder name plus a suffix; the same variable
            // then receives the entered text.
            var str = Path.GetFileNameWithoutExtension(selectedFamilyTagValue) + EmbeddedStringTable.ReadString(8288);
            var flag = Dialogs.ShowEditBox(Localize.sFamily_Name + EmbeddedStringTable.ReadString(8297), Localize.sRhinoGoldRenderStudio, str, false,
                out str);
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // This check comes after the dialog, so the edit box is shown even when no group
            // folder is found.
            if (string.IsNullOrEmpty(selectedFamilyTagValue))
            {
                return;
            }
            var path = Directory.GetParent(selectedFamilyTagValue).FullName;
            var destFile = Path.Combine(path, str);

            // An existing directory with the entered name is reported and left untouched; nothing
            // is created.
            if (Directory.Exists(destFile))
            {
                var result = MessageBox.Show(Localize.sAlready_exists_a_folder_with_this_name, Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Directory.CreateDirectory(destFile);
                RefreshMaterialList();
            }
        }

        /// <summary>
        /// Copies a chosen file into the material library, writes a thumbnail next to the copy, and
        /// adds a list item for it. Cancelling the dialog returns silently.
        /// </summary>
        private void AddMaterialFile(object sender, EventArgs e)
        {
            // A click from the menu passes a non-null sender and so true; the call from
            // ApplySelectedMaterial passes false.
            var selectedFamilyTagValue = GetNearestGroupFolder(sender != null);

            var lpFile = string.Format(Localize.sPleaseSelectMaterialFile, Localize.sRhinoGoldRenderStudio);
            var dialog = new OpenFileDialog
            {
                Title = lpFile,
                Filter = Localize.sRhinoGold_Material_File,
                FilterIndex = 2,
                RestoreDirectory = true
            };

            var isFileAdded = true;
            var str = string.Empty;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var fileName = dialog.FileName;
                    var name = Path.GetFileName(fileName);

                    if (name != null)
                    {
                        var str4 = string.Empty;
                        // The category subfolder follows the checked button. If none of Gems,
                        // Metals or Ground is checked, the subfolder is empty and Path.Combine
                        // leaves the materials root unchanged.
                        if (GemsButton.Checked)
                        {
                            str4 = EmbeddedStringTable.ReadString(420);
                        }
                        else if (MetalsButton.Checked)
                        {
                            str4 = EmbeddedStringTable.ReadString(407);
                        }
                        else if (GroundButton.Checked)
                        {
                            str4 = EmbeddedStringTable.ReadString(373);
                        }
                        // A selected group folder takes priority over the category folder. In both
                        // cases a fixed subfolder is appended and created if missing.
                        var str5 = string.IsNullOrEmpty(selectedFamilyTagValue)? Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, str4) : selectedFamilyTagValue;
                        str5 = Path.Combine(str5, EmbeddedStringTable.ReadString(8302));
                        if (!Directory.Exists(str5))
                        {
                            var directoryInfo = Directory.CreateDirectory(str5);
                        }
                        str = Path.Combine(str5, name);
                        // Overwrites any existing file of the same name in the destination.
                        File.Copy(fileName, str, true);
                        // The thumbnail is made from the source file. On failure the copied file
                        // stays on disk but no list item is added.
                        if (!Thumbnail.CreateThumbNail(fileName, out var image))
                        {
                            var show= MessageBox.Show(Localize.sThere_is_a_problem_with_this_file);
                            return;
                        }

                        // str now becomes the thumbnail path, so the FileDescriptor below receives
                        // the image path, not the copied material path.
                        str = Path.ChangeExtension(str, EmbeddedStringTable.ReadString(93));
                        image.Save(str);
                    }
                }
                catch
                {
                    isFileAdded = false;
                }
            }
            else
            {
                return;
            }
            if (!isFileAdded)
            {
                var result = MessageBox.Show(Localize.sAny_material_has_NOT_been_added_to_Render_Studio, Localize.sRhinoGoldRenderStudio, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            AddMaterialItem(new FileDescriptor(str));
        }

        /// <summary>
        /// Helper: set the icon spacing of the listview
        /// </summary>
        private void SetIconSpacing(ListView listView, int cx, short cy)
        {
            var num= 0;
            // Packs cy into the high 16 bits and cx into the low 16 bits of one integer. For
            // example, cx=95 and cy=82 give 82*65536+95=5374047. Negative or oversized cx loses
            // its upper bits because of the 65535 mask.
            num = (cy*65536) |(cx& 65535);
            var coord = new IntPtr(num);
            var intPtr = SendMessage(listView.Handle, 4149, IntPtr.Zero, coord);
        }

        /// <summary>
        /// Rebuilds the camera preset list as "Current", then one item per preset file, then "Add".
        /// Without a camera preview it returns before clearing anything.
        /// </summary>
        private void RefreshCameraPresets()
        {
            var cameraPreview = Camera.GetCameraPreview();
            if (cameraPreview == null)
            {
                return;
            }
            thumbnailImageList.Images.Clear();
            cameraListView.Items.Clear();
            // The lists are already cleared here, so a missing presets folder leaves them empty.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsCamera))
            {
                return;
            }
            var files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsCamera);
            thumbnailImageList.Images.Add(Localize.sCurrent, cameraPreview);
            var item = cameraListView.Items.Add(Localize.sCurrent, Localize.sCurrent);
            item.Tag = EmbeddedStringTable.ReadString(8311);
            for (var i = 0; i < files.Count(); i++)
            {
                var str = files[i];
                // Each file is loaded by name without its extension, and the image key is the
                // camera's name, which links the item to its thumbnail.
                var camera = Camera.Load(Path.GetFileNameWithoutExtension(str));

                thumbnailImageList.Images.Add(camera.Name, camera.Preview);
                var item2 = cameraListView.Items.Add(camera.Name, camera.Name);
                item2.Tag = camera;
            }
            //add
            thumbnailImageList.Images.Add(Localize.sAdd, (Image)ImageResources.add);

            var item3 = cameraListView.Items.Add(Localize.sAdd, Localize.sAdd);

            item3.Tag = EmbeddedStringTable.ReadString(8326);
            // Horizontal spacing is 90 when there are more than 28 preset files and 95 otherwise;
            // vertical spacing is always 82.
            SetIconSpacing(cameraListView, (files.Length > 28 ? 0x5a : 0x5f), 82);
        }

        /// <summary>
        /// Saves the active viewport's camera location, target and up vector as a named preset. It
        /// is static and uses only the active document and settings.
        /// </summary>
        private static void SaveCameraPreset()
        {
            var name2 = string.Empty;
            var result = InputBox.InputBoxTool(Localize.sRender_Studio, Localize.sPreset_name, ref name2);

            if (string.IsNullOrEmpty(name2) || string.IsNullOrWhiteSpace(name2))
            {
                return;
            }
            // Creates the presets folder on first use. If that fails, the user is told and nothing
            // is saved.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsCamera))
                {
                    try
                    {
                        Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsCamera);
                    }
                    catch
                    {
                        var show1 = MessageBox.Show(Localize.sThere_was_some_problem_creating_Camera_prests_directory);
                        return;
                    }
                }

            var files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsCamera);
                // An existing file with the same base name (case-sensitive) stops the save
                // silently, with no message.
                if (files
                    .Select(Path.GetFileNameWithoutExtension)
                    .Where(x => x != null)
                    .Any(x => x.Equals(name2)))
                {
                    return;
                }
            var camera = new Camera(name2, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget,
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp);

                var sMsg = camera.Save() ? Localize.sCamera_preset_saved_successfuly : Localize.sThere_was_some_problem_saving_this_preset;
                var show = MessageBox.Show(sMsg);
        }

        /// <summary>
        /// renderSuspended is true only while OpenPanel runs, so code reached during the panel
        /// opening can see it and skip rendering work.
        /// </summary>
        private void OpenRenderPanel(object sender, EventArgs e)
        {
            renderSuspended = true;
            Panels.OpenPanel(new Guid(EmbeddedStringTable.ReadString(8333)));
            renderSuspended = false;
        }

        #endregion private methods

        #region CheckedChanged

        /// <summary>
        /// Checks Metals and clears pendingRefresh. Unlike the Hide and Ground switches,
        /// SelectedMaterial is not changed here.
        /// </summary>
        private void SwitchToLibraryMode(object sender, EventArgs e)
        {
            MetalsButton.Checked = true;
            GemsButton.Checked = false;
            HideButton.Checked = false;
            GroundButton.Checked = false;
            RefreshMaterialPanel();
            RefreshMaterialList();
            var flag =MaterialsList.Focus();
            pendingRefresh = false;
        }

        /// <summary>
        /// Checks Gems and sets pendingRefresh, so the next SwitchToOtherMaterials refreshes the
        /// list a second time.
        /// </summary>
        private void SwitchToCustomMode(object sender, EventArgs e)
        {
            MetalsButton.Checked = false;
            GemsButton.Checked = true;
            HideButton.Checked = false;
            GroundButton.Checked = false;
            RefreshMaterialPanel();
            RefreshMaterialList();
            var flag = MaterialsList.Focus();
            pendingRefresh = true;
        }

        private void SwitchToOtherMaterials(object sender, EventArgs e)
        {
            MetalsButton.Checked = false;
            GemsButton.Checked = false;
            HideButton.Checked = true;
            GroundButton.Checked = false;
            SelectedMaterial = MaterialType.Other;
            RefreshMaterialPanel();
            RefreshMaterialList();
            // The extra refresh runs only when arriving after SwitchToCustomMode; the flag is then
            // cleared.
            if (pendingRefresh)
            {
                RefreshMaterialList();
            }
            var flag=MaterialsList.Focus();
            pendingRefresh = false;
        }

        /// <summary>
        /// Leaves pendingRefresh as it was, so it carries over to a later switch.
        /// </summary>
        private void SwitchToGroundMaterials(object sender, EventArgs e)
        {
            MetalsButton.Checked = false;
            GemsButton.Checked = false;
            HideButton.Checked = false;
            GroundButton.Checked = true;
            SelectedMaterial = MaterialType.Ground;
            RefreshMaterialPanel();
            RefreshMaterialList();
            var flag = MaterialsList.Focus();
        }
        /// <summary>
        /// Makes the material type buttons in MaterialsPanel act as a radio group: only the clicked
        /// one stays checked.
        /// </summary>
        private void OnMaterialTypeButtonClick(object sender, EventArgs e)
        {
            if (!(sender is DevComponents.DotNetBar.ButtonX button))
            {
                return;
            }
            foreach (var control7 in MaterialsPanel.Controls)
            {
                if (!(control7 is DevComponents.DotNetBar.ButtonX buttonx))
                {
                    continue;
                }
                buttonx.Checked = button == buttonx;
            }
            // Without a boxed MaterialType in the Tag, the buttons are still toggled but the
            // selection and list do not change.
            if (!(button.Tag is MaterialType))
            {
                return;
            }

            var materialType = (MaterialType)button.Tag;
            SelectedMaterial = materialType;
            RefreshMaterialList();
            var flag = MaterialsList.Focus();
        }
        #endregion

        /// <summary>
        /// Does nothing in the designer. Button layout and the material panel refresh happen before
        /// the groups are made visible.
        /// </summary>
        private void OnPanelLoad(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            LayoutButtons();
            MaterialsPanel.Visible = true;
            RefreshMaterialPanel();
            renderGroup.Visible = true;
            lightingGroup.Visible = true;
            groundGroup.Visible = true;
        }

        private void OnUnusedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows import and export only when the first selected item is a material. With no
        /// selection both are hidden. A non-string Tag returns without changing either item.
        /// </summary>
        private void UpdateEditButtons(object sender, EventArgs e)
        {
            var checkedItems = false;
            if (MaterialsList.SelectedItems.Count > 0)
            {
                if (!(MaterialsList.SelectedItems[0].Tag is string pathToRs4))
                {
                    return;
                }
                var strA = Path.GetFileNameWithoutExtension(pathToRs4);
                // The name is lowercased before comparing against the reserved entry, whereas
                // ApplySelectedMaterial compares it as is.
                checkedItems = strA.ToLower() != EmbeddedStringTable.ReadString(8166);
            }
            importMenuItem.Visible = checkedItems;
            exportMenuItem.Visible = checkedItems;
        }
        /// <summary>
        /// Duplicates each selected material by copying two files that sit beside it into a fixed
        /// subfolder under new names, then adds a list item for each copy.
        /// </summary>
        private void DuplicateSelectedMaterials(object sender, EventArgs e)
        {
            if (MaterialsList.SelectedItems.Count < 1)
            {
                return;
            }
            var str = string.Empty;
            for (var i = 0; i < MaterialsList.SelectedItems.Count; i++)
            {
                var item = MaterialsList.SelectedItems[i];
                var pathToRs1 = item.Tag as string;
                // An empty Tag or a missing file ends the whole loop at once, with no message,
                // even if earlier items were already copied.
                if (string.IsNullOrEmpty(pathToRs1))
                {
                    return;
                }
                if (!File.Exists(pathToRs1))
                {
                    return;
                }
                var flag= MaterialTools.CopyMaterialFromResources(pathToRs1);
                var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(pathToRs1);
                var directoryName = Directory.GetParent(pathToRs1).FullName;
                var str4 = Path.Combine(directoryName, fileNameWithoutExtension);
                // Two source files are built by appending suffixes to the path without its
                // extension. Their copies get other suffixes on the bare name and go into the
                // fixed subfolder.
                var source = str4 + EmbeddedStringTable.ReadString(5589);
                var str6 = str4 + EmbeddedStringTable.ReadString(8406);
                var destFileName = fileNameWithoutExtension + EmbeddedStringTable.ReadString(8417);
                var str8 = fileNameWithoutExtension + EmbeddedStringTable.ReadString(8440);
                var str9 = Path.Combine(directoryName, EmbeddedStringTable.ReadString(8302));
                if (!Directory.Exists(str9))
                {
                    var directoryInfo = Directory.CreateDirectory(str9);
                }
                var sourceFileName = Path.Combine(str9, destFileName);
                var destFile = Path.Combine(str9, str8);
                try
                {
                    // File.Copy does not overwrite, so an existing copy throws. The name is then
                    // added to the error list, one per line.
                    File.Copy(source, sourceFileName);
                    File.Copy(str6, destFile);
                }
                catch
                {
                    str = str + Environment.NewLine + fileNameWithoutExtension;
                }

                // The item is added even when the copy failed.
                AddMaterialItem(new FileDescriptor(sourceFileName));
                MaterialsList.Refresh();
            }
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            var show = MessageBox.Show(string.Format(Localize.sThere_was_a_problem_copying_the_following_materials_0_, str));
        }
        private void OnDeleteMenuClick(object sender, EventArgs e)
        {
            DeleteSelectedMaterials();
        }

        /// <summary>
        /// Deletes the nearest group folder and all its contents after a Yes/No confirmation, then
        /// refreshes the list.
        /// </summary>
        private void DeleteSelectedFolder(object sender, EventArgs e)
        {
            var selectedFamilyTagValue = GetNearestGroupFolder(true);
            // Only null is checked here; an empty string goes on to the confirmation and then
            // fails inside the try.
            if (selectedFamilyTagValue == null)
            {
                return;
            }
            try
            {
                var result = MessageBox.Show(string.Format(Localize.sAre_you_sure_to_delete_0_folder_, selectedFamilyTagValue), EmbeddedStringTable.ReadString(8465), MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                Directory.Delete(selectedFamilyTagValue, true);
                RefreshMaterialList();
            }
            catch
            {
                // Any failure, from the dialog or the recursive delete, gets the same generic
                // message, and the list is not refreshed.
                var show = MessageBox.Show(Localize.sThere_was_a_problem_deleting_this_folder);
            }
        }
    }
}
