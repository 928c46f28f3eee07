/*
 * A docked panel that lays a library pattern over one face of a picked surface and turns the
 * resulting curves into pipe, rope, swept or converted geometry, previewed as meshes and added to
 * the document on accept. Picking a face starts a PatternGenerator; when it reports the face's
 * curves, the outline is split from the inner loops, and a background job clones the pattern with
 * the scale and rotation boxes and generates it with clamped offsets. The objects the generator
 * then reports become the curves drawn in red. The preview button reuses the same BackgroundWorker
 * with its DoWork handler swapped to a build job, which dispatches on the type returned by the
 * inner parameter control, fills the brep list and then the welded mesh list, and reports weighted
 * progress. A pattern job cancelled by a parameter change is restarted by the completion handler
 * through the _abort flag, and closing unhooks viewport drawing and, on accept, adds meshes or
 * solids as one group inside one undo record.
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
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Patterns;
using EvroTra.Geometry.Veni;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    public class UserControldynamicPattern : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Each unit of _masterIncrement is split so that a converted curve adds 80% of it and each
        /// meshed brep the other 20%; with an increment of 8, a curve adds 6.4 and its mesh 1.6.
        /// </summary>
        private const double CurveProgressWeight = 0.8d;
        /// <summary>
        /// Percentages reported around the optional curve join in BuildGeometry_DoWork; the end
        /// value also fixes the budget left for the build when the boundary switch is on.
        /// </summary>
        private const int JoinStartProgress = 5;
        private const int JoinEndProgress = 20;
        private const double MeshProgressWeight = 0.2d;
        /// <summary>
        /// Read once in the constructor; used both to shade preview meshes and to pick the material
        /// index of objects added to the document.
        /// </summary>
        private readonly RhinoGoldMaterial _metalMaterial;
        /// <summary>
        /// Objects reported by the pattern generator, or their joined curves after a join; the
        /// build methods read them and the viewport draws the curves among them.
        /// </summary>
        private List<GeometryBase> _originalGeometry;
        /// <summary>
        /// The single outer loop of the selected face; set only when the split yields exactly one
        /// outline, and required before any pattern job starts.
        /// </summary>
        private Curve _originalCurve;
        /// <summary>
        /// Naked edges of the selected face joined into loops; used only when the boundary switch
        /// is on, in both drawing and building.
        /// </summary>
        private Curve[] _originalOuterCurves;
        /// <summary>
        /// True while a pattern job runs, so that a cancelled pattern job is started again by
        /// BackgroundWorker_RunWorkerCompleted.
        /// </summary>
        private bool _abort = false;
        /// <summary>
        /// Running progress kept as a double so fractional steps add up before truncation to an int
        /// for ReportProgress.
        /// </summary>
        private double _actualProcess;
        /// <summary>
        /// Percentage assigned to one geometry unit, computed at the start of each build from the
        /// number of objects.
        /// </summary>
        private double _masterIncrement;
        private List<Curve> _originalInnerCurves;
        /// <summary>
        /// The pattern as picked; each generation works on a clone carrying the current rotation
        /// and scale.
        /// </summary>
        private EvroTra.Geometry.Patterns.Pattern _pattern;
        /// <summary>
        /// Breps and rope results of the last build; added to the document when the output switch
        /// is off.
        /// </summary>
        private List<GeometryBase> _resultVisualContent;
        /// <summary>
        /// Welded meshes built from the breps; drawn in the viewport and added to the document when
        /// the output switch is on.
        /// </summary>
        private List<GeometryBase> _resultingNakedContent;
        /// <summary>
        /// Tracks the surface selection and holds the generated pattern; replaced each time a new
        /// surface is picked.
        /// </summary>
        private PatternGenerator _outlineAndInlineControl;
        /// <summary>
        /// Created on the first pattern job and shared by both jobs, with only one DoWork handler
        /// attached at a time.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectSurface;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectPattern;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom nudScale;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom nudRotation;
        private DevComponents.DotNetBar.Controls.GroupPanel groupGeometryOptions;
        private DevComponents.DotNetBar.ButtonX btnMillgrain;
        private DevComponents.DotNetBar.ButtonX btnVeni;
        private DevComponents.DotNetBar.ButtonX btnRope;
        private DevComponents.DotNetBar.ButtonX btnPipe;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPatternSettings;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private System.Windows.Forms.Panel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.SwitchButton switchApplyToBoundaries;
        private System.Windows.Forms.TableLayoutPanel tableModes;
        private System.Windows.Forms.TableLayoutPanel tableSelection;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.PictureBox pictureScale;
        private System.Windows.Forms.PictureBox pictureRotation;
        private System.Windows.Forms.PictureBox pictureBoundaries;
        private DevComponents.DotNetBar.Controls.SwitchButton switchJoinCurves;
        private System.Windows.Forms.PictureBox pictureJoin;
        private System.Windows.Forms.ProgressBar _progress;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label labelStatus;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom nudOffsetY;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom nudOffsetX;
        private System.Windows.Forms.Panel panelInnerControl;
        private System.Windows.Forms.TableLayoutPanel tableSettings;
        private System.Windows.Forms.PictureBox pictureOffsetX;
        private System.Windows.Forms.PictureBox pictureOffsetY;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Panel panelOutputInner;
        private DevComponents.DotNetBar.Controls.SwitchButton switchOutput;
        private System.Windows.Forms.PictureBox pictureSolid;
        private System.Windows.Forms.Panel panelJoin;
        private System.Windows.Forms.Panel panelBoundaries;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Panel panelOutputSwitch;
        private System.Windows.Forms.Panel panelJoinSwitch;
        private System.Windows.Forms.Panel panelBoundariesSwitch;
        private System.Windows.Forms.Panel panelOutput;
        private System.Windows.Forms.PictureBox pictureMesh;
        private System.ComponentModel.IContainer components = null;

        public UserControldynamicPattern()
            : base(RGLocalization.Common.comJali)
        {
            // Runs first, since every following line uses controls created here.
            InitializeComponent();

            RhinoGoldSettings.Settings.BooleanObjects = false;

            SetTopic(RGLocalization.Localize.sJali);

            AddTooltip();

            // The tags carry the parameter control type that GenericButtonClick loads for each
            // mode.
            btnPipe.Tag = typeof(UserControlPipe);
            btnRope.Tag = typeof(UserControlRope);
            btnMillgrain.Tag = typeof(UserControlMillgrain);
            btnVeni.Tag = typeof(UserControlVeni);

            // The pattern selector is wired in InitializeComponent, the surface selector here;
            // KillControl removes this one and the static draw hook.
            selectSurface.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(SelectSurface_SelectedGeometry);
            DisplayPipeline.PostDrawObjects += new System.EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_PostDrawObjects);

            // Pipe is the default mode, matching btnPipe being checked in the designer.
            LoadInnerControl(typeof(UserControlPipe));

            _metalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial;
        }

        /// <summary>
        /// Accept passes true and keeps the results; the close button passes false and discards
        /// them.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // PostDrawObjects is a static Rhino event, so without removal the handler would keep
            // drawing after the panel closes; a new delegate removes the old one because delegates
            // compare by target and method.
            selectSurface.SelectedGeometry -= new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(SelectSurface_SelectedGeometry);
            DisplayPipeline.PostDrawObjects -= new System.EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_PostDrawObjects);

            // A job still running is cancelled without a restart, and its partial result is not added.
            bool workerBusy = _backgroundWorker != null && _backgroundWorker.IsBusy;
            if (workerBusy)
            {
                // Clearing _abort before cancelling is what keeps
                // BackgroundWorker_RunWorkerCompleted from calling RunWorkerAsync again.
                _abort = false;
                _backgroundWorker.CancelAsync();
            }
            _backgroundWorker?.Dispose();
            _outlineAndInlineControl?.Release();
            if (addToDoc && !workerBusy)
            {
                // The test is on the brep list even when meshes are added; the preview job fills
                // both lists in the same run.
                if (_resultVisualContent?.Count > 0)
                {
                    var undoKey = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comJali);
                    var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                    // Objects take their material from their own attributes, set to the document
                    // index of the default metal material.
                    attributes.MaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_metalMaterial, true);

                    var list = new List<Guid>();
                    // With the output switch on, the merged meshes are added. With it off,
                    // the brep and rope results are added.
                    List<GeometryBase> geom = switchOutput.Value ? _resultingNakedContent : _resultVisualContent;

                    foreach (var geom_ in geom)
                    {
                        var guid = RhinoDoc.ActiveDoc.Objects.Add(geom_);
                        // Each object gets its own copy of the attributes.
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, attributes.Duplicate(), true);
                        list.Add(guid);
                    }

                    int groupIndex = 0;
                    int currentGroup = -1;
                    // Groups.Add returns -1 when the name cannot be added, such as when it is
                    // taken, so the index rises until a name is accepted: with indexes 0 and 1
                    // taken, the group gets index 2.
                    while (currentGroup == -1)
                    {
                        string groupName = String.Format(RGLocalization.Localize.sJali__0_2, _pattern.Name,  groupIndex++);
                        currentGroup = RhinoDoc.ActiveDoc.Groups.Add(groupName);
                    }
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(currentGroup, list);
                    RhinoDoc.ActiveDoc.EndUndoRecord(undoKey);
                }
            }
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Called from the worker thread; when the control belongs to another thread it calls
        /// itself through Invoke so the read happens on the UI thread, and there InvokeRequired is
        /// false and the decimal is converted directly.
        /// </summary>
        private static double GetNumericValue(NumericUpDown numericControl)
        {
            return (numericControl.InvokeRequired
                ? (double)numericControl.Invoke(new NumericValueGetter(GetNumericValue), numericControl)
                : Convert.ToDouble(numericControl.Value));
        }

        private void Btn_close_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Makes the four mode buttons act as a radio group and swaps the parameter control to the
        /// type stored in the clicked button's Tag.
        /// </summary>
        private void GenericButtonClick(object sender, EventArgs e)
        {
            var button = sender as ButtonX;
            if (button == null) return;
            btnPipe.Checked = button == btnPipe;
            btnRope.Checked = button == btnRope;
            btnVeni.Checked = button == btnVeni;
            btnMillgrain.Checked = button == btnMillgrain;
            // Hiding the join switch in pipe mode does not change its Value, which
            // BuildGeometry_DoWork still reads.
            switchJoinCurves.Visible = (button != btnPipe);
            pictureJoin.Visible = (button != btnPipe);
            LoadInnerControl((Type)button.Tag);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Btn_help_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Common.comJali);
        }

        private void Btn_accept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// A null worker means no pattern was ever generated, so there is nothing to build yet.
        /// </summary>
        private void Btn_preview_Click(object sender, EventArgs e)
        {
            if (_backgroundWorker == null) return;
            if (_backgroundWorker.IsBusy) _backgroundWorker.CancelAsync();
            // IsBusy stays true until the cancelled job completes, so a click during a job only
            // cancels it; a second click is needed to build.
            if (_pattern == null || _originalCurve == null || _backgroundWorker != null && _backgroundWorker.IsBusy) return;
            RhinoGold.UI.ScreenTools.StopButtonFlash(btnPreview);

            // Both lists are replaced before the job so the viewport goes back to the red curves
            // until the new meshes exist.
            _resultVisualContent = new List<GeometryBase>();
            _resultingNakedContent = new List<GeometryBase>();

            _progress.Style = ProgressBarStyle.Continuous;

            // Removing both handlers before adding one leaves exactly one DoWork handler; removing
            // a handler that is not attached does nothing.
            _backgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(GeneratePattern_DoWork);
            _backgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(BuildGeometry_DoWork);
            _backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BuildGeometry_DoWork);
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Each curve is piped only while no cancellation is pending, and each piped curve adds one
        /// curve share of progress.
        /// </summary>
        private void CreatePipes(IEnumerable<Curve> curves, double radius)
        {
            if (curves == null) return;
            curves.ToList().ForEach(curve =>
            {
                if (!_backgroundWorker.CancellationPending)
                {
                    // Pipes use the document's absolute and angle tolerances with round caps;
                    // every brep returned is kept.
                    var pipes = Brep.CreatePipe(curve, radius, true, PipeCapMode.Round, true,
                        RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians);
                    _resultVisualContent?.AddRange(pipes);
                    IncrementProgress(CurveProgressWeight);
                }
            });
        }

        /// <summary>
        /// Curves become breps through BrepConverter, other objects are passed through unchanged,
        /// and with the boundary switch on the whole boundary loops are converted too before
        /// meshing.
        /// </summary>
        private void BuildConversion(ConversionParameters parameters)
        {
            _originalGeometry?.ForEach(geometry =>
            {
                if (!_backgroundWorker.CancellationPending)
                {
                    if (geometry is Curve)
                    {
                        var r = BrepConverter.ConvertCurveToBreps(geometry as Curve, parameters, true);
                        _resultVisualContent?.AddRange(r);
                    }
                    else _resultVisualContent?.Add(geometry);
                    IncrementProgress(CurveProgressWeight);
                }
            });

            // Checked between stages so a cancelled job skips the boundary loops and the meshing.
            if (_backgroundWorker.CancellationPending) return;

            if (switchApplyToBoundaries.Value)
            {
                _originalOuterCurves?.ToList().ForEach(curve =>
                    {
                        if (!_backgroundWorker.CancellationPending)
                        {
                            var r = BrepConverter.ConvertCurveToBreps(curve, parameters, true);
                            _resultVisualContent?.AddRange(r);
                            IncrementProgress(CurveProgressWeight);
                        }
                    });
            }

            if (_backgroundWorker.CancellationPending) return;

            ConvertResultsToMeshes();
        }

        /// <summary>
        /// Every object is cast to Curve here, unlike the other build modes, which pass non-curves
        /// through.
        /// </summary>
        private void BuildPipes(double radius)
        {
            CreatePipes(_originalGeometry.Cast<Curve>(), radius);
            if (_backgroundWorker.CancellationPending) return;
            if (switchApplyToBoundaries.Value)
            {
                var merged = new List<Curve>();
                foreach (var crv in _originalOuterCurves)
                {
                    // Boundary loops are piped segment by segment rather than as whole loops.
                    merged.AddRange(crv.DuplicateSegments());
                }
                CreatePipes(merged, radius);
                if (_backgroundWorker.CancellationPending) return;
            }
            if (_backgroundWorker.CancellationPending) return;
            ConvertResultsToMeshes();
        }

        /// <summary>
        /// Rope.Compute returns one object per curve, so results are added singly; if a result is
        /// not a Brep, ConvertToMesh skips it and it gets no mesh.
        /// </summary>
        private void BuildRope(EvroTra.Geometry.Rope.RopeParametersV2 parameters)
        {
            _originalGeometry?.ForEach(geometry =>
            {
                if (!_backgroundWorker.CancellationPending)
                {
                    if (geometry is Curve)
                    {
                        var r = EvroTra.Geometry.Rope.Rope.Compute(geometry as Curve, parameters);
                        _resultVisualContent?.Add(r);
                    }
                    else _resultVisualContent?.Add(geometry);
                    IncrementProgress(CurveProgressWeight);
                }
            });

            if (_backgroundWorker.CancellationPending) return;

            if (switchApplyToBoundaries.Value)
            {
                _originalOuterCurves?.ToList().ForEach(curve =>
                    {
                    if (!_backgroundWorker.CancellationPending)
                        {
                            var r = EvroTra.Geometry.Rope.Rope.Compute(curve, parameters);
                            _resultVisualContent?.Add(r);
                            IncrementProgress(CurveProgressWeight);
                        }
                    });
            }

            if (_backgroundWorker.CancellationPending) return;

            ConvertResultsToMeshes();
        }

        /// <summary>
        /// Same flow as BuildConversion, with each curve swept into breps by CurveSweeper.
        /// </summary>
        private void BuildVeni(VeniParameters parameters)
        {
            _originalGeometry?.ForEach(geometry =>
            {
                if (!_backgroundWorker.CancellationPending)
                {
                    if (geometry is Curve)
                    {
                        var r = CurveSweeper.SweepCurveToBreps(geometry as Curve, parameters);
                        _resultVisualContent?.AddRange(r);
                    }
                    else _resultVisualContent?.Add(geometry);
                    IncrementProgress(CurveProgressWeight);
                }
            });

            if (_backgroundWorker.CancellationPending) return;

            if (switchApplyToBoundaries.Value)
            {
                _originalOuterCurves?.ToList().ForEach(curve =>
                {
                    if (!_backgroundWorker.CancellationPending)
                    {
                        var r = CurveSweeper.SweepCurveToBreps(curve, parameters);
                        _resultVisualContent?.AddRange(r);
                        IncrementProgress(CurveProgressWeight);
                    }
                });
            }

            if (_backgroundWorker.CancellationPending) return;

            ConvertResultsToMeshes();
        }

        private void DisplayPipeline_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            // Meshes are shown once built and no job is running. Until then the pattern curves are
            // drawn in red, and boundary loops in violet only while the boundary switch is on.
            if (_resultingNakedContent?.Count > 0 && !(_backgroundWorker != null && _backgroundWorker.IsBusy))
                _resultingNakedContent.ForEach(geometry => e.Display.DrawMeshShaded(geometry as Mesh, _metalMaterial.GetDisplayMaterial()));
            else if (_originalGeometry?.Count > 0)
            {
                _originalGeometry.ForEach(geometry =>
                {
                    if (geometry is Curve)
                        e.Display.DrawCurve(geometry as Curve, Color.Red, 2);
                });
                // Boundary loops are drawn only once an outline exists.
                if (_originalCurve != null && switchApplyToBoundaries.Value && _originalOuterCurves != null)
                {
                    foreach (var crv in _originalOuterCurves)
                    {
                        e.Display.DrawCurve(crv, Color.DarkViolet, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after all curves are built, so the mesh list mirrors the brep list in order.
        /// </summary>
        private void ConvertResultsToMeshes()
        {
            _resultVisualContent?.ForEach(ConvertToMesh);
        }

        /// <summary>
        /// Any edit to the scale, rotation or offset boxes marks the preview as stale; a running
        /// job is cancelled, and if it is a pattern job the completion handler restarts it with the
        /// new values.
        /// </summary>
        private void Parameters_ValueChanged(object sender, EventArgs e)
        {
            RhinoGold.UI.ScreenTools.MakeButtonFlash(btnPreview);

            if (_backgroundWorker != null && _backgroundWorker.IsBusy)
            {
                _backgroundWorker.CancelAsync();
            }
            else
            {
                // When idle, the pattern is regenerated at once and the old results cleared so the
                // viewport shows curves again.
                if (_pattern != null) GeneratePattern();
                _resultVisualContent = new List<GeometryBase>();
                _resultingNakedContent = new List<GeometryBase>();
            }
        }

        /// <summary>
        /// Edits in the mode parameter control only flag the preview; geometry is rebuilt when the
        /// preview button is pressed.
        /// </summary>
        private void InnerControl_ParametersUpdate(object sender, EventArgs e)
        {
            RhinoGold.UI.ScreenTools.MakeButtonFlash(btnPreview) ;
        }

        /// <summary>
        /// Clicking the progress bar cancels the job; a pattern job is then restarted by the
        /// completion handler because _abort is still true.
        /// </summary>
        private void Progress_Click(object sender, EventArgs e)
        {
            _backgroundWorker?.CancelAsync();
        }
        
        /// <summary>
        /// Redrawing shows or hides the violet boundary loops at once.
        /// </summary>
        private void ApplyToBoundaries_ValueChanged(object sender, EventArgs e)
        {
            RhinoGold.UI.ScreenTools.MakeButtonFlash(btnPreview);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void AddTooltip()
        {
            // Delays are in milliseconds; ShowAlways keeps tips working when the panel does not
            // have focus.
            var toolTip = new System.Windows.Forms.ToolTip
                              {
                                  AutoPopDelay = 5000,
                                  InitialDelay = 500,
                                  ReshowDelay = 500,
                                  ShowAlways = true
                              };

            toolTip.SetToolTip(pictureRotation, RGLocalization.Localize.sPattern_rotation);
            toolTip.SetToolTip(nudRotation, RGLocalization.Localize.sPattern_rotation);

            toolTip.SetToolTip(pictureScale, RGLocalization.Localize.sPattern_scale);
            toolTip.SetToolTip(nudScale, RGLocalization.Localize.sPattern_scale);

            toolTip.SetToolTip(pictureOffsetX, RGLocalization.Localize.sOffset_X);
            toolTip.SetToolTip(nudOffsetX, RGLocalization.Localize.sOffset_X);

            toolTip.SetToolTip(pictureOffsetY, RGLocalization.Localize.sOffset_Y);
            toolTip.SetToolTip(nudOffsetY, RGLocalization.Localize.sOffset_Y);

            toolTip.SetToolTip(pictureBoundaries,  RGLocalization.Localize.sApply_geometry_to_surfce_boundary);
            toolTip.SetToolTip(pictureJoin,  RGLocalization.Localize.sJoin_curves);
            toolTip.SetToolTip(btnMillgrain,  RGLocalization.Localize.sMillgrain);
   
            toolTip.SetToolTip(btnPipe,  RGLocalization.Localize.sPipe);
            toolTip.SetToolTip(btnRope,  RGLocalization.Localize.sRope);
            toolTip.SetToolTip(btnVeni,  RGLocalization.Localize.sVeni);

            // The group captions are replaced by localized text here, overriding the designer
            // strings.
            groupGeometryOptions.Text = RGLocalization.Localize.sGeometry_options;
            groupPatternSettings.Text = RGLocalization.Localize.sPattern_settings;

            toolTip.SetToolTip(switchApplyToBoundaries,RGLocalization.Localize.sApply_to_boundaries);
            toolTip.SetToolTip(switchJoinCurves, RGLocalization.Localize.sJoin_curves);

            toolTip.SetToolTip(switchOutput, RGLocalization.Localize.sOutput_geometry_Solid_Mesh);
        }

        /// <summary>
        /// Splits the generator's curves into outline and inner loops; with more or fewer than one
        /// outline, _originalCurve keeps its previous value.
        /// </summary>
        private void SplitSelectedCurves()
        {
            if (_outlineAndInlineControl.Curves == null) return;
            var g = CurveSplitter.SplitCurves(_outlineAndInlineControl.Curves);
            if (g.Item1.Length == 1) _originalCurve = g.Item1[0];
            _originalInnerCurves = g.Item2?.ToList();
        }

        /// <summary>
        /// Runs on the worker thread when the preview button is pressed, and it chooses the build
        /// mode from the runtime type of the inner control's parameters.
        /// </summary>
        private void BuildGeometry_DoWork(object sender, DoWorkEventArgs e)
        {
            if (switchJoinCurves.Value)
            {
                _backgroundWorker?.ReportProgress(JoinStartProgress);
                // isolate valid curves and join only curve-level objects
                var c = _originalGeometry.Where(z => z is Curve).Select(z => z as Curve);
                // Only curves are joined; if the join yields nothing, the original objects are
                // kept.
                Curve[] curv = Curve.JoinCurves(c);
                if (curv != null && curv.Length > 0)
                {
                    _originalGeometry = new List<GeometryBase>(curv);
                }
                _backgroundWorker?.ReportProgress(JoinEndProgress);
            }

            // The build continues from the bar's current value, which after a join is normally the
            // join end value.
            _actualProcess = _progress.Value;

            if (switchApplyToBoundaries.Value)
            {
                // The count plus one keeps the division safe with no objects; for example, 9
                // objects with the boundary switch on give (100 - 20) / 10 = 8 per object, and
                // with it off (100 - 5) / 10 = 9.5.
                _masterIncrement = (100.0 - (JoinEndProgress)) / (_originalGeometry.Count + 1);
            }
            else
            {
                _masterIncrement = (100 - 5.0) / (_originalGeometry.Count + 1);
            }
            // The inner panel always holds exactly one parameter control, placed there by
            // LoadInnerControl.
            var innerC = (InnerControl)panelInnerControl.Controls[0];
            var res = innerC.GetParameters();
            // A plain double is taken as the pipe radius; a type that matches none of the four
            // branches builds nothing.
            if (res is double) BuildPipes((double)res);
            else if (res is EvroTra.Geometry.Rope.RopeParametersV2) BuildRope((EvroTra.Geometry.Rope.RopeParametersV2)res);
            else if (res is ConversionParameters) BuildConversion((ConversionParameters)res);
            else if (res is VeniParameters) BuildVeni((VeniParameters)res);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Replaces the parameter control shown in the inner panel
        /// </summary>
        /// <param name="tipo">Type of the user control to load</param>
        private void LoadInnerControl(Type tipo)
        {
            // Disposing the old control also removes it from the panel, keeping one child at index
            // 0.
            if (panelInnerControl.Controls.Count == 1)
            {
                panelInnerControl.Controls[0].Dispose();
            }

            // The type needs a parameterless constructor and must be both a UserControl and an
            // InnerControl, or the casts throw.
            var usrControl = (System.Windows.Forms.UserControl)Activator.CreateInstance(tipo);
            ((InnerControl)usrControl).OnParametersUpdate +=
                new System.EventHandler(InnerControl_ParametersUpdate);
            usrControl.Dock = System.Windows.Forms.DockStyle.Fill;
            panelInnerControl.Controls.Add(usrControl);
            usrControl.Refresh();
        }

        /// <summary>
        /// Starts a pattern job unless a pattern or outline is missing or a job is already running;
        /// the marquee style shows activity because this job reports no percentages.
        /// </summary>
        private void GeneratePattern()
        {
            if (_pattern == null || _originalCurve == null || _backgroundWorker != null && _backgroundWorker.IsBusy) return;

            _progress.Style = ProgressBarStyle.Marquee;
            _progress.MarqueeAnimationSpeed = 300;

            // The worker and its completion and progress handlers are set up once and then reused
            // by every job.
            if (_backgroundWorker == null)
            {
                _backgroundWorker = new BackgroundWorker
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                _backgroundWorker.RunWorkerCompleted +=
                    new System.ComponentModel.RunWorkerCompletedEventHandler(
                        BackgroundWorker_RunWorkerCompleted);
                _backgroundWorker.ProgressChanged +=
                    new System.ComponentModel.ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
            }

            // Swaps the single DoWork handler to pattern generation, as Btn_preview_Click does for
            // the build.
            _backgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(GeneratePattern_DoWork);
            _backgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(BuildGeometry_DoWork);
            _backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(GeneratePattern_DoWork);
            _backgroundWorker.RunWorkerAsync();
        }

        private void GeneratePattern_DoWork(object sender, DoWorkEventArgs e)
        {
            // Marks this as a pattern job so a cancellation leads to a restart in the completion
            // handler.
            _abort = true;

            EvroTra.Geometry.Patterns.Pattern pattern = null;

            try
            {
                // The box values are read through GetNumericValue because this runs on the worker
                // thread.
                pattern = _pattern.Clone(GetNumericValue(nudRotation), GetNumericValue(nudScale));
            }
            catch (ArgumentException)
            {
                // A clone rejected for its rotation or scale resets the scale box on the UI thread
                // and ends the job without generating.
                Invoke(new System.Action(ResetScale));
                return;
            }

            try
            {
                var xOffset = Convert.ToDouble(nudOffsetX.Value);
                var yOffset = Convert.ToDouble(nudOffsetY.Value);

                BoundingBox bb = _originalCurve.GetBoundingBox(true);
                // The offsets shift the start from the outline's centroid. The tolerance is negated
                // so the clamp range grows by one tolerance on each side. For example, a box spanning
                // X 0..10 about a centroid at X 5, with tolerance 0.01, allows offsets from -5.01 to 5.01.
                double delta = -RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                var centroid = AreaMassProperties.Compute(_originalCurve).Centroid;

                xOffset = RhinoMath.Clamp(xOffset, bb.Min.X - centroid.X + delta, bb.Max.X - centroid.X - delta);
                yOffset = RhinoMath.Clamp(yOffset, bb.Min.Y - centroid.Y + delta, bb.Max.Y - centroid.Y - delta);

                if (Math.Abs(pattern.ScaleFactor) < double.Epsilon)
                {
                    //This condition could raise if the file is corrupted.
                    pattern.ScaleFactor = 1;
                }

                // The outline, the clamped offsets and the inner loops go to the pattern, and its
                // result is handed to the generator, whose object report fills _originalGeometry
                // through PatternGenerator_Changed.
                var resultPattern = pattern.Generate(_originalCurve, xOffset, yOffset, _originalInnerCurves);
                _outlineAndInlineControl.SetGeneratedGeometry(resultPattern);
            }
            catch (ArgumentException)
            {
            }
            // Setting Cancel makes e.Cancelled true in the completion handler, which together with
            // _abort triggers a restart.
            e.Cancel = _backgroundWorker.CancellationPending;
        }

        /// <summary>
        /// The int cast truncates, so 20 + 6.4 reports 26 while the 0.4 stays in _actualProcess.
        /// </summary>
        private void IncrementProgress(double increment)
        {
            _actualProcess += _masterIncrement * increment;
            _backgroundWorker?.ReportProgress((int)_actualProcess);
        }

        /// <summary>
        /// Picks the first library pattern as the default; an empty or missing library leaves
        /// _pattern null, so no job can start.
        /// </summary>
        private void UserControldynamicPattern_Load(object sender, EventArgs e)
        {
            var pc = Kernel.LibraryPatterns;

            if (pc?.Items == null || pc.Items.Count <= 0) return;
            selectPattern.PatternItem = pc.Items[0];
            // A zero or negative scale is replaced by 1 before it reaches the scale box.
            if (selectPattern.Pattern.ScaleFactor < double.Epsilon)
                selectPattern.Pattern.ScaleFactor = 1;
            _pattern = selectPattern.Pattern;
            // Setting the value raises ValueChanged, but GeneratePattern returns early until a
            // surface outline exists; a value outside the box's Minimum and Maximum throws.
            nudScale.Value = Convert.ToDecimal(_pattern.ScaleFactor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; besides placing controls it wires the four numeric boxes to
        /// Parameters_ValueChanged, sets the output switch on so meshes are added by default, and
        /// starts with the join switch hidden and pipe mode checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControldynamicPattern));
            this.selectSurface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectPattern = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.nudScale = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.nudRotation = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.groupGeometryOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this._progress = new System.Windows.Forms.ProgressBar();
            this.panelOutput = new System.Windows.Forms.Panel();
            this.panelOutputInner = new System.Windows.Forms.Panel();
            this.panelOutputSwitch = new System.Windows.Forms.Panel();
            this.switchOutput = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureMesh = new System.Windows.Forms.PictureBox();
            this.pictureSolid = new System.Windows.Forms.PictureBox();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.panelJoin = new System.Windows.Forms.Panel();
            this.panelJoinSwitch = new System.Windows.Forms.Panel();
            this.switchJoinCurves = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureJoin = new System.Windows.Forms.PictureBox();
            this.panelBoundaries = new System.Windows.Forms.Panel();
            this.panelBoundariesSwitch = new System.Windows.Forms.Panel();
            this.switchApplyToBoundaries = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoundaries = new System.Windows.Forms.PictureBox();
            this.panelInnerControl = new System.Windows.Forms.Panel();
            this.tableModes = new System.Windows.Forms.TableLayoutPanel();
            this.btnPipe = new DevComponents.DotNetBar.ButtonX();
            this.btnRope = new DevComponents.DotNetBar.ButtonX();
            this.btnVeni = new DevComponents.DotNetBar.ButtonX();
            this.btnMillgrain = new DevComponents.DotNetBar.ButtonX();
            this.groupPatternSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableSettings = new System.Windows.Forms.TableLayoutPanel();
            this.nudOffsetY = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.nudOffsetX = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.pictureScale = new System.Windows.Forms.PictureBox();
            this.pictureRotation = new System.Windows.Forms.PictureBox();
            this.pictureOffsetX = new System.Windows.Forms.PictureBox();
            this.pictureOffsetY = new System.Windows.Forms.PictureBox();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.tableSelection = new System.Windows.Forms.TableLayoutPanel();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.panelScroll = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRotation)).BeginInit();
            this.groupGeometryOptions.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelOutputInner.SuspendLayout();
            this.panelOutputSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMesh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolid)).BeginInit();
            this.panelOptions.SuspendLayout();
            this.panelJoin.SuspendLayout();
            this.panelJoinSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJoin)).BeginInit();
            this.panelBoundaries.SuspendLayout();
            this.panelBoundariesSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoundaries)).BeginInit();
            this.tableModes.SuspendLayout();
            this.groupPatternSettings.SuspendLayout();
            this.tableSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffsetY)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.tableSelection.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectSurface
            // 
            this.selectSurface.BackColor = System.Drawing.Color.Transparent;
            this.selectSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Megb523b730376e81d17f297589ee822519e.BackgroundImage")));
            this.selectSurface.BailCurve = null;
            this.selectSurface.BaseCurve = null;
            this.selectSurface.ChannelProfile = null;
            this.selectSurface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectSurface.CustomDisplayText = null;
            this.selectSurface.CustomToolTipBottomLeftText = null;
            this.selectSurface.CustomToolTipBottomRightText = null;
            this.selectSurface.CustomToolTipMainText = null;
            this.selectSurface.CustomToolTipTopLeftText = null;
            this.selectSurface.CustomToolTipTopRightText = null;
            this.selectSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectSurface.Flash = true;
            this.selectSurface.Flip = false;
            this.selectSurface.GemTemplate = null;
            this.selectSurface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectSurface.HideElements = false;
            this.selectSurface.HideMainButton = false;
            this.selectSurface.ImagePath = null;
            this.selectSurface.IsSelecting = false;
            this.selectSurface.LoadDefaultElement = true;
            this.selectSurface.Location = new System.Drawing.Point(3, 3);
            this.selectSurface.LockElements = false;
            this.selectSurface.Material = null;
            this.selectSurface.Name = "selectSurface";
            this.selectSurface.Profile = null;
            this.selectSurface.QuantityInterval = false;
            this.selectSurface.QuantityToSelect = ((uint)(0u));
            this.selectSurface.Required = true;
            this.selectSurface.RhinoMold = false;
            this.selectSurface.SecondRing = null;
            this.selectSurface.ShankCurve = null;
            this.selectSurface.ShowAddButton = false;
            this.selectSurface.ShowFlipButton = false;
            this.selectSurface.ShowTextInViewport = true;
            this.selectSurface.SideCurve = null;
            this.selectSurface.SignetTopCurve = null;
            this.selectSurface.Size = new System.Drawing.Size(568, 75);
            this.selectSurface.SubObjectSelection = true;
            this.selectSurface.TabIndex = 12;
            this.selectSurface.Texture = null;
            this.selectSurface.WorkAsButton = true;
            // 
            // selectPattern
            // 
            this.selectPattern.BackColor = System.Drawing.Color.Transparent;
            this.selectPattern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Meg5712da8ef369521a4fb7da3ec0d84c50.BackgroundImage")));
            this.selectPattern.BailCurve = null;
            this.selectPattern.BaseCurve = null;
            this.selectPattern.ChannelProfile = null;
            this.selectPattern.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectPattern.CustomDisplayText = null;
            this.selectPattern.CustomToolTipBottomLeftText = null;
            this.selectPattern.CustomToolTipBottomRightText = null;
            this.selectPattern.CustomToolTipMainText = null;
            this.selectPattern.CustomToolTipTopLeftText = null;
            this.selectPattern.CustomToolTipTopRightText = null;
            this.selectPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectPattern.Flash = true;
            this.selectPattern.Flip = false;
            this.selectPattern.GemTemplate = null;
            this.selectPattern.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Pattern;
            this.selectPattern.HideElements = false;
            this.selectPattern.HideMainButton = false;
            this.selectPattern.ImagePath = null;
            this.selectPattern.IsSelecting = false;
            this.selectPattern.LoadDefaultElement = true;
            this.selectPattern.Location = new System.Drawing.Point(577, 3);
            this.selectPattern.LockElements = false;
            this.selectPattern.Material = null;
            this.selectPattern.Name = "selectPattern";
            this.selectPattern.Profile = null;
            this.selectPattern.QuantityInterval = false;
            this.selectPattern.QuantityToSelect = ((uint)(0u));
            this.selectPattern.Required = true;
            this.selectPattern.RhinoMold = false;
            this.selectPattern.SecondRing = null;
            this.selectPattern.ShankCurve = null;
            this.selectPattern.ShowAddButton = false;
            this.selectPattern.ShowFlipButton = false;
            this.selectPattern.ShowTextInViewport = true;
            this.selectPattern.SideCurve = null;
            this.selectPattern.SignetTopCurve = null;
            this.selectPattern.Size = new System.Drawing.Size(569, 75);
            this.selectPattern.SubObjectSelection = true;
            this.selectPattern.TabIndex = 13;
            this.selectPattern.Texture = null;
            this.selectPattern.WorkAsButton = false;
            this.selectPattern.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectPattern_SelectedGeometry);
            // 
            // nudScale
            // 
            this.nudScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudScale.DecimalPlaces = 3;
            this.nudScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudScale.Location = new System.Drawing.Point(35, 9);
            this.nudScale.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudScale.MouseWheelLock = true;
            this.nudScale.Name = "nudScale";
            this.nudScale.Size = new System.Drawing.Size(529, 20);
            this.nudScale.Symbol = null;
            this.nudScale.TabIndex = 1;
            this.nudScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudScale.ValueChanged += new System.EventHandler(this.Parameters_ValueChanged);
            // 
            // nudRotation
            // 
            this.nudRotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRotation.DecimalPlaces = 2;
            this.nudRotation.Location = new System.Drawing.Point(602, 9);
            this.nudRotation.Maximum = new decimal(new int[] {
            3599,
            0,
            0,
            65536});
            this.nudRotation.MouseWheelLock = true;
            this.nudRotation.Name = "nudRotation";
            this.nudRotation.Size = new System.Drawing.Size(530, 20);
            this.nudRotation.Symbol = null;
            this.nudRotation.TabIndex = 0;
            this.nudRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRotation.ValueChanged += new System.EventHandler(this.Parameters_ValueChanged);
            // 
            // groupGeometryOptions
            // 
            this.groupGeometryOptions.AutoSize = true;
            this.groupGeometryOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupGeometryOptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupGeometryOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupGeometryOptions.Controls.Add(this.panelProgress);
            this.groupGeometryOptions.Controls.Add(this.panelOutput);
            this.groupGeometryOptions.Controls.Add(this.panelOptions);
            this.groupGeometryOptions.Controls.Add(this.panelInnerControl);
            this.groupGeometryOptions.Controls.Add(this.tableModes);
            this.groupGeometryOptions.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupGeometryOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupGeometryOptions.Location = new System.Drawing.Point(0, 188);
            this.groupGeometryOptions.MinimumSize = new System.Drawing.Size(0, 430);
            this.groupGeometryOptions.Name = "groupGeometryOptions";
            this.groupGeometryOptions.Size = new System.Drawing.Size(1149, 430);
            // 
            // 
            // 
            this.groupGeometryOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupGeometryOptions.Style.BackColorGradientAngle = 90;
            this.groupGeometryOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupGeometryOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupGeometryOptions.Style.BorderBottomWidth = 1;
            this.groupGeometryOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupGeometryOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupGeometryOptions.Style.BorderLeftWidth = 1;
            this.groupGeometryOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupGeometryOptions.Style.BorderRightWidth = 1;
            this.groupGeometryOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupGeometryOptions.Style.BorderTopWidth = 1;
            this.groupGeometryOptions.Style.CornerDiameter = 4;
            this.groupGeometryOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupGeometryOptions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupGeometryOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupGeometryOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupGeometryOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupGeometryOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupGeometryOptions.TabIndex = 15;
            this.groupGeometryOptions.Text = "Pattern Geometry options";
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelStatus);
            this.panelProgress.Controls.Add(this._progress);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 383);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(1143, 21);
            this.panelProgress.TabIndex = 174;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(1143, 21);
            this.labelStatus.TabIndex = 175;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStatus.Visible = false;
            // 
            // _progress
            // 
            this._progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this._progress.Location = new System.Drawing.Point(0, 0);
            this._progress.Name = "_progress";
            this._progress.Size = new System.Drawing.Size(1143, 21);
            this._progress.TabIndex = 174;
            this._progress.Click += new System.EventHandler(this.Progress_Click);
            // 
            // panelOutput
            // 
            this.panelOutput.BackColor = System.Drawing.Color.Transparent;
            this.panelOutput.Controls.Add(this.panelOutputInner);
            this.panelOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOutput.Location = new System.Drawing.Point(0, 349);
            this.panelOutput.MaximumSize = new System.Drawing.Size(0, 34);
            this.panelOutput.Name = "panelOutput";
            this.panelOutput.Size = new System.Drawing.Size(1143, 34);
            this.panelOutput.TabIndex = 178;
            // 
            // panelOutputInner
            // 
            this.panelOutputInner.Controls.Add(this.panelOutputSwitch);
            this.panelOutputInner.Controls.Add(this.pictureMesh);
            this.panelOutputInner.Controls.Add(this.pictureSolid);
            this.panelOutputInner.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOutputInner.Location = new System.Drawing.Point(0, 0);
            this.panelOutputInner.Name = "panelOutputInner";
            this.panelOutputInner.Padding = new System.Windows.Forms.Padding(4);
            this.panelOutputInner.Size = new System.Drawing.Size(148, 34);
            this.panelOutputInner.TabIndex = 176;
            // 
            // panelOutputSwitch
            // 
            this.panelOutputSwitch.Controls.Add(this.switchOutput);
            this.panelOutputSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputSwitch.Location = new System.Drawing.Point(30, 4);
            this.panelOutputSwitch.Name = "panelOutputSwitch";
            this.panelOutputSwitch.Padding = new System.Windows.Forms.Padding(5);
            this.panelOutputSwitch.Size = new System.Drawing.Size(88, 26);
            this.panelOutputSwitch.TabIndex = 177;
            // 
            // switchOutput
            // 
            // 
            // 
            // 
            this.switchOutput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.switchOutput.FocusCuesEnabled = false;
            this.switchOutput.Location = new System.Drawing.Point(5, 5);
            this.switchOutput.Name = "switchOutput";
            this.switchOutput.OffText = "Solid Result ";
            this.switchOutput.OnText = "Closed Mesh Result";
            this.switchOutput.Size = new System.Drawing.Size(78, 16);
            this.switchOutput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchOutput.TabIndex = 20;
            this.switchOutput.Value = true;
            this.switchOutput.ValueObject = "Y";
            // 
            // pictureMesh
            // 
            this.pictureMesh.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureMesh.Image = global::RhinoGold.Properties.Resources.create_mesh;
            this.pictureMesh.Location = new System.Drawing.Point(118, 4);
            this.pictureMesh.Name = "pictureMesh";
            this.pictureMesh.Padding = new System.Windows.Forms.Padding(4);
            this.pictureMesh.Size = new System.Drawing.Size(26, 26);
            this.pictureMesh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureMesh.TabIndex = 178;
            this.pictureMesh.TabStop = false;
            // 
            // pictureSolid
            // 
            this.pictureSolid.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureSolid.Image = global::RhinoGold.Properties.Resources.create_solid;
            this.pictureSolid.Location = new System.Drawing.Point(4, 4);
            this.pictureSolid.Name = "pictureSolid";
            this.pictureSolid.Padding = new System.Windows.Forms.Padding(4);
            this.pictureSolid.Size = new System.Drawing.Size(26, 26);
            this.pictureSolid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureSolid.TabIndex = 19;
            this.pictureSolid.TabStop = false;
            // 
            // panelOptions
            // 
            this.panelOptions.BackColor = System.Drawing.Color.Transparent;
            this.panelOptions.Controls.Add(this.panelJoin);
            this.panelOptions.Controls.Add(this.panelBoundaries);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(0, 315);
            this.panelOptions.MaximumSize = new System.Drawing.Size(0, 34);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(1143, 34);
            this.panelOptions.TabIndex = 177;
            // 
            // panelJoin
            // 
            this.panelJoin.Controls.Add(this.panelJoinSwitch);
            this.panelJoin.Controls.Add(this.pictureJoin);
            this.panelJoin.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelJoin.Location = new System.Drawing.Point(118, 0);
            this.panelJoin.Name = "panelJoin";
            this.panelJoin.Padding = new System.Windows.Forms.Padding(4);
            this.panelJoin.Size = new System.Drawing.Size(118, 34);
            this.panelJoin.TabIndex = 175;
            // 
            // panelJoinSwitch
            // 
            this.panelJoinSwitch.Controls.Add(this.switchJoinCurves);
            this.panelJoinSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJoinSwitch.Location = new System.Drawing.Point(30, 4);
            this.panelJoinSwitch.Name = "panelJoinSwitch";
            this.panelJoinSwitch.Padding = new System.Windows.Forms.Padding(5);
            this.panelJoinSwitch.Size = new System.Drawing.Size(84, 26);
            this.panelJoinSwitch.TabIndex = 178;
            // 
            // switchJoinCurves
            // 
            // 
            // 
            // 
            this.switchJoinCurves.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchJoinCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.switchJoinCurves.FocusCuesEnabled = false;
            this.switchJoinCurves.Location = new System.Drawing.Point(5, 5);
            this.switchJoinCurves.Name = "switchJoinCurves";
            this.switchJoinCurves.OffText = "No";
            this.switchJoinCurves.OnText = "Yes";
            this.switchJoinCurves.Size = new System.Drawing.Size(74, 16);
            this.switchJoinCurves.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchJoinCurves.TabIndex = 17;
            this.switchJoinCurves.Visible = false;
            // 
            // pictureJoin
            // 
            this.pictureJoin.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureJoin.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERN_JOIN;
            this.pictureJoin.Location = new System.Drawing.Point(4, 4);
            this.pictureJoin.Name = "pictureJoin";
            this.pictureJoin.Padding = new System.Windows.Forms.Padding(4);
            this.pictureJoin.Size = new System.Drawing.Size(26, 26);
            this.pictureJoin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureJoin.TabIndex = 18;
            this.pictureJoin.TabStop = false;
            this.pictureJoin.Visible = false;
            // 
            // panelBoundaries
            // 
            this.panelBoundaries.Controls.Add(this.panelBoundariesSwitch);
            this.panelBoundaries.Controls.Add(this.pictureBoundaries);
            this.panelBoundaries.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBoundaries.Location = new System.Drawing.Point(0, 0);
            this.panelBoundaries.Name = "panelBoundaries";
            this.panelBoundaries.Padding = new System.Windows.Forms.Padding(4);
            this.panelBoundaries.Size = new System.Drawing.Size(118, 34);
            this.panelBoundaries.TabIndex = 174;
            // 
            // panelBoundariesSwitch
            // 
            this.panelBoundariesSwitch.Controls.Add(this.switchApplyToBoundaries);
            this.panelBoundariesSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBoundariesSwitch.Location = new System.Drawing.Point(30, 4);
            this.panelBoundariesSwitch.Name = "panelBoundariesSwitch";
            this.panelBoundariesSwitch.Padding = new System.Windows.Forms.Padding(5);
            this.panelBoundariesSwitch.Size = new System.Drawing.Size(84, 26);
            this.panelBoundariesSwitch.TabIndex = 177;
            // 
            // switchApplyToBoundaries
            // 
            // 
            // 
            // 
            this.switchApplyToBoundaries.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchApplyToBoundaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.switchApplyToBoundaries.FocusCuesEnabled = false;
            this.switchApplyToBoundaries.Location = new System.Drawing.Point(5, 5);
            this.switchApplyToBoundaries.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.switchApplyToBoundaries.Name = "switchApplyToBoundaries";
            this.switchApplyToBoundaries.OffText = "No";
            this.switchApplyToBoundaries.OnText = "Yes";
            this.switchApplyToBoundaries.Size = new System.Drawing.Size(74, 16);
            this.switchApplyToBoundaries.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchApplyToBoundaries.TabIndex = 17;
            this.switchApplyToBoundaries.ValueChanged += new System.EventHandler(this.ApplyToBoundaries_ValueChanged);
            // 
            // pictureBoundaries
            // 
            this.pictureBoundaries.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoundaries.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNboundaries_dynamic_pattern;
            this.pictureBoundaries.Location = new System.Drawing.Point(4, 4);
            this.pictureBoundaries.Name = "pictureBoundaries";
            this.pictureBoundaries.Padding = new System.Windows.Forms.Padding(4);
            this.pictureBoundaries.Size = new System.Drawing.Size(26, 26);
            this.pictureBoundaries.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoundaries.TabIndex = 18;
            this.pictureBoundaries.TabStop = false;
            // 
            // panelInnerControl
            // 
            this.panelInnerControl.AutoSize = true;
            this.panelInnerControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInnerControl.BackColor = System.Drawing.Color.Transparent;
            this.panelInnerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInnerControl.Location = new System.Drawing.Point(0, 51);
            this.panelInnerControl.MinimumSize = new System.Drawing.Size(0, 264);
            this.panelInnerControl.Name = "panelInnerControl";
            this.panelInnerControl.Size = new System.Drawing.Size(1143, 264);
            this.panelInnerControl.TabIndex = 16;
            // 
            // tableModes
            // 
            this.tableModes.BackColor = System.Drawing.Color.Transparent;
            this.tableModes.ColumnCount = 4;
            this.tableModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableModes.Controls.Add(this.btnPipe, 0, 0);
            this.tableModes.Controls.Add(this.btnRope, 1, 0);
            this.tableModes.Controls.Add(this.btnVeni, 2, 0);
            this.tableModes.Controls.Add(this.btnMillgrain, 3, 0);
            this.tableModes.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableModes.Location = new System.Drawing.Point(0, 0);
            this.tableModes.Name = "tableModes";
            this.tableModes.Padding = new System.Windows.Forms.Padding(4);
            this.tableModes.RowCount = 1;
            this.tableModes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableModes.Size = new System.Drawing.Size(1143, 51);
            this.tableModes.TabIndex = 174;
            // 
            // btnPipe
            // 
            this.btnPipe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPipe.BackColor = System.Drawing.Color.Transparent;
            this.btnPipe.BackgroundImage = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNpipe_dynamic_pattern;
            this.btnPipe.Checked = true;
            this.btnPipe.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPipe.FocusCuesEnabled = false;
            this.btnPipe.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNpipe_dynamic_pattern;
            this.btnPipe.Location = new System.Drawing.Point(7, 7);
            this.btnPipe.Name = "btnPipe";
            this.btnPipe.Size = new System.Drawing.Size(277, 37);
            this.btnPipe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPipe.TabIndex = 0;
            this.btnPipe.Click += new System.EventHandler(this.GenericButtonClick);
            // 
            // btnRope
            // 
            this.btnRope.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRope.BackColor = System.Drawing.Color.Transparent;
            this.btnRope.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnRope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRope.FocusCuesEnabled = false;
            this.btnRope.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNbuttonJewelleryToolsRope_Image;
            this.btnRope.Location = new System.Drawing.Point(290, 7);
            this.btnRope.Name = "btnRope";
            this.btnRope.Size = new System.Drawing.Size(277, 37);
            this.btnRope.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRope.TabIndex = 1;
            this.btnRope.Click += new System.EventHandler(this.GenericButtonClick);
            // 
            // btnVeni
            // 
            this.btnVeni.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVeni.BackColor = System.Drawing.Color.Transparent;
            this.btnVeni.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnVeni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVeni.FocusCuesEnabled = false;
            this.btnVeni.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNbuttonJewelleryToolsVeni_Image;
            this.btnVeni.Location = new System.Drawing.Point(573, 7);
            this.btnVeni.Name = "btnVeni";
            this.btnVeni.Size = new System.Drawing.Size(277, 37);
            this.btnVeni.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVeni.TabIndex = 2;
            this.btnVeni.Click += new System.EventHandler(this.GenericButtonClick);
            // 
            // btnMillgrain
            // 
            this.btnMillgrain.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMillgrain.BackColor = System.Drawing.Color.Transparent;
            this.btnMillgrain.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMillgrain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMillgrain.FocusCuesEnabled = false;
            this.btnMillgrain.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNbuttonJewelleryToolsMillGrain_Image;
            this.btnMillgrain.Location = new System.Drawing.Point(856, 7);
            this.btnMillgrain.Name = "btnMillgrain";
            this.btnMillgrain.Size = new System.Drawing.Size(280, 37);
            this.btnMillgrain.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMillgrain.TabIndex = 3;
            this.btnMillgrain.Click += new System.EventHandler(this.GenericButtonClick);
            // 
            // groupPatternSettings
            // 
            this.groupPatternSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPatternSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPatternSettings.Controls.Add(this.tableSettings);
            this.groupPatternSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPatternSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPatternSettings.Location = new System.Drawing.Point(4, 4);
            this.groupPatternSettings.Name = "groupPatternSettings";
            this.groupPatternSettings.Size = new System.Drawing.Size(1141, 99);
            // 
            // 
            // 
            this.groupPatternSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPatternSettings.Style.BackColorGradientAngle = 90;
            this.groupPatternSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPatternSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPatternSettings.Style.BorderBottomWidth = 1;
            this.groupPatternSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPatternSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPatternSettings.Style.BorderLeftWidth = 1;
            this.groupPatternSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPatternSettings.Style.BorderRightWidth = 1;
            this.groupPatternSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPatternSettings.Style.BorderTopWidth = 1;
            this.groupPatternSettings.Style.CornerDiameter = 4;
            this.groupPatternSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPatternSettings.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPatternSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPatternSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPatternSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPatternSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPatternSettings.TabIndex = 16;
            this.groupPatternSettings.Text = "Pattern Settings";
            // 
            // tableSettings
            // 
            this.tableSettings.ColumnCount = 4;
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSettings.Controls.Add(this.nudOffsetY, 3, 1);
            this.tableSettings.Controls.Add(this.nudOffsetX, 1, 1);
            this.tableSettings.Controls.Add(this.pictureScale, 0, 0);
            this.tableSettings.Controls.Add(this.pictureRotation, 2, 0);
            this.tableSettings.Controls.Add(this.nudRotation, 3, 0);
            this.tableSettings.Controls.Add(this.nudScale, 1, 0);
            this.tableSettings.Controls.Add(this.pictureOffsetX, 0, 1);
            this.tableSettings.Controls.Add(this.pictureOffsetY, 2, 1);
            this.tableSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSettings.Location = new System.Drawing.Point(0, 0);
            this.tableSettings.Name = "tableSettings";
            this.tableSettings.RowCount = 2;
            this.tableSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSettings.Size = new System.Drawing.Size(1135, 78);
            this.tableSettings.TabIndex = 0;
            // 
            // nudOffsetY
            // 
            this.nudOffsetY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudOffsetY.DecimalPlaces = 3;
            this.nudOffsetY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOffsetY.Location = new System.Drawing.Point(602, 48);
            this.nudOffsetY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOffsetY.MouseWheelLock = true;
            this.nudOffsetY.Name = "nudOffsetY";
            this.nudOffsetY.Size = new System.Drawing.Size(530, 20);
            this.nudOffsetY.Symbol = null;
            this.nudOffsetY.TabIndex = 1;
            this.nudOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudOffsetY.ValueChanged += new System.EventHandler(this.Parameters_ValueChanged);
            // 
            // nudOffsetX
            // 
            this.nudOffsetX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudOffsetX.DecimalPlaces = 3;
            this.nudOffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOffsetX.Location = new System.Drawing.Point(35, 48);
            this.nudOffsetX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOffsetX.MouseWheelLock = true;
            this.nudOffsetX.Name = "nudOffsetX";
            this.nudOffsetX.Size = new System.Drawing.Size(529, 20);
            this.nudOffsetX.Symbol = null;
            this.nudOffsetX.TabIndex = 1;
            this.nudOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudOffsetX.ValueChanged += new System.EventHandler(this.Parameters_ValueChanged);
            // 
            // pictureScale
            // 
            this.pictureScale.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureScale.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNscale_dynamic_pattern;
            this.pictureScale.Location = new System.Drawing.Point(0, 5);
            this.pictureScale.Margin = new System.Windows.Forms.Padding(0);
            this.pictureScale.Name = "pictureScale";
            this.pictureScale.Size = new System.Drawing.Size(32, 29);
            this.pictureScale.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureScale.TabIndex = 0;
            this.pictureScale.TabStop = false;
            // 
            // pictureRotation
            // 
            this.pictureRotation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureRotation.Image = global::RhinoGold.Properties.Resources.DYNAMIC_PATTERNrotation_dynamic_pattern;
            this.pictureRotation.Location = new System.Drawing.Point(567, 6);
            this.pictureRotation.Margin = new System.Windows.Forms.Padding(0);
            this.pictureRotation.Name = "pictureRotation";
            this.pictureRotation.Size = new System.Drawing.Size(32, 26);
            this.pictureRotation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureRotation.TabIndex = 1;
            this.pictureRotation.TabStop = false;
            // 
            // pictureOffsetX
            // 
            this.pictureOffsetX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureOffsetX.Image = ((System.Drawing.Image)(resources.GetObject("Meg5eaf7c8def9e6309fefe7b9414cbde09.Image")));
            this.pictureOffsetX.Location = new System.Drawing.Point(0, 44);
            this.pictureOffsetX.Margin = new System.Windows.Forms.Padding(0);
            this.pictureOffsetX.Name = "pictureOffsetX";
            this.pictureOffsetX.Size = new System.Drawing.Size(32, 29);
            this.pictureOffsetX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureOffsetX.TabIndex = 0;
            this.pictureOffsetX.TabStop = false;
            // 
            // pictureOffsetY
            // 
            this.pictureOffsetY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureOffsetY.Image = ((System.Drawing.Image)(resources.GetObject("Meg4c6d392cd9ab28f146cc3d2e74659c9e.Image")));
            this.pictureOffsetY.Location = new System.Drawing.Point(567, 45);
            this.pictureOffsetY.Margin = new System.Windows.Forms.Padding(0);
            this.pictureOffsetY.Name = "pictureOffsetY";
            this.pictureOffsetY.Size = new System.Drawing.Size(32, 26);
            this.pictureOffsetY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureOffsetY.TabIndex = 1;
            this.pictureOffsetY.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.FocusCuesEnabled = false;
            this.btnHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(60, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(30, 27);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 168;
            this.btnHelp.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FocusCuesEnabled = false;
            this.btnClose.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnClose.Location = new System.Drawing.Point(30, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 27);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 167;
            this.btnClose.Click += new System.EventHandler(this.Btn_close_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAccept.FocusCuesEnabled = false;
            this.btnAccept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnAccept.Location = new System.Drawing.Point(0, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(30, 27);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.TabIndex = 166;
            this.btnAccept.Click += new System.EventHandler(this.Btn_accept_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnPreview);
            this.panelButtons.Controls.Add(this.line1);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnAccept);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 685);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1153, 27);
            this.panelButtons.TabIndex = 169;
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.btnPreview.Location = new System.Drawing.Point(98, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(34, 27);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreview.TabIndex = 169;
            this.btnPreview.Click += new System.EventHandler(this.Btn_preview_Click);
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 27);
            this.line1.TabIndex = 170;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // tableSelection
            // 
            this.tableSelection.ColumnCount = 2;
            this.tableSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelection.Controls.Add(this.selectPattern, 1, 0);
            this.tableSelection.Controls.Add(this.selectSurface, 0, 0);
            this.tableSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableSelection.Location = new System.Drawing.Point(0, 0);
            this.tableSelection.Name = "tableSelection";
            this.tableSelection.RowCount = 1;
            this.tableSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelection.Size = new System.Drawing.Size(1149, 81);
            this.tableSelection.TabIndex = 172;
            // 
            // panelSettings
            // 
            this.panelSettings.BackColor = System.Drawing.Color.Transparent;
            this.panelSettings.Controls.Add(this.groupPatternSettings);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSettings.Location = new System.Drawing.Point(0, 81);
            this.panelSettings.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Padding = new System.Windows.Forms.Padding(4);
            this.panelSettings.Size = new System.Drawing.Size(1149, 107);
            this.panelSettings.TabIndex = 173;
            // 
            // panelScroll
            // 
            this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.groupGeometryOptions);
            this.panelScroll.Controls.Add(this.panelSettings);
            this.panelScroll.Controls.Add(this.tableSelection);
            this.panelScroll.Location = new System.Drawing.Point(1, 21);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(1149, 661);
            this.panelScroll.TabIndex = 174;
            // 
            // UserControldynamicPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.panelButtons);
            this.Name = "UserControldynamicPattern";
            this.Size = new System.Drawing.Size(1153, 712);
            this.Load += new System.EventHandler(this.UserControldynamicPattern_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelScroll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRotation)).EndInit();
            this.groupGeometryOptions.ResumeLayout(false);
            this.groupGeometryOptions.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutputInner.ResumeLayout(false);
            this.panelOutputSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMesh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolid)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelJoin.ResumeLayout(false);
            this.panelJoinSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureJoin)).EndInit();
            this.panelBoundaries.ResumeLayout(false);
            this.panelBoundariesSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoundaries)).EndInit();
            this.tableModes.ResumeLayout(false);
            this.groupPatternSettings.ResumeLayout(false);
            this.tableSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffsetY)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.tableSelection.ResumeLayout(false);
            this.panelSettings.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only breps are meshed: all meshes returned for one brep are appended into a single mesh,
        /// and only breps add mesh progress.
        /// </summary>
        private void ConvertToMesh(GeometryBase geometry)
        {
            if (_backgroundWorker.CancellationPending) return;
            if (geometry is Brep)
            {
                var m = Mesh.CreateFromBrep(geometry as Brep, MeshingParameters.Default);
                if (m != null && m.Length > 0)
                {
                    var mesh = new Mesh();
                    foreach (var item in m) mesh.Append(item);
                    // Merging identical vertices welds the pieces into one connected mesh.
                    mesh.Vertices.CombineIdentical(true, true);
                    _resultingNakedContent?.Add(mesh);
                }

                IncrementProgress(MeshProgressWeight);
            }
        }

        /// <summary>
        /// Handles a click on the surface selector: drops any previous generator, prompts for one
        /// surface face, stores its boundary loops and starts a new PatternGenerator on that face.
        /// </summary>
        private void SelectSurface_SelectedGeometry(object sender, EventArgs e)
        {
            if (_outlineAndInlineControl != null)
            {
                // A click during an ongoing selection is ignored so it does not tear down the
                // generator in use.
                if (_outlineAndInlineControl.IsSelecting) return;
                _outlineAndInlineControl.SelectionChanged -=
                    new System.EventHandler<PatternGenerator.PatternChangedArgs>(PatternGenerator_Changed);
                _outlineAndInlineControl.Release();
                _outlineAndInlineControl = null;
            }

            // All previous results and pattern objects are cleared before the prompt, so a
            // cancelled prompt leaves the panel empty.
            _resultVisualContent = new List<GeometryBase>();
            _resultingNakedContent = new List<GeometryBase>();
            _originalGeometry = new List<GeometryBase>();

            // Focus goes back to the Rhino window so the command-line prompt can take the pick.
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            ObjRef objRef;
            if (RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_a_surface, false, ObjectType.Surface, out objRef) != Result.Success) return;

            var componentType = objRef.GeometryComponentIndex.ComponentIndexType;
            // Accepted when the object is a brep, a single face was picked, or a whole object
            // without a component index has exactly one face.
            bool singleFace = objRef.Geometry().ObjectType == ObjectType.Brep
                              || componentType == ComponentIndexType.BrepFace
                              || (componentType == ComponentIndexType.InvalidType && objRef.Brep().Faces.Count == 1);
            if (!singleFace) return;

            GeometryBase geometry = objRef.Geometry();
            if (componentType == ComponentIndexType.BrepFace)
            {
                var brepOwner = objRef.Brep();
                // A picked face is extracted into its own brep, so only that face is used.
                geometry = brepOwner.Faces.ExtractFace(objRef.GeometryComponentIndex.Index);
            }

            var conv = EvroTra.Tools.Graphical.GetConduitObjectsPreview(geometry.GetBoundingBox(true), false);
            selectSurface.SetPreview(conv);

            if (geometry.HasBrepForm)
            {
                //extract all the edges of the 1-valence brep face
                var p = Brep.TryConvertBrep(geometry);
                // Both outer and inner naked edges are taken, then joined into closed loops where
                // they meet; a face with a hole gives an outer loop and a hole loop.
                _originalOuterCurves = p.DuplicateNakedEdgeCurves(true, true);

                if (_originalOuterCurves.Length > 0)
                    _originalOuterCurves = Curve.JoinCurves(_originalOuterCurves);
            }

            // The generator takes over the face and reports progress through SelectionChanged.
            _outlineAndInlineControl = new PatternGenerator(RhinoDoc.ActiveDoc);
            _outlineAndInlineControl.SelectionChanged +=
                new System.EventHandler<PatternGenerator.PatternChangedArgs>(PatternGenerator_Changed);
            _outlineAndInlineControl.Start(geometry);
        }

        /// <summary>
        /// Fires when a pattern is chosen in the pattern selection control
        /// </summary>
        /// <param name="sender">Usually a geometry selection control</param>
        /// <param name="e">Selection arguments</param>
        private void SelectPattern_SelectedGeometry(object sender,
                                                         RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // Stored before the scale box changes so the handler that change raises sees the new
            // pattern.
            _pattern = selectPattern.Pattern;
            double scale = _pattern.ScaleFactor;
            if (scale == 0) scale = 1;
            // If this changes the value, Parameters_ValueChanged may already start a job, and the
            // guard in GeneratePattern then makes the next call do nothing while it runs.
            nudScale.Value = Convert.ToDecimal(scale);
            RhinoGold.UI.ScreenTools.MakeButtonFlash(btnPreview);
            if (_pattern != null) GeneratePattern();
        }

        /// <summary>
        /// Fires when the pattern generator reports selected curves or generated objects.
        /// </summary>
        /// <param name="sender">The pattern generator</param>
        /// <param name="e">Event arguments, telling which step has been completed</param>
        private void PatternGenerator_Changed(object sender,
                                                          PatternGenerator.PatternChangedArgs e)
        {
            // The Curves step stores the outline and inner loops and starts a pattern job; the
            // Objects step stores the generated objects for drawing and building.
            if (e.StepOfDetection ==
                PatternGenerator.PatternChangeKind.Curves)
            {
                SplitSelectedCurves();
                if (selectPattern.Pattern != null) GeneratePattern();
            }
            else if (e.StepOfDetection ==
                     PatternGenerator.PatternChangeKind.Objects)
            {
                // An empty object report keeps the previous objects.
                if (_outlineAndInlineControl.Objects.Count > 0)
                {
                    _originalGeometry = _outlineAndInlineControl.Objects;
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Values above 100 are capped because accumulated weights can pass 100 and
                // ProgressBar rejects them.
                Invoke(new System.Action(() => _progress.Value = Math.Min(100, e.ProgressPercentage)));
            }
            else
            {
                _progress.Value = Math.Min(100, e.ProgressPercentage);
            }
        }

        /// <summary>
        /// Resets the bar and redraws so the finished results appear; both branches run the same
        /// steps, one through Invoke.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() =>
                {
                    _progress.Value = 0;
                    _progress.Style = ProgressBarStyle.Continuous;
                    RhinoDoc.ActiveDoc.Views.Redraw();

                    // Only a cancelled pattern job has both flags set, so RunWorkerAsync reruns
                    // GeneratePattern_DoWork, which reads the current box values; any other ending
                    // clears _abort.
                    if (e.Cancelled && _abort)
                        _backgroundWorker.RunWorkerAsync();
                    else _abort = false;
                }));
            }
            else
            {
                _progress.Value = 0;
                _progress.Style = ProgressBarStyle.Continuous;
                RhinoDoc.ActiveDoc.Views.Redraw();

                if (e.Cancelled && _abort)
                    _backgroundWorker.RunWorkerAsync();
                else _abort = false;
            }
        }

        /// <summary>
        /// Called through Invoke from the worker after the pattern clone fails; setting the value
        /// raises ValueChanged as a user edit would.
        /// </summary>
        private void ResetScale()
        {
            nudScale.Value = 1;
        }

        /// <summary>
        /// Gives GetNumericValue a concrete delegate type for Control.Invoke.
        /// </summary>
        private delegate double NumericValueGetter(System.Windows.Forms.NumericUpDown targetControl);
    }
}
