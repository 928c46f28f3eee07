/*
 * Shows one render preset as a collapsible card: a header row with buttons and a name label, and a
 * vertical item panel below it with one material row per LayerInfo of the wrapped PresetsElement.
 * The element's LayersInformation list and the panel's items are kept in the same order, so a
 * row's panel index is also its index into LayersInformation when a material changes or is
 * deleted. Delete, duplicate and render are not carried out here; they are raised as events with
 * this control as sender for the owner to act on. Collapsing, renaming and editing materials write
 * straight to the element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EmbeddedStrings;
using RGLocalization;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Display;
using System.Reflection;

namespace RhinoGoldRenderStudio.Presets
{
    public partial class UserControlPreset : UserControl
    {
        private string _presetName;
        /// <summary>
        /// The preset this control edits; its name, visibility and layer list are written to
        /// directly.
        /// </summary>
        private PresetsElement _element;
        /// <summary>
        /// Layer names offered to each material row; replaced by the document's live layers
        /// whenever a material is added, and reused as-is when rows are rebuilt.
        /// </summary>
        private List<string> _layerNames;

        /// <summary>
        /// Raised with this control as sender and null event args.
        /// </summary>
        public event EventHandler OnDelete;
        public event EventHandler OnDuplicate;
        public event EventHandler OnRender;

        /// <summary>
        /// Rows are built in LayersInformation order, which sets up the index match used by the
        /// material handlers; open picks the initial expanded state and is also stored on the
        /// element.
        /// </summary>
        public UserControlPreset(PresetsElement presetElement, List<string> layerNames, bool open=true)
        {
            InitializeComponent();

            ItemPanelPreset.SetAutoScrollMargin(40, 0);

            PresetName = presetElement.Name;
            _element = presetElement;
            _layerNames = layerNames;

            foreach (LayerInfo layerInfo in _element.LayersInformation)
            {
                // Existing rows get the stored path, while rows made by adding or rebuilding get
                // null.
                UserControlMaterial umat = new UserControlMaterial(layerInfo, _layerNames, layerInfo.Path);
                umat.Dock = DockStyle.Top;
                umat.OnDelete += Mat_OnDelete;
                umat.OnMaterialLayerChanged += Mat_OnMaterialLayerChanged;

                var item = new ControlContainerItem { Control = umat };
                ItemPanelPreset.Items.Add(item);
            }
            

            // SetStyle is protected on Control, so it is reached by reflection to turn on
            // optimized double buffering.
            MethodInfo mi = typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            mi.Invoke(this, new Object[] { ControlStyles.OptimizedDoubleBuffer, true });

            ThePresetLabel.Text = PresetName;

            RefreshUi();

            ToggleExpand(open);
            ButtonX_Delete.Tooltip = Localize.sDelete;
            ButtonX_Duplicate.Tooltip = Localize.sDuplicate;
            ButtonX_Render.Tooltip = Localize.sRender;

            ButtonX_AddMaterial.Tooltip = Localize.sAdd_Material;
        }

        public string PresetName { get => _presetName; set => _presetName = value; }

        private void ExpO_ARowClick_Click(object sender, EventArgs e)
        {
            ToggleExpand(!ThePanelPreset.Visible);
        }

        /// <summary>
        /// Shows or hides the body and records the state on the element; 250 pixels when expanded,
        /// 30 when collapsed, which matches the header height so only the header stays visible.
        /// </summary>
        private void ToggleExpand(bool visible)
        {
            ThePanelPreset.Visible = visible;
            _element.Visible = visible;

            if (visible)
            {
                Height = 250;
                ButtonX_CollapsePreset.Image = ImageResources.ICO18_UP;
            }
            else
            {
                Height = 30;
                ButtonX_CollapsePreset.Image = ImageResources.ICO18_DOWN;
            }
        }

        private void ButtonX_CloseClick(object sender, EventArgs e)
        {
            if (OnDelete != null) OnDelete(this, null);
        }

        private void ThePresetLabel_DoubleClick(object sender, EventArgs e)
        {
            string name = PresetName;
            // The edit box hands back the text through the out argument; on cancel nothing is
            // changed.
            bool accepted = Rhino.UI.Dialogs.ShowEditBox(Localize.sRhinoGoldRenderStudio, Localize.sNewName, name, false, out name);
            if (!accepted) return;

            PresetName = name;
            ThePresetLabel.Text = name;
            _element.Name = name;
        }

        /// <summary>
        /// A single click only expands; collapsing is left to the arrow button.
        /// </summary>
        private void ThePresetLabel_Click(object sender, EventArgs e)
        {
            ToggleExpand(true);
        }

        public PresetsElement GetElement()
        {
            return _element;
        }

        private void ButtonX_Render_Click(object sender, EventArgs e)
        {
            if (OnRender != null) OnRender(this, null);
        }

        private void ButtonX_Duplicate_Click(object sender, EventArgs e)
        {
            if (OnDuplicate != null) OnDuplicate(this, null);
        }

        /// <summary>
        /// Reads the active Rhino document's layers, skipping deleted ones.
        /// </summary>
        private List<string> GetCurrentLayerNames()
        {
            List<string> layerNames = new List<string>();
            foreach (Layer layer in Rhino.RhinoDoc.ActiveDoc.Layers)

                if (!layer.IsDeleted) layerNames.Add(layer.Name);

            return layerNames;
        }

        private void ButtonX_AddMaterial_Click(object sender, EventArgs e)
        {
            _layerNames = GetCurrentLayerNames();

            // Each material needs a layer of its own: with 3 live layers and 3 materials, 3 >= 3
            // blocks a fourth and shows the message instead.
            if (_element.LayersInformation.Count >= _layerNames.Count)
            {
                DialogResult message = MessageBox.Show(Localize.sA_new_layer_is_needed_to_add_a_new_material,
                    Localize.sRhinoGold, MessageBoxButtons.OK);
                return;
            }

            // The new LayerInfo and its row are both appended at the end, so list and panel
            // indices stay aligned.
            LayerInfo inf = new LayerInfo();
            _element.LayersInformation.Add(inf);


            UserControlMaterial mat = new UserControlMaterial(inf, _layerNames, null);
            mat.Dock = DockStyle.Top;
            mat.SetAutoScrollMargin(20, 0);

            mat.OnDelete += Mat_OnDelete;
            mat.OnMaterialLayerChanged += Mat_OnMaterialLayerChanged;

            var item = new ControlContainerItem { Control = mat };

            ItemPanelPreset.Items.Add(item);

            RefreshUi();
        }

        public void RefreshUi()
        {
            // Re-lays out the hosted items, then repaints the panel and this control.
            ItemPanelPreset.RefreshItems();
            ItemPanelPreset.Refresh();
            this.Refresh();
        }

        private void Mat_OnMaterialLayerChanged(object sender, EventArgs e)
        {
            if (sender == null) return;

            var ucmat = sender as UserControlMaterial;
            if (ucmat == null) return;

            // Finds the sender's row by reference; the row's position is the index of its
            // LayerInfo.
            int index = -1;
            for (int i = 0; i < ItemPanelPreset.Items.Count; i++)
            {
                var c = ItemPanelPreset.Items[i] as ControlContainerItem;
                var m = c.Control as UserControlMaterial;
                if (m == ucmat)
                {
                    index = i;
                    break;
                }
            }

            if (index > -1)
            {
                _element.LayersInformation[index] = ucmat.GetLayerInfo();
                // Stores the path relative to the materials root by removing every occurrence of
                // the root plus a fixed suffix from the full path.
                _element.LayersInformation[index].Path = ucmat.FullPath.Replace(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot + EmbeddedStringTable.ReadString(5586), string.Empty);
            }
        }

        private void Mat_OnDelete(object sender, EventArgs e)
        {
            if (sender == null) return;

            var ucmat = sender as UserControlMaterial;
            if (ucmat == null) return;

            int index = -1;
            for(int i=0;i< ItemPanelPreset.Items.Count;i++)
            {
                var c = ItemPanelPreset.Items[i] as ControlContainerItem;
                var m = c.Control as UserControlMaterial;
                if(m==ucmat)
                {
                    index = i;
                    break;
                }
            }

            if(index>-1)
            {
                // List entry and panel item are removed at the same index so the two stay aligned
                // before the rows are rebuilt.
                _element.LayersInformation.RemoveAt(index);
                ItemPanelPreset.Items.RemoveAt(index);
            }

            ResetMaterialsUi();
        }

        /// <summary>
        /// Rebuilds every row from LayersInformation, keeping each row's preview image. Images are
        /// gathered in panel order and put back by index only when the counts match. For example,
        /// after deleting row 1 of 3, the list and the images both hold 2 entries, so the old
        /// images of rows 0 and 2 land on the new rows 0 and 1.
        /// </summary>
        private void ResetMaterialsUi()
        {
            List<Image> images = new List<Image>();
            foreach(var item in ItemPanelPreset.Items)
            {
                var cit = item as ControlContainerItem;
                if (cit == null) continue;
                var ucmat = cit.Control as UserControlMaterial;
                if (ucmat == null) continue;
                images.Add(ucmat.MaterialPictureBox.Image);
            }

            ItemPanelPreset.Items.Clear();
            for (int i = 0; i < _element.LayersInformation.Count; i++)
            {
                LayerInfo inf = _element.LayersInformation[i];
                UserControlMaterial i_materialControl = new UserControlMaterial(inf, _layerNames, null);
                i_materialControl.OnDelete += Mat_OnDelete;
                i_materialControl.OnMaterialLayerChanged += Mat_OnMaterialLayerChanged;

                if (_element.LayersInformation.Count == images.Count)
                    i_materialControl.MaterialPictureBox.Image = images[i];
                var item_cont = new ControlContainerItem { Control = i_materialControl };
                ItemPanelPreset.Items.Add(item_cont);
            }

            RefreshUi();
        }
    }
}
