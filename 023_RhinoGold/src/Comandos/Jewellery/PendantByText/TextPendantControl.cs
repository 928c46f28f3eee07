/*
 * Edits a text pendant with bails inside Rhino. It starts from the first selected
 * TextPendantObject, which it hides and copies, or from default parameters. A TextPendantModel
 * generator holds the working parameters and geometry, and display-pipeline handlers draw that
 * geometry as a preview. Form inputs and viewport gumballs both write into
 * generator.currentParameters. ParametersToObject pushes parameters back into the inputs with
 * events unhooked, and SetGumballs moves the gumballs to match. KillControl shows the hidden
 * original again, optionally commits the result to the document under one undo record, and then
 * unhooks the pipeline and disposes every gumball.
 */
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Text;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.PendantByText
{
    using Transform = Rhino.Geometry.Transform;
    public class TextPendantControl : RhinoGoldPresetsUserControl
    {
        #region Attributes
        /// <summary>
        /// One plane gumball per bail, matched by index to the generator's bail planes. It stays
        /// null until ShowGumballOnBail first runs, so KillControl and RefreshClick read null as
        /// "the generator was never started".
        /// </summary>
        private List<GumballOnPlane> gumballGumballsOnPlaneBails;
        /// <summary>
        /// Material used to draw the preview. RefreshMaterial sets it, and OnPostDrawObjects passes
        /// it to every draw call.
        /// </summary>
        private Rhino.Display.DisplayMaterial dm;
        /// <summary>
        /// Pendant being edited, or null when a new one is created. It stays hidden while the
        /// control is open and is replaced in the document on commit.
        /// </summary>
        private TextPendantObject currentTextPendantObject;
        /// <summary>
        /// Slides along a line through the pendant plane origin in the plane's Y direction. Its
        /// signed distance from the origin is the curvature value.
        /// </summary>
        private GumballOnCurve gumballOnCurveTextCurvature;
        private Gumball1D gumball1DThickness;
        private Gumball1D gumball1DTextWidth;
        /// <summary>
        /// True while the designer code runs and from the start of StartGenerator onward. Nothing
        /// resets it after StartGenerator, so tab and preset clicks start the generator at most
        /// once.
        /// </summary>
        private bool initiatingControl;
        private TextPendantModel generator;
        /// <summary>
        /// Flipped by every GetDefaultBailPlane call, so successive default bails alternate between
        /// the +X and -X side.
        /// </summary>
        private bool flipBailPlaneControl;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAdvanced;
        internal System.Windows.Forms.NumericUpDown curvatureInput;
        private TextStyleEditor panelControlText;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBailParameters;
        internal System.Windows.Forms.NumericUpDown bailCountInput;
        private DevComponents.DotNetBar.Controls.SwitchButton numRoundBail;
        internal System.Windows.Forms.NumericUpDown bailThicknessInput;
        internal System.Windows.Forms.NumericUpDown bailRadiusInput;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvanced;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBoxRingRadius;
        private System.Windows.Forms.PictureBox pictureBoxRingThickness;
        private System.Windows.Forms.PictureBox pictureBoxRingFlat;
        private System.Windows.Forms.PictureBox pictureBoxQuantityBails;
        private System.Windows.Forms.PictureBox pictureTextCurvature;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public TextPendantControl() :
            base(EvroTra.Comandos.Jewellery.PendantByText.TextPendantCommandInitiator.ToolName)
        {
            // Raised so that tab handlers fired while the designer code builds the tabs do not
            // start the generator.
            this.initiatingControl = true;

            InitializeComponent();
            CreateToolTips();
            SetElementsFolder(EvroTra.Comandos.Jewellery.PendantByText.TextPendantCommandInitiator.ToolName);
            this.initiatingControl = false;

            // Any selection starts editing at once, even when it holds no pendant; in that case
            // StartGenerator falls back to default parameters. With nothing selected, the
            // generator waits for the first Advanced-tab or preset click.
            List<RhinoObject> selectedObjs = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            if (selectedObjs.Any())
                StartGenerator();

        }

        #endregion

        #region Private methods

        /// <summary>
        /// Applies localized labels and icon tooltips and themes the group panels. StartGenerator
        /// calls it again, and each call builds a new ToolTip instance.
        /// </summary>
        private void CreateToolTips()
        {
            //Labels
            groupPanelBailParameters.Text = RGLocalization.Localize.sBail_Parameters;
            panelControlText.Text = RGLocalization.Localize.sText;
            SetTopic(RGLocalization.Localize.sPendant_by_Text);

            ToolTip myToolTip = new ToolTip();
            myToolTip.AutoPopDelay = 5000;
            myToolTip.InitialDelay = 500;
            myToolTip.ReshowDelay = 500;
            myToolTip.ShowAlways = true;
            myToolTip.SetToolTip(pictureBoxQuantityBails, RGLocalization.Localize.sBail_Number);
            myToolTip.SetToolTip(pictureTextCurvature, RGLocalization.Localize.sText_curvature);
            myToolTip.SetToolTip(pictureBoxRingFlat, RGLocalization.Localize.sRing_flat);
            myToolTip.SetToolTip(pictureBoxRingThickness, RGLocalization.Localize.sRing_Thickness);
            myToolTip.SetToolTip(pictureBoxRingRadius, RGLocalization.Localize.sRingRadius);

            ThemeColors.SetForegroundColor(groupPanelAdvanced);
            ThemeColors.SetForegroundColor(groupPanelBailParameters);
        }

        /// <summary>
        /// Wired to the curvature gumball's OnChange (release). Unlike the dragging handler, it
        /// also rebuilds the geometry with UpdateGeometry.
        /// </summary>
        private void TextCurvatureOnDragging(object sender, EventArgs e)
        {
            generator.currentParameters.Curvature = CalculateCurvature();
            ParametersToObject(generator.currentParameters);
            generator.UpdateGeometry();
            Refresh();
        }

        /// <summary>
        /// Runs during the drag. It only stores the curvature, mirrors it into the input and
        /// redraws, so the full geometry rebuild waits for release.
        /// </summary>
        private void TextCurvatureGumballOnDragging(object sender, EventArgs e)
        {
            generator.currentParameters.Curvature = CalculateCurvature();
            ParametersToObject(generator.currentParameters);
            Refresh();
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// The thickness gumball measures from the plane origin along Z, so its distance is used
        /// directly as the extrusion depth.
        /// </summary>
        private void TextExtrusionOnDragging(object sender, EventArgs e)
        {
            generator.currentParameters.TextExtrusion = gumball1DThickness.Distance;
            ParametersToObject(generator.currentParameters);
            Refresh();
        }

        /// <summary>
        /// The width gumball measures half the width from the origin, so the value is doubled and
        /// divided by the generator scale. Example: a distance of 10 with scale 2 stores TextWidth
        /// 10, and ParametersToObject later shows 10 × 2 = 20 in the panel.
        /// </summary>
        private void TextWidthOnDragging(object sender, EventArgs e)
        {
            generator.currentParameters.TextWidth = gumball1DTextWidth.Distance * 2 / generator.GetScaleTransform();
            ParametersToObject(generator.currentParameters);
            Refresh();
        }

        /// <summary>
        /// Returns the distance from the plane origin to the gumball point, negated when the unit
        /// direction has a negative world Y component. Example: a point 30 units toward -Y gives
        /// -30. On an origin-coincident point the unitize fails, the Y test passes, and the result
        /// is 0.
        /// </summary>
        private double CalculateCurvature()
        {
            Vector3d vector = gumballOnCurveTextCurvature.PointOnCurve - generator.currentParameters.Plane.Origin;

            vector.Unitize();

            double distance = gumballOnCurveTextCurvature.PointOnCurve.DistanceTo(generator.currentParameters.Plane.Origin);

            if (vector.Y >= 0)
                return distance;

            return -distance;
        }

        /// <summary>
        /// For each bail it maps the stored bail plane onto the gumball's current plane and moves
        /// that bail Brep by the same transform. It then stores the new plane, so the next event
        /// applies only the further motion. Storing the plane before transforming would turn the
        /// transform into identity. The loop indexes the gumball list by the generator's bail
        /// count.
        /// </summary>
        private void GumballGumballsOnPlaneBailOnChange(object sender, EventArgs e)
        {
            for (int i = 0; i < generator.BailBreps.Count; i++)
            {
                Plane current = generator.GetBailPlane(i), newPlane = new Plane(gumballGumballsOnPlaneBails[i].CurrentPlane);
                Transform transform = Transform.PlaneToPlane(current, newPlane);
                generator.BailBreps[i].Transform(transform);
                generator.SetBailPlane(i, gumballGumballsOnPlaneBails[i].CurrentPlane);
            }
        }

        /// <summary>
        /// Same incremental plane-to-plane update as on release, applied live while a bail gumball
        /// is dragged.
        /// </summary>
        private void GumballGumballsOnPlaneBailOnDragging(object sender, EventArgs e)
        {
            for (int i = 0; i < generator.BailBreps.Count; i++)
            {
                Plane current = generator.GetBailPlane(i), newPlane = new Plane(gumballGumballsOnPlaneBails[i].CurrentPlane);
                Transform transform = Transform.PlaneToPlane(current, newPlane);
                generator.BailBreps[i].Transform(transform);
                generator.SetBailPlane(i, gumballGumballsOnPlaneBails[i].CurrentPlane);
            }
        }

        /// <summary>
        /// OnChange handler for the width and thickness gumballs. TextParametersChanged re-reads
        /// every value from the inputs, which the dragging handlers have already updated through
        /// ParametersToObject. Only the thickness gumball then re-centres the bails.
        /// </summary>
        private void GumballBailParameterChange(object sender, EventArgs e)
        {
            TextParametersChanged(sender, null);

            if (sender is Gumball1D)
            {
                Gumball1D gumball1D = sender as Gumball1D;
                if (gumball1D == gumball1DThickness)
                {
                    OnThicknessGumballChange();
                }
            }
        }

        /// <summary>
        /// Sets each bail gumball's world Z to half the extrusion depth, so bails sit
        /// mid-thickness. The dragging handler is then reused to move the bail Breps to the new
        /// planes.
        /// </summary>
        private void OnThicknessGumballChange()
        {
            foreach (GumballOnPlane g in gumballGumballsOnPlaneBails)
            {
                Plane plane = g.CurrentPlane;
                plane.Origin = new Point3d(plane.OriginX, plane.OriginY, panelControlText.ExtrusionDepth / 2);
                g.CurrentPlane = plane;
            };

            GumballGumballsOnPlaneBailOnDragging(null, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Saves the current parameters as a named preset file with a viewport thumbnail. A null
        /// bail-gumball list means nothing has been generated yet.
        /// </summary>
        internal override void RefreshClick()
        {
            if (gumballGumballsOnPlaneBails == null)
                return;
            
            // Copied before the dialog opens, so the preset stores exactly what was on screen when
            // the user clicked.
            TextPendantParameters textPendantParameters = new TextPendantParameters(generator.currentParameters);

            string presetName = RGLocalization.Localize.sText_Pendant;

            if(InputBox.InputBoxTool(RGLocalization.Localize.sSave_Pendant_preset, RGLocalization.Localize.sSave_Pendant_preset,
                ref presetName) != DialogResult.OK)
                return;

            // An empty name or a cancelled dialog saves nothing, and declining the overwrite
            // prompt keeps the existing file.
            if (string.IsNullOrEmpty(presetName))
                return;

            string newPresetFullName = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsTextPendant, presetName + EvroTra.RhinoGoldSettings.Settings.FilePreset);

            if (System.IO.File.Exists(newPresetFullName))
                if (MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override, RGLocalization.Localize.sOverride_Preset_1,
                    MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            // Gumballs are hidden while the thumbnail is captured so they do not appear in it.
            // They are shown again only if the Advanced tab is the one on screen.
            ShowAllGumballs(false);

            var boundBox = BoundingBox.Empty;

            System.Drawing.Image img = EvroTra.Tools.Graphical.GetConduitObjectsPreview(boundBox, true);

            ShowAllGumballs(tabControlPanelAdvanced == tabControl.SelectedPanel);

            TextPendantPreset textPendantPreset = new TextPendantPreset(presetName,
                EvroTra.RhinoGoldSettings.Settings.FolderPresetsTextPendant, img, textPendantParameters);
            textPendantPreset.Save();

            LoadPresets();

            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// The first visit to the Advanced tab starts the generator when no selection started it in
        /// the constructor.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (!initiatingControl)
                StartGenerator();
            ShowAllGumballs(true);
        }

        protected override void ElementsTabClick()
        {
            ShowAllGumballs(false);
        }

        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(EvroTra.Comandos.Jewellery.PendantByText.TextPendantCommandInitiator.ToolName);
        }

        protected override void OnPreviewClick()
        {
            generator.GenerateNewData(false);
        }

        /// <summary>
        /// Loads the preset at PresetPath into the generator. OnPresetClick shows the gumballs, and
        /// they are hidden again here because the presets tab is the one on screen.
        /// </summary>
        protected override void PresetClick()
        {
            if (!initiatingControl)
                StartGenerator();
            var preset = new TextPendantPreset(PresetPath);
            OnPresetClick(preset);
            ShowAllGumballs(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void PresetTabClick()
        {
            ShowAllGumballs(false);
        }

        /// <summary>
        /// Trims bails from the end of the list until it matches the input. New bails copy the last
        /// remaining bail, or the default when none remain, and each gets a fresh default plane.
        /// Example: going from 1 to 2 bails copies bail 0 and places the copy on the opposite side
        /// from the previous default. ShowGumballOnBail then rebuilds the gumballs because their
        /// count no longer matches.
        /// </summary>
        private void numBailAmount_ValueChanged(object sender, EventArgs e)
        {
            int numberOfBails = generator.currentParameters.BailParameters.Count;
            int newAmount = Convert.ToInt32(bailCountInput.Value);

            while (newAmount < numberOfBails)
            {
                numberOfBails--;
                generator.currentParameters.BailParameters.RemoveAt(numberOfBails);
            }

            RoundBailParameters previousBail;
            if (numberOfBails > 0)
                previousBail = generator.currentParameters.BailParameters[numberOfBails - 1];
            else
                previousBail = RoundBailParameters.Default;



            while (newAmount > numberOfBails)
            {
                var defaultBail = new RoundBailParameters(previousBail);
                defaultBail.Plane = GetDefaultBailPlane();
                generator.currentParameters.BailParameters.Add(defaultBail);
                numberOfBails++;
            }


            generator.UpdateParameters();

            ShowGumballOnBail(newAmount > 0);

            SetGumballs(generator.currentParameters);

        }

        /// <summary>
        /// Rebuilds every bail from the radius, thickness and shape inputs while keeping each
        /// bail's own plane, so all bails share one size and shape. The switch on gives Rounded and
        /// off gives UnderTaper.
        /// </summary>
        private void ControlEventsOnValueChanged(object sender, EventArgs e)
        {
            int numberOfBails = (int)bailCountInput.Value;

            var defaultParameter = new RoundBailParameters()
            {
                internalRadius = (double)bailRadiusInput.Value,
                thickness = (double)bailThicknessInput.Value,
                Shape = numRoundBail.Value ? RoundBailShape.Rounded : RoundBailShape.UnderTaper
            };

            // Indexes BailParameters up to the count input, so that list must already hold that
            // many entries.
            for (int i = 0; i < numberOfBails; i++)
            {
                Plane plane = new Plane(generator.currentParameters.BailParameters[i].Plane);

                RoundBailParameters newBailParameters = new RoundBailParameters(defaultParameter);
                newBailParameters.Plane = plane;
                generator.currentParameters.BailParameters[i] = newBailParameters;
            }

            generator.UpdateParameters();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void NumericUpDownTextChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Copies every text input into the working parameters. The letter-spacing sign is
        /// inverted, matching the inversion in ParametersToObject.
        /// </summary>
        private void TextParametersChanged(object sender, EventArgs e)
        {
            TextPendantParameters parameters = generator.currentParameters;
            parameters.DistanceBetweenLetters = -panelControlText.LetterSpacing;
            parameters.Word = panelControlText.SampleText;
            // Width is stored divided by the generator scale. After InvalidateGeometry it is
            // written back multiplied by the scale then in effect, so the panel stays in display
            // units.
            parameters.TextWidth = panelControlText.TextWidth / generator.GetScaleTransform();
            parameters.TextSize = panelControlText.TextSize;
            parameters.TextExtrusion = panelControlText.ExtrusionDepth;
            parameters.Curvature = Convert.ToDouble(curvatureInput.Value);
            parameters.FontName = panelControlText.FontName;
            parameters.FontStyle = panelControlText.Style;

            generator.InvalidateGeometry();

            panelControlText.TextWidth = generator.GetScaleTransform() * parameters.TextWidth;

            SetGumballs(parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Picks the first selected TextPendantObject and hides it. It edits a copy of its
        /// parameters, so the original is untouched until AddGeometryToDoc replaces it.
        /// </summary>
        private void StartGenerator()
        {
            this.initiatingControl = true;

            CreateToolTips();

            List<RhinoObject> selectedObjs = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));

            foreach (RhinoObject selectedObj in selectedObjs)
            {
                currentTextPendantObject = selectedObj as TextPendantObject;
                if (currentTextPendantObject != null)
                    break;
            }

            //Is there any TextPendantObject selected at the time to start?
            TextPendantParameters textPendantParameters;
            if (currentTextPendantObject != null)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(currentTextPendantObject, true);
                textPendantParameters = new TextPendantParameters(currentTextPendantObject.Parameters);
            }
            else
            {
                textPendantParameters = new TextPendantParameters();
            }

            // The material is resolved before the draw handler is hooked so the first preview
            // frame has it.
            RefreshMaterial();

            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            // The generator must be assigned before ParametersToObject, which reads its scale, and
            // before ShowAllGumballs, which returns early while it is null.
            this.generator = new TextPendantModel();
            generator.currentParameters = textPendantParameters;
            generator.InvalidateGeometry();

            ParametersToObject(textPendantParameters);

            ShowAllGumballs(true);

            // Only an existing pendant needs the gumballs moved to its saved curvature, width and
            // bail planes; new pendants keep the positions they were created at.
            if (currentTextPendantObject != null)
                SetGumballs(currentTextPendantObject.Parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Closes the editor. addToDoc decides whether the working geometry is committed first.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // A null bail list means StartGenerator never ran, so no pipeline handlers or gumballs
            // exist and only the base teardown is needed.
            if (gumballGumballsOnPlaneBails == null)
            {
                base.KillControl(addToDoc);
                return;
            }

            if (currentTextPendantObject != null)
                RhinoDoc.ActiveDoc.Objects.Show(currentTextPendantObject, true);

            if (addToDoc)
                AddGeometryToDoc();

            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;


            ShowAllGumballs(false);

            foreach (GumballOnPlane gumballsOnPlaneBail in gumballGumballsOnPlaneBails)
                gumballsOnPlaneBail.Dispose();

            if (gumball1DTextWidth != null)
                gumball1DTextWidth.Dispose();

            if (gumball1DThickness != null)
                gumball1DThickness.Dispose();

            if (gumballOnCurveTextCurvature != null)
                gumballOnCurveTextCurvature.Dispose();

            // Stops the text panel from raising Changed during teardown, when its handlers would
            // use gumballs that are already disposed.
            panelControlText.SuspendChangeEvents();

            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Writes the result to the document, generating the data first if the generator has not
        /// already flagged it. Anything other than exactly one joined jewel object shows a message
        /// and adds nothing.
        /// </summary>
        private void AddGeometryToDoc()
        {
            if (!generator.generateNew)
                generator.GenerateNewData(false);

            if (generator.objectsDataJewel.Count != 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(RGLocalization.Localize.sThere_is_a_problem_joining_the_geometry);
                return;
            }

            // New pendants get the configured default metal, or the first library metal when none
            // is set, on the current layer. An edited pendant instead keeps a duplicate of its own
            // attributes.
            RhinoGoldMaterial mat = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null
                ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial
                : LibraryMaterial.GetFirstMetalMaterial();

            Rhino.DocObjects.ObjectAttributes att = new Rhino.DocObjects.ObjectAttributes()
            {
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(mat, true),
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };

            if (currentTextPendantObject != null)
                att = currentTextPendantObject.Attributes.Duplicate();

            // Replace or add and the attribute change share one undo record, so a single undo
            // reverts the whole commit.
            uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sText_Medal);

            TextPendantObject newTextPendantObject = new TextPendantObject(generator.currentParameters, generator.objectsDataJewel[0]);

            if (currentTextPendantObject != null)
            {
                RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(currentTextPendantObject), newTextPendantObject);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newTextPendantObject, att, true);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newTextPendantObject, generator.objectsDataJewel[0]);

                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newTextPendantObject, att, true);
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(sn);
        }

        /// <summary>
        /// Uses the edited object's material only when its index is inside the document material
        /// table. Otherwise dm keeps whatever value it already had. New pendants use the default
        /// metal material.
        /// </summary>
        private void RefreshMaterial()
        {
            if (currentTextPendantObject != null)
            {
                int materialIndex = currentTextPendantObject.Attributes.MaterialIndex;
                if (materialIndex> -1 && materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                {
                    dm = new Rhino.Display.DisplayMaterial(RhinoDoc.ActiveDoc.Materials[materialIndex]);
                }
            }
            else
            {
                dm = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            }
        }

        /// <summary>
        /// Updates the inputs first and then stores a copy of the preset parameters, so later edits
        /// never change the loaded preset object.
        /// </summary>
        private void OnPresetClick(TextPendantPreset obj)
        {
            ParametersToObject(obj.Parameters);
            generator.currentParameters = new TextPendantParameters(obj.Parameters);

            generator.InvalidateGeometry();

            ShowAllGumballs(true);
            SetGumballs(generator.currentParameters);
        }

        /// <summary>
        /// Keeps one plane gumball per bail. If a non-empty list no longer matches the count input,
        /// all of its gumballs are disposed and the list is cleared. Gumballs are created only when
        /// the list is empty and show is true; otherwise the existing ones are enabled or disabled.
        /// Example: 2 gumballs with the count set to 1 disposes both and creates one.
        /// </summary>
        private void ShowGumballOnBail(bool show)
        {
            if (generator == null)
                return;

            if (gumballGumballsOnPlaneBails != null && gumballGumballsOnPlaneBails.Count > 0 &&
                (gumballGumballsOnPlaneBails.Count != (int)bailCountInput.Value))
            {
                foreach (GumballOnPlane g in gumballGumballsOnPlaneBails)
                {
                    g.Dispose();
                }

                gumballGumballsOnPlaneBails = new List<GumballOnPlane>();
            }
            else if (gumballGumballsOnPlaneBails == null)
                gumballGumballsOnPlaneBails = new List<GumballOnPlane>();

            if (gumballGumballsOnPlaneBails.Count == 0 && show)
            {
                for (int i = 0; i < (int)bailCountInput.Value; i++)
                {
                    Plane plane = generator.currentParameters.BailParameters[i].Plane;
                    // Bails with an unset plane get a default plane, which also flips the side
                    // used by the next default.
                    if (plane == Plane.Unset)
                        plane = GetDefaultBailPlane();

                    GumballOnPlane gr = new GumballOnPlane(plane);
                    gr.OnDragging += GumballGumballsOnPlaneBailOnDragging;
                    gr.OnChange += GumballGumballsOnPlaneBailOnChange;
                    gr.Enabled = true;
                    gumballGumballsOnPlaneBails.Add(gr);
                }
            }
            else
            {
                foreach (GumballOnPlane gumballOnPlane in gumballGumballsOnPlaneBails)
                    gumballOnPlane.Enabled = show;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Creates each non-bail gumball lazily on the first call with show true, anchored at the
        /// plane origin at that moment. Later calls only toggle Enabled. It has no effect until the
        /// generator exists.
        /// </summary>
        private void ShowAllGumballs(bool show)
        {
            if (generator == null)
                return;

            ShowGumballOnBail(show);

            if (gumball1DTextWidth == null && show)
            {
                // Text Width
                gumball1DTextWidth = new Gumball1D(generator.currentParameters.Plane.Origin,
                    generator.currentParameters.Plane.XAxis,
                    Gumball1D.Gumball1DMode.Segment)
                {
                    Distance = panelControlText.TextWidth / 2.0,
                    ColorMode = Gumball1D.GumballColorMode.Cyan
                };
                gumball1DTextWidth.OnDragging += TextWidthOnDragging;
                gumball1DTextWidth.OnChange += GumballBailParameterChange;
            }

            if (gumball1DTextWidth != null)
                gumball1DTextWidth.Enabled = show;

            if (gumball1DThickness == null && show)
            {
                // Text depth
                gumball1DThickness = new Gumball1D(generator.currentParameters.Plane.Origin,
                    generator.currentParameters.Plane.ZAxis,
                    Gumball1D.Gumball1DMode.Segment)
                {
                    Distance = panelControlText.ExtrusionDepth,
                    ColorMode = Gumball1D.GumballColorMode.Red
                };
                gumball1DThickness.OnDragging += TextExtrusionOnDragging;
                gumball1DThickness.OnChange += GumballBailParameterChange;

            }

            if (gumball1DThickness != null)
                gumball1DThickness.Enabled = show;

            if (gumballOnCurveTextCurvature == null && show)
            {
                // Text curvature

                Point3d start = new Point3d(generator.currentParameters.Plane.Origin);
                // The curvature line runs 360 units each way along the plane's Y axis. The gumball
                // can therefore reach values up to ±360, which ParametersToObject clamps into the
                // curvature input's range.
                start.Transform(Transform.Translation(generator.currentParameters.Plane.YAxis * 360.0));
                Point3d end = new Point3d(generator.currentParameters.Plane.Origin);
                end.Transform(Transform.Translation(-generator.currentParameters.Plane.YAxis * 360.0));

                LineCurve curvatureLine = new LineCurve(start, end);

                gumballOnCurveTextCurvature = new GumballOnCurve(curvatureLine);
                gumballOnCurveTextCurvature.OnDragging += TextCurvatureGumballOnDragging;
                gumballOnCurveTextCurvature.OnChange += TextCurvatureOnDragging;
            }

            if (gumballOnCurveTextCurvature != null)
                gumballOnCurveTextCurvature.Enabled = show;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds or removes the same seven handlers, so both branches must stay in step or handlers
        /// will stack or linger.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                panelControlText.Changed += TextParametersChanged;
                panelControlText.EnterPressed += NumericUpDownTextChanged;
                curvatureInput.ValueChanged += TextParametersChanged;
                bailCountInput.ValueChanged += numBailAmount_ValueChanged;
                bailRadiusInput.ValueChanged += ControlEventsOnValueChanged;
                bailThicknessInput.ValueChanged += ControlEventsOnValueChanged;
                numRoundBail.ValueChanged += ControlEventsOnValueChanged;
            }
            else
            {
                panelControlText.Changed -= TextParametersChanged;
                panelControlText.EnterPressed -= NumericUpDownTextChanged;
                curvatureInput.ValueChanged -= TextParametersChanged;
                bailCountInput.ValueChanged -= numBailAmount_ValueChanged;
                bailRadiusInput.ValueChanged -= ControlEventsOnValueChanged;
                bailThicknessInput.ValueChanged -= ControlEventsOnValueChanged;
                numRoundBail.ValueChanged -= ControlEventsOnValueChanged;
            }
        }

        /// <summary>
        /// Builds a plane with the pendant plane's axes, whose origin is the local point (±1, 1,
        /// depth/2) mapped from WorldXY onto the pendant plane. Example: with depth 3 the first
        /// call uses (1, 1, 1.5) and the next uses (-1, 1, 1.5).
        /// </summary>
        private Plane GetDefaultBailPlane()
        {
            Plane ret = new Plane(this.generator.currentParameters.Plane);

            Point3d pointOrigenPlanoBail = new Point3d(flipBailPlaneControl ? -1 : 1, 1, panelControlText.ExtrusionDepth / 2.0);
            flipBailPlaneControl = !flipBailPlaneControl;
            pointOrigenPlanoBail.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY,
                this.generator.currentParameters.Plane));
            ret.Origin = pointOrigenPlanoBail;

            return ret;
        }

        /// <summary>
        /// Loads parameters into the inputs with the handlers unhooked, so setting values does not
        /// feed back into TextParametersChanged or rebuild the bails.
        /// </summary>
        private void ParametersToObject(TextPendantParameters textPendantParameters)
        {
            SubscribeEvents(false);

            // The curvature shown is held within the input's Minimum..Maximum.
            curvatureInput.Value = Math.Max(curvatureInput.Minimum, Math.Min(curvatureInput.Maximum, Convert.ToDecimal(textPendantParameters.Curvature)));
            panelControlText.TextSize = textPendantParameters.TextSize;
            panelControlText.ExtrusionDepth = textPendantParameters.TextExtrusion;
            panelControlText.LetterSpacing = -textPendantParameters.DistanceBetweenLetters;
            panelControlText.TextWidth = textPendantParameters.TextWidth * generator.GetScaleTransform();

            // Radius, thickness and shape inputs show the first bail only. With no bails they keep
            // their previous values.
            if (textPendantParameters.BailParameters.Count > 0)
            {
                bailRadiusInput.Value = Convert.ToDecimal(textPendantParameters.BailParameters[0].internalRadius);
                bailThicknessInput.Value = Convert.ToDecimal(textPendantParameters.BailParameters[0].thickness);
                numRoundBail.Value = textPendantParameters.BailParameters[0].Shape == RoundBailShape.Rounded;
            }

            bailCountInput.Value = textPendantParameters.BailParameters.Count;
            panelControlText.SampleText = textPendantParameters.Word;
            panelControlText.FontName = textPendantParameters.FontName;

            SubscribeEvents(true);
        }

        /// <summary>
        /// Moves the gumballs to match the given parameters. The curvature point is the origin
        /// shifted by the curvature along the plane Y axis, projected onto the gumball's line. The
        /// width gumball uses half of the generator's maximum size rather than the stored width.
        /// </summary>
        private void SetGumballs(TextPendantParameters textPendantParameters)
        {
            if (gumballOnCurveTextCurvature != null)
            {
                Point3d start = new Point3d(textPendantParameters.Plane.Origin);
                start.Transform(Transform.Translation(textPendantParameters.Plane.YAxis * textPendantParameters.Curvature));
                double t;
                gumballOnCurveTextCurvature.Curve.ClosestPoint(start, out t);
                gumballOnCurveTextCurvature.T = t;
            }


            if (gumball1DThickness != null)
                gumball1DThickness.Distance = textPendantParameters.TextExtrusion;

            if (gumball1DTextWidth != null)
                gumball1DTextWidth.Distance = generator.GetMaxSize() / 2.0;

            if (textPendantParameters.BailParameters != null && generator != null)
            {
                // Creates the bail gumballs if needed. The loop then expects one gumball per bail
                // in these parameters.
                if (gumballGumballsOnPlaneBails == null)
                    ShowGumballOnBail(true);

                for (int i = 0; i < textPendantParameters.BailParameters.Count; i++)
                {
                    Plane plane = generator.GetBailPlane(i);
                    gumballGumballsOnPlaneBails[i].CurrentPlane = new Plane(plane);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds the preview jewel and bail geometry to the view bounds so zoom extents and clipping
        /// include it.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (generator == null)
                return;

            GeometryDrawer.CalculateBoundingBox(generator.objectsDataJewel, e);
            GeometryDrawer.CalculateBoundingBox(generator.BailBreps, e);
        }

        /// <summary>
        /// Draws the preview jewel and, when present, the bails, both with the material from
        /// RefreshMaterial.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (generator == null)
                return;
            
            GeometryDrawer.DrawObjects(generator.objectsDataJewel, e, dm);

            if (generator.BailBreps != null)
                GeometryDrawer.DrawObjects(generator.BailBreps, e, dm);
        }

        #endregion

        /// <summary>
        /// Releases designer components; the base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Text parameters and curvature sit in the upper group of the Advanced
        /// tab and bail parameters in the lower group. The bail count input runs from 0 to 2 and
        /// starts at 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextPendantControl));
            this.groupPanelAdvanced = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.panelControlText = new Icons.TextStyleEditor();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureTextCurvature = new System.Windows.Forms.PictureBox();
            this.curvatureInput = new System.Windows.Forms.NumericUpDown();
            this.groupPanelBailParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxRingRadius = new System.Windows.Forms.PictureBox();
            this.pictureBoxRingThickness = new System.Windows.Forms.PictureBox();
            this.pictureBoxRingFlat = new System.Windows.Forms.PictureBox();
            this.pictureBoxQuantityBails = new System.Windows.Forms.PictureBox();
            this.bailCountInput = new System.Windows.Forms.NumericUpDown();
            this.numRoundBail = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.bailThicknessInput = new System.Windows.Forms.NumericUpDown();
            this.bailRadiusInput = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelText = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupPanelAdvanced.SuspendLayout();
            this.tableLayoutPanelAdvanced.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTextCurvature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curvatureInput)).BeginInit();
            this.groupPanelBailParameters.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingFlat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuantityBails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailCountInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailThicknessInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailRadiusInput)).BeginInit();
            this.tableLayoutPanelText.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 749);
            this.panel2.Size = new System.Drawing.Size(873, 47);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelText);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // groupPanelAdvanced
            // 
            this.groupPanelAdvanced.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAdvanced.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvanced);
            this.groupPanelAdvanced.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelAdvanced.Location = new System.Drawing.Point(2, 2);
            this.groupPanelAdvanced.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelAdvanced.Name = "groupPanelAdvanced";
            this.groupPanelAdvanced.Size = new System.Drawing.Size(869, 229);
            // 
            // 
            // 
            this.groupPanelAdvanced.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanelAdvanced.Style.BackColorGradientAngle = 90;
            this.groupPanelAdvanced.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanelAdvanced.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdvanced.Style.BorderBottomWidth = 1;
            this.groupPanelAdvanced.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanelAdvanced.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdvanced.Style.BorderLeftWidth = 1;
            this.groupPanelAdvanced.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdvanced.Style.BorderRightWidth = 1;
            this.groupPanelAdvanced.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAdvanced.Style.BorderTopWidth = 1;
            this.groupPanelAdvanced.Style.CornerDiameter = 4;
            this.groupPanelAdvanced.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelAdvanced.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelAdvanced.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAdvanced.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelAdvanced.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelAdvanced.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAdvanced.TabIndex = 125;
            this.groupPanelAdvanced.Text = "Text parameters";
            // 
            // tableLayoutPanelAdvanced
            // 
            this.tableLayoutPanelAdvanced.ColumnCount = 1;
            this.tableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanced.Controls.Add(this.panelControlText, 0, 0);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanelAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAdvanced.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAdvanced.Name = "tableLayoutPanelAdvanced";
            this.tableLayoutPanelAdvanced.RowCount = 2;
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanelAdvanced.Size = new System.Drawing.Size(863, 208);
            this.tableLayoutPanelAdvanced.TabIndex = 124;
            // 
            // panelControlText
            // 
            this.panelControlText.BackColor = System.Drawing.Color.Transparent;
            this.panelControlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlText.Location = new System.Drawing.Point(4, 4);
            this.panelControlText.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlText.Name = "panelControlText";
            this.panelControlText.Padding = new System.Windows.Forms.Padding(3);
            this.panelControlText.Size = new System.Drawing.Size(855, 156);
            this.panelControlText.TabIndex = 92;
            this.panelControlText.ExtrusionDepth = 3D;
            this.panelControlText.TextSize = 15D;
            this.panelControlText.TextWidth = 0D;
            this.panelControlText.WidthVisible = true;
            this.panelControlText.SampleText = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.pictureTextCurvature, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.curvatureInput, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 167);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(857, 38);
            this.tableLayoutPanel3.TabIndex = 123;
            // 
            // pictureTextCurvature
            // 
            this.pictureTextCurvature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureTextCurvature.Image = ((System.Drawing.Image)(resources.GetObject("pictureTextCurvature.Image")));
            this.pictureTextCurvature.Location = new System.Drawing.Point(3, 3);
            this.pictureTextCurvature.Name = "pictureTextCurvature";
            this.pictureTextCurvature.Size = new System.Drawing.Size(32, 32);
            this.pictureTextCurvature.TabIndex = 168;
            this.pictureTextCurvature.TabStop = false;
            // 
            // curvatureInput
            // 
            this.curvatureInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.curvatureInput.DecimalPlaces = 2;
            this.curvatureInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curvatureInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.curvatureInput.Location = new System.Drawing.Point(40, 10);
            this.curvatureInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.curvatureInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.curvatureInput.Name = "numTextCurvature";
            this.curvatureInput.Size = new System.Drawing.Size(815, 20);
            this.curvatureInput.TabIndex = 121;
            this.curvatureInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanelBailParameters
            // 
            this.groupPanelBailParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBailParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelBailParameters.Controls.Add(this.tableLayoutPanel4);
            this.groupPanelBailParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelBailParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelBailParameters.Location = new System.Drawing.Point(2, 235);
            this.groupPanelBailParameters.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelBailParameters.Name = "groupPanelBailParameters";
            this.groupPanelBailParameters.Size = new System.Drawing.Size(869, 173);
            // 
            // 
            // 
            this.groupPanelBailParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanelBailParameters.Style.BackColorGradientAngle = 90;
            this.groupPanelBailParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanelBailParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBailParameters.Style.BorderBottomWidth = 1;
            this.groupPanelBailParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanelBailParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBailParameters.Style.BorderLeftWidth = 1;
            this.groupPanelBailParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBailParameters.Style.BorderRightWidth = 1;
            this.groupPanelBailParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBailParameters.Style.BorderTopWidth = 1;
            this.groupPanelBailParameters.Style.CornerDiameter = 4;
            this.groupPanelBailParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBailParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelBailParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBailParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelBailParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelBailParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBailParameters.TabIndex = 124;
            this.groupPanelBailParameters.Text = "Bail Parameters";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRingRadius, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRingThickness, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRingFlat, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxQuantityBails, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.bailCountInput, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.numRoundBail, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.bailThicknessInput, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.bailRadiusInput, 1, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(863, 152);
            this.tableLayoutPanel4.TabIndex = 159;
            // 
            // pictureBoxRingRadius
            // 
            this.pictureBoxRingRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRingRadius.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRingRadius.Image")));
            this.pictureBoxRingRadius.Location = new System.Drawing.Point(3, 117);
            this.pictureBoxRingRadius.Name = "pictureBoxRingRadius";
            this.pictureBoxRingRadius.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRingRadius.TabIndex = 170;
            this.pictureBoxRingRadius.TabStop = false;
            // 
            // pictureBoxRingThickness
            // 
            this.pictureBoxRingThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRingThickness.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRingThickness.Image")));
            this.pictureBoxRingThickness.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxRingThickness.Name = "pictureBoxRingThickness";
            this.pictureBoxRingThickness.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRingThickness.TabIndex = 169;
            this.pictureBoxRingThickness.TabStop = false;
            // 
            // pictureBoxRingFlat
            // 
            this.pictureBoxRingFlat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRingFlat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRingFlat.Image")));
            this.pictureBoxRingFlat.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxRingFlat.Name = "pictureBoxRingFlat";
            this.pictureBoxRingFlat.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRingFlat.TabIndex = 168;
            this.pictureBoxRingFlat.TabStop = false;
            // 
            // pictureBoxQuantityBails
            // 
            this.pictureBoxQuantityBails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxQuantityBails.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxQuantityBails.Image")));
            this.pictureBoxQuantityBails.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxQuantityBails.Name = "pictureBoxQuantityBails";
            this.pictureBoxQuantityBails.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxQuantityBails.TabIndex = 167;
            this.pictureBoxQuantityBails.TabStop = false;
            // 
            // bailCountInput
            // 
            this.bailCountInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bailCountInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bailCountInput.Location = new System.Drawing.Point(40, 10);
            this.bailCountInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.bailCountInput.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.bailCountInput.Name = "numBailRadius";
            this.bailCountInput.Size = new System.Drawing.Size(821, 20);
            this.bailCountInput.TabIndex = 157;
            this.bailCountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bailCountInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numRoundBail
            // 
            this.numRoundBail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.numRoundBail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRoundBail.Location = new System.Drawing.Point(40, 47);
            this.numRoundBail.Margin = new System.Windows.Forms.Padding(2);
            this.numRoundBail.Name = "numRoundBail";
            this.numRoundBail.Size = new System.Drawing.Size(65, 20);
            this.numRoundBail.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.numRoundBail.TabIndex = 155;
            // 
            // bailThicknessInput
            // 
            this.bailThicknessInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bailThicknessInput.DecimalPlaces = 2;
            this.bailThicknessInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bailThicknessInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.bailThicknessInput.Location = new System.Drawing.Point(40, 86);
            this.bailThicknessInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.bailThicknessInput.Name = "numBailAmount";
            this.bailThicknessInput.Size = new System.Drawing.Size(821, 20);
            this.bailThicknessInput.TabIndex = 152;
            this.bailThicknessInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bailThicknessInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bailRadiusInput
            // 
            this.bailRadiusInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bailRadiusInput.DecimalPlaces = 2;
            this.bailRadiusInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bailRadiusInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.bailRadiusInput.Location = new System.Drawing.Point(40, 124);
            this.bailRadiusInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.bailRadiusInput.Name = "numBailThickness";
            this.bailRadiusInput.Size = new System.Drawing.Size(821, 20);
            this.bailRadiusInput.TabIndex = 151;
            this.bailRadiusInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bailRadiusInput.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            // 
            // tableLayoutPanelText
            // 
            this.tableLayoutPanelText.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelText.ColumnCount = 1;
            this.tableLayoutPanelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelText.Controls.Add(this.groupPanelBailParameters, 0, 1);
            this.tableLayoutPanelText.Controls.Add(this.groupPanelAdvanced, 0, 0);
            this.tableLayoutPanelText.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelText.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelText.Name = "tableLayoutPanelText";
            this.tableLayoutPanelText.RowCount = 3;
            this.tableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutPanelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelText.Size = new System.Drawing.Size(873, 412);
            this.tableLayoutPanelText.TabIndex = 126;
            // 
            // TextPendantControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "TextPendantControl";
            this.Size = new System.Drawing.Size(873, 796);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupPanelAdvanced.ResumeLayout(false);
            this.tableLayoutPanelAdvanced.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTextCurvature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curvatureInput)).EndInit();
            this.groupPanelBailParameters.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRingFlat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuantityBails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailCountInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailThicknessInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bailRadiusInput)).EndInit();
            this.tableLayoutPanelText.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
