/*
 * Builds and maintains the panel's list views and button bars. Material files become thumbnailed
 * items in collapseList, with scaled bitmaps shared through bitmapCache. Resolution files fill two
 * lists, one entry in each per file, and the choice is restored from and saved to a stored setting
 * before ApplyResolution runs. The checked selector button decides which option buttons
 * UpdateOptionsPanel builds into alphaPanel, which then sets collapseList's position and height
 * and the current material type. Deletion asks for confirmation, removes each material's files and
 * item, and reports the names that failed in one message.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using RhinoGoldRenderStudio.Kernel.Materials;
using DevComponents.DotNetBar;
using System.Drawing;
using RhinoGoldRenderStudio.Kernel;
namespace RhinoGoldRenderStudio.UI
{
    public partial class RenderStudioPanel : UserControl
    {
        #region Custom Methods

        /// <summary>
        /// Adds one material to collapseList, creating its group on first use. Only the special add
        /// entry and files with the expected extension become items; any other file is ignored.
        /// </summary>
        private void AddMaterialItem(Assets.MaterialFileInfo material)
        {
            // A missing group is created only when GroupName is non-empty, so a material without a
            // group name is added ungrouped.
            var group = collapseList.Groups[material.GroupName];
            if (group == null && !string.IsNullOrEmpty(material.GroupName))
                group = collapseList.Groups.Add(material.GroupName, material.GroupName);

            // The add entry uses the localized add-material text as its image key and re-registers
            // the add image on every call.
            if (material.FileName == Assets.StringLookup.Get(7832))
            {
                var imageKey = RGLocalization.Localize.sAdd_Material;
                var addItem = new ListViewItem(material.Name, imageKey) { Tag = material.FilePath };
                if (group != null)
                    addItem.Group = group;

                largeImageList.Images.Add(imageKey, EmbeddedStrings.ImageResources.AddImage);
                collapseList.Items.Add(addItem);
                return;
            }

            // Files with any other extension stop here, before any bitmap is read.
            if (material.FileExtension != Assets.StringLookup.Get(93)) return;

            // The material name is both the item text and its image key, which ties the item to
            // the thumbnail added below.
            var item = new ListViewItem(material.Name, material.Name) { Tag = material.FilePath };
            if (group != null)
                item.Group = group;

            Bitmap bitmap;
            if (bitmapCache.ContainsKey(material.FilePath))
            {
                bitmap = bitmapCache[material.FilePath];
            }
            else
            {
                // The full-size source is disposed as soon as the scaled copy at the image list's
                // size exists, so only the small copy stays in memory and in the cache.
                using (var source = new Bitmap(material.FilePath))
                    bitmap = new Bitmap(source, largeImageList.ImageSize);

                byte attempts = 0;
                // TryAdd returns false when the path is already cached; the loop ends after at
                // most eleven calls, and the new bitmap is shown whether or not the cache took it.
                while (!bitmapCache.TryAdd(material.FilePath, bitmap) && attempts < 10)
                    attempts++;
            }

            largeImageList.Images.Add(material.Name, bitmap);
            collapseList.Items.Add(item);
        }

        /// <summary>
        /// Reloads every resolution file into both largeResolutionList and materialsList, restores
        /// the stored choice by name, and ends in ApplyResolution.
        /// </summary>
        private void LoadResolutions()
        {
            largeResolutionList.Clear();
            largeResolutionList.LargeImageList.Images.Clear();

            materialsList.Clear();
            materialsList.LargeImageList.Images.Clear();

            // The stored name is compared with each loaded resolution's Name below; a file whose
            // name matches is highlighted in both lists.
            string selected = Arion.Register.LoadOnCU(Assets.StringLookup.Get(8485));

            // When the folder is missing the method returns with both lists empty and
            // ApplyResolution is not called.
            if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions)) return;

            var files = System.IO.Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions, string.Format("*.{0}", Assets.StringLookup.Get(8525)));
            for (var i = 0; i < files.Length; i++)
            {
                Resolution materialLibrary;
                // Files that fail to load are skipped without adding a thumbnail.
                if (!Resolution.Load(files[i], out materialLibrary)) continue;

                resolutionImages.Images.Add(materialLibrary.Thumbnail);
                var imageIndex = resolutionImages.Images.Count - 1;

                // Both lists get the item with the index of the thumbnail just added, so the
                // indices stay aligned with resolutionImages even when an earlier file fails to
                // load.
                var lvi = largeResolutionList.Items.Add(new ListViewItem(materialLibrary.Name, imageIndex) { Tag = materialLibrary });
                var lviY = materialsList.Items.Add(new ListViewItem(materialLibrary.Name, imageIndex) { Tag = materialLibrary });

                if (selected == materialLibrary.Name)
                {
                    // Items are addressed through the items just added, so skipped files do not
                    // shift the selection.
                    lviY.Selected = true;
                    lviY.BackColor = accentColor;

                    lvi.Selected = true;
                    lvi.BackColor = accentColor;

                    selectedResolution = materialLibrary;
                }
            }

            // selectedResolution is not cleared at the start, so this fallback runs only while no
            // resolution has been chosen in this or an earlier call.
            if (selectedResolution == null)
            {
                // The first item is picked and its name is saved, so the next load finds it
                // through the stored setting.
                if (materialsList.Items.Count > 0 && largeResolutionList.Items.Count > 0)
                {
                    materialsList.Items[0].Selected = true;
                    materialsList.Items[0].BackColor = accentColor;

                    largeResolutionList.Items[0].Selected = true;
                    largeResolutionList.Items[0].BackColor = accentColor;

                    selectedResolution = materialsList.Items[0].Tag as Resolution;
                    if (selectedResolution != null)
                    {
                        Arion.Register.SaveOnCU(Assets.StringLookup.Get(8485), selectedResolution.Name);
                    }
                }
            }

            ApplyResolution();
        }

        /// <summary>
        /// Both lists tag their items with the same Resolution objects, so one pass over
        /// materialsList saves every loaded resolution once.
        /// </summary>
        private void SaveResolutions()
        {
            foreach (ListViewItem item in materialsList.Items)
            {
                var materialLibrary = item.Tag as Resolution;
                if (materialLibrary != null)
                    materialLibrary.Save();
            }
        }

        /// <summary>
        /// An empty or missing folder first goes to the folder handler; afterwards the result only
        /// checks that the text box is non-empty, not that the folder exists.
        /// </summary>
        private bool ValidatePath()
        {
            if (string.IsNullOrEmpty(pathTextBox.Text) || !Directory.Exists(pathTextBox.Text))
            {
                OnSelectFolderClick(null, new EventArgs());
            }
            if (string.IsNullOrEmpty(pathTextBox.Text))
                return false;

            return true;
        }

        /// <summary>
        /// Creates a selector button that carries its MaterialType in Tag and is centred vertically
        /// in alphaPanel; with a panel 20 high and a size 16 high, the top is 20/2 - 16/2 = 2.
        /// </summary>
        private ButtonX CreateMaterialButton(Image imageFile, MaterialType tag, int locationX, Size size, string textResource)
        {
            var button = new ButtonX
            {
                Name = new Guid().ToString(),
                ImageFixedSize = size,
                Size = size,
                Tag = tag,
                Location = new Point(locationX, (int)(alphaPanel.Height / 2.0 - size.Height / 2.0)),
                ColorTable = eButtonColor.BlueOrb,
                Style = eDotNetBarStyle.OfficeMobile2014,
                FocusCuesEnabled = false,
            };

            var btn = button;
            if (imageFile != null)
                btn.Image = imageFile;

            // Every option button shares the SelectMaterialTypeButton handler, which can tell them
            // apart only by Tag.
            btn.Click += SelectMaterialTypeButton;
            // No tooltip is set when the text or toolTip is null.
            if (textResource != null && toolTip != null)
                toolTip.SetToolTip(btn, textResource);

            return btn;
        }

        /// <summary>
        /// Spreads the four selector buttons as squares with five equal gaps. A bar 200 wide and 44
        /// high gives 40 px buttons, leftover 200 - 160 = 40, gaps of 8, and x positions 8, 56, 104
        /// and 152.
        /// </summary>
        private void LayoutSelectorButtons()
        {
            var size = new Size(buttonBarPanel.Height - 4, buttonBarPanel.Height - 4);
            var width = buttonBarPanel.Width - (size.Width * 4);

            // When the squares leave 10 px or less, they shrink to a quarter of the width minus 5;
            // a bar 100 wide gives 20 px buttons, 20 px left over, and gaps of 4.
            if (width <= 10)
            {
                var v = (int)(buttonBarPanel.Width / 4f) - 5;
                size = new Size(v, v);

                width = buttonBarPanel.Width - (size.Width * 4);
            }

            var widthBetween = width / 5.0;

            cancelButton.Size = size;
            applyAllButton.Size = size;
            noneButton.Size = size;
            groundButton.Size = size;

            int tempLocationY = (int)(buttonBarPanel.Height / 2.0 - size.Height / 2.0);

            cancelButton.Location = new Point((int)(widthBetween), tempLocationY);
            applyAllButton.Location = new Point((int)((widthBetween * 2) + size.Width), tempLocationY);
            noneButton.Location = new Point((int)((widthBetween * 3) + (size.Width * 2)), tempLocationY);
            groundButton.Location = new Point((int)((widthBetween * 4) + (size.Width * 3)), tempLocationY);
        }

        /// <summary>
        /// Rebuilds alphaPanel for the first checked selector, tested in the order applyAllButton,
        /// cancelButton, noneButton, groundButton, then moves and resizes collapseList and checks
        /// the panel's first button.
        /// </summary>
        private void UpdateOptionsPanel()
        {
            alphaPanel.Controls.Clear();

            if (applyAllButton.Checked)
            {
                alphaPanel.Visible = true;
                alphaPanel.Height = 20;

                // Twelve gem buttons share the width left after thirteen 2 px gaps (26 px); a
                // panel 266 wide gives buttons 20 wide at x = 2, 24, 46 and so on, the last ending
                // at 264.
                var width = (alphaPanel.Width - 26) / 12.0;
                Size size = new Size((int)width, alphaPanel.Height - 4);

                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_white, MaterialType.GemsWhite, 2, size, RGLocalization.Localize.sWhite_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_pink, MaterialType.GemsPink, 4 + (int)width, size, RGLocalization.Localize.sPink_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_red, MaterialType.GemsRed, 6 + (int)(width * 2), size, RGLocalization.Localize.sRed_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_orange, MaterialType.GemsOrange, 8 + (int)(width * 3), size, RGLocalization.Localize.sOrange_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_yellow, MaterialType.GemsYellow, 10 + (int)(width * 4), size, RGLocalization.Localize.sYellow_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_green, MaterialType.GemsGreen, 12 + (int)(width * 5), size, RGLocalization.Localize.sGreen_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_bluelight, MaterialType.GemsBlue, 14 + (int)(width * 6), size, RGLocalization.Localize.sLight_Blue_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_bluedark, MaterialType.GemsDarkBlue, 16 + (int)(width * 7), size, RGLocalization.Localize.sDark_Blue_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_purple, MaterialType.GemsViolet, 18 + (int)(width * 8), size, RGLocalization.Localize.sViolet_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_brown, MaterialType.GemsBrown, 20 + (int)(width * 9), size, RGLocalization.Localize.sBrown_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_black, MaterialType.GemsBlack, 22 + (int)(width * 10), size, RGLocalization.Localize.sBlack_Gems));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.gem_colour_all, MaterialType.GemsMulti, 24 + (int)(width * 11), size, RGLocalization.Localize.sAll_Gems));
            }
            else if (cancelButton.Checked)
            {
                alphaPanel.Visible = true;
                alphaPanel.Height = 45;

                var size = new Size(alphaPanel.Height - 4, alphaPanel.Height - 4);
                // Six metal squares sit between seven equal gaps; when 14 px or less remains, each
                // square becomes a sixth of the width minus 7. A panel 300 wide and 45 high keeps
                // 41 px squares with 54 px left over, about 7.7 px per gap.
                var width = alphaPanel.Width - (size.Width * 6);

                if (width <= 14)
                {
                    var v = (int)(alphaPanel.Width / 6f) - 7;
                    size = new Size(v, v);

                    width = alphaPanel.Width - (size.Width * 6);
                }

                var widthBetween = width / 7.0;

                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_white_gold_polish, MaterialType.MetalsWhiteGold, (int)widthBetween, size, RGLocalization.Localize.sWhite_Gold));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_yellow_gold_polish, MaterialType.MetalsYellowGold, (int)((widthBetween * 2) + size.Width), size, RGLocalization.Localize.sYellow_Gold));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_rose_gold_polish, MaterialType.MetalsRoseGold, (int)((widthBetween * 3) + (size.Width * 2)), size, RGLocalization.Localize.sRose_Gold));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_platinum_polish, MaterialType.MetalsPlatinum, (int)((widthBetween * 4) + (size.Width * 3)), size, RGLocalization.Localize.sPlatinum));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_silver_polish, MaterialType.MetalsSilver, (int)((widthBetween * 5) + (size.Width * 4)), size, RGLocalization.Localize.sSilver));
                alphaPanel.Controls.Add(CreateMaterialButton(EmbeddedStrings.ImageResources.material_black_gold_polish, MaterialType.MetalsOthers, (int)((widthBetween * 6) + (size.Width * 5)), size, RGLocalization.Localize.sOther_Metals));
            }
            else if (noneButton.Checked)
            {
                // With noneButton the panel is hidden and left empty, so the loop at the end finds
                // no button and selectedMaterialType keeps its earlier value.
                alphaPanel.Visible = false;
                alphaPanel.Height = 45;
            }
            else if (groundButton.Checked)
            {
                var addgroundButton = new ButtonX
                {
                    Image = EmbeddedStrings.ImageResources.add_ground,
                    ImageFixedSize = new Size(70, 70),
                    Location = new Point(0, 0),
                    Name = "addgroundButton",
                    Size = alphaPanel.Size,
                    Style = eDotNetBarStyle.OfficeMobile2014,
                    Text = RGLocalization.Localize.sAdd_Ground,
                    Tag = MaterialType.Ground
                };

                var btn = addgroundButton;
                toolTip.SetToolTip(btn, RGLocalization.Localize.sAdd_a_ground_to_the_Document);
                btn.Click += ToggleGroundObjects;

                alphaPanel.Controls.Add(btn);
                alphaPanel.Visible = true;
                // The panel keeps the bar's height of 45, so the ground button, sized to the old
                // panel size, is shown whole.
                alphaPanel.Height = 45;
            }

            // collapseList starts one pixel above the bottom edge of the lowest visible bar, and
            // its height covers what remains of renderTabPanel plus 3.
            var panelControlType = alphaPanel.Visible ? alphaPanel : buttonBarPanel;
            collapseList.Location = new Point(collapseList.Location.X, panelControlType.Location.Y + panelControlType.Height - 1);

            var lastHeight = renderTabPanel.Size.Height - (buttonBarPanel.Height + (alphaPanel.Visible ? alphaPanel.Height : 0));
            collapseList.Size = new Size(collapseList.Size.Width, lastHeight + 3);

            // The first ButtonX in alphaPanel becomes the current material type and is checked:
            // white gems, white gold, or Ground, depending on the bar shown.
            foreach (Control control in alphaPanel.Controls)
            {
                var buttonX = control as ButtonX;
                if (buttonX != null)
                {
                    selectedMaterialType = (MaterialType)buttonX.Tag;
                    buttonX.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the material file and its PNG thumbnail, which share a base name, then removes
        /// the item; an item tagged "Lib\Gold.x" removes "Lib\Gold.png" and "Lib\Gold" with the
        /// material extension.
        /// </summary>
        private bool DeleteMaterialFiles(ListViewItem material)
        {
            var path = material.Tag as string;
            // Items without a string path in Tag are reported as failures and left in the list.
            if (string.IsNullOrEmpty(path)) return false;

            var nameWithoutExtension = Path.GetFileNameWithoutExtension(path);
            var directoryName = Path.Combine(Directory.GetParent(path).FullName, nameWithoutExtension);

            string filenameWithExtension = String.Format("{0}.{1}", directoryName, Assets.StringLookup.Get(93));
            string filenameImage = String.Format("{0}.{1}", directoryName, "png");

            // Any exception returns false and leaves the item in the list, though a file deleted
            // before the exception is already gone.
            try
            {
                if (File.Exists(filenameWithExtension))
                    File.Delete(filenameWithExtension);

                if (File.Exists(filenameImage))
                    File.Delete(filenameImage);

                collapseList.Items.Remove(material);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks once to confirm all selected materials, deletes each one, and shows one message
        /// naming every failure.
        /// </summary>
        private void DeleteSelectedMaterials()
        {
            if (collapseList.SelectedItems.Count < 1) return;
            // The selection is copied to an array first, because removing items from collapseList
            // changes SelectedItems while the loop runs.
            var items = collapseList.SelectedItems.Cast<ListViewItem>().ToArray();

            var stringFail = String.Empty;
            var stringDelete = String.Empty;

            for (var i = 0; i < items.Length; i++)
            {
                stringDelete += System.Environment.NewLine + items[i].Text;
            }

            if (MessageBox.Show(String.Format(RGLocalization.Localize.sAre_you_sure_to_delete_the_following_materials_0__, stringDelete), RGLocalization.Localize.sRender_Studio, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            // A failed item does not stop the loop; its name is collected so the rest are still
            // deleted.
            for (var i = 0; i < items.Length; i++)
            {
                if (!DeleteMaterialFiles(items[i]))
                    stringFail += System.Environment.NewLine + items[i].Text;
            }

            if (!String.IsNullOrEmpty(stringFail))
                MessageBox.Show(String.Format(RGLocalization.Localize.sThere_was_a_problem_deleting_the_following_materials_0_, stringFail));
        }

        #endregion Custom Methods
    }
}
