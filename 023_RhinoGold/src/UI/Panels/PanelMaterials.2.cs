/*
 * Shows the material library as a tabbed gallery of thumbnails and lets the user apply, drag, add,
 * duplicate, edit and delete materials. PanelMaterials_Load builds one tab per library family, all
 * sharing one panel that holds the list view. It then sets _boolLoaded, after which
 * UpdateMaterialsInLibraryToView, the single routine that refills the list and its image list,
 * starts doing work. Tab changes, colour-button clicks, Refresh and each completed library change
 * end by calling that routine. On gem tabs a colour-button strip filters the list, and a finish
 * choice alters metal materials before they are applied by double-click or dragged through
 * DraggingMaterial.
 */
namespace RhinoGold.UI.Panels
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Extension_Library;
    using Rhino;
    using Rhino.ApplicationSettings;
    using RhinoGold.Materials.MaterialCreator;
    using RhinoGold.UI.Helpers;
    using EvroTra;
    using EvroTra.Libraries;
    using EvroTra.Materials;
    using RGLocalization;

    #endregion Imports

    // ReSharper disable once ClassNeverInstantiated.Global
    [Guid("40544994-0b9c-4a0a-84d1-eca8b13339e3")]
    public partial class PanelMaterials : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PanelMaterials"/> class.
        /// </summary>
        public PanelMaterials()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Fields

        #region Private Read-Only Fields

        /// <summary>
        /// Arguments to listView1.SetSpacing: 65 is always passed first; the second value is 75 on
        /// tabs whose name contains "gem" and 95 on the others, where item names are shown as item
        /// text.
        /// </summary>
        private const short THUMBNAIL_SIZE_EXPANDED = 65;
        private const short THUMBNAIL_SIZE_MINIMIZED = 75;
        private const short THUMBNAIL_SIZE_MINIMIZED2 = 95;
        /// <summary>
        /// Repeat count for the Brush finish bump texture; OnSizeChanged also divides the strip
        /// width by this value to get twelve button slots.
        /// </summary>
        private const double TEXTURE_REPEAT = 12;
        private const double TEXTURE_BUMP_REPEAT = 7;
        /// <summary>
        /// Both hold the same GUID as the class attribute.
        /// </summary>
        private const string PANEL_ID = "40544994-0b9c-4a0a-84d1-eca8b13339e3";
        public static readonly Guid Id = new Guid("40544994-0b9c-4a0a-84d1-eca8b13339e3");

        #endregion Private Read-Only Fields

        #region Private Fields

        /// <summary>
        /// Created in PanelMaterials_Load, where it turns on group selection and dropping onto
        /// objects and Rhino views.
        /// </summary>
        private MaterialCreatorHelper materialCreatorHelper;
        /// <summary>
        /// True while DraggingMaterial runs, so MouseMove events arriving during DoDragDrop do not
        /// start a nested drag.
        /// </summary>
        private bool _isDraggingMaterial;
        /// <summary>
        /// Set only at the end of PanelMaterials_Load; until then UpdateMaterialsInLibraryToView
        /// returns at once.
        /// </summary>
        private bool _boolLoaded;
        /// <summary>
        /// Point where the button went down in the list view; Point.Empty means no press is being
        /// tracked. It is cleared on MouseUp and after each drag.
        /// </summary>
        private Point _pmouseDown = Point.Empty;


        /// <summary>
        /// Family-name strings for gem colours; SortMaterials and OnAddMaterialClick use the same
        /// strings as literals.
        /// </summary>
        private const string gemColor_BLACK = "Black";
        private const string gemColor_WHITE = "White";
        private const string gemColor_PINK = "Pink";
        private const string gemColor_ORANGE = "Orange";
        private const string gemColor_DARK_BLUE = "DarkBlue";
        private const string gemColor_BLUE = "Blue";
        private const string gemColor_GREEN = "Green";
        private const string gemColor_BROWN = "Brown";
        private const string gemColor_RED = "Red";
        private const string gemColor_VIOLET = "Violet";
        private const string gemColor_YELLOW = "Yellow";
        private const string gemColorFamily = "Gem";


        #endregion Private Fields

        #endregion Fields

        #region Methods

        #region Event Handling

        /// <summary>
        /// Shows the colour strip only on the tab named GEMS (any case) and the finish panel on any
        /// tab whose name contains "gem", then reloads the list. Tab names are library family names
        /// set in PanelMaterials_Load.
        /// </summary>
        private void tabGalleries_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            this.panelEx1.Visible = string.Equals(superTabControl1.SelectedTab.Name, "GEMS",
                StringComparison.CurrentCultureIgnoreCase);
            this.panelEx2.Visible = this.superTabControl1.SelectedTab.Name.ToLower().Contains("gem");
            UpdateMaterialsInLibraryToView();
        }

        /// <summary>
        /// Reloads the list on any click in the tab strip, including on the tab already selected.
        /// </summary>
        private void tabGalleries_TabStripMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UpdateMaterialsInLibraryToView();
        }

        /// <summary>
        /// Keeps only the first press point; another press before MouseUp or the end of a drag does
        /// not move it.
        /// </summary>
        private void onMouseDown(object sender, MouseEventArgs e)
        {
            if (_pmouseDown.IsEmpty)
            {
                _pmouseDown = e.Location;
            }
        }

        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            _pmouseDown = System.Drawing.Point.Empty;
        }

        /// <summary>
        /// Starts a drag once the left button has moved more than 8 pixels from the press point
        /// with an item selected. Example: press at (10,10), move to (15,17): sqrt(25 + 49) ≈ 8.6,
        /// so the drag starts.
        /// </summary>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            var distance = Math.Sqrt(Math.Pow(_pmouseDown.X - e.X, 2) + Math.Pow(_pmouseDown.Y - e.Y, 2));

            if (_isDraggingMaterial)
            {
                return;
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Left && distance > 8)
            {
                if (this.listView1.SelectedItems.Count == 0)
                {
                    return;
                }
                this.DraggingMaterial();
            }
        }

        /// <summary>
        /// Applies the selected material, with the chosen finish, to each selected Rhino object.
        /// </summary>
        private void OnListView1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var rhinoGoldMaterial = this.GetMaterialToDragAndDrop();
            if (rhinoGoldMaterial == null)
            {
                return;
            }

            int matIndexReference;
            // Registers the material in the document's material table and returns its index, which
            // each selected object is then pointed at.
            LibraryRhinoGoldMaterials.SetMaterialToRhinoMaterialTable(rhinoGoldMaterial, out matIndexReference);

            foreach (var rhObj in Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray())
            {
                if (rhObj == null)
                    continue;

                Rhino.DocObjects.ObjectAttributes myAtt = rhObj.Attributes;
                myAtt.MaterialIndex = matIndexReference;
                // MaterialFromObject makes the object use its own MaterialIndex rather than its
                // layer's material.
                myAtt.MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject;
                bool boolResult = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObj, myAtt, true);
            }

            // Redraws once, after all objects are changed.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Get material to apply in Drag And Drop Operation
        /// </summary>
        /// <returns></returns>
        private RhinoGoldMaterial GetMaterialToDragAndDrop()
        {
            if (this.listView1.SelectedItems.Count == 0)
            {
                return null;
            }

            var rhgMaterial = this.listView1.SelectedItems[0].Tag as RhinoGoldMaterial;
            if (rhgMaterial == null) return null;
            // A new RhinoGoldMaterial is built from the tagged one, and any finish below is set on
            // that new object rather than on the Tag's object.
            rhgMaterial = new RhinoGoldMaterial(rhgMaterial);

            // Only metals get a finish: with Brush checked the bump is set at 0.01 with repeat 12,
            // with Sandblast at 0.1 with repeat 7, each followed by CreateMaterial. Default leaves
            // the material as it is.
            if (this.rdbtnMaterialBrush.Checked)
            {
                if (rhgMaterial.IsMetal())
                {
                    rhgMaterial.TextureBump = new RhinoGoldTexture()
                    {
                        Image = RGResources.TEXTURE_BUMP_SANDBLAST,
                        Percentage = 0.01,
                        TextureRepeatU = TEXTURE_REPEAT,
                        TextureRepeatV = TEXTURE_REPEAT
                    };

                    rhgMaterial.CreateMaterial();
                }
            }
            else if (this.rdbtnMaterialSandblast.Checked)
            {
                if (rhgMaterial.IsMetal())
                {
                    rhgMaterial.TextureBump = new RhinoGoldTexture()
                    {
                        Image = RGResources.TEXTURE_BUMP_HAMMERED,
                        Percentage = 0.1,
                        TextureRepeatU = 7,
                        TextureRepeatV = 7,
                    };
                    rhgMaterial.CreateMaterial();
                }
            }

            // Null is returned only when nothing is selected or the Tag is not a
            // RhinoGoldMaterial.
            return rhgMaterial;
        }

        /// <summary>
        /// Runs on selection change, not on menu opening: with no selection, edit, delete and
        /// duplicate are hidden, while add and refresh stay visible.
        /// </summary>
        private void onOpenRightMenu(object sender, EventArgs e)
        {
            bool bEnable = this.listView1.SelectedItems.Count >= 1;
            this.editMaterialMenuItem.Visible = bEnable;
            this.deleteMaterialMenuItem.Visible = bEnable;
            this.createNewMaterialToolStripMenuItem.Visible = bEnable;
        }

        /// <summary>
        /// Duplicates the selected material, adds the duplicate to the library, saves it and
        /// reloads the list.
        /// </summary>
        private void OnCreateNewMaterialToolStripMenuItemClick(object sender, EventArgs e)
        {
            RhinoGoldMaterial selectedMaterial;
            if (!this.LoadSelectedMaterialFromLibrary(out selectedMaterial))
            {
                return;
            }

            RhinoGoldMaterial materialduplicated = selectedMaterial.Duplicate();
            Kernel.LibraryMaterial.Add(materialduplicated);

            materialduplicated.Save();
            UpdateMaterialsInLibraryToView();
        }

        private void OnAddMaterialClick(object sender, EventArgs e)
        {
            RhinoGoldMaterial materialCreator = new RhinoGoldMaterial();
            // The new material's first family is the current tab's text. On a tab containing
            // "gem", the checked colour buttons are added as extra family entries.
            materialCreator.Family = new List<string> { this.superTabControl1.SelectedTab.Text };
            // Tab text decides the material type: "gem" gives Gem, "metals" gives Metal, anything
            // else Miscellaneous. Example: tab "Metals" gives family ["Metals"] and type Metal.
            if (this.superTabControl1.SelectedTab.Text.ToLower().Contains("gem"))
            {
                if (this.button_BLACK.Checked) materialCreator.Family.Add("Black");
                if (this.button_BLUE.Checked) materialCreator.Family.Add("Blue");
                if (this.button_BROWM.Checked) materialCreator.Family.Add("Brown");
                if (this.button_DARK_BLUE.Checked) materialCreator.Family.Add("DarkBlue");
                if (this.button_GREEN.Checked) materialCreator.Family.Add("Green");
                if (this.button_ORANGE.Checked) materialCreator.Family.Add("Orange");
                if (this.button_PINCK.Checked) materialCreator.Family.Add("Pink");
                if (this.button_RED.Checked) materialCreator.Family.Add("Red");
                if (this.button_VIOLET.Checked) materialCreator.Family.Add("Violet");
                if (this.button_WHITE.Checked) materialCreator.Family.Add("White");
                if (this.button_YELLOW.Checked) materialCreator.Family.Add("Yellow");
                materialCreator.MaterialType = RhinoGoldMaterialType.Gem;
            }
            else if (this.superTabControl1.SelectedTab.Text.ToLower().Contains("metals"))
            {
                materialCreator.MaterialType = RhinoGoldMaterialType.Metal;
            }
            else
            {
                materialCreator.MaterialType = RhinoGoldMaterialType.Miscellaneous;
            }

            // The dialog receives the material by ref; only on OK is it added to the library and
            // saved.
            DlgMaterialCreator DlgMaterialCreator = new DlgMaterialCreator(ref materialCreator);
            if (DlgMaterialCreator.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Kernel.LibraryMaterial.Add(materialCreator);
            materialCreator.Save();

            UpdateMaterialsInLibraryToView();
        }

        private void OnDeleteMaterialClick(object sender, EventArgs e)
        {
            RhinoGoldMaterial m;
            if (!this.LoadSelectedMaterialFromLibrary(out m))
            {
                return;
            }

            // Only No cancels; the box offers Yes and No, so Yes goes on to delete.
            if (System.Windows.Forms.MessageBox.Show(string.Format(Localize.sAre_you_sure_you_want_to_delete__0__material, m.Name),
                RGLocalization.Localize.sDelete_material, MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Deletes by ID, then reloads the list whatever the result.
            bool success = Kernel.LibraryMaterial.DeleteMaterial(m.ID);
            UpdateMaterialsInLibraryToView();
        }

        private void OnEditMaterialMenuItemClick(object sender, EventArgs e)
        {
            RhinoGoldMaterial m;
            if (!this.LoadSelectedMaterialFromLibrary(out m))
            {
                return;
            }

            // The dialog edits the library material by ref; on OK it is registered again in the
            // Rhino material table and the list reloads.
            DlgMaterialCreator materialEditor = new DlgMaterialCreator(ref m);
            if (materialEditor.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            int matIndex;
            LibraryRhinoGoldMaterials.SetMaterialToRhinoMaterialTable(m, out matIndex);

            UpdateMaterialsInLibraryToView();
        }

        /// <summary>
        /// Bound to the Refresh menu item; reloads the list.
        /// </summary>
        private void OnModifyMaterial(object sender, EventArgs e)
        {
            UpdateMaterialsInLibraryToView();
        }

        /// <summary>
        /// Makes the colour buttons a single-choice group: the clicked button is checked, each
        /// other ButtonX in panelEx1 unchecked, and the list is filtered by it. Clicks are ignored
        /// on any tab not named GEMS.
        /// </summary>
        private void OnMaterialPropertyChange(object sender, EventArgs e)
        {
            ButtonX clickedButton = sender as ButtonX;

            if (clickedButton == null || !string.Equals(this.superTabControl1.SelectedTab.Name, "GEMS", StringComparison.CurrentCultureIgnoreCase))
            {
                return;
            }

            foreach (Control control in this.panelEx1.Controls)
            {
                ButtonX button = control as ButtonX;
                if (button == null)
                {
                    continue;
                }

                button.Checked = button == clickedButton;
            }

            UpdateMaterialsInLibraryToView();
        }

        #endregion Event Handling

        #region Private Methods

        /// <summary>
        /// Order matters: tabs are cleared, dropping superTabItem1 from InitializeComponent, then
        /// rebuilt from the library's family names. Only after that is _boolLoaded set, so tab
        /// events raised while building do not fill the list.
        /// </summary>
        private void PanelMaterials_Load(object sender, EventArgs e)
        {
            this.materialCreatorHelper = new MaterialCreatorHelper();
            bool done = this.materialCreatorHelper.EnableGroupSelect(true);
            done = this.materialCreatorHelper.EnableAllowDropOnObject(true);
            this.materialCreatorHelper.EnableRhinoDropTarget(true);
            done = this.materialCreatorHelper.EnableAllowDropOnRhinoView(true);

            try
            {
                // A FileLoadException here is reported to the user and loading continues.
                listView1.SetSpacing(THUMBNAIL_SIZE_EXPANDED, THUMBNAIL_SIZE_MINIMIZED); // Set Thumbnails
            }
            catch (System.IO.FileLoadException)
            {
                var r = MessageBox.Show(@"The Material Library file is missing or can not be loaded correctly into Rhinogold, please check your installation.");
            }

            this.BackColor = AppearanceSettings.GetPaintColor(PaintColor.NormalEnd);
            this.superTabControl1.Tabs.Clear();
            // With no library or no family names the panel keeps no tabs and _boolLoaded stays
            // false, so later updates do nothing.
            if (Kernel.LibraryMaterial == null || Kernel.LibraryMaterial.FamilyNames == null)
            {
                return;
            }

            // One tab per family: Name and Text are the family value, Tag its key. Every tab
            // shares superTabControlPanel1, whose TabItem ends up as the last tab added.
            foreach (var material in Kernel.LibraryMaterial.FamilyNames)
            {
                var ti = new DevComponents.DotNetBar.SuperTabItem()
                {
                    AttachedControl = superTabControlPanel1,
                    GlobalItem = false,
                    Name = material.Value,
                    Text = material.Value,
                    Tag = material.Key
                };

                ti.AttachedControl = superTabControlPanel1; // Assign the hidden superTabControlPanel1
                superTabControlPanel1.TabItem = ti; // get the SuperTabControlPanel

                this.superTabControl1.Tabs.Add(ti);
            }

            this._boolLoaded = true;

            // With an empty family list the context menu is hidden, and the update below shows the
            // no-materials message.
            if (this.superTabControl1.Tabs.Count == 0)
            {
                this.contextMenuStrip1.Visible = false;
            }
            UpdateMaterialsInLibraryToView();
        }

        /// <summary>
        /// Lays out the gem color buttons across the width of the list view.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Aligns the colour strip with the list view and matches its width.
            this.panelEx1.Location = listView1.Location;
            this.panelEx1.Size = new Size(this.listView1.Width, this.panelEx1.Height);

            // Splits the width minus 26 into 12 slots, with 2 pixels before each button. Example:
            // width 186 gives 160 / 12 = 13.33, so buttons are 13 wide at x = 2, 17, 32, 48 … and
            // ALL at 24 + 146 = 170, ending at 183.
            double sizeControl = (this.panelEx1.Width - 26) / TEXTURE_REPEAT;

            Size panelEx1Size = new Size((int)sizeControl, this.panelEx1.Height - 4);

            // Set button position and size
            SetSizeAndLocationToGemButton(button_WHITE, 2, panelEx1Size);
            SetSizeAndLocationToGemButton(button_PINCK, 4 + (int)sizeControl, panelEx1Size);
            SetSizeAndLocationToGemButton(button_RED, 6 + (int)sizeControl * 2, panelEx1Size);
            SetSizeAndLocationToGemButton(button_ORANGE, 8 + (int)(sizeControl * 3), panelEx1Size);
            SetSizeAndLocationToGemButton(button_YELLOW, 10 + (int)(sizeControl * 4), panelEx1Size);
            SetSizeAndLocationToGemButton(button_GREEN, 12 + (int)(sizeControl * 5), panelEx1Size);
            SetSizeAndLocationToGemButton(button_BLUE, 14 + (int)(sizeControl * 6), panelEx1Size);
            SetSizeAndLocationToGemButton(button_DARK_BLUE, 16 + (int)(sizeControl * 7), panelEx1Size);
            SetSizeAndLocationToGemButton(button_VIOLET, 18 + (int)(sizeControl * 8), panelEx1Size);
            SetSizeAndLocationToGemButton(button_BROWM, 20 + (int)(sizeControl * 9), panelEx1Size);
            SetSizeAndLocationToGemButton(button_BLACK, 22 + (int)(sizeControl * 10), panelEx1Size);
            SetSizeAndLocationToGemButton(button_ALL, 24 + (int)(sizeControl * 11), panelEx1Size);
        }

        /// <summary>
        /// Keeps the button's Y and sets both its size and its image's fixed size, so the colour
        /// image fills the slot.
        /// </summary>
        private static void SetSizeAndLocationToGemButton(ButtonX buttonx, int x, Size sizeToSet)
        {
            buttonx.Location = new System.Drawing.Point(x, buttonx.Location.Y);
            buttonx.Size = sizeToSet;
            buttonx.ImageFixedSize = sizeToSet;
        }

        /// <summary>
        /// Groups materials by the first colour found in their family list, checked in the order
        /// Black, White, Pink, Orange, DarkBlue, Blue, Green, Brown, Red, Violet, Yellow. Groups
        /// are output as White, Pink, Red, Orange, Yellow, Green, Blue, DarkBlue, Violet, Brown,
        /// Black, then materials with no colour; input order is kept within a group. Example:
        /// family ["Gems","Red","White"] lands with White.
        /// </summary>
        private static RhinoGoldMaterial[] SortMaterials(IEnumerable<RhinoGoldMaterial> materials)
        {
            List<RhinoGoldMaterial> queryFilterYellow = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterOrange = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterDarkBlue = new List<RhinoGoldMaterial>();

            List<RhinoGoldMaterial> queryFilterWhite = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterGreen = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterBlue = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterPink = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterBrown = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterViolet = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterBlack = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterRed = new List<RhinoGoldMaterial>();
            List<RhinoGoldMaterial> queryFilterNoParent = new List<RhinoGoldMaterial>();

            foreach (RhinoGoldMaterial m in materials)
            {
                if (m.Family.Contains("Black"))
                {
                    queryFilterBlack.Add(m);
                }
                else if (m.Family.Contains("White"))
                {
                    queryFilterWhite.Add(m);
                }
                else if (m.Family.Contains("Pink"))
                {
                    queryFilterPink.Add(m);
                }
                else if (m.Family.Contains("Orange"))
                {
                    queryFilterOrange.Add(m);
                }
                else if (m.Family.Contains("DarkBlue"))
                {
                    queryFilterDarkBlue.Add(m);
                }
                else if (m.Family.Contains("Blue"))
                {
                    queryFilterBlue.Add(m);
                }
                else if (m.Family.Contains("Green"))
                {
                    queryFilterGreen.Add(m);
                }
                else if (m.Family.Contains("Brown"))
                {
                    queryFilterBrown.Add(m);
                }
                else if (m.Family.Contains("Red"))
                {
                    queryFilterRed.Add(m);
                }
                else if (m.Family.Contains("Violet"))
                {
                    queryFilterViolet.Add(m);
                }
                else if (m.Family.Contains("Yellow"))
                {
                    queryFilterYellow.Add(m);
                }
                else
                {
                    queryFilterNoParent.Add(m);
                }
            }

            List<RhinoGoldMaterial> sortedMaterials = new List<RhinoGoldMaterial>();
            sortedMaterials.AddRange(queryFilterWhite);
            sortedMaterials.AddRange(queryFilterPink);
            sortedMaterials.AddRange(queryFilterRed);
            sortedMaterials.AddRange(queryFilterOrange);
            sortedMaterials.AddRange(queryFilterYellow);
            sortedMaterials.AddRange(queryFilterGreen);
            sortedMaterials.AddRange(queryFilterBlue);
            sortedMaterials.AddRange(queryFilterDarkBlue);
            sortedMaterials.AddRange(queryFilterViolet);
            sortedMaterials.AddRange(queryFilterBrown);
            sortedMaterials.AddRange(queryFilterBlack);
            sortedMaterials.AddRange(queryFilterNoParent);

            return sortedMaterials.ToArray();
        }

        #endregion Private Methods

        /// <summary>
        /// Refills the list and image list for the selected tab. On a tab containing "gems", the
        /// checked colour button picks the family: its name after "button_" is passed on, with ALL
        /// mapped to GEMS and BROWM, PINCK to BROWN, PINK; other names such as DARK_BLUE pass
        /// unchanged.
        /// </summary>
        private void UpdateMaterialsInLibraryToView()
        {
            if (!_boolLoaded)
            {
                return;
            }

            if (this.superTabControl1.Tabs.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Localize.sThere_are_not_material_installed__Please_restart_the_user_folder);
                return;
            }

            if (this.superTabControl1.SelectedTab == null)
            {
                return;
            }

            string familyName = this.superTabControl1.SelectedTab.Text;

            // Cleared together because each item's image key is its material ID in imageList1.
            listView1.Items.Clear();
            imageList1.Images.Clear();

            RhinoGoldMaterial[] materials;

            // This tests "gem" while the branch below tests "gems", so a tab containing only "gem"
            // lists its own family unsorted yet shows names as tooltips.
            bool thisIsGemTab = familyName.ToLower().Contains("gem");
            if (familyName.ToLower().Contains("GEMS".ToLower()))
            {
                ButtonX bMaterialFamily = this.panelEx1.Controls.OfType<ButtonX>()
                    .FirstOrDefault(button => button.Checked);
                // With no button checked, the list stays empty.
                if (bMaterialFamily == null) return;
                string name = bMaterialFamily.Name.Substring("button_".Length, bMaterialFamily.Name.Length - "button_".Length);
                if (name == "ALL")
                {
                    name = "GEMS";
                }
                else if (name == "BROWM") name = "BROWN";
                else if (name == "PINCK") name = "PINK";
                materials = SortMaterials(Kernel.LibraryMaterial.GetMaterialsByFamilyName(name));
            }
            else
            {
                materials = Kernel.LibraryMaterial.GetMaterialsByFamilyName(familyName);
            }

            // Reduce spacing to put gallery text in next line
            this.listView1.SetSpacing(THUMBNAIL_SIZE_EXPANDED, thisIsGemTab ? (short)THUMBNAIL_SIZE_MINIMIZED : (short)THUMBNAIL_SIZE_MINIMIZED2 );
            
            // A null result leaves the list empty, after the spacing has been set.
            if (materials == null)
            {
                return;
            }

            foreach (var mat in materials)
            {
                // Materials without an icon get a default background image. The key is the
                // material ID, which LoadSelectedMaterialFromLibrary parses back into a Guid.
                this.imageList1.Images.Add(mat.ID.ToString(), mat.Icon ?? RGResources.Background_quadrats);

                ListViewItem item = new ListViewItem(string.Empty, mat.ID.ToString()) { Tag = mat };

                // Gem tabs show thumbnails only, with the name as a tooltip; other tabs show the
                // name as item text.
                if (!thisIsGemTab)
                {
                    item.Text = mat.Name;
                }
                else
                {
                    item.ToolTipText = mat.Name;
                    
                }

                var itemInderlByIndex = this.listView1.Items.Add(item);
            }
        }

        #region Drag and Drop Operations

        /// <summary>
        /// Wraps the finished material in drag data and runs DoDragDrop, which returns when the
        /// drop ends; the drag flag and press point are then reset and all Rhino objects
        /// unselected.
        /// </summary>
        private void DraggingMaterial()
        {
            // ReSharper disable once UnusedVariable
            bool capturedMouse = Rhino.RhinoApp.ReleaseMouseCapture();
            _isDraggingMaterial = true;
            CTestDragDropData test = new CTestDragDropData();

            var rhinoGoldMaterial = this.GetMaterialToDragAndDrop();
            if (rhinoGoldMaterial == null)
            {
                return;
            }
            
            test.RgMaterial = rhinoGoldMaterial;
            IDataObject data = new DataObject();
            data.SetData(test);
            DragDropEffects dropEffect = this.listView1.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
            _isDraggingMaterial = false;
            _pmouseDown = System.Drawing.Point.Empty;

            var bResult = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion Drag and Drop Operations

        #region Apply to Rhino- objects

        /// <summary>
        /// Finds the library material for the first selected item by parsing its image key as a
        /// Guid. The result is true only if Find produced a non-null material.
        /// </summary>
        private bool LoadSelectedMaterialFromLibrary(out RhinoGoldMaterial selectedMaterial)
        {
            selectedMaterial = null;

            if (this.listView1.SelectedItems.Count == 0)
            {
                return false;
            }

            string keyName = this.listView1.SelectedItems[0].ImageKey;
            bool success = Kernel.LibraryMaterial.Find(new Guid(keyName), out selectedMaterial);
            return selectedMaterial != null;
        }

        #endregion Apply to Rhino- objects

        #endregion Methods
    }
}
