/*
 * Event handlers for the render panel's resolution, environment, camera, material preset, ground
 * plane and sun controls. Resolutions and environments each appear in a large and a small list
 * view, and each item carries its model object in Tag; the handlers keep the two lists' contents
 * and selection highlight in step. Choices are pushed into the active Rhino document (safe frame,
 * reflection environment, viewport camera, ground plane, sun). Several are written through
 * IXVANOR.Register.SaveOnCu under the product key, and RestoreSavedResolution reads the
 * environment path back. Camera presets live as files in the camera preset folder, and the
 * selected cameras are collected in animationCameras.
 */
using DevComponents.DotNetBar.Controls;
using EmbeddedStrings;
using Extension_Library;
using Rhino;
using EvroTra;
using EvroTra.Animation;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        #region Events

        /// <summary>
        /// Shows ResolutionDlg and continues only on OK, making the result current. Its thumbnail
        /// is appended to the shared ResolutionImages list, so the new item's image index is Count
        /// - 1 in both list views. An item is added to a list only if every existing item passes
        /// IsDifferentFromCurrent. SaveResolutions is called even when neither list received an
        /// item.
        /// </summary>
        void OnAddResolutionClicked(object sender, EventArgs e)
        {
            ResolutionDlg resolutionDlg = new ResolutionDlg();
            if (resolutionDlg.ShowDialog(this) != DialogResult.OK)
                return;

            currentResolution = resolutionDlg.Resolution;

            //Add one, with preview.
            ResolutionImages.Images.Add(currentResolution.Thumbnail);

            //Then add it to both listview controls.
            foreach (ListViewEx listViewEx in new[] { ResolutionsLargeList, ResolutionsSmallList })
            {
                if (listViewEx.Items.Cast<System.Windows.Forms.ListViewItem>().All(IsDifferentFromCurrent))
                {
                    listViewEx.Items.Add(
                            new System.Windows.Forms.ListViewItem(
                                currentResolution.Name, ResolutionImages.Images.Count - 1)
                            {
                                Tag = currentResolution
                            });
                }
            }

            SaveResolutions();
        }

        void ImportResolutionFile()
        {
            // The filter comes from the embedded string table; cancelling the dialog leaves both
            // lists untouched.
            OpenFileDialog openFileDialog = new OpenFileDialog { Filter = EmbeddedStringTable.ReadString(8725) };
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            string fileName = openFileDialog.FileName;
            // The item text is the file name without folder or extension, so a picked file
            // Studio.dat gives Studio.
            string targetText = Path.GetFileNameWithoutExtension(fileName);

            //Skip names that are already listed.
            if (EnvironmentsLargeList.Items.Cast<System.Windows.Forms.ListViewItem>().Any(item => string.Equals(item.Text, targetText, StringComparison.OrdinalIgnoreCase)))
                return;

            // Each list is checked on its own, ignoring case, so a name already present in either
            // list blocks the add.
            if (EnvironmentsSmallList.Items.Cast<System.Windows.Forms.ListViewItem>().Any(item => string.Equals(item.Text, targetText, StringComparison.OrdinalIgnoreCase)))
                return;

            // Both new items use image index 0 and have no Tag, so handlers that read an
            // EnvironmentLoader from Tag, such as selection sync and restore, pass over them.
            EnvironmentsLargeList.Items.Add(new System.Windows.Forms.ListViewItem(targetText, 0));
            EnvironmentsSmallList.Items.Add(new System.Windows.Forms.ListViewItem(targetText, 0));
        }

        void ApplySelectedResolutions(object sender, EventArgs e)
        {
            // Works on whichever resolution list has focus, falling back to the small list when
            // the large one lacks it. OnCustomListEnter provides that focus.
            ListView listView = ResolutionsLargeList.Focused ? ResolutionsLargeList : ResolutionsSmallList;
            if (listView == null)
                return;

            // Each selected item's Tag is handed to DeleteResolutions; a Tag that is not a
            // Resolution arrives as null.
            DeleteResolutions(listView.SelectedItems.Cast<System.Windows.Forms.ListViewItem>().Select(item => item.Tag as Resolution));
        }

        void OnImportResolutionClicked(object sender, EventArgs e)
        {
            ImportResolutionFile();
        }

        void OnDeleteResolutionClicked(object sender, EventArgs e)
        {
            // Items are removed from the large and small lists at the same index, so both must
            // hold the environments in the same order. The Tag holds the environment's loader,
            // whose FilePath is the file deleted.
            foreach (int index in EnvironmentsLargeList.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToList())
            {
                // Indices are copied and visited from highest to lowest, so removing one item
                // never shifts an index still to be visited. A Tag that is a plain string is used
                // as the path itself.
                try
                {
                    object tag = EnvironmentsLargeList.Items[index].Tag;
                    string environmentFile = tag is EnvironmentLoader ? ((EnvironmentLoader)tag).FilePath : tag as string;
                    // An item whose path is invalid or missing stays in both lists.
                    if (!Primitives.IsValidPathAndExists(environmentFile))
                        continue;

                    // The file is deleted before the items are removed. Any exception, from the
                    // delete or a removal, is swallowed and the loop moves on, so an item whose
                    // delete fails stays listed.
                    File.Delete(environmentFile);
                    EnvironmentsLargeList.Items.RemoveAt(index);
                    EnvironmentsSmallList.Items.RemoveAt(index);
                }
                catch
                {
                }
            }
        }

        void OnReverseResolutionClicked(object sender, EventArgs e)
        {
            // Each selected resolution is reversed in place. Processing stops at the first
            // selected item whose Tag is not a Resolution, leaving later items unchanged.
            ListView listView = ResolutionsLargeList.Focused ? ResolutionsLargeList : ResolutionsSmallList;

            foreach (System.Windows.Forms.ListViewItem selectedItem in listView.SelectedItems)
            {
                Resolution resolution = selectedItem.Tag as Resolution;
                if (resolution == null)
                    return;

                resolution.Reverse();

                //Update the thumbnail and name in both lists.
                foreach (ListViewEx listViewEx in new[] { ResolutionsLargeList, ResolutionsSmallList })
                {
                    foreach (System.Windows.Forms.ListViewItem listViewItem in listViewEx.Items)
                    {
                        Resolution itemResolution = listViewItem.Tag as Resolution;
                        if (itemResolution == null || itemResolution != resolution)
                            continue;

                        // Every list item tagged with this resolution gets a newly appended
                        // thumbnail. After the loop both lists point at new image indices, while
                        // the old images remain in ResolutionImages.
                        ResolutionImages.Images.Add(resolution.Thumbnail);
                        listViewItem.ImageIndex = ResolutionImages.Images.Count - 1;
                        listViewItem.Text = resolution.Name;
                    }
                }
            }
        }

        void OnResolutionSelectionChanged(object sender, EventArgs e)
        {
            ListView listViewCustomSizes = sender as ListView;
            if (listViewCustomSizes == null)
                return;

            //Show editing tools.
            DeleteMenuItem.Visible  = listViewCustomSizes.SelectedIndices.Count > 0;
            EditMenuItem.Visible    = listViewCustomSizes.SelectedIndices.Count > 0;
            // Delete and Edit show when anything is selected, and New only when nothing is.
            NewItemMenuItem.Visible = listViewCustomSizes.SelectedIndices.Count == 0;
            
            // The rest runs only for exactly one selected item; a multi-selection leaves
            // currentResolution as it was.
            if (listViewCustomSizes.SelectedIndices.Count != 1)
                return;

            //One only.
            System.Windows.Forms.ListViewItem aSingle = listViewCustomSizes.SelectedItems[0];
            currentResolution = aSingle.Tag as Resolution;

            if (currentResolution == null)
                return;

            //Highlight the selection in both lists.
            foreach (ListViewEx listViewEx in new[] { ResolutionsLargeList, ResolutionsSmallList })
            {
                foreach (System.Windows.Forms.ListViewItem listViewItem in listViewEx.Items)
                {
                    Resolution resolution = listViewItem.Tag as Resolution;
                    if (resolution == null)
                        continue;

                    // Both lists are re-highlighted and re-selected, so the matching item in the
                    // other list follows this one.
                    listViewItem.BackColor = resolution == currentResolution ? SelectionColor : System.Drawing.Color.Transparent;
                    listViewItem.Selected = resolution == currentResolution;
                }
            }

            // The safe frame is set to the resolution's width and height, and its name is saved
            // under a string-table key; both return values are ignored.
            bool success = RenderTools.SetSafeFrame(true, currentResolution.Width, currentResolution.Height);
            
            bool _finalResult = IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8640), currentResolution.Name);
        }

        /// <summary>
        /// Reads only the large list. Returns the first selected item's Resolution, or null when
        /// nothing is selected or the Tag is not a Resolution.
        /// </summary>
        Resolution GetSelectedResolution()
        {
            if (ResolutionsLargeList.SelectedItems.Count == 0)
                return null;

            Resolution aResolutionSelectedFromCollection = ResolutionsLargeList.SelectedItems[0].Tag as Resolution;

            return aResolutionSelectedFromCollection;
        }

        private void RestoreSavedResolution()
        {
            // Reads the environment path that SyncResolutionSelection saves under the same
            // string-table key.
            string environmentLastUsed =
                IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8792));

            EnvironmentLoader lastEnvironmentSelected = null;
            System.Windows.Forms.ListViewItem itemToBeSelected = null;
            foreach (System.Windows.Forms.ListViewItem listViewItem in EnvironmentsLargeList.Items)
            {
                EnvironmentLoader environment = listViewItem.Tag as EnvironmentLoader;
                if (environment == null)
                    continue;

                // The match is an exact string comparison of the loader's FilePath. Items before
                // the match are deselected and cleared, the match ends the loop, and items after
                // it are not touched.
                listViewItem.Selected = environment.FilePath == environmentLastUsed;
                listViewItem.BackColor = listViewItem.Selected ? SelectionColor : System.Drawing.Color.Transparent;

                if (!listViewItem.Selected)
                    continue;

                lastEnvironmentSelected = environment;
                itemToBeSelected = listViewItem;
                break;
            }

            // The match's selection and highlight are set again. With no match nothing is applied,
            // because ApplyReflectionEnvironment returns on null.
            if (itemToBeSelected != null)
            {
                itemToBeSelected.Selected = true;
                itemToBeSelected.BackColor = SelectionColor;
            }

            ApplyReflectionEnvironment(lastEnvironmentSelected);
        }

        /// <summary>
        /// Loads the environment and assigns it to the active document's reflection and refraction
        /// slot; a null loader does nothing.
        /// </summary>
        private static void ApplyReflectionEnvironment(EnvironmentLoader environment)
        {
            if (environment == null)
                return;

            //Apply it.
            RhinoDoc.ActiveDoc.CurrentEnvironment.ForReflectionAndRefraction = environment.LoadEnvironment();
        }
        #endregion

        /// <summary>
        /// Handles selection in either environment list. With exactly one item selected, it
        /// highlights that item, stores its loader's FilePath, applies it, and mirrors the choice
        /// in the other list by loader reference.
        /// </summary>
        void SyncResolutionSelection(object sender, EventArgs e)
        {
            ListView listViewPreview = sender as ListView;
            if (listViewPreview == null)
                return;

            //Show editing tools.
            EditMenuItem.Visible = listViewPreview.SelectedIndices.Count > 0;

            if (listViewPreview.SelectedIndices.Count != 1)
                return;

            foreach (System.Windows.Forms.ListViewItem listViewItem in listViewPreview.Items)
            {
                listViewItem.BackColor = System.Drawing.Color.Transparent;
            }

            listViewPreview.SelectedItems[0].BackColor = SelectionColor;

            EnvironmentLoader environment = listViewPreview.SelectedItems[0].Tag as EnvironmentLoader;
            // An item without a loader, such as one added by ImportResolutionFile, is highlighted
            // but never saved or applied.
            if (environment == null)
                return;

            // The path is saved before the environment is loaded, so it is stored even if loading
            // throws.
            bool _finalResult = IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8792), environment.FilePath);
            ApplyReflectionEnvironment(environment);

            //Mirror the selection in the other list.
            ListView listView = listViewPreview == EnvironmentsLargeList ? EnvironmentsSmallList : EnvironmentsLargeList;
            foreach (System.Windows.Forms.ListViewItem listViewItem in listView.Items)
            {
                EnvironmentLoader itemEnvironment = listViewItem.Tag as EnvironmentLoader;
                listViewItem.BackColor = itemEnvironment == environment ? SelectionColor : System.Drawing.Color.Transparent;
                listViewItem.Selected = itemEnvironment == environment;
            }
        }

        /// <summary>
        /// Gives focus to the sending list, which the Focused checks in the resolution handlers
        /// depend on.
        /// </summary>
        private void OnCustomListEnter(object sender, EventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView == null)
                return;

            listView.Focus();
        }

        /// <summary>
        /// Moves focus to the material presets list.
        /// </summary>
        private void FocusPresetList(object sender, EventArgs e)
        {
            MaterialsList.Focus();
        }

        /// <summary>
        /// Focuses the small resolution list, so Focused-based handlers act on it.
        /// </summary>
        private void FocusSecondaryList(object sender, EventArgs e)
        {
            ResolutionsSmallList.Focus();
        }
        /// <summary>
        /// Focuses the large resolution list, so Focused-based handlers act on it.
        /// </summary>
        private void FocusPrimaryList(object sender, EventArgs e)
        {
            ResolutionsLargeList.Focus();
        }

        /// <summary>
        /// Empty handler; any event wired to it has no effect.
        /// </summary>
        private void HandleNoOpEvent(object sender, EventArgs e)
        {
        }

        #region Camera
        /// <summary>
        /// An empty selection clears animationCameras. A single item whose Tag equals a particular
        /// string-table entry saves the preset, reselects remembered cameras and reloads the list.
        /// Any other selection rebuilds animationCameras from the selected items.
        /// </summary>
        private void OnCameraSelectionChanged(object sender, EventArgs e)
        {
            if (cameraListView.SelectedIndices.Count == 0)
            {
                animationCameras.Clear();
                return;
            }

            //Restore selection.
            if (cameraListView.SelectedIndices.Count == 1 && cameraListView.SelectedItems[0].Tag is string && (cameraListView.SelectedItems[0].Tag as string) == EmbeddedStringTable.ReadString(8326))
            {
                SaveCameraPreset();

                foreach (System.Windows.Forms.ListViewItem listViewItem in cameraListView.SelectedItems)
                {
                    Camera viewItem = listViewItem.Tag as Camera;
                    if (viewItem == null)
                        continue;

                    //Select the ones kept in memory.
                    if (animationCameras.Contains(viewItem))
                        listViewItem.Selected = true;
                }

                RefreshCameraPresets();
            }
            else
            {
                // The cameras are rebuilt from scratch, so the list always matches the current
                // selection; items that TryGetCamera rejects are left out.
                animationCameras.Clear();

                //Set selections from run-time.
                foreach (System.Windows.Forms.ListViewItem listViewItem in cameraListView.SelectedItems)
                {
                    Camera viewItem;
                    if (TryGetCamera(listViewItem, out viewItem))
                        animationCameras.Add(viewItem);
                }
            }
        }

        /// <summary>
        /// A Camera Tag is returned as is. A string Tag equal to string-table entry 8311 yields a
        /// new default Camera. Any other string or Tag gives false, with the out value null.
        /// </summary>
        private static bool TryGetCamera(System.Windows.Forms.ListViewItem theDuhListViewItem, out Camera pretender2unrealcamera)
        {
            pretender2unrealcamera = null;

            object getPropZ = theDuhListViewItem.Tag;

            if (getPropZ is string)
            {
                string getStrg = getPropZ as string;

                if (getStrg == EmbeddedStringTable.ReadString(8311))
                    pretender2unrealcamera = new Camera();

            }
            else pretender2unrealcamera = getPropZ as Camera;

            return pretender2unrealcamera != null;
        }

        /// <summary>
        /// Only the first selected item with a Camera Tag is applied, and the method returns after
        /// it. The up vector is set first, then the direction from location to target, the location
        /// and the target, before the views are redrawn.
        /// </summary>
        private void ApplyCameraToView(object sender, EventArgs e)
        {
            if (cameraListView.SelectedIndices.Count == 0)
                return;

            foreach (System.Windows.Forms.ListViewItem listViewItem in cameraListView.SelectedItems)
            {
                Camera item = listViewItem.Tag as Camera;
                if (item == null)
                {
                    continue;
                }

                //Apply data to camera.
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = item.Up;
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(item.Target - item.Location, true);
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(item.Location, true);
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(item.Target, true);
                RhinoDoc.ActiveDoc.Views.Redraw();

                return;
            }
        }

        private void OnRefreshCameraListClicked(object sender, EventArgs e)
        {
            // The preset is saved before the list is rebuilt, so the refreshed list includes it.
            SaveCameraPreset();
            RefreshCameraPresets();
        }

        private void OnDeleteCameraClicked(object sender, EventArgs e)
        {
            if (cameraListView.SelectedIndices.Count == 0)
                return;

            foreach (System.Windows.Forms.ListViewItem listViewItem in cameraListView.SelectedItems)
            {
                // The file name is the item text plus a suffix from the string table, placed in
                // the camera preset folder. Missing files are skipped.
                string cameraFile = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsCamera, listViewItem.Text + EmbeddedStringTable.ReadString(8863));

                if (!File.Exists(cameraFile))
                    continue;

                // Unlike the environment delete, exceptions here are not caught and end the loop.
                File.Delete(cameraFile);
            }

            // The list is rebuilt once, after all the files have been handled.
            RefreshCameraPresets();
        }

        private void HandleNoOpChange(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Public entry point that reloads the material list.
        /// </summary>
        public void RefreshUserFolder()
        {
            RefreshMaterialList();
        }


        /// <summary>
        /// The material list is loaded only on the first call. isInitialized is set every time, so
        /// later calls do nothing.
        /// </summary>
        void OnFirstShown(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                RefreshMaterialList();
            }

            isInitialized = true;
        }

        /// <summary>
        /// Stores the first selected item's Tag as pendingSelection. A non-string Tag stores null,
        /// and an empty selection keeps the previous value.
        /// </summary>
        void OnPresetSelectionChanged(object sender, EventArgs e)
        {
            if (MaterialsList.SelectedItems.Count < 1)
                return;

            pendingSelection = MaterialsList.SelectedItems[0].Tag as string;
        }

        #region Ground Plane
        /// <summary>
        /// Applies the checkbox to the document, saves the resulting state under a string-table
        /// key, then redraws.
        /// </summary>
        private void OnGroundPlaneToggled(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.GroundPlane.Enabled = groundPlaneCheckBox.Checked;
             
            bool _finalResult = IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8872), RhinoDoc.ActiveDoc.GroundPlane.Enabled);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Applied and redrawn but not saved, unlike the ground plane and sun toggles.
        /// </summary>
        private void OnShadowOnlyToggled(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.GroundPlane.ShadowOnly = shadowOnlyCheckBox.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region Lighting
        /// <summary>
        /// Applies the switch to the document's sun, saves the resulting state, then redraws.
        /// </summary>
        private void OnSunToggled(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Lights.Sun.Enabled = sunSwitch.Value;
           
            bool _finalResult = IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8915), RhinoDoc.ActiveDoc.Lights.Sun.Enabled);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }
}
