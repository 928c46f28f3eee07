/*
 * Builds the render, batch-render and material-library behaviour of the Render Studio panel on top
 * of Rhino's active document. Single renders and batch renders both end in
 * RenderTools.RenderAndSave and read the resolution, transparency and numeric controls. The batch
 * render opens every .csx file in the library folder in turn and writes one image per file, or one
 * per animation camera. The material list is rebuilt from MaterialTools descriptors. Its
 * thumbnails are shared through thumbnailCache, which StartMaterialScan recreates and fills on a
 * background worker while AddMaterialItem reads and adds to it on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using EmbeddedStrings;
using Extension_Library;
using RGLocalization;
using EvroTra;
using EvroTra.Animation;
using EvroTra.Csx;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using RhinoGoldRenderStudio.Kernel.Tools;
using RhinoGoldRenderStudio.UI.KuTools;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Settings = EvroTra.RhinoGoldSettings;

namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        private void OnRunRenderScriptClick(object sender, EventArgs e)
        {
            // The leading underscore makes Rhino run the English command name whatever the
            // interface language. The second argument echoes the command to the command line.
            RhinoApp.RunScript("_MaterialsFolder", true);            
        }

        private void OnRenderClick(object sender, EventArgs e)
        {
            // Either a user-chosen file or a temporary .png that exists only until the image
            // editor closes.
            string imagePath;

            // With the editor disabled, the render is saved straight to a file the user picks.
            // Cancelling the dialog returns before anything is rendered.
            if (!Settings.Settings.ShowEditorAfterRender)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = Localize.sImage_Files_png_jpg
                };
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                imagePath = saveFileDialog.FileName;
            }
            else
            {
                // The editor path renders to a temporary location so nothing is left behind. The
                // finally block below removes the file again.
                imagePath = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + ".png");
            }

            Resolution imageSize = GetSelectedResolution();
            // The second argument comes from heightNumericUpDown, whereas the batch render passes
            // scaleNumericUpDown in the same position.
            RenderTools.RenderAndSave(imagePath, (int)heightNumericUpDown.Value,
                imageSize.Width, imageSize.Height, shadowCheckBoxItem.Checked);

            // When the image was saved to a user-chosen file, the work ends here and that file is
            // kept.
            if (!Settings.Settings.ShowEditorAfterRender)
                return;

            // An InvalidOperationException from the editor is swallowed. Any other exception
            // propagates, but only after the finally block has deleted the temporary image.
            try
            {
                ImageEditorDlg imageEditorDlg = new ImageEditorDlg(imagePath);
                imageEditorDlg.ShowDialog();
            }
            catch (InvalidOperationException) { }
            finally
            {
                File.Delete(imagePath);
            }
        }

        /// <summary>
        /// Assigns the currently selected material to the currently selected objects.
        /// </summary>
        private void ApplyMaterialToSelection()
        {
            // With zero or several selected list entries there is no single material to apply, so
            // the method does nothing.
            if (MaterialsList.SelectedItems.Count != 1)
                return;

            string material = MaterialsList.SelectedItems[0].Tag as string;

            // Locked and hidden objects are excluded by the two false arguments. Only object ids
            // are passed on to MaterialTools.SetMaterial.
            List<RhinoObject> selObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            List<Guid> selObjectGuids = selObjects.Select(obj => obj.Id).ToList();

            bool b = MaterialTools.SetMaterial(material, selObjectGuids);
        }

        #region Batch Render

        private void OnBatchRenderClick(object sender, EventArgs e)
        {
            // IsLibraryPathValid guards against an empty or missing folder before any file is
            // enumerated.
            if (!IsLibraryPathValid())
                return;

            // The format tag is computed once and used as the filename suffix for every output
            // image in this run.
            string typeExtensions = GetSelectedFormat();

            // The search is not recursive, so only .csx files directly in the chosen folder are
            // rendered.
            string[] csxFiles = Directory.GetFiles(LibraryPathBox.Text, "*.csx");
            foreach (string csxData in csxFiles)
            {
                string csxExtension = Path.GetExtension(csxData);
                // On Windows a three-letter search pattern can also match longer extensions such
                // as .csxx, so the extension is checked exactly as well.
                if (csxExtension.ToLower() != ".csx")
                    continue;

                // Objects named material_sample are gathered into a list first and then deleted,
                // so the enumeration is complete before the document changes.
                List<Guid> guids = RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject)
                    .ToList()
                    .Where(x => x.Name == "material_sample")
                    .Select(x => x.Id)
                    .ToList();
                int count = RhinoDoc.ActiveDoc.Objects.Delete(guids, true);

                // Each .csx file is opened as the document in batch mode, with no interactive
                // prompts.
                bool bval = RhinoDoc.ReadFile(csxData, new FileReadOptions()
                {
                    BatchMode = true,
                    OpenMode = true
                });

                // The environment is resolved per file because each opened file brings its own
                // scene. Only an unchecked ground box, exactly one selected environment, and an
                // EnvironmentLoader tag together lead to ApplyReflectionEnvironment. Every other
                // combination falls back to RestoreSavedResolution.
                if (this.groundEnabledCheckBox.Checked)
                {
                    RestoreSavedResolution();
                }
                else
                {
                    if (this.EnvironmentsSmallList.SelectedIndices.Count != 1)
                    {
                        RestoreSavedResolution();
                    }
                    else
                    {
                        ListViewItem item = this.EnvironmentsSmallList.SelectedItems[0];
                        if (item.Tag is EnvironmentLoader)
                        {
                            EnvironmentLoader environment = item.Tag as EnvironmentLoader;
                            ApplyReflectionEnvironment(environment);
                        }
                        else
                        {
                            RestoreSavedResolution();
                        }
                    }
                }

                #region render and save

                string dir = Path.GetDirectoryName(csxData);
                string filename = Path.GetFileNameWithoutExtension(csxData);
                // This is the .csx path without its extension. For C:\lib\ring.csx it is
                // C:\lib\ring, so the output becomes C:\lib\ring_hd in hd mode.
                string path = Path.Combine(dir, filename);

                int quality = (int)scaleNumericUpDown.Value;
                Resolution imageSize = GetSelectedResolution();

                // With the box checked there is one render per file. Otherwise each animation
                // camera is applied and rendered in turn, giving names such as ring_Front_hd for a
                // camera called Front.
                if (this.sunEnabledCheckBox.Checked)
                {
                    RenderTools.RenderAndSave(path + "_" + typeExtensions,
                        quality, imageSize.Width, imageSize.Height, shadowCheckBoxItem.Checked);
                }
                else
                {
                    foreach (Camera camera in this.animationCameras)
                    {
                        string fullpath = path + "_" + camera.Name + "_" + typeExtensions;

                        // The camera must be set before rendering, because RenderAndSave captures
                        // whatever view is current.
                        camera.SetCamera();

                        RenderTools.RenderAndSave(fullpath, quality,
                            imageSize.Width, imageSize.Height, shadowCheckBoxItem.Checked);
                    }
                }

                #endregion
            }
        }

        private string GetSelectedFormat()
        {
            // The default is 4k. The environment radio button is checked last, so it wins if both
            // radio buttons were checked.
            string ret = "4k";
            if (this.imageRadioButton.Checked)
            {
                ret = "hd";
            }
            if (this.environmentRadioButton.Checked)
            {
                ret = "2k";
            }
            return ret;
        }

        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            BrowseOutputFolder();
        }

        private void BrowseOutputFolder()
        {
            // Cancelling leaves the library path and the file list untouched.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult dr = fbd.ShowDialog(this);
            if (dr != DialogResult.OK)
                return;

            LibraryPathBox.Text = fbd.SelectedPath;
            // The filter box is cleared before the folder is scanned, so an empty folder leaves it
            // blank rather than showing the previous list.
            filterTextBox.Clear();
            string[] fa = Directory.GetFiles(fbd.SelectedPath, "*.csx");
            if (!fa.Any())
                return;

            List<string> lcs = new List<string>();
            foreach (string xmlFile in fa)
            {
                string csExt = Path.GetExtension(xmlFile);
                // As in the batch render, the wildcard result is filtered again so only an exact,
                // case-insensitive .csx extension is listed.
                if (string.IsNullOrEmpty(csExt))
                    continue;

                string ext = csExt.ToLower();
                if (string.IsNullOrEmpty(ext))
                    continue;
                if (ext != ".csx")
                    continue;

                lcs.Add(xmlFile);
            }

            // Only bare file names are shown, one per line. The batch render re-reads the folder
            // itself rather than using these lines.
            IEnumerable<string> list = lcs.Select(Path.GetFileName);
            filterTextBox.Lines = list.ToArray();
        }

        #endregion        

        #region Tooltip        

        private void SetLocalizedTexts()
        {
            // One ToolTip instance serves every control below. The delays are in milliseconds: a 5
            // second display, and half a second before showing or re-showing. ShowAlways keeps
            // tips working when the panel's form is not active.
            ToolTip t = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            //Materials
            t.SetToolTip(MetalsButton, Localize.sMetals);
            t.SetToolTip(GemsButton, Localize.sGems);
            t.SetToolTip(HideButton, Localize.sOther_materials);
            t.SetToolTip(this.GroundButton, Localize.sGround);
            //Ground
            t.SetToolTip(GroundButton, Localize.sGround);            

            //Suns
            t.SetToolTip(secondaryButton, Localize.sSettings);
            // Labels, group headers and menu items get their text from the Localize resources.
            // Where a control is assigned twice, the last assignment is the one that stays.
            sliderMinLabel.Text = Localize.sENABLE;
            t.SetToolTip(azimuthKnob, Localize.sAzimuth);
            t.SetToolTip(altitudeSlider, Localize.sAltitude);
            brightnessSliderItem.Text = Localize.sScale;

            //Batch Render
            primaryButton.Text = Localize.sRender;
            browseButton.Text = Localize.sRender;
            t.SetToolTip(renderButton, Localize.sSelect_folder);
            renderGroup.Text = Localize.sResolution;
            lightingGroup.Text = Localize.sEnvironments;
            resolutionGroup.Text = Localize.sQuality;
            groundGroup.Text = Localize.sQuality;
            sunGroup.Text = Localize.sOptions;
            resolutionGroup.Text = Localize.sQuality;
            backgroundGroup.Text = Localize.sOutput;
            sunEnabledCheckBox.Text = Localize.sCameraByDefault;
            groundEnabledCheckBox.Text = Localize.sEnvironmentByDefault;
            this.showGridCheckBox.Text = Localize.sBackground_Transparent;
            shadowCheckBoxItem.Text = Localize.sBackground_Transparent;
            groundPlaneCheckBox.Text = Localize.sEnableGround;
            shadowOnlyCheckBox.Text = Localize.sShadowOnly;
            brightnessSliderItem.Text = Localize.sSize;            

            //Tooltip
            mainTabItem.Tooltip = Localize.sMaterials;
            // Tab tooltips identify each tab of the panel by its localized name.
            secondTabItem.Tooltip = Localize.sRender;
            previewTab.Tooltip = Localize.sSun_Light;
            settingsTabItem.Tooltip = Localize.sBatchRender;

            //Material Context Menu
            renameMenuItem.Text = Localize.sMaterial_Editor;
            deleteMenuItem.Text = Localize.sImportMaterial;
            duplicateMenuItem.Text = Localize.sAddMaterialFamily;
            moveMenuItem.Text = Localize.sMaterialsFolder;

            // Status and toolbar captions are set last, together with the pass-count labels.
            this.statusLabel.Text = Localize.sCamera;
            this.toolbarPanel.Text = Localize.sRender_Studio;

            this.sliderValueLabel.Text = Localize.sPasses;
            this.sliderMaxLabel.Text = Localize.sPasses;
        }

        #endregion

        /// <summary>
        /// Implements drag and drop functionality for the selected material.
        /// </summary>
        private void OnMaterialListMouseDown(object sender, MouseEventArgs e)
        {
            // The drag only starts when exactly one item was already selected before this click.
            if (MaterialsList.SelectedItems.Count != 1)
                return;

            Point point = new Point(e.X, e.Y);
            // The item under the cursor is selected so that the drag payload matches what the user
            // pressed on.
            ListViewItem itemAt = ((ListView)sender).GetItemAt(point.X, point.Y);

            if (itemAt != null)
                itemAt.Selected = true;

            // Right clicks stop here, so they select the item without starting a drag.
            if (e.Button != MouseButtons.Left)
                return;

            if (MaterialsList.SelectedItems.Count == 0)
                return;

            DataObject data = new DataObject();
            string material = MaterialsList.SelectedItems[0].Tag as string;
            if (string.IsNullOrEmpty(material))
                return;

            string material_name = Path.GetFileNameWithoutExtension(material);
            // The add placeholder entry opens the add-material action and is never dragged.
            if (material_name == "add")
                return;

            string path = $"{MaterialsList.SelectedItems[0].Tag}";
            if (string.IsNullOrEmpty(path))
                path = string.Empty;
            // The payload is the material's file path wrapped in CTestDragDropData. Copy and Move
            // are both offered to the drop target.
            data.SetData(new CTestDragDropData(path));
            DragDropEffects dde = MaterialsList.DoDragDrop(data,
                DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Returns the folder of the material group closest to the mouse position.
        /// </summary>
        /// <param name="useMousePosition">Use the context menu location instead of the current mouse position</param>
        /// <returns></returns>
        private string GetNearestGroupFolder(bool useMousePosition)
        {
            Point mousePosition = useMousePosition ? listContextMenu.Location : Control.MousePosition;
            // The screen point is converted to list coordinates and then shifted by the scroll
            // offset. This puts it in the same unscrolled space as item.Position, which is what
            // the bands are built from.
            Point locationMouse = MaterialsList.PointToClient(mousePosition);
            int scroll = MaterialsList.GetScrollOffset();
            locationMouse = new Point(locationMouse.X, locationMouse.Y + scroll);

            //BoundingBoxes
            Dictionary<string, BoundingBox> dicBox = new Dictionary<string, BoundingBox>();
            // Each group becomes a vertical band spanning the full list width, from its top item
            // down to the bottom of its lowest item's thumbnail. An item at Y=100 with 64-pixel
            // images spans Y 100 to 164.
            for (int g = 0; g < MaterialsList.Groups.Count; g++)
            {
                BoundingBox groupBounds = BoundingBox.Empty;

                for (int i = 0; i < MaterialsList.Groups[g].Items.Count; i++)
                {
                    ListViewItem item = MaterialsList.Groups[g].Items[i];
                    Point3d loc1 = new Point3d(0, item.Position.Y, 0);
                    Point3d loc2 = new Point3d(MaterialsList.Width,
                         loc1.Y + largeImageList.ImageSize.Height, 0);
                    groupBounds.Union(loc1);
                    groupBounds.Union(loc2);
                }

                string key = string.Empty;
                if (MaterialsList.Groups[g].Items.Count > 0)
                    key = MaterialsList.Groups[g].Items[0].Tag as string;

                if (string.IsNullOrEmpty(key))
                    continue;

                // A group is keyed by the parent folder of its first item's file. Two groups whose
                // first items share a folder would make Dictionary.Add throw an ArgumentException.
                key = System.IO.Directory.GetParent(key).FullName;
                dicBox.Add(key, groupBounds);
            }

            BoundingBox mainBounds = BoundingBox.Empty;
            string mainKey = string.Empty;
            // Items without a group are combined into one extra band. That band is keyed by the
            // folder of the first such item that has a path.
            for (int i = 0; i < MaterialsList.Items.Count; i++)
            {
                ListViewItem item = MaterialsList.Items[i];
                if (item.Group != null)
                    continue;

                if (string.IsNullOrEmpty(mainKey))
                {
                    mainKey = item.Tag as string;
                    if (string.IsNullOrEmpty(mainKey))
                        continue;
                    mainKey = System.IO.Directory.GetParent(mainKey).FullName;
                }
                Point3d loc1 = new Point3d(0, item.Position.Y, 0);
                Point3d loc2 = new Point3d(MaterialsList.Width,
                    loc1.Y + largeImageList.ImageSize.Height, 0);
                mainBounds.Union(loc1);
                mainBounds.Union(loc2);
            }
            // An existing group entry for the same folder takes precedence over the ungrouped
            // band.
            if (mainKey != null)
                if (!dicBox.ContainsKey(mainKey))
                    dicBox.Add(mainKey, mainBounds);

            Point3d pointLocation = new Point3d(locationMouse.X, locationMouse.Y, 0);
            double dist = double.MaxValue;
            string folder = null;
            foreach (KeyValuePair<string, BoundingBox> kvp in dicBox)
            {
                string key = kvp.Key;
                BoundingBox rect = kvp.Value;

                Rectangle3d r3D = new Rectangle3d(Plane.WorldXY, rect.Min, rect.Max);
                // Passing true includes the rectangle's interior, so a point inside a band
                // measures 0. For the band 100 to 164, a point at Y=200 measures 36. The smallest
                // distance wins, and null is returned when no band exists.
                double distance = r3D.ClosestPoint(pointLocation, true).DistanceTo(pointLocation);
                if (distance < dist)
                {
                    folder = key;
                    dist = distance;
                }
            }

            return folder;
        }

        #region Options

        private void StartMaterialScan()
        {
            // The cache is replaced on every call, even when the materials folder does not exist.
            thumbnailCache = new ConcurrentDictionary<string, Bitmap>();
            if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                return;

            // The whole materials tree is searched, subfolders included.
            string[] files = Directory.GetFiles(
                RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot,
                $"*.{MaterialTools.c_FileExtFull}",
                SearchOption.AllDirectories);

            // Preview generation runs on a thread-pool thread. It writes into thumbnailCache
            // concurrently with the UI thread, which is why the cache is a ConcurrentDictionary.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (sender, args) =>
            {
                bw_GenerateCacheMaterialPreviews(files);
            };
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Refresh materials seen on the imagelist view.
        /// </summary>
        private void RefreshMaterialList()
        {
            // Items, images and groups are all cleared together so that item image keys never
            // point at stale images.
            MaterialsList.Items.Clear();
            largeImageList.Images.Clear();
            MaterialsList.Groups.Clear();

            List<FileDescriptor> lc = MaterialTools.GetMaterialsByCategory(SelectedMaterial);
            for (int i = 0; i < lc.Count; i++)
            {
                if (lc[i] == null)
                    continue;

                // A material that has only its rgt-only file gets a thumbnail rendered and saved
                // next to it as a PNG. The descriptor's path and extension are then rewritten to
                // that PNG, so the code below treats it like any other image material.
                if (lc[i].FileExtension == MaterialTools.c_FileExtRgtOnly)
                {
                    string dest = lc[i].FilePath.Replace(MaterialTools.c_FileExtRgtOnly, MaterialTools.c_FileExtPNG);
                    if (System.IO.File.Exists(lc[i].FilePath))
                    {
                        if (Thumbnail.CreateThumbNail(lc[i].FilePath, out Bitmap image))
                        {
                            try
                            {
                                image.Save(dest);
                                lc[i].FilePath = dest;
                            }
                            catch (Exception) { continue; }
                        }
                        else
                            continue;
                        string imageExtension = Path.GetExtension(dest);
                        if (imageExtension.IsNullOrEmpty())
                            continue;

                        // The stored extension is lowercased and has its dot removed before it is
                        // compared with c_FileExtPNG further down.
                        imageExtension = imageExtension.ToLower().Replace(".", "");
                        lc[i].FileExtension = imageExtension;

                        // When the PNG path is already cached, its entry is replaced with the
                        // freshly written image, resized to the image list size.
                        if (thumbnailCache.ContainsKey(lc[i].FilePath))
                        {
                            using (Bitmap source = new Bitmap(lc[i].FilePath))
                                thumbnailCache[lc[i].FilePath] = new Bitmap(source, largeImageList.ImageSize);
                        }
                    }
                }

                // Only the add placeholder and PNG-backed materials become list items. Any other
                // descriptor is silently left out.
                if (lc[i].Name == "add" ||
                    lc[i].FileExtension == MaterialTools.c_FileExtPNG)
                {
                    AddMaterialItem(lc[i]);
                }
            }
            Thread.Sleep(10);
            // The first group is expanded so the list opens showing content.
            if (MaterialsList.Groups.Count > 0)
                MaterialsList.ExpandCollapseGroup(MaterialsList.Groups[0]);

            // Group headers are hidden while the Gems category is selected.
            MaterialsList.ShowGroups = !GemsButton.Checked;
        }

        private void AddMaterialItem(FileDescriptor materialData)
        {
            // Groups are looked up by key, which is the group name, and null is returned when none
            // exists. An empty group name leaves the item ungrouped.
            ListViewGroup group = MaterialsList.Groups[materialData.GroupName];
            if (group == null)
            {
                if (!string.IsNullOrEmpty(materialData.GroupName))
                    group = MaterialsList.Groups.Add(materialData.GroupName, materialData.GroupName);
            }

            // The add placeholder uses the localized add text as its image key and the built-in
            // add icon as its thumbnail.
            if (materialData.FileName == "add")
            {
                string name = Localize.sAdd_Material;
                ListViewItem item = new ListViewItem(materialData.Name, name)
                {
                    Tag = materialData.FilePath,
                };
                if (group != null)
                    item.Group = group;

                largeImageList.Images.Add(name, ImageResources.add);
                ListViewItem li = MaterialsList.Items.Add(item);
            }
            else if (materialData.FileExtension == MaterialTools.c_FileExtPNG)
            {
                // The material name serves as both the item text and the image key, so two
                // materials with the same name share one image key.
                ListViewItem li = new ListViewItem(materialData.Name, materialData.Name)
                {
                    Tag = materialData.FilePath,
                };
                if (group != null)
                    li.Group = group;

                Bitmap bmp = null;
                // A cached thumbnail, for example one produced by the background scan, is reused.
                // Otherwise the file is loaded, copied at thumbnail size and released, so the file
                // is not kept open.
                if (thumbnailCache.ContainsKey(materialData.FilePath))
                {
                    bmp = thumbnailCache[materialData.FilePath];
                }
                else
                {
                    using (Bitmap source = new Bitmap(materialData.FilePath))
                        bmp = new Bitmap(source, largeImageList.ImageSize);

                    int ascendingCount = 0;
                    // TryAdd returns false when the key already exists, for instance after the
                    // background worker has added it in the meantime. The loop stops after at most
                    // ten further attempts, and the local bitmap is shown either way.
                    while (thumbnailCache.TryAdd(materialData.FilePath, bmp) == false && ascendingCount < 10)
                    {
                        ascendingCount++;
                    }
                }

                largeImageList.Images.Add(materialData.Name, bmp);
                MaterialsList.Items.Add(li);
            }
        }

        #endregion
    }
}
