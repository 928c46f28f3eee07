/*
 * Shows the gem presets from Kernel.LibraryGemPresets as tiles, each with a thumbnail, its name
 * and a tooltip of rounded sizes, and lets the user choose or delete one. RefreshGemPresets
 * rebuilds the whole list from the library; it is called at construction and again after each
 * delete. Double-click or Enter sets GemPresetSelected from the single selected item, looked up by
 * its name, and then closes the form so the caller can read the property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using EvroTra;
using EvroTra.Libraries;
using System.Runtime.InteropServices;

namespace RhinoGold.UI.SelectorDialogs
{
    public class SelectorGemPresets : Form
    {
        private GemPreset gem;
        private ListViewEx lvPreview;
        private ImageList ilPreviewsGemsTiles;
        private ButtonX btnDelete;
        private IContainer components = null;

        public SelectorGemPresets()
        {
            InitializeComponent();
            RefreshGemPresets();
        }
        public GemPreset GemPresetSelected
        {
            get { return gem; }
            set { gem = value; }
        }


        #region user32 dll imports
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        #endregion

        /// <summary>
        /// This method mnaually set the space between item in ListView
        /// </summary>
        private void SetListViewItemSpacing(ListView lst, short wParam, short Param)
        {
            //see MSDN LVM_SETICONSPACING
            uint LVM_SETICONSPACING = 4149;
            int Value;
            Value = (Param * 65536) + (wParam & 0xffff);
            IntPtr lparam = new IntPtr(Value);
            SendMessage(lst.Handle, LVM_SETICONSPACING, IntPtr.Zero, lparam);

        }
        public void RefreshGemPresets()
        {
            lvPreview.Clear();
            ilPreviewsGemsTiles.Images.Clear();
            // Overrides the 80x60 size from InitializeComponent, so tiles use 100x80 images.
            Size size = new Size(100, 80);
            ilPreviewsGemsTiles.ImageSize = size;
            lvPreview.LargeImageList = ilPreviewsGemsTiles;
            lvPreview.ShowItemToolTips = true;
            foreach (GemPreset preset in Kernel.LibraryGemPresets.GemPresetsList)
            {
                Bitmap im = new Bitmap(preset.Thumbnail);
                ilPreviewsGemsTiles.Images.Add(preset.Name, im);
                // The second argument is the image key, which links the item to the thumbnail
                // added above under the same name.
                var item = new ListViewItem(preset.Name, preset.Name);
                string itemToolTip = "";

                // Each value is rounded to two decimals and ends with a newline. Blank lines split
                // the text into groups: overall sizes, then crown and girdle, then pavilion.
                itemToolTip = itemToolTip + "Overall Height:" + Math.Round(preset.GemSizes.XGirdle, 2) + "\n";
                itemToolTip = itemToolTip + "Overall Width:" + Math.Round(preset.GemSizes.YGirdle, 2) + "\n";
                itemToolTip += "\n";
                // Depth is the sum of the three Z parts: for example, crown 0.6, girdle 0.05 and
                // pavilion 1.3 give 1.95.
                itemToolTip = itemToolTip + "Overall Depth:" + Math.Round((preset.GemSizes.ZCrown + preset.GemSizes.ZGirdle + preset.GemSizes.ZPavillion), 2) + "\n";
                itemToolTip += "\n";
                itemToolTip = itemToolTip + "Crown Height:" + Math.Round((preset.GemSizes.ZCrown), 2) + "\n";
                itemToolTip = itemToolTip + "Girdle Width:" + Math.Round((preset.GemSizes.YGirdle), 2) + "\n";
                itemToolTip = itemToolTip + "Girdle Height:" + Math.Round((preset.GemSizes.ZGirdle), 2) + "\n";
                itemToolTip += "\n";

                itemToolTip = itemToolTip + "Pav Height:" + Math.Round((preset.GemSizes.ZPavillion), 2) + "\n";
                itemToolTip = itemToolTip + "Pav Height:" + Math.Round((preset.GemSizes.ZPavillion), 2) + "\n";
                itemToolTip += "\n";
                // The text appears only on hover, because ShowItemToolTips is turned on.
                item.ToolTipText = itemToolTip;
                lvPreview.Items.Add(item);
            }

            // Packs 100 as the horizontal spacing and 150 as the vertical spacing: 150 * 65536 +
            // 100 = 9830500.
            SetListViewItemSpacing(lvPreview, 100, 150);
        }

        #region UI Events

        /// <summary>
        /// Wired to double-click. Only an exact single selection sets GemPresetSelected; otherwise
        /// the form closes and the property is left unchanged.
        /// </summary>
        private void SelectGemPreset_Click(object sender, EventArgs e)
        {
            if (lvPreview.SelectedIndices.Count == 1)
            {
                ListViewItem item = lvPreview.SelectedItems[0];
                if (item == null) return;
                GemPresetSelected = Kernel.LibraryGemPresets.FindByName(item.Text);
            }
            Close();
        }

        /// <summary>
        /// Handles only the Return key, with the same selection rule as the double-click handler.
        /// </summary>
        private void SelectGemPresetByKeyboard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lvPreview.SelectedIndices.Count == 1)
                {
                    ListViewItem item = lvPreview.SelectedItems[0];
                    if (item == null) return;
                    GemPresetSelected = Kernel.LibraryGemPresets.FindByName(item.Text);
                }
                Close();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (lvPreview.SelectedIndices.Count == 1)
            {
                ListViewItem item = lvPreview.SelectedItems[0];
                // The position is read before the refresh rebuilds the items, so a neighbour can
                // be reselected afterwards.
                int index = lvPreview.Items.IndexOf(item);
                if (item == null) return;
                GemPreset deleted = Kernel.LibraryGemPresets.FindByName(item.Text);
                Kernel.LibraryGemPresets.DeleteGemPreset(deleted);
                // Unlike the profile dialog, a previously chosen preset keeps its place unless it
                // is the one removed.
                if (GemPresetSelected == deleted) GemPresetSelected = null;
                RefreshGemPresets();
                if (lvPreview.Items.Count == 0) return;
                // Deleting index 1 of 5 selects index 1 again, which now holds the following item.
                // Deleting the last item selects the new last one instead.
                if (lvPreview.Items.Count > index) lvPreview.SelectedIndices.Add(index);
                else if (lvPreview.Items.Count > index - 1)
                {
                    lvPreview.SelectedIndices.Add(index - 1);
                }
            }
        }

        /// <summary>
        /// Runs on Load and overwrites the title set in InitializeComponent.
        /// </summary>
        private void LocalizeForm(object sender, EventArgs e)
        {
            //Text to be Localized
            this.Text = Localize.sGem_Preset_Selector;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container owns the image list, so disposing it frees the thumbnails as well.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the list to fill the form in Tile view. The delete button is added first, so it
        /// sits on top of the list's bottom-left corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lvPreview = new ListViewEx();
            this.ilPreviewsGemsTiles = new ImageList(this.components);
            this.btnDelete = new ButtonX();
            this.SuspendLayout();
            // 
            // lvPreview
            // 
            this.lvPreview.Border.Class = StringTable2.ReadString(4085);
            this.lvPreview.Border.CornerType = eCornerType.Square;
            this.lvPreview.DisabledBackColor = Color.Empty;
            this.lvPreview.Dock = DockStyle.Fill;
            this.lvPreview.FocusCuesEnabled = false;
            this.lvPreview.GridLines = true;
            this.lvPreview.LabelWrap = false;
            this.lvPreview.Location = new Point(0, 0);
            this.lvPreview.Name = StringTable2.ReadString(34422);
            this.lvPreview.ShowItemToolTips = true;
            this.lvPreview.Size = new Size(637, 368);
            this.lvPreview.TabIndex = 2;
            this.lvPreview.UseCompatibleStateImageBehavior = false;
            this.lvPreview.View = View.Tile;
            this.lvPreview.DoubleClick += new EventHandler(this.SelectGemPreset_Click);
            this.lvPreview.KeyDown += new KeyEventHandler(this.SelectGemPresetByKeyboard_KeyDown);
            // 
            // ilPreviewsGemsTiles
            // 
            this.ilPreviewsGemsTiles.ColorDepth = ColorDepth.Depth32Bit;
            this.ilPreviewsGemsTiles.ImageSize = new Size(80, 60);
            this.ilPreviewsGemsTiles.TransparentColor = Color.Transparent;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new Point(4, 341);
            this.btnDelete.Name = StringTable2.ReadString(33778);
            this.btnDelete.Size = new Size(30, 23);
            this.btnDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = StringTable2.ReadString(7510);
            this.btnDelete.Click += new EventHandler(this.Delete_Click);
            // 
            // SelectorGemPresets
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(637, 368);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvPreview);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable2.ReadString(34463);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable2.ReadString(34500);
            this.Load += new EventHandler(this.LocalizeForm);
            this.ResumeLayout(false);
        }
    }
}
