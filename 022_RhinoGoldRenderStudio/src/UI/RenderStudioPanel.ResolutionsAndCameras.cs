/*
 * Drives the panel's resolution, environment and camera lists. Each resolution is shown in both
 * materialsList and largeResolutionList, and both items carry the same Resolution object as their
 * Tag. Each environment is shown in both environmentList and environmentPreviewList, and both
 * items carry the environment's .jpg path as their Tag. Selection handlers keep each pair of lists
 * highlighted alike with accentColor, store the choice through Register.SaveOnCU and pass it to
 * arionRender or Environment. The camera handlers keep the cameras collection in step with the
 * camera list's selection, and they save, apply or delete camera presets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arion;
using Extension_Library;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.Render;
using EvroTra;
using EvroTra.Animation;
using RhinoGoldRenderStudio.Kernel;
using static RhinoGoldRenderStudio.RhinoGoldRenderStudioPlugIn;
using Environment = RhinoGoldRenderStudio.Kernel.Environment;
using ListView = System.Windows.Forms.ListView;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        #region Functions
        /// <summary>
        /// Removes each given resolution from both resolution lists, matching items whose Tag
        /// equals it under ==, and then deletes its file. A null sequence or null entries are
        /// ignored.
        /// </summary>
        private void RemoveResolutions(IEnumerable<Resolution> resolutions)
        {
            if (resolutions == null) return;
            foreach (var item in resolutions)
            {
                if (item == null) continue;
                foreach (var listView in new[]
                {
                    materialsList, largeResolutionList
                })
                {
                    // Only the first matching item in each list is removed. The break also stops
                    // the lazy query over Items from running on after that collection has changed.
                    foreach (var listViewItem in from ListViewItem listViewItem in listView.Items let r = listViewItem.Tag as Resolution where r == item select listViewItem)
                    {
                        listView.Items.Remove(listViewItem);
                        break;
                    }
                }
                // The file is deleted only when FilePath passes IsValidPathAndExists, so a
                // resolution without a file on disk is still taken out of the lists.
                if (item.FilePath.IsValidPathAndExists()) File.Delete(item.FilePath);
            }

        }

        /// <summary>
        /// Rebuilds both environment lists from the .jpg files in PathEnvironments. Both lists and
        /// the shared image list are cleared first, so running it again leaves no duplicates. An
        /// environment is listed only if a .gif with the same name sits next to its .jpg, and that
        /// .gif is used as the thumbnail.
        /// </summary>
        private void LoadEnvironments()
        {
            environmentList.Clear();
            environmentPreviewList.Clear();
            environmentImages.Images.Clear();
            if (!Directory.Exists(ThePlugIn.PathEnvironments)) return;
            var files = Directory.GetFiles(ThePlugIn.PathEnvironments, "*.jpg");
            // The stored value is compared below with full .jpg paths, so it matches only when it
            // holds a complete path.
            var reg = Register.LoadOnCU("Windows");
            var selected = false;
            for (var i = 0; i < files.Length; i++)
            {
                var file = files[i];
                var thumb = file.Replace(".jpg", ".gif");
                if (!File.Exists(thumb)) continue;
                var name = Path.GetFileNameWithoutExtension(thumb);
                var img = new Bitmap(thumb);
                environmentImages.Images.Add(img);
                // Both list items point at the same image index, which is the thumbnail just added
                // at the end.
                var imageIndex = environmentImages.Images.Count - 1;
                var item = environmentList.Items.Add(new ListViewItem(name, imageIndex) { Tag = file });
                var previewItem = environmentPreviewList.Items.Add(new ListViewItem(name, imageIndex) { Tag = file });

                // Only the item whose path equals the stored value is applied and highlighted.
                // Every other item is added without being selected.
                if (file != reg) continue;
                Environment.SetEnviroment(file, false);
                item.Selected = true;
                previewItem.Selected = true;
                item.BackColor = accentColor;
                previewItem.BackColor = accentColor;
                selected = true;
            }
            // Fallback when no file matched the stored value: the first .jpg is applied, and the
            // first item of each list is selected and highlighted.
            if (selected) return;
            if (environmentList.Items.Count <= 0 || !files.Any()) return;
            Environment.SetEnviroment(files[0], false);

            environmentList.Items[0].Selected = true;

            environmentPreviewList.Items[0].Selected = true;

            environmentList.Items[0].BackColor = accentColor;

            environmentPreviewList.Items[0].BackColor = accentColor;
        }

        /// <summary>
        /// Asks for a new resolution and makes it current. Its thumbnail is always added to the
        /// image list, so the index Count - 1 points at it. Each list gets a new item only if
        /// IsDifferentFromCurrent holds for every item already in it. SaveResolutions is called
        /// even if neither list received an item.
        /// </summary>
        private void OnAddResolutionClick(object sender, EventArgs e)
        {
            var auxResolutionDlg = new ResolutionDlg();

            if (auxResolutionDlg.ShowDialog(this) != DialogResult.OK) return;
            selectedResolution = auxResolutionDlg.Resolution;
            resolutionImages.Images.Add(selectedResolution.Thumbnail);
            foreach (var listView in new[]
            {
                    materialsList,largeResolutionList
            })
            {
                if (listView.Items.Cast<ListViewItem>().All(IsDifferentFromCurrent))
                    listView.Items.Add(new ListViewItem(selectedResolution.Name, resolutionImages.Images.Count - 1)
                    { Tag = selectedResolution });
            }

            SaveResolutions();




        }

        /// <summary>
        /// Adds a list entry named after the chosen .jpg, unless that name is already present. The
        /// first list is checked case-sensitively and the preview list case-insensitively. The new
        /// items use image 0 and carry no Tag, and the file itself is not copied.
        /// </summary>
        private void ImportEnvironment()
        {
            var dialog = new OpenFileDialog { Filter = "*.jpg|*.jpg" };
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            var targetText = Path.GetFileNameWithoutExtension(dialog.FileName);
            if (environmentList.Items.Cast<ListViewItem>().Any(item => item.Text == targetText)) return;
            if (environmentPreviewList.Items.Cast<ListViewItem>()
                .Any(item => string.Equals(item.Text, targetText, StringComparison.OrdinalIgnoreCase))) return;
            environmentList.Items.Add(new ListViewItem(targetText, 0));
            environmentPreviewList.Items.Add(new ListViewItem(targetText, 0));
        }

        /// <summary>
        /// Uses materialsList when it has focus and largeResolutionList otherwise. Because
        /// RemoveResolutions clears both lists, the choice only decides whose selection is removed.
        /// </summary>
        private void OnRemoveResolutionClick(object sender, EventArgs e)
        {
            var listView
                = materialsList.Focused ? materialsList :
                    largeResolutionList;
            if (listView == null) return;
            RemoveResolutions(listView.SelectedItems.Cast<ListViewItem>()
                .Select(item => item.Tag as Resolution));
        }

        private void OnImportEnvironmentClick(object sender, EventArgs e)
        {
            ImportEnvironment();
        }

        private void OnDeleteEnvironmentClick(object sender, EventArgs e)
        {
            // Works from the highest index down, so each RemoveAt leaves the indices still waiting
            // to be processed unshifted.
            foreach (var index in environmentList.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToList())
            {
                try
                {
                    var file = environmentList.Items[index].Tag as string;
                    // An item is removed only after its file has been deleted. Because the same
                    // index is removed from the preview list, both lists must hold their items in
                    // the same order.
                    if (file.IsValidPathAndExists())
                    {
                        File.Delete(file);
                        environmentList.Items.RemoveAt(index);
                        environmentPreviewList.Items.RemoveAt(index);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Calls Reverse on every selected resolution, then refreshes the name and thumbnail of
        /// every item in both lists that holds it. Each refresh appends a new image and leaves the
        /// old one in the image list.
        /// </summary>
        private void OnRotateResolutionClick(object sender, EventArgs e)
        {
            var listView
                = materialsList.Focused ? materialsList :
                    largeResolutionList;
            if (listView == null) return;
            foreach (ListViewItem item in listView.SelectedItems)
            {
                var resolution = item.Tag as Resolution;
                // A selected item without a Resolution Tag ends the whole loop, so any selected
                // items after it are not rotated.
                if (resolution == null) return;
                resolution.Reverse();
                foreach (var listView1 in new[]
                {
                    materialsList,largeResolutionList
                })
                {
                    foreach (ListViewItem listViewItem in listView1.Items)
                    {
                        var r = listViewItem.Tag as Resolution;
                        if (r == null || r != resolution) continue;
                        resolutionImages.Images.Add(resolution.Thumbnail);
                        listViewItem.ImageIndex = resolutionImages.Images.Count - 1;
                        listViewItem.Text = resolution.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the rename items when something is selected and the add item when nothing is. Only
        /// a single selection goes on to make that resolution current, highlight it in both lists,
        /// store its Name and apply it.
        /// </summary>
        private void OnResolutionSelectionChanged(object sender, EventArgs e)
        {
            if (!(sender is ListView listView)) return;
            groupRenameMenuItem.Visible = listView.SelectedIndices.Count > 0;
            listRenameMenuItem.Visible =
                listView.SelectedIndices.Count > 0;
            addMenuItem.Visible = listView.SelectedIndices.Count == 0;
            if (listView.SelectedIndices.Count != 1) return;
            var selectedItem = listView.SelectedItems[0];



            selectedResolution = selectedItem.Tag as Resolution;
            if (selectedResolution == null) return;

            foreach (var listView1 in new[]
            {
                materialsList,largeResolutionList
            })
            {
                foreach (ListViewItem item in listView1.Items)
                {
                    var tag = item.Tag as Resolution;
                    if (tag == null) continue;
                    item.BackColor = tag == selectedResolution
                        ? accentColor
                        : Color.Transparent;
                    item.Selected = tag == selectedResolution;
                }
            }

            Register.SaveOnCU("SelectedResolution", selectedResolution.Name);

            ApplyResolution();



        }

        /// <summary>
        /// Sends the current resolution's width and height to arionRender. It does nothing until
        /// both arionRender and a selected resolution exist.
        /// </summary>
        private void ApplyResolution()
        {
            if (arionRender == null || selectedResolution == null) return;
            arionRender.SetResolution(selectedResolution.Width,
                selectedResolution.Height);
            // The command toggles the safe frame, so it is run only when the frame is off. Running
            // it while the frame is on would turn it off.
            if (!Utilities.SafeFrameEnabled) RhinoApp.RunScript("_SafeframeToggle", false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Highlights the environment whose path matches the "WindowsEnviroment" value, or the
        /// first item if none matches. The loop stops at the match, so items after it keep their
        /// earlier state. SetEnviroment always receives the stored value, not the item chosen by
        /// the fallback.
        /// </summary>
        private void RestoreEnvironmentSelection()
        {
            var selected = Register.LoadOnCU("WindowsEnviroment");
            var anySelected = false;

            foreach (ListViewItem item in environmentList.Items)
            {
                var it = item.Tag as string;
                item.Selected = it == selected;
                item.BackColor = item.Selected ? accentColor : Color.Transparent;
                if (!item.Selected) continue;
                anySelected = true;
                break;
            }

            if (!anySelected)
            {
                if (environmentList.Items.Count > 0)
                {
                    environmentList.Items[0].Selected = true;
                    environmentList.Items[0].BackColor = accentColor;
                }
            }

            Environment.SetEnviroment(selected, true);
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = BackgroundStyle.Environment;
        }


        /// <summary>
        /// Acts only on a single selection. It highlights the chosen item, stores its Tag path and
        /// mirrors the choice into the other environment list.
        /// </summary>
        private void OnEnvironmentSelectionChanged(object sender, EventArgs e)
        {
            if (!(sender is ListView listView)) return;
            listRenameMenuItem.Visible = listView.SelectedIndices.Count > 0;

            if (listView.SelectedIndices.Count != 1) return;
            foreach (var item in listView.Items.Cast<ListViewItem>()) item.BackColor = Color.Transparent;


            listView.SelectedItems[0].BackColor = accentColor;

            var environmentName = listView.SelectedItems[0].Text;
            var settingName = listView.SelectedItems[0].Tag as string;
            Register.SaveOnCU("WindowsEnviroment", settingName);

            // The RDK environment change runs on a BackgroundWorker, and only for a path that
            // exists. Items without a Tag therefore store null and change nothing.
            if (settingName.IsValidPathAndExists())
            {
                var worker = new BackgroundWorker();
                worker.DoWork += delegate { ThePlugIn.RdkEnviromentChange(settingName); };
                worker.RunWorkerAsync();
            }

            foreach (var item in (listView == environmentList
                ? environmentPreviewList
                : environmentList).Items.Cast
                <ListViewItem>())
            {
                var tag = item.Tag as string;
                // Items without a Tag are skipped when syncing, so their selection and highlight
                // are left as they are.
                if (tag.IsNullOrEmpty()) continue;
                item.BackColor = tag == settingName ? accentColor : Color.Transparent;
                item.Selected = tag == settingName;
            }
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = BackgroundStyle.Environment;
        }

        /// <summary>
        /// Gives the sending list focus.
        /// </summary>
        private void FocusEnvironmentList(object sender, EventArgs e)
        {
            if (!(sender is ListView listView)) return;
            listView.Focus();
        }

        private void FocusCollapseList(object sender, EventArgs e)
        {
            collapseList.Focus();
        }

        /// <summary>
        /// Gives this list focus, and that focus is what OnRemoveResolutionClick and
        /// OnRotateResolutionClick check when they pick a list.
        /// </summary>
        private void FocusPrimaryResolutionList(object sender, EventArgs e)
        {
            materialsList.Focus();
        }

        private void FocusSecondaryResolutionList(object sender, EventArgs e)
        {
            largeResolutionList.Focus();
        }

        private void OnEditEnvironmentClick(object sender, EventArgs e)
        {
            // Opens the current render environment in its editor, if there is one.
            RenderEnvironment.CurrentEnvironment?.OpenInEditor();
        }

        private void HandleNoOpClick(object sender, EventArgs e)
        {

        }

        #endregion











        #region Cameras

        /// <summary>
        /// With no selection the cameras collection is emptied. A single item tagged "ViewPort"
        /// saves the current view as a preset and reloads the list. In every other case cameras is
        /// rebuilt from the selected items.
        /// </summary>
        private void OnCameraSelectionChanged(object sender, EventArgs e)
        {
            if (cameraList.SelectedIndices.Count == 0)
            {
                cameras.Clear();
                return;
            }

            if (cameraList.SelectedIndices.Count == 1 && cameraList.SelectedItems[0].Tag is string && cameraList.SelectedItems[0].Tag as string == "ViewPort")
            {
                SaveCameraPreset();
                foreach (var item in cameraList.SelectedItems.Cast<ListViewItem>())
                {
                    var camera = item.Tag as Camera;
                    if (camera == null) continue;
                    if (cameras.Contains(camera)) item.Selected = true;
                }
                RefreshCameraPresets();
                return;
            }

            cameras.Clear();
            foreach (ListViewItem item in cameraList.SelectedItems)
            {
                if (TryGetCamera(item, out var camera)) cameras.Add(camera);
            }

        }

        /// <summary>
        /// The "Automatic" string yields a new default Camera, and any other string yields none.
        /// Other items give back their Tag when it is a Camera.
        /// </summary>
        private static bool TryGetCamera(ListViewItem item, out Camera camera)
        {
            camera = null;
            if (item.Tag is string)
            {
                if ((string)item.Tag == "Automatic") camera = new Camera();
            }
            else camera = item.Tag as Camera;

            return camera != null;
        }


        /// <summary>
        /// Applies the first selected item that holds a Camera to the active viewport. It sets up,
        /// direction, location and target, then redraws. For example, location (0,-10,0) with
        /// target (0,0,0) gives the direction (0,10,0).
        /// </summary>
        private void OnCameraDoubleClick(object sender, EventArgs e)
        {
            if (cameraList.SelectedIndices.Count == 0) return;
            foreach (var item in from ListViewItem item in cameraList.SelectedItems let camera = item.Tag as Camera where camera != null select item)
            {
                var camera = item.Tag as Camera;
                if (camera == null) continue;
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = camera.Up;
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(camera.Target - camera.Location, true);
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camera.Location, true);
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(camera.Target, true);
                RhinoDoc.ActiveDoc.Views.Redraw();
                break;
            }
        }

        /// <summary>
        /// Saves the current view as a preset before reloading, so the reloaded list includes it.
        /// </summary>
        private void OnCameraListRefresh(object sender, EventArgs e)
        {
            SaveCameraPreset();
            RefreshCameraPresets();
        }

        private void OnDeleteCameraClick(object sender, EventArgs e)
        {
            if (cameraList.SelectedIndices.Count == 0) return;
            foreach (ListViewItem item in cameraList.SelectedItems)
            {
                // The preset file name comes from the item text, so an item named "Front" deletes
                // Front.GCam in the camera presets folder.
                var file = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCamera, item.Text + ".GCam");
                if (File.Exists(file)) File.Delete(file);
            }
            RefreshCameraPresets();
        }

        #endregion
    }
}
