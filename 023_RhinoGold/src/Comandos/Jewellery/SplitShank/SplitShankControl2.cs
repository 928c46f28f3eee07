/*
 * Holds the working state for designing a split shank, turns control events into updates of that
 * state, and saves curves and presets to disk. The constructor reads the default materials,
 * creates empty collections and runs the setup helpers while isInitializing is true.
 * Curve-selector handlers copy the selected curves into the rear curve editor, then either rebuild
 * through BuildChannel or update currentPiece and redraw. SaveFrontCurve writes the editor's
 * curves, re-oriented from the ZX plane to XY, as a named .3dm file. RefreshClick stores
 * currentPiece's parameters and a preview image as an XML preset, and the change handlers read the
 * inputs, apply them and rebuild.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.MultipleCurveSelector;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
using EvroTra.Geometry.SplitShankAdvanced;
using Rhino;
using Rhino.Commands;
using EvroTra.UI.Dialogs;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Geometry.RGCurves;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    /// <summary>
    /// Designs a split shank.
    /// </summary>
    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Worker for background jobs; no code here creates or starts it.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Surfaces for the design; the constructor creates the list empty.
        /// </summary>
        private List<Brep> breps;
        private List<Guid> secondaryGuids;
        private List<Guid> curveGuids;
        private Guid objectGuid;
        private Mesh previewMesh;
        /// <summary>
        /// Set to true at the start of the constructor and back to false only after every setup
        /// call has run, so it is true only during construction.
        /// </summary>
        private bool isInitializing = false;
        /// <summary>
        /// Gem and metal defaults are copied from the global settings once, in the constructor;
        /// later changes to those settings do not reach this instance.
        /// </summary>
        private RhinoGoldMaterial defaultGemMaterial;
        private RhinoGoldMaterial defaultMetalMaterial;
        /// <summary>
        /// The design being edited; RefreshClick does nothing while it is null, and
        /// LoadRearCurvesFromSelector uses it without a null check.
        /// </summary>
        private SplitShankPiece currentPiece;
        private int activeStep;
        /// <summary>
        /// Parameter sets for undo and redo; the constructor creates it empty.
        /// </summary>
        private List<SplitShankAdvancedParameters> parameterHistory;

        private NumericUpDown prongCountInput;
        private SwitchButton useDefaultSwitch;
        private NumericUpDown shankWidthInput;
        private NumericUpDown shankHeightInput;
        private NumericUpDown shankDepthInput;
        private NumericUpDown shankAngleInput;
        private NumericUpDown shankOffsetInput;
        private SwitchButton mirrorSwitch;
        private RadioButton leftHandRadio;
        private RadioButton rightHandRadio;
        private NumericUpDown gemSizeInput;
        private NumericUpDown gemSpacingInput;
        private NumericUpDown gemCountInput;
        private NumericUpDown gemOffsetInput;
        private NumericUpDown gemDepthInput;
        private NumericUpDown gemTiltInput;
        private SwitchButton gemRowSwitch;
        private NumericUpDown bandThicknessInput;
        private NumericUpDown bandWidthInput;
        private NumericUpDown bandRadiusInput;
        private NumericUpDown bandOffsetInput;
        private NumericUpDown bandTaperInput;
        private NumericUpDown bandFilletInput;
        private NumericUpDown bandSegmentsInput;
        private NumericUpDown bandTwistInput;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry frontGeometrySelector;
        private SwitchButton frontSwitch;
        private NumericUpDown frontDepthInput;
        private PictureBox frontPreviewBox;
        private NumericUpDown frontScaleInput;
        private RadioButton frontRadio;
        private SwitchButton sideSwitch;
        private NumericUpDown sideDepthInput;
        private RadioButton sideRadio;
        private NumericUpDown sideOffsetInput;
        private NumericUpDown sideAngleInput;
        private GroupPanel frontGroupPanel;
        private NumericUpDown sideWidthInput;
        private NumericUpDown sideHeightInput;
        private NumericUpDown sideTaperInput;
        private NumericUpDown sideTwistInput;
        private NumericUpDown sideSegmentsInput;
        private NumericUpDown sideFilletInput;
        private NumericUpDown sideSpacingInput;
        private SwitchButton sideCurveSwitch;
        private TableLayoutPanel ringLayoutPanel;
        private UserControlRingSelector ringSelector;
        private TableLayoutPanel mainLayoutPanel;
        private Panel previewPanel;
        private GroupPanel topGroupPanel;
        private GroupPanel bottomGroupPanel;
        private PictureBox topPreviewBox;
        private PictureBox bottomPreviewBox;
        private GroupPanel curveGroupPanel;
        private PictureBox curvePreviewBox;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry sideGeometrySelector;
        private PictureBox sideIconBox1;
        private PictureBox guideIcon1;
        private PictureBox guideIcon2;
        private PictureBox guideIcon3;
        private PictureBox guideIcon4;
        private PictureBox guideIcon5;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry bandGeometrySelector;
        private RGMultipleCurveSelector frontCurveSelector;
        private RGMultipleCurveSelector sideCurveSelector;
        private GroupPanel sideGroupPanel;
        private PictureBox sideIconBox2;
        private PictureBox sideIconBox3;
        private Curve2DControl frontCurveEditor;
        private PictureBox sideIconBox4;
        private PictureBox sideIconBox5;
        private PictureBox sideIconBox6;
        private PictureBox sideIconBox7;
        private PictureBox sideIconBox8;
        private PictureBox sideIconBox9;
        private PictureBox sideIconBox10;
        private PictureBox sideIconBox11;
        private PictureBox sideIconBox12;
        private PictureBox sideIconBox13;
        private PictureBox sideIconBox14;
        private PictureBox sideIconBox15;
        private PictureBox sideIconBox16;
        private PictureBox sideIconBox17;
        private PictureBox sideIconBox18;
        private PictureBox sideIconBox19;
        private TableLayoutPanel layoutPanel1;
        private TableLayoutPanel layoutPanel2;
        private TableLayoutPanel layoutPanel3;
        private TableLayoutPanel layoutPanel4;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry curveGeometrySelector;
        private TableLayoutPanel layoutPanel5;
        private PictureBox sideIconBox20;
        private PictureBox sideIconBox21;
        private PictureBox sideIconBox22;
        private NumericUpDown spacingInput;
        private PictureBox sideIconBox23;
        private PictureBox sideIconBox24;
        private PictureBox sideIconBox25;
        private TableLayoutPanel layoutPanel6;
        private TableLayoutPanel layoutPanel7;
        private TableLayoutPanel layoutPanel8;
        private TableLayoutPanel layoutPanel9;
        private PictureBox sideIconBox26;
        private TableLayoutPanel layoutPanel10;
        private TableLayoutPanel layoutPanel11;
        private TableLayoutPanel layoutPanel12;
        private TableLayoutPanel layoutPanel13;
        private TableLayoutPanel layoutPanel14;
        private TableLayoutPanel layoutPanel15;
        private TableLayoutPanel layoutPanel16;
        private PictureBox sideIconBox27;
        private TableLayoutPanel layoutPanel17;
        private TableLayoutPanel layoutPanel18;
        private TableLayoutPanel layoutPanel19;
        private TableLayoutPanel layoutPanel20;
        private PanelEx ribbonPanel;
        private TableLayoutPanel layoutPanel21;
        private TableLayoutPanel layoutPanel22;
        private PanelEx listPanel;
        private TableLayoutPanel layoutPanel23;
        private PanelEx toolbarPanel;
        private TableLayoutPanel layoutPanel24;
        private PictureBox sideIconBox28;
        private PictureBox sideIconBox29;
        private TableLayoutPanel layoutPanel25;
        private TableLayoutPanel layoutPanel26;
        private SwitchButton gemColumnSwitch;
        private PictureBox sideIconBox30;
        private PictureBox sideIconBox31;
        private SwitchButton gemPatternSwitch;
        private PictureBox sideIconBox32;
        private SwitchButton gemAlignSwitch;
        private PictureBox sideIconBox33;
        private TableLayoutPanel layoutPanel27;
        private GroupPanel bandGroupPanel;
        private TableLayoutPanel layoutPanel28;
        private GroupPanel settingsGroupPanel;
        private TableLayoutPanel layoutPanel29;
        private DevComponents.DotNetBar.TabControl mainTabControl;
        private TabControlPanel frontTabPanel;
        private TabItem frontTabItem;
        private TabControlPanel sideTabPanel;
        private TabItem sideTabItem;
        private TabControlPanel bandTabPanel;
        private TabItem bandTabItem;
        private TabControlPanel gemTabPanel;
        private TabItem gemTabItem;
        private TabControlPanel ringTabPanel;
        private TabItem ringTabItem;
        private TabControlPanel settingsTabPanel;
        private TabItem settingsTabItem;
        private TabControlPanel presetsTabPanel;
        private TabItem presetsTabItem;
        private TabControlPanel helpTabPanel;
        private TabItem helpTabItem;
        private DevComponents.DotNetBar.TabControl shapeTabControl;
        private TabControlPanel shapeTabPanel;
        private TabItem shapeTabItem;
        private TabControlPanel curveTabPanel;
        private TabItem curveTabItem;
        private TabControlPanel previewTabPanel;
        private DevComponents.DotNetBar.TabControl rearTabControl;
        private TabControlPanel rearTabPanel;
        private Curve2DControl rearCurveEditor;
        private TabItem rearCurveTabItem;
        private TabItem rearPreviewTabItem;
        private SuperTabItem frontSuperTab;
        private SuperTabItem rearSuperTab;
        private ProgressBarX progressBar;
        private IContainer components = null;

        public SplitShankControl2()
            : base(RGLocalization.Common.comSplitShankAdvanced)
        {
            // Raised before the setup helpers run so that the initialization phase covers all of
            // them.
            isInitializing = true;
            defaultGemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial;
            defaultMetalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial;
            // All four collections start empty, not null.
            parameterHistory = new List<SplitShankAdvancedParameters>();
            curveGuids = new List<Guid>();
            secondaryGuids = new List<Guid>();
            breps = new List<Brep>();

            // Runs in a fixed order: build the interface, bind data, then validate, and only after
            // that set the elements folder.
            Interface_Control();
            DataBinding_Controls();
            UserInterface_Validation();
            // The folder name comes from a string-table entry looked up by numeric id.
            SetElementsFolder(Icons.StringTable2.ReadString(40510));
            isInitializing = false;
        }
        
        #region: INTERFACE CONTROL

        /// <summary>
        /// Ignores its arguments and always moves the main tab control to the front panel and the
        /// rear tab control to the shape panel.
        /// </summary>
        private void ShowCurvePanels(object sender, CurveMultipleEventArgs e)
        {
            tabControl.SelectedPanel = frontTabPanel;
            rearTabControl.SelectedPanel = shapeTabPanel;
        }


        /// <summary>
        /// Needs a selection on sideCurveSelector with a non-null curve list, or it does nothing.
        /// Every curve is cast to NurbsCurve, so a curve of any other runtime type makes the cast
        /// throw. The second argument to SetRhinoCurves is true. BuildChannel then rebuilds from
        /// the new curves.
        /// </summary>
        void LoadFrontCurvesFromSelector(object sender, CurveMultipleEventArgs e)
        {
            if (sideCurveSelector.SelectedMultipleCurve != null && sideCurveSelector.SelectedMultipleCurve.Curves != null)

            {
                rearCurveEditor.SetRhinoCurves(sideCurveSelector.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve)x), true);
                BuildChannel();
            }

        }
        /// <summary>
        /// Does the same load as the front handler, but instead of a full rebuild it updates
        /// currentPiece with all of the front editor's curves and only the first rear curve. So
        /// currentPiece must not be null and the rear editor must hold at least one curve.
        /// </summary>
        private void LoadRearCurvesFromSelector(object sender, CurveMultipleEventArgs e)
        {
            if (sideCurveSelector.SelectedMultipleCurve != null && sideCurveSelector.SelectedMultipleCurve.Curves != null)
            {
                rearCurveEditor.SetRhinoCurves(sideCurveSelector.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve)x), true);
                currentPiece.UpdateFrontCurveAndSectionCurve(frontCurveEditor.RhinoCurves, rearCurveEditor.RhinoCurves[0]);
                // Redraws the views so the updated piece appears without waiting for another
                // refresh.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }



        #region Section

        private void SaveFrontCurve(object sender, EventArgs e)
        {
            // Maps coordinates in the world ZX plane, where x runs along world Z and y along world
            // X, to the XY plane. For example, world (1,0,0) becomes (0,1,0) and (0,0,2) becomes
            // (2,0,0).
            Rhino.Geometry.Transform xzPlane = Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldZX, Plane.WorldXY);
            // Starting from the editor's list gives the right length. Each entry is then replaced,
            // so the stored curves are transformed copies.
            List<Curve> xyCurves = new List<Curve>(rearCurveEditor.RhinoCurves);
            for (int i = 0; i < xyCurves.Count; i++)
            {
                // Duplicates first because Transform changes a curve in place; without the copy
                // the editor's own curves would be moved into XY.
                Curve currCurve = rearCurveEditor.RhinoCurves[i].DuplicateCurve();
                currCurve.Transform(xzPlane);
                xyCurves[i] = currCurve;
            }


            // Starts as an empty string, and InputBoxTool writes the typed name back through ref.
            // Nothing is saved unless the dialog returns OK.
            string nameCurve = string.Empty;
            if (InputBox.InputBoxTool(RGLocalization.Localize.sSave_Curve, RGLocalization.Localize.sCurve_Name_,
                    ref nameCurve) == DialogResult.OK)
            {
                // The file is the typed name plus ".3dm" in the split-shank front-curves folder.
                var pathCurve = System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves, nameCurve + ".3dm");
                // An existing file is overwritten only after the user answers Yes; No leaves the
                // method with nothing written.
                if (System.IO.File.Exists(pathCurve))
                {
                    if (MessageBox.Show(RGLocalization.Localize.sThe_File_already_exist_do_you_want_to_overide, RGLocalization.Localize.sSplit_Shank, System.Windows.Forms.MessageBoxButtons.YesNo) ==
                        DialogResult.No)
                    {
                        return;
                    }
                }

                // Bundles the transformed curves under the chosen name and writes them to the
                // path.
                var multCurve = new RgMultipleCurve(xyCurves, nameCurve);
                multCurve.Save(pathCurve);
                // After saving, switches to the side panel and reloads the selector from the same
                // folder so the new file can be picked.
                tabControl.SelectedPanel = sideTabPanel;
                rearTabControl.SelectedPanel = shapeTabPanel;
                sideCurveSelector.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
            }
        }
        #endregion
        #endregion
        #region: USER INTERFACE

        /// <summary>
        /// Resolves the material in two lookups: the object's Rhino material index gives a library
        /// id string, and that id gives the library material. If either lookup fails, it returns
        /// defaultMaterial. The id string is parsed with new Guid, so a malformed string throws
        /// instead of falling back.
        /// </summary>
        private RhinoGoldMaterial GetObjectMaterial(RhinoObject rhinoObj, RhinoGoldMaterial defaultMaterial)
        {
            string guidString;
            if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoObj.Attributes.MaterialIndex, out guidString))
            {
                RhinoGoldMaterial objMaterial;
                if (LibraryMaterial.GetMaterialFromId(new Guid(guidString), out objMaterial))
                    return objMaterial;
            }
            return defaultMaterial;
        }

        #endregion



        /// <summary>
        /// Saves current settings as a preset.
        /// </summary>
        internal override void RefreshClick()
        {
            // Without a piece there are no parameters or surfaces to save.
            if (currentPiece == null) return;
            string newPresetName = "";

            // Returns if the dialog is cancelled or the name is empty, so a preset always has a
            // name.
            if (InputBox.InputBoxTool(RGLocalization.Localize.sSave_Channel_preset, RGLocalization.Localize.sAdd_Preset, ref newPresetName) != DialogResult.OK)
                return;
            if (string.IsNullOrEmpty(newPresetName))
                return;

            // Presets are XML files named after the preset, in the advanced split-shank presets
            // folder.
            var filePath = System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced, newPresetName + ".xml");

            // Overwriting needs a Yes; No cancels the whole save.
            if (System.IO.File.Exists(filePath))
            {
                if (System.Windows.Forms.MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override, RGLocalization.Localize.sOverride_Preset_1,
                                                         System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            // Takes the parameters stored on currentPiece, not fresh values from the input
            // controls, so the preset matches the last built piece.
            var channelParameters = currentPiece.Parameters;

            // The thumbnail is rendered from the bounding box of the piece's surfaces.
            var img = Graphical.GetConduitObjectsPreview(Extension_Library.RhinoObjects.GetBoundingBox(currentPiece.Breps, false), true);

            // Saves first and then calls LoadPresets, so the preset list shows the new entry.
            var otherPreset = new SplitShankAdvancedPreset(newPresetName, RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced, img, channelParameters);
            otherPreset.Save();
            LoadPresets();
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(string.Format(RGLocalization.Common.urlSplitShankAdvanced));
        }

        /// <summary>
        /// The toolbar redo and undo overrides hand off to the same handlers as the redo and undo
        /// buttons.
        /// </summary>
        protected override void OnRedoClick()
        {
            redoButton_Click();
        }

        protected override void OnUndoClick()
        {
            undoButton_Click();
        }

        /// <summary>
        /// Applies the parameters read from the controls before BuildChannel runs, so the rebuild
        /// uses the new values. If the order were swapped, the preview would lag one change behind.
        /// </summary>
        private void RefreshPreviewOnChange(object sender, EventArgs e)
        {
            ApplyParameters(ReadParameters());
            BuildChannel();
        }

        /// <summary>
        /// Does the same work as RefreshPreviewOnChange, for selection events.
        /// </summary>
        private void RefreshPreviewOnSelect(object sender, EventArgs e)
        {
            ApplyParameters(ReadParameters());
            BuildChannel();
        }
    }
}
