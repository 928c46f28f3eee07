namespace RhinoGold.Display.SelectorDialogs
{
    #region Using directives
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Drawing;
    using EvroTra.Geometry;
    using System.Runtime.InteropServices;
    using EvroTra;
    #endregion

    /// <summary>
    /// Select a base curve
    /// </summary>
    public class SelectorBaseCurvesDlg : Form
    {
        private RGCurve _ProfileSelected;

        private System.ComponentModel.IContainer components;
        private PanelEx _Panel;
        private ListViewEx _ListProfiles;
        private ImageList _Images;

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint wMsg, IntPtr wParam, IntPtr lParam);

        public SelectorBaseCurvesDlg()
        {
            InitializeComponent();
            LoadImage();
            _ProfileSelected = null;
        }

        /// <summary>
        /// The profile has to be stored before LoadImage, because LoadImage pre-selects the library
        /// entry whose name matches it.
        /// </summary>
        public SelectorBaseCurvesDlg(RGCurve profile)
        {
            _ProfileSelected = profile;
            InitializeComponent();
            LoadImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Methods

        public RGCurve BaseCurveSelected()
        {
            return _ProfileSelected;
        }

        private void LoadImage()
        {
            int itemToSelect = -1;

            _Images.Images.Clear();
            _ListProfiles.Items.Clear();
            Size rgsize = new Size(80, 60);
            for (int i = 0; i < Kernel.LibraryBaseCurves.Curves.Count; i++)
            {
                Bitmap bmp = Kernel.LibraryBaseCurves.Curves[i].GetBitmap(rgsize, false);
                // Images are keyed by curve name. Items use that same key, so two curves with the
                // same name share one thumbnail.
                _Images.Images.Add(Kernel.LibraryBaseCurves.Curves[i].Name, bmp);
                // Items are added in library order, so a list index equals the index in
                // Kernel.LibraryBaseCurves.Curves. The event handlers depend on this.
                _ListProfiles.Items.Add(Kernel.LibraryBaseCurves.Curves[i].Name, Kernel.LibraryBaseCurves.Curves[i].Name);

                if (_ProfileSelected != null)
                {

                    if (_ProfileSelected.Name == Kernel.LibraryBaseCurves.Curves[i].Name)
                    {
                        // If several curves share the matching name, the last one is selected.
                        itemToSelect = i;
                    }
                }
            }

            if (itemToSelect > -1)
            {
                _ListProfiles.SelectedIndices.Add(itemToSelect);
            }
        }

        /// <summary>
        /// For optimization reasons a client can set its listview
        /// tile size using this function.
        /// 
        /// This function only works on a Listview that has already
        /// been populated.
        /// 
        /// </summary>
        /// <param name="x">Width in pixels</param>
        /// <param name="y">Height in pixels</param>
        private void SetTitleSize(System.Windows.Forms.ListView cListView, Int16 x, Int16 y)
        {
            int wParam = 0;
            // Packs the height into the high 16 bits and the width into the low 16 bits. For
            // example, x = 80 and y = 60 give 60 * 65536 + 80 = 3932240.
            wParam = y * 65536 + (x & 65535);
            IntPtr lParam = new IntPtr(wParam);
            SendMessage(cListView.Handle, (uint)0x1065, IntPtr.Zero, lParam);
        }

        #endregion


        #region Events

        private void _ListProfiles_DoubleClick(object sender, EventArgs e)
        {
            // Only an exact single selection replaces the result. Otherwise the previous value,
            // possibly the profile passed in, is kept and the dialog still closes.
            if (_ListProfiles.SelectedIndices.Count == 1)
            {
                int index = _ListProfiles.SelectedIndices[0];
                _ProfileSelected = Kernel.LibraryBaseCurves.Curves[index];
            }
            Close();
        }

        private void _ListProfiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same rule as double-click: Enter with zero or several items selected closes the
                // dialog without changing the result.
                if (_ListProfiles.SelectedIndices.Count == 1)
                {
                    int index = _ListProfiles.SelectedIndices[0];
                    _ProfileSelected = Kernel.LibraryBaseCurves.Curves[index];
                }
                Close();
            }


        }
        #endregion

        private void SelectorBaseCurvesDlg_Load(object sender, EventArgs e)
        {
            Text = RGLocalization.Localize.sProfile_Selector;
        }

        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _Panel = new PanelEx();
            _ListProfiles = new ListViewEx();
            _Images = new ImageList(components);
            _Panel.SuspendLayout();
            SuspendLayout();
            // 
            // _Panel
            // 
            _Panel.CanvasColor = SystemColors.Control;
            _Panel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            _Panel.Controls.Add(_ListProfiles);
            _Panel.DisabledBackColor = Color.Empty;
            _Panel.Dock = DockStyle.Fill;
            _Panel.Location = new Point(0, 0);
            _Panel.Name = "_Panel";
            _Panel.Size = new Size(673, 347);
            _Panel.Style.Alignment = StringAlignment.Center;
            _Panel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            _Panel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            _Panel.Style.Border = eBorderType.SingleLine;
            _Panel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            _Panel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            _Panel.Style.GradientAngle = 90;
            _Panel.TabIndex = 0;
            _Panel.Text = "_Panel";
            // 
            // _ListProfiles
            // 
            _ListProfiles.Border.Class = "ListViewBorder";
            _ListProfiles.Border.CornerType = eCornerType.Square;
            _ListProfiles.DisabledBackColor = Color.Empty;
            _ListProfiles.Dock = DockStyle.Fill;
            _ListProfiles.LargeImageList = _Images;
            _ListProfiles.Location = new Point(0, 0);
            _ListProfiles.Name = "_ListProfiles";
            _ListProfiles.Size = new Size(673, 347);
            _ListProfiles.TabIndex = 1;
            _ListProfiles.UseCompatibleStateImageBehavior = false;
            _ListProfiles.DoubleClick += new EventHandler(_ListProfiles_DoubleClick);
            _ListProfiles.KeyDown += new KeyEventHandler(_ListProfiles_KeyDown);
            // 
            // _Images
            // 
            _Images.ColorDepth = ColorDepth.Depth32Bit;
            _Images.ImageSize = new Size(80, 60);
            _Images.TransparentColor = Color.Transparent;
            // 
            // SelectorBaseCurvesDlg
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(673, 347);
            Controls.Add(_Panel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectorBaseCurvesDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Profile Selector";
            Load += new EventHandler(SelectorBaseCurvesDlg_Load);
            _Panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }

}
