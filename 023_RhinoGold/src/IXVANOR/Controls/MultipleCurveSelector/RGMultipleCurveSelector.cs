/*
 * Shows a folder of saved multi-curve files as a thumbnail list and lets the user pick, add,
 * delete and rescale them. LoadCurves fills three parallel collections in the same order: _curves,
 * the list view items and the image list, and every later add or remove touches all three at the
 * same index. Selecting an item sets SelectedMultipleCurve, enables the buttons and sliders, and
 * raises OnSelectedCurve. The width and height sliders scale the loaded curves, raising
 * OnScalingCurve while a value changes and OnScaledCurve on mouse release. The close button hides
 * the control and raises OnEditCurve with the current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Extension_Library;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Properties;
using EvroTra.Geometry.RGCurves;
using EvroTra.UI.Dialogs;

namespace RhinoGold.IXVANOR.Controls.MultipleCurveSelector
{
    public class RGMultipleCurveSelector : UserControl
    {
        #region Public Constructors

        public RGMultipleCurveSelector()
        {
            // InitializeComponent sets the image list to 16x16, so the 60x80 thumbnail size must
            // be applied after it; images are only added later in LoadCurves.
            InitializeComponent();
            lvwCurves.SetSpacing(95, 100);
            _curves = new List<RgMultipleCurve>();

            imgRings.ImageSize = new Size(60, 80);
            var tt = new ToolTip();
            tt.SetToolTip(sldWidth,RGLocalization.Localize.sWidth);
            tt.SetToolTip(sldHeight, RGLocalization.Localize.sHeight);
        }

        #endregion Public Constructors

        #region Public Events

        public event EventHandler<CurveMultipleEventArgs> OnEditCurve;

        /// <summary>
        /// Occurs when a curve is selected in the list.
        /// </summary>
        public event EventHandler<CurveMultipleEventArgs> OnSelectedCurve;

        public event EventHandler<CurveMultipleEventArgs> OnScalingCurve;

        /// <summary>
        /// Occures when the selected curve has been scaled.
        /// </summary>
        public event EventHandler<CurveMultipleEventArgs> OnScaledCurve;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Gets or sets the maximum number of curves to be selected.
        /// </summary>
        /// <value>The max number of selected curves.</value>
        public int MaxSelectedCurves { get { return _maxSelectedCurves; } set { _maxSelectedCurves = value; } }

        /// <summary>
        /// Gets the selected multiple curve.
        /// </summary>
        /// <value>The selected multiple curve.</value>
        public RgMultipleCurve SelectedMultipleCurve
        {
            get { return _selectedMultipleCurve; }
            private set { _selectedMultipleCurve = value; }
        }

        #endregion Public Properties

        #region Public Methods

        public void LoadCurves(string curvesPath)
        {
            // The path is kept even when the folder does not exist, because the save handler
            // combines new file names with it.
            _filesPath = curvesPath;

            // All three collections are cleared first, so a missing folder leaves an empty list
            // rather than stale entries.
            imgRings.Images.Clear();
            lvwCurves.Items.Clear();
            _curves.Clear();

            if (!Directory.Exists(_filesPath))
                return;

            var files = Directory.GetFiles(_filesPath, "*.3dm");
            for (var i = 0; i < files.Count(); i++)
            {
                try
                {
                    // A file that throws or loads as null is skipped without a message, so one bad
                    // file does not stop the rest from loading.
                    var curve = RgMultipleCurve.Load(files[i]);
                    if (curve == null)
                        continue;

                    _curves.Add(curve);
                    lvwCurves.Items.Add(curve.Name, curve.Name);
                    imgRings.Images.Add(curve.Name, curve.Bitmap);
                }
                catch
                {
                }
            }

            if (lvwCurves.Items.Count > 0)
                Refresh();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Custom geometry filter for the save prompt: only planar, open curves can be picked;
        /// closed or non-planar curves and non-curve geometry are rejected.
        /// </summary>
        private static bool SelectCurveFilter(RhinoObject rhinoObject, GeometryBase geometryBase, ComponentIndex componentIndex)
        {
            if (rhinoObject == null || geometryBase == null || !(geometryBase is Curve))
                return false;

            var curve = geometryBase as Curve;
            return curve.IsPlanar() && !curve.IsClosed;
        }
        #region Custom Event Handers

        private void lvwCurves_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection clears SelectedMultipleCurve and disables the editing controls
            // but raises no event.
            var selIndex = lvwCurves.SelectedIndices;
            if (selIndex.Count < 1)
            {
                SelectedMultipleCurve = null;
                EnableGadgets(false);
                return;
            }
            EnableGadgets(true);
            // The list index is used directly on _curves, which relies on both holding items in
            // the same order.
            SelectedMultipleCurve = _curves[selIndex[0]];
            if (OnSelectedCurve != null) OnSelectedCurve(this, new CurveMultipleEventArgs(SelectedMultipleCurve));
        }


        private void EnableGadgets(bool enabled)
        {
            btnClose.Enabled = enabled;
            btnDeleteFromRepository.Enabled = enabled;
            sldHeight.Enabled = enabled;
            sldWidth.Enabled = enabled;
        }

        /// <summary>
        /// Runs from btnEdit's Click. Asks for curves, then a name, and saves them as name.3dm in
        /// the loaded folder; cancelling either step saves nothing.
        /// </summary>
        private void btnSaveToRepository_Click(object sender, EventArgs e)
        {
            var getCurve = new GetObject();
            getCurve.SetCommandPrompt(RGLocalization.Localize.sSelect_a_curve);
            getCurve.SetCustomGeometryFilter(SelectCurveFilter);
            // The minimum is 0, and the maximum comes from MaxSelectedCurves, whose field starts
            // at 0 unless a caller sets it.
            var result = getCurve.GetMultiple(0, MaxSelectedCurves);
            if (result != GetResult.Object)
                return;
            var objRefs = getCurve.Objects();
            var name = string.Empty;
            if (InputBox.InputBoxTool(RGLocalization.Localize.sRhinoGold, RGLocalization.Localize.sSelect_a_Name, ref name) != DialogResult.OK)
                return;
            var curve = new RgMultipleCurve(objRefs.Select(p => p.Curve()).ToList(), name);

            var path = Path.Combine(_filesPath, name + ".3dm");

            if (File.Exists(path))
            {
                if (
                    MessageBox.Show(RGLocalization.Localize.sThere_are_a_curve_with_the_same_name_do_you_want_to_override_it,
                        RGLocalization.Localize.sRhinoGold, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            curve.Save(path);

            // Names are matched ignoring case, so saving "Ring" over "ring" replaces that entry.
            // The old entry is removed from all three collections and the new one is appended at
            // the end, which keeps their indices aligned.
            var existing = _curves.FindIndex(p => string.Equals(p.Name, curve.Name, StringComparison.OrdinalIgnoreCase));
            if (existing >= 0)
            {
                _curves.RemoveAt(existing);
                lvwCurves.Items.RemoveAt(existing);
                imgRings.Images.RemoveAt(existing);
            }

            var item = lvwCurves.Items.Add(curve.Name, curve.Name);
            imgRings.Images.Add(curve.Name, curve.Bitmap);
            _curves.Add(curve);
        }

        private void btnDeleteFromRepository_Click(object sender, EventArgs e)
        {
            var selIndex = lvwCurves.SelectedIndices;
            if (selIndex.Count < 1)
                return;

            var index = selIndex[0];

            var name = lvwCurves.Items[index].Text;

            if (Rhino.UI.Dialogs.ShowMessageBox(string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, name), RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            // The file is deleted before the entry is dropped from the lists; the same index is
            // then removed from all three collections.
            _curves[index].DeleteFile();
            if (SelectedMultipleCurve == _curves[index])
                SelectedMultipleCurve = null;

            _curves.RemoveAt(index);
            lvwCurves.Items.RemoveAt(index);
            imgRings.Images.RemoveAt(index);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The control is hidden before the event is raised, and the event argument may carry a
            // null curve if nothing is selected.
            Visible = false;

            if (OnEditCurve != null) OnEditCurve(this, new CurveMultipleEventArgs(SelectedMultipleCurve));
        }

        /// <summary>
        /// Shared by both sliders' MouseUp: applies the final scale once more, then reports that
        /// scaling has finished.
        /// </summary>
        private void sldHeight_MouseUp(object sender, MouseEventArgs e)
        {
            ScaleCurve();
            if (OnScaledCurve != null) OnScaledCurve(this, new CurveMultipleEventArgs(SelectedMultipleCurve));
        }
        /// <summary>
        /// Every loaded curve is scaled, not only the selected one, but only while a curve is
        /// selected. Slider values are percentages: a width of 150 and a height of 100 give factors
        /// 1.5 and 1.0.
        /// </summary>
        private void ScaleCurve()
        {
            if (SelectedMultipleCurve == null) 
                return;

            var scaleX = sldWidth.Value / 100d;
            var scaleY = sldHeight.Value / 100d;

            _curves.ForEach(p => p.Scale(scaleX, scaleY));
        }

        /// <summary>
        /// Handles ValueChanged for both sliders. When the lock is on, the other slider is set to
        /// the same value; _notRefresh makes that second ValueChanged return at once, so ScaleCurve
        /// and OnScalingCurve run once per user change.
        /// </summary>
        private void sldWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_notRefresh)
                return;
            if (btnLock.Checked)
            {
                var ldr = sender as Slider;
                if (ldr == null) 
                    return;

                var otherSlider = ReferenceEquals(ldr, sldHeight) ? sldWidth : sldHeight;

                _notRefresh = true;
                otherSlider.Value = ldr.Value;
                _notRefresh = false;
            }

            ScaleCurve();
            if (OnScalingCurve != null) OnScalingCurve(this, new CurveMultipleEventArgs(SelectedMultipleCurve));
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // The Checked state is toggled here by the handler itself; the button starts checked
            // with the locked icon.
            btnLock.Checked = !btnLock.Checked;
            btnLock.Image = !btnLock.Checked ? Resources.unlock : Resources.locked;
        }
        #endregion Custom Event Handers

        #endregion Private Methods

        #region Private Fields

        private int _maxSelectedCurves;
        private RgMultipleCurve _selectedMultipleCurve;
        private readonly List<RgMultipleCurve> _curves;
        /// <summary>
        /// Re-entry guard, true only while sldWidth_ValueChanged copies a value to the other
        /// slider.
        /// </summary>
        private bool _notRefresh;
        private string _filesPath;

        #endregion Private Fields

        #region Designer generated

        /// <summary>
        /// Disposes the designer's component container, which owns the image list, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvwCurves = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imgRings = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDeleteFromRepository = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.sldWidth = new DevComponents.DotNetBar.Controls.Slider();
            this.sldHeight = new DevComponents.DotNetBar.Controls.Slider();
            this.btnLock = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSaveToRepository = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lvwCurves
            // 
            this.lvwCurves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.lvwCurves.Border.Class = "ListViewBorder";
            this.lvwCurves.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwCurves.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwCurves.LargeImageList = this.imgRings;
            this.lvwCurves.Location = new System.Drawing.Point(0, 0);
            this.lvwCurves.Name = "lvwCurves";
            this.lvwCurves.Size = new System.Drawing.Size(253, 273);
            this.lvwCurves.TabIndex = 8;
            this.lvwCurves.UseCompatibleStateImageBehavior = false;
            this.lvwCurves.SelectedIndexChanged += new System.EventHandler(this.lvwCurves_SelectedIndexChanged);
            // 
            // imgRings
            // 
            this.imgRings.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgRings.ImageSize = new System.Drawing.Size(16, 16);
            this.imgRings.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.Location = new System.Drawing.Point(140, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 31);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDeleteFromRepository
            // 
            this.btnDeleteFromRepository.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteFromRepository.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnDeleteFromRepository.Location = new System.Drawing.Point(101, 310);
            this.btnDeleteFromRepository.Name = "btnDeleteFromRepository";
            this.btnDeleteFromRepository.Size = new System.Drawing.Size(33, 31);
            this.btnDeleteFromRepository.TabIndex = 6;
            this.btnDeleteFromRepository.UseVisualStyleBackColor = true;
            this.btnDeleteFromRepository.Click += new System.EventHandler(this.btnDeleteFromRepository_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEdit.Image = global::RhinoGold.Properties.Resources.pen;
            this.btnEdit.Location = new System.Drawing.Point(25, 310);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(32, 31);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnSaveToRepository_Click);
            // 
            // sldWidth
            // 
            this.sldWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.sldWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldWidth.LabelVisible = false;
            this.sldWidth.LabelWidth = 1;
            this.sldWidth.Location = new System.Drawing.Point(25, 276);
            this.sldWidth.Maximum = 200;
            this.sldWidth.Name = "sldWidth";
            this.sldWidth.Size = new System.Drawing.Size(205, 16);
            this.sldWidth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldWidth.TabIndex = 9;
            this.sldWidth.Value = 100;
            this.sldWidth.ValueChanged += new System.EventHandler(this.sldWidth_ValueChanged);
            this.sldWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldHeight_MouseUp);
            // 
            // sldHeight
            // 
            this.sldHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.sldHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldHeight.LabelVisible = false;
            this.sldHeight.LabelWidth = 1;
            this.sldHeight.Location = new System.Drawing.Point(25, 293);
            this.sldHeight.Maximum = 200;
            this.sldHeight.Name = "sldHeight";
            this.sldHeight.Size = new System.Drawing.Size(205, 18);
            this.sldHeight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldHeight.TabIndex = 10;
            this.sldHeight.Value = 100;
            this.sldHeight.ValueChanged += new System.EventHandler(this.sldWidth_ValueChanged);
            this.sldHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldHeight_MouseUp);
            // 
            // btnLock
            // 
            this.btnLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock.Checked = true;
            this.btnLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLock.Image = global::RhinoGold.Properties.Resources.locked;
            this.btnLock.Location = new System.Drawing.Point(234, 275);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(16, 37);
            this.btnLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLock.TabIndex = 11;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::RhinoGold.Properties.Resources.HRigtSlider;
            this.pictureBox3.Location = new System.Drawing.Point(1, 277);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 10);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::RhinoGold.Properties.Resources.WSlider;
            this.pictureBox1.Location = new System.Drawing.Point(1, 286);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // btnSaveToRepository
            // 
            this.btnSaveToRepository.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSaveToRepository.Location = new System.Drawing.Point(62, 310);
            this.btnSaveToRepository.Name = "btnSaveToRepository";
            this.btnSaveToRepository.Size = new System.Drawing.Size(33, 31);
            this.btnSaveToRepository.TabIndex = 15;
            this.btnSaveToRepository.Text = "OK";
            this.btnSaveToRepository.UseVisualStyleBackColor = true;
            // 
            // RGMultipleCurveSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnSaveToRepository);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.sldHeight);
            this.Controls.Add(this.sldWidth);
            this.Controls.Add(this.lvwCurves);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDeleteFromRepository);
            this.Controls.Add(this.btnEdit);
            this.Name = "RGMultipleCurveSelector";
            this.Size = new System.Drawing.Size(253, 341);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated


        #region Designer Declarations

        private System.ComponentModel.IContainer components;
        private ListViewEx lvwCurves;
        private Button btnClose;
        private Button btnDeleteFromRepository;
        private Button btnEdit;
        private ImageList imgRings;
        private Slider sldWidth;
        private Slider sldHeight;
        private DevComponents.DotNetBar.ButtonX btnLock;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private Button btnSaveToRepository;

        #endregion Designer Declarations
    }
}
