/*
 * Shows the materials of one family as icon tiles and returns the user's choice through the
 * Material list. The constructor fixes the family and whether several tiles can be picked. The
 * Load event fills the list from Kernel.LibraryMaterial. Double-click, Return or a right click
 * with a selection resolves the selected names back to library materials, appends them to Material
 * and closes the form. The caller reads Material after the dialog closes, and the list stays empty
 * if nothing was confirmed.
 */
namespace RhinoGold.Display.SelectorDialogs
{
    #region Using directives

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using EvroTra;
    using EvroTra.Materials;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Material selector
    /// </summary>
    public class SelectorMaterialsDlg : Form
    {
        #region Members

        private readonly string _FamilyName;
        /// <summary>
        /// Created empty by the constructor and only appended to by MaterialSelected.
        /// </summary>
        private List<RhinoGoldMaterial> _Material;

        private System.ComponentModel.IContainer components;
        private PanelEx _Panel;
        private ListViewEx _ListMaterials;
        private ImageList _Images;

        #endregion

        #region Constructor/Destructor

        public SelectorMaterialsDlg(string familyName, bool multiple)
        {
            InitializeComponent();
            // The family name picks the title here and filters the library later in LoadImage.
            _FamilyName = familyName;
            // This runs after InitializeComponent because the designer sets Text to a fixed
            // caption, which would replace the localized title.
            SetDialogTitle();
            Material = new List<RhinoGoldMaterial>();
            _ListMaterials.MultiSelect = multiple;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns _Images, so the icon list is released with the form.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public List<RhinoGoldMaterial> Material
        {
            get { return _Material; }
            set { _Material = value; }
        }

        #endregion

        #region Methods

        private void SetDialogTitle()
        {
            // The match is an exact, case-sensitive string compare, so "gems" or any unknown
            // family falls to the generic title.
            switch (_FamilyName)
            {
                case "Gems":
                    Text = RGLocalization.Localize.sGem_Material_Selector;
                    break;

                case "Metal":
                    Text = RGLocalization.Localize.sMetal_Material_Selector;
                    break;

                case "Pearls":
                    Text = RGLocalization.Localize.sPearl;
                    break;

                case "Plastic":
                    Text = RGLocalization.Localize.sPlastic;
                    break;

                case "Glass":
                    Text = RGLocalization.Localize.sGlass;
                    break;

                case "Wax":
                    Text = RGLocalization.Localize.sWax;
                    break;

                case "Wood":
                    Text = RGLocalization.Localize.sWood;
                    break;

                default:
                    Text = RGLocalization.Localize.sMaterial_Selector;
                    break;
            }

        }

        private void Form_Load(object sender, EventArgs e)
        {
            LoadImage();
        }

        private void LoadImage()
        {
            // Both collections are cleared together so that item image indices restart at 0 and
            // match the new icons.
            _Images.Images.Clear();
            _ListMaterials.Items.Clear();
            // With no material library loaded, the dialog opens with an empty list.
            if (Kernel.LibraryMaterial == null)
                return;
            RhinoGoldMaterial[] materials = Kernel.LibraryMaterial.GetMaterialsByFamilyName(_FamilyName);
            if (null != materials)
            {
                for (int i = 0; i < materials.Length; i++)
                {
                    RhinoGoldMaterial material = materials[i];
                    // Materials with no icon or no name are skipped and add neither an image nor
                    // an item.
                    if (material != null && material.Icon != null)
                    {
                        if (!string.IsNullOrEmpty(material.Name))
                        {
                            _Images.Images.Add(material.Icon);
                            // Count - 1 is the icon just added, so indices stay paired even when
                            // entries are skipped. For example, with [A without icon, B, C], B
                            // gets image 0 and C gets image 1.
                            _ListMaterials.Items.Add(material.Name, _Images.Images.Count - 1);
                        }
                    }
                }
            }
        }

        private void _ListMaterials_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MaterialSelected();
            }
        }

        private void MaterialSelected()
        {
            // Each selected tile is mapped back to a material by its displayed name, and names the
            // library does not resolve are dropped.
            foreach (int i in _ListMaterials.SelectedIndices)
            {
                string materialName = _ListMaterials.Items[i].Text;
                RhinoGoldMaterial gold;
                if (Kernel.LibraryMaterial.GetMaterialFromName(materialName, out gold))
                {
                    Material.Add(gold);
                }
            }
            // The form closes even when nothing was selected, which leaves Material empty.
            Close();
        }

        private void _ListMaterials_DoubleClick(object sender, EventArgs e)
        {
            MaterialSelected();
        }

        private void _ListMaterials_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike double-click and Return, a right click confirms only when at least one tile
            // is selected.
            if (e.Button == MouseButtons.Right)
            {
                if (_ListMaterials.SelectedIndices.Count > 0)
                {
                    MaterialSelected();
                }
            }
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _Panel = new PanelEx();
            _ListMaterials = new ListViewEx();
            _Images = new ImageList(components);
            _Panel.SuspendLayout();
            SuspendLayout();
            // 
            // _Panel
            // 
            _Panel.CanvasColor = System.Drawing.SystemColors.Control;
            _Panel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            _Panel.Controls.Add(_ListMaterials);
            _Panel.DisabledBackColor = System.Drawing.Color.Empty;
            _Panel.Dock = DockStyle.Fill;
            _Panel.Location = new System.Drawing.Point(0, 0);
            _Panel.Name = "_Panel";
            _Panel.Size = new System.Drawing.Size(742, 401);
            _Panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            _Panel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            _Panel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            _Panel.Style.Border = eBorderType.SingleLine;
            _Panel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            _Panel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            _Panel.Style.GradientAngle = 90;
            _Panel.TabIndex = 0;
            _Panel.Text = "_Panel";
            // 
            // _ListMaterials
            // 
            _ListMaterials.Border.Class = "ListViewBorder";
            _ListMaterials.Border.CornerType = eCornerType.Square;
            _ListMaterials.DisabledBackColor = System.Drawing.Color.Empty;
            _ListMaterials.Dock = DockStyle.Fill;
            _ListMaterials.LargeImageList = _Images;
            _ListMaterials.Location = new System.Drawing.Point(0, 0);
            _ListMaterials.Name = "_ListMaterials";
            _ListMaterials.Size = new System.Drawing.Size(742, 401);
            _ListMaterials.TabIndex = 3;
            _ListMaterials.TileSize = new System.Drawing.Size(248, 79);
            _ListMaterials.UseCompatibleStateImageBehavior = false;
            _ListMaterials.DoubleClick += new EventHandler(_ListMaterials_DoubleClick);
            _ListMaterials.KeyDown += new KeyEventHandler(_ListMaterials_KeyDown);
            _ListMaterials.MouseDown += new MouseEventHandler(_ListMaterials_MouseDown);
            // 
            // _Images
            // 
            _Images.ColorDepth = ColorDepth.Depth32Bit;
            _Images.ImageSize = new System.Drawing.Size(75, 75);
            _Images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectorMaterialsDlg
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(742, 401);
            Controls.Add(_Panel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectorMaterialsDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Material Selector";
            Load += new EventHandler(Form_Load);
            _Panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
