/*
 * Hosts the panel that builds a ring from a side curve and a second ring curve. Once both curves
 * are picked, a RingByCurve is created on ringPlane. After that, edits from the region selector,
 * the profile selectors and the reset handler replace its Parameters, reposition the gumballs and
 * redraw the active Rhino views. Each such edit first calls PushUndoState, which stores a
 * duplicate of the ring's current parameters; the undo and redo handlers walk that stack, refill
 * the controls with LoadParameters and give the ring its own copy of the chosen entry. A static
 * isUpdatingControls flag makes the handlers that test it return early while it is set. The target
 * click handlers only change editTarget and redraw, and OK and Cancel both close through
 * KillControl, differing only in the flag they pass.
 */
using Icons;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    /// <summary>
    /// Represents a Rhino Gold interface for ring by curve command.
    /// </summary>
    public partial class UserControlRingByCurve : UI.Controls.MainRhinoGoldUserControl
    {
        #region Constants

        private const uint MaxValue = 9999;

        #endregion
        #region Variables

        /// <summary>
        /// True when the interface is updating its values.
        /// False otherwise.
        /// </summary>
        private static bool isUpdatingControls;

        /// <summary>
        /// Stack used for saving the parameters modifications.
        /// </summary>
        private readonly EvroTra.Tools.UndooRedoStack<EvroTra.Geometry.RingByCurveParameters> undoStack;

        private Color highlightColor;

        private Guid pluginGuid;

        private EvroTra.Geometry.RingByCurveParameters initialParameters;

        private EvroTra.Gumballs.Gumball1D regionGumball;

        private EvroTra.Gumballs.Gumball1D sizeGumball;

        private Rhino.Display.DisplayMaterial primaryMaterial;

        private Rhino.Display.DisplayMaterial ringMaterialDefault;

        /// <summary>
        /// Ring by curve material instance.
        /// </summary>
        private EvroTra.Materials.RhinoGoldMaterial goldMaterial;

        private Rhino.Display.DisplayMaterial previewMaterial;

        /// <summary>
        /// Plane to use as start for the ring by curve
        /// </summary>
        private Rhino.Geometry.Plane ringPlane;

        /// <summary>
        /// Ring by curve instance
        /// </summary>
        private EvroTra.Geometry.RingByCurve currentRing;

        /// <summary>
        /// Measurement currently being edited.
        /// </summary>
        private EditTarget editTarget;

        #endregion
        #region Components
        private DevComponents.DotNetBar.ButtonX helpButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX okButton;
        private DevComponents.DotNetBar.ButtonX applyButton;
        private DevComponents.DotNetBar.ButtonItem optionsMenuItem;
        private DevComponents.DotNetBar.Controls.Line separatorLine;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.TableLayoutPanel regionLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel regionGroup;
        private IXVANOR.Controls.RingSelector.UserControlRingSelector ringSelector;
        private DevComponents.DotNetBar.Controls.GroupPanel parametersGroup;
        private System.Windows.Forms.TableLayoutPanel parametersLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel dimensionsGroup;
        private System.Windows.Forms.TableLayoutPanel dimensionsLayout;
        private System.Windows.Forms.PictureBox comfortIcon;
        private IXVANOR.Controls.NumericUpDownCustom comfortInput;
        private DevComponents.DotNetBar.Controls.GroupPanel adaptationGroup;
        private System.Windows.Forms.TableLayoutPanel adaptationLayout;
        private IXVANOR.Controls.NumericUpDownCustom angleLocalInput;
        private System.Windows.Forms.PictureBox initialAdaptationAngleIcon;
        private IXVANOR.Controls.NumericUpDownCustom angleInput;
        private System.Windows.Forms.PictureBox angleIcon;
        private System.Windows.Forms.TableLayoutPanel heightsLayout;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry secondRingSelector;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry sideCurveSelector;
        private DevComponents.DotNetBar.Controls.GroupPanel sideGroup;
        private System.Windows.Forms.TableLayoutPanel profileLayout;
        private System.Windows.Forms.TableLayoutPanel sideHeightLayout;
        private IXVANOR.Controls.NumericUpDownCustom bottomInput;
        private System.Windows.Forms.PictureBox bottomLengthIcon;
        private System.Windows.Forms.TableLayoutPanel bottomLayout;
        private System.Windows.Forms.PictureBox sideLengthIcon;
        private IXVANOR.Controls.NumericUpDownCustom lateralInput;
        private System.Windows.Forms.TableLayoutPanel sideLengthLayout;
        private System.Windows.Forms.PictureBox topLengthIcon;
        private IXVANOR.Controls.NumericUpDownCustom topInput;
        private DevComponents.DotNetBar.Controls.GroupPanel lengthsGroup;
        private System.Windows.Forms.TableLayoutPanel lengthsLayout;
        private IXVANOR.Controls.NumericUpDownCustom bottomHeightInput;
        private IXVANOR.Controls.NumericUpDownCustom profileSideHeightInput;
        private IXVANOR.Controls.NumericUpDownCustom profileTopHeightInput;
        private System.Windows.Forms.PictureBox topHeightIcon;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry profileTopSelector;
        private System.Windows.Forms.PictureBox bottomHeightIcon;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry midProfileSelector;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry bottomProfileSelector;
        private System.Windows.Forms.PictureBox sideHeightIcon;
        private DevComponents.DotNetBar.Controls.GroupPanel heightsGroup;
        private System.Windows.Forms.TableLayoutPanel topHeightLayout;
        private IXVANOR.Controls.NumericUpDownCustom sideBottomInput;
        private System.Windows.Forms.PictureBox sideTopIcon;
        private System.Windows.Forms.PictureBox sideBottomIcon;
        private IXVANOR.Controls.NumericUpDownCustom sideTopInput;
        private System.Windows.Forms.Panel footerPanel;
        private DevComponents.DotNetBar.Controls.Line topDivider;
        private DevComponents.DotNetBar.Controls.Line bottomDivider;
        /// <summary>
        /// Redo button, switched off whenever PushUndoState adds an entry and kept on only while
        /// entries remain after the current stack index.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX buttonXRedo;
        /// <summary>
        /// Undo button, switched on after each stored entry and off once undo reaches the entry at
        /// index 0.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX buttonUndo;
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlRingByCurve"/> class.
        /// </summary>
        public UserControlRingByCurve() : base(RGLocalization.Common.comRingByCurve)
        {
            // The flag is static, so it is shared by every instance of this control; setting it
            // here makes the handlers that test it ignore events raised while the designer code
            // and texts set up the controls.
            isUpdatingControls = true;
            // Created before InitializeComponent so the stack already exists if any control event
            // reaches PushUndoState or the undo and redo handlers during setup.
            this.undoStack = new EvroTra.Tools.UndooRedoStack<EvroTra.Geometry.RingByCurveParameters>();
            InitializeComponent();

            //Localization
            InitializeTexts();

            // enable the base group theming
            ThemeColors.SetForegroundColor(this.regionGroup);
            ThemeColors.SetForegroundColor(this.parametersGroup);

            ThemeColors.SetForegroundColor(this.dimensionsGroup);
            ThemeColors.SetForegroundColor(this.adaptationGroup);
            ThemeColors.SetForegroundColor(this.lengthsGroup);
            ThemeColors.SetForegroundColor(this.heightsGroup);
            ThemeColors.SetForegroundColor(this.sideGroup);

            // Subscribed after InitializeComponent so ringSelector exists; region and size changes
            // are routed to OnRingSelectorChanged.
            this.ringSelector.OnChanged += this.OnRingSelectorChanged;
        }

        /// <summary>
        /// Records the ring's parameters as they are before an edit, so an undo can return to them;
        /// callers invoke it before they replace Parameters.
        /// </summary>
        private void PushUndoState()
        {
            // Nothing is stored before a ring exists, and parameters equal by == to the stack's
            // current entry are not stored again, so repeated events with no change add no entry.
            if (this.currentRing == null || undoStack.Current == this.currentRing.Parameters)
                return;
            
            // A duplicate is stored so later edits to the ring's live Parameters cannot rewrite
            // the entry. After a new entry undo is enabled and redo disabled.
            this.undoStack.Add(this.currentRing.Parameters.Duplicate());
            this.buttonUndo.Enabled = true;
            this.buttonXRedo.Enabled = false;
        }

        /// <summary>
        /// Undo button clicked
        /// </summary>
        private void OnUndoClicked(object sender, EventArgs eventArgs)
        {
            // An Index below zero means nothing has been stored yet.
            if (undoStack.Index < 0 || undoStack.Current == null)
                return;

            undoStack.MovePrevious();
            // With entries at indexes 0 to 2 and Index 2, one undo moves to 1 and leaves undo
            // enabled; a second moves to 0 and disables it, so index 0 is the oldest state
            // reachable.
            this.buttonUndo.Enabled = undoStack.Index > 0;  // don't let them get to the initial stack value
            this.buttonXRedo.Enabled = true;

            // populating interface values with the undo profile values
            LoadParameters(undoStack.Current, this.currentRing.Region, this.currentRing.Size);
            // updating ring by curve
            this.currentRing.Parameters = undoStack.Current.Duplicate();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Redo button clicked
        /// </summary>
        private void OnRedoClicked(object sender, EventArgs eventArgs)
        {
            // Nothing to redo when Index already sits on the last entry, for example Count 3 and
            // Index 2.
            if (undoStack.Index >= undoStack.Count - 1)
                return;

            undoStack.MoveNext();
            if (undoStack.Current == null)
                return;
            // Redo stays enabled only while entries remain past the new Index: with Count 3,
            // moving from 1 to 2 gives 2 < 2, which is false.
            this.buttonXRedo.Enabled = undoStack.Index < undoStack.Count - 1;
            this.buttonUndo.Enabled = true;

            // populating interface values with the undo profile values
            LoadParameters(undoStack.Current, this.currentRing.Region, this.currentRing.Size);
            // updating ring by curve
            this.currentRing.Parameters = undoStack.Current.Duplicate();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets the edited measurement from the tag of the clicked control.
        /// </summary>
        private void SetEditTargetFromTag(object sender, EventArgs e)
        {
            // The target name comes from the Tag string of the clicked control; a sender that is
            // not a UserControl, or a tag that is not a string, gives null, which TryParse
            // rejects, and then no redraw happens.
            string tag = (sender as UserControl)?.Tag as string;
            if (!Enum.TryParse(tag, out editTarget))
                return;

            // The views are redrawn after editTarget changes, as in every target handler in this
            // class.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets Step0, the same value that OnDefaultTargetChecked and OnBaseTargetToggled set.
        /// </summary>
        private void OnDefaultTargetClicked(object sender, EventArgs e)
        {
            editTarget = EditTarget.Step0;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Initializes localization text components.
        /// </summary>
        private void InitializeTexts()
        {
            this.SetTopic(RGLocalization.Localize.sRing_by_Curve);

            ((Control)this.regionGroup).Text = RGLocalization.Localize.sRegion;
            ((Control)this.parametersGroup).Text = RGLocalization.Localize.sParameters;
            // One ToolTip is shared by each icon and its input so both show the same text. Tips
            // close after 5000 ms and wait 500 ms before first showing or reshowing, and
            // ShowAlways shows them even when the containing form is not active.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(topLengthIcon, RGLocalization.Localize.sTotal_Top_Length);
            toolTip.SetToolTip(topInput, RGLocalization.Localize.sTotal_Top_Length);
            toolTip.SetToolTip(sideLengthIcon, RGLocalization.Localize.sTotal_Side_Length);
            toolTip.SetToolTip(lateralInput, RGLocalization.Localize.sTotal_Side_Length);
            toolTip.SetToolTip(bottomLengthIcon, RGLocalization.Localize.sTotal_Bottom_Length);
            toolTip.SetToolTip(bottomInput, RGLocalization.Localize.sTotal_Bottom_Length);
            // The profile selectors take their tip text through their own property rather than the
            // shared ToolTip.
            profileTopSelector.CustomToolTipMainText = RGLocalization.Localize.sTop_Profile;
            midProfileSelector.CustomToolTipMainText = RGLocalization.Localize.sMid_Profile;
            bottomProfileSelector.CustomToolTipMainText = RGLocalization.Localize.sBottom_Profile;
            toolTip.SetToolTip(topHeightIcon, RGLocalization.Localize.sExternal_Top_Height);
            toolTip.SetToolTip(profileTopHeightInput, RGLocalization.Localize.sExternal_Top_Height);
            toolTip.SetToolTip(sideHeightIcon, RGLocalization.Localize.sExternal_Side_Height);
            toolTip.SetToolTip(profileSideHeightInput, RGLocalization.Localize.sExternal_Side_Height);
            toolTip.SetToolTip(bottomHeightIcon, RGLocalization.Localize.sExternal_Bottom_Height);
            toolTip.SetToolTip(bottomHeightInput, RGLocalization.Localize.sExternal_Bottom_Height);
            toolTip.SetToolTip(sideTopIcon, RGLocalization.Localize.sSide_Top);
            toolTip.SetToolTip(sideTopInput, RGLocalization.Localize.sSide_Top);
            toolTip.SetToolTip(sideBottomIcon, RGLocalization.Localize.sSide_Bottom);
            toolTip.SetToolTip(sideBottomInput, RGLocalization.Localize.sSide_Top);
            toolTip.SetToolTip(angleInput, RGLocalization.Localize.sAngle);
            toolTip.SetToolTip(angleIcon, RGLocalization.Localize.sAngle);
            toolTip.SetToolTip(angleLocalInput, RGLocalization.Localize.sInitial_Adaptation_Angle);
            toolTip.SetToolTip(initialAdaptationAngleIcon, RGLocalization.Localize.sInitial_Adaptation_Angle);
            toolTip.SetToolTip(comfortInput, RGLocalization.Localize.sConfort);
            toolTip.SetToolTip(comfortIcon, RGLocalization.Localize.sConfort);
            toolTip.SetToolTip(okButton, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(helpButton, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(cancelButton, RGLocalization.Localize.sCancel);
        }

        /// <summary>
        /// Handles the ring region selection on change.
        /// </summary>
        private void OnRingSelectorChanged(object sender, IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            // Ignored while isUpdatingControls is set.
            if (isUpdatingControls) return;

            // The entry is pushed before Region and Size change, so an undo returns to the
            // parameters in place before this selection.
            PushUndoState();
            if (isUpdatingControls)
                return;
            if (this.currentRing != null)
            {
                // The ring takes the region name and size from the selector before ResetParameters
                // and UpdateGumballPlanes run.
                this.currentRing.Region = this.ringSelector.GetRegion().Name;
                this.currentRing.Size = this.ringSelector.GetSize();
            }
            this.ResetParameters();
            this.UpdateGumballPlanes();
            // The selected size is passed to IXVANOR.Register.SaveOnCu under the
            // product-and-version settings key, with the value name read from string table entry
            // 50781.
            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(50781), this.ringSelector.GetSize());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Called when the cancel button is pressed.
        /// </summary>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            // KillControl is called with false here and with true in OnOkClicked; that flag is the
            // only difference between the two buttons.
            this.KillControl(false);
        }

        /// <summary>
        /// Called when the OK button is pressed.
        /// </summary>
        private void OnOkClicked(object sender, EventArgs e)
        {
            this.KillControl(true);
        }

        /// <summary>
        /// Opens RhinoGold help documentation page.
        /// </summary>
        private void OnHelpClicked(object sender, EventArgs e)
        {
            // The help topic passed to RunHelp is read from string table entry 150803.
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(150803));
        }

        /// <summary>
        /// Updates the values in the command options when the NUD values change
        /// </summary>
        private void OnResetClicked(object sender, EventArgs e)
        {
            // Needs an existing ring and is skipped while isUpdatingControls is set.
            if (isUpdatingControls || currentRing == null) return;

            this.PushUndoState();
            // Parameters are rebuilt from every control rather than patched, so all values on the
            // panel are applied together.
            this.currentRing.Parameters = this.ReadParametersFromControls();
            this.UpdateGumballPlanes();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Updates the values in the command options when the NUD values change in the case of pressing enter
        /// </summary>
        private void OnNumericKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key is handled; other keys pass through untouched.
            if (e.KeyCode != Keys.Return)
                return;

            // Reading Value makes NumericUpDown validate any text typed so far, so pressing Enter
            // commits the edit without the control losing focus.
            if (sender is NumericUpDown nud)
                nud.Value = nud.Value;
        }

        /// <summary>
        /// This event occurs when the profile curve is changed
        /// </summary>
        private void OnProfileChanged(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs arg)
        {
            // Unlike the reset handler, this one does not test isUpdatingControls, so a profile
            // change while controls are being filled still updates an existing ring.
            if (this.currentRing == null)
                return;

            this.PushUndoState();

            // As in the reset handler, all parameters are rebuilt from the controls, then the
            // gumballs are repositioned and the views redrawn.
            this.currentRing.Parameters = this.ReadParametersFromControls();
            this.UpdateGumballPlanes();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnSideTargetClicked(object sender, EventArgs e)
        {
            // Selects Step3 as the measurement being edited.
            editTarget = EditTarget.Step3;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnTopTargetClicked(object sender, EventArgs e)
        {
            // Selects Step2 as the measurement being edited.
            editTarget = EditTarget.Step2;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnAngleTargetClicked(object sender, EventArgs e)
        {
            // Selects Step1 as the measurement being edited.
            editTarget = EditTarget.Step1;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnDefaultTargetChecked(object sender, EventArgs e)
        {
            // Selects Step0, as OnDefaultTargetClicked also does.
            editTarget = EditTarget.Step0;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnLengthTargetClicked(object sender, EventArgs e)
        {
            // Selects Step4 as the measurement being edited.
            editTarget = EditTarget.Step4;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnSideCurveChanged(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs arg)
        {
            if (isUpdatingControls)
                return;
            // A ring is built only once both the side curve and the second ring curve are chosen;
            // until then the change is ignored.
            if (sideCurveSelector.SideCurve == null || secondRingSelector.SecondRing == null)
                return;
            if (isUpdatingControls)
                return;

            // Before the first ring exists PushUndoState returns at once, so creating the ring
            // adds no undo entry.
            PushUndoState();

            if (this.currentRing == null)
            {
                // On the first complete selection the ring is built from all controls on
                // ringPlane, its OnChange is wired to OnRingParametersChanged, and gumballs are
                // created; this path calls neither UpdateGumballPlanes nor Redraw itself.
                this.currentRing = new EvroTra.Geometry.RingByCurve(
                    ReadParametersFromControls(),
                    this.ringPlane);

                this.currentRing.OnChange += OnRingParametersChanged;

                this.CreateGumballs();
            }
            else
            {
                EvroTra.Geometry.RGCurve sideCurve = sideCurveSelector.SideCurve;

                // Later changes copy the current parameters through the copy constructor and
                // replace only the side curve. The copy is then assigned, so the ring receives a
                // new object rather than having its current one changed.
                EvroTra.Geometry.RingByCurveParameters paramCopy =
                    new EvroTra.Geometry.RingByCurveParameters(this.currentRing.Parameters)
                {
                    SideCurve = sideCurve
                };

                this.currentRing.Parameters = paramCopy;
                this.UpdateGumballPlanes();
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void OnSecondRingChanged(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs arg)
        {
            if (isUpdatingControls)
                return;
            // Same two-curve requirement as OnSideCurveChanged: both selections must be present.
            if (sideCurveSelector.SideCurve == null || secondRingSelector.SecondRing == null)
                return;
            if (isUpdatingControls)
                return;

            PushUndoState();

            if (this.currentRing == null)
            {
                // Builds the ring the same way as OnSideCurveChanged when this is the selection
                // that completes the pair.
                this.currentRing = new EvroTra.Geometry.RingByCurve(
                    ReadParametersFromControls(),
                    this.ringPlane);

                this.currentRing.OnChange += OnRingParametersChanged;

                this.CreateGumballs();
            }
            else
            {
                EvroTra.Geometry.RGCurve frontCurve = secondRingSelector.SecondRing;

                // Only SecondRingCurve is replaced in the copy; every other parameter keeps the
                // ring's current value.
                EvroTra.Geometry.RingByCurveParameters paramCopy =
                    new EvroTra.Geometry.RingByCurveParameters(this.currentRing.Parameters)
                {
                    SecondRingCurve = frontCurve
                };
                this.currentRing.Parameters = paramCopy;
                this.UpdateGumballPlanes();
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void OnProfileTargetClicked(object sender, EventArgs e)
        {
            // Selects Step5 as the measurement being edited.
            editTarget = EditTarget.Step5;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnBaseTargetToggled(object sender, EventArgs e)
        {
            // Selects Step0, the same value as the default target handlers.
            editTarget = EditTarget.Step0;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnHeightTargetClicked(object sender, EventArgs e)
        {
            // Selects Step7 as the measurement being edited.
            editTarget = EditTarget.Step7;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
