/*
 * Drives a panel that builds supports under a mesh in Rhino, adds them to the document, and can
 * add a base solid under them. On load it hooks static document and idle events and sets up the
 * support mesh, a temporary clipping plane and camera tracking. Create supports asks for
 * parameters at the command line, generates support objects from `_supportsMesh` and records their
 * ids in `_createdSupports` under one undo record. `KillControl` undoes the setup: it unhooks the
 * events, removes the clipping plane, shows hidden objects and disposes the mesh infos. On apply
 * it meshes `_dieBrep` into the document; on cancel it deletes the supports created in this
 * session.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using RhinoGold.UI.Controls;
using EvroTra.Tools;
using System.Windows.Forms;
using EvroTra.Geometry.Supports;
using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports {
  [CommandStyle(Style.ScriptRunner)]
  public partial class UserControlMainSupport : MainRhinoGoldUserControl {
    #region Miembros

    /// <summary>
    /// Starting base thickness; `_baseThickness` is passed by ref to the number prompt, so each
    /// later prompt opens with the last value entered.
    /// </summary>
    private const double BaseThicknessDefaultValue = 0.5;
    private double _baseThickness = BaseThicknessDefaultValue;

    /// <summary>
    /// Static, so this prompt object and the flag below are shared by every instance of the
    /// control.
    /// </summary>
    private static GetPoint CanvasGetPoint;
    /// <summary>
    /// Read by `CloseCanvas`, which sends the projection command only while this is true; each zoom
    /// handler sets it true around its selection step and clears it after.
    /// </summary>
    private static bool _cutModelClicked;

    /// <summary>
    /// Black with alpha 128 of 255, which is about half transparent.
    /// </summary>
    private readonly System.Drawing.Color _supportsOpacity = System.Drawing.Color.FromArgb(128,
                                                                                   System.Drawing.Color.Black);

    private readonly Rhino.Display.DisplayMaterial _supportMaterial = new Rhino.Display.DisplayMaterial(Color.DarkGray);
    /// <summary>
    /// Ids of the supports added by Create supports; a set, so an id is stored once, and
    /// `KillControl(false)` deletes each one.
    /// </summary>
    private HashSet<Guid> _createdSupports;
    private bool _turningOnSelectAll;
    private bool _supportsHaveIntersections;
    private int _editedSupportIndex;
    private double _supportHeight;
    private double _downDiameter;
    private double _offset;
    private double _topDiameter;
    private double _insideModelSize;
    private bool _moveCameraToEditMode;
    private double _originalCameraX;
    private double _originalCameraY;
    private double _originalCameraZ;
    private double _originalTargetPointX;
    private double _originalTargetPointY;
    private double _originalTargetPointZ;
    /// <summary>
    /// Id of the clipping plane added by the clipping toggle or the flip button, and deleted by the
    /// toggle and by `KillControl`; set to `Guid.Empty` when the toggle turns clipping off.
    /// </summary>
    private Guid _revertClippingPlaneId;
    private bool _disposed;
    private SupportObject _matchingSupport;
    /// <summary>
    /// Base solid built by Form base; when it is non-null on apply, `KillControl` meshes it and
    /// adds the mesh to the document.
    /// </summary>
    private Brep _dieBrep;
    private Mesh _supportsMesh;
    private double _meshOffset;
    private List<Guid> _supportGuids;
    /// <summary>
    /// Ids that the hide-support toggle hides and shows, and that `KillControl` shows again; it
    /// starts null and is not assigned in this code.
    /// </summary>
    private List<Guid> _hiddenObjects = null;
    private bool _cleaningMeshPressed;
    private bool _fillHolesPressed;
    private bool _inspectInvalidMeshElementsPressed;
    private bool _vitalMeshOnlyPressed;
    /// <summary>
    /// Created on load; `KillControl` disposes each entry and sets the list back to null.
    /// </summary>
    private List<IDisposable> _meshesComponentInfos = null;
    private double _defaultSupportHeight = 0;
    private bool _showCutModel;

    private double xMin;
    private double yMin;
    private double zMin;
    private double xMax;
    private double yMax;
    private double zMax;
    private double _modelHeight;

    private IContainer components;
    private ButtonX buttonFormBase;
    private GroupPanel groupPanelTools;
    private ButtonX buttonApply;
    private ButtonX buttonCancel;
    private ButtonX buttonInfo;
    private ButtonX buttonCreateSupports;
    private ButtonX buttonHideUnderSupportCutModel;
    private ButtonX buttonZoomModelSelected;
    private ButtonX buttonZoomModelStl;
    private ButtonX buttonZoomSupports;
    private ButtonX checkBoxHideSupport;
    private ButtonX checkBoxRealTimeCameraMovement;
    private ProgressBarX progressBarSupports;
    private ButtonX buttonZoomPlanes;
    private ButtonX buttonZoomAll;
    private ButtonX checkBoxModelClipping;
    private ButtonItem buttonFlipPlane;
    private TableLayoutPanel tableLayoutPanelMain;
    private TableLayoutPanel tableLayoutPanelTools;
    private System.Windows.Forms.Panel panelButtons;
    private GroupPanel groupPanelSupportAdjustment;
    private TableLayoutPanel tableLayoutPanelSupportAdjustment;

    #endregion


    /// <summary>
    /// Constructor: Contructor object
    /// </summary> 
    public UserControlMainSupport() {
      // The designer controls must exist before `FillLocalization` can localize the group panels.
      InitializeComponent();
      FillLocalization();
      IniciarEventos();

      _turningOnSelectAll = true;
      // Created here rather than on load, so `KillControl` always has a set to iterate.
      _createdSupports = new HashSet<Guid>();
      _showCutModel = false;
    }

    /// <summary>
    /// Fill localization for the user control
    /// </summary>
    private void FillLocalization()
    {
      Localize.LocalizeForm(groupPanelTools);
      Localize.LocalizeForm(groupPanelSupportAdjustment);
    }

    /// <summary>
    /// Kills Support Plugin
    /// </summary>
    /// <param name="addToDoc">If True, new Support are added to the model.</param>
    public override void KillControl(bool addToDoc = true) {
      if (_disposed)
        return;

      // The handlers are on static `RhinoDoc` and `RhinoApp` events, so they must be removed here;
      // otherwise the events keep this control referenced and keep calling it after it closes.
      RegisterEventsDoc(false);
      Rhino.RhinoDoc.DeleteRhinoObject -= Event_RhinoDelete;
      Rhino.RhinoDoc.ReplaceRhinoObject -= Event_RhinoReplaceObject;
      Rhino.RhinoDoc.UndeleteRhinoObject -= Event_RhinoUndeleteObject;
      Rhino.RhinoDoc.AddRhinoObject -= Event_AddRhinoObject;
      Rhino.RhinoApp.Idle -= RhinoApp_Idle;

      // Deletes the temporary clipping plane with quiet set to true.
      var deleted = RhinoDoc.ActiveDoc.Objects.Delete(_revertClippingPlaneId, true);

      if (_hiddenObjects != null) {
        foreach (var hiddenObject in _hiddenObjects) {
          var res = RhinoDoc.ActiveDoc.Objects.Show(hiddenObject, true);
        }
      }

      if (_meshesComponentInfos != null) {
        foreach (var meshesComponentInfo in _meshesComponentInfos) {
          meshesComponentInfo.Dispose();
        }
        _meshesComponentInfos = null;
      }

      CloseCanvas();


      // Apply bakes only the base; the supports are already in the document because Create
      // supports added them directly.
      if (addToDoc) {
        if (_dieBrep != null) {
          // `Mesh.CreateFromBrep` returns one mesh per brep face; appending them gives one mesh
          // object for the whole base.
          var meshes = Mesh.CreateFromBrep(_dieBrep, MeshingParameters.Coarse);

          if (meshes != null && meshes.Any()) {
            var meshJoin = new Mesh();
            foreach (var smallMesh in meshes) {
              meshJoin.Append(smallMesh);
            }

            // Merges vertices that coincide at face seams so the joined faces share vertices.
            var res = meshJoin.Vertices.CombineIdentical(false, true);
            var guid = RhinoDoc.ActiveDoc.Objects.AddMesh(meshJoin);
          }
        }
      } else {
        // Cancel removes every support this session added, leaving the document as it was before
        // supports were created.
        foreach (var g in _createdSupports) {
          var guid = g;
          var resDel = RhinoDoc.ActiveDoc.Objects.Delete(guid, true);
        }
      }
      RhinoDoc.ActiveDoc.Views.Redraw();
      DisposeMatchingSupport();
      base.KillControl(addToDoc);
    }

    /// <summary>
    /// Switches the view back to perspective only while `_cutModelClicked` is set; the zoom
    /// handlers call it before they set the flag.
    /// </summary>
    private void CloseCanvas() {
      if (_cutModelClicked) {
        RhinoApp.SendKeystrokes(Translator.PerspectiveProjectionCommand, true);
        RhinoDoc.ActiveDoc.Views.Redraw();
      }
    }

    /// <summary>
    /// Event when user control is loaded. 
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event argument. </param>
    private void OnUserControl_Load(object sender, EventArgs e) {
      // Both lists are created before the event handlers are attached below.
      _meshesComponentInfos = new List<IDisposable>();
      _supportGuids = new List<Guid>();

      RegisterEventsDoc(true);
      Rhino.RhinoDoc.DeleteRhinoObject += Event_RhinoDelete;
      Rhino.RhinoDoc.ReplaceRhinoObject += Event_RhinoReplaceObject;
      Rhino.RhinoDoc.UndeleteRhinoObject += Event_RhinoUndeleteObject;
      Rhino.RhinoDoc.AddRhinoObject += Event_AddRhinoObject;
      Rhino.RhinoApp.Idle += RhinoApp_Idle;

      AssignSupportMesh();
      GenerateTemporaryClipPlane();
      MeshAllowCameraMove(checkBoxRealTimeCameraMovement.Checked);
    }

    /// <summary>
    /// Event when user clicks on "Hide Support" checkBox.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCheckBoxHideSupportChangeValue(object sender, EventArgs e) {
      // The button is used as a toggle: the handler inverts `Checked` itself and then acts on the
      // new state.
      checkBoxHideSupport.Checked = !checkBoxHideSupport.Checked;

      // Checked hides each object in `_hiddenObjects`, unchecked shows them again; the redraw then
      // shows the change.
      if (checkBoxHideSupport.Checked) {
        foreach (var support in _hiddenObjects) {
          var resShow = RhinoDoc.ActiveDoc.Objects.Hide(support, true);
        }
      } else {
        foreach (var support in _hiddenObjects) {
          var resShow = RhinoDoc.ActiveDoc.Objects.Show(support, true);
        }
      }
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void checkBoxRealTimeCameraMovement_CheckedChange(object sender, EventArgs e)
    {
      // Toggles the state by hand, like the other toggle buttons, and passes the new state on to
      // the camera tracking.
      checkBoxRealTimeCameraMovement.Checked = !checkBoxRealTimeCameraMovement.Checked;
      MeshAllowCameraMove(checkBoxRealTimeCameraMovement.Checked);
    }

    /// <summary>
    /// Clip model plane.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnCheckBoxModelClipping_CheckedChange(object sender, EventArgs e)
    {
      checkBoxModelClipping.Checked = !checkBoxModelClipping.Checked;
      // Flip is enabled only while a clipping plane exists.
      buttonFlipPlane.Enabled = checkBoxModelClipping.Checked;
      if (checkBoxModelClipping.Checked)
      {
          // The plane covers twice the support mesh's XY extent and is centered on the world
          // origin at z = 0. For example, X from 0 to 10 gives width 20 and origin x = -10, so the
          // plane spans -10 to 10.
          var box = _supportsMesh.GetBoundingBox(false);
          var width = (box.Max.X - box.Min.X) * 2;
          var height = (box.Max.Y - box.Min.Y) * 2;
          var plane = Plane.WorldXY;
          plane.Origin = new Point3d(-width/2, -height/2, 0);
          _revertClippingPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane, width, height, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);
      }
      else
      {
        var deleted = RhinoDoc.ActiveDoc.Objects.Delete(_revertClippingPlaneId, true);
        _revertClippingPlaneId = Guid.Empty;
      }

      RhinoDoc.ActiveDoc.Views.Redraw();
    }


    private void OnButtonFlipPlane_Click(object sender, EventArgs e)
    {
      // Flip works only on an existing plane. It deletes the plane and adds a new one, because the
      // orientation is fixed when the clipping plane is created.
      if (!checkBoxModelClipping.Checked) return;

      var deleted = RhinoDoc.ActiveDoc.Objects.Delete(_revertClippingPlaneId, true);

      buttonFlipPlane.Checked = !buttonFlipPlane.Checked;

      var box = _supportsMesh.GetBoundingBox(false);
      var width = (box.Max.X - box.Min.X) * 2;
      var height = (box.Max.Y - box.Min.Y) * 2;
      var plane = Plane.WorldXY;
      if (buttonFlipPlane.Checked)
      {
        // `Plane.Flip` swaps the X and Y axes and reverses the normal, so the clipped side
        // changes; the origin uses swapped half sizes to match the swapped axes.
        plane.Flip();
        plane.Origin = new Point3d(-height/2, -width/2, 0);
      }
      else
      {
        plane.Origin = new Point3d(-width/2, -height/2, 0);
      }
      // The plane is added in the active viewport only, like the one from the clipping toggle.
      _revertClippingPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane, Math.Abs(width), Math.Abs(height), RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Same pattern as the zoom buttons: camera tracking is paused, the object ids are collected,
    /// and then, only if tracking is on, the ids are selected and tracking is turned back on.
    /// </summary>
    private void OnButtonHideUnderSupportCutModel_Click(object sender, EventArgs e) {
      CloseCanvas();
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      _cutModelClicked = true;
      var objectsToSelect = GetAllModelsSelectable();

      if (checkBoxRealTimeCameraMovement.Checked) {
        if (objectsToSelect != null && objectsToSelect.Count > 0) {
          var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
        }
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    /// <summary>
    /// Pauses camera tracking while the ids are gathered. When tracking is on it then selects them
    /// and resumes tracking; when it is off, nothing is selected.
    /// </summary>
    private void OnButtonZoomModelSelected_Click(object sender, EventArgs e) {
      CloseCanvas();
      _cutModelClicked = true;
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      var objectsToSelect = GetSelectedModels();
      if (checkBoxRealTimeCameraMovement.Checked) {
        if (objectsToSelect != null) {
          if (objectsToSelect.Count > 0) {
            var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
          }
        }
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    /// <summary>
    /// Same as the handler above, with `GetStlModels` as the id source.
    /// </summary>
    private void OnButtonZoomModelStl_Click(object sender, EventArgs e) {
      CloseCanvas();
      _cutModelClicked = true;
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      var objectsToSelect = GetStlModels();
      if (checkBoxRealTimeCameraMovement.Checked) {
        if (objectsToSelect != null) {
          if (objectsToSelect.Count > 0) {
            var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
          }
        }
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    /// <summary>
    /// Same pattern, with the support ids as the source.
    /// </summary>
    private void OnButtonZoomSupports_Click(object sender, EventArgs e) {
      CloseCanvas();
      _cutModelClicked = true;
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      var objectsToSelect = GetSupportIds();
      if (checkBoxRealTimeCameraMovement.Checked) {
        if (objectsToSelect != null) {
          if (objectsToSelect.Count > 0) {
            var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
          }
        }
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    /// <summary>
    /// Same pattern, with the clipping plane ids as the source.
    /// </summary>
    private void OnButtonZoomPlanes_Click(object sender, EventArgs e) {
      CloseCanvas();
      _cutModelClicked = true;
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      var objectsToSelect = GetClippingPlaneIds();
      if (checkBoxRealTimeCameraMovement.Checked) {
        if (objectsToSelect != null) {
          if (objectsToSelect.Count > 0) {
            var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
          }
        }
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    private void OnButtonZoomAll_Click(object sender, EventArgs e) {
      CloseCanvas();
      _cutModelClicked = true;
      if (checkBoxRealTimeCameraMovement.Checked) {
        MeshAllowCameraMove(false);
      }
      var objectsToSelect = GetAllObjectIds();
      if (checkBoxRealTimeCameraMovement.Checked) {
        // Unlike the other zoom handlers, this one passes the ids to `Select` without a null or
        // count check.
        var res = RhinoDoc.ActiveDoc.Objects.Select(objectsToSelect);
        MeshAllowCameraMove(true);
      }
      _cutModelClicked = false;
    }

    /// <summary>
    /// Event when mouse click on "Form base" button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonFormBaseClick(object sender, EventArgs e) {
      // Nothing to build a base under until `_supportsMesh` is set.
      if (_supportsMesh == null) {
        return;
      }
      // Releases the mouse capture so the command-line prompt that follows can receive input.
      var test = RhinoApp.ReleaseMouseCapture();

      buttonFormBase.Checked = !buttonFormBase.Checked;
      if (buttonFormBase.Checked) {
        // The base is built from whatever value `_baseThickness` holds after the prompt; escaping
        // the prompt leaves the previous value, 0.5 the first time.
        var res = RhinoGet.GetNumber(Localize.Base_thickness, false, ref _baseThickness);
        _dieBrep = GenerateBaseBrep(_baseThickness);
      } else {
        // Unchecking drops the base, so apply will not add it.
        _dieBrep = null;
      }
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Event when mouse click on Cancel button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonCancelClick(object sender, EventArgs e) {
      KillControl(false);
    }

    /// <summary>
    /// Event when mouse click on Apply button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonApplyClick(object sender, EventArgs e) {
      KillControl(true);
    }

    /// <summary>
    /// Event when mouse click on Help button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonInfoClick(object sender, EventArgs e) {
      EvroTra.Tools.Help.RunHelp("Supports");
    }

    /// <summary>
    /// Create automatic supports parameters from parameters form.
    /// </summary>
    /// <returns></returns>
    private AutomaticSupportParameters GetAutomaticSupportParametersAskingToUser() {
      // The fields seed the option defaults, so each prompt opens with the values from the
      // previous run.
      var distanceBetweenSupports = new OptionDouble(_offset);
      var bottomRadius = new OptionDouble(_downDiameter);
      var topRadius = new OptionDouble(_topDiameter);
      var insideSize = new OptionDouble(_insideModelSize);
      var go = new GetOption();

      go.AddOptionDouble(Localize.optDistanceBetweenSupports, ref distanceBetweenSupports);
      go.AddOptionDouble(Localize.optBottomSize, ref bottomRadius);
      go.AddOptionDouble(Localize.optTopSize, ref topRadius);
      go.AddOptionDouble(Localize.sInsideModel, ref insideSize);
      go.SetCommandPrompt(Localize.sPress_Enter_to_Confirm);
      go.AcceptNothing(true);

      // Get is called again after each option change so the user can edit several values. Enter
      // confirms; any other result aborts (null), and the values are read after that.
      var res = go.Get();
      while (res == GetResult.Option) {
        res = go.Get();
      }

      // The values are stored back before the result is checked, so edits made in a cancelled
      // prompt still carry over to the next prompt.
      _offset = distanceBetweenSupports.CurrentValue;
      _downDiameter = bottomRadius.CurrentValue;
      _topDiameter = topRadius.CurrentValue;
      _insideModelSize = insideSize.CurrentValue;
      if (res != GetResult.Nothing) {
        return null;
      }

      // The parameter object takes floats, so the double fields are narrowed here.
      return new AutomaticSupportParameters() {
        BottomRadius = Convert.ToSingle(_downDiameter),
        TopRadius = Convert.ToSingle(_topDiameter),
        DistanceBetweenSupports = Convert.ToSingle(_offset),
        InsideMeshDistance = Convert.ToSingle(_insideModelSize)
      };
    }

    /// <summary>
    /// Event when mouse click on "Create supports" button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonCreateSupportsClick(object sender, EventArgs e) {
      var test = RhinoApp.ReleaseMouseCapture();

      if (_supportsMesh == null) {
        return;
      }

      // Null means the prompt ended without Enter, so no supports are created.
      var automaticSupportParameters = GetAutomaticSupportParametersAskingToUser();
      if (automaticSupportParameters == null) {
        return;
      }
      // Generates support objects for `_supportsMesh`. Null entries, and supports whose
      // `ComputeMesh` returns null, are skipped.
      var mockup = AutomaticSupports.GetSupports(_supportsMesh, automaticSupportParameters);
      // Each addition happens inside this undo record, so one undo removes the whole batch.
      var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAutomatic_Support);
      foreach (var support in mockup) {
        if (support != null) {
          var supportMesh = support.ComputeMesh(true);
          if (supportMesh != null) {
            // Adds the support object with its computed mesh, then records the id so cancel can
            // delete it.
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, supportMesh);
            var res = _createdSupports.Add(support.Id);
          }
        }
      }
      // Closes the undo record opened above; it must pair with `BeginUndoRecord` even when no
      // supports were added.
      var undoEnd = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }
  }
}
