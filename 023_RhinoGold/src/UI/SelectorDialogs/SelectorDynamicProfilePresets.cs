/*
 * Shows the dynamic profile presets from Kernel.LibraryDynamicProfilePresets as thumbnail tiles
 * and lets the user pick or delete one. The constructor builds the controls and fills the list
 * through RefreshPresets. Double-click or Enter stores the chosen preset in PresetSelected and
 * closes the form, so a caller reads that property once the form has closed. Items are matched
 * back to presets by name, since each item's text and image key are the preset's Name.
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

namespace RhinoGold.UI.SelectorDialogs
{
    public class SelectorDynamicProfilePresets : Form
    {
        private ButtonX btnDelete;
        private ListViewEx lvPreview;
        private ImageList ilDPCPreviewTiles;
        private IContainer components = null;

        public SelectorDynamicProfilePresets()
        {
            InitializeComponent();
            RefreshPresets();

        }
        private DynamicProlifePreset selectedPreset;
        public DynamicProlifePreset PresetSelected
        {
            get { return selectedPreset; }
            set { selectedPreset = value; }
        }

        #region user32 dll imports
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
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
            // Packs both sizes into one value, with the horizontal size in the low 16 bits and the
            // vertical size in the high 16 bits: for 80 and 120 this gives 120 * 65536 + 80 =
            // 7864400.
            Value = (Param * 65536) + (wParam & 0xffff);
            IntPtr lparam = new System.IntPtr(Value);
            SendMessage(lst.Handle, LVM_SETICONSPACING, IntPtr.Zero, lparam);

        }
        public void RefreshPresets()
        {
            // Clearing both the items and the images first lets this run again after a delete
            // without leaving stale tiles.
            lvPreview.Clear();
            ilDPCPreviewTiles.Images.Clear();
            // Replaces the 80x60 size set in InitializeComponent, so tiles are drawn at 50x50.
            Size size = new Size(50, 50);
            ilDPCPreviewTiles.ImageSize = size;
            lvPreview.LargeImageList = ilDPCPreviewTiles;
            lvPreview.ShowItemToolTips = true;
            foreach (DynamicProlifePreset preset in Kernel.LibraryDynamicProfilePresets.Presets)
            {
                Bitmap im = new Bitmap(preset.Thumbnail);
                ilDPCPreviewTiles.Images.Add(preset.Name, im);
                // The second argument is the image key, which ties the item to the image added
                // just above under the same name.
                var item = new ListViewItem(preset.Name, preset.Name);
                lvPreview.Items.Add(item);
            }

            // Runs after the items are added, so each cell is 80 wide and 120 tall.
            SetListViewItemSpacing(lvPreview, 80, 120);
        }

        #region UI Events
        private void LocalizeForm(object sender, EventArgs e)
        {
            //Text to be Localized
            Text = Localize.sPresets;
        }


        /// <summary>
        /// Wired to double-click. Only an exact single selection sets PresetSelected; otherwise the
        /// form closes and the property stays as it was.
        /// </summary>
        private void SelectPreset_Click(object sender, EventArgs e)
        {
            if (lvPreview.SelectedIndices.Count == 1)
            {
                ListViewItem item = lvPreview.SelectedItems[0];
                if (item == null) return;
                PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);
            }
            Close();
        }

        /// <summary>
        /// Does the same as SelectPreset_Click, but only for the Return key; other keys are not
        /// handled here.
        /// </summary>
        private void SelectPresetByKeyboard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lvPreview.SelectedIndices.Count == 1)
                {
                    ListViewItem item = lvPreview.SelectedItems[0];
                    if (item == null) return;
                    PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);
                }
                Close();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (lvPreview.SelectedIndices.Count == 1)
            {
                ListViewItem item = lvPreview.SelectedItems[0];
                // The position is read before the refresh so that a neighbouring item can be
                // reselected afterwards.
                int index = lvPreview.Items.IndexOf(item);
                if (item == null) return;
                PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);
                Kernel.LibraryDynamicProfilePresets.DeletePreset(PresetSelected);
                // Cleared after every deletion, whatever was chosen before, so the dialog reports
                // no preset until another is picked.
                PresetSelected = null;
                RefreshPresets();
                if (lvPreview.Items.Count == 0) return;
                // Keeps the selection at the same position, which now holds the next item. If the
                // last item was deleted, for example index 4 of 5, then 4 items remain, 4 > 4
                // fails, and index 3 is selected instead.
                if (lvPreview.Items.Count > index) lvPreview.SelectedIndices.Add(index);
                else if (lvPreview.Items.Count > index - 1)
                {
                    lvPreview.SelectedIndices.Add(index - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposing the container also disposes the image list it owns, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Delete_Click to the button, and the double-click and Enter handlers to the list.
        /// LocalizeForm runs on Load and replaces the title set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnDelete = new ButtonX();
            this.lvPreview = new ListViewEx();
            this.ilDPCPreviewTiles = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new Point(0, 312);
            this.btnDelete.Name = StringTable2.ReadString(33778);
            this.btnDelete.Size = new Size(30, 23);
            this.btnDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = StringTable2.ReadString(7510);
            this.btnDelete.Click += new EventHandler(this.Delete_Click);
            // 
            // lvPreview
            // 
            this.lvPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvPreview.Border.Class = StringTable2.ReadString(4085);
            this.lvPreview.Border.CornerType = eCornerType.Square;
            this.lvPreview.DisabledBackColor = Color.Empty;
            this.lvPreview.FocusCuesEnabled = false;
            this.lvPreview.GridLines = true;
            this.lvPreview.LabelWrap = false;
            this.lvPreview.Location = new Point(0, -2);
            this.lvPreview.Name = StringTable2.ReadString(34121);
            this.lvPreview.ShowItemToolTips = true;
            this.lvPreview.Size = new Size(591, 337);
            this.lvPreview.TabIndex = 9;
            this.lvPreview.UseCompatibleStateImageBehavior = false;
            this.lvPreview.DoubleClick += new EventHandler(this.SelectPreset_Click);
            this.lvPreview.KeyDown += new KeyEventHandler(this.SelectPresetByKeyboard_KeyDown);
            // 
            // ilDPCPreviewTiles
            // 
            this.ilDPCPreviewTiles.ColorDepth = ColorDepth.Depth32Bit;
            this.ilDPCPreviewTiles.ImageSize = new Size(80, 60);
            this.ilDPCPreviewTiles.TransparentColor = Color.Transparent;
            // 
            // SelectorDynamicProfilePresets
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(590, 335);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvPreview);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable2.ReadString(34156);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable2.ReadString(34156);
            this.Load += new EventHandler(this.LocalizeForm);
            this.ResumeLayout(false);
        }
    }
}
