/*
 * Hosts a panel that turns a set of selected gems on a chosen surface into Azure cutter solids,
 * plus optional per-gem cutters built from a saved preset. Three selector controls collect the
 * gems, the surface and an optional boundary, and they fill the gem lists, the surface and the
 * boundary curves held in shared fields. Parameter edits only set the dirty flags and flash the
 * update button. ButtonXUpdateClick then reruns the stages those flags name on the shared
 * AzureVoronoi. Preset cutters are built on a BackgroundWorker. Both result sets are drawn through
 * display pipeline hooks and are added to the document only when the control closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Azure.Azurev2;
using EvroTra.Objects;
using EvroTra.Presets;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.Display;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Jewellery.AzureCutters
{
    /// <summary>
    /// All state lives in instance fields. The display hooks added in LoadPreSelect stay live until
    /// KillControl removes them.
    /// </summary>
    public class AzureCuttersControl : MainRhinoGoldUserControl
    {

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because the AzureVoronoi below reads its starting
        /// distances from the spinners that the designer code creates and fills.
        /// </summary>
        public AzureCuttersControl() : base(RGLocalization.Common.comAzureCutters)
        {
            InitializeComponent();
            SetToolTips();
            SetSkinColorsNew();

            SetTopic(Localize.sAzure);

            // The first Update press does a full azure and cutter pass, because both flags start
            // true.
            m_BRecalcAzure = true;
            m_BRecalcCut = true;
            m_BGetVoronoi = false;
            m_Cutters = null;
            // Built from the spinners' designer values: wall 0.3, bottom vertex 0.7 and border
            // curve 0.4.
            m_AzureVororoi = new AzureVoronoi((double)numericUpDown_wallDistance.Value, (double)numericUpDown_bottomVertexDistance.Value, (double)numericUpDown_border_curve_distance.Value);
            InitializeFolders(Localize.sCutters);

            // Cancellation is enabled so that clicking the progress bar can stop a preset run.
            // Progress reporting carries the gem index that is shown on the bar.
            m_BackgroundWorker = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };

            m_BackgroundWorker.DoWork += backgroundWorker_DoWork;
            m_BackgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            m_BackgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
        }
        #endregion
        #region Events
        /// <summary>
        /// OK calls this with addToDoc true and Cancel calls it with false, so only OK commits the
        /// previews to the document.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();

            if (addToDoc) AddMyToDoc();

            RhinoDoc.ActiveDoc.Views.Redraw();
            
            // These remove the handlers LoadPreSelect added. Without them, OnDraw and OnCalcBBox
            // would keep running against this control's fields after it closes.
            DisplayPipeline.PostDrawObjects -= OnDraw;
            DisplayPipeline.CalculateBoundingBox -= OnCalcBBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalcBBox;

            base.KillControl(addToDoc);
        }
        #endregion
        #region Private Vars

        /// <summary>
        /// Result of the last update pass. Its BrepCutters array is drawn, measured and committed,
        /// and null entries are skipped each time.
        /// </summary>
        private EvroTra.Geometry.Azure.Azurev2.AzureCutters m_AzureCutters;
        /// <summary>
        /// Created once in the constructor and then changed in place by the surface, boundary and
        /// parameter handlers and by the update button.
        /// </summary>
        private AzureVoronoi m_AzureVororoi;
        /// <summary>
        /// Null means no boundary is set. When non-null, each curve has been checked to be closed
        /// and to overlap m_Surface.
        /// </summary>
        private List<Curve> m_BoundaryCurves;
        private List<Point3d> m_GemCenters;
        /// <summary>
        /// Dirty flags that ButtonXUpdateClick reads and clears. Azure means a full surface
        /// recompute, Cut means rebuild the cutters, and GetVoronoi means recompute only the border
        /// canal.
        /// </summary>
        private bool m_BRecalcAzure;
        private bool m_BRecalcCut;
        private bool m_BGetVoronoi;
        /// <summary>
        /// Folder listed in listViewElements, under the user folder's Elements subfolder.
        /// </summary>
        private string _lastPresetIndex;
        /// <summary>
        /// Folder listed in listView_Presets, under the user folder's Open_Elements subfolder.
        /// </summary>
        private string _lastPreset;
        /// <summary>
        /// Full path of the preset whose cutters are currently shown. Double-clicking the same item
        /// again compares against it and clears the cutters instead of recomputing them.
        /// </summary>
        private string _sDirectory;
        /// <summary>
        /// Per-gem cutter Breps produced by the background worker. Null when no preset is applied,
        /// or after a cancelled or failed run.
        /// </summary>
        private List<Brep> m_Cutters;
        private BackgroundWorker m_BackgroundWorker;
        /// <summary>
        /// m_GemCutters, m_GemRows, m_GemDias and m_GemCenters are filled in step, one entry per
        /// accepted gem, so an index refers to the same gem in each list.
        /// </summary>
        private List<GemObject> m_GemCutters;
        private List<Vector3d> m_GemRows;
        private List<double> m_GemDias;
        /// <summary>
        /// Holds either a Surface or a Brep, the Brep coming from a duplicated BrepFace.
        /// Intersection code falls back to the Brep's first surface for that reason.
        /// </summary>
        private GeometryBase m_Surface;

        #endregion

        #region Public Vars

        /// <summary>
        /// Both folders are created if missing before LoadElements runs, because
        /// Directory.GetFileSystemEntries throws on a missing directory.
        /// </summary>
        internal void InitializeFolders(string lastPreset)
        {
            _lastPresetIndex = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Localize.sElements, lastPreset);
            _lastPreset = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Localize.sOpen_Elements, lastPreset);

            if (!Directory.Exists(_lastPresetIndex)) Directory.CreateDirectory(_lastPresetIndex);

            if (!Directory.Exists(_lastPreset))
            {
                Directory.CreateDirectory(_lastPreset);
            }

            LoadElements();
            tabControlMain.SelectedTab = tabItemElements;
        }
        #endregion

        #region Events GUI

        #region Select Geometry events/SelectGeometry

        /// <summary>
        /// Runs on the worker thread. It builds one cutter per gem with the preset's parameters and
        /// checks for cancellation before each gem. It reads m_GemCutters without locking, which
        /// LoadElemFile allows by refusing to start while IsBusy.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var preset = (CutterPreset)e.Argument;
            var gemCutters = new List<Brep>(m_GemCutters.Count);

            var idx = 1;
            foreach (var gem in m_GemCutters)
            {
                // Reports the 1-based gem index, not a percentage. LoadElemFile sets the bar
                // maximum to the gem count, so with 3 gems the bar shows 1, 2, then 3.
                m_BackgroundWorker.ReportProgress(idx);
                if (m_BackgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    e.Result = null;
                    return;
                }

                var cutter = new Cutter(gem, preset.Parameters);
                try
                {
                    cutter.ComputeGeometryFromOrigin(true, false);
                }
                catch (DynamicCapException)
                {
                    var parameter = new CutterParameters(preset.Parameters);
                    cutter.Parameter = parameter;
                    cutter.ComputeGeometryFromOrigin(false, false);
                }
                gemCutters.Add(cutter.Brep());
                idx += 1;
            }
            // Read back in RunWorkerCompleted only on the success path.
            e.Result = gemCutters;
        }

        /// <summary>
        /// The value passed in is the gem index reported by DoWork. It is used both in the label
        /// text and as the bar value.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetValues(string.Format(Localize.sComputing_Cutter_0_Click_Here_to_Cancel, e.ProgressPercentage), e.ProgressPercentage);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result is not read on cancel or error. Clearing _sDirectory also lets the same
            // preset be double-clicked again to retry.
            if (e.Cancelled || e.Error != null)
            {
                _sDirectory = string.Empty;
                m_Cutters = null;
            }
            else
            {
                var gemCutters = (List<Brep>)e.Result;
                m_Cutters = gemCutters;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // Clears the label and empties the bar whatever the outcome was.
            SetValues(string.Empty, 0);
        }
        #endregion

        #region AddToDoc

        /// <summary>
        /// AddToDoc
        /// </summary>
        private void AddMyToDoc()
        {
            // Everything added below falls under one undo step. Azure cutters and preset cutters
            // each go into their own new group, and a group is created only when its list has
            // items.
            var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAzure);

            //AZURE
            if (m_AzureCutters?.BrepCutters != null && m_AzureCutters.BrepCutters.Length > 0)
            {
                var ida = RhinoDoc.ActiveDoc.Groups.Add();
                foreach (var brep in m_AzureCutters.BrepCutters)
                {
                    if (brep == null) continue;
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(ida, RhinoDoc.ActiveDoc.Objects.Add(brep));

                }
            }

            //CUTTER            
            if ( m_Cutters != null && m_Cutters.Count > 0)
            {
                var idb = RhinoDoc.ActiveDoc.Groups.Add();
                foreach (var cutter in m_Cutters)
                {
                    if (cutter == null) continue;

                    RhinoDoc.ActiveDoc.Groups.AddToGroup(idb, RhinoDoc.ActiveDoc.Objects.Add(cutter));

                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
        }
        #endregion

        /// <summary>
        /// Loads RhinoPreselectedSurface
        /// </summary>
        private void LoadPreSelect(object sender, EventArgs e)
        {
            selectGeometry_Elements.LoadRhinoPreSelectedGeometry(null, true);
            selectGeometry_Surface.LoadRhinoPreSelectedGeometry(null, true);
            selectGeometry_Boundary.LoadRhinoPreSelectedGeometry(null, true);

            // Subscribed here, on Load, and removed in KillControl. The two must stay paired.
            DisplayPipeline.PostDrawObjects += OnDraw;
            DisplayPipeline.CalculateBoundingBox += OnCalcBBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalcBBox;

            tabControlAzure.SelectedTabIndex = 0;
            tabControlMain.SelectedTabIndex = 0;

        }
        private void BTNCancelClick(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        private void BtnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.sAzure);
        }

        private void BTNOKClick(object sender, EventArgs e)
        {
            this.KillControl(true);
        }

        /// <summary>
        /// Needs at least two gems, a surface and an idle worker. The stages run in order on the UI
        /// thread, and the bar maximum of 4 covers the labels for steps 1 to 3.
        /// </summary>
        private void ButtonXUpdateClick(object sender, EventArgs e)
        {
            //update
            if (m_GemCutters != null && m_GemCutters.Count >= 2 && m_Surface != null && !m_BackgroundWorker.IsBusy)
            {

                ScreenTools.StopButtonFlash(buttonXUpdate);

                // The flash stops even when nothing is dirty and the method returns with no work
                // done.
                if (!m_BRecalcAzure && !m_BRecalcCut && !m_BGetVoronoi) return;

                progressBarXAzure.Maximum = 4;
                SetValues(Localize.sCreating_Azure, 1);

                if (m_BRecalcAzure)
                {
                    m_AzureVororoi.ResetAzureValues((double)numericUpDown_wallDistance.Value, (double)numericUpDown_bottomVertexDistance.Value, (double)numericUpDown_border_curve_distance.Value);
                    m_AzureVororoi.ComputeAzureSurface(m_GemCenters, m_GemRows, m_GemDias);
                    // Clearing GetVoronoi here skips the separate canal step after a full azure
                    // recompute. Setting Cut forces the cutters to be rebuilt on the new azure.
                    m_BGetVoronoi = false;
                    m_BRecalcCut = true;
                }
                SetValues(Localize.sComputing_External_Curve, 2);
                if (m_BGetVoronoi)
                {
                    m_AzureVororoi.ComputeVoronoiCanal(m_GemCenters, m_GemDias, m_GemRows, (double)numericUpDown_border_curve_distance.Value);
                }

                SetValues(Localize.sComputing_Cutters, 3);
                if (m_BRecalcCut)
                {
                    // Replaces the previous result. It uses the gem list, the updated voronoi, the
                    // inclination and height spinners, and the voronoi's IndexesGems.
                    m_AzureCutters = new EvroTra.Geometry.Azure.Azurev2.AzureCutters(m_GemCutters, m_AzureVororoi, (double)numericUpDown_cutterInclination.Value, (double)numericUpDown_MaximumCutterHeight.Value, m_AzureVororoi.IndexesGems);
                }

                SetValues("", 0);
                m_BRecalcAzure = m_BRecalcCut = m_BGetVoronoi = false;

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// The voronoi is updated at once, but only the cutters are marked dirty, so the next
        /// Update skips the azure and canal stages for this change.
        /// </summary>
        private void numericUpDown_bottomVertexDistance_ValueChanged(object sender, EventArgs e)
        {
            if (m_AzureVororoi != null)
            {
                m_AzureVororoi.UpdateBottomVertexDistance(m_GemRows, (double)numericUpDown_bottomVertexDistance.Value);
                m_BRecalcCut = true;
            }
            buttonXUpdateFlash();
        }

        /// <summary>
        /// Flashes only when a surface and at least one gem are set. The elements handler already
        /// leaves m_GemCutters null when fewer than two gems were found.
        /// </summary>
        private void buttonXUpdateFlash()
        {
            if (m_Surface != null && m_GemCutters != null && m_GemCutters.Count > 0)
                ScreenTools.MakeButtonFlash(buttonXUpdate);
        }

        /// <summary>
        /// The new border distance is not stored here. ButtonXUpdateClick reads it from the spinner
        /// when it recomputes the canal.
        /// </summary>
        private void cblk_border_curve_distance_valueChanged(object sender, EventArgs e)
        {
            m_BGetVoronoi = true;
            m_BRecalcCut = true;
            buttonXUpdateFlash();
        }

        /// <summary>
        /// Works as a toggle. If a boundary is already set, the click clears it. Otherwise it
        /// prompts for curves, joins them, and accepts the result only if there are one or two
        /// closed loops that overlap m_Surface.
        /// </summary>
        private void selectGeometry_Boundary_SelectedGeometry(object sender, GeometryArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();

            // A surface is required first, because each loop is tested for overlap against it.
            if (m_Surface == null)
            {
                System.Windows.Forms.MessageBox.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()), Localize.sPlease_select_a_surface_before_selecting_a_boundary_curve, Localize.sRhinoGold);
                return;
            }

            if (m_BoundaryCurves != null)
            {
                m_BoundaryCurves = null;
                m_AzureVororoi.BoundaryCurves = null;
                selectGeometry_Boundary.ResetControl();
                m_BRecalcAzure = true;
                m_BRecalcCut = true;
            }
            else
            {
                ObjRef[] objectRefs;
                var result = RhinoGet.GetMultipleObjects(Localize.Please_select_at_most_two_closed_curves_or_a_connected_group_of_curves_that_forms_at_most_two_closed_curves
                                                        , false, ObjectType.Curve
                                                        , out objectRefs);

                if (result == Rhino.Commands.Result.Success)
                {
                    var selectedCurves = new Curve[objectRefs.Length];
                    var idList = new List<Guid>(objectRefs.Length);
                    for (var i = 0; i < objectRefs.Length; i++)
                    {
                        selectedCurves[i] = objectRefs[i].Geometry() as Curve;
                        var id = objectRefs[i].ObjectId;
                        idList.Add(id);
                        RhinoDoc.ActiveDoc.Objects.Select(id);
                    }

                    var boundary = Curve.JoinCurves(selectedCurves);

                    // For example, three segments that join into one closed loop give a length of
                    // 1 and are accepted. Three separate loops give 3 and are rejected.
                    if (!(boundary == null || boundary.Length == 0) && boundary.Length <= 2)
                    {
                        m_BoundaryCurves = new List<Curve>();
                        foreach (var t in boundary)
                        {
                            if (!t.IsClosed)
                            {
                                Rhino.RhinoApp.WriteLine(Localize.sThe_curves_cannot_be_joined_please_try_again);
                                return;
                            }

                            // Only the first intersection event is checked, and it must be an
                            // overlap, meaning the curve lies on the surface. A crossing point
                            // fails the test.
                            var curveIntersections = Intersection.CurveSurface(t, m_Surface as Surface ?? ((Brep)m_Surface).Surfaces[0], RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians);

                            if (curveIntersections.Count > 0 && curveIntersections[0].IsOverlap)
                            {
                                selectGeometry_Boundary.SetCurveIDs(idList);
                                m_BoundaryCurves.Add(t);
                            }
                            else
                            {
                                Rhino.RhinoApp.WriteLine(Localize.sThe_curves_may_lie_on_the_surface_where_the_azure_will_be_applied_please_try_again);
                                return;
                            }
                        }
                        m_AzureVororoi.BoundaryCurves = m_BoundaryCurves;
                        m_BRecalcAzure = true;
                        m_BRecalcCut = true;
                    }
                    else
                    {
                        Rhino.RhinoApp.WriteLine(Localize.sThe_curves_cannot_be_joined_please_try_again);
                        return;
                    }
                }
            }

            buttonXUpdateFlash();
        }

        /// <summary>
        /// Adds the preview Breps to Rhino's bounding box, so zoom extents and clipping take in
        /// geometry that is not yet in the document.
        /// </summary>
        private void OnCalcBBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            //SELECTED          
            if (m_AzureCutters?.BrepCutters != null)
            {
                foreach (var item in m_AzureCutters.BrepCutters)
                {
                    if (item == null) continue;
                    e.IncludeBoundingBox(item.GetBoundingBox(false));
                }
            }

            //CUTTER            
            if (m_Cutters != null)
            {
                foreach (var cutter in m_Cutters)
                {
                    if (cutter == null) continue;
                    e.IncludeBoundingBox(cutter.GetBoundingBox(false));
                }
            }

        }

        /// <summary>
        /// Draws both preview sets every frame through GeometryDrawer, skipping null entries.
        /// </summary>
        private void OnDraw(object sender, DrawEventArgs e)
        {
            //SELECTED          
            if (m_AzureCutters?.BrepCutters != null)
            {
                foreach (var item in m_AzureCutters.BrepCutters)
                {
                    if (item == null) continue;

                    GeometryDrawer.DrawObjects(item, e);
                }
            }

            //CUTTER             
            if (m_Cutters != null)
            {
                foreach (var cutter in m_Cutters)
                {
                    if (cutter == null) continue;
                    GeometryDrawer.DrawObjects(cutter, e);
                }
            }

        }

        /// <summary>
        /// Rebuilds all the per-gem lists from the selector's ids. Duplicate objects are skipped
        /// and only GemObject entries are kept. At least two gems are needed, and otherwise
        /// m_GemCutters is set to null, which blocks Update.
        /// </summary>
        private void selectGeometry_Elements_SelectedGeometry(object sender, GeometryArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();

            if (selectGeometry_Elements.ObjectsID == null || selectGeometry_Elements.ObjectsID.Count < 2)
                return;

            var list = selectGeometry_Elements.ObjectsID;
            var objs = new List<RhinoObject>();
            m_GemCutters = new List<GemObject>();
            m_GemDias = new List<double>();
            m_GemCenters = new List<Point3d>();
            m_GemRows = new List<Vector3d>();

            foreach (var guid in list)
            {
                var g = RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (objs.Contains(g)) continue;

                objs.Add(g);

                if (g as GemObject == null) continue;
                m_GemCutters.Add(g as GemObject);
                // Stores half of GetX. For example, GetX of 2.0 stores 1.0.
                m_GemDias.Add((Double)(g as GemObject).GetX() * 0.5);
                // The centre comes from the bounding box of the gem's geometry.
                var g1 = g.Geometry.GetBoundingBox(true).Center;
                m_GemCenters.Add(g1);
                // The row direction is the unit vector from mesh vertex 0 to vertex 1. The mesh
                // must therefore have at least two vertices.
                var vector3F = (g as GemObject).Gem.GemMesh.Vertices[1] - (g as GemObject).Gem.GemMesh.Vertices[0];
                vector3F.Unitize();
                m_GemRows.Add(vector3F);
            }

            if (m_GemCutters.Count < 2)
            {
                Rhino.RhinoApp.WriteLine(Localize.sNot_Enough_Gems);
                m_GemCutters = null;
            }

            m_BRecalcAzure = true;
            m_BRecalcCut = true;
            buttonXUpdateFlash();
        }

        /// <summary>
        /// Inclination affects only the cutter stage.
        /// </summary>
        private void numericUpDown_cutterInclination_ValueChanged(object sender, EventArgs e)
        {
            m_BRecalcCut = true;
            buttonXUpdateFlash();
        }

        private void listv_EleMentsDoubleClick(object sender, EventArgs e)
        {
            LoadElemFile(listViewElements, _lastPresetIndex);
        }

        private void listv_PresetsDoubleClick(object sender, EventArgs e)
        {
            LoadElemFile(listView_Presets, _lastPreset);
        }

        private void LoadElements()
        {
            LoadElementsImages(listViewElements, imageListElements, _lastPresetIndex);
            LoadElementsImages(listView_Presets, imageListPresets, _lastPreset);
        }

        /// <summary>
        /// Lists each .png or .bmp in the folder as a 100 by 100 thumbnail. The extension is
        /// lowercased before the test. Other files, such as the preset files, are skipped.
        /// </summary>
        private void LoadElementsImages(ListView elementsListView, ImageList imagesList, string directory)
        {
            //refresh/clear
            elementsListView.Items.Clear();
            imagesList.Images.Clear();

            var filepaths = Directory.GetFileSystemEntries(directory);

            foreach (var filepath in filepaths)
            {
                var fe = Path.GetExtension(filepath);
                if (fe == null) continue;
                var f = fe.ToLower();

                if (!f.Contains(".png") && !f.Contains(".bmp"))
                    continue;

                //get file name and extension
                var fileFullName = Path.GetFileName(filepath);
                var fileNoExtension = Path.GetFileNameWithoutExtension(filepath);
                // The caption is the last three characters of the name, so "ring_012.png" shows
                // "012". The name must have at least three characters, because Substring throws
                // ArgumentOutOfRangeException on shorter names.
                var fileID = fileNoExtension.Substring(fileNoExtension.Length - 3, 3);

                //make image and add to list
                var img = new Bitmap(filepath);
                img.MakeTransparent();
                // Scaled to 100 by 100 to match the ImageList's ImageSize.
                Image fixedImg = RhinoGoldPresetsUserControl.FixedSize(img, 100, 100 );
                imagesList.Images.Add(fileFullName, fixedImg);

                //make list view item
                var item = elementsListView.Items.Add(fileID, fileID, fileFullName);
                // The Tag is the name without its extension. LoadElemFile appends it to the
                // folder, so each image's preset is the extensionless file beside it.
                item.Tag = fileNoExtension;
                ThemeColors.SetForegroundColor(item);
            }

        }

        private void numericUpDownMaximumCutterHeightValueChanged(object sender, EventArgs e)
        {
            m_BRecalcCut = true;
            buttonXUpdateFlash();
        }

        /// <summary>
        /// Needs gems, an idle worker and a selected item. A missing file, or the preset already
        /// applied, clears the cutters and deselects the item. Otherwise the preset is loaded and
        /// the worker is started with it.
        /// </summary>
        private void LoadElemFile(ListView elementsListView, string directory)
        {
            if (m_GemCutters == null || m_GemCutters.Count == 0 || m_BackgroundWorker.IsBusy) return;

            var selectedItems = elementsListView.SelectedItems;
            if (selectedItems.Count < 1) return;

            var presetFile = Path.Combine(directory, string.Concat(selectedItems[0].Tag, ""));

            if (!System.IO.File.Exists(presetFile) || _sDirectory == presetFile)
            {
                m_Cutters = null;
                _sDirectory = string.Empty;
                elementsListView.SelectedItems[0].Selected = false;
            }
            else
            {
                _sDirectory = presetFile;
                var preset = new CutterPreset(_sDirectory);
                if (preset.Parameters != null)
                {
                    // The maximum matches the per-gem index that DoWork reports.
                    progressBarXAzure.Maximum = m_GemCutters.Count;
                    m_BackgroundWorker.RunWorkerAsync(preset);
                }
            }
        }

        /// <summary>
        /// The progress bar doubles as the cancel control, as its label text tells the user.
        /// Cancellation takes effect at the next gem boundary in DoWork.
        /// </summary>
        private void progressBarXAzure_Click(object sender, EventArgs e)
        {
            if (m_BackgroundWorker.IsBusy) m_BackgroundWorker.CancelAsync();
        }

        private void SetSkinColorsNew()
        {
            ThemeColors.SetForegroundColor(ButtonXOk);
            ThemeColors.SetForegroundColor(ButtonXCancel);
            ThemeColors.SetForegroundColor(ButtonXHelp);
            ThemeColors.SetForegroundColor(buttonXUpdate);
            ThemeColors.SetForegroundColor(tabControlAzure);
            ThemeColors.SetForegroundColor(tabControlPanelParameters);
            ThemeColors.SetForegroundColor(tabControlPanelGemCutters);
            ThemeColors.SetForegroundColor(tabControlPanelElements);
            ThemeColors.SetForegroundColor(tabControlPanelPresets);
            ThemeColors.SetForegroundColor(tabItem_Elements);
            ThemeColors.SetForegroundColor(tabItem_GemCutters);
            ThemeColors.SetBackgroundColor(listViewElements);
            ThemeColors.SetBackgroundColor(listView_Presets);
        }

        /// <summary>
        /// The wall distance is written to the voronoi at once. Only the canal and cutter stages
        /// are marked dirty.
        /// </summary>
        private void numericUpDownWallDistanceValueChanged(object sender, EventArgs e)
        {
            m_AzureVororoi.WallDistance = (double)numericUpDown_wallDistance.Value;
            m_BGetVoronoi = true;
            m_BRecalcCut = true;
            buttonXUpdateFlash();
        }


        /// <summary>
        /// Accepts exactly one surface. A BrepFace is duplicated into a standalone Brep. Any
        /// boundary that no longer overlaps the new surface is dropped. The voronoi surface is then
        /// set and computed at once on the UI thread.
        /// </summary>
        private void selectGeometry_Surface_SelectedGeometry(object sender, GeometryArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();

            ObjRef[] objectRefs;
            var result = RhinoGet.GetMultipleObjects(Localize.sSelect_a_surface, false, ObjectType.Surface, out objectRefs);

            if (result == Rhino.Commands.Result.Success)
            {
                if (objectRefs.Length > 1)
                {
                    Rhino.RhinoApp.WriteLine(Localize.sPlease_select_just_one_surface_Try_again);
                    return;
                }

                var resultGo = objectRefs[0].Geometry();
                Guid idGo = objectRefs[0].ObjectId;

                if (resultGo as BrepFace != null) resultGo = (resultGo as BrepFace).DuplicateFace(false);

                RhinoDoc.ActiveDoc.Objects.Select(idGo);

                m_Surface = resultGo;
                selectGeometry_Surface.SetBrepIDs(new List<Guid>() { idGo });

                if (m_BoundaryCurves != null)
                {
                    //boundary and surface may not overlap anymore
                    foreach (var c in m_BoundaryCurves)
                    {
                        // Uses the same first-event overlap test as the boundary handler. If any
                        // curve fails, the whole boundary is cleared.
                        var curveIntersections = Intersection.CurveSurface(c, m_Surface as Surface ?? ((Brep)m_Surface).Surfaces[0], RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians);
                        if (curveIntersections.Count == 0 || !curveIntersections[0].IsOverlap)
                        {
                            m_BoundaryCurves = null;
                            m_AzureVororoi.BoundaryCurves = null;
                            selectGeometry_Boundary.ResetControl();
                        }
                    }
                }

                m_AzureVororoi.SetAzureSurface(m_Surface);
                m_AzureVororoi.Compute();

            }

            // The flags are set even when the selection was cancelled.
            m_BRecalcAzure = true;
            m_BRecalcCut = true;

            buttonXUpdateFlash();
        }

        /// <summary>
        /// set tool tips
        /// </summary>
        private void SetToolTips()
        {
            System.Windows.Forms.ToolTip mandala_ToolTip = new System.Windows.Forms.ToolTip {AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true};
            mandala_ToolTip.SetToolTip(azureMaximumCutterHeightPictureBox, Localize.sMaximumCutterHeight);
            mandala_ToolTip.SetToolTip(numericUpDown_MaximumCutterHeight, Localize.sMaximumCutterHeight);

            mandala_ToolTip.SetToolTip(azureWallThicknessPictureBox, Localize.sWall_Thickness);
            mandala_ToolTip.SetToolTip(numericUpDown_wallDistance, Localize.sWall_Thickness);

            mandala_ToolTip.SetToolTip(azureBottomVertexDistancePictureBox, Localize.sBottomVertexDistance);
            mandala_ToolTip.SetToolTip(numericUpDown_bottomVertexDistance, Localize.sBottomVertexDistance);

            mandala_ToolTip.SetToolTip(azureCutterInclinationPictureBox, Localize.sCutterInclination);
            mandala_ToolTip.SetToolTip(numericUpDown_cutterInclination, Localize.sCutterInclination);

            mandala_ToolTip.SetToolTip(azureBorderCurveDistancePictureBox, Localize.sBorderCurveDistance);
            mandala_ToolTip.SetToolTip(numericUpDown_border_curve_distance, Localize.sBorderCurveDistance);

        }

        #endregion
        /// <summary>
        /// The worker's progress events can reach here off the UI thread. In that case it
        /// re-invokes itself through ProgressUpdateDelegate, so the bar is only touched on its
        /// owning thread.
        /// </summary>
        private void SetValues(string text, int value)
        {
            if (InvokeRequired)
            {
                var d = new ProgressUpdateDelegate(SetValues);
                Invoke(d, text, value);
            }
            else
            {
                progressBarXAzure.Text = text;
                progressBarXAzure.Value = value;
            }
        }

        private delegate void ProgressUpdateDelegate(string text, int value);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each decimal int array is low, mid, high, then flags. Bits 16 to 23 of
        /// the flags hold the scale and the top bit holds the sign. So {5,0,0,131072} is 0.05,
        /// {3,0,0,65536} is 0.3, {150,0,0,131072} is 1.50, and {100,0,0,-2147483648} sets the
        /// inclination minimum to -100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AzureCuttersControl));
            this.numericUpDown_wallDistance = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_border_curve_distance = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_bottomVertexDistance = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_cutterInclination = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MaximumCutterHeight = new System.Windows.Forms.NumericUpDown();
            this.progressBarXAzure = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_progressBarX = new System.Windows.Forms.Panel();
            this.tableLayoutPanelFooterButtons = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXOk = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonXUpdate = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometry_Boundary = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometry_Surface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometry_Elements = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panel_SelectGeometryControls = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_SelectGeometryControls = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlAzure = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelParameters = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel_MaximumCutterHeightParameter = new System.Windows.Forms.TableLayoutPanel();
            this.azureMaximumCutterHeightPictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_CutterInclinationParameter = new System.Windows.Forms.TableLayoutPanel();
            this.azureCutterInclinationPictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_BottomVertexDistanceParameter = new System.Windows.Forms.TableLayoutPanel();
            this.azureBottomVertexDistancePictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_BorderCurveDistanceParameter = new System.Windows.Forms.TableLayoutPanel();
            this.azureBorderCurveDistancePictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_WallDistanceParameter = new System.Windows.Forms.TableLayoutPanel();
            this.azureWallThicknessPictureBox = new System.Windows.Forms.PictureBox();
            this.tabItem_Elements = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelGemCutters = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelElements = new DevComponents.DotNetBar.TabControlPanel();
            this.listViewElements = new System.Windows.Forms.ListView();
            this.imageListElements = new System.Windows.Forms.ImageList(this.components);
            this.tabItemElements = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelPresets = new DevComponents.DotNetBar.TabControlPanel();
            this.listView_Presets = new System.Windows.Forms.ListView();
            this.imageListPresets = new System.Windows.Forms.ImageList(this.components);
            this.tabItemPresets = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_GemCutters = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wallDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border_curve_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bottomVertexDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cutterInclination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MaximumCutterHeight)).BeginInit();
            this.panel_progressBarX.SuspendLayout();
            this.tableLayoutPanelFooterButtons.SuspendLayout();
            this.panel_SelectGeometryControls.SuspendLayout();
            this.tableLayoutPanel_SelectGeometryControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAzure)).BeginInit();
            this.tabControlAzure.SuspendLayout();
            this.tabControlPanelParameters.SuspendLayout();
            this.tableLayoutPanel_MaximumCutterHeightParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.azureMaximumCutterHeightPictureBox)).BeginInit();
            this.tableLayoutPanel_CutterInclinationParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.azureCutterInclinationPictureBox)).BeginInit();
            this.tableLayoutPanel_BottomVertexDistanceParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.azureBottomVertexDistancePictureBox)).BeginInit();
            this.tableLayoutPanel_BorderCurveDistanceParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.azureBorderCurveDistancePictureBox)).BeginInit();
            this.tableLayoutPanel_WallDistanceParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.azureWallThicknessPictureBox)).BeginInit();
            this.tabControlPanelGemCutters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelPresets.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDown_wallDistance
            // 
            this.numericUpDown_wallDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_wallDistance.Cursor = System.Windows.Forms.Cursors.Default;
            this.numericUpDown_wallDistance.DecimalPlaces = 2;
            this.numericUpDown_wallDistance.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown_wallDistance.Location = new System.Drawing.Point(47, 10);
            this.numericUpDown_wallDistance.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown_wallDistance.Name = "numericUpDown_wallDistance";
            this.numericUpDown_wallDistance.Size = new System.Drawing.Size(1093, 20);
            this.numericUpDown_wallDistance.TabIndex = 0;
            this.numericUpDown_wallDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_wallDistance.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.numericUpDown_wallDistance.ValueChanged += new System.EventHandler(this.numericUpDownWallDistanceValueChanged);
            // 
            // numericUpDown_border_curve_distance
            // 
            this.numericUpDown_border_curve_distance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_border_curve_distance.DecimalPlaces = 2;
            this.numericUpDown_border_curve_distance.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown_border_curve_distance.Location = new System.Drawing.Point(47, 10);
            this.numericUpDown_border_curve_distance.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown_border_curve_distance.Name = "numericUpDown_border_curve_distance";
            this.numericUpDown_border_curve_distance.Size = new System.Drawing.Size(1093, 20);
            this.numericUpDown_border_curve_distance.TabIndex = 1;
            this.numericUpDown_border_curve_distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_border_curve_distance.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.numericUpDown_border_curve_distance.ValueChanged += new System.EventHandler(this.cblk_border_curve_distance_valueChanged);
            // 
            // numericUpDown_bottomVertexDistance
            // 
            this.numericUpDown_bottomVertexDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_bottomVertexDistance.DecimalPlaces = 2;
            this.numericUpDown_bottomVertexDistance.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_bottomVertexDistance.Location = new System.Drawing.Point(47, 10);
            this.numericUpDown_bottomVertexDistance.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown_bottomVertexDistance.Name = "numericUpDown_bottomVertexDistance";
            this.numericUpDown_bottomVertexDistance.Size = new System.Drawing.Size(1093, 20);
            this.numericUpDown_bottomVertexDistance.TabIndex = 3;
            this.numericUpDown_bottomVertexDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_bottomVertexDistance.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.numericUpDown_bottomVertexDistance.ValueChanged += new System.EventHandler(this.numericUpDown_bottomVertexDistance_ValueChanged);
            // 
            // numericUpDown_cutterInclination
            // 
            this.numericUpDown_cutterInclination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_cutterInclination.DecimalPlaces = 2;
            this.numericUpDown_cutterInclination.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_cutterInclination.Location = new System.Drawing.Point(47, 10);
            this.numericUpDown_cutterInclination.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_cutterInclination.Name = "numericUpDown_cutterInclination";
            this.numericUpDown_cutterInclination.Size = new System.Drawing.Size(1093, 20);
            this.numericUpDown_cutterInclination.TabIndex = 4;
            this.numericUpDown_cutterInclination.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_cutterInclination.ValueChanged += new System.EventHandler(this.numericUpDown_cutterInclination_ValueChanged);
            // 
            // numericUpDown_MaximumCutterHeight
            // 
            this.numericUpDown_MaximumCutterHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_MaximumCutterHeight.DecimalPlaces = 2;
            this.numericUpDown_MaximumCutterHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_MaximumCutterHeight.Location = new System.Drawing.Point(47, 10);
            this.numericUpDown_MaximumCutterHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_MaximumCutterHeight.Name = "numericUpDown_MaximumCutterHeight";
            this.numericUpDown_MaximumCutterHeight.Size = new System.Drawing.Size(1093, 20);
            this.numericUpDown_MaximumCutterHeight.TabIndex = 11;
            this.numericUpDown_MaximumCutterHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_MaximumCutterHeight.Value = new decimal(new int[] {
            150,
            0,
            0,
            131072});
            this.numericUpDown_MaximumCutterHeight.ValueChanged += new System.EventHandler(this.numericUpDownMaximumCutterHeightValueChanged);
            // 
            // progressBarXAzure
            // 
            this.progressBarXAzure.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarXAzure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarXAzure.Location = new System.Drawing.Point(0, 0);
            this.progressBarXAzure.Maximum = 5;
            this.progressBarXAzure.Name = "progressBarXAzure";
            this.progressBarXAzure.Size = new System.Drawing.Size(1149, 27);
            this.progressBarXAzure.TabIndex = 16;
            this.progressBarXAzure.TextVisible = true;
            this.progressBarXAzure.Click += new System.EventHandler(this.progressBarXAzure_Click);
            // 
            // panel_progressBarX
            // 
            this.panel_progressBarX.Controls.Add(this.progressBarXAzure);
            this.panel_progressBarX.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_progressBarX.Location = new System.Drawing.Point(0, 345);
            this.panel_progressBarX.Name = "panel_progressBarX";
            this.panel_progressBarX.Size = new System.Drawing.Size(1149, 27);
            this.panel_progressBarX.TabIndex = 17;
            // 
            // tableLayoutPanelFooterButtons
            // 
            this.tableLayoutPanelFooterButtons.ColumnCount = 4;
            this.tableLayoutPanelFooterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelFooterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelFooterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelFooterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1761F));
            this.tableLayoutPanelFooterButtons.Controls.Add(this.ButtonXCancel, 0, 0);
            this.tableLayoutPanelFooterButtons.Controls.Add(this.ButtonXOk, 1, 0);
            this.tableLayoutPanelFooterButtons.Controls.Add(this.ButtonXHelp, 2, 0);
            this.tableLayoutPanelFooterButtons.Controls.Add(this.buttonXUpdate, 3, 0);
            this.tableLayoutPanelFooterButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelFooterButtons.Location = new System.Drawing.Point(0, 635);
            this.tableLayoutPanelFooterButtons.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanelFooterButtons.Name = "tableLayoutPanelFooterButtons";
            this.tableLayoutPanelFooterButtons.RowCount = 1;
            this.tableLayoutPanelFooterButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFooterButtons.Size = new System.Drawing.Size(1153, 39);
            this.tableLayoutPanelFooterButtons.TabIndex = 18;
            // 
            // ButtonXCancel
            // 
            this.ButtonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXCancel.BackColor = System.Drawing.Color.Transparent;
            this.ButtonXCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonXCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonXCancel.Image = global::RhinoGold.Properties.Resources.cancel_elements_command;
            this.ButtonXCancel.Location = new System.Drawing.Point(3, 3);
            this.ButtonXCancel.Name = "ButtonXCancel";
            this.ButtonXCancel.Size = new System.Drawing.Size(34, 33);
            this.ButtonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXCancel.TabIndex = 19;
            this.ButtonXCancel.Click += new System.EventHandler(this.BTNCancelClick);
            // 
            // ButtonXOk
            // 
            this.ButtonXOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXOk.BackColor = System.Drawing.Color.Transparent;
            this.ButtonXOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonXOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonXOk.Image = global::RhinoGold.Properties.Resources.okay_elements_command;
            this.ButtonXOk.Location = new System.Drawing.Point(43, 3);
            this.ButtonXOk.Name = "ButtonXOk";
            this.ButtonXOk.Size = new System.Drawing.Size(34, 33);
            this.ButtonXOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXOk.TabIndex = 0;
            this.ButtonXOk.Click += new System.EventHandler(this.BTNOKClick);
            // 
            // ButtonXHelp
            // 
            this.ButtonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXHelp.BackColor = System.Drawing.Color.Transparent;
            this.ButtonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonXHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonXHelp.Image = global::RhinoGold.Properties.Resources.help_elements_command;
            this.ButtonXHelp.Location = new System.Drawing.Point(83, 3);
            this.ButtonXHelp.Name = "ButtonXHelp";
            this.ButtonXHelp.Size = new System.Drawing.Size(34, 33);
            this.ButtonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXHelp.TabIndex = 20;
            this.ButtonXHelp.TabStop = false;
            this.ButtonXHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // buttonXUpdate
            // 
            this.buttonXUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXUpdate.Image = global::RhinoGold.Properties.Resources.update_elements_command;
            this.buttonXUpdate.Location = new System.Drawing.Point(123, 3);
            this.buttonXUpdate.Name = "buttonXUpdate";
            this.buttonXUpdate.Size = new System.Drawing.Size(33, 33);
            this.buttonXUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXUpdate.TabIndex = 21;
            this.buttonXUpdate.Click += new System.EventHandler(this.ButtonXUpdateClick);
            // 
            // selectGeometry_Boundary
            // 
            this.selectGeometry_Boundary.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry_Boundary.BackgroundImage = global::RhinoGold.Properties.Resources.azure_boundaryCurve_selectOption;
            this.selectGeometry_Boundary.BailCurve = null;
            this.selectGeometry_Boundary.BaseCurve = null;
            this.selectGeometry_Boundary.ChannelProfile = null;
            this.selectGeometry_Boundary.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry_Boundary.CustomDisplayText = null;
            this.selectGeometry_Boundary.CustomToolTipBottomLeftText = null;
            this.selectGeometry_Boundary.CustomToolTipBottomRightText = null;
            this.selectGeometry_Boundary.CustomToolTipMainText = null;
            this.selectGeometry_Boundary.CustomToolTipTopLeftText = null;
            this.selectGeometry_Boundary.CustomToolTipTopRightText = null;
            this.selectGeometry_Boundary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry_Boundary.Flash = true;
            this.selectGeometry_Boundary.Flip = false;
            this.selectGeometry_Boundary.GemTemplate = null;
            this.selectGeometry_Boundary.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectGeometry_Boundary.HideElements = false;
            this.selectGeometry_Boundary.HideMainButton = false;
            this.selectGeometry_Boundary.ImagePath = null;
            this.selectGeometry_Boundary.IsSelecting = false;
            this.selectGeometry_Boundary.LoadDefaultElement = true;
            this.selectGeometry_Boundary.Location = new System.Drawing.Point(761, 3);
            this.selectGeometry_Boundary.LockElements = false;
            this.selectGeometry_Boundary.Material = null;
            this.selectGeometry_Boundary.Name = "selectGeometry_Boundary";
            this.selectGeometry_Boundary.Profile = null;
            this.selectGeometry_Boundary.QuantityInterval = false;
            this.selectGeometry_Boundary.QuantityToSelect = ((uint)(0u));
            this.selectGeometry_Boundary.Required = false;
            this.selectGeometry_Boundary.RhinoMold = false;
            this.selectGeometry_Boundary.SecondRing = null;
            this.selectGeometry_Boundary.ShankCurve = null;
            this.selectGeometry_Boundary.ShowAddButton = false;
            this.selectGeometry_Boundary.ShowFlipButton = false;
            this.selectGeometry_Boundary.ShowTextInViewport = true;
            this.selectGeometry_Boundary.SideCurve = null;
            this.selectGeometry_Boundary.SignetTopCurve = null;
            this.selectGeometry_Boundary.Size = new System.Drawing.Size(375, 84);
            this.selectGeometry_Boundary.SubObjectSelection = false;
            this.selectGeometry_Boundary.TabIndex = 15;
            this.selectGeometry_Boundary.Texture = null;
            this.selectGeometry_Boundary.WorkAsButton = true;
            this.selectGeometry_Boundary.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry_Boundary_SelectedGeometry);
            // 
            // selectGeometry_Surface
            // 
            this.selectGeometry_Surface.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry_Surface.BackgroundImage = global::RhinoGold.Properties.Resources.azure_surface_selectOption;
            this.selectGeometry_Surface.BailCurve = null;
            this.selectGeometry_Surface.BaseCurve = null;
            this.selectGeometry_Surface.ChannelProfile = null;
            this.selectGeometry_Surface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry_Surface.CustomDisplayText = null;
            this.selectGeometry_Surface.CustomToolTipBottomLeftText = null;
            this.selectGeometry_Surface.CustomToolTipBottomRightText = null;
            this.selectGeometry_Surface.CustomToolTipMainText = null;
            this.selectGeometry_Surface.CustomToolTipTopLeftText = null;
            this.selectGeometry_Surface.CustomToolTipTopRightText = null;
            this.selectGeometry_Surface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry_Surface.Flash = true;
            this.selectGeometry_Surface.Flip = false;
            this.selectGeometry_Surface.GemTemplate = null;
            this.selectGeometry_Surface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectGeometry_Surface.HideElements = false;
            this.selectGeometry_Surface.HideMainButton = false;
            this.selectGeometry_Surface.ImagePath = null;
            this.selectGeometry_Surface.IsSelecting = false;
            this.selectGeometry_Surface.LoadDefaultElement = true;
            this.selectGeometry_Surface.Location = new System.Drawing.Point(382, 3);
            this.selectGeometry_Surface.LockElements = false;
            this.selectGeometry_Surface.Material = null;
            this.selectGeometry_Surface.Name = "selectGeometry_Surface";
            this.selectGeometry_Surface.Profile = null;
            this.selectGeometry_Surface.QuantityInterval = false;
            this.selectGeometry_Surface.QuantityToSelect = ((uint)(1u));
            this.selectGeometry_Surface.Required = true;
            this.selectGeometry_Surface.RhinoMold = false;
            this.selectGeometry_Surface.SecondRing = null;
            this.selectGeometry_Surface.ShankCurve = null;
            this.selectGeometry_Surface.ShowAddButton = false;
            this.selectGeometry_Surface.ShowFlipButton = false;
            this.selectGeometry_Surface.ShowTextInViewport = true;
            this.selectGeometry_Surface.SideCurve = null;
            this.selectGeometry_Surface.SignetTopCurve = null;
            this.selectGeometry_Surface.Size = new System.Drawing.Size(373, 84);
            this.selectGeometry_Surface.SubObjectSelection = false;
            this.selectGeometry_Surface.TabIndex = 14;
            this.selectGeometry_Surface.Texture = null;
            this.selectGeometry_Surface.WorkAsButton = true;
            this.selectGeometry_Surface.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry_Surface_SelectedGeometry);
            // 
            // selectGeometry_Elements
            // 
            this.selectGeometry_Elements.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry_Elements.BackgroundImage = global::RhinoGold.Properties.Resources.azure_elements_selectOption;
            this.selectGeometry_Elements.BailCurve = null;
            this.selectGeometry_Elements.BaseCurve = null;
            this.selectGeometry_Elements.ChannelProfile = null;
            this.selectGeometry_Elements.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry_Elements.CustomDisplayText = null;
            this.selectGeometry_Elements.CustomToolTipBottomLeftText = null;
            this.selectGeometry_Elements.CustomToolTipBottomRightText = null;
            this.selectGeometry_Elements.CustomToolTipMainText = null;
            this.selectGeometry_Elements.CustomToolTipTopLeftText = null;
            this.selectGeometry_Elements.CustomToolTipTopRightText = null;
            this.selectGeometry_Elements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry_Elements.Flash = true;
            this.selectGeometry_Elements.Flip = false;
            this.selectGeometry_Elements.GemTemplate = null;
            this.selectGeometry_Elements.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectGeometry_Elements.HideElements = false;
            this.selectGeometry_Elements.HideMainButton = false;
            this.selectGeometry_Elements.ImagePath = null;
            this.selectGeometry_Elements.IsSelecting = false;
            this.selectGeometry_Elements.LoadDefaultElement = true;
            this.selectGeometry_Elements.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry_Elements.LockElements = false;
            this.selectGeometry_Elements.Material = null;
            this.selectGeometry_Elements.Name = "selectGeometry_Elements";
            this.selectGeometry_Elements.Profile = null;
            this.selectGeometry_Elements.QuantityInterval = false;
            this.selectGeometry_Elements.QuantityToSelect = ((uint)(0u));
            this.selectGeometry_Elements.Required = true;
            this.selectGeometry_Elements.RhinoMold = false;
            this.selectGeometry_Elements.SecondRing = null;
            this.selectGeometry_Elements.ShankCurve = null;
            this.selectGeometry_Elements.ShowAddButton = false;
            this.selectGeometry_Elements.ShowFlipButton = false;
            this.selectGeometry_Elements.ShowTextInViewport = true;
            this.selectGeometry_Elements.SideCurve = null;
            this.selectGeometry_Elements.SignetTopCurve = null;
            this.selectGeometry_Elements.Size = new System.Drawing.Size(373, 84);
            this.selectGeometry_Elements.SubObjectSelection = false;
            this.selectGeometry_Elements.TabIndex = 12;
            this.selectGeometry_Elements.Texture = null;
            this.selectGeometry_Elements.WorkAsButton = false;
            this.selectGeometry_Elements.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry_Elements_SelectedGeometry);
            // 
            // panel_SelectGeometryControls
            // 
            this.panel_SelectGeometryControls.Controls.Add(this.tableLayoutPanel_SelectGeometryControls);
            this.panel_SelectGeometryControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SelectGeometryControls.Location = new System.Drawing.Point(0, 0);
            this.panel_SelectGeometryControls.Margin = new System.Windows.Forms.Padding(5);
            this.panel_SelectGeometryControls.Name = "panel_SelectGeometryControls";
            this.panel_SelectGeometryControls.Padding = new System.Windows.Forms.Padding(5);
            this.panel_SelectGeometryControls.Size = new System.Drawing.Size(1149, 100);
            this.panel_SelectGeometryControls.TabIndex = 13;
            // 
            // tableLayoutPanel_SelectGeometryControls
            // 
            this.tableLayoutPanel_SelectGeometryControls.ColumnCount = 3;
            this.tableLayoutPanel_SelectGeometryControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SelectGeometryControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SelectGeometryControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SelectGeometryControls.Controls.Add(this.selectGeometry_Boundary, 0, 0);
            this.tableLayoutPanel_SelectGeometryControls.Controls.Add(this.selectGeometry_Surface, 0, 0);
            this.tableLayoutPanel_SelectGeometryControls.Controls.Add(this.selectGeometry_Elements, 0, 0);
            this.tableLayoutPanel_SelectGeometryControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_SelectGeometryControls.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel_SelectGeometryControls.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel_SelectGeometryControls.Name = "tableLayoutPanel_SelectGeometryControls";
            this.tableLayoutPanel_SelectGeometryControls.RowCount = 1;
            this.tableLayoutPanel_SelectGeometryControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SelectGeometryControls.Size = new System.Drawing.Size(1139, 90);
            this.tableLayoutPanel_SelectGeometryControls.TabIndex = 16;
            // 
            // tabControlAzure
            // 
            this.tabControlAzure.BackColor = System.Drawing.Color.Gray;
            this.tabControlAzure.CanReorderTabs = true;
            this.tabControlAzure.Controls.Add(this.tabControlPanelParameters);
            this.tabControlAzure.Controls.Add(this.tabControlPanelGemCutters);
            this.tabControlAzure.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlAzure.Location = new System.Drawing.Point(0, 100);
            this.tabControlAzure.Name = "tabControlAzure";
            this.tabControlAzure.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlAzure.SelectedTabIndex = 1;
            this.tabControlAzure.Size = new System.Drawing.Size(1149, 245);
            this.tabControlAzure.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControlAzure.TabIndex = 1;
            this.tabControlAzure.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlAzure.Tabs.Add(this.tabItem_Elements);
            this.tabControlAzure.Tabs.Add(this.tabItem_GemCutters);
            this.tabControlAzure.Text = "tabControl1";
            // 
            // tabControlPanelParameters
            // 
            this.tabControlPanelParameters.AutoScroll = true;
            this.tabControlPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabControlPanelParameters.Controls.Add(this.tableLayoutPanel_MaximumCutterHeightParameter);
            this.tabControlPanelParameters.Controls.Add(this.tableLayoutPanel_CutterInclinationParameter);
            this.tabControlPanelParameters.Controls.Add(this.tableLayoutPanel_BottomVertexDistanceParameter);
            this.tabControlPanelParameters.Controls.Add(this.tableLayoutPanel_BorderCurveDistanceParameter);
            this.tabControlPanelParameters.Controls.Add(this.tableLayoutPanel_WallDistanceParameter);
            this.tabControlPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelParameters.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelParameters.Name = "tabControlPanelParameters";
            this.tabControlPanelParameters.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelParameters.Size = new System.Drawing.Size(1149, 204);
            this.tabControlPanelParameters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelParameters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelParameters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelParameters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelParameters.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelParameters.Style.GradientAngle = 90;
            this.tabControlPanelParameters.TabIndex = 1;
            this.tabControlPanelParameters.TabItem = this.tabItem_Elements;
            // 
            // tableLayoutPanel_MaximumCutterHeightParameter
            // 
            this.tableLayoutPanel_MaximumCutterHeightParameter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_MaximumCutterHeightParameter.ColumnCount = 2;
            this.tableLayoutPanel_MaximumCutterHeightParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_MaximumCutterHeightParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_MaximumCutterHeightParameter.Controls.Add(this.azureMaximumCutterHeightPictureBox, 0, 0);
            this.tableLayoutPanel_MaximumCutterHeightParameter.Controls.Add(this.numericUpDown_MaximumCutterHeight, 1, 0);
            this.tableLayoutPanel_MaximumCutterHeightParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_MaximumCutterHeightParameter.Location = new System.Drawing.Point(1, 161);
            this.tableLayoutPanel_MaximumCutterHeightParameter.MinimumSize = new System.Drawing.Size(0, 40);
            this.tableLayoutPanel_MaximumCutterHeightParameter.Name = "tableLayoutPanel_MaximumCutterHeightParameter";
            this.tableLayoutPanel_MaximumCutterHeightParameter.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel_MaximumCutterHeightParameter.RowCount = 1;
            this.tableLayoutPanel_MaximumCutterHeightParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_MaximumCutterHeightParameter.Size = new System.Drawing.Size(1147, 40);
            this.tableLayoutPanel_MaximumCutterHeightParameter.TabIndex = 177;
            // 
            // azureMaximumCutterHeightPictureBox
            // 
            this.azureMaximumCutterHeightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azureMaximumCutterHeightPictureBox.Image = global::RhinoGold.Properties.Resources.azureCutters_maximumCutterHeight;
            this.azureMaximumCutterHeightPictureBox.Location = new System.Drawing.Point(4, 4);
            this.azureMaximumCutterHeightPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.azureMaximumCutterHeightPictureBox.Name = "azureMaximumCutterHeightPictureBox";
            this.azureMaximumCutterHeightPictureBox.Size = new System.Drawing.Size(40, 32);
            this.azureMaximumCutterHeightPictureBox.TabIndex = 12;
            this.azureMaximumCutterHeightPictureBox.TabStop = false;
            // 
            // tableLayoutPanel_CutterInclinationParameter
            // 
            this.tableLayoutPanel_CutterInclinationParameter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_CutterInclinationParameter.ColumnCount = 2;
            this.tableLayoutPanel_CutterInclinationParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_CutterInclinationParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_CutterInclinationParameter.Controls.Add(this.azureCutterInclinationPictureBox, 0, 0);
            this.tableLayoutPanel_CutterInclinationParameter.Controls.Add(this.numericUpDown_cutterInclination, 1, 0);
            this.tableLayoutPanel_CutterInclinationParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_CutterInclinationParameter.Location = new System.Drawing.Point(1, 121);
            this.tableLayoutPanel_CutterInclinationParameter.MinimumSize = new System.Drawing.Size(0, 40);
            this.tableLayoutPanel_CutterInclinationParameter.Name = "tableLayoutPanel_CutterInclinationParameter";
            this.tableLayoutPanel_CutterInclinationParameter.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel_CutterInclinationParameter.RowCount = 1;
            this.tableLayoutPanel_CutterInclinationParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_CutterInclinationParameter.Size = new System.Drawing.Size(1147, 40);
            this.tableLayoutPanel_CutterInclinationParameter.TabIndex = 175;
            // 
            // azureCutterInclinationPictureBox
            // 
            this.azureCutterInclinationPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azureCutterInclinationPictureBox.Image = global::RhinoGold.Properties.Resources.azureCutters_cutterInclination;
            this.azureCutterInclinationPictureBox.Location = new System.Drawing.Point(4, 4);
            this.azureCutterInclinationPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.azureCutterInclinationPictureBox.Name = "azureCutterInclinationPictureBox";
            this.azureCutterInclinationPictureBox.Size = new System.Drawing.Size(40, 32);
            this.azureCutterInclinationPictureBox.TabIndex = 5;
            this.azureCutterInclinationPictureBox.TabStop = false;
            // 
            // tableLayoutPanel_BottomVertexDistanceParameter
            // 
            this.tableLayoutPanel_BottomVertexDistanceParameter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_BottomVertexDistanceParameter.ColumnCount = 2;
            this.tableLayoutPanel_BottomVertexDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_BottomVertexDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_BottomVertexDistanceParameter.Controls.Add(this.numericUpDown_bottomVertexDistance, 1, 0);
            this.tableLayoutPanel_BottomVertexDistanceParameter.Controls.Add(this.azureBottomVertexDistancePictureBox, 0, 0);
            this.tableLayoutPanel_BottomVertexDistanceParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_BottomVertexDistanceParameter.Location = new System.Drawing.Point(1, 81);
            this.tableLayoutPanel_BottomVertexDistanceParameter.MinimumSize = new System.Drawing.Size(0, 40);
            this.tableLayoutPanel_BottomVertexDistanceParameter.Name = "tableLayoutPanel_BottomVertexDistanceParameter";
            this.tableLayoutPanel_BottomVertexDistanceParameter.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel_BottomVertexDistanceParameter.RowCount = 1;
            this.tableLayoutPanel_BottomVertexDistanceParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_BottomVertexDistanceParameter.Size = new System.Drawing.Size(1147, 40);
            this.tableLayoutPanel_BottomVertexDistanceParameter.TabIndex = 176;
            // 
            // azureBottomVertexDistancePictureBox
            // 
            this.azureBottomVertexDistancePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azureBottomVertexDistancePictureBox.Image = global::RhinoGold.Properties.Resources.azureCutters_bottom_vertex_distance;
            this.azureBottomVertexDistancePictureBox.Location = new System.Drawing.Point(4, 4);
            this.azureBottomVertexDistancePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.azureBottomVertexDistancePictureBox.Name = "azureBottomVertexDistancePictureBox";
            this.azureBottomVertexDistancePictureBox.Size = new System.Drawing.Size(40, 32);
            this.azureBottomVertexDistancePictureBox.TabIndex = 4;
            this.azureBottomVertexDistancePictureBox.TabStop = false;
            // 
            // tableLayoutPanel_BorderCurveDistanceParameter
            // 
            this.tableLayoutPanel_BorderCurveDistanceParameter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_BorderCurveDistanceParameter.ColumnCount = 2;
            this.tableLayoutPanel_BorderCurveDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_BorderCurveDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_BorderCurveDistanceParameter.Controls.Add(this.azureBorderCurveDistancePictureBox, 0, 0);
            this.tableLayoutPanel_BorderCurveDistanceParameter.Controls.Add(this.numericUpDown_border_curve_distance, 1, 0);
            this.tableLayoutPanel_BorderCurveDistanceParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_BorderCurveDistanceParameter.Location = new System.Drawing.Point(1, 41);
            this.tableLayoutPanel_BorderCurveDistanceParameter.MinimumSize = new System.Drawing.Size(0, 40);
            this.tableLayoutPanel_BorderCurveDistanceParameter.Name = "tableLayoutPanel_BorderCurveDistanceParameter";
            this.tableLayoutPanel_BorderCurveDistanceParameter.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel_BorderCurveDistanceParameter.RowCount = 1;
            this.tableLayoutPanel_BorderCurveDistanceParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_BorderCurveDistanceParameter.Size = new System.Drawing.Size(1147, 40);
            this.tableLayoutPanel_BorderCurveDistanceParameter.TabIndex = 178;
            // 
            // azureBorderCurveDistancePictureBox
            // 
            this.azureBorderCurveDistancePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azureBorderCurveDistancePictureBox.Image = global::RhinoGold.Properties.Resources.azureCutters_border_curve_distance;
            this.azureBorderCurveDistancePictureBox.Location = new System.Drawing.Point(4, 4);
            this.azureBorderCurveDistancePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.azureBorderCurveDistancePictureBox.Name = "azureBorderCurveDistancePictureBox";
            this.azureBorderCurveDistancePictureBox.Size = new System.Drawing.Size(40, 32);
            this.azureBorderCurveDistancePictureBox.TabIndex = 5;
            this.azureBorderCurveDistancePictureBox.TabStop = false;
            // 
            // tableLayoutPanel_WallDistanceParameter
            // 
            this.tableLayoutPanel_WallDistanceParameter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_WallDistanceParameter.ColumnCount = 2;
            this.tableLayoutPanel_WallDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_WallDistanceParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_WallDistanceParameter.Controls.Add(this.azureWallThicknessPictureBox, 0, 0);
            this.tableLayoutPanel_WallDistanceParameter.Controls.Add(this.numericUpDown_wallDistance, 1, 0);
            this.tableLayoutPanel_WallDistanceParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_WallDistanceParameter.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel_WallDistanceParameter.MinimumSize = new System.Drawing.Size(0, 40);
            this.tableLayoutPanel_WallDistanceParameter.Name = "tableLayoutPanel_WallDistanceParameter";
            this.tableLayoutPanel_WallDistanceParameter.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel_WallDistanceParameter.RowCount = 1;
            this.tableLayoutPanel_WallDistanceParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_WallDistanceParameter.Size = new System.Drawing.Size(1147, 40);
            this.tableLayoutPanel_WallDistanceParameter.TabIndex = 179;
            // 
            // azureWallThicknessPictureBox
            // 
            this.azureWallThicknessPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.azureWallThicknessPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azureWallThicknessPictureBox.Image = global::RhinoGold.Properties.Resources.azureCutters_wallThickness;
            this.azureWallThicknessPictureBox.Location = new System.Drawing.Point(4, 4);
            this.azureWallThicknessPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.azureWallThicknessPictureBox.Name = "azureWallThicknessPictureBox";
            this.azureWallThicknessPictureBox.Size = new System.Drawing.Size(40, 32);
            this.azureWallThicknessPictureBox.TabIndex = 5;
            this.azureWallThicknessPictureBox.TabStop = false;
            // 
            // tabItem_Elements
            // 
            this.tabItem_Elements.AttachedControl = this.tabControlPanelParameters;
            this.tabItem_Elements.Image = global::RhinoGold.Properties.Resources.advanced_elements_tab_margin;
            this.tabItem_Elements.Name = "tabItem_Elements";
            this.tabItem_Elements.Text = "tabItem1";
            // 
            // tabControlPanelGemCutters
            // 
            this.tabControlPanelGemCutters.AutoScroll = true;
            this.tabControlPanelGemCutters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabControlPanelGemCutters.Controls.Add(this.tabControlMain);
            this.tabControlPanelGemCutters.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelGemCutters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelGemCutters.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelGemCutters.Name = "tabControlPanelGemCutters";
            this.tabControlPanelGemCutters.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelGemCutters.Size = new System.Drawing.Size(1132, 273);
            this.tabControlPanelGemCutters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelGemCutters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelGemCutters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelGemCutters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelGemCutters.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelGemCutters.Style.GradientAngle = 90;
            this.tabControlPanelGemCutters.TabIndex = 5;
            this.tabControlPanelGemCutters.TabItem = this.tabItem_GemCutters;
            // 
            // tabControlMain
            // 
            this.tabControlMain.BackColor = System.Drawing.Color.DarkGray;
            this.tabControlMain.CanReorderTabs = false;
            this.tabControlMain.Controls.Add(this.tabControlPanelElements);
            this.tabControlMain.Controls.Add(this.tabControlPanelPresets);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(1, 1);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlMain.SelectedTabIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1130, 271);
            this.tabControlMain.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tabItemElements);
            this.tabControlMain.Tabs.Add(this.tabItemPresets);
            this.tabControlMain.Text = "tabControl1";
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.AutoScroll = true;
            this.tabControlPanelElements.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabControlPanelElements.Controls.Add(this.listViewElements);
            this.tabControlPanelElements.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.MinimumSize = new System.Drawing.Size(100, 100);
            this.tabControlPanelElements.Name = "tabControlPanelElements";
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1130, 230);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            this.tabControlPanelElements.TabIndex = 1;
            this.tabControlPanelElements.TabItem = this.tabItemElements;
            // 
            // listViewElements
            // 
            this.listViewElements.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewElements.BackColor = System.Drawing.Color.DarkGray;
            this.listViewElements.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewElements.HideSelection = false;
            this.listViewElements.LabelWrap = false;
            this.listViewElements.LargeImageList = this.imageListElements;
            this.listViewElements.Location = new System.Drawing.Point(1, 1);
            this.listViewElements.MultiSelect = false;
            this.listViewElements.Name = "listViewElements";
            this.listViewElements.Size = new System.Drawing.Size(1128, 228);
            this.listViewElements.TabIndex = 0;
            this.listViewElements.UseCompatibleStateImageBehavior = false;
            this.listViewElements.DoubleClick += new System.EventHandler(this.listv_EleMentsDoubleClick);
            // 
            // imageListElements
            // 
            this.imageListElements.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListElements.ImageSize = new System.Drawing.Size(100, 100);
            this.imageListElements.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabItemElements
            // 
            this.tabItemElements.AttachedControl = this.tabControlPanelElements;
            this.tabItemElements.Image = global::RhinoGold.Properties.Resources.elements_tab_margin;
            this.tabItemElements.Name = "tabItemElements";
            this.tabItemElements.Text = "tabItem1";
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.AutoScroll = true;
            this.tabControlPanelPresets.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabControlPanelPresets.Controls.Add(this.listView_Presets);
            this.tabControlPanelPresets.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelPresets.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelPresets.MinimumSize = new System.Drawing.Size(100, 100);
            this.tabControlPanelPresets.Name = "tabControlPanelPresets";
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1130, 230);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            this.tabControlPanelPresets.TabIndex = 5;
            this.tabControlPanelPresets.TabItem = this.tabItemPresets;
            // 
            // listView_Presets
            // 
            this.listView_Presets.BackColor = System.Drawing.Color.DarkGray;
            this.listView_Presets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Presets.LargeImageList = this.imageListPresets;
            this.listView_Presets.Location = new System.Drawing.Point(1, 1);
            this.listView_Presets.MultiSelect = false;
            this.listView_Presets.Name = "listView_Presets";
            this.listView_Presets.Size = new System.Drawing.Size(1128, 228);
            this.listView_Presets.TabIndex = 0;
            this.listView_Presets.UseCompatibleStateImageBehavior = false;
            this.listView_Presets.DoubleClick += new System.EventHandler(this.listv_PresetsDoubleClick);
            // 
            // imageListPresets
            // 
            this.imageListPresets.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListPresets.ImageSize = new System.Drawing.Size(100, 100);
            this.imageListPresets.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabItemPresets
            // 
            this.tabItemPresets.AttachedControl = this.tabControlPanelPresets;
            this.tabItemPresets.Image = global::RhinoGold.Properties.Resources.user_elements_tab_margin;
            this.tabItemPresets.Name = "tabItemPresets";
            this.tabItemPresets.Text = "tabItem2";
            // 
            // tabItem_GemCutters
            // 
            this.tabItem_GemCutters.AttachedControl = this.tabControlPanelGemCutters;
            this.tabItem_GemCutters.Image = global::RhinoGold.Properties.Resources.gemsAndCuttersTab2;
            this.tabItem_GemCutters.Name = "tabItem_GemCutters";
            this.tabItem_GemCutters.Text = "tabItem1";
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.panel_progressBarX);
            this.panel.Controls.Add(this.tabControlAzure);
            this.panel.Controls.Add(this.panel_SelectGeometryControls);
            this.panel.Location = new System.Drawing.Point(2, 19);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1149, 614);
            this.panel.TabIndex = 19;
            // 
            // AzureCuttersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelFooterButtons);
            this.Controls.Add(this.panel);
            this.Name = "AzureCuttersControl";
            this.Size = new System.Drawing.Size(1153, 674);
            this.Load += new System.EventHandler(this.LoadPreSelect);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelFooterButtons, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wallDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border_curve_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bottomVertexDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cutterInclination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MaximumCutterHeight)).EndInit();
            this.panel_progressBarX.ResumeLayout(false);
            this.tableLayoutPanelFooterButtons.ResumeLayout(false);
            this.panel_SelectGeometryControls.ResumeLayout(false);
            this.tableLayoutPanel_SelectGeometryControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAzure)).EndInit();
            this.tabControlAzure.ResumeLayout(false);
            this.tabControlPanelParameters.ResumeLayout(false);
            this.tableLayoutPanel_MaximumCutterHeightParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.azureMaximumCutterHeightPictureBox)).EndInit();
            this.tableLayoutPanel_CutterInclinationParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.azureCutterInclinationPictureBox)).EndInit();
            this.tableLayoutPanel_BottomVertexDistanceParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.azureBottomVertexDistancePictureBox)).EndInit();
            this.tableLayoutPanel_BorderCurveDistanceParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.azureBorderCurveDistancePictureBox)).EndInit();
            this.tableLayoutPanel_WallDistanceParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.azureWallThicknessPictureBox)).EndInit();
            this.tabControlPanelGemCutters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelPresets.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows stage and progress text. Its Click event cancels a running preset job.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarXAzure;
        private System.Windows.Forms.Panel panel_progressBarX;
        private System.Windows.Forms.NumericUpDown numericUpDown_wallDistance;
        private System.Windows.Forms.NumericUpDown numericUpDown_border_curve_distance;
        private System.Windows.Forms.NumericUpDown numericUpDown_bottomVertexDistance;
        private System.Windows.Forms.NumericUpDown numericUpDown_cutterInclination;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFooterButtons;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Elements;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Surface;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Boundary;
        private System.Windows.Forms.Panel panel_SelectGeometryControls;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SelectGeometryControls;
        private DevComponents.DotNetBar.ButtonX ButtonXOk;
        private DevComponents.DotNetBar.ButtonX ButtonXCancel;
        private DevComponents.DotNetBar.ButtonX ButtonXHelp;
        private DevComponents.DotNetBar.ButtonX buttonXUpdate;
        private System.Windows.Forms.NumericUpDown numericUpDown_MaximumCutterHeight;
        private DevComponents.DotNetBar.TabItem tabItem_GemCutters;
        private DevComponents.DotNetBar.TabItem tabItem_Elements;
        protected DevComponents.DotNetBar.TabControl tabControlMain;
        protected DevComponents.DotNetBar.TabControlPanel tabControlPanelElements;
        protected System.Windows.Forms.ListView listViewElements;
        protected DevComponents.DotNetBar.TabItem tabItemElements;
        protected DevComponents.DotNetBar.TabControlPanel tabControlPanelPresets;
        private System.Windows.Forms.ListView listView_Presets;
        protected DevComponents.DotNetBar.TabItem tabItemPresets;
        protected DevComponents.DotNetBar.TabControlPanel tabControlPanelGemCutters;
        protected System.Windows.Forms.ImageList imageListElements;
        protected System.Windows.Forms.ImageList imageListPresets;
        protected DevComponents.DotNetBar.TabControl tabControlAzure;
        protected DevComponents.DotNetBar.TabControlPanel tabControlPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_MaximumCutterHeightParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_BottomVertexDistanceParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_CutterInclinationParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_BorderCurveDistanceParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_WallDistanceParameter;
        private System.Windows.Forms.PictureBox azureMaximumCutterHeightPictureBox;
        private System.Windows.Forms.PictureBox azureCutterInclinationPictureBox;
        private System.Windows.Forms.PictureBox azureBottomVertexDistancePictureBox;
        private System.Windows.Forms.PictureBox azureBorderCurveDistancePictureBox;
        private System.Windows.Forms.PictureBox azureWallThicknessPictureBox;
        private System.Windows.Forms.Panel panel;
        /// <summary>
        /// Holds the designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
