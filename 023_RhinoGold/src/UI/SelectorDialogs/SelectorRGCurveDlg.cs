/*
 * Shows the curves of one library as thumbnail tiles and returns the one the user picks. The
 * constructor stores the requested curve type. On Load, FillComboBox sets the window title from
 * that type and, for Bail and SecondRing, takes the library from Kernel.
 * LoadImagesCurveFromLibrary then fills the image list and list view in library order, so a
 * selected list index maps straight into _library.Curves. Enter or a double-click copies that
 * curve into CurveSelected and closes the form, and callers read CurveSelected afterwards, where
 * null means no choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra.Geometry;
using RhinoGold.Properties;
using EvroTra.Libraries;
using EvroTra;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.UI.SelectorDialogs
{
    public class SelectorRGCurveDlg : Form
    {
        /// <summary>
        /// Fixed at construction and used at load time to choose the title and the library.
        /// </summary>
        private readonly RGCurve.CurveType _curveType;
        private LibraryCurves _library;
        private RGCurve _curveSelected;
        private System.ComponentModel.IContainer components;
        private ListViewEx listView1;
        private ImageList _imageList1;

        public SelectorRGCurveDlg(RGCurve.CurveType curveType)
        {
            InitializeComponent();
            _curveType = curveType;
            CurveSelected = null;
        }

        /// <summary>
        /// The setter is private, so only the dialog's own key and double-click handlers can set a
        /// result.
        /// </summary>
        public RGCurve CurveSelected
        {
            get => _curveSelected;
            private set => _curveSelected = value;
        }

        private void FillComboBox()
        {
            // A type outside the listed cases throws ArgumentOutOfRangeException from inside the
            // Load handler.
            switch (_curveType)
            {
                case RGCurve.CurveType.Curve:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Curves;
                    break;
                case RGCurve.CurveType.Ring:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Rings;
                    break;
                case RGCurve.CurveType.Triangle:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Triangle;
                    break;
                case RGCurve.CurveType.HalfTriangle:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Half_Triangle;
                    break;
                case RGCurve.CurveType.RightTriangle:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Right_Triangle;
                    break;
                case RGCurve.CurveType.EquilateralTriangle:
                    Text = Resources.RhinoGoldGeometryE_CurveType_Equilateral_Triangle;
                    break;
                case RGCurve.CurveType.Bail:
                    _library = Kernel.LibraryBailCurves;
                    Text = Resources.RhinoGoldGeometryE_CurveType_SBail_Curves;
                    break;
                case RGCurve.CurveType.SecondRing:
                    _library = Kernel.LibrarySecondRingsShank;
                    Text = "Second Rings";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Runs after the switch, which is where _library is chosen.
            LoadImagesCurveFromLibrary();
        }

        private void SelectorRGCurveDlg_Load(object sender, EventArgs e)
        {
            FillComboBox();
        }

        private void LoadImagesCurveFromLibrary()
        {
            var selected = -1;
            _imageList1.Images.Clear();
            listView1.Items.Clear();
            // Matches the 80x60 ImageSize of _imageList1, so thumbnails are drawn at the size they
            // are displayed.
            var thumbSize = new Size(80, 60);
            for (var i = 0; i < _library.Curves.Count; i++)
            {
                var bitmap = _library.Curves[i].GetBitmap(thumbSize, false);
                var keyName = _library.Curves[i].Name;
                // The curve name is both the image key and the item text, and Items.Add(keyName,
                // keyName) uses it as the image key that ties each tile to its thumbnail.
                _imageList1.Images.Add(keyName, bitmap);
                listView1.Items.Add(keyName, keyName);
                
                // Re-highlights the curve already held in CurveSelected by comparing names; if
                // several curves share that name, the last index wins.
                if (CurveSelected != null)
                {
                    if (CurveSelected.Name == keyName)
                    {
                        selected = i;
                    }
                }
            }
            if (selected > -1)
            {
                this.listView1.SelectedIndices.Add(selected);
            }
        }

    
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Exactly one selected item is required; otherwise Enter still closes the dialog
                // but leaves CurveSelected unchanged.
                if (listView1.SelectedIndices.Count == 1)
                {
                    var indexItemSelected = listView1.SelectedIndices[0];
                    CurveSelected = _library.Curves[indexItemSelected];
                }

                Close();
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 1)
            {
                var indexItemSelected = listView1.SelectedIndices[0];
                CurveSelected = _library.Curves[indexItemSelected];
            }

            // Closes even when nothing is selected, so a double-click on empty space ends the
            // dialog without a result.
            Close();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new ListViewEx();
            this._imageList1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView1.Border.Class = "ListViewBorder";
            this.listView1.Border.CornerType = eCornerType.Square;
            this.listView1.DisabledBackColor = Color.Empty;
            this.listView1.LargeImageList = this._imageList1;
            this.listView1.Location = new Point(4, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(665, 340);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
            this.listView1.KeyDown += new KeyEventHandler(this.listView1_KeyDown);
            // 
            // _imageList1
            // 
            this._imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this._imageList1.ImageSize = new Size(80, 60);
            this._imageList1.TransparentColor = Color.Transparent;
            // 
            // SelectorRGCurveDlg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(673, 347);
            this.Controls.Add(this.listView1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectorRGCurveDlg";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Curves";
            this.Load += new EventHandler(this.SelectorRGCurveDlg_Load);
            this.ResumeLayout(false);
        }
    }
}
