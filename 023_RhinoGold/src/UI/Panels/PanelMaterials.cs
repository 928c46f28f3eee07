/*
 * Shows a material library in a tabbed list, with one tab per family name the library kernel
 * reports, and lets the user apply, drag, create, edit, duplicate and delete materials. Each tab
 * change, filter click, tab-strip click or library edit goes through LoadMaterials, which rebuilds
 * the list items and their thumbnails from the library. Items and thumbnails share a key, the
 * material ID string, so the selection can be traced back to a library entry. Drag and
 * double-click use a finished copy of the selection built by GetSelectedMaterial, while the
 * context menu acts on the library instance itself through SelectedMaterial.
 */
extern alias RenderStudio;
using Icons;
using DevComponents.DotNetBar;
using Extension_Library;
using RhinoGold.Materials.MaterialCreator;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Tools;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino;
using Rhino.ApplicationSettings;
using RenderStudio::RhinoGoldRenderStudio.Kernel;

namespace RhinoGold.UI.Panels
{
    using UserFolder = EvroTra.Tools.UserFolder;
    [Guid("40544994-0b9c-4a0a-84d1-eca8b13339e3")]
    public partial class PanelMaterials : UserControl
    {
        /// <summary>
        /// Holds the same GUID as the class attribute above, so code can reach the panel's ID
        /// without reflection.
        /// </summary>
        public static readonly Guid Id = new Guid("40544994-0b9c-4a0a-84d1-eca8b13339e3");

        DragDropOptions dropTargetProxy;
        /// <summary>
        /// True while DragMaterial runs its drag loop, so mouse moves raised during that loop do
        /// not start a second drag.
        /// </summary>
        bool allowMouseMovementDrag;
        /// <summary>
        /// Set only at the end of PanelMaterialsLoad; until then LoadMaterials returns at once.
        /// </summary>
        bool initialized;
        /// <summary>
        /// Point.Empty means no press is pending; MouseDownHandler records the point and
        /// MouseUpHandler or the end of a drag clears it.
        /// </summary>
        Point mouseDownLocation = Point.Empty;


        public PanelMaterials()
        {
            InitializeComponent();
        }

        #region "Controls events"

        /// <summary>
        /// Acts only when the selected tab is named "[ALL]" (any case); otherwise the click changes
        /// nothing. It makes the clicked ButtonX the one checked button in the filter bar,
        /// radio-style, because LoadMaterials filters by the first checked button it finds.
        /// </summary>
        void superTabItemButtonClick(object sender, EventArgs e)
        {
            ButtonX button = sender as ButtonX;

            if (button == null || !string.Equals(superTabControl1.SelectedTab.Name,"[ALL]", StringComparison.CurrentCultureIgnoreCase)) return ;
            foreach (object control in FiltersPanel.Controls)
            {
                ButtonX buttonAll = control as ButtonX;
                if (buttonAll == null) continue;
                buttonAll.Checked = buttonAll == button;
            }

            LoadMaterials();
        }

        void MouseDownHandler(object sender, MouseEventArgs e)
        {
            // Keeps the first press point until the mouse is released, so the drag distance is
            // measured from where the press began.
            if (mouseDownLocation.IsEmpty) mouseDownLocation = e.Location;
        }

        /// <summary>
        /// Gets the selection with the current finish applied and puts it in Rhino's material table
        /// to get its index. It then points every selected object at that index, with the material
        /// taken from the object itself rather than from its layer.
        /// </summary>
        void listViewMaterials_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RhinoGoldMaterial Material = GetSelectedMaterial();
            if(Material==null)
            {
                return ;
            }
            int _intMaterialID;
            LibraryRhinoGoldMaterials.SetMaterialToRhinoMaterialTable(Material, out _intMaterialID);
            RhinoObject[] RhSelObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray();
            foreach(RhinoObject RhSelObject in RhSelObjects)
            {
                if(RhSelObject==null)
                {
                    continue;
                }
                ObjectAttributes RhAttributes = RhSelObject.Attributes;
                RhAttributes.MaterialIndex = _intMaterialID;
                RhAttributes.MaterialSource= ObjectMaterialSource.MaterialFromObject;
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(RhSelObject, RhAttributes, true);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void listViewMaterials_MouseMove(object sender, MouseEventArgs e)
        {
            // Straight-line distance from the press point, with a threshold of 8 pixels; pressing
            // at (10,10) and moving to (16,17) gives sqrt(36+49), about 9.2, which counts as a
            // drag.
            bool isDragging = (Math.Sqrt( Math.Pow(mouseDownLocation.X - e.X, 2) + Math.Pow( mouseDownLocation.Y - e.Y, 2) ) > 8);

            if (allowMouseMovementDrag)
                return;
            if (e.Button == MouseButtons.Left & isDragging)
            {
                if (listViewMaterials.SelectedItems.Count == 0) return;
                DragMaterial();
            }
        }

        /// <summary>
        /// Clearing the point here lets the next press record a fresh origin.
        /// </summary>
        void MouseUpHandler(object sender, MouseEventArgs e)
        {
            mouseDownLocation = Point.Empty;
        }


        /// <summary>
        /// When nothing is selected, Edit, Remove and Duplicate are hidden, while New and Reload
        /// stay available.
        /// </summary>
        private void ListViewInit(object sender, EventArgs e)
        {
            bool visible = listViewMaterials.SelectedItems.Count < 1;
            toolStripMenuItemEditMaterial.Visible = !visible;
            toolStripMenuItemRemoveMaterial.Visible = !visible;
            toolStripMenuItemDuplicateMaterial.Visible = !visible;
        }

        /// <summary>
        /// Aligns the filter bar with the list view and spreads the twelve colour buttons across
        /// it, with a 2-pixel gap before each one.
        /// </summary>
        void PanelMaterialsSizeChanged(object sender, EventArgs e)
        {
            FiltersPanel.Location = listViewMaterials.Location;
            FiltersPanel.Size = new Size(listViewMaterials.Width, FiltersPanel.Height);

            // The 26 reserves the thirteen 2-pixel gaps; at a width of 186 this gives (186-26)/12
            // = 13.33, so each button is 13 pixels wide and the bar height minus 4 pixels tall.
            var itemSize = ((FiltersPanel.Width - 26) / 12.0);

            var Size = new Size((int)itemSize, FiltersPanel.Height - 4);

            // Button i is placed at 2 + 2*i + truncated itemSize*i. At width 186, buttonRed (i=3)
            // lands at 8+40=48 and buttonReset (i=11) at 24+146=170, so it ends at 183.
            SetFilterButton(buttonBlack, 2, Size);
            SetFilterButton(buttonWhite, 4 + (int)itemSize, Size);
            SetFilterButton(buttonPink, 6 + (int)itemSize * 2, Size);
            SetFilterButton(buttonRed, 8 + (int)(itemSize * 3), Size);
            SetFilterButton(buttonOrange, 10 + (int)(itemSize * 4), Size);
            SetFilterButton(buttonYellow, 12 + (int)(itemSize * 5), Size);
            SetFilterButton(buttonGreen, 14 + (int)(itemSize * 6), Size);
            SetFilterButton(buttonBrown, 16 + (int)(itemSize * 7), Size);
            SetFilterButton(buttonBlue, 18 + (int)(itemSize * 8), Size);
            SetFilterButton(buttonDarkBlue, 20 + (int)(itemSize * 9), Size);
            SetFilterButton(buttonViolet, 22 + (int)(itemSize * 10), Size);
            SetFilterButton(buttonReset, 24 + (int)(itemSize * 11), Size);
        }

        /// <summary>
        /// The colour filter bar is shown only on the "[ALL]" tab, and the finish selector only on
        /// tabs whose name contains "gem".
        /// </summary>
        void LoadMaterialsOnTabChanging(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            FiltersPanel.Visible = String.Equals(superTabControl1.SelectedTab.Name,"[ALL]", StringComparison.CurrentCultureIgnoreCase);
            SearchPanel.Visible = superTabControl1.SelectedTab.Name.ToLower().Contains("gem");
            LoadMaterials();
        }
        /// <summary>
        /// Wired to the tab strip's mouse click, so any click on the strip reloads the current tab.
        /// </summary>
        void listViewMaterials_MouseClick(object sender, MouseEventArgs e)
        {
            LoadMaterials();
        }

        /// <summary>
        /// Method for create a new material and add to the library
        /// </summary>
        void ToolStripMenuItemNewMaterial_Click(object sender, EventArgs e)
        {
            // The family list starts with the tab's text, and the material type is chosen by that
            // same text: "[all]" gives Metal, "gem" gives Gem, and any other tab gives Colored.
            RhinoGoldMaterial material = new RhinoGoldMaterial() { Family = new List<string>() { this.superTabControl1.SelectedTab.Text } };
            if (this.superTabControl1.SelectedTab.Text.ToLower().Contains("[all]"))
            {
                // create material with selected tags
                if (buttonViolet.Checked) material.Family.Add(MetalFamily.Violet);
                if (buttonGreen.Checked) material.Family.Add(MetalFamily.Portland);
                if (buttonDarkBlue.Checked) material.Family.Add(MetalFamily.DarkBlue);
                if (buttonBrown.Checked) material.Family.Add(MetalFamily.Royal);
                if (buttonYellow.Checked) material.Family.Add(MetalFamily.Yellow);
                if (buttonRed.Checked) material.Family.Add(MetalFamily.Red);
                if (buttonWhite.Checked) material.Family.Add(MetalFamily.White);
                if (buttonPink.Checked) material.Family.Add(MetalFamily.Pink);
                if (buttonBlue.Checked) material.Family.Add(MetalFamily.Blue);
                if (buttonBlack.Checked) material.Family.Add(MetalFamily.Black);
                if (buttonOrange.Checked) material.Family.Add(MetalFamily.Orange);

                material.MaterialType = RhinoGoldMaterialType.Metal;
            }
            else if (this.superTabControl1.SelectedTab.Text.ToLower().Contains("gem"))
            {
                material.MaterialType = RhinoGoldMaterialType.Gem;
            }
            else
            {
                material.MaterialType = RhinoGoldMaterialType.Colored;
            }

            // The dialog receives the material by ref and may replace it, so only the instance
            // returned after OK is added and saved.
            var dlg = new DlgMaterialCreator(ref material);

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Kernel.LibraryMaterial.Add(material);
            material.Save();

            LoadMaterials();
        }
        void ToolStripMenuItemDeleteMaterial_Click(object sender, EventArgs e)
        {
            RhinoGoldMaterial material;
            // Works on the library's own instance, so the delete uses its ID rather than that of a
            // finished copy.
            if (!SelectedMaterial(out material)) return;
            string strMessage = String.Format(Localize.sAre_you_sure_you_want_to_delete__0__material
                    , material.Name);
            DialogResult dialogResult = MessageBox.Show(strMessage, Localize.sDelete_material, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // The dialog offers only Yes and No, so any answer other than No goes on to delete.
            if (dialogResult == DialogResult.No)
            {
                return;
            }

            Kernel.LibraryMaterial.DeleteMaterial(material.ID);
            LoadMaterials();
        }
        void ToolStripMenuItemDuplicateMaterial_Click(object sender, EventArgs e)
        {
            RhinoGoldMaterial material;
            if (!SelectedMaterial(out material)) return;
            // The duplicate is added to the library and saved at once, then appears after the
            // reload.
            var copy = material.Duplicate();

            Kernel.LibraryMaterial.Add(copy);
            copy.Save();
            LoadMaterials();
        }

        void ToolStripMenuItemEditMaterial_Click(object sender, EventArgs e)
        {
            RhinoGoldMaterial gemMaterial;
            if (!SelectedMaterial(out gemMaterial)) return;

            // Edits the library instance in place. After OK, it is pushed to Rhino's material
            // table so the document picks up the changes.
            var dlg = new DlgMaterialCreator(ref gemMaterial);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            int matIndex;
            LibraryRhinoGoldMaterials.SetMaterialToRhinoMaterialTable(gemMaterial, out matIndex);

            LoadMaterials();
        }
        void ToolStripMenuItemReloadMaterials_Click(object sender, EventArgs e)
        {
            LoadMaterials();
        }
        void PanelMaterialsLoad(object sender, EventArgs e)
        {
            // Drag-and-drop settings allow dropping onto objects, object groups and Rhino
            // viewports.
            dropTargetProxy = new DragDropOptions
            {
                AllowGroupSelect = true,
                AllowDropOnObject = true,
                Enable = true,
                AllowDropOnRhinoView = true
            };
            // SetSpacing can raise FileLoadException; the panel then shows a message and carries
            // on loading.
            try
            {
                listViewMaterials.SetSpacing(65, 75);
            }
            catch (System.IO.FileLoadException)
            {
                MessageBox.Show(Localize.sAn_other_IXVANOR_Rhino_plugin_is_out_of_date_please_update_it);
            }
            BackColor = AppearanceSettings.GetPaintColor(PaintColor.NormalEnd);

            // The designer-built tab is removed, and the tabs are rebuilt from the library; if the
            // library or its family names are null, the panel stays uninitialized and
            // LoadMaterials remains a no-op.
            this.superTabControl1.Tabs.Clear();
            if (Kernel.LibraryMaterial == null || Kernel.LibraryMaterial.FamilyNames == null)
            {
                return;
            }

            // Each family becomes a tab that shares the one content panel, with the family name as
            // Name and Text and the family key kept in Tag.
            foreach (var familyName in Kernel.LibraryMaterial.FamilyNames)
            {
                var superTabItem = new SuperTabItem()
                {
                    AttachedControl = this.superTabControlPanel1,
                    GlobalItem = false,
                    Name = familyName.Value,
                    Text = familyName.Value,
                    Tag = familyName.Key
                };
                superTabItem.AttachedControl = this.superTabControlPanel1;
                this.superTabControlPanel1.TabItem = superTabItem;
                this.superTabControl1.Tabs.Add(superTabItem);
            }

            // Set only after all tabs are added, so the tab-change events raised while adding them
            // reach LoadMaterials before it is allowed to run; the single load happens below.
            initialized = true;

            // With no families there is nothing to act on, so the context menu is hidden. The
            // LoadMaterials call below then resets the user folder.
            if (this.superTabControl1.Tabs.Count == 0)
            {
                contextMenuStripMaterial.Visible = false;
            }

            LoadMaterials();
        }

        #endregion "Controls events"

        #region "Methods"
        /// <summary>
        /// Only X changes, so the designer's Y stays. ImageFixedSize is set to the same size so the
        /// colour image fills the resized button.
        /// </summary>
        private static void SetFilterButton(ButtonX button, int x, Size size)
        {
            //Button size
            button.Location = new Point(x, button.Location.Y);
            button.Size = size;

            button.ImageFixedSize = size;
        }

        /// <summary>
        /// Each material goes into the first bucket it matches, tested in the order white, violet,
        /// pink, orange, red, blue, yellow, dark blue, green, brown, black. A material tagged both
        /// White and Red therefore lands with white.
        /// </summary>
        private static RhinoGoldMaterial[] SortMaterials(IEnumerable<RhinoGoldMaterial> Materials)
        {
            List<RhinoGoldMaterial> white = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> violet = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> pink = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> orange = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> blue = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> red = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> yellow = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> darkBlue = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> green = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> brown = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> black = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> untagged = new List<RhinoGoldMaterial>();
            foreach (RhinoGoldMaterial rhinoGoldMaterial in Materials)
            {
                if (rhinoGoldMaterial.Family.Contains(MetalFamily.White))
                {
                    white.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Violet))
                {
                    violet.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Pink))
                {
                    pink.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Orange))
                {
                    orange.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Red))
                {
                    red.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Blue))
                {
                    blue.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Yellow))
                {
                    yellow.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.DarkBlue))
                {
                    darkBlue.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Green))
                {
                    green.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Brown))
                {
                    brown.Add(rhinoGoldMaterial);
                }
                else if (rhinoGoldMaterial.Family.Contains(MetalFamily.Black))
                {
                    black.Add(rhinoGoldMaterial);
                }
                else
                {
                    untagged.Add(rhinoGoldMaterial);
                }
            }

            // The output order differs from the test order: violet first, white second to last and
            // untagged last. Materials keep their input order within each bucket.
            List<RhinoGoldMaterial> sorted = new List<RhinoGoldMaterial>();
            sorted.AddRange(violet);
            sorted.AddRange(pink);
            sorted.AddRange(green);
            sorted.AddRange(orange);
            sorted.AddRange(black);
            sorted.AddRange(yellow);
            sorted.AddRange(blue);
            sorted.AddRange(red);
            sorted.AddRange(brown);
            sorted.AddRange(darkBlue);
            sorted.AddRange(white);
            sorted.AddRange(untagged);
            return sorted.ToArray();
        }

        void DragMaterial()
        {
            // Releases Rhino's mouse capture before the drag begins, so the drag can use the
            // mouse.
            RhinoApp.ReleaseMouseCapture();
            this.allowMouseMovementDrag = true;

            RhinoGoldMaterial material = GetSelectedMaterial();

            if (material == null) return;

            var dataDrag = new CTestDragDropData()
            {
                RgMaterial = material
            };

            DataObject draggedData = new DataObject();
            draggedData.SetData(dataDrag);

            // DoDragDrop blocks until the drop ends or is cancelled. The flag and press point are
            // reset afterwards, because the list may never receive the MouseUp.
            listViewMaterials.DoDragDrop(draggedData, DragDropEffects.Copy | DragDropEffects.Move);
            this.allowMouseMovementDrag = false;
            mouseDownLocation = Point.Empty;

            // After the drop, every object is unselected and the views are redrawn.
            Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
         /// <summary>
        /// Get the material Selected in the listViewMaterials component
        /// </summary>
        RhinoGoldMaterial GetSelectedMaterial()
        {
            // Only the first selected item is used.
            if (this.listViewMaterials.SelectedItems.Count == 0) return null;

            RhinoGoldMaterial material = this.listViewMaterials.SelectedItems[0].Tag as RhinoGoldMaterial;

            if (material == null) return null;

            // A new RhinoGoldMaterial is built from the item's Tag, so the finish set below goes
            // on that new object and not on the one held by the list item.
            material = new RhinoGoldMaterial(material);

            // Finishes apply only to metals. Sandblast adds a weak bump (0.010) repeated 12 times
            // per direction, hammered a stronger one (0.10) repeated 7 times, and polished, the
            // default radio choice, leaves the material unchanged.
            if (this.radioMaterialSandblast.Checked && material.IsMetal())
            {
                material.TextureBump = new RhinoGoldTexture()
                {
                    Image = Resources.TEXTURE_BUMP_SANDBLAST,
                    Percentage = 0.010,
                    TextureRepeatU = 12,
                    TextureRepeatV = 12
                };
                material.CreateMaterial();
            }
            else if (this.radioMaterialHammered.Checked && material.IsMetal())
            {
                material.TextureBump = new RhinoGoldTexture()
                {
                    Image = Resources.TEXTURE_BUMP_HAMMERED,
                    Percentage = 0.10,
                    TextureRepeatU = 7,
                    TextureRepeatV = 7
                };
                material.CreateMaterial();
            }

            return material;
        }

        /// <summary>
        /// Returns false when nothing is selected or the ID is not in the library. The output is
        /// the library's own instance, with no finish applied.
        /// </summary>
        bool SelectedMaterial(out RhinoGoldMaterial o_material)
        {
            o_material = null;
            if (this.listViewMaterials.SelectedItems.Count == 0) return false;

            // The image key holds the material ID that LoadMaterials gave the item; Guid.Parse
            // throws if that key is not a GUID.
            var materialID = this.listViewMaterials.SelectedItems[0].ImageKey;
            Kernel.LibraryMaterial.Find((Guid.Parse(materialID)), out o_material);
            if(o_material==null)
            {
                return false;
            }
            return true;
        }   
        void LoadMaterials()
        {
            if (!this.initialized) return;
            // With no tabs, the user folder is reset and nothing is listed.
            if (this.superTabControl1.Tabs.Count == 0)
            {
                UserFolder.ExecuteResetUserFolder(true);
                return;
            }

            if (this.superTabControl1.SelectedTab == null) return;

            var tabName = this.superTabControl1.SelectedTab.Text;

            // The list and thumbnails are cleared before any early return below, so a missing
            // filter or a null result leaves an empty list.
            this.listViewMaterials.Items.Clear();
            this.imageListListViewMaterials.Images.Clear();

            bool materialGem = tabName.ToLower().Contains("gem");

            RhinoGoldMaterial[] Materials;
            if (tabName.ToLower().Contains("[all]"))
            {
                // On the "[ALL]" tab, the first checked filter button picks the family. Its name
                // must be longer than "buttonFilter" for Substring to succeed; the rest of the
                // name is the family, and "clear" means all materials.
                var checkedButton = this.FiltersPanel.Controls.OfType<ButtonX>().FirstOrDefault(button => button.Checked);
                if (checkedButton == null) return;

                string filteredTabName = checkedButton.Name.Substring("buttonFilter".Length, checkedButton.Name.Length - "buttonFilter".Length);

                if (filteredTabName == "clear") filteredTabName = "[ALL]";

                RhinoGoldMaterial[] rhinoGoldMaterials = Kernel.LibraryMaterial.GetMaterialsByFamilyName(filteredTabName);

                Materials = SortMaterials(rhinoGoldMaterials);
            }
            else
            {
                Materials = Kernel.LibraryMaterial.GetMaterialsByFamilyName(tabName);
            }

            // Gem tabs use tighter vertical spacing (75 against 95), since their items carry no
            // text label.
            listViewMaterials.SetSpacing(65, materialGem ? (short)75 : (short)95);

            if (Materials == null) return;

            foreach (RhinoGoldMaterial Material in Materials)
            {
                // Materials without an icon use a default background image. The thumbnail is keyed
                // by the material ID so the item can find it through its image key.
                var icon = Material.Icon ?? Resources.Background_quadrats;
                if (icon != null) this.imageListListViewMaterials.Images.Add(Material.ID.ToString(), icon);
        
                var Item = new ListViewItem(string.Empty, Material.ID.ToString()) { Tag = Material };
               
                // Non-gem items show the material name under the icon, while gem items show it
                // only as a tooltip.
                if (!materialGem)
                {
                    Item.Text = Material.Name;
                }
                else
                    Item.ToolTipText = Material.Name;

                this.listViewMaterials.Items.Add(Item);
            }
        }

        #endregion "Methods"
    }
}
