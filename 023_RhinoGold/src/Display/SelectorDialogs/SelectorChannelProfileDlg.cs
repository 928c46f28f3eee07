/*
 * Modal picker that shows every channel profile in the kernel library as a thumbnail and returns
 * the one the user picks. AddResources fills the image list and list view and preselects the item
 * whose name matches the profile passed in. A double-click, or Return with exactly one item
 * selected, stores the library curve in sProfileSelect and sets DialogResult to OK.
 * ProfileSelected then returns it. If no item was picked, it returns the profile given to the
 * constructor, or null.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RhinoGold;
using EvroTra.Geometry;
using EvroTra;


namespace RhinoGold.Display.SelectorDialogs
{
    public class SelectorChannelProfileDlg : Form
    {
        /// <summary>
        /// Holds the starting profile until the user confirms a choice; only the double-click and
        /// Return handlers replace it.
        /// </summary>
        private RGCurve sProfileSelect;
        private DevComponents.DotNetBar.PanelEx PE_Main;
        private DevComponents.DotNetBar.Controls.ListViewEx LV_ListItems;
        private System.Windows.Forms.ImageList IL_Profiles;
        private System.ComponentModel.IContainer components = null;

        public SelectorChannelProfileDlg()
        {
            InitializeComponent();
            AddResources();
            this.sProfileSelect = null;
        }
        public SelectorChannelProfileDlg(RGCurve profile)
        {
            // Assigned before AddResources runs, because the preselection compares names against
            // this field.
            this.sProfileSelect = profile;
            InitializeComponent();
            AddResources();
            
        }

        public RGCurve ProfileSelected()
        {
            return this.sProfileSelect;
        }
        private void AddResources()
        {
            int Index = -1;
            this.IL_Profiles.Images.Clear();
            this.LV_ListItems.Items.Clear();
            Size SizeProific = new Size(80, 60);
            for (int i = 0; i < Kernel.LibraryChannelProfiles.Curves.Count; i++)
            {
                Bitmap Bitmap = Kernel.LibraryChannelProfiles.Curves[i].GetBitmap(SizeProific, false);
                // Profiles without a bitmap are left out, so positions in the list can differ from
                // library indices; the Tag below keeps the library index.
                if (Bitmap == null) continue;

                this.IL_Profiles.Images.Add(Kernel.LibraryChannelProfiles.Curves[i].Name, Bitmap);

                // The Tag holds the library index i. For example, if curve 1 has no bitmap, curve
                // 2 becomes list item 1 with Tag 2.
                this.LV_ListItems.Items.Add(Kernel.LibraryChannelProfiles.Curves[i].Name, Kernel.LibraryChannelProfiles.Curves[i].Name).Tag = i;
                if (this.sProfileSelect != null)
                {
                    // Matching is by name, and if several curves share a name, the last one listed
                    // is selected.
                    if (this.sProfileSelect.Name == Kernel.LibraryChannelProfiles.Curves[i].Name)
                        Index = this.LV_ListItems.Items.Count - 1;
                }
            }
            if (Index > -1)
            {
                this.LV_ListItems.SelectedIndices.Add(Index);
            }
        }
        private void LV_ListItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With no selection, the dialog closes without setting OK, and the stored profile
                // is unchanged.
                if (this.LV_ListItems.SelectedIndices.Count == 1)
                {
                    int Index = (int)this.LV_ListItems.Items[this.LV_ListItems.SelectedIndices[0]].Tag;
                    this.sProfileSelect = Kernel.LibraryChannelProfiles.Curves[Index];
                    this.DialogResult = DialogResult.OK;
                }
                Close();
            }
        }
        private void LV_ListItems_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void LV_ListItems_DoubleClick(object sender, EventArgs e)
        {
            if (this.LV_ListItems.SelectedIndices.Count == 1)
            {
                int Index = (int)this.LV_ListItems.Items[this.LV_ListItems.SelectedIndices[0]].Tag;

                this.sProfileSelect = Kernel.LibraryChannelProfiles.Curves[Index];
                this.DialogResult = DialogResult.OK;
            }
            Close();
        }
        #region PropietariosMensajes

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private void ModifiedView(System.Windows.Forms.ListView LVList, short ColumnWidth, short ItemHeight)
        {
            const int LVM_FIRST = 0x1000;
            const int LVM_SETICONSPACING = (LVM_FIRST + 53);
            Int32 lParam = 0;
            // Packs the height into the high word and the width into the low word. For example,
            // width 100 and height 80 give 80 * 65536 + 100 = 5243000.
            lParam = (ItemHeight * 65536) + (ColumnWidth & 65535);
            IntPtr Param = new IntPtr(lParam);
            SendMessage(LVList.Handle, LVM_SETICONSPACING, IntPtr.Zero, Param); // &H1035
        }
        #endregion

        private void SelectorStonesDlg_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder title with the localized caption when the form
            // loads.
            this.Text = RGLocalization.Localize.sChannel_Profile_Selector;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image list size of 80×60 matches the size AddResources requests for each bitmap, so
        /// thumbnails are added without rescaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PE_Main = new DevComponents.DotNetBar.PanelEx();
            this.LV_ListItems = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.IL_Profiles = new System.Windows.Forms.ImageList(this.components);
            this.PE_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // PE_Main
            // 
            this.PE_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.PE_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PE_Main.Controls.Add(this.LV_ListItems);
            this.PE_Main.DisabledBackColor = System.Drawing.Color.Empty;
            this.PE_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PE_Main.Location = new System.Drawing.Point(0, 0);
            this.PE_Main.Name = "PE_Main";
            this.PE_Main.Size = new System.Drawing.Size(673, 347);
            this.PE_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PE_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PE_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PE_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PE_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PE_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PE_Main.Style.GradientAngle = 90;
            this.PE_Main.TabIndex = 0;
            this.PE_Main.Text = "PE_Main";
            // 
            // LV_ListItems
            // 
            this.LV_ListItems.Border.Class = "ListViewBorder";
            this.LV_ListItems.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LV_ListItems.DisabledBackColor = System.Drawing.Color.Empty;
            this.LV_ListItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_ListItems.LargeImageList = this.IL_Profiles;
            this.LV_ListItems.Location = new System.Drawing.Point(0, 0);
            this.LV_ListItems.Name = "LV_ListItems";
            this.LV_ListItems.Size = new System.Drawing.Size(673, 347);
            this.LV_ListItems.TabIndex = 1;
            this.LV_ListItems.UseCompatibleStateImageBehavior = false;
            this.LV_ListItems.SelectedIndexChanged += new System.EventHandler(this.LV_ListItems_SelectedIndexChanged);
            this.LV_ListItems.DoubleClick += new System.EventHandler(this.LV_ListItems_DoubleClick);
            this.LV_ListItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LV_ListItems_KeyDown);
            // 
            // IL_Profiles
            // 
            this.IL_Profiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IL_Profiles.ImageSize = new System.Drawing.Size(80, 60);
            this.IL_Profiles.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectorChannelProfileDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(673, 347);
            this.Controls.Add(this.PE_Main);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectorChannelProfileDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectorChannelProfileDlg";
            this.Load += new System.EventHandler(this.SelectorStonesDlg_Load);
            this.PE_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
