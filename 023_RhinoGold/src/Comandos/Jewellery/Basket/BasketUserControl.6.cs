/*
 * Connects a basket-editing panel to the active Rhino document. On opening, it reads parameters
 * from a selected BasketObject, or from the controls and a default pattern when there is none. It
 * hides the original objects, builds the in-memory basket `bask` and hooks display and selection
 * events for the preview. Afterwards each control handler writes one value into `bask.Parameters`,
 * calls `Compute(true)` and redraws the views. The `updatingParameters` flag keeps those handlers
 * idle while the controls are being filled from stored parameters. The panel can also save the
 * current parameters as a preset and delete the object it created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.SelectorDialogs;
using EvroTra.Geometry.Basket;
using EvroTra.Objects;
using EvroTra.Geometry;
using EvroTra.UI.Dialogs;
using RGLocalization;
using Rhino.Display;
using EvroTra;
using EvroTra.Presets;
using System.IO;
using RhinoGold.UI.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        #region Fields: global

        /// <summary>
        /// Set to true while UpdateUIFromBasketParameters fills the controls, so that every
        /// ValueChanged handler below returns early instead of recomputing with partly loaded
        /// values.
        /// </summary>
        private bool updatingParameters = false;
        /// <summary>
        /// In-memory basket whose Parameters each handler changes before calling Compute. It stays
        /// null until InitializeUI_FromSelection builds it, which is why every handler checks it
        /// first.
        /// </summary>
        private EvroTra.Geometry.Basket.Basket bask;
        private DisplayMaterial material_gold;
        /// <summary>
        /// Id of the BasketObject found in the selection. Guid.Empty means a new basket is being
        /// made, and that decides which tab is shown and whether the current Rhino selection is
        /// loaded into the selectors.
        /// </summary>
        private Guid objectUniqueID;
        /// <summary>
        /// Recreated on each initialization; RhinoDocSelectedObjectChanged_Rhino adds the
        /// parameters after each main-curve recompute.
        /// </summary>
        private BasketParametersHistory parametersHistory;
        /// <summary>
        /// Guid.Empty means there is nothing to remove; RemoveCreatedObject_Click deletes the
        /// object with this id and resets the field to empty.
        /// </summary>
        private Guid createdObjectID;
        /// <summary>
        /// Set to true only at the end of InitializeUI_FromSelection, after the basket, display
        /// hooks and selection hook are all in place.
        /// </summary>
        private bool updateBasket;

        #endregion

        #region Fields: controls

        private IContainer components;
        private NumericUpDown numericUpDown_BaseBulgeParameter;
        private NumericUpDown numericUpDown_BottomOffset;
        private NumericUpDown numericUpDown_TopOffset;
        private NumericUpDown numericUpDownZOFfset;
        private NumericUpDown numericUpDown_HeightOffset;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private SelectGeometry selGeometryDistribCurve;
        private TableLayoutPanel tableLayoutPanel4;
        private SelectGeometry selGeometryPatternMain;
        private SwitchButton switchButtonInterpolateY;
        private SwitchButton switchButtonInterpolateX;
        private TableLayoutPanel tableLayoutPanel5;
        private NumericUpDown numericUpDown_TopSmoothParameter;
        private NumericUpDown numericUpDown_DistanceElementsY;
        private NumericUpDown numericUpDown_DistanceElementsX;
        private NumericUpDown numericUpDown_NumberOfRows;
        private NumericUpDown numericUpDown_NumberOfColumn;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private SuperTabControl tabControlAdvanced;
        private SuperTabControlPanel TabControlPanelPresetsControls;
        private SuperTabItem tabItemPresets;
        private SuperTabControlPanel tabControlPanelAdvanced2;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private SelectGeometry selGeometryExtraCurve;
        private SelectGeometry selGeometryBaseCurve;
        private TableLayoutPanel tableLayoutPanel8;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown3;
        private SwitchButton switchButton1;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown5;
        private SuperTabItem tabItemAdvanced;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private TableLayoutPanel tableLayoutPanel9;
        private ButtonX btnCreatePreset;
        private PictureBox pictureBox13;
        private NumericUpDown numericUpDown_GrainThickness;
        private TableLayoutPanel tableLayoutPanel10;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private NumericUpDown numericUpDown8;
        private SwitchButton switchButton2;
        private NumericUpDown numericUpDown9;
        private NumericUpDown numericUpDown10;
        private NumericUpDown numericUpDown11;
        private NumericUpDown numericUpDown12;
        private NumericUpDown numericUpDown13;
        private NumericUpDown numericUpDown14;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        private ProgressBarX progressBar;
        private Label lblBasketDefinedStructure;
        private Label lblCreateTheStructure;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;

        #endregion

        #region Constructor

        public BasketUserControl()
        {
            // Initialize the main form's components
            InitializeComponent();

            // Localize the labels
            LocalizationHelper.LocalizeControl(lblBasketDefinedStructure);
            LocalizationHelper.LocalizeControl(lblCreateTheStructure);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the interface by taking over the
        /// current selection if it contains 'basket'
        /// object or base objects.
        /// </summary>
        private void InitializeUI_FromSelection(object sender, EventArgs e)
        {
            // Initialize whatever  is needed before starting the interface
            InitializeDefaultInterface();

            // Enables or disables the controls from the stat controller result before any values
            // are loaded.
            ActivateUIControls(StatController.UseStatPropertiesForParametricInterface(241650));

            // Get selected objects
            var result = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // Reset the tab view
            tabControlMain.SelectedPanel = tabControlPanelAdvanced;
            tabControlAdvanced.SelectedPanel = tabControlPanelAdvanced2;

            // Set the default base curve as choker
            selGeometryBaseCurve.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName("Choker");
            // Both curve selectors start from the same library base curve, looked up by name.
            selGeometryExtraCurve.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName("Choker");

            // Set the actual interface to the element tab
            // We need first to update it in order to let
            // the preset tab change
            tabControlAdvanced.SelectedPanel = TabControlPanelPresetsControls;
            // Switching panels here in this order lets the presets tab update before the elements
            // tab becomes the active view.
            tabControlMain.SelectedPanel = tabControlPanelElements;

            // A fresh history per opening, so entries from an earlier session are dropped.
            parametersHistory = new BasketParametersHistory();

            // Both stay null when the selection holds no BasketObject; a null pattern later leads
            // to the default pattern and skips the first compute.
            BasketParameters param = null;
            GeometryBase pattern = null;

            // Objects that are not BasketObject are skipped. If several baskets are selected, each
            // one is hidden, but the last one overwrites objectUniqueID, param and pattern.
            foreach (RhinoObject obj in result)
            {
                EvroTra.Objects.BasketObject basketResult = obj as EvroTra.Objects.BasketObject;

                if (basketResult == null)
                    continue;

                objectUniqueID = basketResult.Id;
                // Get the parameter associated wit the Basket object
                param = basketResult.Parameters;
                pattern = param.GeometryPatternMain;

                // Update the interface
                updatingParameters = true;

                // Runs with updatingParameters set, so the control events it raises don't
                // recompute or change bask.
                UpdateUIFromBasketParameters(param);

                updatingParameters = false;

                // Hide the basket object 
                RhinoDoc.ActiveDoc.Objects.Hide(basketResult, true);

                // Then hide the other objects
                if (basketResult.OtherObjectIds != null)
                    foreach (var otherId in basketResult.OtherObjectIds)
                    {
                        var b = RhinoDoc.ActiveDoc.Objects.Hide(otherId, true);
                    }

                // Then the mother
                var mother = RhinoDoc.ActiveDoc.Objects.Find(basketResult.GetMotherID());

                // The mother is selected alone so that LoadRhinoPreSelectedGeometry picks it up as
                // the distribution curve rather than the basket's own objects.
                if (mother != null)
                {
                    RhinoDoc.ActiveDoc.Objects.UnselectAll();
                    RhinoDoc.ActiveDoc.Objects.Select(mother.Id);
                    selGeometryDistribCurve.LoadRhinoPreSelectedGeometry(null, true);
                }
            }

            // Once all the parameters are set go to the advanced tab
            tabControlMain.SelectedPanel = tabControlPanelAdvanced;

            // Now take the resulted pattern
            var param2 = GetBasketParameterFromUI();

            // Uses the pattern stored in the basket; with no basket selected it falls back to the
            // default pattern loaded through the pattern selector.
            param2.SetPattern(pattern ?? PatternSelector.LoadDefaultPattern(selGeometryPatternMain));

            if (objectUniqueID == Guid.Empty)
                tabControlMain.SelectedPanel = tabControlPanelElements;

            bask = new EvroTra.Geometry.Basket.Basket { Parameters = param2 };

            if (objectUniqueID == Guid.Empty)
            {
                // For a new basket, whatever is currently selected in Rhino is offered to the
                // distribution curve and pattern selectors.
                selGeometryDistribCurve.LoadRhinoPreSelectedGeometry(null, false);
                selGeometryPatternMain.LoadRhinoPreSelectedGeometry(null, false);
            }

            // Goes to visible screen
            tabControlMain.SelectedPanel = tabControlPanelElements;

            bask = new EvroTra.Geometry.Basket.Basket { Parameters = param2 };

            // Only a pattern taken from an existing basket triggers an immediate compute; a new
            // basket with the default pattern is computed later, when a main curve is chosen.
            if (pattern != null)
            {
                var result1 = bask.Compute(true);
            }

            // Display material of the preview
            material_gold = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();

            // Draw here
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(HandleCalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(HandleCalculateBoundingBoxZoomExtents);
            // Subscribes the preview handlers to the display pipeline's bounding box, zoom-extents
            // bounding box and post-draw events.
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(HandlePostDrawObjects);

            // Here comes the patch to set the origin over the axis
            DrawOriginToOrigin(param2.GeometryPatternMain);

            // Listens for document selection changes from this point on, after the initial
            // selection has already been processed.
            RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);

            updateBasket = true;

            // An edited basket ends on the advanced tab, while a new one stays on the elements tab
            // set just above.
            if (objectUniqueID != Guid.Empty)
                tabControlMain.SelectedPanel = tabControlPanelAdvanced;

            // Brings control states in line with the loaded parameters once bask exists.
            RefreshInterfaceState();
        }

        /// <summary>
        /// Deletes the created object and resets the
        /// basket and the distribution curve.
        /// </summary>
        private void RemoveCreatedObject_Click(object sender, EventArgs e)
        {
            // Does nothing unless an object was created, so a repeated click is harmless once the
            // id has been cleared.
            if (createdObjectID != Guid.Empty)
            {
                bool deleted = RhinoDoc.ActiveDoc.Objects.Delete(createdObjectID, true);
                // The id is cleared straight after the delete call, so the next click finds
                // Guid.Empty.
                createdObjectID = Guid.Empty;
                // Parameters are rebuilt from the controls and the result geometry is emptied, so
                // the preview no longer shows the deleted shape.
                bask.Parameters = GetBasketParameterFromUI();
                bask.GeometryResult = new List<GeometryBase>();
                // Clearing the distribution curve forces the user to pick a new main curve before
                // the next compute.
                selGeometryDistribCurve.SetObjectsIDs(new List<Guid>());
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void btnSetBasketDefinedStructure_Click(object sender, EventArgs e)
        {
            // The localized basket name is the suggested preset name; the dialog edits it in place
            // through the ref argument.
            string tmpstr = Localize.comBasket;
            DialogResult dr = InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref tmpstr);

            // Cancel or an empty name aborts without saving.
            if (dr == DialogResult.Cancel || string.IsNullOrEmpty(tmpstr))
                return;

            var result = GetBasketParameterFromUI();

            if (result != null)
            {
                string fileName = tmpstr + "{PRESET_EXTENSION}";

                // If a file with the same name exists in the basket presets folder, the user must
                // confirm; answering No aborts.
                if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsBasket, fileName)))
                {
                    if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sThe_File_already_exist_do_you_want_to_overide, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                { 
                    // The preset bundles name, folder, a preview image and the current parameters;
                    // after saving, the list is reloaded so it shows up at once.
                    var preset = new BasketPreset(tmpstr, RhinoGoldSettings.Settings.FolderPresetsBasket, CreateImagePreview(), result);
                    preset.Save();
                    LoadPresets();
                }
            }
        }


        /// <summary>
        /// Opens the pattern selector.
        /// </summary>
        private void HandleSelGeometryFixedGeometry_RhinoGeometrySelected(object sender, GeometryArgs e)
        {
            // Shown modeless with the Rhino main window as owner; the chosen pattern is handled in
            // PatternSelector_FormClosed.
            var patternSelector = new PatternSelector();
            patternSelector.FormClosed += PatternSelector_FormClosed;
            patternSelector.Show(RhinoApp.MainApplicationWindow);
        }

        /// <summary>
        /// Takes the curve of the selected object as
        /// main curve and recomputes the basket.
        /// </summary>
        private void RhinoDocSelectedObjectChanged_Rhino(object sender, GeometryArgs e)
        {
            // Returns when no object is selected, while controls are being filled, or before the
            // basket exists.
            if (selGeometryDistribCurve.RhinoObjects == null ||
                !selGeometryDistribCurve.RhinoObjects.Any() ||
                updatingParameters ||
                bask == null)
                return;

            // Only the first selected object is used as the source of the main curve.
            RhinoObject robj = selGeometryDistribCurve.RhinoObjects[0];

            Curve crv;

            // A curve object gives its geometry directly, and an IGem object supplies its curve
            // through GetCurve. Any other type clears the selector and leaves the basket
            // unchanged.
            if (robj is CurveObject)
            {
                crv = robj.Geometry as Curve;
            }
            else
            {
                if (robj is IGem)
                    crv = (robj as IGem).GetCurve();
                else
                {
                    selGeometryDistribCurve.SetObjectsIDs(null);
                    return;
                }
            }

            // The main curve is set before Compute, and only the parameters after the recompute
            // are recorded in the history.
            bask.Parameters.SetMainCurve(crv);

            var result1 = bask.Compute(true);

            parametersHistory.Add(bask.Parameters);
        }

        /// <summary>
        /// Defines the height of the Basket.
        /// </summary>
        private void NumericUpDown_HeightOffset_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern in each handler below: return while bask is missing or the UI is being
            // filled, copy the control value (decimal to double) into the parameters, recompute,
            // then redraw so the display hooks show the new shape.
            if (bask == null || updatingParameters)
                return;

            bask.Parameters.SetHeight(Convert.ToDouble(numericUpDown_HeightOffset.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the offset from te centroid of
        /// the choker to the basket.
        /// </summary>
        private void NumericUpDown_ZCentroidOffset_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // Sets the Z distance measured from the choker centroid, as the summary describes.
            bask.Parameters.SetZDistance(Convert.ToDouble(numericUpDownZOFfset.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the top offset parameter of the Basket
        /// </summary>
        private void NumericUpDown_TopOffset_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            bask.Parameters.SetTopOffset(Convert.ToDouble(numericUpDown_TopOffset.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the bottom offset parameter of the Basket.
        /// </summary>
        private void NumericUpDown_BottomOffset_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            bask.Parameters.SetBottomOffset(Convert.ToDouble(numericUpDown_BottomOffset.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the parameter of the basket's bulge.
        /// </summary>
        private void NumericUpDown_BaseBulgeParameter_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            bask.Parameters.SetBulge(Convert.ToDouble(numericUpDown_BaseBulgeParameter.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the distance between Elements on Y
        /// </summary>
        private void Control_DistanceElementsX_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // Reads numericUpDown_DistanceElementsY and writes DistanceBetweenObjectsY.
            bask.Parameters.DistanceBetweenObjectsY = Convert.ToDouble(numericUpDown_DistanceElementsY.Value);

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the distance between Elements on X
        /// </summary>
        private void NumericUpDown_DistanceObjectsY_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // Reads numericUpDown_DistanceElementsX and writes DistanceBetweenObjectsX.
            bask.Parameters.DistanceBetweenObjectsX = Convert.ToDouble(numericUpDown_DistanceElementsX.Value);

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the Copies parameter on Y Axis.
        /// </summary>
        private void NumericUpDown_CopiesY_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // CopiesY is taken from numericUpDown_NumberOfColumn. Convert.ToInt32 on a decimal
            // rounds halves to even: 2.5 gives 2 and 3.5 gives 4.
            bask.Parameters.CopiesY = Convert.ToInt32(numericUpDown_NumberOfColumn.Value);

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines the Copies parameter on X Axis
        /// </summary>
        private void NumericUpDown_CopiesX_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // CopiesX is taken from numericUpDown_NumberOfRows, with the same round-half-to-even
            // conversion, so 4.5 gives 4.
            bask.Parameters.CopiesX = Convert.ToInt32(numericUpDown_NumberOfRows.Value);

            var result = bask.Compute(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Changes the top smooth parameter
        /// </summary>
        private void NumericUpDown_TopSmoothParameter_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // Smoothing of the top is passed through SetSmooth before the recompute.
            bask.Parameters.SetSmooth(Convert.ToDouble(numericUpDown_TopSmoothParameter.Value));

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #region Switch Buttons

        /// <summary>
        /// Defines whether interpolate along X or not
        /// </summary>
        private void SwitchButton_InterpolateX_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // The switch's boolean Value is copied directly; the Y switch below follows the same
            // pattern.
            bask.Parameters.InterpolateX = switchButtonInterpolateX.Value;

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Defines whether interpolate along the Y axis or not
        /// </summary>
        private void SwitchButton_InterpolateY_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            bask.Parameters.InterpolateY = switchButtonInterpolateY.Value;

            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        /// <summary>
        /// Defines the thickness of the object.
        /// </summary>
        private void NumericUpDown_GrainThickness_ValueChanged(object sender, EventArgs e)
        {
            if (bask == null || updatingParameters)
                return;

            // Thickness is a plain property assignment, unlike the Set… methods used for the other
            // dimensions.
            bask.Parameters.Thickness = Convert.ToDouble(numericUpDown_GrainThickness.Value);

            // Control states are refreshed before the recompute, so they follow the new thickness
            // even if computing takes time.
            RefreshInterfaceState();
            var result = bask.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

    }
}
