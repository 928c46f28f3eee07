/*
 * Builds a live loft preview from two curves, kept in one shared SweepSettings object. Slider,
 * check box and cap panel events copy the dialog's values into the settings, then a ClayBuilder2
 * rebuilds the clay and hands it to SetClayObject. Loading hides both source curves and builds the
 * first preview; closing shows them again, applies the result with the commit flag and disables
 * every handle. A left click on the Add button picks a pair of curve parameters, adds a section
 * and rebuilds one DivisionHandle per rail piece; any other button clears the sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClayKernel;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;


namespace ClayTools
{
    public partial class CurveLoftPanel2 : ClayDialogPanel
    {
        /// <summary>
        /// The settings object is kept, not copied, so every later ReadSettings and handle change
        /// writes straight into it.
        /// </summary>
        public CurveLoftPanel2(RhinoDoc doc, SweepSettings settings)
        {
            InitializeComponent();
            helpTopic = StringResolver.ReadString(8236);
            this.doc = doc;
            this.settings = settings;
        }

        protected override void OnInitialize()
        {
            SetTitle(Localize.sClayoo_Create_From_two_Curves);
            curveDivisionSlider.Caption = Localize.Curves_Division;
            sidesSlider.Caption = Localize.Sides;
            heightSlider.Caption = Localize.sHeight;
            symmetryCheckBox.Text = Localize.sSymmetry;
            variableHeightCheckBox.Text = Localize.Variable_height;
            flipCurve2CheckBox.Text = Localize.Flip_Curve_2;
            flipCurve1CheckBox.Text = Localize.Flip_Curve_1;
            creaseStartCheckBox.Text = Localize.Crease_Start;
            creaseEndCheckBox.Text = Localize.Crease_End;
            capStartPanel.CapCheckBox.Text = Localize.Cap_Start;
            capEndPanel.CapCheckBox.Text = Localize.Cap_End;
            addSlashButton.Text = Localize.Add_Slash;
        }

        /// <summary>
        /// The two source curves are shown again before applying, whether or not the result is
        /// committed.
        /// </summary>
        public override void ClosePanel(bool commit)
        {
            doc.Objects.Show(settings.FirstId, true);
            doc.Objects.Show(settings.SecondId, true);

            ApplyToDocument(commit, Localize._ClayLoft, null);

            // Disabling the handles before clearing the list stops them from firing after the
            // panel closes.
            foreach (var slash in activeHandles)
                slash.Enabled = false;

            activeHandles.Clear();
            doc.Views.Redraw();
        }
        private void UpdateClay()
        {
            var builder = new ClayBuilder2(settings);
            // The builder's curve-reversal answers are stored in the settings before GetClay runs.
            settings.IsTwisted = builder.IsFirstCurveReversed();
            settings.IsPlanar = builder.IsSecondCurveReversed();
            Clay clay = builder.GetClay();
            // Indices is refilled from the active handles on every rebuild, so it is empty when no
            // sections exist.
            settings.Indices.Clear();
            foreach (var l in activeHandles)
                settings.Indices.Add(l.Divisions);
            SetClayObject(clay, null);
        }
        private void ReadSettings()
        {
            settings.DivisionsV = (int)curveDivisionSlider.Value;
            settings.DivisionsU = (int)sidesSlider.Value;
            settings.Scale = heightSlider.Value;
            settings.StartIndex = capStartPanel.GetDivisionMode();
            settings.EndIndex = capEndPanel.GetDivisionMode();

            // The flip boxes are read only while enabled; once a section is added they are
            // disabled, and the settings keep their last flip values.
            if (flipCurve1CheckBox.Enabled)
                settings.IsCapped = flipCurve1CheckBox.Checked;
            if (flipCurve2CheckBox.Enabled)
                settings.IsSmooth = flipCurve2CheckBox.Checked;
            settings.IsSolid = creaseStartCheckBox.Checked;
            settings.IsClosed = creaseEndCheckBox.Checked;
            settings.IsFlipped = variableHeightCheckBox.Checked;
            settings.HasCaps = symmetryCheckBox.Checked;
            
            // Variable Height gates both cap panels, Symmetry and the Height slider.
            capStartPanel.Enabled = variableHeightCheckBox.Checked;
            capEndPanel.Enabled = variableHeightCheckBox.Checked;
            symmetryCheckBox.Enabled = variableHeightCheckBox.Checked;

            creaseStartCheckBox.Enabled = capStartPanel.CapCheckBox.Checked;
            // Setting Checked to false raises CheckedChanged, which calls Option_Changed and so
            // runs ReadSettings again before this call finishes.
            if (!creaseStartCheckBox.Enabled)
                if (creaseStartCheckBox.Checked)
                {
                    creaseStartCheckBox.Checked = false;
                    settings.IsSolid = false;
                }

            if (!capEndPanel.CapCheckBox.Checked)
                if (creaseEndCheckBox.Checked)
                {
                    creaseEndCheckBox.Checked = false;
                    settings.IsClosed = false;
                }

            // The end crease box is enabled only after the check above, which reads the end cap
            // state directly.
            creaseEndCheckBox.Enabled = capEndPanel.CapCheckBox.Checked;

            heightSlider.Enabled = variableHeightCheckBox.Checked;
        }

        private void Panel_Load(object sender, EventArgs e)
        {
            doc.Objects.Hide(settings.FirstId, true);
            doc.Objects.Hide(settings.SecondId, true);

            // Settings are read before the first build, so the starting values (8 curve divisions,
            // 3 sides, height 5) reach the builder.
            ReadSettings();
            UpdateClay();

            int layerIndex = doc.Layers.CurrentLayer.RenderMaterialIndex;
            Rhino.DocObjects.Material mat = doc.Materials[layerIndex];

            doc.Views.Redraw();

            this.Refresh();
        }

        private void Option_Changed(object sender, EventArgs e)
        {
            ReadSettings();
            UpdateClay();
        }

        private void AddSlashButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The button handles MouseDown instead of Click, so a right click can be told apart
            // from a left click.
            if (e.Button == MouseButtons.Left)
            {
                double railParameter, profileParameter;
                if (CurvePointPicker.PickCurveParameters(settings.RailCurve, settings.ProfileCurve, out railParameter, out profileParameter))
                {
                    settings.Sections.Add(new PlanarSize(railParameter, profileParameter));
                    RebuildHandles();

                    // After the first section, the flip state can no longer change.
                    flipCurve1CheckBox.Enabled = false;
                    flipCurve2CheckBox.Enabled = false;
                }
            }
            else
            {
                settings.Sections.Clear();
                RebuildHandles();
            }
            doc.Views.Redraw();
        }

        private void RebuildHandles()
        {
            foreach (var l in activeHandles)
                l.Enabled = false;
            activeHandles.Clear();

            // Create slashes
            if (settings.Sections.Count > 0)
            {
                // Splitting a duplicate leaves the settings' rail curve untouched. With two cut
                // parameters inside the domain, Split gives three pieces and so three handles.
                Curve curve = settings.RailCurve.DuplicateCurve();
                List<double> cuts = settings.Sections.Select(c => c.Width).ToList();
                Curve[] pieces = curve.Split(cuts);

                int index = 0;
                // Each new handle starts at 5 divisions, and that same value is recorded in
                // Indices.
                int layer = 5;

                // Clear the slashes
                divisionHandles = new List<DivisionHandle>(0);
                // Both lists are replaced only when sections exist; with no sections, only
                // activeHandles is emptied.
                settings.Indices = new List<int>(0);

                foreach (var piece in pieces)
                {
                    // The handle sits at the midpoint of the piece's parameter domain, not at its
                    // arc-length midpoint.
                    Point3d center = piece.PointAt(piece.Domain.Mid);
                    var slash = new DivisionHandle(layer, center) { Index = index };
                    divisionHandles.Add(slash);

                    settings.Indices.Add(layer);

                    slash.DivisionsChanged += Handle_DivisionsChanged;
                    slash.Enabled = true;
                    activeHandles.Add(slash);

                    index++;
                }
            }
            UpdateClay();
            doc.Views.Redraw();
        }

        /// <summary>
        /// Indices is rebuilt in divisionHandles order, so position i matches the i-th rail piece.
        /// </summary>
        private void Handle_DivisionsChanged(object sender, EventArgs e)
        {
            settings.Indices = new List<int>(0);
            for (int i = 0; i < divisionHandles.Count; i++)
                settings.Indices.Add(divisionHandles[i].Divisions);
            UpdateClay();
        }

        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            ReadSettings();
            UpdateClay();
        }
    }
}
