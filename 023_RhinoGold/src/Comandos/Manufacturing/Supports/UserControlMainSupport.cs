/*
 * Runs a docked panel that adds 3D-print support objects to a target mesh in the active Rhino
 * document. StartSession subscribes to document and idle events, turns on display handlers and
 * loads settings. The button handlers then call the support creators; while auto-select is on,
 * each handler switches SetSupportsActive off around the creator and afterwards selects the ids it
 * returned. KillControl undoes all of this: it unsubscribes, removes the clipping plane, shows
 * hidden objects again and disposes the gumball items. It then either meshes the base brep into
 * the document or deletes the supports recorded in createdIds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Icons;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using EvroTra.Objects.Support;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    #region Custom 3D Printer Support

    [CommandStyle(Style.ScriptRunner)]
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Static, so one instance is shared by every instance of this control.
        /// </summary>
        private static GetPoint pointPicker;
        /// <summary>
        /// Static flag that is true while a Select*Supports handler runs its creator.
        /// ResetSelectionCommand sends _SelNone only while it is set, and every instance of the
        /// panel shares it.
        /// </summary>
        private static bool isSelecting;

        private readonly Color shadowColor;
        private readonly DisplayMaterial brepMaterial;
        /// <summary>
        /// Ids of supports added by CreateAutomaticSupports, which KillControl(false) deletes one
        /// by one. Being a set, a repeated id is stored once. It is made in the constructor, so ids
        /// persist across sessions of the same instance.
        /// </summary>
        private HashSet<Guid> createdIds;

        #region Default Parameters

        private bool isReady;
        private bool arrowMode;
        private int segmentCount;
        private double cachedSpacing;
        private double bottomRadius;
        private double supportSpacing;
        private double clearance;
        private double insideMeshDistance;
        private bool autoRun;
        private double clipMargin;
        private double defaultOffset;
        private double lineScale;
        private double maximumHeight;
        private double baseOffset;
        private double bottom;

        #endregion

        /// <summary>
        /// Guid.Empty when ToggleClippingPlane has turned the plane off; otherwise the id of the
        /// plane added by ToggleClippingPlane or FlipClippingPlane.
        /// </summary>
        private Guid clippingPlaneId;
        /// <summary>
        /// KillControl returns at once when this is true.
        /// </summary>
        private bool isKilled;
        /// <summary>
        /// Written by GetSupportParameters: true only when the option prompt ended with Enter.
        /// CreateAutomaticSupports stops when it is false.
        /// </summary>
        private bool supportParametersAccepted;
        private SupportObject currentSupport;

        /// <summary>
        /// Base brep built by ToggleMeshThickness, and null while the base is off.
        /// KillControl(true) turns it into a mesh object.
        /// </summary>
        private Brep supportBrep;
        /// <summary>
        /// Mesh the supports are built for. ToggleMeshThickness and CreateAutomaticSupports return
        /// early when it is null, and the clipping-plane handlers size the plane from its bounding
        /// box.
        /// </summary>
        private Mesh targetMesh;

        private double bendWidth;
        private List<Guid> changedIds;
        /// <summary>
        /// Objects that ToggleHideSupports hides and shows, and that KillControl shows again if the
        /// list is not null.
        /// </summary>
        private List<Guid> hiddenObjectIds;
        private bool isMeshPending;
        private bool isUpdating;
        private bool isBusy;
        private bool roundedEnds;
        /// <summary>
        /// Gumball items for one session: made in StartSession, then disposed and set to null in
        /// KillControl.
        /// </summary>
        private List<SupportGumballBase> supportItems;
        private double length;
        private bool heightOverride;
        private double fixedHeight;
        private double baseRadius;
        private double middleRadius;
        private double columnSpacing;
        private double edgeMargin;
        private double pointRadius;
        private double pointOffset;
        private bool detailedMesh;

        private DevComponents.DotNetBar.ButtonX actionButton1;
        private DevComponents.DotNetBar.Controls.GroupPanel mainGroupPanel;
        private DevComponents.DotNetBar.ButtonX actionButton2;
        private DevComponents.DotNetBar.ButtonX actionButton3;
        private DevComponents.DotNetBar.ButtonX actionButton4;
        private DevComponents.DotNetBar.ButtonX actionButton5;
        private DevComponents.DotNetBar.ButtonX actionButton6;
        private DevComponents.DotNetBar.ButtonX actionButton7;
        private DevComponents.DotNetBar.ButtonX actionButton8;
        private DevComponents.DotNetBar.ButtonX actionButton9;
        private DevComponents.DotNetBar.ButtonX actionButton10;
        private DevComponents.DotNetBar.ButtonX autoSelectButton;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.ButtonX actionButton11;
        private DevComponents.DotNetBar.ButtonX actionButton12;
        private DevComponents.DotNetBar.ButtonX actionButton13;

        #region Var Custom Menu

        private DevComponents.DotNetBar.ButtonItem flipClipButtonItem;
        private TableLayoutPanel mainLayout;
        private TableLayoutPanel buttonLayout;
        private Panel contentPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel settingsGroup;
        private TableLayoutPanel settingsLayout;
        private Panel settingsPanel;
        private PanelEx previewPanel;
        #endregion

        /// <summary>
        /// Default base thickness. It is passed by ref to RhinoGet.GetNumber, so the last value
        /// entered becomes the default for the next prompt.
        /// </summary>
        private double baseHeight = 0.5;
        private IContainer components = null;

        #region RhinoGold Custom Commands

        /// <summary>
        /// Builds the controls before applying styles and texts, which act on them; isReady is set
        /// only after the UI exists.
        /// </summary>
        public UserControlMainSupport() : base(Common.com3dPrinterSupports)
        {
            InitializeSupportControls();

            ApplyPanelStyles();

            InitializeTexts();

            isReady = true;

            createdIds = new HashSet<Guid>();

            shadowColor = Color.FromArgb(128, Color.Black);

            brepMaterial = new DisplayMaterial(Color.DarkGray);

            heightOverride = false;
        }

        private void ApplyPanelStyles()
        {
            ThemeColors.SetForegroundColor(mainGroupPanel);
            ThemeColors.SetForegroundColor(settingsGroup);
        }

        #endregion

        #region Inherited Methods

        /// <summary>
        /// Tears down a session. Handlers are unsubscribed first, so the deletions and the mesh
        /// added below do not run this panel's document handlers. addToDoc true keeps the work and
        /// adds the base mesh; false deletes each recorded automatic support.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (isKilled)
            {
                return;
            }

            SetDisplayHandlers(false);

            //unregister other possible events
            RhinoDoc.DeleteRhinoObject -= HandleObjectDeleted;
            RhinoDoc.ReplaceRhinoObject -= HandleObjectReplaced;
            RhinoDoc.UndeleteRhinoObject -= HandleObjectAdded;
            RhinoDoc.AddRhinoObject -= HandleObjectAddedGuarded;
            RhinoApp.Idle -= RefreshSupports;

            // Removes the clipping plane from ToggleClippingPlane, if one was added.
            RhinoDoc.ActiveDoc.Objects.Delete(clippingPlaneId, true);

            if (hiddenObjectIds != null)
            {
                foreach (Guid hiddenId in hiddenObjectIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(hiddenId, true);
                }
            }

            // Each gumball item is disposed, and the list is then set to null so a later call
            // skips this loop.
            if (supportItems != null)
            {
                foreach (SupportGumballBase item in supportItems)
                {
                    item.Dispose();
                }
                supportItems = null;
            }

            // Clears the selection only if a Select*Supports handler was still running.
            ResetSelectionCommand();

            if (addToDoc)
            {
                if (supportBrep != null)
                {
                    // A coarse meshing of the base brep can give one mesh per face. They are
                    // appended into one mesh, and CombineIdentical welds the matching vertices
                    // along the seams.
                    Mesh[] meshes = Mesh.CreateFromBrep(supportBrep, MeshingParameters.Coarse);
                    if (meshes != null && meshes.Any())
                    {
                        Mesh mFinal = new Mesh();
                        foreach (Mesh t in meshes)
                            mFinal.Append(t);

                        mFinal.Vertices.CombineIdentical(false, true);

                        RhinoDoc.ActiveDoc.Objects.AddMesh(mFinal);
                    }
                }
            }
            else
            {
                // Cancel path: each support in createdIds is deleted, so automatic supports from
                // this panel do not stay in the document.
                foreach (Guid supportId in createdIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(supportId, true);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            // Settings are saved before the base class finishes closing the control.
            SaveSettings();

            base.KillControl(addToDoc);
        }

        #endregion


        #region UI EVENTS

        /// <summary>
        /// Starts a session. The lists are made before the event handlers are attached, since those
        /// handlers may use them. Settings load after StartProcessing, and the supports' active
        /// state then follows the auto-select button.
        /// </summary>
        private void StartSession(object sender, EventArgs e)
        {
            supportItems = new List<SupportGumballBase>();

            changedIds = new List<Guid>();

            SetDisplayHandlers(true);

            RhinoDoc.DeleteRhinoObject += HandleObjectDeleted;
            RhinoDoc.ReplaceRhinoObject += HandleObjectReplaced;
            RhinoDoc.UndeleteRhinoObject += HandleObjectAdded;
            RhinoDoc.AddRhinoObject += HandleObjectAddedGuarded;
            RhinoApp.Idle += RefreshSupports;

            StartProcessing();
            LoadSettings();
            SetSupportsActive(autoSelectButton.Checked);
        }

        /// <summary>
        /// The button state is flipped here rather than by the button itself. When checked, each id
        /// in hiddenObjectIds is hidden; when unchecked, each is shown again.
        /// </summary>
        private void ToggleHideSupports(object sender, EventArgs e)
        {
            actionButton10.Checked = !actionButton10.Checked;

            if (actionButton10.Checked)
            {
                foreach (Guid guid in hiddenObjectIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(guid, true);
                }
            }
            else
            {
                foreach (Guid guid in hiddenObjectIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ToggleAutoSelect(object sender, EventArgs e)
        {
            autoSelectButton.Checked = !autoSelectButton.Checked;
            SetSupportsActive(autoSelectButton.Checked);
        }

        /// <summary>
        /// Adds a clipping plane on world XY at Z 0, twice the mesh's X and Y extents and centered
        /// on the world origin rather than on the mesh. Example: a 10 by 4 bounding box gives a 20
        /// by 8 plane with its origin at (-10, -4, 0). The plane clips only the active viewport.
        /// The flip item is enabled only while the plane is on.
        /// </summary>
        private void ToggleClippingPlane(object sender, EventArgs e)
        {
            actionButton13.Checked = !actionButton13.Checked;
            flipClipButtonItem.Enabled = actionButton13.Checked;
            if (actionButton13.Checked)
            {
                BoundingBox bb = targetMesh.GetBoundingBox(false);
                double width = (bb.Max.X - bb.Min.X) * 2;
                double height = (bb.Max.Y - bb.Min.Y) * 2;
                Plane plane = Plane.WorldXY;

                plane.Origin = new Point3d(-width / 2, -height / 2, 0);
                clippingPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane,
                    width, height, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.Id);

            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.Delete(clippingPlaneId, true);
                clippingPlaneId = Guid.Empty;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Deletes the plane and adds it again with the other orientation. Plane.Flip swaps the X
        /// and Y axes and reverses the normal, so the width (xMax) runs along world Y and the
        /// height (yMax) along world X. The origin swaps its terms to keep the plane centered: for
        /// a 10 by 4 box, flipped gives origin (-4, -10, 0).
        /// </summary>
        private void FlipClippingPlane(object sender, EventArgs e)
        {
            if (!actionButton13.Checked) return;

            RhinoDoc.ActiveDoc.Objects.Delete(clippingPlaneId, true);

            flipClipButtonItem.Checked = !flipClipButtonItem.Checked;

            BoundingBox bb = targetMesh.GetBoundingBox(false);
            double xMax = (bb.Max.X - bb.Min.X) * 2;
            double yMax = (bb.Max.Y - bb.Min.Y) * 2;

            Plane plane = Plane.WorldXY;
            if (flipClipButtonItem.Checked)
            {
                plane.Flip();
                plane.Origin = new Point3d(-yMax / 2, -xMax / 2, 0);
            }
            else
                plane.Origin = new Point3d(-xMax / 2, -yMax / 2, 0);

            clippingPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane,
                Math.Abs(xMax), Math.Abs(yMax), RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.Id);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sends _SelNone through the command line to end a selection left open by an interrupted
        /// Select*Supports run. Nothing is sent when no run is in progress.
        /// </summary>
        private void ResetSelectionCommand()
        {
            if (!isSelecting) return;
            Rhino.RhinoApp.SendKeystrokes("_SelNone\r\n", true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shared sequence for the Select*Supports handlers. It clears any open selection, pauses
        /// active supports while auto-select is on, and runs a creator. When the creator returns
        /// ids, it selects them and reactivates the supports. This one wraps CreateSupports.
        /// </summary>
        private void SelectCreatedSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            if (autoSelectButton.Checked) SetSupportsActive(false);
            isSelecting = true;
            List<Guid> supportIds = CreateSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Count > 0)
                    RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Same sequence as SelectCreatedSupports, wrapped around CreateCurveSupports.
        /// </summary>
        private void SelectBottomSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            isSelecting = true;
            if (autoSelectButton.Checked) SetSupportsActive(false);
            List<Guid> supportIds = CreateCurveSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Count > 0)
                    RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Same sequence, wrapped around CreateTreeSupports.
        /// </summary>
        private void SelectTopSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            isSelecting = true;
            if (autoSelectButton.Checked) SetSupportsActive(false);
            List<Guid> supportIds = CreateTreeSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Count > 0)
                    RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Same sequence, wrapped around PlaceSupports.
        /// </summary>
        private void SelectInsideSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            isSelecting = true;
            if (autoSelectButton.Checked) SetSupportsActive(false);
            List<Guid> supportIds = PlaceSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Count > 0)
                    RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Same sequence, wrapped around CreateVerticalSupports.
        /// </summary>
        private void SelectOutsideSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            isSelecting = true;
            if (autoSelectButton.Checked) SetSupportsActive(false);
            List<Guid> supportIds = CreateVerticalSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Count > 0)
                    RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Same sequence, wrapped around CreatePointToPointSupports. That method returns an
        /// IEnumerable, so the emptiness check uses Any instead of Count.
        /// </summary>
        private void SelectAllSupports(object sender, EventArgs e)
        {
            ResetSelectionCommand();
            isSelecting = true;
            if (autoSelectButton.Checked) SetSupportsActive(false);
            IEnumerable<Guid> supportIds = CreatePointToPointSupports();
            if (autoSelectButton.Checked)
            {
                if (supportIds != null && supportIds.Any()) RhinoDoc.ActiveDoc.Objects.Select(supportIds);
                SetSupportsActive(true);
            }
            isSelecting = false;
        }

        /// <summary>
        /// Releases the panel's mouse capture so the command line can take the number. When turned
        /// on, it asks for the base thickness and rebuilds supportBrep. The GetNumber result is
        /// ignored, so a cancelled prompt keeps the previous baseHeight. When turned off, the brep
        /// is dropped and KillControl adds no base.
        /// </summary>
        private void ToggleMeshThickness(object sender, EventArgs e)
        {
            if (targetMesh == null) return;
            RhinoApp.ReleaseMouseCapture();
            actionButton1.Checked = !actionButton1.Checked;
            if (actionButton1.Checked)
            {
                RhinoGet.GetNumber(Localize.Base_thickness, false, ref baseHeight);
                supportBrep = BuildSupportBrep(baseHeight);
            }
            else
                supportBrep = null;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Closing keeps the work: KillControl adds the base mesh, if any, to the document.
        /// </summary>
        private void OnCloseClicked(object sender, EventArgs e)
        {
            KillControl(true);
        }


        /// <summary>
        /// Cancelling calls KillControl(false), which deletes the automatic supports recorded in
        /// createdIds.
        /// </summary>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Prints/Support_Settings");
        }

        /// <summary>
        /// Shows the four current values as command-line options and writes the edited values back
        /// to the fields even when the prompt is aborted, so edits made before Esc remain the next
        /// defaults. Callers must check supportParametersAccepted before using the result. The
        /// values are narrowed to float for AutomaticSupportParameters.
        /// </summary>
        private AutomaticSupportParameters GetSupportParameters()
        {
            OptionDouble distanceBtw = new OptionDouble(supportSpacing);
            OptionDouble sphereBot = new OptionDouble(bottomRadius);
            OptionDouble sphereTop = new OptionDouble(clearance);
            OptionDouble insideDistance = new OptionDouble(insideMeshDistance);

            GetOption dialogresult = new GetOption();
            dialogresult.AddOptionDouble(Localize.optDistanceBetweenSupports, ref distanceBtw);
            dialogresult.AddOptionDouble(Localize.optBottomSize, ref sphereBot);
            dialogresult.AddOptionDouble(Localize.optTopSize, ref sphereTop);
            dialogresult.AddOptionDouble(Localize.sInsideModel, ref insideDistance);
            dialogresult.SetCommandPrompt(Localize.sPress_Enter_to_Confirm);
            dialogresult.AcceptNothing(true);

            GetResult res = dialogresult.Get();
            // Get is repeated while options are edited. Enter confirms; any other result aborts.
            while (res == GetResult.Option)
                res = dialogresult.Get();
            // True only for Enter with no input. Escape or any other result leaves it false.
            supportParametersAccepted = res == GetResult.Nothing;

            supportSpacing = distanceBtw.CurrentValue;
            bottomRadius = sphereBot.CurrentValue;
            clearance = sphereTop.CurrentValue;
            insideMeshDistance = insideDistance.CurrentValue;
            return new AutomaticSupportParameters
            {
                BottomRadius = Convert.ToSingle(bottomRadius),
                TopRadius = Convert.ToSingle(clearance),
                DistanceBetweenSupports = Convert.ToSingle(supportSpacing),
                InsideMeshDistance = Convert.ToSingle(insideMeshDistance)
            };
        }

        /// <summary>
        /// Stops when there is no target mesh or the parameters were not confirmed. It computes
        /// supports from the mesh and adds them all inside one undo record, so a single undo
        /// removes the whole batch.
        /// </summary>
        private void CreateAutomaticSupports(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();

            if (targetMesh == null)
                return;

            AutomaticSupportParameters parametros = GetSupportParameters();
            if (!supportParametersAccepted)
                return;

            List<SupportObject> supports =
                EvroTra.Geometry.Supports.AutomaticSupports.GetSupports(targetMesh, parametros);

            uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAutomatic_Support);
            foreach (SupportObject support in supports)
            {
                // A null support, or a support whose mesh cannot be computed, is skipped and never
                // recorded in createdIds.
                if (support == null) continue;
                Mesh meshTemp = support.ComputeMesh(false, true);
                if (meshTemp == null) continue;
                // Adds the support as a custom object with the computed mesh as its geometry. Its
                // id is recorded afterwards so that a cancel can delete it.
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, meshTemp);
                createdIds.Add(support.Id);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(id);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion
    }

    #endregion
}
