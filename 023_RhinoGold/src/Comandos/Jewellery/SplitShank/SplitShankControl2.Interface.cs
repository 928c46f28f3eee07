using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.SplitShankAdvanced;
using EvroTra.Presets;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    // The members the built parts of SplitShankControl2 (.cs, .2, .3, .4) call under other names than
    // the ones they are written with: each one goes to the part that does the job.
    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        private delegate void UpdateDelegate();
        private delegate void SetProgressBarVisDelegate(bool vis, string text);

        private PictureBox segmentsCountIconBox;

        #region Interface

        /// <summary>Creates the panel's controls (every control and tab field of this class) and places the inputs on the advanced tab:
        /// each pair of radio buttons (segmentation, cutter mode) in a box of its own, so the two choices are apart; the profile
        /// selectors pick profiles and the fish tail's a base curve, the kinds the panel reads them as.</summary>
        private void Interface_Control()
        {
            components = new Container();
            foreach (FieldInfo field in typeof(SplitShankControl2).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (field.GetValue(this) == null && (typeof(Component).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(DevComponents.DotNetBar.TabItem)) && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    field.SetValue(this, Activator.CreateInstance(field.FieldType));
            }
            curveGeometrySelector.GeometryType = sideGeometrySelector.GeometryType = bandGeometrySelector.GeometryType = GeometryType.Profile;
            frontGeometrySelector.GeometryType = GeometryType.BaseCurve;
            // Their curves come from the panel's data (SetParamets; none is the plain section): no library default is loaded over them.
            curveGeometrySelector.LoadDefaultElement = sideGeometrySelector.LoadDefaultElement = bandGeometrySelector.LoadDefaultElement = frontGeometrySelector.LoadDefaultElement = false;
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            layout.Controls.AddRange(new Control[] { ringSelector, frontCurveSelector, frontCurveEditor, sideCurveSelector, rearCurveEditor,
                bandFilletInput, bandTaperInput, bandOffsetInput, shankOffsetInput, shankAngleInput, bandRadiusInput, bandWidthInput, bandThicknessInput,
                curveGeometrySelector, sideGeometrySelector, gemCountInput, gemTiltInput,
                new FlowLayoutPanel { AutoSize = true, Controls = { leftHandRadio, rightHandRadio } }, spacingInput, gemSizeInput,
                gemDepthInput, gemSpacingInput, shankDepthInput, gemOffsetInput, mirrorSwitch, gemRowSwitch, shankWidthInput, shankHeightInput, bandGeometrySelector,
                frontSwitch, bandTwistInput, bandSegmentsInput, frontGeometrySelector, useDefaultSwitch, prongCountInput,
                sideCurveSwitch, sideSegmentsInput, sideTaperInput, sideWidthInput, sideTwistInput, sideFilletInput, sideHeightInput, sideSpacingInput,
                sideSwitch, new FlowLayoutPanel { AutoSize = true, Controls = { frontRadio, sideRadio } }, sideOffsetInput, sideAngleInput, sideDepthInput, frontScaleInput,
                gemColumnSwitch, gemPatternSwitch, gemAlignSwitch, progressBar });
            tabControlPanelAdvanced.Controls.Add(layout);
            SetToollTips();
            ApplyThemeColors();
        }

        /// <summary>Rebuilds the preview whenever an input, switch, selector, curve editor or the ring size changes.</summary>
        private void DataBinding_Controls()
        {
            foreach (var input in new[] { bandFilletInput, bandTaperInput, bandOffsetInput, shankOffsetInput, shankAngleInput, bandRadiusInput, bandWidthInput,
                bandThicknessInput, gemCountInput, gemTiltInput, spacingInput, gemSizeInput, gemDepthInput, gemSpacingInput, shankDepthInput, gemOffsetInput,
                shankWidthInput, shankHeightInput, bandTwistInput, bandSegmentsInput, prongCountInput, sideSegmentsInput, sideTaperInput, sideWidthInput,
                sideTwistInput, sideFilletInput, sideHeightInput, sideSpacingInput, sideOffsetInput, sideAngleInput, sideDepthInput, frontScaleInput })
                input.ValueChanged += OnInputValueChanged;
            foreach (var sw in new[] { mirrorSwitch, gemRowSwitch, frontSwitch, useDefaultSwitch, sideCurveSwitch, sideSwitch })
                sw.ValueChanged += OnSwitchValueChanged;
            gemColumnSwitch.ValueChanged += OnGemColumnOrAlignSwitchChanged;
            gemPatternSwitch.ValueChanged += OnGemPatternSwitchChanged;
            gemAlignSwitch.ValueChanged += OnGemColumnOrAlignSwitchChanged;
            leftHandRadio.CheckedChanged += (s, e) => { if (leftHandRadio.Checked) OnSpacingModeChecked(s, e); };
            rightHandRadio.CheckedChanged += (s, e) => { if (rightHandRadio.Checked) OnGemSizeModeChecked(s, e); };
            frontRadio.CheckedChanged += (s, e) => { if (frontRadio.Checked) OnFrontRadioChecked(s, e); };
            sideRadio.CheckedChanged += (s, e) => { if (sideRadio.Checked) OnSideRadioChecked(s, e); };
            curveGeometrySelector.SelectedGeometry += OnCurveGeometrySelected;
            sideGeometrySelector.SelectedGeometry += OnSideGeometrySelected;
            bandGeometrySelector.SelectedGeometry += OnBandGeometrySelected;
            frontGeometrySelector.SelectedGeometry += (s, e) => OnFrontGeometrySelected(s, e);
            frontCurveSelector.OnSelectedCurve += OnFrontCurveSelected;
            frontCurveSelector.OnEditCurve += OnCurveSelectorEdit;
            frontCurveSelector.OnScalingCurve += OnFrontCurvePreview;
            frontCurveSelector.OnScaledCurve += OnFrontCurveChanged;
            sideCurveSelector.OnSelectedCurve += OnSideCurveSelected;
            sideCurveSelector.OnEditCurve += ShowCurvePanels;
            rearCurveEditor.OnChange += OnRearCurveEdited;
            rearCurveEditor.OnSave += SaveFrontCurve;
            frontCurveEditor.OnChange += OnFrontCurveEdited;
            ringSelector.OnChanged += OnRingSizeChanged;
            Load += SplitShankControl2_Load;
        }

        /// <summary>Sets the inputs' ranges (the gem line may lie below the rail, so values can be negative) and their values (the default parameters), and starts with nothing to undo.</summary>
        private void UserInterface_Validation()
        {
            foreach (var input in tabControlPanelAdvanced.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<NumericUpDown>()))
            {
                input.DecimalPlaces = 2;
                input.Increment = 0.1m;
                input.Minimum = -1000m;
                input.Maximum = 1000m;
            }
            spacingInput.DecimalPlaces = 0;
            spacingInput.Increment = 1m;
            SetParamets(new SplitShankAdvancedParameters());
            undoButton.Enabled = false;
            redoButton.Enabled = false;
        }

        #endregion

        #region Parameters and preview

        private SplitShankAdvancedParameters GetParameters() => GetParametersFromContros();

        private SplitShankAdvancedParameters ReadParameters() => GetParametersFromContros();

        private void LoadParameters(SplitShankAdvancedParameters parameters) => SetParamets(parameters);

        private void LoadParams(SplitShankAdvancedPreset preset) => PublicApplyPreset(preset);

        /// <summary>Makes the parameters the piece's current ones and records them as an undo step.</summary>
        private void UpdateParameters(SplitShankAdvancedParameters parameters)
        {
            if (currentPiece == null) return;
            currentPiece.Parameters = parameters;
            AddParametersToRecord(parameters);
        }

        private void ApplyParameters(SplitShankAdvancedParameters parameters) => UpdateParameters(parameters);

        /// <summary>Rebuilds the preview breps from the controls and redraws.</summary>
        private void UpdatePreview() => CalculateObject();

        private void BuildChannel() => CalculateObject();

        /// <summary>Fits the front curve to the new ring size: the editor's curves are replaced by the reference arc of the new radius.</summary>
        private void UpdateRingSize()
        {
            NurbsCurve curve = GetDefaultRearCurve();
            if (curve == null) return;
            rearCurveEditor.SetRhinoCurves(new List<NurbsCurve> { curve }, true);
        }

        // The rear editor holds the front (arc) curve and the front editor the side curve (see GetParametersFromContros).
        private NurbsCurve GetDefaultRearCurve() => GetFrontReferenceCurve();

        private NurbsCurve GetDefaultFrontCurve() => GetSideReferenceCurve();

        private void SetProgress(bool visible, string text) => SetProgressBarVis(visible, text);

        /// <summary>Adds (or, when editing, replaces) the split shank object that keeps the gem and metal ids; returns its id.</summary>
        private Guid SaveElements(List<Guid> gemIds, List<Guid> metalIds, ObjectAttributes attributes) => ReconstructObject(gemIds, metalIds, attributes);

        private void undoButton_Click() => MoveBackward();

        private void redoButton_Click() => MoveForward();

        #endregion

        #region Draw and finish

        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e) => EndRingsPreview_CalculateBoundingBox(sender, e);

        private void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e) => EndRingsPreview_CalculateBoundingBox(sender, e);

        private void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e) => EndRingsPreview_DrawForeground(sender, e);

        private void DisplayPipelineOnDrawOverlay(object sender, Rhino.Display.DrawEventArgs e) => EndRingsPreview_DrawOverlay(sender, e);

        private void DisplayPipeline_DrawOverlay(object sender, Rhino.Display.DrawEventArgs e) => EndRingsPreview_DrawOverlay(sender, e);

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e) => DoWork(sender, e);

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) => RunWorkerCompleted(sender, e);

        /// <summary>Stops the preview before the finished piece is added: its draw handlers are removed and its breps dropped.</summary>
        private void CalculateCustomContent() => KillEditor();

        /// <summary>Removes the preview from the viewports.</summary>
        private void KillEditor()
        {
            RemoveDraw();
            RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        /// <summary>Accept: the piece is built on the background worker; its completion adds it to the document and closes the panel.</summary>
        private void KillControl_v6() => ComputeObject();

        #endregion
    }
}
