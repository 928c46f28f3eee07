/*
 * A small borderless WinForms panel that edits one EmbossOperation in place. On Load it looks at
 * the operation's runtime type and shows, hides or re-purposes the shared controls. It then calls
 * SetValuesUI, which copies the operation's values into those controls. Each control handler
 * writes its value straight back into the same operation object, usually sets NeedToBeCalculate,
 * and raises OnSettingsDialogChange so the owner can refresh. The settingIsDone flag ties these
 * together: it stays false while controls are filled from code, so handlers do not echo those
 * values back.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Drawing;
using System.Windows.Forms;

using RhinoEmboss.Commands.Emboss.Selectors;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.UI.Dialogs;
using LocalizationGlobal.Localization;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{

    /// <summary>
    /// Several controls carry different meanings per operation type. The angle box holds Height or
    /// smoothing Strength, and the offset box holds Offset, brush Size or a rotation Angle. Any
    /// change to the type tests in the Load handler must match the type tests in SetValuesUI and in
    /// the handlers.
    /// </summary>
    public class OperationSettingsDlg : Form
    {
        #region Events

        /// <summary>
        /// Raised after each applied edit, usually with null args. The side combo passes a
        /// SetingsChangedArgs instead, whose InfalteChanged is set for profile operations, so
        /// subscribers must allow for a null second argument.
        /// </summary>
        public event EventHandler<SetingsChangedArgs> OnSettingsDialogChange;

        #endregion // End Events

        #region Attributes

        /// <summary>
        /// Positions in comboModelSides recorded when Load rebuilds that list for profile
        /// operations. With the usual empty list they come out as 0, 1 and 2. For other operation
        /// types all three keep their default of 0.
        /// </summary>
        private int indexModelType;

        /// <summary>
        /// Compared against SelectedIndex both in comboSide_SelectedIndexChanged and in
        /// SetValuesUI, so the three indices must stay in step with the order the items are added.
        /// </summary>
        private int indexSideUp;
        private int indexSideDown;

        /// <summary>
        /// Read from the active document when the form is built and raised to at least 0.01 in the
        /// constructor. It is the lowest value the offset box accepts.
        /// </summary>
        private double modelTolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

        /// <summary>
        /// False while the form loads and while SetValuesUI writes controls. Handlers that check it
        /// return at once, so programmatic value changes are not written back into the operation.
        /// </summary>
        private bool settingIsDone = false;                         // To avoid loop updating the values
        /// <summary>
        /// Snapshot made with Duplicate before any edit, kept for the cancel button.
        /// </summary>
        private readonly EmbossOperation oldOperation;              // To undo when cancel button is pressed
        /// <summary>
        /// The same object the caller passed in, so every handler edits the caller's operation live
        /// rather than a copy.
        /// </summary>
        private EmbossOperation embossOperation;                    // Current operation
        private System.ComponentModel.IContainer components;        // Controles forms
        public System.Windows.Forms.ImageList imageListBrushes;     // List of brushes miniatures
        private Button reliefColorButton;
        /// <summary>
        /// Shows Height for IHasHeight operations and Strength (whole numbers 1 to 10) for smooth
        /// operations.
        /// </summary>
        private NumericUpDown angle;
        /// <summary>
        /// Shows Offset for profile operations, Size for mouse operations and a rotation Angle
        /// (maximum 360) for height-field operations.
        /// </summary>
        private NumericUpDown offset;
        private Button darkcyanButton;
        private Button whiteButton;
        private Button blueButton;
        private Button magentaButton;
        private Button redButton;
        private Button yellowButton;
        private Panel reliefSettingsPanel;
        /// <summary>
        /// Preview of the current brush or height bitmap, or a placeholder image; clicking it opens
        /// the matching selector.
        /// </summary>
        private PictureBox imageBrushTexture;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        private DevComponents.DotNetBar.ButtonX buttonCancell;
        private DevComponents.DotNetBar.ButtonX buttonGotHelp;
        /// <summary>
        /// Drawn as a toggle button, with its image swapped between the ON and OFF pictures to show
        /// DeleteInsideNestedCurves.
        /// </summary>
        private CheckBox deleteInsideNestedCurves;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// Filled in InitializeComponent as Add, Substract, Highest union, Lowest union, Absolute.
        /// Load may remove items, so code matches items by reference, not by index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboReliefType;
        private DevComponents.Editors.ComboItem comboReliefTypeItem1;
        private DevComponents.Editors.ComboItem comboReliefTypeItem4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// Holds Up then Down by default, which lines up with casting SelectedIndex to Side.
        /// Profile operations replace these with three inflate modes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboModelSides;
        private DevComponents.Editors.ComboItem comboSideUp;
        private DevComponents.Editors.ComboItem comboSideDown;
        private PictureBox iconAngle;
        private NumericUpDown valueZStart;
        private PictureBox iconOffset;
        private PictureBox iconHeight;
        private DevComponents.Editors.ComboItem comboReliefType2;
        private DevComponents.Editors.ComboItem comboReliefType3;
        private DevComponents.Editors.ComboItem comboReliefType5;
        /// <summary>
        /// Bound to AutoSmooth for profile operations and to Acumulate for carbon brush operations;
        /// hidden otherwise.
        /// </summary>
        private CheckBox acum;
        #endregion // End Attributes

        /// <summary>
        /// Used by SetValuesUI to re-invoke itself on the form's thread when called from another
        /// thread.
        /// </summary>
        private delegate void UiUpdateDelegate();

        #region Constructors

        /// <summary>
        /// The operation is taken by ref but only its reference is stored; Duplicate is called on
        /// it at once, so it must not be null.
        /// </summary>
        public OperationSettingsDlg(ref EmbossOperation operation)
        {
            // Kept false until Load finishes, so value changes raised while controls are created
            // do nothing.
            settingIsDone = false;   // To avoid updating the interface 
            this.InitializeComponent();
            embossOperation = operation;
            // Taken after InitializeComponent but before Load, so the snapshot holds the values as
            // they were before this form could change them.
            oldOperation = operation.Duplicate();
            // Model tolerance can't be 0 in this application
            if (modelTolerance < 0.01)
                modelTolerance = 0.01;
            // Restyles the two group panels, the checkbox and both combos through the shared style
            // helper.
            this.ApplyThemeColors();
        }

        #endregion // End Constructors

        #region ApplyThemeColors
        private void ApplyThemeColors()
        {
            Utils.ExtensionStyles.SetStyleColor(groupPanel2);
            Utils.ExtensionStyles.SetStyleColor(groupPanel1);
            Utils.ExtensionStyles.SetStyleColor(acum);
            Utils.ExtensionStyles.SetStyleColor(comboReliefType);
            Utils.ExtensionStyles.SetStyleColor(comboModelSides);
        }
        #endregion

        #region Events treatment

        /// <summary>
        /// Localises texts first, then configures controls by operation type. Item removal from
        /// comboReliefType must come after FormLanguageChange, which still sets texts on every
        /// item. Mouse operations are handled first and can be narrowed further below by the
        /// else-if chain.
        /// </summary>
        private void OperationSettingsDlg_Load(object sender, EventArgs e)
        {

            FormLanguageChange();

            if (embossOperation is EmbossOperationMouse)
            {
                iconOffset.Image = ImageResources2.IcoOffset_Image;
                iconHeight.Visible = false;
                valueZStart.Visible = false;
                groupPanel2.Visible = false;
                deleteInsideNestedCurves.Visible = false;

                // Items are removed from the end of the designer order, so three removals leave
                // only Add and Substract. This relies on the order set in InitializeComponent.
                comboReliefType.Items.RemoveAt(comboReliefType.Items.Count - 1);
                comboReliefType.Items.RemoveAt(comboReliefType.Items.Count - 1);
                comboReliefType.Items.RemoveAt(comboReliefType.Items.Count - 1);

                if (embossOperation is EmbossOperationSmooth)
                {
                    // Smooth operation
                    groupPanel1.Visible = false;
                    // For smoothing, the angle box carries an integer Strength from 1 to 10
                    // instead of a height.
                    angle.Minimum = 1;
                    angle.Maximum = 10;
                    angle.DecimalPlaces = 0;
                    angle.Increment = 1;
                }

                if (embossOperation is EmbossOperationCarbonBrush)
                {
                    // Carbon brush has Acumulate property
                    acum.Text = Localize.sAcumulate;
                    acum.Visible = true;
                }
            }

            // The first matching type test wins in this chain, so an operation matching more than
            // one test is configured only by the earliest branch.
            if (embossOperation is EmbossOperationByProfile)
            {
                // Emboss operation
                angle.Visible = true;
                offset.Visible = true;
                iconAngle.Visible = true;
                iconOffset.Visible = true;
                iconOffset.Image = ImageResources2.IcoOffset_Image;
                deleteInsideNestedCurves.Visible = true;
                acum.Visible = true;

                groupPanel2.Text = Localize.sInflate_Mode;

                // The side combo is rebuilt as three inflate modes. The indices Items.Add returns
                // are stored so the handler and SetValuesUI can tell the modes apart.
                comboModelSides.Items.Clear();
                indexModelType = comboModelSides.Items.Add(Localize.sNone);
                indexSideUp = comboModelSides.Items.Add(Localize.sInflate);
                indexSideDown = comboModelSides.Items.Add(Localize.sInflate_by_Curve);
            }
            else if (embossOperation is EmbossOperationExtrude)
            {
                // Extrude operation
                angle.Visible = true;
                offset.Visible = false;
                iconAngle.Visible = true;
                iconOffset.Visible = false;
                deleteInsideNestedCurves.Visible = true;
                groupPanel2.Visible = false;
            }
            else if (embossOperation is EmbossOperationHeightField)
            {
                // Height field imageBit
                angle.Visible = true;
                offset.Visible = true;
                iconAngle.Visible = true;
                iconOffset.Visible = true;
                // The offset box is re-used here for a rotation angle, shown with a rotation icon;
                // SetValuesUI raises its maximum to 360.
                iconOffset.Image = ImageResources2.IcoRoation;
                deleteInsideNestedCurves.Visible = false;
                groupPanel2.Visible = false;
            }
            else if (embossOperation is IGeometricBased)
            {
                angle.Visible = false;
                offset.Visible = false;
                iconAngle.Visible = false;
                iconOffset.Visible = false;
                deleteInsideNestedCurves.Visible = false;
                groupPanel2.Visible = true;
                groupPanel1.Visible = true;

                // Removed by reference, so geometric-based operations are left with Add, Highest
                // union, Lowest union and Absolute.
                comboReliefType.Items.Remove(comboReliefType5);

                iconHeight.Visible = false;
                valueZStart.Visible = false;
            }
            else if (embossOperation is EmbossOperationByHeight)
            {
                offset.Visible = false;
                iconOffset.Visible = false;
                angle.Visible = true;
                iconAngle.Visible = true;
                deleteInsideNestedCurves.Visible = false;
                groupPanel2.Visible = false;
            }
            else if (embossOperation is StampOperation)
            {
                deleteInsideNestedCurves.Visible = false;
                offset.Visible = false;
                valueZStart.Visible = false;
                iconOffset.Visible = false;
                angle.Visible = true;
                iconAngle.Visible = true;
                groupPanel2.Visible = false;
            }
            // Handlers are enabled before SetValuesUI. SetValuesUI clears the flag again while it
            // writes and sets it back when done.
            settingIsDone = true;
            SetValuesUI();
        }

        /// <summary>
        /// Wired to reliefColorButton. It opens a colour picker seeded with the operation's colour
        /// and applies the choice only on OK. It raises the change event either way, then closes
        /// this form.
        /// </summary>
        private void reliefSettingsPanel_Click(object sender, EventArgs e)
        {
            ColorDialog myDialog = new ColorDialog
            {
                AllowFullOpen = true,
                Color = embossOperation.Color
            };
            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                // Refresh deped on the operation
                embossOperation.Color = myDialog.Color;
            }
            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);

            Close();
        }

        /// <summary>
        /// Shared by the six swatch buttons: the applied colour is the clicked button's BackColor,
        /// so changing a swatch's BackColor in the designer changes the colour applied. The form
        /// closes even when the sender is not a Button.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            Button colorButton = sender as Button;
            if (colorButton != null)
            {
                // Refresh depending on the operation
                embossOperation.Color = colorButton.BackColor;
                if (OnSettingsDialogChange != null)
                    OnSettingsDialogChange(this, null);
            }

            Close();
        }


        /// <summary>
        /// Wired to CheckedChanged with no settingIsDone check. It also runs when SetValuesUI
        /// assigns Checked, and it marks the operation for recalculation without raising the change
        /// event.
        /// </summary>
        private void btnDeleteNested_Click(object sender, EventArgs e)
        {
            embossOperation.DeleteInsideNestedCurves = deleteInsideNestedCurves.Checked;
            deleteInsideNestedCurves.Image = embossOperation.DeleteInsideNestedCurves
                ? ImageResources2.DeleteInsideON
                : ImageResources2.DeleteInsideOFF;

            embossOperation.NeedToBeCalculate = true;
        }

        /// <summary>
        /// Also has no settingIsDone check. For profile operations it acts only when the value
        /// really differs, so SetValuesUI writing the same value is a no-op. For carbon brush it
        /// writes and marks every time but raises no event.
        /// </summary>
        private void acum_CheckedChanged(object sender, EventArgs e)
        {
            if (embossOperation is EmbossOperationByProfile)
            {
                var operation = embossOperation as EmbossOperationByProfile;

                if (operation.AutoSmooth != acum.Checked)
                {
                    operation.AutoSmooth = acum.Checked;
                    operation.NeedToBeCalculate = true;
                    if (OnSettingsDialogChange != null)
                        OnSettingsDialogChange(this, null);
                }
            }
            else if (embossOperation is EmbossOperationCarbonBrush)
            {
                var operation = embossOperation as EmbossOperationCarbonBrush;
                operation.Acumulate = acum.Checked;
                operation.NeedToBeCalculate = true;
            }
        }

        /// <summary>
        /// Both type tests are independent, so an operation that has a height and is also a smooth
        /// operation gets both values from the same box. NeedToBeCalculate is not set here.
        /// </summary>
        private void angle_ValueChanged(object sender, EventArgs e)
        {
            // We don't want to reflex changes while we are updating formulary
            if (!settingIsDone)
                return;

            if (embossOperation is IHasHeight)
            {
                (embossOperation as IHasHeight).Height = (double)angle.Value;
            }
            if (embossOperation is EmbossOperationSmooth)
            {
                ((EmbossOperationSmooth)embossOperation).Strength = Convert.ToInt32(angle.Value);
            }
            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);
        }

        /// <summary>
        /// Writes the box into whichever property it stands for with the current operation type. It
        /// clamps the value first, so no stored value falls below the model tolerance.
        /// </summary>
        private void offset_ValueChanged(object sender, EventArgs e)
        {
            // We don't want to reflex changes while we are updating formulary
            if (!settingIsDone)
                return;

            // Assigning Value raises this handler again with the clamped value, which then passes
            // the check. With a tolerance of 0.01 and an entry of 0, the nested call stores 0.01
            // and raises the event, then the outer call stores 0.01 again.
            if (offset.Value < (decimal)modelTolerance)
                offset.Value = (decimal)modelTolerance;

            if (embossOperation is EmbossOperationMouse)
            {
                ((EmbossOperationMouse)embossOperation).Size = (double)offset.Value;
            }
            if (embossOperation is EmbossOperationByProfile)
            {
                ((EmbossOperationByProfile)embossOperation).Offset = (double)offset.Value;
            }
            if (embossOperation is EmbossOperationHeightField)
            {
                ((EmbossOperationHeightField)embossOperation).Angle = (double)offset.Value;
            }
            if (settingIsDone && OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);
        }

        /// <summary>
        /// Z start applies to every operation type, so it is written to the base class and always
        /// marks the operation for recalculation.
        /// </summary>
        private void valueZStart_ValueChanged(object sender, EventArgs e)
        {
            // We don't want to reflex changes while we are updating formulary
            if (!settingIsDone)
                return;

            embossOperation.ZStart = Convert.ToDouble(valueZStart.Value);
            embossOperation.NeedToBeCalculate = true;

            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);
        }

        /// <summary>
        /// Wired to the form's VisibleChanged. It re-reads every value from the operation whenever
        /// the form becomes visible, as long as it is now visible.
        /// </summary>
        private void pictureSelectBrush_Click(object sender, EventArgs e)
        {

            if (Visible)
                SetValuesUI();
        }

        /// <summary>
        /// Opens the picker that fits the operation: a texture picker for height fields and a brush
        /// picker, with pick-from-document, for profile operations. Geometric-based, extrude and
        /// mouse operations ignore the click.
        /// </summary>
        private void imageBrush_Click(object sender, EventArgs e)
        {
            if (embossOperation is IGeometricBased || embossOperation is EmbossOperationExtrude || embossOperation is EmbossOperationMouse)
                return;

            if (embossOperation is EmbossOperationHeightField)
            {
                var operationHeightField = embossOperation as EmbossOperationHeightField;
                TextureSelectorDlg textureSelectorDlg = new TextureSelectorDlg();
                DialogResult result = textureSelectorDlg.ShowDialog(this);
                // An empty name means the picker returned nothing, and the bitmap is left
                // unchanged. Otherwise the texture is looked up by exact name in the session
                // library and its bitmap is copied.
                string textureName = textureSelectorDlg.TextureFileName;
                if (string.IsNullOrEmpty(textureName))
                    return;
                RhinoEmboss.Kernel.Texture tex = SessionState.Instance.TextureLibrary.Textures.Find(t => t.Name == textureName);
                operationHeightField.BitmapInput = new Bitmap(tex.Bitmap);
                if (settingIsDone && OnSettingsDialogChange != null)
                    OnSettingsDialogChange(this, null);
            }

            // Height-field operations continue past the block above, so they also reach the
            // SetValuesUI call and the second change event at the end of this method.
            SelectorBrushDlg selectorBrushDlg = null;

            if (embossOperation is EmbossOperationByProfile || embossOperation is EmbossOperationMouse)
            {
                if (embossOperation is EmbossOperationByProfile)
                {
                    selectorBrushDlg = new SelectorBrushDlg(((EmbossOperationByProfile)embossOperation).Brush);
                }

                // loop while user want to select a brush from a curve in document
                while (true)
                {
                    selectorBrushDlg.ShowDialog();
                    if (!selectorBrushDlg.IsSelectingCurve)
                        break;

                    ObjRef objRef;
                    Rhino.Commands.Result rc = Rhino.Input.RhinoGet.GetOneObject(Localize.sSelect_a_Curve, false, ObjectType.Curve, out objRef);
                    if (objRef != null)
                    {
                        Curve curve = (Curve)objRef.Geometry();
                        if (curve != null)
                        {
                            curve = curve.ToNurbsCurve();
                            // Only open curves become brush templates; closed curves are skipped
                            // silently and the dialog reopens.
                            if (!curve.IsClosed)
                            {
                                // The template starts with a library-generated name, offered as
                                // the default in the name prompt. It is added to the library only
                                // when the prompt returns OK.
                                BrushTemplate brushTemplate = new BrushTemplate(curve, SessionState.Instance.BrushLibrary.GetNewBrushName());
                                InputBoxDlg inputBox = new InputBoxDlg
                                {
                                    TopicText = Localize.sPlease_type_a_name,
                                    Title = Localize.sRhinoEmboss,
                                    InputText = brushTemplate.Name
                                };

                                if (inputBox.ShowDialog() == DialogResult.OK)
                                {
                                    brushTemplate.Name = inputBox.InputText;
                                    SessionState.Instance.BrushLibrary.Brushes.Add(brushTemplate);
                                    selectorBrushDlg.RefreshList();
                                }
                            }
                        }
                    }
                    // Cleared so that reopening the dialog starts without a pending curve pick.
                    selectorBrushDlg.IsSelectingCurve = false;
                }
                // Update brushdata related with selection
                if (selectorBrushDlg.Brush != null)
                {
                    if (embossOperation is EmbossOperationByProfile)
                    {
                        ((EmbossOperationByProfile)embossOperation).Brush = selectorBrushDlg.Brush;
                    }
                }
            }
            // The preview is refreshed and the operation is marked even when the brush did not
            // change.
            SetValuesUI();
            embossOperation.NeedToBeCalculate = true;
            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);

            if (selectorBrushDlg != null)
                selectorBrushDlg.Dispose();
        }
        /// <summary>
        /// For profile operations the three entries map to Inflate and InflateUniform as none
        /// (false, false), Inflate (true, false) and Inflate by curve (true, true). For
        /// geometric-based operations the index is cast straight to Side, so Up must stay at 0 and
        /// Down at 1. Other types return without marking.
        /// </summary>
        private void comboSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            // We don't want to reflex changes while we are updating formulary
            if (!settingIsDone)
                return;

            SetingsChangedArgs args = new SetingsChangedArgs();

            if (embossOperation is EmbossOperationByProfile)
            {
                args.InfalteChanged = true;
                var embossOperationByProfile = embossOperation as EmbossOperationByProfile;
                if (comboModelSides.SelectedIndex == this.indexModelType)
                {
                    // Nothing to do
                    embossOperationByProfile.Inflate = false;
                    embossOperationByProfile.InflateUniform = false;
                }
                else if (comboModelSides.SelectedIndex == this.indexSideUp)
                {
                    embossOperationByProfile.Inflate = true;
                    embossOperationByProfile.InflateUniform = false;
                }
                else if (comboModelSides.SelectedIndex == this.indexSideDown)
                {
                    embossOperationByProfile.Inflate = true;
                    embossOperationByProfile.InflateUniform = true;
                }
            }
            else if (embossOperation is IGeometricBased)
            {
                (embossOperation as IGeometricBased).Side = (Side)comboModelSides.SelectedIndex;
            }
            else
            {
                // This should not happen
                return;
            }
            embossOperation.NeedToBeCalculate = true;
            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, args);
        }

        #endregion // End events traetment

        /// <summary>
        /// Items are matched by reference, so removed entries simply never match. If nothing
        /// matches, OperationType stays as it was, but the operation is still marked for
        /// recalculation and the event is raised.
        /// </summary>
        private void comboMixModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // We don't want to reflex changes while we are updating formulary
            if (!settingIsDone)
                return;

            if (comboReliefType.SelectedItem == comboReliefTypeItem1)
            {
                embossOperation.OperationType = EmbossOperation.OperationTypeEnum.Absolute;
            }
            else if (comboReliefType.SelectedItem == comboReliefTypeItem4)
            {
                embossOperation.OperationType = EmbossOperation.OperationTypeEnum.Add;
            }
            else if (comboReliefType.SelectedItem == comboReliefType5)
            {
                embossOperation.OperationType = EmbossOperation.OperationTypeEnum.Substract;
            }
            else if (comboReliefType.SelectedItem == comboReliefType2)
            {
                embossOperation.OperationType = EmbossOperation.OperationTypeEnum.UnionHighest;
            }
            else if (comboReliefType.SelectedItem == comboReliefType3)
            {
                embossOperation.OperationType = EmbossOperation.OperationTypeEnum.UnionLowest;
            }
            embossOperation.NeedToBeCalculate = true;
            if (OnSettingsDialogChange != null)
                OnSettingsDialogChange(this, null);
        }

        /// <summary>
        /// Points this form's field back at the snapshot from the constructor before closing, so
        /// anything read through this form afterwards sees the pre-edit values.
        /// </summary>
        private void buttonCancell_Click(object sender, EventArgs e)
        {
            embossOperation = oldOperation;
            Close();
        }

        /// <summary>
        /// No commit step is needed here, because each handler has already written into the
        /// operation.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonGotHelp_Click(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage(Localize.sWebHelpSettingsDlg);
        }

        #region Others

        /// <summary>
        /// Public refresh from the operation into the controls, safe to call from a worker thread
        /// because it marshals itself with Invoke. The guard flag is cleared for the whole write,
        /// so handlers that check it skip these assignments.
        /// </summary>
        public void SetValuesUI()
        {
            if (this.InvokeRequired)
                this.Invoke(new UiUpdateDelegate(SetValuesUI));
            else
            {
                settingIsDone = false;

                decimal val = (decimal)embossOperation.ZStart;
                // Assigned only when strictly between the box's Minimum and Maximum. With the
                // NumericUpDown defaults of 0 and 100, a ZStart of exactly 0 or 100 leaves the box
                // showing its old value.
                if (val > valueZStart.Minimum && val < valueZStart.Maximum)
                    valueZStart.Value = val;

                // Selecting by item reference lines up with the reference matching in
                // comboMixModel_SelectedIndexChanged.
                switch (embossOperation.OperationType)
                {
                    case EmbossOperation.OperationTypeEnum.Add:
                        comboReliefType.SelectedItem = comboReliefTypeItem4;
                        break;
                    case EmbossOperation.OperationTypeEnum.Substract:
                        comboReliefType.SelectedItem = comboReliefType5;
                        break;
                    case EmbossOperation.OperationTypeEnum.UnionHighest:
                        comboReliefType.SelectedItem = comboReliefType2;
                        break;
                    case EmbossOperation.OperationTypeEnum.UnionLowest:
                        comboReliefType.SelectedItem = comboReliefType3;
                        break;
                    case EmbossOperation.OperationTypeEnum.Absolute:
                        comboReliefType.SelectedItem = comboReliefTypeItem1;
                        break;
                }

                // If this changes Checked, it fires btnDeleteNested_Click through CheckedChanged,
                // because that handler does not check the guard flag.
                deleteInsideNestedCurves.Checked = embossOperation.DeleteInsideNestedCurves;
                deleteInsideNestedCurves.Image = embossOperation.DeleteInsideNestedCurves
                    ? ImageResources2.DeleteInsideON
                    : ImageResources2.DeleteInsideOFF;



                if (embossOperation is EmbossOperationByProfile)
                {
                    // Emboss operation
                    EmbossOperationByProfile operationEmboss = embossOperation as EmbossOperationByProfile;

                    val = (decimal)operationEmboss.Offset;
                    if (val > offset.Minimum && val < offset.Maximum)
                        offset.Value = val;

                    if (operationEmboss.Brush != null)
                    {
                        imageBrushTexture.Image = operationEmboss.Brush.GetBitmap(imageBrushTexture.Size);
                    }

                    acum.Checked = operationEmboss.AutoSmooth;

                    // The loops only select the stored index when it lies within the item count.
                    // The offset box is enabled only in the no-inflate mode; either inflate mode
                    // disables it.
                    if (!operationEmboss.Inflate)
                    {
                        for (int i = 0; i < comboModelSides.Items.Count; i++)
                        {
                            if (i == this.indexModelType)
                            {
                                comboModelSides.SelectedIndex = i;
                                offset.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (operationEmboss.InflateUniform)
                        {
                            for (int i = 0; i < comboModelSides.Items.Count; i++)
                            {
                                if (i == this.indexSideDown)
                                {
                                    comboModelSides.SelectedIndex = i;
                                    offset.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < comboModelSides.Items.Count; i++)
                            {
                                if (i == this.indexSideUp)
                                {
                                    comboModelSides.SelectedIndex = i;
                                    offset.Enabled = false;
                                }
                            }
                        }
                    }
                }
                else if (embossOperation is EmbossOperationMouse)
                {
                    // Mouse operation
                    EmbossOperationMouse operationMouse = embossOperation as EmbossOperationMouse;

                    // Offset = size
                    val = (decimal)operationMouse.Size;
                    if (val > offset.Minimum && val < offset.Maximum)
                        offset.Value = val;

                    if (operationMouse is EmbossOperationSmooth)
                    {
                        EmbossOperationSmooth ops = operationMouse as EmbossOperationSmooth;
                        // Angle = strength
                        angle.Value = (decimal)ops.Strength;
                    }

                    if (operationMouse is EmbossOperationCarbonBrush)
                    {
                        acum.Checked = (operationMouse as EmbossOperationCarbonBrush).Acumulate;
                    }

                }
                else if (embossOperation is EmbossOperationHeightField)
                {
                    // Height field bitmap
                    EmbossOperationHeightField operationHeightBitMap = embossOperation as EmbossOperationHeightField;
                    if (operationHeightBitMap.BitmapInput != null)
                    {
                        // The preview is a new bitmap scaled to the picture box size, so the
                        // operation's bitmap itself is not resized.
                        imageBrushTexture.Image = new Bitmap(operationHeightBitMap.BitmapInput, imageBrushTexture.Size);
                    }
                    // Maximum is raised before Value is set, so angles up to 360 fit. The stored
                    // Angle must also be at least the box's Minimum, or the assignment throws.
                    offset.Maximum = 360;
                    offset.Value = (decimal)operationHeightBitMap.Angle;
                }
                else
                {
                    // Operations with no brush or bitmap show a fixed placeholder image.
                    imageBrushTexture.Image = ImageResources2.ReliefSettingsKey;
                }
                if (embossOperation is IGeometricBased)
                {
                    // Any side other than Up selects index 1, the Down entry.
                    if ((embossOperation as IGeometricBased).Side == Side.Up)
                    {
                        comboModelSides.SelectedIndex = 0;
                    }
                    else
                    {
                        comboModelSides.SelectedIndex = 1;
                    }
                }

                if (embossOperation is IHasHeight)
                {
                    val = (decimal)(embossOperation as IHasHeight).Height;
                    // The same exclusive range check as Z start, so a Height equal to either bound
                    // of the angle box is not shown.
                    if (val > angle.Minimum && val < angle.Maximum)
                        angle.Value = val;
                }
                settingIsDone = true;
            }
        }

        /// <summary>
        /// Makes the form visible. That raises VisibleChanged, which calls SetValuesUI through
        /// pictureSelectBrush_Click.
        /// </summary>
        public void HideMe()
        {
            this.Visible = true;

        }

        /// <summary>
        /// Sets localised text on the group panels and on every combo item, including items that
        /// Load removes right after.
        /// </summary>
        private void FormLanguageChange()
        {

            groupPanel1.Text = Localize.sStyle;
            groupPanel2.Text = Localize.sSide;
            comboReliefTypeItem4.Text = Localize.sAdd;
            comboReliefType5.Text = Localize.sSubstract;
            comboReliefType2.Text = Localize.sHighest_Union;
            comboReliefType3.Text = Localize.sLowest_Union;
            comboReliefTypeItem1.Text = Localize.sAbsolute;
            comboSideUp.Text = Localize.sUp;
            comboSideDown.Text = Localize.sDown;
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list, then the form and its
        /// controls through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. Some handler names differ from what they are
        /// attached to: reliefColorButton runs reliefSettingsPanel_Click,
        /// deleteInsideNestedCurves.CheckedChanged runs btnDeleteNested_Click, the form's
        /// VisibleChanged runs pictureSelectBrush_Click, and comboReliefType runs
        /// comboMixModel_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationSettingsDlg));
            this.imageListBrushes = new System.Windows.Forms.ImageList(this.components);
            this.offset = new System.Windows.Forms.NumericUpDown();
            this.angle = new System.Windows.Forms.NumericUpDown();
            this.darkcyanButton = new System.Windows.Forms.Button();
            this.whiteButton = new System.Windows.Forms.Button();
            this.blueButton = new System.Windows.Forms.Button();
            this.magentaButton = new System.Windows.Forms.Button();
            this.redButton = new System.Windows.Forms.Button();
            this.yellowButton = new System.Windows.Forms.Button();
            this.reliefSettingsPanel = new System.Windows.Forms.Panel();
            this.acum = new System.Windows.Forms.CheckBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboReliefType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboReliefTypeItem4 = new DevComponents.Editors.ComboItem();
            this.comboReliefType5 = new DevComponents.Editors.ComboItem();
            this.comboReliefType2 = new DevComponents.Editors.ComboItem();
            this.comboReliefType3 = new DevComponents.Editors.ComboItem();
            this.comboReliefTypeItem1 = new DevComponents.Editors.ComboItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboModelSides = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboSideUp = new DevComponents.Editors.ComboItem();
            this.comboSideDown = new DevComponents.Editors.ComboItem();
            this.iconHeight = new System.Windows.Forms.PictureBox();
            this.valueZStart = new System.Windows.Forms.NumericUpDown();
            this.iconOffset = new System.Windows.Forms.PictureBox();
            this.iconAngle = new System.Windows.Forms.PictureBox();
            this.imageBrushTexture = new System.Windows.Forms.PictureBox();
            this.deleteInsideNestedCurves = new System.Windows.Forms.CheckBox();
            this.buttonGotHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancell = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.reliefColorButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angle)).BeginInit();
            this.reliefSettingsPanel.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueZStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBrushTexture)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListBrushes
            // 
            this.imageListBrushes.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListBrushes.ImageSize = new System.Drawing.Size(50, 50);
            this.imageListBrushes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // offset
            // 
            this.offset.DecimalPlaces = 2;
            this.offset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.offset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.offset.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.offset.Location = new System.Drawing.Point(122, 40);
            this.offset.Name = "offset";
            this.offset.Size = new System.Drawing.Size(65, 20);
            this.offset.TabIndex = 13;
            this.offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.offset.ValueChanged += new System.EventHandler(this.offset_ValueChanged);
            // 
            // angle
            // 
            this.angle.DecimalPlaces = 2;
            this.angle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.angle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.angle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.angle.Location = new System.Drawing.Point(122, 12);
            this.angle.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.angle.Name = "angle";
            this.angle.Size = new System.Drawing.Size(65, 20);
            this.angle.TabIndex = 12;
            this.angle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angle.ValueChanged += new System.EventHandler(this.angle_ValueChanged);
            // 
            // darkcyanButton
            // 
            this.darkcyanButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.darkcyanButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.darkcyanButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.darkcyanButton.Location = new System.Drawing.Point(235, 136);
            this.darkcyanButton.Name = "darkcyanButton";
            this.darkcyanButton.Size = new System.Drawing.Size(20, 20);
            this.darkcyanButton.TabIndex = 33;
            this.darkcyanButton.UseVisualStyleBackColor = false;
            this.darkcyanButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // whiteButton
            // 
            this.whiteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.whiteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.whiteButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.whiteButton.Location = new System.Drawing.Point(213, 136);
            this.whiteButton.Name = "whiteButton";
            this.whiteButton.Size = new System.Drawing.Size(20, 20);
            this.whiteButton.TabIndex = 34;
            this.whiteButton.UseVisualStyleBackColor = false;
            this.whiteButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // blueButton
            // 
            this.blueButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.blueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.blueButton.Location = new System.Drawing.Point(191, 136);
            this.blueButton.Name = "blueButton";
            this.blueButton.Size = new System.Drawing.Size(20, 20);
            this.blueButton.TabIndex = 35;
            this.blueButton.UseVisualStyleBackColor = false;
            this.blueButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // magentaButton
            // 
            this.magentaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.magentaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.magentaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.magentaButton.Location = new System.Drawing.Point(169, 136);
            this.magentaButton.Name = "magentaButton";
            this.magentaButton.Size = new System.Drawing.Size(20, 20);
            this.magentaButton.TabIndex = 36;
            this.magentaButton.UseVisualStyleBackColor = false;
            this.magentaButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // redButton
            // 
            this.redButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.redButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.redButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.redButton.Location = new System.Drawing.Point(147, 136);
            this.redButton.Name = "redButton";
            this.redButton.Size = new System.Drawing.Size(20, 20);
            this.redButton.TabIndex = 37;
            this.redButton.UseVisualStyleBackColor = false;
            this.redButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // yellowButton
            // 
            this.yellowButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.yellowButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yellowButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.yellowButton.Location = new System.Drawing.Point(257, 136);
            this.yellowButton.Name = "yellowButton";
            this.yellowButton.Size = new System.Drawing.Size(20, 20);
            this.yellowButton.TabIndex = 39;
            this.yellowButton.UseVisualStyleBackColor = false;
            this.yellowButton.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // reliefSettingsPanel
            // 
            this.reliefSettingsPanel.BackColor = System.Drawing.Color.White;
            this.reliefSettingsPanel.Controls.Add(this.acum);
            this.reliefSettingsPanel.Controls.Add(this.groupPanel1);
            this.reliefSettingsPanel.Controls.Add(this.groupPanel2);
            this.reliefSettingsPanel.Controls.Add(this.iconHeight);
            this.reliefSettingsPanel.Controls.Add(this.valueZStart);
            this.reliefSettingsPanel.Controls.Add(this.iconOffset);
            this.reliefSettingsPanel.Controls.Add(this.iconAngle);
            this.reliefSettingsPanel.Controls.Add(this.imageBrushTexture);
            this.reliefSettingsPanel.Controls.Add(this.angle);
            this.reliefSettingsPanel.Controls.Add(this.offset);
            this.reliefSettingsPanel.Location = new System.Drawing.Point(7, 5);
            this.reliefSettingsPanel.Name = "reliefSettingsPanel";
            this.reliefSettingsPanel.Size = new System.Drawing.Size(298, 124);
            this.reliefSettingsPanel.TabIndex = 42;
            // 
            // acum
            // 
            this.acum.AutoSize = true;
            this.acum.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.acum.Location = new System.Drawing.Point(206, 42);
            this.acum.Name = "acum";
            this.acum.Size = new System.Drawing.Size(87, 17);
            this.acum.TabIndex = 54;
            this.acum.Text = "NOT IN USE";
            this.acum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.acum.UseVisualStyleBackColor = true;
            this.acum.Visible = false;
            this.acum.CheckedChanged += new System.EventHandler(this.acum_CheckedChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.comboReliefType);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(199, 68);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(95, 45);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 53;
            this.groupPanel1.Text = "Style";
            // 
            // comboReliefType
            // 
            this.comboReliefType.DisplayMember = "Text";
            this.comboReliefType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboReliefType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReliefType.FormattingEnabled = true;
            this.comboReliefType.ItemHeight = 14;
            this.comboReliefType.Items.AddRange(new object[] {
            this.comboReliefTypeItem4,
            this.comboReliefType5,
            this.comboReliefType2,
            this.comboReliefType3,
            this.comboReliefTypeItem1});
            this.comboReliefType.Location = new System.Drawing.Point(4, 2);
            this.comboReliefType.Name = "comboReliefType";
            this.comboReliefType.Size = new System.Drawing.Size(82, 20);
            this.comboReliefType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboReliefType.TabIndex = 50;
            this.comboReliefType.SelectedIndexChanged += new System.EventHandler(this.comboMixModel_SelectedIndexChanged);
            // 
            // comboReliefTypeItem4
            // 
            this.comboReliefTypeItem4.Text = "Add";
            // 
            // comboReliefType5
            // 
            this.comboReliefType5.Text = "Substract";
            // 
            // comboReliefType2
            // 
            this.comboReliefType2.Text = "Highest union";
            // 
            // comboReliefType3
            // 
            this.comboReliefType3.Text = "Lowest union";
            // 
            // comboReliefTypeItem1
            // 
            this.comboReliefTypeItem1.Text = "Absolute";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.comboModelSides);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(99, 68);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(95, 45);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 52;
            this.groupPanel2.Text = "Mode";
            // 
            // comboModelSides
            // 
            this.comboModelSides.DisplayMember = "Text";
            this.comboModelSides.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboModelSides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModelSides.FormattingEnabled = true;
            this.comboModelSides.ItemHeight = 14;
            this.comboModelSides.Items.AddRange(new object[] {
            this.comboSideUp,
            this.comboSideDown});
            this.comboModelSides.Location = new System.Drawing.Point(3, 2);
            this.comboModelSides.Name = "comboModelSides";
            this.comboModelSides.Size = new System.Drawing.Size(82, 20);
            this.comboModelSides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboModelSides.TabIndex = 51;
            this.comboModelSides.SelectedIndexChanged += new System.EventHandler(this.comboSide_SelectedIndexChanged);
            // 
            // comboSideUp
            // 
            this.comboSideUp.Text = "Up";
            // 
            // comboSideDown
            // 
            this.comboSideDown.Text = "Down";
            // 
            // iconHeight
            // 
            this.iconHeight.Image = ((System.Drawing.Image)(resources.GetObject("iconHeight.Image")));
            this.iconHeight.Location = new System.Drawing.Point(206, 12);
            this.iconHeight.Name = "iconHeight";
            this.iconHeight.Size = new System.Drawing.Size(20, 18);
            this.iconHeight.TabIndex = 49;
            this.iconHeight.TabStop = false;
            // 
            // valueZStart
            // 
            this.valueZStart.DecimalPlaces = 2;
            this.valueZStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.valueZStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.valueZStart.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.valueZStart.Location = new System.Drawing.Point(228, 12);
            this.valueZStart.Name = "valueZStart";
            this.valueZStart.Size = new System.Drawing.Size(65, 20);
            this.valueZStart.TabIndex = 48;
            this.valueZStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueZStart.ValueChanged += new System.EventHandler(this.valueZStart_ValueChanged);
            // 
            // iconOffset
            // 
            this.iconOffset.Image = global::Resources.ImageResources2.IcoOffset_Image;
            this.iconOffset.Location = new System.Drawing.Point(96, 41);
            this.iconOffset.Name = "iconOffset";
            this.iconOffset.Size = new System.Drawing.Size(20, 18);
            this.iconOffset.TabIndex = 47;
            this.iconOffset.TabStop = false;
            // 
            // iconAngle
            // 
            this.iconAngle.Image = global::Resources.ImageResources2.IcoHeigth_Image;
            this.iconAngle.Location = new System.Drawing.Point(96, 14);
            this.iconAngle.Name = "iconAngle";
            this.iconAngle.Size = new System.Drawing.Size(20, 18);
            this.iconAngle.TabIndex = 46;
            this.iconAngle.TabStop = false;
            // 
            // imageBrushTexture
            // 
            this.imageBrushTexture.BackColor = System.Drawing.Color.White;
            this.imageBrushTexture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imageBrushTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imageBrushTexture.Location = new System.Drawing.Point(8, 12);
            this.imageBrushTexture.Name = "imageBrushTexture";
            this.imageBrushTexture.Size = new System.Drawing.Size(78, 77);
            this.imageBrushTexture.TabIndex = 45;
            this.imageBrushTexture.TabStop = false;
            this.imageBrushTexture.Click += new System.EventHandler(this.imageBrush_Click);
            // 
            // deleteInsideNestedCurves
            // 
            this.deleteInsideNestedCurves.Appearance = System.Windows.Forms.Appearance.Button;
            this.deleteInsideNestedCurves.AutoSize = true;
            this.deleteInsideNestedCurves.Image = global::Resources.ImageResources2.DeleteInsideON;
            this.deleteInsideNestedCurves.Location = new System.Drawing.Point(113, 133);
            this.deleteInsideNestedCurves.Name = "deleteInsideNestedCurves";
            this.deleteInsideNestedCurves.Size = new System.Drawing.Size(26, 26);
            this.deleteInsideNestedCurves.TabIndex = 50;
            this.deleteInsideNestedCurves.UseVisualStyleBackColor = true;
            this.deleteInsideNestedCurves.CheckedChanged += new System.EventHandler(this.btnDeleteNested_Click);
            // 
            // buttonGotHelp
            // 
            this.buttonGotHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonGotHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonGotHelp.Image = global::Resources.ImageResources2.ICO_BUTTON_HELP;
            this.buttonGotHelp.Location = new System.Drawing.Point(71, 133);
            this.buttonGotHelp.Name = "buttonGotHelp";
            this.buttonGotHelp.Size = new System.Drawing.Size(26, 32);
            this.buttonGotHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonGotHelp.TabIndex = 45;
            this.buttonGotHelp.Click += new System.EventHandler(this.buttonGotHelp_Click);
            // 
            // buttonCancell
            // 
            this.buttonCancell.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancell.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancell.Image = global::Resources.ImageResources2.ICO_BUTTON_CANCEL;
            this.buttonCancell.Location = new System.Drawing.Point(39, 133);
            this.buttonCancell.Name = "buttonCancell";
            this.buttonCancell.Size = new System.Drawing.Size(26, 32);
            this.buttonCancell.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancell.TabIndex = 44;
            this.buttonCancell.Click += new System.EventHandler(this.buttonCancell_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonOk.Image = global::Resources.ImageResources2.ICO_BUTTON_OK;
            this.buttonOk.Location = new System.Drawing.Point(7, 133);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(26, 32);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 43;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // reliefColorButton
            // 
            this.reliefColorButton.FlatAppearance.BorderSize = 0;
            this.reliefColorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reliefColorButton.Image = global::Resources.ImageResources2.ReliefColor;
            this.reliefColorButton.Location = new System.Drawing.Point(278, 131);
            this.reliefColorButton.Name = "reliefColorButton";
            this.reliefColorButton.Size = new System.Drawing.Size(27, 28);
            this.reliefColorButton.TabIndex = 29;
            this.reliefColorButton.UseVisualStyleBackColor = true;
            this.reliefColorButton.Click += new System.EventHandler(this.reliefSettingsPanel_Click);
            // 
            // OperationSettingsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(313, 166);
            this.Controls.Add(this.deleteInsideNestedCurves);
            this.Controls.Add(this.buttonGotHelp);
            this.Controls.Add(this.buttonCancell);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.reliefSettingsPanel);
            this.Controls.Add(this.yellowButton);
            this.Controls.Add(this.redButton);
            this.Controls.Add(this.magentaButton);
            this.Controls.Add(this.blueButton);
            this.Controls.Add(this.whiteButton);
            this.Controls.Add(this.darkcyanButton);
            this.Controls.Add(this.reliefColorButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OperationSettingsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.OperationSettingsDlg_Load);
            this.VisibleChanged += new System.EventHandler(this.pictureSelectBrush_Click);
            ((System.ComponentModel.ISupportInitialize)(this.offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angle)).EndInit();
            this.reliefSettingsPanel.ResumeLayout(false);
            this.reliefSettingsPanel.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueZStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBrushTexture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
