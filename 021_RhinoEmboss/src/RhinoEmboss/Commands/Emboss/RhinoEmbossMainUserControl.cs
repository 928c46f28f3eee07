/*
 * Runs an emboss session inside a Rhino panel, working on the project held in
 * SessionState.Instance.Project. It builds operations from the selected curves and solids and
 * lists them as operation controls. It starts preview computation and exports the result through
 * an output dialog chosen by the project's cap type. One constructor loads a project from an
 * existing Rhino object and hides that object and any cavity mesh; the other creates a fresh
 * project from size, bitmap and cap settings. HandleLoad attaches the display pipeline handlers,
 * project events and shader, and KillControl through ClearOperations detaches them and disposes
 * the project, so each load must be paired with one KillControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoEmboss.Commands.Emboss.OutputMesh;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.OpenGL;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.UI.Controls;

using RhinoEmboss.Commands.Emboss.OutputImage;
using RhinoEmboss.Commands.Emboss.OutputSurfaces;

using LocalizationGlobal;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl
    {

        /// <summary>
        /// Created in HandleLoad and seeded with the project's XY translation, so it is null until
        /// the control has loaded.
        /// </summary>
        protected RhinoEmbossShader Shader;

        const int MinimumSegments = 2;
        /// <summary>
        /// Assigned in both constructors only after the project is loaded or created.
        /// </summary>
        readonly List<EmbossWorkspace> ProjectLayers;
        /// <summary>
        /// ClearOperations walks this list to unsubscribe and dispose every operation control.
        /// </summary>
        readonly List<OperationControl> OperationControls;
        readonly List<Guid> OperationIds;
        readonly List<Guid> SelectedObjectIds;
        /// <summary>
        /// Fixed 220 by 50 size set in both constructors.
        /// </summary>
        readonly Size controlSize;

        ProjectSettingsDlg projectSettingsDialog;

        List<int> hiddenGumballIndices;
        MeshProjectionTool currentOperation;
        int currentProgress, maxInvokeRetries;

        bool dialogCancelled;

        /// <summary>
        /// Exposes cavityMeshId, which is hidden on load when it names an object in the document
        /// and is passed to the surface and mesh output dialogs.
        /// </summary>
        public Guid EditingCoreCavityMesh
        {
            get
            {
                return cavityMeshId;
            }

            set
            {
                cavityMeshId = value;
            }
        }

        /// <summary>
        /// activeCurveId holds the Rhino object the project was loaded from; it stays Guid.Empty
        /// for a new project and after a failed load, so KillControl has nothing to show again in
        /// those cases.
        /// </summary>
        private Guid cavityMeshId, activeCurveId;

        /// <summary>
        /// dialogClosed starts true, is cleared while the settings dialog opens and is flipped by
        /// the relief toggle button; drawBoundsEnabled is cleared by KillControl.
        /// </summary>
        private bool isInitialized, isBusy, drawBoundsEnabled, dialogClosed;

        private BackgroundWorker geometryWorker;
        private BackgroundWorker previewWorker;
        private Dictionary<OperationControl, BackgroundWorker> curveBlinkWorkers;

        List<PolylineCurve> outlineCurves;
        private object lockObject;
        private bool isHandCursor;

        private IContainer components;
        private ButtonX buttonShowRelief;
        private ButtonX buttonCancel;
        private ButtonX buttonAdd;
        private Panel operationsPanel;
        private ButtonX buttonRecompute;
        private ButtonX buttonMoveUp;
        private ButtonX buttonExport;
        private ButtonX buttonFirst;
        private ProgressBarX progressBar;
        private ColorDialog colorDialog;
        private ButtonX buttonPlaceImage;
        private ButtonX buttonProjectSettings;
        private ButtonItem menuSaveHeightfield;
        private ButtonItem menuSaveProject;
        private Panel headerPanel;
        private Panel footerPanel;
        private readonly List<int> operationPositions = new List<int>();
        /// <summary>
        /// The drag and drop indices start at -1, which no list position can take.
        /// </summary>
        private int dropLineY = -1;
        private int dragFromIndex = -1;
        private int closestIndex = -1;

        /// <summary>
        /// With no object given, no project is loaded here and SessionState keeps whatever project
        /// it already holds.
        /// </summary>
        public RhinoEmbossMainUserControl(RhinoObject rhinoObject = null)
        {
            InitializeComponent();
            OperationControls = new List<OperationControl>();
            OperationIds = new List<Guid>();
            SelectedObjectIds = new List<Guid>();
            isInitialized = false;
            dialogClosed = true;
            controlSize = new Size(220, 50);

            // On a failed load only a message is shown: nothing is hidden and activeCurveId stays
            // empty.
            if (rhinoObject != null)
            {
                if (!LoadEmbossData(rhinoObject))
                {
                    MessageBox.Show(Localize.sA_problem_occurred_while_loading_the_project_some_operations_could_be_partially_loaded, Localize.sRhinoEmboss);
                }
                else
                {
                    activeCurveId = rhinoObject.Id;
                    // The source object stays hidden while editing; KillControl(false) shows it
                    // again.
                    var isHidden = RhinoDoc.ActiveDoc.Objects.Hide(activeCurveId, true);

                    //if the loaded project used a cavity mesh, we need to hide it too
                    if (RhinoDoc.ActiveDoc.Objects.Find(cavityMeshId) != null)
                        isHidden = RhinoDoc.ActiveDoc.Objects.Hide(cavityMeshId, true);
                }
            }

            ProjectLayers = new List<EmbossWorkspace>();
            drawBoundsEnabled = true;
            this.PerformAutoScale();
        }

        /// <summary>
        /// Replaces the session project with a new one, so any earlier project in SessionState is
        /// dropped without being disposed here.
        /// </summary>
        public RhinoEmbossMainUserControl(double x, double y, int bitmapX, int bitmapY, ProjectPosition position, ProjectCapType capType, bool deleteBase, bool showBoundingBox, bool nurbs)
        {
            InitializeComponent();
            OperationControls = new List<OperationControl>();
            OperationIds = new List<Guid>();
            SelectedObjectIds = new List<Guid>();
            dialogClosed = true;
            controlSize = new Size(220, 50);

            SessionState.Instance.Project = new EmbossProject(x, y, bitmapX, bitmapY, position, capType)
            {
                DeleteBase = deleteBase,
                ShowBoundingBox = showBoundingBox
            };
            RhinoDoc.ActiveDoc.Views.Redraw();

            ProjectLayers = new List<EmbossWorkspace>();
            drawBoundsEnabled = true;
        }

        /// <summary>
        /// When add is false, the hidden source object is shown again if it still exists; in every
        /// case the operations are then cleared, the project disposed and bounds drawing turned
        /// off.
        /// </summary>
        public override void KillControl(bool add)
        {
            if (add == false)
            {
                if (activeCurveId != Guid.Empty)
                {
                    if (RhinoDoc.ActiveDoc.Objects.Find(activeCurveId) != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(activeCurveId, true);
                    }
                }


            }



            // ClearOperations disposes the session project, so SessionState.Instance.Project must
            // not be used for work after this call.
            ClearOperations();
            drawBoundsEnabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        /// <summary>
        /// Main user control loaded.
        /// </summary>
        private void HandleLoad(object sender, EventArgs e)
        {
            ApplyLocalizedTexts();
            operationsPanel.AutoScroll = true;
            operationsPanel.HorizontalScroll.Enabled = false;
            operationsPanel.HorizontalScroll.Visible = false;

            SubscribeProjectEvents(true);
            // Handlers are added with new delegate instances; the matching removals in
            // ClearOperations still work because delegate equality compares target and method.
            DisplayPipeline.CalculateBoundingBox +=
                               new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(
                               OnCalculateProjectBoundingBox);

            DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                               new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(
                               OnCalculateBoundingBox);

            DisplayPipeline.PostDrawObjects +=
                               new EventHandler<Rhino.Display.DrawEventArgs>(OnDrawProject);

            Shader = new RhinoEmbossShader();
            Shader.SetEmbossTranslation((float)SessionState.Instance.Project.Translation.X, (float)SessionState.Instance.Project.Translation.Y, 0.0f);
            // Set here rather than in the constructors, so it stays zero until the control loads.
            maxInvokeRetries = 100;
            SetEventHooks(true);
            OnResize();
            RhinoDoc.ActiveDoc.Views.Redraw();
            UpdatePrimaryAssist();
        }

        /// <summary>
        /// Project setting button event
        /// </summary>
        private void HandleSettingsClick(object sender, EventArgs e)
        {
            HideAllSettings();
            // Only one modeless settings dialog exists at a time; a new one is made only when none
            // exists or the old one was disposed.
            if (projectSettingsDialog == null || projectSettingsDialog.IsDisposed)
            {
                projectSettingsDialog = new ProjectSettingsDlg(true);
                dialogClosed = false;
                RhinoDoc.ActiveDoc.Views.Redraw();
                projectSettingsDialog.Show(RhinoApp.MainApplicationWindow);
                // The close handler is attached after Show, so the dialog is already displayed
                // when OnSettingsDialogClosed is hooked up.
                projectSettingsDialog.FormClosed += OnSettingsDialogClosed;
            }
        }

        /// <summary>
        /// New Emboss operation button event
        /// </summary>
        private void HandleAddOperationClick(object sender, EventArgs e)
        {
            HideAllSettings();

            // Starts as a profile operation and switches to a UnionHighestOperation at the first
            // surface, brep, mesh or extrusion, copying the curve ids gathered so far. For a
            // selection of curve A, brep B, curve C: A goes to the profile operation; at B a union
            // operation gets CurvesID [A] and SourceCurveIds [B]; C is then added to give CurvesID
            // [A, C]. Other geometry types are ignored.
            EmbossOperation embossOp = new EmbossOperationByProfile();
            var selectedRhObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            bool AtLeastOneCurve = false;

            foreach (RhinoObject rhObj in selectedRhObjects)
            {
                var geo = rhObj.Geometry;
                if (geo is Curve)
                {
                    embossOp.CurvesID.Add(rhObj.Id);
                    AtLeastOneCurve = true;
                }
                else if (geo is Surface || geo is Brep || geo is Mesh || geo is Extrusion)
                {
                    if (!(embossOp is UnionHighestOperation))
                        embossOp = new UnionHighestOperation { CurvesID = new List<Guid>(embossOp.CurvesID) };
                    (embossOp as UnionHighestOperation).SourceCurveIds.Add(rhObj.Id);
                }
            }

            // The operation is added even when nothing suitable is selected.
            SessionState.Instance.Project.AddOperation(embossOp);
            AddOperationControl(embossOp);

            // Curves are sorted and gumballs shown only when at least one curve was picked; the
            // matching control is found by comparing the operation reference.
            if (AtLeastOneCurve == true)
            {
                embossOp.SortCurves();
                foreach (var control in operationsPanel.Controls)
                {
                    if (control is OperationControl)
                    {
                        var opControl = control as OperationControl;
                        if (opControl.Operation == embossOp)
                        {
                            opControl.SetGumballsVisible(true);
                        }

                    }
                }
            }
            OnResize();
            UpdatePrimaryAssist();
        }
        private void HandleBackgroundClick(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void HandleReliefToggle(object sender, EventArgs e)
        {
            // Each click flips relief visibility and the button image; turning it back on also
            // turns bounds drawing back on.
            dialogClosed = !dialogClosed;
            if (dialogClosed)
            {
                if (!drawBoundsEnabled)
                    drawBoundsEnabled = true;
            }
            buttonShowRelief.Image = (dialogClosed) ? ImageResources2.ReliefVisibleOn : ImageResources2.ReliefVisibleOff ;
                RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HandleRedrawClick(object sender, EventArgs e)
        {
            SelectPlaceImage();
        }

        /// <summary>
        /// Process the refresh button event.
        /// </summary>
        private void HandlePreviewClick(object sender, EventArgs e)
        {
            HideAllSettings();
            // Marks every operation dirty so Preview recomputes all of them, not only the ones
            // that changed.
            foreach (EmbossOperation embossOp in SessionState.Instance.Project.Operations)
            {
                embossOp.NeedToBeCalculate = true;
                
            }
            SessionState.Instance.Project.Preview();
        }

        /// <summary>
        /// Export GrayScale image using a SaveFileDialog
        /// </summary>
        private void HandleSaveImageClick(object sender, EventArgs e)
        {
            // FilterIndex is 1-based, so 2 preselects the second entry of the filter string.
            var sf = new SaveFileDialog
            {
                Title = Localize.sSave_heightfield_image,
                Filter = StringResolver.GetString(20726),
                FilterIndex = 2,
                RestoreDirectory = true
            };

            if (sf.ShowDialog(RhinoApp.MainApplicationWindow) != DialogResult.OK)
                return;

            // if the HeightsDataForShader is not yet calculated there is nothing to write
            if (SessionState.Instance.Project.HeightsDataForShader == null)
            {
                MessageBox.Show(Localize.sPleaseClickRefreshButton, Localize.sRhinoEmboss);
                return;
            }
            // The gray scale bitmap is written to the chosen path, with the other two arguments
            // passed as null.
            SessionState.Instance.Project.GetBitmapGrayScale(sf.FileName, null, null);
        }

        /// <summary>
        /// Check if a new project is created.
        /// </summary>
        private void HandleSaveProjectClick(object sender, EventArgs e)
        {
            if (SessionState.Instance.Project != null)
            {
                MessageBox.Show(SaveProject());
            }
        }

        private void HandleStopClick(object sender, EventArgs e)
        {
            // A running computation is cancelled; otherwise only the user's cancel request is
            // recorded on the project, and the UI is reset in both cases.
            if (SessionState.Instance.Project.IsComputing)
                SessionState.Instance.Project.CancelThread();
            else
                SessionState.Instance.Project.CanceledByUser = true;

            ToggleGumballs(true);

            SetControlsEnabled(true, true, true);

            SetProgressCurrentValue(0);
            SetProgressTextValue(string.Empty);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
                // Unlike the stop button, this always calls CancelThread, whether or not a
                // computation is running.
                SessionState.Instance.Project.CancelThread();

            ToggleGumballs(true);

            SetControlsEnabled(true, true, true);

            SetProgressCurrentValue(0);
            SetProgressTextValue(string.Empty);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Process the click quit event.
        /// </summary>
        private void HandleQuitClick(object sender, EventArgs e)
        {
            // Answering Yes goes through KillControl(false), which shows the source object again
            // and disposes the project.
            if (MessageBox.Show(Localize.sAreYouSureToQuit, Localize.sRhinoEmboss, MessageBoxButtons.YesNo) == DialogResult.Yes)
                KillControl(false);
            else
                return;
        }

        /// <summary>
        /// Process the click on the event
        /// </summary>
        private void HandleExportClick(object sender, EventArgs e)
        {
            // Checks run in order: heights present but no operations gives the add-operation
            // message; missing heights gives the refresh message; any operation still marked dirty
            // also asks for a refresh.
            if (SessionState.Instance.Project.HeightsDataForShader != null)
            {
                if (!SessionState.Instance.Project.Operations.Any())
                {
                    MessageBox.Show(Localize.sPleaseAddAtLeastOneOperationToTheProject, Localize.sRhinoEmboss);
                    return;
                }
            }
            if (SessionState.Instance.Project == null || SessionState.Instance.Project.HeightsDataForShader == null)
            {
                MessageBox.Show(Localize.sPleaseClickRefreshButton, Localize.sRhinoEmboss);
                return;
            }

            foreach (EmbossOperation op in SessionState.Instance.Project.Operations)
            {
                if (op.NeedToBeCalculate)
                {
                    MessageBox.Show(Localize.sPleaseClickRefreshButton, Localize.sRhinoEmboss);
                    return;
                }
            }

            // Surface caps get the surface dialog with the curve and cavity ids, image caps get
            // the image dialog with only the curve id, and every other cap type gets the mesh
            // dialog.
            switch (SessionState.Instance.Project.ProjectCapType)
            {
                case ProjectCapType.Surface:
                    var frm = new OutputSurfaceDlg(new Guid?(activeCurveId), new Guid?(cavityMeshId));
                    frm.Show(RhinoApp.MainWindow());
                    break;
                case ProjectCapType.Image:
                    var frm1 = new OutputImageDlg(new Guid?(activeCurveId));
                    frm1.Show(RhinoApp.MainWindow());
                    break;
                default:
                    var frm2 = new OutputMeshDlg(new Guid?(activeCurveId), new Guid?(cavityMeshId));
                    frm2.Show(RhinoApp.MainWindow());
                    break;
            }

            // Runs right after the modeless output dialog opens, so the panel is torn down and the
            // session project disposed while that dialog stays open.
            KillControl(false);
        }

        private void HandleHelpClick(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage(StringResolver.GetString(18707));
        }

        private void ClearOperations()
        {
            // Each control's events are unsubscribed before disposal, so a control no longer calls
            // back into this panel afterwards.
            foreach (OperationControl op in OperationControls)
            {
                SubscribeOperationEvents(op, false);

                try
                {
                    // Disposal is marshalled to the UI thread when called from a worker thread; a
                    // failure only shows a warning, and the loop goes on with the next control.
                    if (op.InvokeRequired)
                    {
                        Invoke((MethodInvoker)delegate { op.Dispose(); });
                    }
                    else
                    {
                        op.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }

            try
            {
                // Clears the panel on the UI thread, with the same warning on failure as for the
                // controls.
                if (operationsPanel.InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate { operationsPanel.Controls.Clear(); });
                }
                else
                {
                    operationsPanel.Controls.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            // Project events are dropped before the project is disposed, so it cannot raise them
            // into this control during disposal.
            SubscribeProjectEvents(false);
            if (SessionState.Instance.Project != null)
                SessionState.Instance.Project.Dispose();
            DisplayPipeline.CalculateBoundingBox -=
                               new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateProjectBoundingBox);

            DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                               new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);

            DisplayPipeline.PostDrawObjects -=
                               new EventHandler<Rhino.Display.DrawEventArgs>(OnDrawProject);


            // Undoes the SetEventHooks(true) made in HandleLoad, as the pipeline removals above
            // undo its handler additions.
            SetEventHooks(false);
        }
    } // class
} // namespace
