using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Input;
namespace ClayTools
{
    ///<summary>
    ///Control of the revolved mesh
    ///</summary>
    public partial class RevolveOptionsPanel : ClayDialogPanel
    {
        //The document
        private readonly RhinoDoc doc;
        // Handle for moving and orienting the revolve plane.
        private readonly PlaneHandle planeHandle;

        // Used to store revolve options.
        private readonly RadialPattern revolvePattern;

        /// <summary>
        /// Stays false until the Load handler runs. While false, UpdateOptionsFromControls and the
        /// change handlers return at once, so the control events raised during construction never
        /// write back into the pattern or rebuild the preview.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Base constructor.
        /// </summary>
        public RevolveOptionsPanel(RhinoDoc document, RadialPattern pattern)
        {
            isLoaded = false;
            InitializeComponent();
            doc = document;
            revolvePattern = pattern;
            // Runs while isLoaded is still false. Setting SelectedIndex and the slider values here
            // fires their change events, but the guards drop them, so the pattern's stored values
            // reach the controls without being overwritten.
            UpdateControlsFromOptions();

            // Created after the pattern is assigned so the handle starts on the pattern's base
            // plane. Its events are not attached until Load.
            planeHandle =
                new PlaneHandle(revolvePattern.BasePlane);
            helpTopic = "_PREVOLVEHELP";
        }

        protected override void OnInitialize()
        {
            customAxisItem.Text = LocalizationGlobal.Localization.Localize.Set_Plane;
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Create_Revolve);
            divisionsAlongInput.Caption = LocalizationGlobal.Localization.Localize.Divisions_Along;
            divisionsAcrossInput.Caption = LocalizationGlobal.Localization.Localize.Divisions_Across;
            angleInput.Caption = LocalizationGlobal.Localization.Localize.Angle_to_Fill;
            axisLabel.Text = LocalizationGlobal.Localization.Localize.sAxis;
            capStartPanel.CapCheckBox.Text = LocalizationGlobal.Localization.Localize.Cap_Start;
            capEndPanel.CapCheckBox.Text = LocalizationGlobal.Localization.Localize.Cap_End;
        }

        private void UpdateOptionsFromControls(bool readAxis = true)
        {
            // Without this guard, a pass before Load could take the custom-axis branch and open a
            // line prompt.
            if (!isLoaded) return;
            revolvePattern.Segments =
                    (int)divisionsAlongInput.Value;
            revolvePattern.Rings =
                    (int)divisionsAcrossInput.Value;
            revolvePattern.SweepAngle =
                    (int)angleInput.Value;
            // EndIndex and StartIndex are only written here and never read back into the cap
            // panels, so those panels keep their own defaults when the pattern is shown again.
            revolvePattern.EndIndex =
                    capEndPanel.GetDivisionMode();
            revolvePattern.StartIndex =
                    capStartPanel.GetDivisionMode();
            var selectedIndex = axisComboBox.SelectedIndex;
            // Index 0, 1 and 2 rebuild the base plane at its current origin with the active
            // construction plane's X, Y or Z axis as the normal. Any other index, including -1
            // when nothing is selected, counts as a custom axis. The plane is only rebuilt when
            // readAxis is set (on load); later the combo box and the handle own it.
            switch (selectedIndex)
            {
                case 0:
                    revolvePattern.Mode =
                    PatternMode.None;
                    if (readAxis)
                        revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                            doc.Views.ActiveView.ActiveViewport.ConstructionPlane().XAxis);
                    break;
                case 1:
                    revolvePattern.Mode =
                    PatternMode.Solid;
                    if (readAxis)
                        revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                            doc.Views.ActiveView.ActiveViewport.ConstructionPlane().YAxis);
                    break;
                case 2:
                    revolvePattern.Mode =
                    PatternMode.Hollow;
                    if (readAxis)
                        revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                            doc.Views.ActiveView.ActiveViewport.ConstructionPlane().ZAxis);
                    break;
                default:
                    revolvePattern.Mode =
                    PatternMode.Mixed;
                    Line axisLine;
                    // Prompts the user for a line only when the axis is read (on load), not on each
                    // slider or cap change. If the user cancels, the mode is still CustomAxis but
                    // the previous base plane is kept.
                    if (readAxis && RhinoGet.GetLine(out axisLine) == Result.Success)
                        revolvePattern.BasePlane = new Plane(axisLine.From, axisLine.UnitTangent);
                    break;
            }
        }

        private void UpdateControlsFromOptions()
        {
            switch (revolvePattern.Mode)
            {
                case PatternMode.None:
                    axisComboBox.SelectedIndex = 0;
                    break;
                case PatternMode.Solid:
                    axisComboBox.SelectedIndex = 1;
                    break;
                case PatternMode.Hollow:
                    axisComboBox.SelectedIndex = 2;
                    break;
                // Any mode other than the three fixed axes maps to the fourth item, the
                // picked-line entry.
                default:
                    axisComboBox.SelectedIndex = 3;
                    break;
            }

            divisionsAlongInput.Value = revolvePattern.Segments;
            divisionsAcrossInput.Value = revolvePattern.Rings;
            angleInput.Value = revolvePattern.SweepAngle;
        }

        public override void ClosePanel(bool accept)
        {
            // Unhooked before ApplyToDocument so a late drag or origin change cannot rewrite the
            // pattern or rebuild the preview during or after the apply.
            planeHandle.Dragged -= planeHandle_Dragged;
            planeHandle.OriginChanged -= planeHandle_OriginChanged;
            planeHandle.Enabled = false;
            ApplyToDocument(accept, LocalizationGlobal.Localization.Localize._ClayRevolve, null);
        }

        protected void UpdatePreview()
        {
            SetClayObject(new ClayBuilder3(revolvePattern).GetClay(), null);
        }

        private void RevolveOptionsPanel_Load(object sender, EventArgs
                                                              e)
        {
            planeHandle.Dragged += planeHandle_Dragged;
            planeHandle.OriginChanged += planeHandle_OriginChanged;
            planeHandle.Enabled = true;
            // Must be set before the call below, or UpdateOptionsFromControls would return without
            // reading the controls. That call then settles the axis choice, so a custom mode
            // prompts for a line once on load, and the handle takes the settled plane.
            isLoaded = true;
            UpdateOptionsFromControls();
            planeHandle.HandlePlane = revolvePattern.BasePlane;
            UpdatePreview();
        }

        void axisComboBox_SelectedIndexChanged(object sender,
                                       EventArgs e)
        {
            // This handler sets the plane but not the pattern's Mode. Mode is only updated by
            // UpdateOptionsFromControls.
            if (!isLoaded) return;

            var selectedIndex = axisComboBox.SelectedIndex;

            switch (selectedIndex)
            {
                case 0:
                    revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                        doc.Views.ActiveView.ActiveViewport.ConstructionPlane().XAxis);

                    if (planeHandle != null)
                        planeHandle.HandlePlane = revolvePattern.BasePlane;
                    break;
                case 1:
                    revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                        doc.Views.ActiveView.ActiveViewport.ConstructionPlane().YAxis);

                    if (planeHandle != null)
                        planeHandle.HandlePlane = revolvePattern.BasePlane;
                    break;
                case 2:
                    revolvePattern.BasePlane = new Plane(revolvePattern.BasePlane.Origin,
                                        doc.Views.ActiveView.ActiveViewport.ConstructionPlane().ZAxis);

                    if (planeHandle != null)
                        planeHandle.HandlePlane = revolvePattern.BasePlane;
                    break;
                case 3:
                    Line axisLine;
                    var result = RhinoGet.GetLine(out axisLine);
                    // If the pick is cancelled, the plane and handle stay unchanged, but the combo
                    // box still shows the custom item.
                    if (result != Result.Success)
                        break;
                    revolvePattern.BasePlane = new Plane(axisLine.From, axisLine.UnitTangent);
                    if (planeHandle != null)
                        planeHandle.HandlePlane = revolvePattern.BasePlane;
                    break;

            }
            // Runs for every case, including a cancelled pick, so the preview is rebuilt even when
            // nothing changed.
            UpdatePreview();

        }

        void input_ValueChanged(object sender,
                                              EventArgs e)
        {
            if (!isLoaded)
                return;

            UpdateOptionsFromControls(false);
            UpdatePreview();
        }
        private void planeHandle_OriginChanged(object sender, EventArgs
                                                          e)
        {
            // The handle's plane replaces the base plane outright, including its normal; the handle
            // is kept on the chosen axis (on load and on each axis change), so the axis stays.
            revolvePattern.BasePlane =
                planeHandle.HandlePlane;
            UpdatePreview();
        }

        /// <summary>
        /// Handles dragging of the plane handle.
        /// </summary>
        void planeHandle_Dragged(object sender, EventArgs
                                              e)
        {
            revolvePattern.BasePlane =
                planeHandle.HandlePlane;
            UpdatePreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
