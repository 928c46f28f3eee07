/*
 * Provides the panel for the eternity ring command, where the ring is edited through size, gem,
 * prong and rail controls. The constructor builds an EternityRingModel and a ProngEditor2 over it,
 * and routes the editor's Changed event to OnRefreshRequested. Most value handlers follow the same
 * order: return if isUpdating is set, write any dependent boxes with isUpdating raised, call
 * RefreshParameters, then push a duplicate of ringModel.Parameters onto the history. Undo and redo
 * step through that history and reapply a snapshot with isUpdating raised. The preset handler
 * saves the current parameters with a viewport preview image and then reloads the preset list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.EternityRingRail;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino.Geometry;
using Rhino;
using EvroTra.Presets;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {
        #region Fields

        /// <summary>
        /// Holds the first, second and third size boxes in that order, so code can reach them by
        /// index; it is filled only after the designer has created them.
        /// </summary>
        private readonly NumericUpDown[] sizeBoxes;
        private readonly EternityRingModel ringModel;
        private readonly ProngEditor2 modelController;
        /// <summary>
        /// History of EternityRingParameters snapshots that OnUndoClick and OnRedoClick move
        /// through with Index, Count, MoveNext and MovePrevious.
        /// </summary>
        private readonly UndooRedoStack<EternityRingParameters> undoRedoStack;
        private Mesh ringMesh;
        private List<Tuple<Mesh, List<Rhino.Geometry.Transform>>> meshTransforms;
        private Mesh previewMesh;
        private List<Guid> gemIds;
        private Guid presetGuid;
        private Rhino.Geometry.Transform ringTransform;
        /// <summary>
        /// Guard against re-entry: while it is true the handlers return at once, so boxes set from
        /// code do not start another refresh or add another history entry.
        /// </summary>
        private bool isUpdating;

        private SuperTabControl mainTabControl;
        private SuperTabControlPanel mainTabPanel;
        private GroupPanel settingsGroup;
        private TableLayoutPanel sizeLayout;
        private SwitchButton toggleSwitch;
        private NumericUpDownCustom weightBox;
        private NumericUpDownCustom heightBox;
        private NumericUpDownCustom girdleBox;
        private TableLayoutPanel presetButtonsLayout;
        private ButtonX leftStyleButton;
        private ButtonX centerStyleButton;
        private ButtonX rightStyleButton;
        private ButtonX topStyleButton;
        private ButtonX bottomStyleButton;
        private ButtonX frontStyleButton;
        private ButtonX backStyleButton;
        private SuperTabItem sizeTab;
        private SuperTabControlPanel sizeTabPanel;
        private SuperTabItem styleTab;
        private SuperTabControlPanel stylePanel;
        private SuperTabItem settingsTab;
        private UserControlRingSelector ringSelector;
        private NumericUpDownCustom referenceSizeBox;
        private Label sizeLabel;
        private GroupPanel selectionGroup;
        private Label weightLabel;
        private Label girdleLabel;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry bodySelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry materialSelector;
        private NumericUpDownCustom girdleYBox;
        private PictureBox sizeIcon;
        private PictureBox girdleIcon;
        private PictureBox weightIcon;
        private SwitchButton gemSwitch;
        private PictureBox prongIcon;
        private PictureBox bandIcon;
        private PictureBox shankIcon;
        private PictureBox setIcon;
        private PictureBox edgeIcon;
        private Label ringSizeLabel;
        private Label styleLabel;
        private SuperTabControlPanel sliderTabPanel;
        private GroupPanel sliderGroup;
        private Slider gemSlider;
        private NumericUpDownCustom spacingBox;
        private NumericUpDownCustom thicknessBox;
        private PictureBox spacingIcon;
        private PictureBox thicknessIcon;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry railSelector;
        private TableLayoutPanel railLayout;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry gemGeometrySelector;
        private TableLayoutPanel gemLayout;
        private NumericUpDownCustom prongCountBox;
        private NumericUpDownCustom prongWidthBox;
        private NumericUpDownCustom prongHeightBox;
        private PictureBox prongWidthIcon;
        private PictureBox prongHeightIcon;
        private SuperTabItem railTab;
        private PictureBox railIcon;
        private GroupPanel railGroup;
        private TableLayoutPanel stoneLayout;
        private PictureBox stoneIcon;
        private PictureBox stoneShapeIcon;
        private GroupPanel stoneGroup;
        private GroupPanel prongGroup;
        private GroupPanel bandGroup;
        private PictureBox bandWidthIcon;
        private RingRailParametersDualControl railParameters;
        private Panel railPanel;
        private Panel gemPanel;
        private GroupPanel gemGroup;
        private TableLayoutPanel gemTableLayout;
        private SwitchButton railSwitch;
        private PictureBox railSwitchIcon;
        private SwitchButton stoneSwitch;
        private PictureBox stoneSwitchIcon;
        private PictureBox gemIcon;
        private NumericUpDownCustom gemCountBox;
        private PictureBox gemCountIcon;
        private NumericUpDownCustom gemSpacingBox;
        private PictureBox gemSpacingIcon;
        private NumericUpDownCustom gemWidthBox;
        private NumericUpDownCustom gemHeightBox;
        private PictureBox gemWidthIcon;
        private GroupPanel gemSizeGroup;
        private TableLayoutPanel gemSizeLayout;
        private PictureBox gemSizeIcon;
        private NumericUpDownCustom firstSizeBox;
        private NumericUpDownCustom secondSizeBox;
        private NumericUpDownCustom thirdSizeBox;
        private PictureBox firstSizeIcon;
        private PictureBox secondSizeIcon;
        private ButtonX applyButton;
        private TableCustomLayout mainLayout;
        private PictureBox mainIcon;
        private NumericUpDownCustom angleBox;
        private PictureBox angleIcon;
        private NumericUpDownCustom offsetBox;
        private GroupPanel offsetGroup;
        private TableLayoutPanel offsetLayout;
        private TableLayoutPanel optionsLayout;
        private SwitchButton optionsSwitch;
        private PictureBox optionsIcon;
        private PictureBox flipIcon;
        private NumericUpDownCustom flipBox;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry flipSelector;
        private TableLayoutPanel flipLayout;
        private ButtonX clawButton;
        private ButtonX prongStyleButton;
        private ButtonX bezelStyleButton;
        private TableLayoutPanel buttonLayout;
        private TableLayoutPanel modeLayout;
        private TableLayoutPanel rootLayout;
        private GroupBox optionsGroup;
        private TableLayoutPanel optionsTableLayout;
        private TableLayoutPanel previewLayout;
        private GroupPanel previewGroup;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructor

        public UserControlEternityRing() : base(RGLocalization.Common.comEternityRing)
        {
            undoRedoStack = new UndooRedoStack<EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters>();

            ringModel = new EternityRingModel();
            // The editor wraps the same ringModel instance that the rest of the panel reads
            // Parameters and BoundingBox from.
            modelController = new ProngEditor2(ringModel);

            modelController.Changed += new EventHandler(OnRefreshRequested);

            InitializeComponent();
            // This must come after InitializeComponent, because before that call the three box
            // fields are still null and the array would hold nulls.
            sizeBoxes = new NumericUpDown[] {firstSizeBox, secondSizeBox, thirdSizeBox};

            InitializeTooltips();
            StyleLabels();

            SetElementsFolder(StringTable2.ReadString(40423));

            if (presetGuid != Guid.Empty) tabControl.SelectedPanel = tabControlPanelAdvanced;
        }
        #endregion Constructor

        #region Methods
        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(205284));
        }

        private void StyleLabels()
        {
            ThemeColors.SetForegroundColor(sizeLabel);
            ThemeColors.SetForegroundColor(weightLabel);
            ThemeColors.SetForegroundColor(girdleLabel);
            ThemeColors.SetForegroundColor(styleLabel);
            ThemeColors.SetForegroundColor(ringSizeLabel);
        }

        internal override void RefreshClick()
        {
            string presetName = String.Empty;

            // The name is returned through the ref argument, and it starts as an empty string.
            InputBox.InputBoxTool(RGLocalization.Localize.sAdd_Preset, RGLocalization.Localize.sSelect_a_Name, ref presetName);

            string folder = EvroTra.RhinoGoldSettings.Settings.FolderPresetsEternity;

            // The editor is disabled only while the preview bitmap and the preset object are
            // built, and it is enabled again before the views are redrawn.
            modelController.SetEnabled(false);

            // The as cast leaves preview null if the returned object is not a Bitmap.
            Bitmap preview = Graphical.GetConduitObjectsPreview(ringModel.BoundingBox, true) as Bitmap;
            EternityRingPreset newPreset = new EternityRingPreset(presetName, folder, preview, ringModel.Parameters);

            modelController.SetEnabled(true);
            RhinoDoc.ActiveDoc.Views.Redraw();

            // If a preset file with that path already exists and the user answers No, the method
            // returns without saving and without reloading the list.
            if (System.IO.File.Exists(newPreset.FilePath))
            {
                var result = MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override, RGLocalization.Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
                if (result == DialogResult.No) { return; }
            }

            newPreset.SaveV2();

            // The list is reloaded after saving so the new or overwritten preset shows up.
            LoadPresets();
        }
        protected override void OnRedoClick()
        {
            // Redo does nothing when already at the last entry. For example, with Count 5 and
            // Index 4 it returns, since 4 >= 4.
            if (undoRedoStack.Index >= undoRedoStack.Count - 1) { return; }

            undoRedoStack.MoveNext();
            if (undoRedoStack.Current == null) { return; }
            // After the move, redo stays enabled only while entries remain ahead. With Count 5,
            // moving to Index 3 keeps it enabled (3 < 4), and moving to Index 4 disables it.
            redoButton.Enabled = undoRedoStack.Index < undoRedoStack.Count - 1;
            undoButton.Enabled = true;

            // The flag stays raised while the snapshot is written into the controls, so their
            // change handlers do not add history entries. RefreshParameters then runs once after
            // the flag is cleared.
            isUpdating = true;
            // SetRingParameters is given the Duplicate() result instead of the stored entry
            // itself.
            SetRingParameters(undoRedoStack.Current.Duplicate());
            isUpdating = false;
            RefreshParameters();
        }

        protected override void OnUndoClick()
        {
            // Undo is refused only for a negative Index.
            if (undoRedoStack.Index < 0) { return; }
            undoRedoStack.MovePrevious();
            if (undoRedoStack.Current == null) { return; }
            // Undo stays enabled only while Index is above 0, so landing on entry 0 disables it.
            undoButton.Enabled = undoRedoStack.Index > 0;
            redoButton.Enabled = true;

            isUpdating = true;
            SetRingParameters(undoRedoStack.Current.Duplicate());
            isUpdating = false;
            RefreshParameters();
        }



        private void OnPresetButtonClick(object sender, EventArgs e)
        {
            if (this.isUpdating) { return; }
            // The buttons work like radio buttons: only the clicked ButtonX becomes checked.
            // Controls in the layout that are not ButtonX are skipped.
            foreach (var b in presetButtonsLayout.Controls)
            {
                var btn = b as ButtonX;
                if (btn == null) { continue; }
                btn.Checked = sender == btn;
            }
            // Gem sizes are then recomputed with UpdateGemSizes, which does not use its sender or
            // event arguments.
            UpdateGemSizes(null, null);
        }

        private void OnStyleButtonClick(object sender, System.EventArgs e)
        {
            if (this.isUpdating) { return; }

            ButtonX clicked = sender as ButtonX;
            // At most one of the three style buttons ends up checked. If the sender is none of
            // them, all three are cleared.
            clawButton.Checked = clicked == clawButton;
            prongStyleButton.Checked = clicked == prongStyleButton;
            bezelStyleButton.Checked = clicked == bezelStyleButton;

            // The prong controls are updated for the new style before the parameters are
            // refreshed.
            UpdateProngControls(this.GetProngsNumber());

            this.RefreshParameters();
            this.AddParametersToHistory(ringModel.Parameters.Duplicate());
        }

        private void OnLockButtonClick(object sender, System.EventArgs e)
        {
            ButtonX btn = sender as ButtonX;
            if (btn == null) { return; }
            // This only flips the checked state and swaps between the lock and unlock images. It
            // does not refresh the ring or record history.
            btn.Checked = !btn.Checked;
            btn.Image = btn.Checked ? Properties.Resources.lock24x24 : Properties.Resources.unlock;
        }

        private void OnRailChanged(object sender, EventArgs e)
        {
            if (this.isUpdating) { return; }

            // Only when the bottom rail's lock switch is off does a change to the top rail height
            // also rewrite the top rail offset.
            if (!railParameters.bottomRailControl.lockSwitch.Value)
            {
                if (sender == railParameters.topRailControl.heightBox)
                {
                    railParameters.topRailControl.isUpdating = true;
                    // The offset is the reference size minus the height. For example, 20 − 3 gives
                    // an offset of 17. The top rail control's own flag is raised so this write is
                    // not handled as a user edit.
                    railParameters.topRailControl.offsetBox.Value = referenceSizeBox.Value - railParameters.topRailControl.heightBox.Value;
                    railParameters.topRailControl.isUpdating = false;
                }
            }


            this.RefreshParameters();
            this.AddParametersToHistory(ringModel.Parameters.Duplicate());
        }

        private void UpdateGemSizes(object sender, System.EventArgs e)
        {
            if (this.isUpdating) { return; }

            // The gem is looked up from the selected template at the current girdle value. If the
            // lookup returns null, nothing is changed.
            Gem gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(GetSelectedGemTemplate(), Convert.ToDouble(girdleBox.Value));
            if (gem == null) { return; }
            materialSelector.Material.GetWeight(gem.GemMesh, true);

            isUpdating = true;
            // The Y girdle and weight boxes are filled from the gem, each rounded to that box's
            // decimal places. For example, 2.456 shown with 2 decimals becomes 2.46.
            girdleYBox.Value = Math.Round(Convert.ToDecimal(gem.GemSizes.YGirdle), girdleYBox.DecimalPlaces);
            weightBox.Value = Convert.ToDecimal(Math.Round(GetGemWeight(), weightBox.DecimalPlaces));
            isUpdating = false;
            this.RefreshParameters();
            this.AddParametersToHistory(ringModel.Parameters.Duplicate());
        }

        private void OnGirdleWeightChanged(object sender, System.EventArgs e)
        {
            if (this.isUpdating) { return; }

            // Same steps as UpdateGemSizes, except that only the weight box is rewritten and the Y
            // girdle box is left as it is.
            Gem gem2 = EvroTra.Kernel.LibraryGemTemplates.GetGem(GetSelectedGemTemplate(), Convert.ToDouble(girdleBox.Value));
            if (gem2 == null) { return; }

            materialSelector.Material.GetWeight(gem2.GemMesh, true);

            isUpdating = true;
            weightBox.Value = Convert.ToDecimal(Math.Round(GetGemWeight(), weightBox.DecimalPlaces));
            isUpdating = false;

            this.RefreshParameters();
            this.AddParametersToHistory(ringModel.Parameters.Duplicate());
        }

        private void OnWeightChanged(object sender, System.EventArgs e)
        {
            if (this.isUpdating) { return; }


            double Carats = Convert.ToDouble(weightBox.Value);

            // The template is loaded at a girdle of 1.0, then resized to match the carat value
            // typed into the weight box.
            Gem gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(GetSelectedGemTemplate(), 1.0);

            if (gem == null) { return; }
            // If the gem cannot be sized to that weight with the selected material, the method
            // returns, and the girdle boxes, refresh and history are all left unchanged.
            if (!gem.SetSizesByWeight(Carats, materialSelector.Material)) { return; }
            isUpdating = true;
            // Both girdle boxes are set from the resized gem's X and Y girdle sizes while the flag
            // is raised, so their handlers do not recompute the weight in return.
            girdleBox.Value = Math.Round(Convert.ToDecimal(gem.GemSizes.XGirdle), girdleBox.DecimalPlaces);
            girdleYBox.Value = Math.Round(Convert.ToDecimal(gem.GemSizes.YGirdle), girdleYBox.DecimalPlaces);
            isUpdating = false;

            this.RefreshParameters();
            this.AddParametersToHistory(ringModel.Parameters.Duplicate());
        }
        #endregion Methods

    }
}
