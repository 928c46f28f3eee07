/*
 * Hosts the interactive editor for a signet ring inside a preset panel. Numeric boxes, curve
 * selectors, a ring size selector and six one-axis viewport gumballs all feed one
 * SignetRingParameters object, which is handed to a SignetRing and recomputed. While editing, the
 * ring is not in the document: it is drawn by DisplayPipeline handlers and mapped from WorldXY
 * onto the _origin plane. Gumball drags write parameters and then call Init, which copies them
 * into the boxes with their ValueChanged handlers detached. Box edits call UpdateParameters and
 * move the gumballs, so each side updates the other without looping. KillControl unhooks the
 * display and the gumballs and, when asked to, adds a new SignetRingObject or replaces the edited
 * one inside one undo record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra.Gumballs;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using Rhino.Input;
using System.Linq.Expressions;
using RGLocalization;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.Presets;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Signet_Ring {
  public class UserControlSignetRing : RhinoGoldPresetsUserControl {

    #region Attributes

    /// <summary>
    /// Upper bound given to all six thickness and size NumericUpDown boxes in InitializeSignetRing.
    /// It replaces the NumericUpDown default maximum of 100, which the designer leaves unchanged.
    /// </summary>
    private const uint iMaximum = 9999;
    /// <summary>
    /// Has the same signature as Init, so that Init can post itself back to the UI thread through
    /// BeginInvoke.
    /// </summary>
    private delegate void SetSignetRingParametersDelegate(bool init);

    /// <summary>
    /// The ring being previewed. It is null until InitializeSignetRing runs, and the display
    /// handlers and SetGumballs return early while it is null.
    /// </summary>
    private SignetRing _signetRing;
    /// <summary>
    /// Working parameters, read from the controls, a preset or the edited object.
    /// CalculateSignetRing assigns this instance to the ring before each Compute, so the gumball
    /// handlers change it field by field and then recompute.
    /// </summary>
    private SignetRingParameters _currentParameters;
    /// <summary>
    /// True only when the edit constructor is used. KillControl uses it to choose between adding a
    /// new object and replacing the existing one.
    /// </summary>
    private bool _editMode;
    /// <summary>
    /// Document id of the object being edited, or Guid.Empty when creating. It is used to hide and
    /// re-show that object and to read its material.
    /// </summary>
    private Guid _objectToEdit;
    /// <summary>
    /// While true, UpdateParameters returns without rebuilding _currentParameters. It is set while
    /// an edited object is loaded, so the stored values are not overwritten by the control
    /// defaults.
    /// </summary>
    private bool _dragging;
    /// <summary>
    /// Placement plane of the ring. Geometry is built around WorldXY and mapped onto this plane for
    /// drawing, for the gumball positions and for the final Brep.
    /// </summary>
    private Plane _origin;
    /// <summary>
    /// Set once SetGumballs has built the handles. Tab changes enable handles only after that,
    /// because before it the gumball fields are still null.
    /// </summary>
    private bool _gumballOn;
    /// <summary>
    /// Handle that runs down -Z from the inner bottom of the band. Its distance becomes
    /// FrontBottomThick.
    /// </summary>
    private Gumball1D _gumballDistFrontBottomHeightInverse;
    /// <summary>
    /// Handle along +X from the inner side of the band at the ring radius. Its distance becomes
    /// FrontMidThick.
    /// </summary>
    private Gumball1D _gumballDistFrontMidHeight;
    /// <summary>
    /// Handle along +Z from the inner top at the ring radius. Its distance becomes FrontTopThick
    /// and also positions the top handles.
    /// </summary>
    private Gumball1D _gumballDistFrontTopHeight;
    /// <summary>
    /// Bidirectional handle from the top face centre along Y. Its Distance is written to TopHeight.
    /// </summary>
    private Gumball1D _gumballDistHeight;
    /// <summary>
    /// Bidirectional handle from the top face centre along X. Its Distance is written to TopWidth.
    /// </summary>
    private Gumball1D _gumballDistWidth;
    /// <summary>
    /// Handle placed at the bottom of the band. Its Distance is written to SideBottomThick.
    /// </summary>
    private Gumball1D _gumballSideHeightBottom;
    /// <summary>
    /// Material used to shade the preview Brep. UpdateMaterial fills it before the draw handler is
    /// hooked.
    /// </summary>
    private DisplayMaterial _material;
    /// <summary>
    /// Guards one-time setup. The create constructor leaves it false, InitializeSignetRing sets it
    /// true and nothing clears it, so PresetClick and AdvancedTabClick build the ring and hook the
    /// display only once.
    /// </summary>
    private bool _loaded;

    #endregion

    #region Controls

    /// <summary>
    /// Holds designer components such as the tab items; Dispose releases it.
    /// </summary>
    private IContainer components;
    private GroupPanel GroupPanelSize;
    private DevComponents.DotNetBar.TabControl TabControlMain;
    private TabControlPanel tabControlPanelTop;
    private LabelX LabelXTopShape;
    private NumericUpDown numKnobHeight;
    private NumericUpDown numKnobWidth;
    private TabItem tabItemSignetRingTop;
    private TabControlPanel tabControlPanelFront;
    private NumericUpDown numFrontMid;
    private NumericUpDown numFrontBottom;
    private NumericUpDown numFrontTop;
    private PictureBox picBoxFront;
    private TabItem tabItemSignetRingFront;
    private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry CurveSelectorSide;
    private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry CurveSelectorSignet;
    private NumericUpDown numSideBottom;
    private ButtonX buttonXAddTopShape;
    private ButtonX buttonXAddSideShape;
    private LabelX LabelXSideShape;
    private UserControlRingSelector _size;
    private TabControlPanel tabControlPanelMid;
    private LabelX LabelXMidShape;
    private ButtonX buttonXAddMidShape;
    private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectorMidShape;
    private TabItem tabItemSignetRingMid;
    private SwitchButton switchButtonMid;
    private TableLayoutPanel tableLayoutPanelTop;
    private TableLayoutPanel tableLayoutPanelTopShape;
    private TableLayoutPanel tableLayoutPanelSideShape;
    private TableLayoutPanel tableLayoutPanelWidth;
    private TableLayoutPanel tableLayoutPanelSideBottom;
    private TableLayoutPanel tableLayoutPanelHeight;
    private TableLayoutPanel tableLayoutPanelMain;
    private TableLayoutPanel tableLayoutPanelMid;
    private TableLayoutPanel tableLayoutPanelMidShape;
    private PictureBox picBoxTopHeight;
    private PictureBox picBoxTopWidth;
    private PictureBox picBoxSideBottomH;

    #endregion

    #region Constructor

    // Constructor for Create
    public UserControlSignetRing() {
      _loaded = true;

      InitializeComponent();
      // Runs before any ring exists; _signetRing is still null, so the tab-change handler cannot
      // enable gumballs here.
      InitializeTabs();
      InitializeControl();
      LoadSizes(Localize.UserControlSignetRing_UserControlSignetRing_SUserControlSignetRingWidthHeight);

      // Reset after building, so a create-mode control builds its ring lazily on the first preset
      // or advanced-tab click; the edit constructor instead builds it at once.
      _loaded = false;
    }

    // Constructor for Edit
    public UserControlSignetRing(Guid id)
      : this() {
      // The chained constructor has already built the UI and reset _loaded. Setting the edit
      // fields before InitializeSignetRing makes it take the edit branch and load the stored
      // object.
      _editMode = true;
      _objectToEdit = id;
      InitializeSignetRing();
    }

    #endregion

    #region KillControl

    // Performs the tasks necessary to close the control
    // The addToDoc argument indicates if the ring should be added
    // to the document. The ring is added when we create a Signet
    // Ring, but not when we edit a ring, this argument is used to
    // do that.
    public override void KillControl(bool addToDoc = true) {
      // Removes the drawing and bounding box event handling
      Rhino.Display.DisplayPipeline.PostDrawObjects -=
        DisplayPipeline_PostDrawObjects;
      // One handler serves both bounding-box events, so each subscription must be removed
      // separately.
      Rhino.Display.DisplayPipeline.CalculateBoundingBox -=
        DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -=
        DisplayPipeline_CalculateBoundingBox;

      // Removes gumballs
      ShowGumballs(true);

      // When editing, shows again the object hidden while
      // the control was initialized
      if (_objectToEdit != Guid.Empty) {
        // The object may have been deleted while the panel was open, so Show is only called when
        // it is still found.
        if (RhinoDoc.ActiveDoc.Objects.Find(_objectToEdit) != null) {
          RhinoDoc.ActiveDoc.Objects.Show(_objectToEdit, true);
        }
      }

      // Adds or replaces the Signet Ring to the document
      if (_signetRing != null) {
        // When addToDoc is false nothing is written; in edit mode the original has already been
        // shown again above.
        if (addToDoc) {
          // Adds the object
          uint operationNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(
            Localize.sSignet_Ring);

          // If Compute produced no Brep, the undo record is still opened and closed but contains
          // no change.
          if (_signetRing.Brep != null) {
            // Stores the placement plane in the parameters that travel with the new object.
            _signetRing.Parameters.Origin = _origin;
            // The Brep is built around WorldXY and is moved onto the placement plane only here;
            // while editing, the same mapping is applied at draw time instead.
            _signetRing.Brep.Transform(
              Transform.PlaneToPlane(Plane.WorldXY, _origin));

            // The object is given Parameters.Duplicate() rather than the live parameters instance
            // held by _signetRing.
            SignetRingObject signetRingObj =
              new SignetRingObject(
                _signetRing.Brep,
                _signetRing.Parameters.Duplicate());
            // Attributes that carry the default library material. In create mode they are applied
            // only when a default metal material is configured.
            ObjectAttributes attribute = Kernel.LibraryMaterial.
              GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc);

            if (!_editMode) {
              // Adds the object
              RhinoDoc.ActiveDoc.Objects.AddRhinoObject(
                signetRingObj, signetRingObj.BrepGeometry);
              // Without a configured default metal, the new object keeps the attributes the
              // document gave it on add.
              if (RhinoGoldSettings.Settings.DefaultMetalMaterial != null) {
                bool flagModify =
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(
                        signetRingObj,
                        attribute, true);
              }
            } else {
              // Replaces the object and modify the attributes
              ObjRef objRef = new ObjRef(_objectToEdit);
              // Object() returns null if the id no longer resolves; in that case nothing is
              // replaced and only the undo record is closed.
              RhinoObject obj = objRef.Object();
              if (obj != null) {
                if (obj.Attributes != null) {
                  // The attributes are copied before Replace and applied again afterwards, so the
                  // replaced ring keeps the original object's attributes.
                  ObjectAttributes attr = obj.Attributes.Duplicate();
                  bool flag = RhinoDoc.ActiveDoc.Objects.Replace(
                    objRef, signetRingObj);
                  RhinoDoc.ActiveDoc.Objects.ModifyAttributes(
                    _objectToEdit, attr, true);
                }
              }
            }

          }

          // Closing the record makes the add or the replace undo as a single step.
          bool flag2 = RhinoDoc.ActiveDoc.EndUndoRecord(operationNumber);
        }
      }

      // The base class does its own teardown after the ring has been committed.
      base.KillControl(addToDoc);
    }

    #endregion

    #region Private

    // Gets the display colors of the ring's material
    private void UpdateMaterial() {
      // Starts from the configured default metal, or the library's first metal when none is set.
      // In edit mode the edited object's own library material may then override it.
      RhinoGoldMaterial material = RhinoGoldSettings.Settings.DefaultMetalMaterial != null ? RhinoGoldSettings.Settings.DefaultMetalMaterial : Kernel.LibraryMaterial.GetFirstMetalMaterial();
      _material = material.GetDisplayMaterial();

      if (_objectToEdit != Guid.Empty) {
        RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(_objectToEdit);
        if (rhinoObj == null) {
          return;
        }

        // Only a valid index into the document material table is looked up. Values of -1 or below,
        // and indexes at or past Materials.Count, keep the default chosen above.
        int materialIndex = rhinoObj.Attributes.MaterialIndex;
        if (materialIndex <= -1) {
          return;
        }

        if (materialIndex >= RhinoDoc.ActiveDoc.Materials.Count) {
          return;
        }

        // Maps the Rhino material index back to a library id string and then to the library
        // material. If either step fails, the default material stays.
        if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(
          materialIndex, out string idStr)) {
          bool flag = Kernel.LibraryMaterial.GetMaterialFromId(new Guid(
            idStr), out RhinoGoldMaterial materialFromLibrary);
          if (flag && materialFromLibrary != null) {
            _material = materialFromLibrary.GetDisplayMaterial();
          }
        }
      }
    }

    /// <summary>
    /// Selects every tab in turn and then returns to the first. SelectNextTab returns false at the
    /// last tab, which ends the empty loop.
    /// </summary>
    private void InitializeTabs() {
      TabControlMain.SelectedTabIndex = 0;
      while (TabControlMain.SelectNextTab()) { }
      TabControlMain.SelectedTabIndex = 0;
    }

    // Sets the title of the control
    private void InitializeControl() {
      this.SetTopic(Localize.sSignet_Ring);
      GroupPanelSize.Text = Localize.sRegion;
      LabelXSideShape.Text = Localize.sSide_Shape;
      LabelXTopShape.Text = Localize.sTop_Shape;
      LabelXMidShape.Text = Localize.sMid_Shape;

      // Regions
      this.tabItemSignetRingTop.Tooltip =
        Localize.sTop;
      this.tabItemSignetRingFront.Tooltip =
        Localize.sFront;
      this.tabItemSignetRingMid.Tooltip =
        Localize.sMid;

      // General
      System.Windows.Forms.ToolTip controlTip = new System.Windows.Forms.ToolTip {
        AutoPopDelay = 5000,
        InitialDelay = 500,
        ReshowDelay = 500,
        ShowAlways = true
      };
      // One ToolTip instance labels the three picture boxes beside the width, height and
      // side-bottom boxes.
      controlTip.SetToolTip(
        picBoxTopWidth,
        Localize.sWidth);
      controlTip.SetToolTip(
        picBoxTopHeight,
        Localize.sHeight);
      controlTip.SetToolTip(
        picBoxSideBottomH,
        Localize.sSide_Bottom);
    }

    // Gets the curve that will be used as profile: the selected curve
    // of the model, or otherwise a curve picked by the user.
    private Curve GetCurve(bool isSubcurve) {
      // Records that a usable curve came from the current selection; if it stays false, the user
      // is prompted to pick one.
      bool flag = false;
      int index = 0;
      Curve selectedCurve = null;

      // Scans the preselected objects. With two curves selected, the second is kept because each
      // curve overwrites selectedCurve. On reaching a third object, flag is cleared and the user
      // picks a curve instead.
      foreach (RhinoObject obj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false)) {
        if (index > 1) {
          flag = false;
          break;
        }

        if (obj.Geometry is Curve) {
          // Get the first curve selected
          flag = true;
          // Works on a copy, so the later NurbsCurve conversion and library storage do not share
          // the document object's geometry.
          selectedCurve = (Curve)obj.Geometry.Duplicate();
        }
        index++;
      }

      if (!flag) {
        // isSubcurve is passed as selectOpen, so true prompts for an open curve and false for a
        // closed one.
        selectedCurve = GetNewCurve(isSubcurve);
      }
      return selectedCurve;
    }

    // Saves the curve into the library
    private RGCurve SaveCurveInLibrary(NurbsCurve curve) {
      // Curves are saved only from the Top tab (index 0) and the Mid tab (index 2). From the Front
      // tab (index 1), null is returned and the caller changes nothing.
      if (TabControlMain.SelectedTabIndex != 0 &&
        TabControlMain.SelectedTabIndex != 2) {
        return null;
      }

      string curveName = string.Empty;
      // The name the user enters is then looked up in the signet top curve library to detect an
      // existing entry.
      InputBox.InputBoxTool(Localize.Curve_Name,
        Localize.Curve_Name,
        ref curveName);
      bool overrideCurve = false;
      if (Kernel.LibrarySignetTopCurves.FindByName(curveName) != null) {
        if (MessageBox.Show(
          Localize.sThere_are_a_curve_with_the_same_name_do_you_want_to_override_it,
          Localize.sThe_curve_already_exists,
          MessageBoxButtons.YesNo) == DialogResult.No) {
          return null;
        }

        overrideCurve = true;
      }

      // Closed curves are stored as signet top curves and open curves as side curves.
      // GetLibraryCurve has already matched closedness to the button that was pressed.
      if (curve.IsClosed) {
        RGCurve curDest = new RGCurve(
          curve,
          RGCurve.CurveType.SignetTopCurve,
          curveName,
          Guid.NewGuid());

        // The existing entry is removed before adding only after the user agreed to override it.
        if (overrideCurve) {
          bool resultRemove =
            Kernel.LibrarySignetTopCurves.Remove(curDest);
        }
        // The new entry gets a fresh Guid, which UpdateParameters later uses to find the curve
        // through FindById.
        bool result11 = Kernel.LibrarySignetTopCurves.Add(curDest, true);
        return curDest;
      }

      RGCurve rGCurve = new RGCurve(
        curve,
        RGCurve.CurveType.SideCurve,
        curveName,
        Guid.NewGuid());

      if (overrideCurve) {
        bool flag10 =
          Kernel.LibrarySideCurves.Remove(rGCurve);
      }
      Kernel.LibrarySideCurves.Add(rGCurve, true);
      return rGCurve;
    }

    // Allows users to pick a curve.
    // The boolean argument chooses the prompt asking for
    // an open curve or a closed curve.
    private Curve GetNewCurve(bool selectOpen) {
      // Only the prompt text depends on selectOpen; the object filter is Curve either way, and
      // closedness is checked by the caller.
      string message = selectOpen
        ? Localize.sSelect_an_open_curve
        : Localize.sSelect_a_closed_curve;

      // Sets focus to the main window
      RhinoApp.SetFocusToMainWindow();

      ObjRef rObj;
      // A cancelled pick, or any result other than Success, returns null, which GetLibraryCurve
      // treats as no curve.
      if (RhinoGet.GetOneObject(message, true, ObjectType.Curve, out rObj) != Result.Success ||
        rObj == null) {
        return null;
      }

      GeometryBase selectedObj = rObj.Geometry();
      // Guards against a reference whose geometry is not a curve before the cast.
      if (selectedObj.ObjectType != ObjectType.Curve) {
        return null;
      }

      Curve selectedCurve = (Curve)selectedObj;
      return selectedCurve;
    }

    /// <summary>
    /// Rebuilds _currentParameters from scratch. Any field not set here, such as Region, Size or
    /// MidShape when the switch is off, takes whatever the SignetRingParameters constructor gives
    /// it.
    /// </summary>
    private void UpdateParameters() {
      // Skipped while an edited object is being loaded, so its stored parameters survive.
      if (_dragging)
        return;

      // The diameter is twice the selector's radius; for example, a radius of 8.5 gives a diameter
      // of 17.
      _currentParameters = new SignetRingParameters {
        RingSizeDiameter = _size.GetRadius() * 2,
        TopWidth = (double)numKnobWidth.Value,
        TopHeight = (double)numKnobHeight.Value,
        FrontTopThick = (double)numFrontTop.Value,
        FrontMidThick = (double)numFrontMid.Value,
        FrontBottomThick = (double)numFrontBottom.Value,
        SideBottomThick = (double)numSideBottom.Value
      };

      // The selector names are crossed: CurveSelectorSide supplies the top shape and
      // CurveSelectorSignet the side shape. Each selector's curve is looked up by id in its
      // library, and the library entry is used.
      if (CurveSelectorSide.SignetTopCurve != null) {
        RGCurve curve = CurveSelectorSide.SignetTopCurve;
        _currentParameters.TopShape = Kernel.LibrarySignetTopCurves.
          FindById(curve.Id);
      }
      if (CurveSelectorSignet.SideCurve != null) {
        RGCurve curve2 = CurveSelectorSignet.SideCurve;
        _currentParameters.SideShape =
              Kernel.LibrarySideCurves.FindById(curve2.Id);
      }
      // The mid shape is used only while the switch is on; with the switch off, MidShape is left
      // unset.
      if (switchButtonMid.Value && selectorMidShape.SignetTopCurve != null) {
        RGCurve curve3 = selectorMidShape.SignetTopCurve;
        _currentParameters.MidShape = Kernel.LibrarySignetTopCurves.
          FindById(curve3.Id);
      }
    }

    // Creates the ring (or loads the one to edit), the gumballs,
    // and sets the display events and the controls limits
    private void InitializeSignetRing() {
      // Marked before anything else, so later preset or tab clicks do not run this again.
      _loaded = true;
      // Reads the control defaults first; in edit mode they are then replaced by the stored
      // parameters.
      UpdateParameters();

      if (!_editMode) {
        // Create mode builds the ring at WorldXY and builds the gumballs without enabling them.
        // They appear when a tab selection calls SetSignetRingMode.
        _signetRing = new SignetRing();
        CalculateSignetRing();
        _origin = Plane.WorldXY;
        SetGumballs(false);
      }
      else {
        // Blocks UpdateParameters while the stored object is read and the controls are filled.
        _dragging = true;
        bool shown = RhinoDoc.ActiveDoc.Objects.Show(_objectToEdit, true);
        RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(_objectToEdit);
        // The object must still exist and be a SignetRingObject before its parameters can be
        // loaded.
        if (rhinoObj == null || !(rhinoObj is SignetRingObject)) {
          KillControl(false);
        }

        SignetRingObject signetRingObj = rhinoObj as SignetRingObject;
        if (signetRingObj == null) {
          return;
        }

        // The ring is rebuilt around WorldXY and mapped back onto this plane when it is drawn.
        _origin = signetRingObj.GetOriginPlane();
        _currentParameters = signetRingObj.Parameters.Duplicate();
        // The stored object is hidden so that only the live preview shows; KillControl shows it
        // again.
        RhinoDoc.ActiveDoc.Objects.Hide(_objectToEdit, true);
        _dragging = false;
        _signetRing = new SignetRing();
        CalculateSignetRing();
        // Passing true makes Init push the loaded values into the controls and then build and
        // enable gumballs for the current tab.
        Init(true);
        tabControlMain.SelectedTabIndex = 2;
        SetGumballs(true);
      }

      UpdateMaterial();
      // Display handlers are attached only after the ring exists. Both bounding-box events share
      // one handler, so zoom extents also frames the preview.
      Rhino.Display.DisplayPipeline.PostDrawObjects +=
        DisplayPipeline_PostDrawObjects;
      Rhino.Display.DisplayPipeline.CalculateBoundingBox +=
        DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents +=
        DisplayPipeline_CalculateBoundingBox;
      ApplyTheme();

      // Maximums are raised after the values have been set, so these limits apply to later user
      // input.
      numFrontBottom.Maximum = iMaximum;
      numFrontTop.Maximum = iMaximum;
      numSideBottom.Maximum = iMaximum;
      numKnobHeight.Maximum = iMaximum;
      numKnobWidth.Maximum = iMaximum;
      numFrontMid.Maximum = iMaximum;
      // Size changes are hooked last, once the ring exists, because the handler recomputes it and
      // moves the top handles.
      _size.OnChanged += SizeController_OnChanged;
    }

    // Applies the visual theme to the size panel
    private void ApplyTheme() {
      ControlTheme.Apply(GroupPanelSize);
    }

    // Sets the user controls parameters taking into account the current 
    // set of parameters
    private void Init(bool update = false) {
      // When called from another thread, the call is posted to the UI thread with BeginInvoke and
      // returns at once, so the controls are updated later.
      if (InvokeRequired) {
        BeginInvoke(new SetSignetRingParametersDelegate(Init), new object[] { update });
        return;
      }

      // Handlers are detached while values are written, so filling six boxes does not fire
      // Numerical_ValueChanged six times. This also removes the designer's subscriptions, and the
      // final call attaches exactly one of each again.
      SetUserControlsEvents(false);
      _size.SetDiameter(_currentParameters.RingSizeDiameter);
      // Setting NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
      // Minimum..Maximum; for example, a negative thickness fails because Minimum is left at 0.
      numKnobWidth.Value = (decimal)_currentParameters.TopWidth;
      numKnobHeight.Value = (decimal)_currentParameters.TopHeight;
      numFrontTop.Value = (decimal)_currentParameters.FrontTopThick;
      numFrontMid.Value = (decimal)_currentParameters.FrontMidThick;
      numFrontBottom.Value = (decimal)_currentParameters.FrontBottomThick;
      numSideBottom.Value = (decimal)_currentParameters.SideBottomThick;

      if (_currentParameters.SideShape != null) {
        CurveSelectorSignet.SideCurve = _currentParameters.SideShape;
      }
      if (_currentParameters.TopShape != null) {
        CurveSelectorSide.SignetTopCurve = _currentParameters.TopShape;
      }
      // A mid shape turns the switch on; no mid shape turns it off.
      if (_currentParameters.MidShape != null) {
        selectorMidShape.SignetTopCurve = _currentParameters.MidShape;
        switchButtonMid.Value = true;
      }
      else {
        switchButtonMid.Value = false;
      }
      if (update) {
        // Rebuilding here puts the handles at the loaded dimensions and origin and enables those
        // of the selected tab.
        SetGumballs(true);
      }

      SetUserControlsEvents(true);
    }

    /// <summary>
    /// true attaches and false detaches, so calls must be paired; attaching twice would run each
    /// handler twice per change.
    /// </summary>
    private void SetUserControlsEvents(bool flag) {
      if (flag) {
        numFrontBottom.ValueChanged += Numerical_ValueChanged;
        numFrontTop.ValueChanged += Numerical_ValueChanged;
        numSideBottom.ValueChanged += Numerical_ValueChanged;
        numKnobHeight.ValueChanged += Numerical_ValueChanged;
        numKnobWidth.ValueChanged += Numerical_ValueChanged;
        numFrontMid.ValueChanged += Numerical_ValueChanged;
        CurveSelectorSignet.SelectedGeometry += CurveSelector_SelectedGeometry;
        selectorMidShape.SelectedGeometry += CurveSelector_SelectedGeometry;
        CurveSelectorSide.SelectedGeometry += CurveSelector_SelectedGeometry;
      }
      else {
        numFrontBottom.ValueChanged -= Numerical_ValueChanged;
        numFrontTop.ValueChanged -= Numerical_ValueChanged;
        numSideBottom.ValueChanged -= Numerical_ValueChanged;
        numKnobHeight.ValueChanged -= Numerical_ValueChanged;
        numKnobWidth.ValueChanged -= Numerical_ValueChanged;
        numFrontMid.ValueChanged -= Numerical_ValueChanged;
        CurveSelectorSignet.SelectedGeometry -= CurveSelector_SelectedGeometry;
        selectorMidShape.SelectedGeometry -= CurveSelector_SelectedGeometry;
        CurveSelectorSide.SelectedGeometry -= CurveSelector_SelectedGeometry;
      }
    }

    /// <summary>
    /// Callers set _currentParameters first. The ring takes it, recomputes, and the redraw lets the
    /// display handlers show the new Brep.
    /// </summary>
    private void CalculateSignetRing() {
      _signetRing.Parameters = _currentParameters;
      _signetRing.Compute();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Disables all handles first and then enables only those of the current tab: Top (0) enables
    /// width, height and side-bottom, Front (1) enables the three front handles, and Mid (2) leaves
    /// all disabled.
    /// </summary>
    private void SetSignetRingMode() {
      ShowGumballs();
      switch (TabControlMain.SelectedTabIndex) {
        case 0:
          _gumballDistWidth.Enabled = true;
          _gumballDistHeight.Enabled = true;
          _gumballSideHeightBottom.Enabled = true;
          break;
        case 1:
          _gumballDistFrontTopHeight.Enabled = true;
          _gumballDistFrontMidHeight.Enabled = true;
          _gumballDistFrontBottomHeightInverse.Enabled = true;
          break;
      }
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    // Builds the gumball when necessary according to the selected index
    private void SetGumballs(bool first = true) {
      if (_signetRing == null) {
        return;
      }

      // Plane with WorldXY as origin of the objects to be created
      Plane plane = Plane.WorldXY;
      // The top face centre is at the radius plus FrontTopThick on Z; for example, diameter 18 and
      // FrontTopThick 3 give z = 12.
      plane.Origin = new Point3d(0, 0,
        (_signetRing.Parameters.RingSizeDiameter / 2) +
        _signetRing.Parameters.FrontTopThick);

      // Calculates the transformation matrix
      Transform transform = Transform.PlaneToPlane(Plane.WorldXY, _origin);

      // The width handle ends half the top width along X from that centre; for example, TopWidth
      // 12 puts the end 6 away.
      Point3d endPlane = new Point3d(plane.Origin);
      endPlane.Transform(Transform.Translation(
        plane.XAxis * _signetRing.Parameters.TopWidth / 2));

      // The height handle ends half of TopHeight along Y from the same centre.
      Point3d endPlaneHeight = new Point3d(plane.Origin);
      endPlaneHeight.Transform(Transform.Translation(
        plane.YAxis * _signetRing.Parameters.TopHeight / 2));

      // The plane is transformed
      plane.Transform(transform);
      // The points are built around WorldXY and then mapped onto the placement plane, as the ring
      // itself is.
      endPlane.Transform(transform);
      endPlaneHeight.Transform(transform);

      // Any existing handle is disposed before it is rebuilt, because SetGumballs runs again on
      // edit load and after each preset.
      if (_gumballDistWidth != null) {
        _gumballDistWidth.Dispose();
      }

      _gumballDistWidth = new Gumball1D(
        plane.Origin,
        endPlane) {
          ColorMode = Gumball1D.GumballColorMode.Red,
          GumballMode = Gumball1D.Gumball1DMode.Bidirectional
        };

      if (_gumballDistHeight != null) {
        _gumballDistHeight.Dispose();
      }

      _gumballDistHeight = new Gumball1D(
        plane.Origin,
        endPlaneHeight) {
          ColorMode = Gumball1D.GumballColorMode.Blue,
          GumballMode = Gumball1D.Gumball1DMode.Bidirectional
        };

      // Sets the events
      _gumballDistWidth.OnChange += gumballDistanceWidthHeight_OnChange;
      // Width and height share one handler, which reads both distances on either drag.
      _gumballDistHeight.OnChange += gumballDistanceWidthHeight_OnChange;

      // Sets the second plane  
      Point3d endPlaneSide = new Point3d(Plane.WorldXY.Origin);
      // The side handle starts at the bottom of the band, z = -radius; for example, diameter 18
      // gives (0, 0, -9).
      endPlaneSide.Transform(
        Transform.Translation(
          Plane.WorldXY.ZAxis * -(_signetRing.Parameters.RingSizeDiameter / 2)));

      // The start is copied before Y changes, so both points share the bottom z.
      Point3d startPlaneSide = new Point3d(endPlaneSide);
      // The end keeps z = -radius and takes Y = -SideBottomThick, so the handle runs along -Y; for
      // example, a thickness of 1 ends at (0, -1, -9) before the mapping.
      endPlaneSide.Y = -_signetRing.Parameters.SideBottomThick;
      startPlaneSide.Transform(transform);
      endPlaneSide.Transform(transform);

      if (_gumballSideHeightBottom != null) {
        _gumballSideHeightBottom.Dispose();
      }

      _gumballSideHeightBottom = new Gumball1D(
        startPlaneSide,
        endPlaneSide) {
          ColorMode = Gumball1D.GumballColorMode.Purple
        };

      // Sets the events
      _gumballSideHeightBottom.OnChange +=
        GumballSideHeightBottom_OnChange;

      // Sets the third plane
      Point3d idStartPlane = new Point3d(
        0,
        0,
        _signetRing.Parameters.RingSizeDiameter / 2);

      Point3d endPlaneFront = new Point3d(
        0,
        0,
        (_signetRing.Parameters.RingSizeDiameter / 2) +
        _signetRing.Parameters.FrontTopThick);
      endPlaneFront.Transform(transform);
      idStartPlane.Transform(transform);

      if (_gumballDistFrontTopHeight != null) {
        _gumballDistFrontTopHeight.Dispose();
      }

      // The top front handle is built from the transformed points computed above. FrontTopThick
      // spans from z = radius to z = radius + thickness, for
      // example 9 to 12.
      _gumballDistFrontTopHeight = new Gumball1D(
        idStartPlane,
        endPlaneFront) {
          ColorMode = Gumball1D.GumballColorMode.Violet
        };

      // Sets the fourth plane
      Point3d startPlaneFrontBottom = new Point3d(
        0,
        0,
        -(_signetRing.Parameters.RingSizeDiameter / 2) -
        _signetRing.Parameters.FrontBottomThick);

      // The bottom handle runs from z = -radius down by FrontBottomThick; for example, -9 to -10
      // for diameter 18 and thickness 1.
      idStartPlane = new Point3d(0, 0, -_signetRing.Parameters.RingSizeDiameter / 2);
      idStartPlane.Transform(transform);
      startPlaneFrontBottom.Transform(transform);

      if (_gumballDistFrontBottomHeightInverse != null) {
        _gumballDistFrontBottomHeightInverse.Dispose();
      }

      _gumballDistFrontBottomHeightInverse =
        new Gumball1D(
          idStartPlane,
          startPlaneFrontBottom) {
          ColorMode = Gumball1D.GumballColorMode.Olive
        };

      // Sets the fifth plane
      Point3d endPlaneFrontMid = new Point3d(
        (_signetRing.Parameters.RingSizeDiameter / 2) +
        _signetRing.Parameters.FrontMidThick,
        0,
        0);
      // The mid handle lies on +X from x = radius to radius + FrontMidThick; for example, 9 to 11
      // for diameter 18 and thickness 2.
      Point3d startPlaneFrontMid = new Point3d(
        _signetRing.Parameters.RingSizeDiameter / 2,
        0,
        0);
      endPlaneFrontMid.Transform(transform);
      startPlaneFrontMid.Transform(transform);

      if (_gumballDistFrontMidHeight != null) {
        _gumballDistFrontMidHeight.Dispose();
      }

      _gumballDistFrontMidHeight =
          new Gumball1D(
          startPlaneFrontMid,
          endPlaneFrontMid) {
            ColorMode = Gumball1D.GumballColorMode.SpringGreen
          };

      // Sets events
      _gumballDistFrontBottomHeightInverse.OnChange += FrontMidTopBottomThick_OnChange;
      // All three front handles share one handler, which reads every front distance on any drag.
      _gumballDistFrontMidHeight.OnChange += FrontMidTopBottomThick_OnChange;
      _gumballDistFrontTopHeight.OnChange += FrontMidTopBottomThick_OnChange;

      // Flag that tells the tab when the gumballs have to be set up
      _gumballOn = true;

      // Only the enabling step depends on first; the handles and their handlers are built either
      // way.
      if (first) {
        // The user control sets the Mode of the Signet Ring
        SetSignetRingMode();
      }
    }

    // Removes the gumballs
    private void ShowGumballs(bool kill = false) {
      // Disabling hides the handles but keeps them and their handlers for reuse; with kill, the
      // handlers are detached as well.
      if (_gumballDistWidth != null) {
        _gumballDistWidth.Enabled = false;
      }
      if (_gumballDistHeight != null) {
        _gumballDistHeight.Enabled = false;
      }
      if (_gumballSideHeightBottom != null) {
        _gumballSideHeightBottom.Enabled = false;
      }
      if (_gumballDistFrontTopHeight != null) {
        _gumballDistFrontTopHeight.Enabled = false;
      }
      if (_gumballDistFrontMidHeight != null) {
        _gumballDistFrontMidHeight.Enabled = false;
      }
      if (_gumballDistFrontBottomHeightInverse != null) {
        _gumballDistFrontBottomHeightInverse.Enabled = false;
      }

      // Removes events
      if (kill) {
        // Removes event handling
        if (_gumballDistFrontBottomHeightInverse != null) {
          _gumballDistFrontBottomHeightInverse.OnChange -=
            FrontMidTopBottomThick_OnChange;
        }
        if (_gumballDistFrontMidHeight != null) {
          _gumballDistFrontMidHeight.OnChange -=
            FrontMidTopBottomThick_OnChange;
        }
        if (_gumballDistFrontTopHeight != null) {
          _gumballDistFrontTopHeight.OnChange -=
            FrontMidTopBottomThick_OnChange;
        }
        if (_gumballDistWidth != null) {
          _gumballDistWidth.OnChange -=
            gumballDistanceWidthHeight_OnChange;
        }
        if (_gumballDistHeight != null) {
          _gumballDistHeight.OnChange -=
            gumballDistanceWidthHeight_OnChange;
        }
        if (_gumballSideHeightBottom != null) {
          _gumballSideHeightBottom.OnChange -=
            GumballSideHeightBottom_OnChange;
        }
      }
    }

    // Updates the ring; updates the parameters according to the 
    // gumballs positions
    private void GumballSideHeightBottom_OnChange(
        object sender, EventArgs e) {
      // A distance at or below zero is clamped to 0.1 before it is stored, so the thickness never
      // reaches zero or changes sign.
      if (_gumballSideHeightBottom.Distance <= 0) {
        _gumballSideHeightBottom.Distance = 0.1;
      }

      _currentParameters.SideBottomThick =
        _gumballSideHeightBottom.Distance;
      // Init then writes the new value into the box with its handlers detached, so the drag does
      // not trigger a second recompute.
      CalculateSignetRing();
      Init();
    }

    // Updates the ring; updates the parameters according to the 
    // gumballs positions
    private void gumballDistanceWidthHeight_OnChange(
        object sender, EventArgs e) {
      // Width and height are each clamped to at least 0.1. Both are read together because either
      // handle may be the one that moved.
      if (_gumballDistWidth.Distance < 0.1) {
        _gumballDistWidth.Distance = 0.1;
      }
      if (_gumballDistHeight.Distance < 0.1) {
        _gumballDistHeight.Distance = 0.1;
      }

      _currentParameters.TopWidth = _gumballDistWidth.Distance;
      _currentParameters.TopHeight = _gumballDistHeight.Distance;
      CalculateSignetRing();
      Init();
    }

    // Updates the ring; updates the parameters according to the 
    // gumballs positions
    private void FrontMidTopBottomThick_OnChange(
        object sender, EventArgs e) {
      if (_gumballDistFrontTopHeight.Distance <= 0) {
        _gumballDistFrontTopHeight.Distance = 0.1;
      }

      if (_gumballDistFrontMidHeight.Distance <= 0) {
        _gumballDistFrontMidHeight.Distance = 0.1;
      }

      if (_gumballDistFrontBottomHeightInverse.Distance <= 0) {
        _gumballDistFrontBottomHeightInverse.Distance = 0.1;
      }

      // The top handles are re-anchored at the new top face, radius plus FrontTopThick on Z, and
      // mapped onto the placement plane so they follow a changed front thickness.
      Point3d topOrigin = new Point3d(
        0,
        0,
        _gumballDistFrontTopHeight.Distance +
        (_signetRing.Parameters.RingSizeDiameter / 2));
      topOrigin.Transform(Transform.PlaneToPlane(Plane.WorldXY, _origin));
      _gumballDistWidth.Origin = topOrigin;
      _gumballDistHeight.Origin = topOrigin;
      _currentParameters.FrontTopThick =
        _gumballDistFrontTopHeight.Distance;
      _currentParameters.FrontMidThick =
        _gumballDistFrontMidHeight.Distance;
      _currentParameters.FrontBottomThick =
        _gumballDistFrontBottomHeightInverse.Distance;
      CalculateSignetRing();
      Init();
    }

    // Updates the ring on NumericUpDwon value changes
    private void Numerical_ValueChanged(object sender, EventArgs e) {
      // Reads the controls, moves the enabled gumballs to match, then recomputes. Disabled handles
      // keep their previous distances until SetGumballs rebuilds them.
      UpdateParameters();
      UpdateGumballPositions();
      CalculateSignetRing();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    // Updates the ring on curve selector value changes
    private void CurveSelector_SelectedGeometry(
      object sender, GeometryArgs e) {
      // Shared by CurveSelectorSide and, through SetUserControlsEvents, the other two selectors.
      UpdateParameters();
      CalculateSignetRing();
    }

    // Updates the ring on side curve selector value changes
    private void CurveSelectorSignet_SelectedGeometry(
      object sender, EventArgs e) {
      // Wired to CurveSelectorSignet in the designer; it does the same work as
      // CurveSelector_SelectedGeometry but takes EventArgs.
      UpdateParameters();
      CalculateSignetRing();
    }

    // Sets a curve in the library as Side Curve
    private void UsesCurveSide_Click(
      object sender, EventArgs e) {
      // true asks for an open curve, which SaveCurveInLibrary stores as a side curve.
      RGCurve curveSide = GetLibraryCurve(true);
      if (curveSide == null) {
        return;
      }

      // Setting the selector's SideCurve makes UpdateParameters resolve the new curve by its id.
      CurveSelectorSignet.SideCurve = curveSide;
      UpdateParameters();
      CalculateSignetRing();
    }

    // Sets a curve in the library as SignetTop Curve
    private void UsesCurveSignetTop_Click(
      object sender, EventArgs e) {
      // false asks for a closed curve, which is stored as a signet top curve.
      RGCurve signetCurve = GetLibraryCurve(false);
      if (signetCurve == null) {
        return;
      }

      CurveSelectorSide.SignetTopCurve = signetCurve;
      UpdateParameters();
      CalculateSignetRing();
    }

    // Gets a curve and saves it into the library
    private RGCurve GetLibraryCurve(bool isOpen) {
      Curve curve = GetCurve(isOpen);
      if (curve == null) {
        return null;
      }

      // Rejects non-planar curves and curves whose closedness does not match the request; for
      // example, a closed curve is refused when isOpen is true.
      if (!curve.IsPlanar()) {
        return null;
      }

      if (curve.IsClosed && isOpen) {
        return null;
      }

      if (!curve.IsClosed && !isOpen) {
        return null;
      }

      // Converting to NURBS gives the library the curve type it stores.
      return SaveCurveInLibrary(curve.ToNurbsCurve());
    }

    // Updates the ring on "advanced parameters" tab selection
    private void TabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e) {
      // Before the gumballs are built there is nothing to enable, so tab changes are ignored.
      if (_gumballOn) {
        SetSignetRingMode();
      }
    }

    // Calls the help page
    private void HelpButton_Click(object sender, EventArgs e) {
      EvroTra.Tools.Help.RunHelp(Localize.UserControlSignetRing_HelpButton_Click_SignetRing);
    }

    // Recalculates the ring if the user press enter key
    private void Numerical_KeyUp(object sender, KeyEventArgs e) {
      // Enter forces a recompute even when the value is unchanged, since ValueChanged fires only
      // on an actual change.
      if (e.KeyCode != Keys.Enter) return;
      Numerical_ValueChanged(sender, null);
    }

    // Sets the new gumball positions on data changes
    private void UpdateGumballPositions() {
      if (_gumballDistWidth != null) {
        if (_gumballDistWidth.Enabled) {
          _gumballDistWidth.Distance = _currentParameters
            .TopWidth;
        }
      }
      if (_gumballDistHeight != null) {
        if (_gumballDistHeight.Enabled) {
          _gumballDistHeight.Distance = _currentParameters
            .TopHeight;
        }
      }
      if (_gumballDistFrontTopHeight != null) {
        if (_gumballDistFrontTopHeight.Enabled) {
          _gumballDistFrontTopHeight.Distance = _currentParameters
            .FrontTopThick;
        }
      }
      if (_gumballDistFrontMidHeight != null) {
        if (_gumballDistFrontMidHeight.Enabled) {
          _gumballDistFrontMidHeight.Distance = _currentParameters
            .FrontMidThick;
        }
      }
      if (_gumballDistFrontBottomHeightInverse != null) {
        if (_gumballDistFrontBottomHeightInverse.Enabled) {
          _gumballDistFrontBottomHeightInverse.Distance = _currentParameters
            .FrontBottomThick;
        }
      }
      if (_gumballSideHeightBottom != null &&
        _gumballSideHeightBottom.Enabled) {
        _gumballSideHeightBottom.Distance = _currentParameters
          .SideBottomThick;
      }
    }

    // Update method just for size changes
    private void SizeController_OnChanged(object sender, UserControlRingSelectorEventArgs e) {
      // A null argument carries no size, so nothing is recomputed or saved.
      if (e == null) { return; }
      UpdateParameters();
      CalculateSignetRing();

      // The width and height handles move to the new top face, the radius plus the front-top
      // handle's distance on Z.
      if (_gumballDistWidth != null)
        _gumballDistWidth.Origin = new Point3d(0, 0, _gumballDistFrontTopHeight.Distance + (_signetRing.Parameters.RingSizeDiameter / 2));
      if (_gumballDistHeight != null)
        _gumballDistHeight.Origin = new Point3d(0, 0, _gumballDistFrontTopHeight.Distance + (_signetRing.Parameters.RingSizeDiameter / 2));
      RhinoDoc.ActiveDoc.Views.Redraw();
      // The chosen size is persisted under a localized key.
      Register.SaveOnCu(Localize.SizeController_OnChanged_UserControlSignetRingWidthHeight, e.Size);
    }

    // Add a curve to the library of midshape
    private void UsesCurveMidShape_Click(object sender, EventArgs e) {
      // Mid shapes must be closed and go to the top curve library; SaveCurveInLibrary saves only
      // from the Top or Mid tab.
      RGCurve midCurve = GetLibraryCurve(false);
      if (midCurve == null) {
        return;
      }

      selectorMidShape.SignetTopCurve = midCurve;
      UpdateParameters();
      CalculateSignetRing();
    }
    
    // Saves the current parameters as a preset
    private void SaveButton_Click(object sender, EventArgs e) {
      // Nothing can be saved before the ring exists.
      if (_signetRing == null) return;
      string name = Localize.sSignet_Ring;
      var result = InputBox.InputBoxTool(Localize.sSaveProngPreset,
        Localize.sSelect_a_Name, ref name);
      // An empty or cleared name cancels the save.
      if (string.IsNullOrEmpty(name)) return;

      SignetRingParameters currentParameters = _signetRing.Parameters;
      if (currentParameters != null) {
        // The file is named after the preset plus Extensions.Rhino_3dm, in the signet ring presets
        // folder; an existing file is overwritten only after confirmation.
        string fileName = name + Extensions.Rhino_3dm;
        if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsSignetRing, fileName))) {
          if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
              Localize.sOverride_a_ring_preset,
              MessageBoxButtons.YesNo) == DialogResult.No) {
            return;
          }
        }
        // The preview is taken before the preset object is built, because its constructor takes
        // the image.
        Image presetImage = ObtainImageForPreset();
        BasePreset preset = new SignetRingPreset(
          name,
          RhinoGoldSettings.Settings.FolderPresetsSignetRing,
          presetImage,
          currentParameters);
        if (preset.Save()) {
          // Reloads the preset list so the new preset appears.
          LoadPresets();
        }
      }
    }

    // Gets the preview image of the ring without the gumballs
    private Image ObtainImageForPreset() {
      // Gumballs are disabled so the preview shows only the ring, then re-enabled for the current
      // tab.
      ShowGumballs();
      // The preview frames the Brep's box in WorldXY coordinates, not the placed position.
      Image image = Graphical.GetPreview(_signetRing.Brep.GetBoundingBox(false));
      SetSignetRingMode();
      return image;
    }

    #endregion

    #region Events

    // Extends the bounding box with the ring
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
      if (_signetRing == null) {
        return;
      }

      // The ring adds its own box, mapped onto the placement plane, so zoom and clipping include
      // the preview.
      _signetRing.CalculateBoundingBox(e, Transform.PlaneToPlane(Plane.WorldXY, _origin));
    }

    // Draws the ring and its curves
    private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e) {
      if (_signetRing == null) {
        return;
      }

      if (_signetRing.Brep != null) {
        // The Brep is drawn through the WorldXY-to-origin mapping rather than moved, so it stays
        // in local coordinates until KillControl.
        DisplayTools.DrawBrep(_signetRing.Brep, e, _material, Transform.PlaneToPlane(Plane.WorldXY, _origin));
      }
      // The ring's curves are drawn with the same mapping as the Brep.
      _signetRing.DrawCurves(e, Transform.PlaneToPlane(Plane.WorldXY, _origin));
    }

    // This method sets all the signet ring attributes as the attributes 
    // of the parameters and computes the ring
    protected override void PresetClick() {
      // Initialize the ring if the user already created it
      if (!_loaded) {
        // In create mode, this first click builds the ring and hooks the display.
        InitializeSignetRing();
      }

      // Gets the preset from the path currently loaded
      SignetRingPreset preset = new SignetRingPreset(_presetPath);
      if (preset == null) {
        return;
      }

      if (preset.Parameters != null) {
        // Region, ring diameter and Size come from the current controls; every other value, shapes
        // included, comes from the preset.
        UpdateParameters();
        preset.Parameters.Region = _currentParameters.Region;
        preset.Parameters.RingSizeDiameter = _currentParameters.RingSizeDiameter;
        preset.Parameters.Size = _currentParameters.Size;
        _currentParameters = preset.Parameters;
        CalculateSignetRing();
        // Init with false leaves the gumballs to SetGumballs, which rebuilds them at the new
        // dimensions without enabling them.
        Init(false);
        SetGumballs(false);
      }
    }

    // This method allows to make visible the gumballs 
    // in the selected tab page
    protected override void AdvancedTabClick() {
      // The first advanced-tab click in create mode builds the ring and the gumballs.
      if (!_loaded) {
        InitializeSignetRing();
      }

      if (_gumballOn) {
        SetSignetRingMode();
      }
    }

    // This method hides the gumballs when the elements tab is pressed
    protected override void ElementsTabClick() {
      // Handles are disabled, not removed, so switching back re-enables them.
      ShowGumballs();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    // This method hides the gumballs when the preset tab is pressed
    protected override void PresetTabClick() {
      ShowGumballs();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Wired to the mid-shape selector in the designer; it recomputes from all controls.
    /// </summary>
    private void selecMidShape_SelectedGeometry(object sender, GeometryArgs e) {
      UpdateParameters();
      CalculateSignetRing();
    }

    /// <summary>
    /// Turning the switch off drops the mid shape from the parameters; turning it on uses the
    /// selector's curve if one is set.
    /// </summary>
    private void switchButtonMid_ValueChanged(object sender, EventArgs e) {
      UpdateParameters();
      CalculateSignetRing();
    }

    #endregion

    #region Designer

    /// <summary>
    /// Only designer components are released here; the display and gumball handlers are removed in
    /// KillControl.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Puts the size panel above a three-tab control (Top, Front, Mid) inside the base class's
    /// advanced panel and wires the handlers. The boxes' ValueChanged subscriptions made here are
    /// later swapped one-for-one by Init.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlSignetRing));
      GroupPanelSize = new GroupPanel();
      _size = new UserControlRingSelector();
      TabControlMain = new DevComponents.DotNetBar.TabControl();
      tabControlPanelTop = new TabControlPanel();
      tableLayoutPanelTop = new TableLayoutPanel();
      tableLayoutPanelTopShape = new TableLayoutPanel();
      buttonXAddTopShape = new ButtonX();
      LabelXTopShape = new LabelX();
      tableLayoutPanelSideShape = new TableLayoutPanel();
      buttonXAddSideShape = new ButtonX();
      LabelXSideShape = new LabelX();
      tableLayoutPanelWidth = new TableLayoutPanel();
      picBoxTopWidth = new PictureBox();
      numKnobWidth = new NumericUpDown();
      tableLayoutPanelSideBottom = new TableLayoutPanel();
      picBoxSideBottomH = new PictureBox();
      numSideBottom = new NumericUpDown();
      CurveSelectorSide = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
      tableLayoutPanelHeight = new TableLayoutPanel();
      picBoxTopHeight = new PictureBox();
      numKnobHeight = new NumericUpDown();
      CurveSelectorSignet = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
      tabItemSignetRingTop = new TabItem(components);
      tabControlPanelFront = new TabControlPanel();
      numFrontMid = new NumericUpDown();
      numFrontBottom = new NumericUpDown();
      numFrontTop = new NumericUpDown();
      picBoxFront = new PictureBox();
      tabItemSignetRingFront = new TabItem(components);
      tabControlPanelMid = new TabControlPanel();
      tableLayoutPanelMid = new TableLayoutPanel();
      selectorMidShape = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
      tableLayoutPanelMidShape = new TableLayoutPanel();
      buttonXAddMidShape = new ButtonX();
      LabelXMidShape = new LabelX();
      switchButtonMid = new SwitchButton();
      tabItemSignetRingMid = new TabItem(components);
      tableLayoutPanelMain = new TableLayoutPanel();
      panel2.SuspendLayout();
      ((ISupportInitialize)tabControlMain).BeginInit();
      tabControlMain.SuspendLayout();
      tabControlPanelElements.SuspendLayout();
      tabControlPanelAdvanced.SuspendLayout();
      GroupPanelSize.SuspendLayout();
      ((ISupportInitialize)TabControlMain).BeginInit();
      TabControlMain.SuspendLayout();
      tabControlPanelTop.SuspendLayout();
      tableLayoutPanelTop.SuspendLayout();
      tableLayoutPanelTopShape.SuspendLayout();
      tableLayoutPanelSideShape.SuspendLayout();
      tableLayoutPanelWidth.SuspendLayout();
      ((ISupportInitialize)picBoxTopWidth).BeginInit();
      ((ISupportInitialize)numKnobWidth).BeginInit();
      tableLayoutPanelSideBottom.SuspendLayout();
      ((ISupportInitialize)picBoxSideBottomH).BeginInit();
      ((ISupportInitialize)numSideBottom).BeginInit();
      tableLayoutPanelHeight.SuspendLayout();
      ((ISupportInitialize)picBoxTopHeight).BeginInit();
      ((ISupportInitialize)numKnobHeight).BeginInit();
      tabControlPanelFront.SuspendLayout();
      ((ISupportInitialize)numFrontMid).BeginInit();
      ((ISupportInitialize)numFrontBottom).BeginInit();
      ((ISupportInitialize)numFrontTop).BeginInit();
      ((ISupportInitialize)picBoxFront).BeginInit();
      tabControlPanelMid.SuspendLayout();
      tableLayoutPanelMid.SuspendLayout();
      tableLayoutPanelMidShape.SuspendLayout();
      tableLayoutPanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // base controls
      // 
      buttonUndo.Size = new Size(30, 47);
      buttonXSave.Size = new Size(36, 47);
      buttonXSave.Click += SaveButton_Click;
      panel2.Size = new Size(1125, 47);
      buttonXOK.Size = new Size(30, 47);
      buttonXCancel.Size = new Size(30, 47);
      buttonXHelp.Size = new Size(30, 47);
      buttonXHelp.Click += HelpButton_Click;
      listViewElements.Size = new Size(1123, 499);
      tabControlMain.SelectedTabIndex = 2;
      tabControlMain.Size = new Size(1125, 542);
      tabControlMain.Controls.SetChildIndex(tabControlPanelPresets, 0);
      tabControlMain.Controls.SetChildIndex(tabControlPanelElements, 0);
      tabControlMain.Controls.SetChildIndex(tabControlPanelAdvanced, 0);
      tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
      tabControlPanelElements.Size = new Size(1125, 501);
      tabControlPanelElements.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelElements.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelElements.Style.Border = eBorderType.SingleLine;
      tabControlPanelElements.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelElements.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelElements.Style.GradientAngle = 90;
      tabControlPanelAdvanced.Controls.Add(tableLayoutPanelMain);
      tabControlPanelAdvanced.Size = new Size(1125, 501);
      tabControlPanelAdvanced.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelAdvanced.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelAdvanced.Style.Border = eBorderType.SingleLine;
      tabControlPanelAdvanced.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelAdvanced.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelAdvanced.Style.GradientAngle = 90;
      tabControlPanelPresets.Size = new Size(1125, 501);
      tabControlPanelPresets.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelPresets.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelPresets.Style.Border = eBorderType.SingleLine;
      tabControlPanelPresets.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelPresets.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelPresets.Style.GradientAngle = 90;
      buttonXRedo.Size = new Size(34, 47);
      buttonXRedo.Visible = false;
      ButtonPreview.Size = new Size(29, 47);
      // 
      // GroupPanelSize
      // 
      GroupPanelSize.BackColor = Color.Transparent;
      GroupPanelSize.CanvasColor = Color.Transparent;
      GroupPanelSize.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      GroupPanelSize.Controls.Add(_size);
      GroupPanelSize.DisabledBackColor = Color.Empty;
      GroupPanelSize.Dock = DockStyle.Fill;
      GroupPanelSize.Location = new System.Drawing.Point(3, 3);
      GroupPanelSize.Name = "GroupPanelSize";
      GroupPanelSize.Size = new Size(1117, 114);
      GroupPanelSize.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      GroupPanelSize.Style.BackColorGradientAngle = 90;
      GroupPanelSize.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      GroupPanelSize.Style.BorderBottom = eStyleBorderType.Solid;
      GroupPanelSize.Style.BorderBottomWidth = 1;
      GroupPanelSize.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      GroupPanelSize.Style.BorderLeft = eStyleBorderType.Solid;
      GroupPanelSize.Style.BorderLeftWidth = 1;
      GroupPanelSize.Style.BorderRight = eStyleBorderType.Solid;
      GroupPanelSize.Style.BorderRightWidth = 1;
      GroupPanelSize.Style.BorderTop = eStyleBorderType.Solid;
      GroupPanelSize.Style.BorderTopWidth = 1;
      GroupPanelSize.Style.CornerDiameter = 4;
      GroupPanelSize.Style.CornerType = eCornerType.Rounded;
      GroupPanelSize.Style.TextAlignment = eStyleTextAlignment.Center;
      GroupPanelSize.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      GroupPanelSize.Style.TextLineAlignment = eStyleTextAlignment.Near;
      GroupPanelSize.StyleMouseDown.CornerType = eCornerType.Square;
      GroupPanelSize.StyleMouseOver.CornerType = eCornerType.Square;
      GroupPanelSize.TabIndex = 109;
      GroupPanelSize.Text = Localize.sRegion;
      // 
      // _size
      // 
      _size.AutoSize = true;
      _size.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      _size.BackColor = Color.Transparent;
      _size.Dock = DockStyle.Fill;
      _size.Location = new System.Drawing.Point(0, 0);
      _size.Margin = new System.Windows.Forms.Padding(4);
      _size.Name = "_size";
      _size.ShowExtended = true;
      _size.Size = new Size(1111, 93);
      _size.TabIndex = 0;
      // 
      // TabControlMain
      // 
      TabControlMain.BackColor = Color.Transparent;
      TabControlMain.CanReorderTabs = true;
      TabControlMain.Controls.Add(tabControlPanelTop);
      TabControlMain.Controls.Add(tabControlPanelFront);
      TabControlMain.Controls.Add(tabControlPanelMid);
      TabControlMain.Dock = DockStyle.Fill;
      TabControlMain.Location = new System.Drawing.Point(3, 123);
      TabControlMain.MinimumSize = new Size(100, 0);
      TabControlMain.Name = "TabControlMain";
      TabControlMain.SelectedTabFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
      TabControlMain.SelectedTabIndex = 0;
      TabControlMain.Size = new Size(1117, 373);
      TabControlMain.Style = eTabStripStyle.Metro;
      TabControlMain.TabIndex = 114;
      TabControlMain.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
      TabControlMain.Tabs.Add(tabItemSignetRingTop);
      TabControlMain.Tabs.Add(tabItemSignetRingFront);
      TabControlMain.Tabs.Add(tabItemSignetRingMid);
      TabControlMain.Text = "TabControlMain";
      TabControlMain.SelectedTabChanged += TabControlMain_SelectedTabChanged;
      // 
      // tabControlPanelTop
      // 
      tabControlPanelTop.Controls.Add(tableLayoutPanelTop);
      tabControlPanelTop.DisabledBackColor = Color.Empty;
      tabControlPanelTop.Dock = DockStyle.Fill;
      tabControlPanelTop.Location = new System.Drawing.Point(0, 41);
      tabControlPanelTop.Name = "tabControlPanelTop";
      tabControlPanelTop.Padding = new System.Windows.Forms.Padding(1);
      tabControlPanelTop.Size = new Size(1117, 332);
      tabControlPanelTop.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelTop.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelTop.Style.Border = eBorderType.SingleLine;
      tabControlPanelTop.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelTop.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelTop.Style.GradientAngle = 90;
      tabControlPanelTop.TabIndex = 1;
      tabControlPanelTop.TabItem = tabItemSignetRingTop;
      // 
      // tableLayoutPanelTop
      // 
      tableLayoutPanelTop.BackColor = Color.Transparent;
      tableLayoutPanelTop.ColumnCount = 2;
      tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tableLayoutPanelTop.Controls.Add(tableLayoutPanelTopShape, 0, 0);
      tableLayoutPanelTop.Controls.Add(tableLayoutPanelSideShape, 1, 0);
      tableLayoutPanelTop.Controls.Add(tableLayoutPanelWidth, 0, 2);
      tableLayoutPanelTop.Controls.Add(tableLayoutPanelSideBottom, 1, 2);
      tableLayoutPanelTop.Controls.Add(CurveSelectorSide, 0, 1);
      tableLayoutPanelTop.Controls.Add(tableLayoutPanelHeight, 0, 3);
      tableLayoutPanelTop.Controls.Add(CurveSelectorSignet, 1, 1);
      tableLayoutPanelTop.Dock = DockStyle.Fill;
      tableLayoutPanelTop.Location = new System.Drawing.Point(1, 1);
      tableLayoutPanelTop.Name = "tableLayoutPanelTop";
      tableLayoutPanelTop.RowCount = 5;
      tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
      tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelTop.Size = new Size(1115, 330);
      tableLayoutPanelTop.TabIndex = 118;
      // 
      // tableLayoutPanelTopShape
      // 
      tableLayoutPanelTopShape.ColumnCount = 2;
      tableLayoutPanelTopShape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelTopShape.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
      tableLayoutPanelTopShape.Controls.Add(buttonXAddTopShape, 1, 0);
      tableLayoutPanelTopShape.Controls.Add(LabelXTopShape, 0, 0);
      tableLayoutPanelTopShape.Dock = DockStyle.Fill;
      tableLayoutPanelTopShape.Location = new System.Drawing.Point(3, 3);
      tableLayoutPanelTopShape.Name = "tableLayoutPanelTopShape";
      tableLayoutPanelTopShape.RowCount = 1;
      tableLayoutPanelTopShape.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelTopShape.Size = new Size(551, 34);
      tableLayoutPanelTopShape.TabIndex = 2;
      // 
      // buttonXAddTopShape
      // 
      buttonXAddTopShape.AccessibleRole = AccessibleRole.PushButton;
      buttonXAddTopShape.BackColor = Color.Transparent;
      buttonXAddTopShape.ColorTable = eButtonColor.Flat;
      buttonXAddTopShape.Dock = DockStyle.Left;
      buttonXAddTopShape.Image = global::RhinoGold.Properties.Resources.ICO_ADD;
      buttonXAddTopShape.Location = new System.Drawing.Point(519, 3);
      buttonXAddTopShape.Name = "buttonXAddTopShape";
      buttonXAddTopShape.Size = new Size(29, 28);
      buttonXAddTopShape.Style = eDotNetBarStyle.StyleManagerControlled;
      buttonXAddTopShape.TabIndex = 113;
      buttonXAddTopShape.Click += UsesCurveSignetTop_Click;
      // 
      // LabelXTopShape
      // 
      LabelXTopShape.BackColor = Color.Transparent;
      LabelXTopShape.BackgroundStyle.CornerType = eCornerType.Square;
      LabelXTopShape.Dock = DockStyle.Fill;
      LabelXTopShape.Location = new System.Drawing.Point(3, 3);
      LabelXTopShape.Name = "LabelXTopShape";
      LabelXTopShape.Size = new Size(510, 28);
      LabelXTopShape.TabIndex = 23;
      LabelXTopShape.Text = Localize.sTop_Shape;
      // 
      // tableLayoutPanelSideShape
      // 
      tableLayoutPanelSideShape.ColumnCount = 2;
      tableLayoutPanelSideShape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelSideShape.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
      tableLayoutPanelSideShape.Controls.Add(buttonXAddSideShape, 1, 0);
      tableLayoutPanelSideShape.Controls.Add(LabelXSideShape, 0, 0);
      tableLayoutPanelSideShape.Dock = DockStyle.Fill;
      tableLayoutPanelSideShape.Location = new System.Drawing.Point(560, 3);
      tableLayoutPanelSideShape.Name = "tableLayoutPanelSideShape";
      tableLayoutPanelSideShape.RowCount = 1;
      tableLayoutPanelSideShape.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelSideShape.Size = new Size(552, 34);
      tableLayoutPanelSideShape.TabIndex = 1;
      // 
      // buttonXAddSideShape
      // 
      buttonXAddSideShape.AccessibleRole = AccessibleRole.PushButton;
      buttonXAddSideShape.BackColor = Color.Transparent;
      buttonXAddSideShape.ColorTable = eButtonColor.Flat;
      buttonXAddSideShape.Dock = DockStyle.Left;
      buttonXAddSideShape.Image = global::RhinoGold.Properties.Resources.ICO_ADD;
      buttonXAddSideShape.Location = new System.Drawing.Point(520, 3);
      buttonXAddSideShape.Name = "buttonXAddSideShape";
      buttonXAddSideShape.Size = new Size(29, 28);
      buttonXAddSideShape.Style = eDotNetBarStyle.StyleManagerControlled;
      buttonXAddSideShape.TabIndex = 114;
      buttonXAddSideShape.Click += UsesCurveSide_Click;
      // 
      // LabelXSideShape
      // 
      LabelXSideShape.BackColor = Color.Transparent;
      LabelXSideShape.BackgroundStyle.CornerType = eCornerType.Square;
      LabelXSideShape.Dock = DockStyle.Fill;
      LabelXSideShape.Location = new System.Drawing.Point(3, 3);
      LabelXSideShape.Name = "LabelXSideShape";
      LabelXSideShape.Size = new Size(511, 28);
      LabelXSideShape.TabIndex = 115;
      LabelXSideShape.Text = Localize.sSide_Shape;
      // 
      // tableLayoutPanelWidth
      // 
      tableLayoutPanelWidth.ColumnCount = 2;
      tableLayoutPanelWidth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
      tableLayoutPanelWidth.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelWidth.Controls.Add(picBoxTopWidth, 0, 0);
      tableLayoutPanelWidth.Controls.Add(numKnobWidth, 1, 0);
      tableLayoutPanelWidth.Dock = DockStyle.Fill;
      tableLayoutPanelWidth.Location = new System.Drawing.Point(3, 123);
      tableLayoutPanelWidth.Name = "tableLayoutPanelWidth";
      tableLayoutPanelWidth.RowCount = 1;
      tableLayoutPanelWidth.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelWidth.Size = new Size(551, 34);
      tableLayoutPanelWidth.TabIndex = 2;
      // 
      // picBoxTopWidth
      // 
      picBoxTopWidth.BackColor = Color.Transparent;
      picBoxTopWidth.BackgroundImage = (Image)resources.GetObject("picBoxTopWidth.BackgroundImage");
      picBoxTopWidth.BackgroundImageLayout = ImageLayout.Center;
      picBoxTopWidth.Dock = DockStyle.Fill;
      picBoxTopWidth.Location = new System.Drawing.Point(3, 3);
      picBoxTopWidth.MinimumSize = new Size(32, 32);
      picBoxTopWidth.Name = "picBoxTopWidth";
      picBoxTopWidth.Size = new Size(34, 32);
      picBoxTopWidth.TabIndex = 140;
      picBoxTopWidth.TabStop = false;
      // 
      // numKnobWidth
      // 
      numKnobWidth.DecimalPlaces = 2;
      numKnobWidth.Dock = DockStyle.Fill;
      numKnobWidth.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
      numKnobWidth.Location = new System.Drawing.Point(43, 10);
      numKnobWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
      numKnobWidth.Name = "numKnobWidth";
      numKnobWidth.Size = new Size(505, 20);
      numKnobWidth.TabIndex = 20;
      numKnobWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numKnobWidth.Value = new decimal(new int[] { 12, 0, 0, 0 });
      numKnobWidth.ValueChanged += Numerical_ValueChanged;
      numKnobWidth.KeyUp += Numerical_KeyUp;
      // 
      // tableLayoutPanelSideBottom
      // 
      tableLayoutPanelSideBottom.ColumnCount = 2;
      tableLayoutPanelSideBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
      tableLayoutPanelSideBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelSideBottom.Controls.Add(picBoxSideBottomH, 0, 0);
      tableLayoutPanelSideBottom.Controls.Add(numSideBottom, 1, 0);
      tableLayoutPanelSideBottom.Dock = DockStyle.Fill;
      tableLayoutPanelSideBottom.Location = new System.Drawing.Point(560, 123);
      tableLayoutPanelSideBottom.Name = "tableLayoutPanelSideBottom";
      tableLayoutPanelSideBottom.RowCount = 1;
      tableLayoutPanelSideBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelSideBottom.Size = new Size(552, 34);
      tableLayoutPanelSideBottom.TabIndex = 3;
      // 
      // picBoxSideBottomH
      // 
      picBoxSideBottomH.BackColor = Color.Transparent;
      picBoxSideBottomH.BackgroundImage = (Image)resources.GetObject("picBoxSideBottomH.BackgroundImage");
      picBoxSideBottomH.BackgroundImageLayout = ImageLayout.Center;
      picBoxSideBottomH.Dock = DockStyle.Fill;
      picBoxSideBottomH.Location = new System.Drawing.Point(3, 3);
      picBoxSideBottomH.MinimumSize = new Size(32, 32);
      picBoxSideBottomH.Name = "picBoxSideBottomH";
      picBoxSideBottomH.Size = new Size(34, 32);
      picBoxSideBottomH.TabIndex = 141;
      picBoxSideBottomH.TabStop = false;
      // 
      // numSideBottom
      // 
      numSideBottom.DecimalPlaces = 2;
      numSideBottom.Dock = DockStyle.Fill;
      numSideBottom.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
      numSideBottom.Location = new System.Drawing.Point(43, 10);
      numSideBottom.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
      numSideBottom.Name = "numSideBottom";
      numSideBottom.Size = new Size(506, 20);
      numSideBottom.TabIndex = 26;
      numSideBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numSideBottom.Value = new decimal(new int[] { 1, 0, 0, 0 });
      numSideBottom.ValueChanged += Numerical_ValueChanged;
      numSideBottom.KeyUp += Numerical_KeyUp;
      // 
      // CurveSelectorSide
      // 
      CurveSelectorSide.BackColor = Color.Transparent;
      CurveSelectorSide.BackgroundImage = (Image)resources.GetObject("CurveSelectorSide.BackgroundImage");
      CurveSelectorSide.BailCurve = null;
      CurveSelectorSide.BaseCurve = null;
      CurveSelectorSide.ChannelProfile = null;
      CurveSelectorSide.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      CurveSelectorSide.CustomDisplayText = null;
      CurveSelectorSide.CustomToolTipBottomLeftText = null;
      CurveSelectorSide.CustomToolTipBottomRightText = null;
      CurveSelectorSide.CustomToolTipMainText = null;
      CurveSelectorSide.CustomToolTipTopLeftText = null;
      CurveSelectorSide.CustomToolTipTopRightText = null;
      CurveSelectorSide.Dock = DockStyle.Fill;
      CurveSelectorSide.Flash = true;
      CurveSelectorSide.Flip = false;
      CurveSelectorSide.GemTemplate = null;
      CurveSelectorSide.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SignetTopCurve;
      CurveSelectorSide.HideElements = false;
      CurveSelectorSide.HideMainButton = false;
      CurveSelectorSide.ImagePath = null;
      CurveSelectorSide.IsSelecting = false;
      CurveSelectorSide.LoadDefaultElement = true;
      CurveSelectorSide.Location = new System.Drawing.Point(4, 44);
      CurveSelectorSide.LockElements = false;
      CurveSelectorSide.Margin = new System.Windows.Forms.Padding(4);
      CurveSelectorSide.Material = null;
      CurveSelectorSide.Name = "CurveSelectorSide";
      CurveSelectorSide.Profile = null;
      CurveSelectorSide.QuantityInterval = false;
      CurveSelectorSide.QuantityToSelect = 0u;
      CurveSelectorSide.Required = true;
      CurveSelectorSide.RhinoMold = false;
      CurveSelectorSide.SecondRing = null;
      CurveSelectorSide.ShankCurve = null;
      CurveSelectorSide.ShowFlipButton = false;
      CurveSelectorSide.ShowTextInViewport = true;
      CurveSelectorSide.SideCurve = null;
      CurveSelectorSide.SignetTopCurve = null;
      CurveSelectorSide.Size = new Size(549, 72);
      CurveSelectorSide.SubObjectSelection = false;
      CurveSelectorSide.TabIndex = 24;
      CurveSelectorSide.Texture = null;
      CurveSelectorSide.WorkAsButton = false;
      CurveSelectorSide.SelectedGeometry += CurveSelector_SelectedGeometry;
      // 
      // tableLayoutPanelHeight
      // 
      tableLayoutPanelHeight.ColumnCount = 2;
      tableLayoutPanelHeight.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
      tableLayoutPanelHeight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelHeight.Controls.Add(picBoxTopHeight, 0, 0);
      tableLayoutPanelHeight.Controls.Add(numKnobHeight, 1, 0);
      tableLayoutPanelHeight.Dock = DockStyle.Fill;
      tableLayoutPanelHeight.Location = new System.Drawing.Point(3, 163);
      tableLayoutPanelHeight.Name = "tableLayoutPanelHeight";
      tableLayoutPanelHeight.RowCount = 1;
      tableLayoutPanelHeight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelHeight.Size = new Size(551, 34);
      tableLayoutPanelHeight.TabIndex = 4;
      // 
      // picBoxTopHeight
      // 
      picBoxTopHeight.BackColor = Color.Transparent;
      picBoxTopHeight.BackgroundImage = (Image)resources.GetObject("picBoxTopHeight.BackgroundImage");
      picBoxTopHeight.BackgroundImageLayout = ImageLayout.Center;
      picBoxTopHeight.Dock = DockStyle.Fill;
      picBoxTopHeight.Location = new System.Drawing.Point(3, 3);
      picBoxTopHeight.MinimumSize = new Size(32, 32);
      picBoxTopHeight.Name = "picBoxTopHeight";
      picBoxTopHeight.Size = new Size(34, 32);
      picBoxTopHeight.TabIndex = 141;
      picBoxTopHeight.TabStop = false;
      // 
      // numKnobHeight
      // 
      numKnobHeight.DecimalPlaces = 2;
      numKnobHeight.Dock = DockStyle.Fill;
      numKnobHeight.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
      numKnobHeight.Location = new System.Drawing.Point(43, 10);
      numKnobHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
      numKnobHeight.Name = "numKnobHeight";
      numKnobHeight.Size = new Size(505, 20);
      numKnobHeight.TabIndex = 21;
      numKnobHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numKnobHeight.Value = new decimal(new int[] { 10, 0, 0, 0 });
      numKnobHeight.ValueChanged += Numerical_ValueChanged;
      numKnobHeight.KeyUp += Numerical_KeyUp;
      // 
      // CurveSelectorSignet
      // 
      CurveSelectorSignet.BackColor = Color.Transparent;
      CurveSelectorSignet.BackgroundImage = (Image)resources.GetObject("CurveSelectorSignet.BackgroundImage");
      CurveSelectorSignet.BailCurve = null;
      CurveSelectorSignet.BaseCurve = null;
      CurveSelectorSignet.ChannelProfile = null;
      CurveSelectorSignet.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      CurveSelectorSignet.CustomDisplayText = null;
      CurveSelectorSignet.CustomToolTipBottomLeftText = null;
      CurveSelectorSignet.CustomToolTipBottomRightText = null;
      CurveSelectorSignet.CustomToolTipMainText = null;
      CurveSelectorSignet.CustomToolTipTopLeftText = null;
      CurveSelectorSignet.CustomToolTipTopRightText = null;
      CurveSelectorSignet.Dock = DockStyle.Fill;
      CurveSelectorSignet.Flash = true;
      CurveSelectorSignet.Flip = false;
      CurveSelectorSignet.GemTemplate = null;
      CurveSelectorSignet.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SideCurve;
      CurveSelectorSignet.HideElements = false;
      CurveSelectorSignet.HideMainButton = false;
      CurveSelectorSignet.ImagePath = null;
      CurveSelectorSignet.IsSelecting = false;
      CurveSelectorSignet.LoadDefaultElement = true;
      CurveSelectorSignet.Location = new System.Drawing.Point(561, 44);
      CurveSelectorSignet.LockElements = false;
      CurveSelectorSignet.Margin = new System.Windows.Forms.Padding(4);
      CurveSelectorSignet.Material = null;
      CurveSelectorSignet.Name = "CurveSelectorSignet";
      CurveSelectorSignet.Profile = null;
      CurveSelectorSignet.QuantityInterval = false;
      CurveSelectorSignet.QuantityToSelect = 0u;
      CurveSelectorSignet.Required = true;
      CurveSelectorSignet.RhinoMold = false;
      CurveSelectorSignet.SecondRing = null;
      CurveSelectorSignet.ShankCurve = null;
      CurveSelectorSignet.ShowFlipButton = false;
      CurveSelectorSignet.ShowTextInViewport = true;
      CurveSelectorSignet.SideCurve = null;
      CurveSelectorSignet.SignetTopCurve = null;
      CurveSelectorSignet.Size = new Size(550, 72);
      CurveSelectorSignet.SubObjectSelection = false;
      CurveSelectorSignet.TabIndex = 25;
      CurveSelectorSignet.Texture = null;
      CurveSelectorSignet.WorkAsButton = false;
      CurveSelectorSignet.SelectedGeometry += CurveSelectorSignet_SelectedGeometry;
      // 
      // tabItemSignetRingTop
      // 
      tabItemSignetRingTop.AttachedControl = tabControlPanelTop;
      tabItemSignetRingTop.Image = global::RhinoGold.Properties.Resources.topSignetRing;
      tabItemSignetRingTop.Name = "tabItemSignetRingTop";
      tabItemSignetRingTop.Text = "";
      tabItemSignetRingTop.Tooltip = Localize.sTop;
      // 
      // tabControlPanelFront
      // 
      tabControlPanelFront.Controls.Add(numFrontMid);
      tabControlPanelFront.Controls.Add(numFrontBottom);
      tabControlPanelFront.Controls.Add(numFrontTop);
      tabControlPanelFront.Controls.Add(picBoxFront);
      tabControlPanelFront.DisabledBackColor = Color.Empty;
      tabControlPanelFront.Dock = DockStyle.Fill;
      tabControlPanelFront.Location = new System.Drawing.Point(0, 41);
      tabControlPanelFront.Name = "tabControlPanelFront";
      tabControlPanelFront.Padding = new System.Windows.Forms.Padding(1);
      tabControlPanelFront.Size = new Size(1117, 332);
      tabControlPanelFront.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelFront.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelFront.Style.Border = eBorderType.SingleLine;
      tabControlPanelFront.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelFront.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelFront.Style.GradientAngle = 90;
      tabControlPanelFront.TabIndex = 2;
      tabControlPanelFront.TabItem = tabItemSignetRingFront;
      // 
      // numFrontMid
      // 
      numFrontMid.DecimalPlaces = 2;
      numFrontMid.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
      numFrontMid.Location = new System.Drawing.Point(102, 167);
      numFrontMid.Name = "numFrontMid";
      numFrontMid.Size = new Size(59, 20);
      numFrontMid.TabIndex = 7;
      numFrontMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numFrontMid.Value = new decimal(new int[] { 2, 0, 0, 0 });
      numFrontMid.ValueChanged += Numerical_ValueChanged;
      numFrontMid.KeyUp += Numerical_KeyUp;
      // 
      // numFrontBottom
      // 
      numFrontBottom.DecimalPlaces = 2;
      numFrontBottom.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
      numFrontBottom.Location = new System.Drawing.Point(11, 167);
      numFrontBottom.Name = "numFrontBottom";
      numFrontBottom.Size = new Size(59, 20);
      numFrontBottom.TabIndex = 6;
      numFrontBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numFrontBottom.Value = new decimal(new int[] { 1, 0, 0, 0 });
      numFrontBottom.ValueChanged += Numerical_ValueChanged;
      numFrontBottom.KeyUp += Numerical_KeyUp;
      // 
      // numFrontTop
      // 
      numFrontTop.DecimalPlaces = 2;
      numFrontTop.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
      numFrontTop.Location = new System.Drawing.Point(166, 19);
      numFrontTop.Name = "numFrontTop";
      numFrontTop.Size = new Size(59, 20);
      numFrontTop.TabIndex = 5;
      numFrontTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      numFrontTop.Value = new decimal(new int[] { 3, 0, 0, 0 });
      numFrontTop.ValueChanged += Numerical_ValueChanged;
      numFrontTop.KeyUp += Numerical_KeyUp;
      // 
      // picBoxFront
      // 
      picBoxFront.BackColor = Color.Transparent;
      picBoxFront.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_SignetRing_Front;
      picBoxFront.BackgroundImageLayout = ImageLayout.None;
      picBoxFront.Location = new System.Drawing.Point(6, 1);
      picBoxFront.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
      picBoxFront.Name = "picBoxFront";
      picBoxFront.Size = new Size(219, 186);
      picBoxFront.TabIndex = 4;
      picBoxFront.TabStop = false;
      // 
      // tabItemSignetRingFront
      // 
      tabItemSignetRingFront.AttachedControl = tabControlPanelFront;
      tabItemSignetRingFront.Image = (Image)resources.GetObject("tabItemSignetRingFront.Image");
      tabItemSignetRingFront.Name = "tabItemSignetRingFront";
      tabItemSignetRingFront.Text = "";
      tabItemSignetRingFront.Tooltip = Localize.sFront;
      // 
      // tabControlPanelMid
      // 
      tabControlPanelMid.Controls.Add(tableLayoutPanelMid);
      tabControlPanelMid.DisabledBackColor = Color.Empty;
      tabControlPanelMid.Dock = DockStyle.Fill;
      tabControlPanelMid.Location = new System.Drawing.Point(0, 41);
      tabControlPanelMid.Name = "tabControlPanelMid";
      tabControlPanelMid.Padding = new System.Windows.Forms.Padding(1);
      tabControlPanelMid.Size = new Size(1117, 332);
      tabControlPanelMid.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
      tabControlPanelMid.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
      tabControlPanelMid.Style.Border = eBorderType.SingleLine;
      tabControlPanelMid.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
      tabControlPanelMid.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
      tabControlPanelMid.Style.GradientAngle = 90;
      tabControlPanelMid.TabIndex = 4;
      tabControlPanelMid.TabItem = tabItemSignetRingMid;
      // 
      // tableLayoutPanelMid
      // 
      tableLayoutPanelMid.BackColor = Color.Transparent;
      tableLayoutPanelMid.ColumnCount = 2;
      tableLayoutPanelMid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tableLayoutPanelMid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      tableLayoutPanelMid.Controls.Add(selectorMidShape, 0, 2);
      tableLayoutPanelMid.Controls.Add(tableLayoutPanelMidShape, 0, 1);
      tableLayoutPanelMid.Controls.Add(switchButtonMid, 0, 0);
      tableLayoutPanelMid.Dock = DockStyle.Fill;
      tableLayoutPanelMid.Location = new System.Drawing.Point(1, 1);
      tableLayoutPanelMid.Name = "tableLayoutPanelMid";
      tableLayoutPanelMid.RowCount = 4;
      tableLayoutPanelMid.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelMid.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanelMid.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
      tableLayoutPanelMid.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      tableLayoutPanelMid.Size = new Size(1115, 330);
      tableLayoutPanelMid.TabIndex = 124;
      // 
      // selectorMidShape
      // 
      selectorMidShape.BackColor = Color.Transparent;
      selectorMidShape.BackgroundImage = (Image)resources.GetObject("selectorMidShape.BackgroundImage");
      selectorMidShape.BailCurve = null;
      selectorMidShape.BaseCurve = null;
      selectorMidShape.ChannelProfile = null;
      selectorMidShape.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      selectorMidShape.CustomDisplayText = null;
      selectorMidShape.CustomToolTipBottomLeftText = null;
      selectorMidShape.CustomToolTipBottomRightText = null;
      selectorMidShape.CustomToolTipMainText = null;
      selectorMidShape.CustomToolTipTopLeftText = null;
      selectorMidShape.CustomToolTipTopRightText = null;
      selectorMidShape.Dock = DockStyle.Fill;
      selectorMidShape.Flash = true;
      selectorMidShape.Flip = false;
      selectorMidShape.GemTemplate = null;
      selectorMidShape.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SignetTopCurve;
      selectorMidShape.HideElements = false;
      selectorMidShape.HideMainButton = false;
      selectorMidShape.ImagePath = null;
      selectorMidShape.IsSelecting = false;
      selectorMidShape.LoadDefaultElement = true;
      selectorMidShape.Location = new System.Drawing.Point(4, 84);
      selectorMidShape.LockElements = false;
      selectorMidShape.Margin = new System.Windows.Forms.Padding(4);
      selectorMidShape.Material = null;
      selectorMidShape.Name = "selectorMidShape";
      selectorMidShape.Profile = null;
      selectorMidShape.QuantityInterval = false;
      selectorMidShape.QuantityToSelect = 0u;
      selectorMidShape.Required = true;
      selectorMidShape.RhinoMold = false;
      selectorMidShape.SecondRing = null;
      selectorMidShape.ShankCurve = null;
      selectorMidShape.ShowFlipButton = false;
      selectorMidShape.ShowTextInViewport = true;
      selectorMidShape.SideCurve = null;
      selectorMidShape.SignetTopCurve = null;
      selectorMidShape.Size = new Size(549, 72);
      selectorMidShape.SubObjectSelection = false;
      selectorMidShape.TabIndex = 121;
      selectorMidShape.Texture = null;
      selectorMidShape.WorkAsButton = false;
      selectorMidShape.SelectedGeometry += selecMidShape_SelectedGeometry;
      // 
      // tableLayoutPanelMidShape
      // 
      tableLayoutPanelMidShape.BackColor = Color.Transparent;
      tableLayoutPanelMidShape.ColumnCount = 2;
      tableLayoutPanelMidShape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelMidShape.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
      tableLayoutPanelMidShape.Controls.Add(buttonXAddMidShape, 1, 0);
      tableLayoutPanelMidShape.Controls.Add(LabelXMidShape, 0, 0);
      tableLayoutPanelMidShape.Dock = DockStyle.Fill;
      tableLayoutPanelMidShape.Location = new System.Drawing.Point(3, 43);
      tableLayoutPanelMidShape.Name = "tableLayoutPanelMidShape";
      tableLayoutPanelMidShape.RowCount = 1;
      tableLayoutPanelMidShape.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelMidShape.Size = new Size(551, 34);
      tableLayoutPanelMidShape.TabIndex = 125;
      // 
      // buttonXAddMidShape
      // 
      buttonXAddMidShape.AccessibleRole = AccessibleRole.PushButton;
      buttonXAddMidShape.BackColor = Color.Transparent;
      buttonXAddMidShape.ColorTable = eButtonColor.Flat;
      buttonXAddMidShape.Dock = DockStyle.Left;
      buttonXAddMidShape.Image = global::RhinoGold.Properties.Resources.ICO_ADD;
      buttonXAddMidShape.Location = new System.Drawing.Point(519, 3);
      buttonXAddMidShape.Name = "buttonXAddMidShape";
      buttonXAddMidShape.Size = new Size(29, 28);
      buttonXAddMidShape.Style = eDotNetBarStyle.StyleManagerControlled;
      buttonXAddMidShape.TabIndex = 122;
      buttonXAddMidShape.Click += UsesCurveMidShape_Click;
      // 
      // LabelXMidShape
      // 
      LabelXMidShape.BackColor = Color.Transparent;
      LabelXMidShape.BackgroundStyle.CornerType = eCornerType.Square;
      LabelXMidShape.Dock = DockStyle.Fill;
      LabelXMidShape.Location = new System.Drawing.Point(3, 3);
      LabelXMidShape.Name = "LabelXMidShape";
      LabelXMidShape.Size = new Size(510, 28);
      LabelXMidShape.TabIndex = 115;
      LabelXMidShape.Text = Localize.sMid_Shape;
      // 
      // switchButtonMid
      // 
      switchButtonMid.Anchor = AnchorStyles.Left;
      switchButtonMid.BackgroundStyle.CornerType = eCornerType.Square;
      switchButtonMid.Location = new System.Drawing.Point(3, 10);
      switchButtonMid.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
      switchButtonMid.Name = "switchButtonMid";
      switchButtonMid.Size = new Size(65, 20);
      switchButtonMid.Style = eDotNetBarStyle.StyleManagerControlled;
      switchButtonMid.TabIndex = 123;
      switchButtonMid.ValueChanged += switchButtonMid_ValueChanged;
      // 
      // tabItemSignetRingMid
      // 
      tabItemSignetRingMid.AttachedControl = tabControlPanelMid;
      tabItemSignetRingMid.Image = (Image)resources.GetObject("tabItemSignetRingMid.Image");
      tabItemSignetRingMid.Name = "tabItemSignetRingMid";
      tabItemSignetRingMid.Text = "";
      tabItemSignetRingMid.Tooltip = Localize.sMid;
      // 
      // tableLayoutPanelMain
      // 
      tableLayoutPanelMain.BackColor = Color.Transparent;
      tableLayoutPanelMain.ColumnCount = 1;
      tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanelMain.Controls.Add(GroupPanelSize, 0, 0);
      tableLayoutPanelMain.Controls.Add(TabControlMain, 0, 1);
      tableLayoutPanelMain.Dock = DockStyle.Fill;
      tableLayoutPanelMain.Location = new System.Drawing.Point(1, 1);
      tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      tableLayoutPanelMain.RowCount = 2;
      tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
      tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanelMain.Size = new Size(1123, 499);
      tableLayoutPanelMain.TabIndex = 115;
      // 
      // UserControlSignetRing
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "UserControlSignetRing";
      this.Size = new Size(1125, 619);
      this.Controls.SetChildIndex(tabControlMain, 0);
      this.Controls.SetChildIndex(panel2, 0);
      panel2.ResumeLayout(false);
      ((ISupportInitialize)tabControlMain).EndInit();
      tabControlMain.ResumeLayout(false);
      tabControlPanelElements.ResumeLayout(false);
      tabControlPanelAdvanced.ResumeLayout(false);
      GroupPanelSize.ResumeLayout(false);
      GroupPanelSize.PerformLayout();
      ((ISupportInitialize)TabControlMain).EndInit();
      TabControlMain.ResumeLayout(false);
      tabControlPanelTop.ResumeLayout(false);
      tableLayoutPanelTop.ResumeLayout(false);
      tableLayoutPanelTopShape.ResumeLayout(false);
      tableLayoutPanelSideShape.ResumeLayout(false);
      tableLayoutPanelWidth.ResumeLayout(false);
      ((ISupportInitialize)picBoxTopWidth).EndInit();
      ((ISupportInitialize)numKnobWidth).EndInit();
      tableLayoutPanelSideBottom.ResumeLayout(false);
      ((ISupportInitialize)picBoxSideBottomH).EndInit();
      ((ISupportInitialize)numSideBottom).EndInit();
      tableLayoutPanelHeight.ResumeLayout(false);
      ((ISupportInitialize)picBoxTopHeight).EndInit();
      ((ISupportInitialize)numKnobHeight).EndInit();
      tabControlPanelFront.ResumeLayout(false);
      ((ISupportInitialize)numFrontMid).EndInit();
      ((ISupportInitialize)numFrontBottom).EndInit();
      ((ISupportInitialize)numFrontTop).EndInit();
      ((ISupportInitialize)picBoxFront).EndInit();
      tabControlPanelMid.ResumeLayout(false);
      tableLayoutPanelMid.ResumeLayout(false);
      tableLayoutPanelMidShape.ResumeLayout(false);
      tableLayoutPanelMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
