/*
 * Runs an interactive mesh decimation preview in a WinForms dialog and writes the accepted result
 * back to the active Rhino document. The constructor only stores the source polydata and object
 * id. On load, a deep copy of the source feeds a vtkDecimatePro filter, and that filter's output
 * port drives the mapper and actor shown in an embedded VTK render control. Each preset or custom
 * button builds a parameter object, SetDeciamtionParameters reconfigures the filter, and
 * bkDecimationWorker pulls the pipeline off the UI thread while progress events are marshalled
 * back with Invoke. On OK, a second worker converts the filter output into a Rhino mesh, caps and
 * repairs it, replaces or adds the object inside an undo record, and then closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Rhino;
using Rhino.Geometry;
using Kitware.VTK;
using RhinoEmboss.Kernel.Tools;
using LocalizationGlobal.Localization;
using RhinoEmboss.Kernel;
using Resources;

namespace RhinoEmboss.Commands.Decimator
{
        public partial class DecimatorDlg : Form
        {
                #region members

                /// <summary>
                /// Registry key under which the last picked preview color is saved as "r-g-b" text,
                /// for example "128-64-255".
                /// </summary>
                private const string ColorPickedKey = "ColorPicked";

                /// <summary>
                /// Created on load and kept for the dialog's lifetime. It holds the current target
                /// reduction and maximum error across clicks, so each new request only changes what
                /// differs from the previous run.
                /// </summary>
                private vtkDecimatePro m_decimator;
                /// <summary>
                /// Polydata handed in by the caller. It is only deep-copied here and never changed.
                /// A null value makes the load handler show an error and close.
                /// </summary>
                private vtkPolyData m_sourcePolyData;
                /// <summary>
                /// Deep copy of the source. It supplies the original face and vertex counts for the
                /// status line and is the template for the decimator's input copy.
                /// </summary>
                private vtkPolyData m_targetPolyData;

                /// <summary>
                /// Embedded VTK render control. It is created on load and docked into
                /// animationPanel, and its first renderer shows m_actor.
                /// </summary>
                RenderWindowControl m_ren;
                vtkActor m_actor;
                /// <summary>
                /// Mapper fed from the decimator's output port. Calling Update on it in
                /// bkDecimationWorker is what actually runs the decimation.
                /// </summary>
                vtkPolyDataMapper m_mapper;

                // Display Mode
                private enum DisplayMode
                {
                        Surface = 0,
                        Wireframe = 1,
                        Points = 2
                }
                /// <summary>
                /// Current representation of the actor. DisplayModeButton_Click moves it from
                /// surface to wireframe to points and back to surface.
                /// </summary>
                private DisplayMode m_displayMode = DisplayMode.Surface;

                /// <summary>
                /// Label for the last chosen setting, shown between the original and decimated
                /// counts in the status line. For example, it is "70%" after picking a 30%
                /// reduction, or "5" after the middle error preset.
                /// </summary>
                private string m_currentStatus = string.Empty;


                /// <summary>
                /// Rhino object that the result replaces. Guid.Empty makes ConvertAndUpdate add a
                /// new object instead.
                /// </summary>
                private Guid m_objectId;

                /// <summary>
                /// These delegates let the matching methods re-invoke themselves on the UI thread
                /// when they are reached from a worker thread.
                /// </summary>
                private delegate void SetEnabledDelegate(bool val);
                private delegate void UpdateProgressDelegate(int value);
                private delegate void SetProgressDelegate(int i, string str);
                private delegate void CloseFormDelegate();

                #endregion

                #region Constructors.

                /// <summary>
                /// Constructor.
                /// </summary>
                /// <param name="polyData">PolyData Previewing.</param>
                public DecimatorDlg(vtkPolyData polyData, Guid objectId)
                {
                        InitializeComponent();
                        // Only the inputs are stored here; the VTK pipeline is built in the load
                        // handler, after the designer controls exist.
                        this.m_objectId = objectId;
                        this.m_sourcePolyData = polyData;
                }

                #endregion

                #region Properties.

                /// <summary>
                /// Result Mesh.
                /// </summary>
                public Mesh DecimatedMesh { get; private set; }
                


                #endregion

                #region Methods


                /// <summary>
                /// Load Form.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void EmbossPushPullDlg_Load(object sender, EventArgs e)
                {
                        // A null source ends the dialog at once, before any VTK object is created.
                        // In that case m_decimator, m_mapper and m_actor all stay null.
                        if (m_sourcePolyData == null)
                        {
                                MessageBox.Show(Localize.sThere_is_a_problem_in_this_geometry, Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Close();
                                return;
                        }

                        //Working Poly Data
                        m_targetPolyData = new vtkPolyData();
                        // Deep copy, so the decimation pipeline never touches the caller's
                        // polydata.
                        m_targetPolyData.DeepCopy(m_sourcePolyData);

                        //Decimator Filter
                        m_decimator = new vtkDecimatePro();
                        // With topology preservation on, vtkDecimatePro will not split the mesh or
                        // punch holes. Because of that, it may stop short of the requested
                        // reduction.
                        m_decimator.PreserveTopologyOn();
                        // The filter raises progress events while it executes, which happens on
                        // the worker thread. The handler therefore forwards them through Invoke.
                        m_decimator.ProgressEvt += new vtkObject.vtkObjectEventHandler(vtkForm_ProgressEvt);

                        //windows render
                        m_ren = new RenderWindowControl()
                        {
                                AddTestActors = false,
                                Dock = DockStyle.Fill
                        };
                        animationPanel.Controls.Add(m_ren);
                        // Drawing is suspended while the actor and camera are set up, and resumed
                        // at the end of this handler, so no half-built scene is rendered.
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().DrawOff();

                        //Localization
                        this.Text = Localize.sDecimator;
                        this.groupBoxDecimationPercentage.Text = Localize.sDecimate_by_Percentage;
                        this.groupBoxDecimationDistance.Text = Localize.sDecimate_by_Error;
                        m_displayMode = DisplayMode.Surface;

                        //Render data
                        InitializeRender();

                        //Status dataset
                        UpdateStatusPolyData();

                        if (m_ren != null)
                        {
                                // Drawing is turned back on only after the pipeline, camera and
                                // status line are ready.
                                m_ren.RenderWindow.GetRenderers().GetFirstRenderer().DrawOn();
                        }

                }

                /// <summary>
                /// Empty resize handler for the view panel. The render control follows the panel
                /// size through DockStyle.Fill on animationPanel.
                /// </summary>
                private void EmbossPushPullDlg_Resize(object sender, EventArgs e)
                {
                }

                /// <summary>
                /// Set decimation parameter.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void Button_Click(object sender, EventArgs e)
                {
                        // Each preset button carries its percentage as a string Tag set in the
                        // designer. A sender that is not a Button, or has no Tag, is ignored.
                        Button button = sender as Button;
                        if (button == null || button.Tag == null)
                                return;

                        // A Tag not listed below, such as button0's "0", leaves the reduction at
                        // 0. That asks the filter to keep every triangle, so the preview returns
                        // to the undecimated mesh.
                        double percentage = 0;
                        switch (button.Tag.ToString())
                        {
                                case "10":
                                        percentage = 0.1;
                                        break;
                                case "20":
                                        percentage = 0.2;
                                        break;
                                case "30":
                                        percentage = 0.3;
                                        break;
                                case "40":
                                        percentage = 0.4;
                                        break;
                                case "50":
                                        percentage = 0.5;
                                        break;
                                case "60":
                                        percentage = 0.6;
                                        break;
                                case "70":
                                        percentage = 0.7;
                                        break ;
                                case "80":
                                        percentage = 0.8;
                                        break;
                                case "90":
                                        percentage = 0.9;
                                        break;
                        }

                        try
                        {
                                // The status shows what remains rather than what is removed. A 0.3
                                // reduction gives (1 - 0.3) * 100 = 70, shown as "70%".
                                double value = (1 - percentage) * 100;
                                m_currentStatus = string.Format("{0}%", Convert.ToInt32(value));
                                //set status
                                UpdateStatusPolyData();
                                // From this dialog the smoothing factor is always 0; only the
                                // reduction fraction varies.
                                DecimationByPercentageParametrs param = new DecimationByPercentageParametrs
                                                {
                                                        SmmothFactor = 0,
                                                        Percentage = percentage
                                                };
                                SetDeciamtionParameters(param);
                        }
                        catch
                        {
                        }

                }

                /// <summary>
                /// Asks for a custom decimation percentage.
                /// </summary>
                private void CustomPercentageButton_Click(object sender, EventArgs e)
                {
                        // The input dialog is prefilled with the current target reduction times
                        // 100; for example, 0.3 shows as 30. The entered Value is passed on
                        // unchanged as the Percentage.
                        InputDlg inputdlg = new InputDlg(InputDlg.Mode.ByPercentage) { Value = m_decimator.GetTargetReduction() * 100 };
                        if (inputdlg.ShowDialog() == DialogResult.OK)
                        {
                                DecimationByPercentageParametrs param = new DecimationByPercentageParametrs
                                                {
                                                        SmmothFactor = 0,
                                                        Percentage = inputdlg.Value
                                                };
                                SetDeciamtionParameters(param);
                        }
                }

                /// <summary>
                /// Set decimation by error.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void DistanceButton_Click(object sender, EventArgs e)
                {
                        try
                        {
                                Button button = sender as Button;
                                if (button == null || button.Tag == null)
                                        return;

                                // Distance preset Tags are "10", "5" and "1". They are parsed as
                                // doubles and become the maximum error passed to the filter.
                                double error = Convert.ToDouble(button.Tag);
                                // Unlike the percentage presets, the label is only stored here. It
                                // appears when SetActiveControls refreshes the status line after
                                // the run.
                                m_currentStatus = string.Format("{0}", error);
                                DecimationByDistanceParametrs param = new DecimationByDistanceParametrs
                                                {
                                                        SmmothFactor = 0,
                                                        Error = error
                                                };
                                SetDeciamtionParameters(param);
                        }
                        catch
                        {
                        }
                }

                /// <summary>
                /// Asks for a custom decimation error.
                /// </summary>
                private void CustomDistanceButton_Click(object sender, EventArgs e)
                {
                        // The custom error dialog always starts at 0.0005, not at the filter's
                        // current maximum error.
                        InputDlg inputdlg = new InputDlg(InputDlg.Mode.ByDistance) { Value = 0.0005 };
                        if (inputdlg.ShowDialog() == DialogResult.OK)
                        {
                                DecimationByDistanceParametrs param = new DecimationByDistanceParametrs
                                                {
                                                        SmmothFactor = 0,
                                                        Error = inputdlg.Value
                                                };
                                SetDeciamtionParameters(param);
                        }
                }

                /// <summary>
                /// Accepts the decimated geometry.
                /// </summary>
                private void okButton_Click(object sender, EventArgs e)
                {
                        // Before a successful load there is no filter, and OK does nothing.
                        if (m_decimator != null)
                        {
                                // The accepted geometry is whatever the filter last produced, so
                                // OK commits the most recent preview.
                                vtkPolyData output = m_decimator.GetOutput();
                                // The conversion runs on its own worker and closes the form itself
                                // when it finishes, so no DialogResult is set here.
                                ConvertAndUpdate(output);
                        }
                }

                /// <summary>
                /// Cancels the dialog.
                /// </summary>
                private void cancelButton_Click(object sender, EventArgs e)
                {
                        // Leaving with Cancel leaves DecimatedMesh unset and the Rhino document
                        // unchanged.
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                }

                /// <summary>
                /// Switches between surface, wireframe and points display.
                /// </summary>
                private void DisplayModeButton_Click(object sender, EventArgs e)
                {

                        // Each click advances one step: Surface to Wireframe, Wireframe to Points,
                        // Points to Surface. The actor representation and the button icon change
                        // together, so the icon always shows the current mode.
                        switch (m_displayMode)
                        {
                                case DisplayMode.Surface:
                                        {
                                                m_displayMode = DisplayMode.Wireframe;
                                                m_actor.GetProperty().SetRepresentationToWireframe();
                                                displayButton.Image = ImageResources2.ICO_DISPLAY_WIRE;
                                        }
                                        break ;
                                case DisplayMode.Wireframe:
                                        {
                                                m_displayMode = DisplayMode.Points;
                                                m_actor.GetProperty().SetRepresentationToPoints();
                                                displayButton.Image = ImageResources2.ICO_DISPLAY_POINTS;
                                        }
                                        break ;
                                case DisplayMode.Points:
                                        {
                                                m_displayMode = DisplayMode.Surface;
                                                m_actor.GetProperty().SetRepresentationToSurface();
                                                displayButton.Image = ImageResources2.ICO_DISPLAY_RENDER;
                                        }
                                        break;

                        }

                        // Renders directly instead of through Render(), so the camera keeps its
                        // position when only the representation changes.
                        m_ren.RenderWindow.Render();
                 

                }

                /// <summary>
                /// Picks the preview color.
                /// </summary>
                private void colorButton_Click(object sender, EventArgs e)
                {
                        if (colorDialog.ShowDialog() == DialogResult.OK)
                        {
                                try
                                {
                                        int r = colorDialog.Color.R;
                                        int g = colorDialog.Color.G;
                                        int b = colorDialog.Color.B;

                                        // The color is saved before it is applied. If applying it
                                        // throws, the saved value still holds the new pick.
                                        Register.SaveOnCu(ColorPickedKey, r + "-" + g + "-" + b);

                                        // VTK colors are doubles in 0 to 1, so each 0 to 255
                                        // channel is divided by 255. For example, 128 becomes
                                        // about 0.502.
                                        double result_r = Convert.ToDouble(r) / 255;
                                        double result_g = Convert.ToDouble(g) / 255;
                                        double result_b = Convert.ToDouble(b) / 255;

                                        m_actor.GetProperty().SetColor(result_r, result_g, result_b);
                                        m_ren.RenderWindow.Render();
                                }
                                catch 
                                {
                                }
                        }
                }


                private void XStandardView_Click(object sender, EventArgs e)
                {
                        double resetFocalPoint_x = 0;
                        double resetFocalPoint_y = 0;
                        double resetFocalPoint_z = 0;

                        // The camera is placed one unit from its current focal point along -Y,
                        // looking toward +Y with Z up. Render() then refits the camera to the data
                        // while keeping that view direction.
                        vtkCamera camera = m_ren.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
                        camera.GetFocalPoint(ref resetFocalPoint_x, ref resetFocalPoint_y, ref resetFocalPoint_z);

                        camera.SetPosition(resetFocalPoint_x, resetFocalPoint_y - 1, resetFocalPoint_z);
                        camera.SetViewUp(0, 0, 1);

                        Render();

                }

                private void YStandardView_Click(object sender, EventArgs e)
                {
                        double resetFocalPoint_x = 0;
                        double resetFocalPoint_y = 0;
                        double resetFocalPoint_z = 0;

                        vtkCamera camera = m_ren.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
                        camera.GetFocalPoint(ref resetFocalPoint_x, ref resetFocalPoint_y, ref resetFocalPoint_z);

                        // Offset along -X, so the view looks toward +X with Z up.
                        camera.SetPosition(resetFocalPoint_x - 1, resetFocalPoint_y, resetFocalPoint_z);
                        camera.SetViewUp(0, 0, 1);

                        Render();


                }

                private void ZStandardView_Click(object sender, EventArgs e)
                {
                        double resetFocalPoint_x = 0;
                        double resetFocalPoint_y = 0;
                        double resetFocalPoint_z = 0;

                        vtkCamera camera = m_ren.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
                        camera.GetFocalPoint(ref resetFocalPoint_x, ref resetFocalPoint_y, ref resetFocalPoint_z);

                        // The camera sits above the focal point on +Z, looking down. Y is used as
                        // view-up because a Z view-up would be parallel to the view direction.
                        camera.SetPosition(resetFocalPoint_x, resetFocalPoint_y, resetFocalPoint_z + 1);
                        camera.SetViewUp(0, 1, 0);
                        Render();
                }


                private void IsoViewButton_Click(object sender, EventArgs e)
                {
                        double resetFocalPoint_x = 0;
                        double resetFocalPoint_y = 0;
                        double resetFocalPoint_z = 0;

                        vtkCamera camera = m_ren.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
                        camera.GetFocalPoint(ref resetFocalPoint_x, ref resetFocalPoint_y, ref resetFocalPoint_z);

                        // An offset of (+1, -1, +1) gives a diagonal view from the +X, -Y, +Z side
                        // with Z up.
                        camera.SetPosition(resetFocalPoint_x + 1, resetFocalPoint_y - 1, resetFocalPoint_z + 1);
                        camera.SetViewUp(0, 0, 1);

                        Render();
                }

                /// <summary>
                /// Reset camera.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void ResetCameraButton_Click(object sender, EventArgs e)
                {
                        // Render() itself resets the camera, so this button only refits the view
                        // to the data without changing its direction.
                        Render();
                }

                private void decimatorDlg_FormClosed(object sender, FormClosedEventArgs e)
                {
                        // Rhino views are redrawn after every close, including cancel, so a
                        // replaced or added mesh becomes visible.
                        Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
                }



                /// <summary>
                /// Open help for this command.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void helpButton_Click(object sender, EventArgs e)
                {
                        HelpLauncher.OpenHelpPage("ToolsForRhino/Decimator.htm");
                }

                /// <summary>
                /// Form closing event.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Eventa arguments.</param>
                private void decimatorDlg_FormClosing(object sender, FormClosingEventArgs e)
                {
                }



                /// <summary>
                /// Resets the camera and renders.
                /// </summary>
                private void Render()
                {
                        // The clipping range is reset first. ResetCamera then moves the camera
                        // along its current view direction until the whole actor fits, which is
                        // what turns each view button's unit offset into a fitting distance.
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().ResetCameraClippingRange();
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().ResetCamera();
                        m_ren.RenderWindow.Render();   
                }



                //-------------------------------------------------Internal use functions---------------------------------------------------

                #region BackgroundWorker, at work to create geometry.

                private void ReportProgress(int i, string str)
                {
                        // Called from the ProgressChanged handler. Invoke keeps progress bar
                        // updates on the UI thread when the call arrives from another thread.
                        if (InvokeRequired) Invoke(new SetProgressDelegate(ReportProgress), new object[] { i, str });
                        else
                        {
                                bkProgress.Value = i;
                                bkProgress.Text = str;
                        }
                }


                /// <summary>
                /// Convert, add object to Rhino Document
                /// </summary>
                private void ConvertAndUpdate(vtkPolyData polyData)
                {
                        // Controls stay disabled for the whole conversion. On success the form
                        // closes instead of re-enabling them.
                        SetActiveControls(false);
                        // This worker is separate from bkDecimationWorker and is created on each
                        // OK click. Its handlers are lambdas bound to this call's polyData.
                        var bkWorker = new BackgroundWorker { WorkerReportsProgress = true };
                        bkWorker.DoWork += (sender, e) =>
                        {
                                try
                                {
                                        // When a project is loaded, its DeleteBase flag is passed
                                        // to the conversion; otherwise false is used.
                                        bool useBDelete = false;
                                        if (SessionState.Instance.Project != null)
                                                useBDelete = SessionState.Instance.Project.DeleteBase;

                                        bkWorker.ReportProgress(10, Localize.sCreating_Mesh);
                                        // DecimatedMesh is assigned here on the worker thread and
                                        // reassigned below as the mesh is rebuilt.
                                        DecimatedMesh = Geometry.ConvertPolyDataToRhinoMesh(polyData, useBDelete, null);

                                        ProjectCapType capType = ProjectCapType.None;

                                        if (SessionState.Instance.Project != null)
                                                capType = SessionState.Instance.Project.ProjectCapType;
                                        // The cap type comes from the project, or None without
                                        // one. The cap distance is the last saved Z distance
                                        // setting, narrowed to float for CapMesh.
                                        double zDistance = Settings.LastZDistance;

                                        bkWorker.ReportProgress(20, Localize.sCaping_Mesh);
                                        Geometry.CapMesh(DecimatedMesh, capType, (float)zDistance);

                                        // Normals are unified separately for each disjoint piece.
                                        // A piece whose SolidOrientation is -1, meaning a closed
                                        // solid with inward normals, is flipped so it faces
                                        // outward.
                                        Mesh[] meshParts = DecimatedMesh.SplitDisjointPieces();
                                        foreach (var meshpart in meshParts)
                                        {
                                                int a = meshpart.UnifyNormals();
                                                if (meshpart.SolidOrientation() == -1)
                                                        meshpart.Flip(true, true, true);
                                        }
                                        // The pieces are appended into a fresh mesh, which
                                        // replaces the one that was split.
                                        DecimatedMesh = new Mesh();
                                        foreach (var meshpart in meshParts)
                                        {
                                                DecimatedMesh.Append(meshpart);
                                        }
                                        
                                        if (DecimatedMesh != null)
                                        {
                                                bkWorker.ReportProgress(30, Localize.sCombining_vertices);
                                                // Identical vertices are merged before triangulation
                                                // and unwelding. The 15 degree unweld angle then
                                                // decides which edges become sharp: where adjoining
                                                // faces meet at more than that angle, the edge
                                                // vertices are split.
                                                bool b = DecimatedMesh.Vertices.CombineIdentical(true, true);
                                        

                                                bkWorker.ReportProgress(40, Localize.sConverting_Quads_to_triangles);
                                                bool c = DecimatedMesh.Faces.ConvertQuadsToTriangles();
                                        

                                                bkWorker.ReportProgress(50, Localize.sWelding_Mesh);
                                                DecimatedMesh.Unweld(RhinoMath.ToRadians(15), true);
                                        

                                                bkWorker.ReportProgress(60, Localize.sUnifying_Normals);
                                        

                                                bkWorker.ReportProgress(70, Localize.sComputing_Vertex_Normals);
                                                // Vertex normals are computed after unwelding, so
                                                // each split vertex gets the normal of its own side
                                                // of a sharp edge.
                                                DecimatedMesh.Normals.ComputeNormals();
                                        

                                                bkWorker.ReportProgress(80, Localize.sComputing_Face_Normals);
                                                DecimatedMesh.FaceNormals.ComputeFaceNormals();
                                        
                                                bkWorker.ReportProgress(80, Localize.sComputing_Face_Normals);
                                                // Info is saved onto the mesh, with Guid.Empty,
                                                // before the mesh is placed in the document.
                                                bool infoSaved = RhinoEmboss.Commands.Emboss.RhinoEmbossMainUserControl.SaveInfoToRhinoObj(DecimatedMesh, Guid.Empty);
                                        

                                                bkWorker.ReportProgress(100, Localize.sAdding_Mesh_to_Document);
                                                // With an object id, the original object is made
                                                // visible and then replaced, within one undo record
                                                // under the decimator name. Without an id, the mesh
                                                // is added as a new object, with the undo record
                                                // under the plugin name.
                                                if (m_objectId != Guid.Empty)
                                                {
                                                uint sn = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDecimator);

                                                        var showResult = RhinoDoc.ActiveDoc.Objects.Show(m_objectId, true);
                                                        var result = RhinoDoc.ActiveDoc.Objects.Replace(m_objectId, DecimatedMesh);

                                                        Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(sn);

                                                }
                                                else
                                                {
                                                        uint sn = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRhinoEmboss);

                                                        Guid newObj = Rhino.RhinoDoc.ActiveDoc.Objects.Add(DecimatedMesh);


                                                        bool b_endSN = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                                                }


                                                // The completion handler reads true here and sets
                                                // DialogResult to OK before closing.
                                                e.Result = true;
                                        }
                                        else
                                        {
                                                e.Result = false;
                                        }
                                }
                                catch
                                {
                                        // An exception here leaves e.Result unset and re-enables
                                        // the controls. The completion handler still runs
                                        // afterwards.
                                        SetActiveControls(true);
                                }
                        };

                        // ProgressChanged is raised on the thread that called RunWorkerAsync, here
                        // the UI thread, and passes the step text through UserState.
                        bkWorker.ProgressChanged += (sender, e) => ReportProgress(e.ProgressPercentage, e.UserState as string);
                        bkWorker.RunWorkerCompleted += (sender, e) =>
                        {
                                try
                                {
                                        // When DoWork failed, Result is null and the unboxing cast
                                        // throws, which lands in the catch below. On every path,
                                        // the finally block closes the form.
                                        if ((bool) e.Result == true)
                                        {
                                                this.DialogResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                                this.DialogResult = DialogResult.Cancel;
                                                DialogResult d = MessageBox.Show(Localize.sThereIsaProblemCreatingTheGeometry);
                                        }
                                }
                                catch
                                {
                                        SetActiveControls(true);
                                }
                                finally
                                {
                                        CloseForm();
                                }

                        };
                        bkWorker.RunWorkerAsync();
                }

                /// <summary>
                /// Closes the form on the UI thread.
                /// </summary>
                private void CloseForm()
                {
                        // Close is marshalled through Invoke whenever this is reached off the UI
                        // thread.
                        if (InvokeRequired) Invoke(new CloseFormDelegate(CloseForm));
                        else
                        {
                                Close();
                        }
                }

                #endregion


                /// <summary>
                /// Applies the decimation parameters and starts the decimation.
                /// </summary>
                private void SetDeciamtionParameters(DecimationsParameters parametrs)
                {
                        // Drawing is switched off and controls are disabled before the filter is
                        // reconfigured, so no frame is drawn from a half-updated pipeline.
                        // bkDecimationWorker_RunWorkerCompleted restores both.
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().DrawOff();
                        SetActiveControls(false);

                        if (parametrs is DecimationByPercentageParametrs)
                        {
                                DecimationByPercentageParametrs param = (parametrs as DecimationByPercentageParametrs);
                                // In percentage mode, error accumulation is off and the maximum
                                // error is double.MaxValue. That leaves the target reduction as
                                // the only limit on how many triangles are removed.
                                m_decimator.AccumulateErrorOff();
                                m_decimator.SetMaximumError(double.MaxValue);
                                double currentPercentage = m_decimator.GetTargetReduction();
                                // The reduction is written only when it differs from the filter's
                                // current value. This keeps a repeated click on the same preset
                                // from touching the filter.
                                if (Math.Abs(param.Percentage - currentPercentage) > double.Epsilon)
                                {
                                        m_decimator.SetTargetReduction(param.Percentage);
                                }
                        }
                        else if (parametrs is DecimationByDistanceParametrs)
                        {
                                DecimationByDistanceParametrs param = (parametrs as DecimationByDistanceParametrs);
                                // In error mode, a target reduction of 1 asks the filter to remove
                                // as much as it can. The maximum error set below, with
                                // accumulation on, becomes the limit that stops removal.
                                m_decimator.SetTargetReduction(1);
                                m_decimator.AccumulateErrorOn();
                                if (Math.Abs(param.Error - m_decimator.GetMaximumError()) > double.Epsilon)
                                {
                                        m_decimator.SetMaximumError(param.Error);
                                }
                        }

                        // If the worker is already busy, the new parameters stay on the filter but
                        // no second run starts.
                        if (!bkDecimationWorker.IsBusy)
                        {
                                m_ren.RenderWindow.GetRenderers().GetFirstRenderer().DrawOff();
                                bkDecimationWorker.RunWorkerAsync();
                        }
                }

                /// <summary>
                /// Updates the decimation progress.
                /// </summary>
                /// <param name="value">Progress value.</param>
                private void PolyDataDecimationWorkerRunning(int value)
                {
                        if (InvokeRequired)
                        {
                                // Reached from the VTK progress event on the worker thread, so the
                                // value is sent to the UI thread with a blocking Invoke.
                                UpdateProgressDelegate d = PolyDataDecimationWorkerRunning;
                                object o = Invoke(d, new object[] { value });
                        }
                        else
                        {
                                // The value is written only while the bar is below its maximum.
                                // Once the bar reaches its maximum, later values are ignored.
                                if (bkProgress.Maximum > bkProgress.Value)
                                {
                                        bkProgress.Value = value;
                                }
                        }
                }


                /// <summary>
                /// Initialize Render.
                /// </summary>
                private void InitializeRender()
                {
                        
                        // The decimator reads its own deep copy, so m_targetPolyData keeps the
                        // original geometry and counts for the status line.
                        vtkPolyData decimatedPolyData = new vtkPolyData();
                        decimatedPolyData.DeepCopy(m_targetPolyData);
                        
                        // A reduction of 0 makes the first preview show the mesh before any
                        // decimation.
                        m_decimator.SetTargetReduction(0);
                        m_decimator.SetInput(decimatedPolyData);

                        m_mapper = vtkPolyDataMapper.New();
                        // Connected by output port, so each mapper Update re-executes the filter
                        // after its parameters change.
                        m_mapper.SetInputConnection(m_decimator.GetOutputPort());

                        m_actor = vtkActor.New();
                        m_actor.SetMapper(m_mapper);

                   
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().AddActor(m_actor);
                        // The camera is fitted once to the initial data; later fits go through
                        // Render().
                        m_ren.RenderWindow.GetRenderers().GetFirstRenderer().ResetCamera();

                }


                /// <summary>
                /// Updates dataset.
                /// </summary>
                private void UpdateStatusPolyData()
                {


                        // The original counts come from m_targetPolyData. The output counts come
                        // from the filter's current output, which reflects the last run.
                        long m_numInputPolys = m_targetPolyData.GetNumberOfCells();
                        long m_numInputPts = m_targetPolyData.GetNumberOfPoints();
                        string m_info;

                        // m_decimator is null only before load has created it. In that case just
                        // the original counts are shown.
                        if (m_decimator != null)
                        {
                                long nPolys = m_decimator.GetOutput().GetNumberOfCells();
                                long nPts = m_decimator.GetOutput().GetNumberOfPoints();
                                // For example, with 1000 faces and 502 vertices in, a "70%" label
                                // and 700 faces and 352 vertices out, the text reads "Original:
                                // F-1000,V-502 - 70%-F:700,V:352", with the localized labels in
                                // place of Original, F and V.
                                m_info = string.Format("{0}: {1}-{2},{3}-{4} - {5}-{6}:{7},{8}:{9}",
                                        Localize.sOriginal,
                                        Localize.sF,
                                        m_numInputPolys,
                                        Localize.sV,
                                        m_numInputPts,
                                        m_currentStatus,
                                        Localize.sF,
                                        nPolys,
                                        Localize.sV,
                                        nPts);
                        }
                        else
                        {
                                m_info = string.Format("{0}: {1}-{2},{3}-{4}",
                                        Localize.sOriginal,
                                        Localize.sF,
                                        m_numInputPolys,
                                        Localize.sV,
                                        m_numInputPts);
                        }

                        staticsDataSetName.Text = m_info;

                }

                /// <summary>
                /// Enable/Disable controls, can change parametrs.
                /// </summary>
                /// <param name="val">True to enable the controls.</param>
                private void SetActiveControls(bool val)
                {
                        // Called both from UI handlers and from worker-thread paths, so it
                        // re-invokes itself on the UI thread when needed.
                        if (InvokeRequired)
                        {
                                SetEnabledDelegate d = SetActiveControls;
                                object o = Invoke(d, new object[] { val });
                        }
                        else
                        {
                                // The whole form is disabled as well. colorButton,
                                // resetCameraButton and the axis view buttons are not in the list
                                // below and follow only this form-level flag.
                                this.Enabled = val;

                                button90.Enabled = val;
                                button80.Enabled = val;
                                button70.Enabled = val;
                                button60.Enabled = val;
                                button50.Enabled = val;
                                button40.Enabled = val;
                                button30.Enabled = val;
                                button20.Enabled = val;
                                button10.Enabled = val;
                                button0.Enabled = val;
                                cancelButton.Enabled = val;
                                customDistanceButton.Enabled = val;
                                customPercentageButton.Enabled = val;
                                distanceButton3.Enabled = val;
                                distanceButton2.Enabled = val;
                                distanceButton1.Enabled = val;
                                helpButton.Enabled = val;
                                okButton.Enabled = val;
                                displayButton.Enabled = val;
                                viewPanel.Enabled = val;

                                // The progress bar is visible only while the controls are
                                // disabled, that is, while a decimation or conversion runs.
                                bkProgress.Visible = !val;

                                // Refreshing the status here is what updates the output counts
                                // after each decimation run.
                                UpdateStatusPolyData();
                        }

                }


                /// <summary>
                /// Slot : for ProcessEvent.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void vtkForm_ProgressEvt(vtkObject sender, vtkObjectEventArgs e)
                {
                        // Only m_decimator subscribes to this handler, so the sender is cast
                        // directly to vtkDecimatePro.
                        vtkDecimatePro d = (vtkDecimatePro)sender;

                        if (d != null)
                        {
                                try
                                {
                                        // The filter's 0 to 1 progress is scaled to 0 to 80 on the
                                        // bar; for example, 0.5 becomes 40.
                                        int progress = Convert.ToInt32(Math.Round(80 * d.GetProgress(), 0));
                                        PolyDataDecimationWorkerRunning(progress);
                                }
                                catch
                                {
                                        // If reading or forwarding the progress throws, a value of
                                        // 0 is sent instead.
                                        PolyDataDecimationWorkerRunning(0);
                                }
                        }
                }

                #region Background Decimation Worker

                /// <summary>
                /// Runs the decimation.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void bkDecimationWorker_DoWork(object sender, DoWorkEventArgs e)
                {
                        // Pulling the mapper executes the decimator on this worker thread with the
                        // parameters set by SetDeciamtionParameters. The UI thread stays
                        // responsive, and progress arrives through vtkForm_ProgressEvt.
                        m_mapper.Update();
                }

                /// <summary>
                /// decimation progres completed.
                /// </summary>
                /// <param name="sender">Source of the event.</param>
                /// <param name="e">Event arguments.</param>
                private void bkDecimationWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
                {
                        // Re-enables the controls, which also refreshes the status line from the
                        // new output.
                        SetActiveControls(true);

                        if (m_ren != null)
                        {
                                m_ren.RenderWindow.GetRenderers().GetFirstRenderer().DrawOn();
                                // The render window is marked modified before Render, so it
                                // redraws the actor from the new mapper output now that drawing is
                                // back on.
                                m_ren.RenderWindow.Modified();
                                m_ren.RenderWindow.Render();
                        }
                        
                }
                #endregion



                #endregion

        }
}
