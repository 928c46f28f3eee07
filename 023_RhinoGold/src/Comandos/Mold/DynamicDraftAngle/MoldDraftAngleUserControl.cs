/*
 * Shows a draft-angle analysis of the selected geometry. The objects are merged into one analysis
 * mesh, a draft computation splits its faces into four groups against a pull direction, and a
 * display-pipeline hook paints each group in its own colour while the source objects are hidden.
 * The pull direction is held by a sphere gumball. View buttons, the construction plane, a picked
 * face normal, a saved vector or a gumball move can set it. Heavy work runs on a BackgroundWorker
 * that takes a pair of flags {rebuild mesh, recompute draft}, and the controls stay disabled until
 * the job completes. KillControl unhooks everything and, when asked, adds the saved vectors to the
 * document as arrow lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Display;

namespace RhinoGold.Comandos.Mold.DynamicDraftAngle
{
    public partial class MoldDraftAngleUserControl : UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// A single worker serves every recompute request. Its DoWork argument is a bool[2] of
        /// {update mesh, update draft angle}.
        /// </summary>
        private readonly BackgroundWorker _bw;
        /// <summary>
        /// Directions stored with the save button. List position i is shown as entry i+1 in
        /// cmb_vectors.
        /// </summary>
        private readonly List<Vector3d> _vectors;
        /// <summary>
        /// Combined analysis mesh of all selected objects, replaced whole by UpdateMesh. It is null
        /// until the first selection has been meshed.
        /// </summary>
        private Mesh _mesh;
        /// <summary>
        /// Face groups from the last draft computation, indexing into _mesh. It is set to null
        /// whenever _mesh is replaced, so old indices are never drawn against a new mesh.
        /// </summary>
        private EvroTra.Mold.DraftAngle.Faces _faces;
        /// <summary>
        /// Taken by UpdateMesh and by the post-draw handler, so a redraw sees either the old pair
        /// or the new one and never a half-swapped mix.
        /// </summary>
        private readonly object _drawLock = new object();
        /// <summary>
        /// Shading materials for the four face groups. Each is rebuilt from its colour field when a
        /// new colour is picked.
        /// </summary>
        private DisplayMaterial _green;
        private DisplayMaterial _yellow;
        private DisplayMaterial _blue;
        private DisplayMaterial _red;

        /// <summary>
        /// Meshing density, set from cmb_quality's index. A SelectedIndex of -1 casts to a value
        /// outside the enum, and GetMeshingParameters then falls back to the defaults.
        /// </summary>
        private MeshQuality _meshQuality;
        /// <summary>
        /// Created lazily on the first worker run that has a mesh. While it is null the angle, view
        /// and save buttons do nothing.
        /// </summary>
        private UI.Mold.Gumballs.SphereGumball _gumball = null;
        /// <summary>
        /// Re-entry guard for UpdateDraftAngle. Because it is static, every instance of this
        /// control shares it.
        /// </summary>
        private static bool _refreshing;

        /// <summary>
        /// Member order must match the Fast, Medium and Precise items of cmb_quality, because the
        /// selected index is cast straight to this enum.
        /// </summary>
        public enum MeshQuality
        {
            Fast,
            Medium,
            Precise
        }

        #region Look options

        /// <summary>
        /// Default colours. Each feeds the material with the matching colour name; for example
        /// _colorPositive builds _red.
        /// </summary>
        private System.Drawing.Color _colorPositive = Color.Red;
        private System.Drawing.Color _colorWarningPositive = Color.Yellow;
        private System.Drawing.Color _colorWarningNegative = Color.Blue;
        private System.Drawing.Color _colorNegative = Color.Green;
        #endregion

        /// <summary>
        /// Builds the UI and the materials, then subscribes four display-pipeline events that
        /// KillControl removes later. The worker's handlers are attached in the Load event instead.
        /// </summary>
        public MoldDraftAngleUserControl()
        {
            InitializeComponent();

            init_var();

            GlobalSettings();

            // Colors.
            _yellow = new DisplayMaterial(_colorWarningPositive);
            _green = new DisplayMaterial(_colorNegative);
            _blue = new DisplayMaterial(_colorWarningNegative);
            _red = new DisplayMaterial(_colorPositive);

            _vectors = new List<Vector3d>();

            // This runs before _bw exists, so the SelectedIndexChanged handler sees a null worker
            // and starts no meshing here.
            cmb_quality.SelectedIndex = 0;

            _bw = new BackgroundWorker
                {
                    WorkerSupportsCancellation = true
                };

            // These handlers draw the analysis and size the view. They stay attached to the static
            // pipeline until KillControl removes them.
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
            DisplayPipeline.PreDrawObject += DisplayPipelineOnPreDrawObject;
        }

        /// <summary>
        /// Ends the command. It stops the worker and disconnects the gumball and display hooks.
        /// When add is true it turns the saved vectors into document lines, then saves the colours
        /// and redraws.
        /// </summary>
        public override void KillControl(bool add)
        {
            _bw.CancelAsync();

            if (_gumball != null)
            {
                _gumball.MoveStop -= GumballOnMoveStop;
                _gumball.Enabled = false;
            }

            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
            DisplayPipeline.PreDrawObject -= DisplayPipelineOnPreDrawObject;

            // Add gumball vectors.
            if (add)
            {
                if (_gumball != null)
                {
                    var dao = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    dao.ObjectDecoration = ObjectDecoration.EndArrowhead;

                    foreach (Vector3d vector3d in _vectors)
                    {
                        // Each line starts at the gumball box centre and spans the vector scaled
                        // by half the box diagonal. With a unit vector and a diagonal of 10, the
                        // arrow is 5 long.
                        var line = new Rhino.Geometry.Line(_gumball.GumballBox.Center, vector3d * (_gumball.GumballBox.Diagonal.Length / 2));
                        var id = RhinoDoc.ActiveDoc.Objects.AddLine(line, dao);
                    }
                }
            }

            // Disposed only after the cancel request and the handler removals above.
            _bw.Dispose();
            save_color_parametres();
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        private void GlobalSettings()
        {
            RGLocalization.ControlLocalizer.Localize(groupAngle);
            RGLocalization.ControlLocalizer.Localize(labelX1);
        }

        /// <summary>
        /// Toggles every input at once and shows the marquee bar while they are disabled, so the
        /// user cannot start another job while the worker runs.
        /// </summary>
        private void Enable(bool enable)
        {
            btn_ok.Enabled =
                buttonX2.Enabled =
                buttonX3.Enabled =
                btn_top.Enabled =
                btn_right.Enabled =
                btn_cplane.Enabled =
                btn_left.Enabled =
                btn_front.Enabled =
                btn_bottom.Enabled =
                btn_back.Enabled =
                btn_pick_Point.Enabled =
                btn_remove.Enabled =
                btn_save.Enabled =
                numericUpDownAdv1.Enabled =
                cmb_quality.Enabled = 
                enable;

            ProgressBarx1.Visible = !enable;
        }

        private void MoldDraftAngleUserControl_Load(object sender, EventArgs e)
        {
            // Worker handlers are attached here rather than in the constructor, before any
            // preselected geometry is loaded into the selector.
            _bw.DoWork += DoWork;
            _bw.RunWorkerCompleted += RunWorkerCompleted;

            selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Re-enables the controls that each caller disabled before starting the worker.
        /// BackgroundWorker raises this whether the job finished or threw.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Enable(true);
        }

        /// <summary>
        /// Runs on the worker thread. The mesh rebuild must come before the gumball step, because a
        /// new gumball is sized from the mesh bounding box. The draft step is skipped while no mesh
        /// exists.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            var args = ((bool[])e.Argument);
            bool updateMesh = args[0];
            bool updateGumball = args[1];

            if (updateMesh) UpdateMesh();

            if (updateGumball)
            {
                if (_mesh != null)
                {
                    if (_gumball == null)
                    {
                        BoundingBox bb = _mesh.GetBoundingBox(true);
                        // Happens only on the first run. The gumball is centred on the mesh box;
                        // later runs reuse it and keep its current vector.
                        _gumball = new UI.Mold.Gumballs.SphereGumball(bb.Center, bb) { Enabled = true };
                        _gumball.MoveStop += GumballOnMoveStop;
                    }

                    // Recomputes with the gumball's current direction, so each trigger only needs
                    // to set the vector and start the worker.
                    UpdateDraftAngle(_gumball.Vector);
                }
            }
        }

        /// <summary>
        /// A new selection needs both a fresh mesh and new draft groups. If the worker is busy, the
        /// controls stay disabled until the running job completes and re-enables them.
        /// </summary>
        private void SelectGeometry1OnSelectedGeometry(object sender, GeometryArgs e)
        {
            Enable(false);

            if (_bw != null)
            {
                if (!_bw.IsBusy)
                    _bw.RunWorkerAsync(new[] { true, true });
            }

            // Clears the Rhino selection once the selector has taken the objects.
            RhinoDoc.ActiveDoc.Objects.UnselectAll(true);
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void ButtonX2Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void ButtonX3Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before the first mesh run there is no gumball, so a new angle just waits for the next
        /// computation.
        /// </summary>
        private void NumericUpDownAdv1ValueChanged(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                Enable(false);
                if (_bw != null)
                {
                    if (!_bw.IsBusy)
                        _bw.RunWorkerAsync(new[] { false, true });
                }
            }
        }

        /// <summary>
        /// The three presets differ only in GridMinCount (16, 64 and 256), so each step up asks for
        /// four times the minimum grid. Any other value returns MeshingParameters.Default.
        /// </summary>
        private static MeshingParameters GetMeshingParameters(MeshQuality q)
        {
            MeshingParameters mp = MeshingParameters.Default;

            if (q == MeshQuality.Fast)
            {
                mp = new MeshingParameters
                {
                    GridAmplification = 0,
                    GridAngle = 0,
                    GridAspectRatio = 0,
                    RelativeTolerance = 0.8,
                    GridMinCount = 16,
                    MinimumEdgeLength = 0.0001,
                    SimplePlanes = true,
                    RefineAngle = (Math.PI) / 9 // 20ª
                };
            }

            else if (q == MeshQuality.Medium)
            {
                mp = new MeshingParameters
                {
                    GridAmplification = 0,
                    GridAngle = 0,
                    GridAspectRatio = 0,
                    RelativeTolerance = 0.8,
                    GridMinCount = 64,
                    MinimumEdgeLength = 0.0001,
                    SimplePlanes = true,
                    RefineAngle = (Math.PI) / 9
                };
            }

            else if (q == MeshQuality.Precise)
            {
                mp = new MeshingParameters
                {
                    GridAmplification = 0,
                    GridAngle = 0,
                    GridAspectRatio = 0,
                    RelativeTolerance = 0.8,
                    GridMinCount = 256,
                    MinimumEdgeLength = 0.0001,
                    SimplePlanes = true,
                    RefineAngle = (Math.PI) / 9
                };
            }
            return mp;
        }

        /// <summary>
        /// Fills in the localized captions and tooltips. It runs right after InitializeComponent,
        /// so it replaces the designer's fixed texts.
        /// </summary>
        private void init_var()
        {
            SetTopic(RGLocalization.Localize.sDraftAngle);

            groupAngle.Text = RGLocalization.Localize.sParameters;
            labelX1.Text = RGLocalization.Localize.sAngle;
            coloritem1.Text = RGLocalization.Localize.sFast;
            coloritem2.Text = RGLocalization.Localize.sMedium;
            coloritem3.Text = RGLocalization.Localize.sPrecise;

            ToolTip toolTip1 = UI.Mold.ToolTipMaker.GetToopTip();
            toolTip1.SetToolTip(btn_save, RGLocalization.Localize.sSaveVector);
            toolTip1.SetToolTip(btn_remove, RGLocalization.Localize.sDeleteVector);
            toolTip1.SetToolTip(btn_top, RGLocalization.Localize.sTop);
            toolTip1.SetToolTip(btn_right, RGLocalization.Localize.sRight);
            toolTip1.SetToolTip(btn_cplane, RGLocalization.Localize.sPlane);
            toolTip1.SetToolTip(btn_left, RGLocalization.Localize.sLeft);
            toolTip1.SetToolTip(btn_front, RGLocalization.Localize.sFront);
            toolTip1.SetToolTip(btn_bottom, RGLocalization.Localize.sBottom);
            toolTip1.SetToolTip(btn_back, RGLocalization.Localize.sBack);
            toolTip1.SetToolTip(btn_pick_Point, RGLocalization.Localize.sPick_a_point);
        }

        /// <summary>
        /// Rebuilds the list from scratch so the labels are renumbered. After the second of three
        /// vectors is removed, the list reads entries 1 and 2 again.
        /// </summary>
        private void UpdateAzimuthCB()
        {
            this.cmb_vectors.Items.Clear();

            for (int i = 0; i < _vectors.Count; i++)
            {
                this.cmb_vectors.Items.Add(string.Format(RGLocalization.Localize.sVector_0, i + 1));
            }
        }

        /// <summary>
        /// Runs on the worker thread. Mesh objects are appended as they are; other objects get
        /// analysis meshes built with the chosen quality, which are then appended. Nothing happens
        /// when the selector holds no objects.
        /// </summary>
        private void UpdateMesh()
        {
            if (selectGeometry1.ObjectsID != null)
            {
                // get the mesh parameters:
                MeshingParameters mp = GetMeshingParameters(this._meshQuality);
                Mesh finalMesh = new Mesh();

                foreach (RhinoObject ro in selectGeometry1.RhinoObjects)
                {
                    if (ro.ObjectType == ObjectType.Mesh)
                    {
                        finalMesh.Append(ro.Geometry as Mesh);
                    }
                    else
                    {
                        int count = ro.CreateMeshes(MeshType.Analysis, mp, false);
                        foreach (Mesh m in ro.GetMeshes(MeshType.Analysis))
                        {
                            finalMesh.Append(m);
                        }
                    }
                }

                // Face normals of the combined mesh are rebuilt so every face has one. The
                // point-pick code reads FaceNormals by face index.
                finalMesh.FaceNormals.Clear();
                finalMesh.FaceNormals.ComputeFaceNormals();
                
                // The new mesh is built outside the lock and only swapped inside it, which keeps
                // the draw handler's wait short.
                lock (_drawLock)
                {
                    this._faces = null;
                    this._mesh = finalMesh;
                }
            }
        }

        /// <summary>
        /// Called on the worker thread from DoWork, and on the UI thread when a saved vector is
        /// chosen. A call that arrives while another is running returns without computing.
        /// </summary>
        private void UpdateDraftAngle(Vector3d cpnormal)
        {
            if (_refreshing)
                return;

            _refreshing = true;

            // The angle is read from the numeric box at the moment of the call, so edits made
            // during a run apply only to the next one.
            this._faces = EvroTra.Mold.DraftAngle.ComputeDraftAngle(this._mesh,
                cpnormal, (double)numericUpDownAdv1.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();

            _refreshing = false;
        }

        /// <summary>
        /// Hides the selected source objects so that only the coloured analysis mesh is visible in
        /// their place.
        /// </summary>
        private void DisplayPipelineOnPreDrawObject(object sender, DrawObjectEventArgs e)
        {
            RhinoObject ro = e.RhinoObject;

            if (selectGeometry1.ObjectsID != null && selectGeometry1.ObjectsID.Contains(ro.Id))
            {
                e.DrawObject = false;
            }
        }

        /// <summary>
        /// Draws the same mesh four times, each pass limited to one group's face indices and that
        /// group's material. Nothing is drawn until the first draft result exists.
        /// </summary>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs drawEventArgs)
        {
            lock (_drawLock)
            {
                if (_faces != null)
                {
                    drawEventArgs.Display.DrawMeshShaded(this._mesh, _green, this._faces.Green);
                    drawEventArgs.Display.DrawMeshShaded(this._mesh, _blue, this._faces.Blue);
                    drawEventArgs.Display.DrawMeshShaded(this._mesh, _yellow, this._faces.Yellow);
                    drawEventArgs.Display.DrawMeshShaded(this._mesh, _red, this._faces.Red);
                }
            }
        }

        /// <summary>
        /// Zoom extents also frame the gumball handles so they are not clipped. Both are skipped
        /// until a mesh exists.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (this._mesh != null)
            {
                e.IncludeBoundingBox(this._mesh.GetBoundingBox(false));
                if (_gumball != null)
                {
                    e.IncludeBoundingBox(_gumball.BoundingBoxHandle);
                }
            }
        }

        /// <summary>
        /// Keeps the analysis mesh inside the view's clipping bounds, because it is drawn but is
        /// not a document object.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (this._mesh != null)
                e.IncludeBoundingBox(this._mesh.GetBoundingBox(false));
        }

        /// <summary>
        /// Does nothing when no list entry is selected.
        /// </summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            int index = cmb_vectors.SelectedIndex;
            if (index < 0)
                return;

            _vectors.RemoveAt(index);
            UpdateAzimuthCB();
        }

        /// <summary>
        /// Each view button sets a fixed world direction and recomputes: top +Z, bottom −Z, front
        /// +X, back −X, right +Y, left −Y. They need an existing gumball.
        /// </summary>
        private void btn_top_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = Vector3d.ZAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        /// <summary>
        /// Prompts for a point on the analysis mesh and uses the normal of the face under it as the
        /// new direction. Cancelling the prompt leaves everything unchanged.
        /// </summary>
        private void btn_pick_Point_Click(object sender, EventArgs e)
        {
            if (this._mesh == null)
                return;

            GetPoint gp = new GetPoint();
            gp.SetCommandPrompt(RGLocalization.Localize.sPick_a_point_to_orient_on_object);
            gp.Constrain(this._mesh, false);
            gp.DynamicDraw += Gp_DynamicDraw;
            GetResult result = gp.Get();

            if (gp.CommandResult() != Result.Success)
                return;

            //Get the point on the mesh
            Point3d pointOnMesh = gp.Point();

            //Get the closest mesh point to the input point.
            MeshPoint meshPoint = this._mesh.ClosestMeshPoint(pointOnMesh, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            //Get the face normal of the mesh point's face in the mesh.
            Vector3f faceNormalOfPointOnMesh = this._mesh.FaceNormals[meshPoint.FaceIndex];

            // The face normal becomes the gumball vector only if the gumball already exists.
            if (_gumball != null)
            {
                _gumball.Vector = faceNormalOfPointOnMesh;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        /// <summary>
        /// Preview while picking: an arrow along the normal of the mesh face nearest the cursor.
        /// </summary>
        private void Gp_DynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            if (this._mesh != null)
            {
                //Get the mesh point of the dynamically drawn point.
                MeshPoint meshPoint = this._mesh.ClosestMeshPoint(e.CurrentPoint,
                    RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                //Get the face normal of the mesh point's face in the mesh.
                Vector3f faceNormalOfPointOnMesh = this._mesh.FaceNormals[meshPoint.FaceIndex];

                //Show a dynamic face normal arrow.
                e.Display.DrawDirectionArrow(e.CurrentPoint, faceNormalOfPointOnMesh, Color.Purple);
            }
        }

        /// <summary>
        /// Writes the four colour fields to the draft-angle settings and saves that settings group.
        /// KillControl calls it on both accept and cancel.
        /// </summary>
        private void save_color_parametres()
        {
            EvroTra.Mold.Settings.DraftAngle.ColorPositive = _colorNegative;
            EvroTra.Mold.Settings.DraftAngle.ColorWarningPositive = _colorWarningPositive;
            EvroTra.Mold.Settings.DraftAngle.ColorWarningNegative = _colorWarningNegative;
            EvroTra.Mold.Settings.DraftAngle.ColorNegative = _colorPositive;
            EvroTra.Mold.Settings.SaveSettings(EvroTra.Mold.Settings.SettingType.DRAFT_ANGLE);
        }

        private void btn_bottom_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = -Vector3d.ZAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        private void btn_front_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = Vector3d.XAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        private void btn_right_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = Vector3d.YAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        private void btn_left_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = -Vector3d.YAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                _gumball.Vector = -Vector3d.XAxis;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        /// <summary>
        /// Uses the normal of the active viewport's construction plane as it is at the moment of
        /// the click.
        /// </summary>
        private void btn_cplane_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                Vector3d normal = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane()
                    .Normal;

                _gumball.Vector = normal;
                Enable(false);
                _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        /// <summary>
        /// Owner-draws each quality item centred. The selected item uses the highlight-text brush;
        /// the others use the combo's fore colour.
        /// </summary>
        private void CmbQualityDrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // Draw the background of the ListBox control for each item.
                e.DrawBackground();

                // Determine if the item is in focus for special draws, if it can be selected, 
                // and define the brush color.
                Brush itemColor = new SolidBrush(comboBox.ForeColor);

                if (e.Index >= 0)
                {
                    StringFormat stringFormat = new StringFormat();

                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Alignment = StringAlignment.Center;

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        itemColor = System.Drawing.SystemBrushes.HighlightText;
                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(),
                        comboBox.Font, itemColor, e.Bounds, stringFormat);
                }
            }
        }

        /// <summary>
        /// When the gumball reports a finished move, only the draft groups are recomputed and the
        /// mesh is kept.
        /// </summary>
        private void GumballOnMoveStop(object sender, UI.Mold.Gumballs.GumballArgs e)
        {
            Enable(false);
            if (_bw != null)
            {
                if (!_bw.IsBusy)
                    _bw.RunWorkerAsync(new[] { false, true });
            }
        }

        /// <summary>
        /// A quality change rebuilds both the mesh and the draft. While the worker is busy the
        /// change is ignored and _meshQuality keeps its old value.
        /// </summary>
        private void CmbQualityOnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_bw != null)

            {
                if (_bw.IsBusy)
                    return;

                this._meshQuality = (MeshQuality)cmb_quality.SelectedIndex;
                Enable(false);
                _bw.RunWorkerAsync(new[] { true, true });
            }
        }

        /// <summary>
        /// Appends the current gumball direction to the list.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                this._vectors.Add(_gumball.Vector);
                UpdateAzimuthCB();
            }
        }

        /// <summary>
        /// Wired to the list's Click event. It applies the chosen saved direction and recomputes
        /// synchronously on the UI thread instead of through the worker.
        /// </summary>
        private void cmbAzimuthSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_gumball != null)
            {
                int index = cmb_vectors.SelectedIndex;

                if (index > -1)
                {
                    if (index < _vectors.Count)
                    {
                        _gumball.Vector = this._vectors[index];
                        UpdateDraftAngle(_gumball.Vector);
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                }
            }
        }

        private void btn_color_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The swatch is split into four horizontal bands by click height, each opening a colour
        /// dialog for one group: yellow at the top, then green, blue, and red at the bottom. With a
        /// height of 109 the limits are 27.25, 54.5 and 81.75, so a click at y = 60 edits blue.
        /// </summary>
        private void btn_color_MouseDown(object sender, MouseEventArgs e)
        {
            int posy = e.Y;

            if (posy < btn_color.Height * 0.25D)
            {
                var s = new System.Windows.Forms.ColorDialog();
                {
                    s.Color = this._colorWarningPositive;
                    s.FullOpen = true;
                }

                if (s.ShowDialog() == DialogResult.OK)
                {
                    this._colorWarningPositive = s.Color;
                    // The material is rebuilt so the next redraw uses the picked colour.
                    this._yellow = new DisplayMaterial(s.Color);
                }
            }

            else if (posy < btn_color.Height * 0.5D)
            {
                var s = new System.Windows.Forms.ColorDialog();
                {
                    s.Color = this._colorNegative;
                    s.FullOpen = true;
                }

                if (s.ShowDialog() == DialogResult.OK)
                {
                    this._colorNegative = s.Color;
                    this._green = new DisplayMaterial(s.Color);
                }
            }

            else if (posy < btn_color.Height * 0.75D)
            {
                var s = new System.Windows.Forms.ColorDialog();
                {
                    s.Color = this._colorWarningNegative;
                    s.FullOpen = true;
                }

                if (s.ShowDialog() == DialogResult.OK)
                {
                    this._colorWarningNegative = s.Color;
                    this._blue = new DisplayMaterial(s.Color);
                }
            }

            else
            {
                var s = new System.Windows.Forms.ColorDialog();
                {
                    s.Color = this._colorPositive;
                    s.FullOpen = true;
                }

                if (s.ShowDialog() == DialogResult.OK)
                {
                    this._colorPositive = s.Color;
                    this._red = new DisplayMaterial(s.Color);
                }
            }

            // Repaints the swatch and the viewports so the new colour shows at once.
            btn_color.Refresh();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
