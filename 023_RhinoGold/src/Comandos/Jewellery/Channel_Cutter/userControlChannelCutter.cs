/*
 * Builds a channel cutter for a row of selected gems and, optionally, a set of in-line prongs
 * between them, with a live viewport preview and an internal undo/redo history. The Load handler
 * creates the ChannelCutterModel, hooks the display pipeline and loads any preselected gems. From
 * then on, gem, brep, numeric and switch events rebuild the model or the prong set and redraw.
 * Parameter edits and prong edits are pushed as snapshots onto one stack, which the undo and redo
 * buttons replay through RestoreState. The clearingData flag mutes the value-changed handlers
 * while code writes into the fields, so those writes are not recorded. KillControl unhooks the
 * display and, on OK, writes the cutter, the boolean result and the prongs into the active
 * document inside one undo record.
 */
using DevComponents.DotNetBar;
using Extension_Library;
using Icons;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.ChannelCutter;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.Channel_Cutter
{
    public class UserControlChannelCutter : MainRhinoGoldUserControl
    {
        #region Variables
        /// <summary>
        /// Holds two kinds of snapshot, ChannelCutterParameters and
        /// List&lt;ProngsInLineRestoreParam&gt;; RestoreState picks its branch by the type of the
        /// current entry. The history is reset whenever the gems or the brep to cut are picked
        /// again.
        /// </summary>
        private readonly UndooRedoStack<object> _undooRedoChannelStack;

        /// <summary>
        /// Created in the Load handler rather than the constructor; every handler that reads it,
        /// including the display callbacks, assumes Load has already run.
        /// </summary>
        private ChannelCutterModel _channelCutterManager;

        /// <summary>
        /// Copy of the selector's gems made by GemListCopier, handed to the cutter parameters and
        /// used to lay out the prongs; null until a gem selection arrives.
        /// </summary>
        private List<IGem> _gems;

        /// <summary>
        /// Eventos de eliminar -> limpiando controles
        /// </summary>
        bool clearingData;

        /// <summary>
        /// Shaded material for previewing the brep to cut or its cut result, taken from that
        /// document object's material when the brep is selected; null before then.
        /// </summary>
        private DisplayMaterial _gemDisplayMat;

        /// <summary>
        /// Current prong set; the code only creates one when more than two prong parameters exist,
        /// and every replacement disposes the old set and detaches its four handlers first.
        /// </summary>
        private ProngInLineSet _prongInLineSet;

        /// <summary>
        /// Guids this control hid in the document, used to show them again; ShowHideObjects
        /// replaces the list on each call, so it only keeps the last batch.
        /// </summary>
        private List<Guid> _hiddenObjs;

        #endregion

        #region Constructor

        public UserControlChannelCutter()
            : base(RGLocalization.Common.comChannelCutter)
        {
            // Created before InitializeComponent so the stack exists before any designer-wired
            // handler can push onto it.
            _undooRedoChannelStack = new UndooRedoStack<object>();
            InitializeComponent();

            // Needs the controls made by InitializeComponent, since it assigns tooltips to them.
            Initialize();
        }

        /// <summary>
        ///     KillControl override
        /// </summary>
        /// <param name="addToDoc"></param>
        public override void KillControl(bool addToDoc = true)
        {
            // Unhooks the three display callbacks added in the Load handler so the preview stops
            // drawing once the control closes.
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

            //Muestro los objetos que se ocultaron
            if (ElementsToCutter.Breps.Count > 0)
            {
                // Shows the brep to cut again, which the finished selection had hidden; this runs
                // on both OK and Cancel.
                RhinoDoc.ActiveDoc.Objects.Show(ElementsToCutter.BrepsID[0], true);
            }

            if (addToDoc)
            {
                // All document edits below go into one undo record, so a single undo in the host
                // removes the cutter, the replaced brep and the prongs together.
                var undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sChannelCutter);

                // Rebuilds from the current field values so the committed geometry matches what
                // the fields show.
                _channelCutterManager.SetNewParameters(GetChannelCutterParam());
                _channelCutterManager.RefreshCutter();

                if (_channelCutterManager.Cutter != null)
                {
                    // Without the boolean switch the cutter itself is the output.
                    if (!rbResult.Value)
                        RhinoDoc.ActiveDoc.Objects.Add(_channelCutterManager.Cutter);

                    // rbTransparent can only be on while rbResult is on (RbResult_ValueChanged
                    // clears it otherwise), so this adds a copy of the cutter next to the boolean
                    // result and never doubles the add above.
                    if (rbTransparent.Value)
                    {
                        RhinoDoc.ActiveDoc.Objects.Add(_channelCutterManager.Cutter);
                    }

                    if (rbResult.Value)
                    {
                        // Replaces the original brep with the cut result under the same id;
                        // skipped if that object is gone from the document or no result exists.
                        if (ElementsToCutter.BrepsID.Count > 0 && _channelCutterManager.ResultCut != null)
                        {
                            var o = RhinoDoc.ActiveDoc.Objects.Find(ElementsToCutter.BrepsID[0]);
                            if (o != null)
                            {
                                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(ElementsToCutter.BrepsID[0]), _channelCutterManager.ResultCut);
                            }
                        }
                    }
                    
                }

                // Prongs are committed only while the enable switch is on; all of them share one
                // new group, the metal material chosen in cutterColorSelectGeometry and the
                // current layer.
                if (_prongInLineSet != null && btEnableProngs.Value)
                {
                    var mat = cutterColorSelectGeometry.Material;
                    var materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(mat, true);

                    var attr = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    // The Guid suffix keeps the group name unique each time the command commits.
                    var name = RGLocalization.Localize.sProng_in_Line + Guid.NewGuid();

                    var groupIndex = RhinoDoc.ActiveDoc.Groups.Add(name);

                    attr.AddToGroup(groupIndex);
                    attr.MaterialIndex = materialIndex;
                    attr.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                    attr.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                    var prongs = _prongInLineSet.GetProngs();
                    foreach (var prong in prongs)
                    {
                        // Each prong is added as a ProngObject carrying its parameters, and the
                        // shared attributes are applied after the add through ModifyAttributes.
                        var prongObject = new ProngObject(prong.Brep(), prong.Parameters, Guid.Empty);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongObject, prongObject.BrepGeometry);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongObject, attr, true);
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
            }

            // On both OK and Cancel the prong set is disposed and its handlers detached, so no
            // further events reach this control.
            if (_prongInLineSet != null)
            {
                _prongInLineSet.Dispose();
                _prongInLineSet.OnChangeOneOfThemDiameters -= ProngsInLine_OnChangeOneOfThemDiameters;
                _prongInLineSet.OnChangeOneOfThemHeight -= ProngsInLine_OnChangeOneOfThemHeight;
                _prongInLineSet.OnChangeOneOfThemHeightUnderGirdle -= ProngsInLine_OnChangeOneOfThemHeightUnderGirdle;
                _prongInLineSet.OnChange -= _prongInLine_OnChange;
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Oculta o muestra los objetos en los listados de guid
        /// </summary>
        /// <param name="guids"></param>
        /// <param name="hideObject"></param>
        private void ShowHideObjects(List<Guid> guids, bool hideObject)
        {
            // The field is replaced before the loop, so when a caller passes _hiddenObjs itself
            // the loop still walks the old list and the field ends up empty after a show.
            _hiddenObjs = new List<Guid>();

            // A null list only resets the record and skips the redraw.
            if (guids == null)
                return;

            foreach (var f in guids)
            {
                if (hideObject)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(f, true);
                    _hiddenObjs.Add(f);
                }
                else
                    RhinoDoc.ActiveDoc.Objects.Show(f, true);
            }
            // Redraws just the active view.
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Crea un objeto con la informacion actual de los controles
        /// </summary>
        /// <returns></returns>
        private ChannelCutterParameters GetChannelCutterParam()
        {
            // Converts the four decimal fields to doubles around the current gem list; in the Load
            // handler this runs while _gems is still null.
            return new ChannelCutterParameters(_gems)
                {
                    DistanceOverGirdle = Convert.ToDouble(tbDistGirdle.Value),
                    DistanceUnderGirdle = Convert.ToDouble(tbDistSecGirdle.Value),
                    OffsetWidth = Convert.ToDouble(tbOffset.Value),
                    EndAndStartDistance = Convert.ToDouble(tbEndStartDist.Value)
                };
        }

        /// <summary>
        /// Writes a parameter snapshot back into the fields with clearingData set, so
        /// RestrictChannelCutterParameters ignores the resulting ValueChanged events and an undo
        /// does not record a new snapshot.
        /// </summary>
        private void SetChannelCutterParameters(ChannelCutterParameters channelCutterParameters)
        {
            clearingData = true;

            tbDistGirdle.Value = Convert.ToDecimal(channelCutterParameters.DistanceOverGirdle);
            tbDistSecGirdle.Value = Convert.ToDecimal(channelCutterParameters.DistanceUnderGirdle);
            tbOffset.Value = Convert.ToDecimal(channelCutterParameters.OffsetWidth);
            tbEndStartDist.Value = Convert.ToDecimal(channelCutterParameters.EndAndStartDistance);

            clearingData = false;
        }

        /// <summary>
        /// Comentarios para los controles
        /// </summary>
        private void Initialize()
        {
            // The two tab items show icons with empty text, so their tooltips carry the labels.
            tabItemChannelCutter.Tooltip = RGLocalization.Localize.sCutter;
            tabItemProngs.Tooltip = RGLocalization.Localize.sProngs;

            SetTopic(RGLocalization.Localize.sgems_channel_cutter);

            // One ToolTip instance serves every icon and button below: it shows after 500 ms and
            // stays 5000 ms.
            var tt = new System.Windows.Forms.ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true
                };

            tt.SetToolTip(pbEndStartDist, RGLocalization.Localize.sDist_from_end_start);
            tt.SetToolTip(pbDistGirdle, RGLocalization.Localize.sDist_over_G);
            tt.SetToolTip(pbDistSecGirdle, RGLocalization.Localize.sDist_under_G);
            tt.SetToolTip(pbOffset, RGLocalization.Localize.sOffset_rail);
            tt.SetToolTip(pbHeight, RGLocalization.Localize.sHeight);
            tt.SetToolTip(pbDiameter, RGLocalization.Localize.sDiameter);
            tt.SetToolTip(pbHeightUnderGirdle, RGLocalization.Localize.sHeight_under_Girdle);
            tt.SetToolTip(pbFlipEnds, RGLocalization.Localize.sFlip_ends);
            tt.SetToolTip(pbShowProngsDistance, RGLocalization.Localize.sShow_prongs_distance);
            tt.SetToolTip(pbCapHeight, RGLocalization.Localize.sCap_Height);
            tt.SetToolTip(pbEnableProngs, RGLocalization.Localize.sEnable_Prongs);
            tt.SetToolTip(pbRbResult, RGLocalization.Localize.sBoolean);
            tt.SetToolTip(pbRbTransparent, RGLocalization.Localize.sCopy_Cutter_to_Document);
            tt.SetToolTip(btnOk, RGLocalization.Localize.sOK);
            tt.SetToolTip(bthelp, RGLocalization.Localize.sHelp);
            tt.SetToolTip(btnCancel, RGLocalization.Localize.sCancel);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Lays one ProngInLineParams on each gem, oriented along a degree-3 curve interpolated
        /// through the gem centres. It returns an empty list for null input, fewer than two gems,
        /// or a failed interpolation. For example, 3 gems give 3 params; 2 gems also give 2 params,
        /// but LoadProngsInLine needs more than two, so no prong set is built.
        /// </summary>
        private static List<ProngInLineParams> CreateProngInLineParamsForInterpolatedCurve(List<IGem> gems)
        {
            var result = new List<ProngInLineParams>();

            if (gems == null || gems.Count < 2)
                return result;

            var points = gems.Select(g => g.GetPlane().Origin).ToList();

            if (points.Count < 2)
                return result;

            Curve curve;

            try
            {
                // Any exception from the interpolation is swallowed and yields the empty list.
                curve = Curve.CreateInterpolatedCurve(points, 3);
            }
            catch
            {
                return result;
            }

            foreach (var gem in gems)
            {
                // The prong height covers crown plus girdle; a crown of 0.5 and a girdle of 0.1
                // give 0.6.
                var height = gem.GetCrownZ() + gem.GetGirdleZ();
                var heightUnderGirdle = gem.GetPavillionZ();
                // A gem with no pavilion depth falls back to 10 % of its X size, e.g. width 4
                // gives 0.4.
                if (heightUnderGirdle <= 0)
                    heightUnderGirdle = gem.GetX() * 0.1; //estimate 10% of gem's width

                // An Unset plane from a failed lookup is passed on to ProngInLineParams unchanged.
                var vectorNormal = GetPlaneByTangent(gem, curve);

                var prongInLine = new ProngInLineParams(vectorNormal, gem.GetCurve(), gem.GetX(), height, heightUnderGirdle);

                result.Add(prongInLine);
            }

            return result;
        }

        /// <summary>
        /// Builds a plane at the gem origin whose X axis is the curve tangent at the closest curve
        /// point and whose Y axis is the gem's Z axis crossed with that tangent. It returns
        /// Plane.Unset for a null gem, a null or invalid curve, or a failed closest-point search.
        /// </summary>
        private static Plane GetPlaneByTangent(IGem gem, Curve curve)
        {
            if (gem == null || curve == null || !curve.IsValid)
                return Plane.Unset;

            var plane = gem.GetPlane();

            double t;
            if (!curve.ClosestPoint(plane.Origin, out t))
                return Plane.Unset;

            var vectorNewRho = RhinoObjects.GetTangent(curve, t);
            return new Plane(plane.Origin, vectorNewRho, Vector3d.CrossProduct(plane.ZAxis, vectorNewRho));
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Cuando cambio el tamaño del prong en muu punto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _prongInLine_OnChange(object sender, EventArgs e)
        {
            // Records a snapshot for any change raised inside the prong set;
            // AddChangesToChannelStack drops it if it equals the current entry.
            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());
        }

        /// <summary>
        /// This handler and the two after it copy a value reported by the prong set into its field;
        /// clearingData stops the field's own handler from recording the change and sending the
        /// value back.
        /// </summary>
        private void ProngsInLine_OnChangeOneOfThemDiameters(object sender, ProngsInLineEventArgs e)
        {
            clearingData = true;
            tbDiameter.Value = (decimal)(e.Valor);
            clearingData = false;
        }

        private void ProngsInLine_OnChangeOneOfThemHeight(object sender, ProngsInLineEventArgs e)
        {
            clearingData = true;
            tbHeight.Value = (decimal)(e.Valor);
            clearingData = false;
        }

        private void ProngsInLine_OnChangeOneOfThemHeightUnderGirdle(object sender, ProngsInLineEventArgs e)
        {
            clearingData = true;
            tbHeightUnderGirdle.Value = (decimal)(e.Valor);
            clearingData = false;
        }

        #region Redo Undo

        /// <summary>
        ///posible cambio de los parametros con redo/undo. cuando los cambie. uusar este metodo
        /// </summary>
        /// <param name="o"></param>
        private void AddChangesToChannelStack(object o)
        {
            // Only prong snapshots are deduplicated against the current entry, element by element;
            // parameter snapshots are always added.
            if (_undooRedoChannelStack.Current is List<ProngsInLineRestoreParam>
                && o is List<ProngsInLineRestoreParam>)
                if (IsTheSameStateProngInLine((List<ProngsInLineRestoreParam>)_undooRedoChannelStack.Current,
                                              (List<ProngsInLineRestoreParam>)o))
                    return;

            // The new entry becomes the current one; redo is then disabled below.
            _undooRedoChannelStack.Add(o);

            // The first entry is the baseline, so undo needs at least two entries.
            undoButton.Enabled = _undooRedoChannelStack.Count > 1;
            redoButton.Enabled = false;
        }

        #endregion Redo Undo

        #region Refresh Preview Geometries

        /// <summary>
        /// Actualiza el profile grafico de los prongs
        /// </summary>
        /// <param name="pilsp"></param>
        private void LoadProngsInLine(List<ProngInLineParams> pilsp)
        {
            //Elimino los prongs anteriores
            if (_prongInLineSet != null)
            {
                // The old set is disposed and set to null before any new one is built, so with too
                // few gems the prong handlers find null and return early.
                _prongInLineSet.Dispose();
                _prongInLineSet.OnChangeOneOfThemDiameters -= ProngsInLine_OnChangeOneOfThemDiameters;
                _prongInLineSet.OnChangeOneOfThemHeight -= ProngsInLine_OnChangeOneOfThemHeight;
                _prongInLineSet.OnChangeOneOfThemHeightUnderGirdle -= ProngsInLine_OnChangeOneOfThemHeightUnderGirdle;
                _prongInLineSet.OnChange -= _prongInLine_OnChange;
                _prongInLineSet = null;
            }

            // Needs more than two prongs, so a pair of gems gives no prong set.
            if (pilsp.Count > 2)
            {
                _prongInLineSet = new ProngInLineSet(pilsp);

                _prongInLineSet.OnChangeOneOfThemDiameters += new EventHandler<ProngsInLineEventArgs>(ProngsInLine_OnChangeOneOfThemDiameters);
                _prongInLineSet.OnChangeOneOfThemHeight += new EventHandler<ProngsInLineEventArgs>(ProngsInLine_OnChangeOneOfThemHeight);
                _prongInLineSet.OnChangeOneOfThemHeightUnderGirdle += new EventHandler<ProngsInLineEventArgs>(ProngsInLine_OnChangeOneOfThemHeightUnderGirdle);
                _prongInLineSet.OnChange += new EventHandler(_prongInLine_OnChange);

                // Pushes the current field values into the new set; each of these calls also
                // records a snapshot, and the null arguments are unused by the handlers.
                tbHeight_ValueChanged(null, null);
                tbHeightUnderGirdle_ValueChanged(null, null);
                tbDiameter_ValueChanged(null, null);

                //Al ser creado habilito o no el prong en base al estado del switch btEnableProngs
                _prongInLineSet.Enable(tabControlChannelCutter.SelectedTab == tabItemProngs && btEnableProngs.Value);
            }
        }

        /// <summary>
        /// El control del profile cambio el listado de gemas!!!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">lista de elementos creados para seleccionar</param>
        private void GemsAndCabochonSelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            //Toma las gemas seleccionadas
            _gems = GemListCopier.Copy(gemsAndCabochonSelectGeometry.IGems);

            //Crea la lista con los parametros de los prongInLines a realizar
            var pilsp = CreateProngInLineParamsForInterpolatedCurve(_gems);

            //Carga el profile grafico compuesto por dichos prongs
            LoadProngsInLine(pilsp);

            // Resetting after LoadProngsInLine discards the snapshots it just pushed, so undo
            // never steps back into a previous gem selection.
            _undooRedoChannelStack.Reset();

            undoButton.Enabled = false;
            redoButton.Enabled = false;

            // The model's parameter object receives the new gem list directly instead of through
            // SetNewParameters.
            _channelCutterManager.Param.ListGems = _gems;
            _channelCutterManager.RefreshCutter();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Deleting the brep to cut turns off and disables both output switches, since they need a
        /// brep, and shows again whatever this control hid.
        /// </summary>
        private void CutterObjectsSelectGeometry_DeletedGeometry(Object sender, EventArgs e)
        {
            //deshabilito los controles
            rbResult.Value = false;
            rbResult.Enabled = false;
            rbTransparent.Value = false;
            rbTransparent.Enabled = false;

            if (_hiddenObjs != null && _hiddenObjs.Any())
                ShowHideObjects(_hiddenObjs, false);
        }

        /// <summary>
        /// The selected brep is hidden in the document because OnPostDrawObjects draws it, or its
        /// cut result, as the preview.
        /// </summary>
        private void CutterObjectsSelectGeometry_FinishSelecting(object sender, EventArgs e)
        {
            if (ElementsToCutter.Breps.Count > 0)
            {
                rbResult.Enabled = true; //Permito la boolean que creara el corte a partir del objeto a cortar
                ShowHideObjects(new List<Guid> { ElementsToCutter.BrepsID[0] }, true);
            }
        }

        /// <summary>
        /// A new brep to cut clears the undo history; the preview material is copied from the
        /// document object before the brep is handed to the model.
        /// </summary>
        private void CutterObjectsSelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            _undooRedoChannelStack.Reset();

            if (ElementsToCutter.Breps.Count > 0)
            {
                _gemDisplayMat =
                    new DisplayMaterial(Rhino.RhinoDoc.ActiveDoc.Objects
                                            .Find(ElementsToCutter.BrepsID[0]).GetMaterial(false));

                _channelCutterManager.Cut = ElementsToCutter.Breps[0];
            }

            // The refresh runs even when nothing is selected, so the model rebuilds with whatever
            // Cut it holds.
            _channelCutterManager.RefreshCutter();
        }

        /// <summary>
        /// Shows the brep again while the user picks, so it can be clicked in the viewport.
        /// </summary>
        private void CutterObjectsSelectGeometry_StartSelecting(object sender, EventArgs e)
        {
            if (ElementsToCutter.Breps.Count > 0)
                ShowHideObjects(new List<Guid> { ElementsToCutter.BrepsID[0] }, false);
        }

        /// <summary>
        /// Only the prong preview changes here; KillControl reads the material again when the
        /// prongs are committed.
        /// </summary>
        private void cutterColorSelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            var mat = cutterColorSelectGeometry.Material;
            if (_prongInLineSet != null)
                _prongInLineSet.DisplayMaterial = mat.GetDisplayMaterial();
        }

        /// <summary>
        /// Turning the prongs on records a baseline snapshot the first time only, when no prong
        /// snapshot is in the history yet. Unlike the tab handler, this enables the set without
        /// checking which tab is open.
        /// </summary>
        private void _btEnableProngs_ValueChanged(object sender, EventArgs e)
        {
            if (_prongInLineSet == null)
                return;

            _prongInLineSet.Enable(btEnableProngs.Value);

            if (btEnableProngs.Value)
            {
                if (!_undooRedoChannelStack.Buffer.Any(o => o is List<ProngsInLineRestoreParam>))
                    AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The flag is only passed to the prong set and redrawn; nothing is recorded for undo.
        /// </summary>
        private void btShowProngsDistance_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            _prongInLineSet.ShowProngDistance = btShowProngsDistance.Value;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        /// <summary>
        /// Cuando la tab cambio ocurre esto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlChannelCutter_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Prongs are shown only on the prong tab and only with the enable switch on; any other
            // tab hides them.
            if (_prongInLineSet == null)
                return;
            if (e.NewTab == tabItemProngs && btEnableProngs.Value)
                _prongInLineSet.Enable(true);
            else
                _prongInLineSet.Enable(false);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The model is created before the display hooks and the preselection load, because both
        /// reach code that reads _channelCutterManager.
        /// </summary>
        private void UserControlChanelCutter_Load(object sender, EventArgs e)
        {
            //Si no hay baseCurve buscar la por defecto y cargarla
            if (baseCurveSelectGeometry.BaseCurve == null)
            {
                // The default base curve from the library is loaded only when none is set; a null
                // default leaves it empty.
                var baseCurveDefault = LibraryBaseCurves.GetDefault();
                if (baseCurveDefault != null)
                    baseCurveSelectGeometry.BaseCurve = baseCurveDefault;
            }

            // Starts from the designer defaults of the four fields, with a null gem list.
            _channelCutterManager = new ChannelCutterModel(GetChannelCutterParam());

            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnPostDrawObjects);

            // Opens on the cutter tab, so a freshly built prong set starts hidden.
            tabControlChannelCutter.SelectedTab = tabItemChannelCutter;

            //Cargo los objetos predefinidos y creo cortador
            gemsAndCabochonSelectGeometry.LoadRhinoPreSelectedGeometry(null, true);

            // Pushes the baseline parameter snapshot after the preselection load, so any reset
            // caused by that load cannot discard it.
            _undooRedoChannelStack.Add(GetChannelCutterParam());
            _channelCutterManager.SetNewParameters(GetChannelCutterParam());
            _channelCutterManager.RefreshCutter();
        }

        /// <summary>
        /// Extends the bounding box used for clipping and zoom extents to the preview geometry,
        /// which is not in the document: the hidden brep, the cut result and the cutter.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (ElementsToCutter.Breps.Count > 0)
                e.IncludeBoundingBox(ElementsToCutter.Breps[0].GetBoundingBox(false));

            if (_channelCutterManager.ResultCut != null)
                e.IncludeBoundingBox(_channelCutterManager.ResultCut.GetBoundingBox(false));

            if (_channelCutterManager.Cutter != null)
                e.IncludeBoundingBox(_channelCutterManager.Cutter.GetBoundingBox(false));
        }

        /// <summary>
        /// The cut result replaces the original brep in the preview when it exists. The cutter is
        /// drawn unless a result exists while the prong tab is open, which keeps the cutter out of
        /// the prong view.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (ElementsToCutter.Breps.Count > 0 && _channelCutterManager.ResultCut == null)
                e.Display.DrawBrepShaded(ElementsToCutter.Breps[0], _gemDisplayMat);
            else if (_channelCutterManager.ResultCut != null)
                e.Display.DrawBrepShaded(_channelCutterManager.ResultCut, _gemDisplayMat);

            if (_channelCutterManager.Cutter != null && (_channelCutterManager.ResultCut == null || tabControlChannelCutter.SelectedTab != tabItemProngs))
                e.Display.DrawBrepShaded(_channelCutterManager.Cutter, _channelCutterManager.Material);
        }

        /// <summary>
        /// For example, with 3 entries and index 1 it moves to index 2, and redo turns off because
        /// 2 &lt; 2 is false.
        /// </summary>
        private void bnToolRedo_Click(object sender, EventArgs e)
        {
            // Verify If there are commands to redo in the Stack
            if (_undooRedoChannelStack.Index >= _undooRedoChannelStack.Count - 1)
                return;

            _undooRedoChannelStack.MoveNext();

            redoButton.Enabled = _undooRedoChannelStack.Index <
                                 _undooRedoChannelStack.Count - 1;
            undoButton.Enabled = true;

            RestoreState(_undooRedoChannelStack.Current);
        }

        /// <summary>
        /// For example, at index 1 it moves to 0 and undo turns off, since only the baseline is
        /// left.
        /// </summary>
        private void bnToolUndo_Click(object sender, EventArgs e)
        {
            if (_undooRedoChannelStack.Index < 0)
                return;

            _undooRedoChannelStack.MovePrevious();

            undoButton.Enabled = _undooRedoChannelStack.Index > 0;
            redoButton.Enabled = true;

            RestoreState(_undooRedoChannelStack.Current);
        }

        /// <summary>
        /// Chooses the branch by the type of the stack's current entry; both callers pass that same
        /// entry as o.
        /// </summary>
        private void RestoreState(object o)
        {
            if (_undooRedoChannelStack.Current is ChannelCutterParameters)
            {
                // A parameter snapshot rebuilds the cutter and writes the values back into the
                // fields silently.
                var prongRestoreParams = (ChannelCutterParameters)o;
                _channelCutterManager.SetNewParameters(prongRestoreParams);
                _channelCutterManager.RefreshCutter();

                SetChannelCutterParameters(prongRestoreParams);
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            }
            else if (_undooRedoChannelStack.Current is List<ProngsInLineRestoreParam>)
            {
                // A prong snapshot rebuilds the whole set from its restore params and reattaches
                // the handlers; the prong fields are not updated and Enable is not called here.
                if (_prongInLineSet != null)
                {
                    _prongInLineSet.Dispose();
                    _prongInLineSet.OnChangeOneOfThemDiameters -= ProngsInLine_OnChangeOneOfThemDiameters;
                    _prongInLineSet.OnChangeOneOfThemHeight -= ProngsInLine_OnChangeOneOfThemHeight;
                    _prongInLineSet.OnChangeOneOfThemHeightUnderGirdle -= ProngsInLine_OnChangeOneOfThemHeightUnderGirdle;
                    _prongInLineSet.OnChange -= _prongInLine_OnChange;
                }

                _prongInLineSet = new ProngInLineSet((List<ProngsInLineRestoreParam>)(_undooRedoChannelStack.Current));
                _prongInLineSet.OnChangeOneOfThemDiameters += ProngsInLine_OnChangeOneOfThemDiameters;
                _prongInLineSet.OnChangeOneOfThemHeight += ProngsInLine_OnChangeOneOfThemHeight;
                _prongInLineSet.OnChangeOneOfThemHeightUnderGirdle += ProngsInLine_OnChangeOneOfThemHeightUnderGirdle;
                _prongInLineSet.OnChange += _prongInLine_OnChange;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Lists differ when either is null or their counts differ; otherwise each pair is compared
        /// with the element type's != operator.
        /// </summary>
        private bool IsTheSameStateProngInLine(List<ProngsInLineRestoreParam> pilsMemory, List<ProngsInLineRestoreParam> pilsNew)
        {
            if (pilsMemory == null || pilsNew == null) return false;
            if (pilsMemory.Count != pilsNew.Count) return false;

            for (var i = 0; i < pilsMemory.Count; i++)
            {
                if (pilsMemory[i] != pilsNew[i]) return false;
            }
            return true;
        }

        #endregion Events

        private void bthelp_Click(object sender, EventArgs e)
        {
            // Opens help on the topic named by the string table entry.
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(192914));
        }

        /// <summary>
        /// Cancel closes without touching the document, apart from showing the brep again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// OK commits the cutter, the result and the prongs in one undo record.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Keeps rbTransparent usable only while the boolean switch is on; turning rbResult off
        /// also clears rbTransparent.
        /// </summary>
        private void RbResult_ValueChanged(object sender, EventArgs e)
        {
            //Boolean entre el objeto a cortar y el nuevo cortador
            if (rbResult.Value)
                rbTransparent.Enabled = true;
            else
            {
                rbTransparent.Value = false;
                rbTransparent.Enabled = false;
            }

        }

        /// <summary>
        /// Shared ValueChanged handler of all four cutter fields. It records the state after the
        /// edit, unlike the prong handlers, which record the state before.
        /// </summary>
        private void RestrictChannelCutterParameters(object sender, EventArgs e)
        {
            if (clearingData)
                return;

            var parameters = GetChannelCutterParam();

            // The history gets the result of Duplicate() rather than the object handed to the
            // model below.
            AddChangesToChannelStack(parameters.Duplicate());

            _channelCutterManager.SetNewParameters(parameters);
            _channelCutterManager.RefreshCutter();

            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Records the prong state before the new height is applied, then applies it; the value
        /// comes from the field unchanged.
        /// </summary>
        private void tbHeight_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());

            _prongInLineSet.SetProngHeight((double)(tbHeight.Value));

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same sequence as the height handler: record the current state, then apply the new height
        /// under the girdle.
        /// </summary>
        private void tbHeightUnderGirdle_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());

            _prongInLineSet.SetProngHeightUnderGirdle((double)(tbHeightUnderGirdle.Value));

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The field value is passed unchanged to SetProngRadius after the current state is
        /// recorded.
        /// </summary>
        private void tbDiameter_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());

            _prongInLineSet.SetProngRadius((double)(tbDiameter.Value));

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// On DynamicCapException the cap height field is set to zero without clearingData, which
        /// runs tbCapHeight_ValueChanged and applies a zero cap before the message appears; this
        /// handler itself does not redraw.
        /// </summary>
        private void baseCurveSelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());

            try
            {
                _prongInLineSet.SetProngBaseCurve(baseCurveSelectGeometry.BaseCurve);
            }
            catch (DynamicCapException)
            {
                tbCapHeight.Value = decimal.Zero;
                MessageBox.Show(DynamicCapException.ProngsMessage);
            }
        }

        /// <summary>
        /// Flipping the ends is applied and redrawn but records no undo snapshot.
        /// </summary>
        private void sbFlipEnds_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            _prongInLineSet.SetRotationEnds(sbFlipEnds.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// On DynamicCapException, setting the field to zero runs this handler again, which records
        /// a snapshot and applies a zero cap.
        /// </summary>
        private void tbCapHeight_ValueChanged(object sender, EventArgs e)
        {
            if (clearingData || _prongInLineSet == null)
                return;

            AddChangesToChannelStack(_prongInLineSet.GetRestoreParams());

            try
            {
                _prongInLineSet.SetCapHeight((double)(tbCapHeight.Value));
            }
            catch (DynamicCapException)
            {
                tbCapHeight.Value = decimal.Zero;
                MessageBox.Show(DynamicCapException.ProngsMessage);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region Designer

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelect;
        /// <summary>
        /// The first brep picked here is the one cut, hidden and later replaced by the result.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ElementsToCutter;
        /// <summary>
        /// Gem selector; its SelectedGeometry event drives the rebuild of the prongs and the
        /// cutter.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry gemsAndCabochonSelectGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private DevComponents.DotNetBar.Controls.Line lineSeparator;
        private DevComponents.DotNetBar.ButtonX bthelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProngs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSwitches;
        private System.Windows.Forms.PictureBox pbFlipEnds;
        private System.Windows.Forms.PictureBox pbShowProngsDistance;
        private DevComponents.DotNetBar.Controls.SwitchButton sbFlipEnds;
        private DevComponents.DotNetBar.Controls.SwitchButton btShowProngsDistance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProngSize;
        private System.Windows.Forms.PictureBox pbCapHeight;
        private System.Windows.Forms.PictureBox pbDiameter;
        private System.Windows.Forms.NumericUpDown tbCapHeight;
        private System.Windows.Forms.NumericUpDown tbHeight;
        private System.Windows.Forms.PictureBox pbHeightUnderGirdle;
        private System.Windows.Forms.NumericUpDown tbHeightUnderGirdle;
        private System.Windows.Forms.NumericUpDown tbDiameter;
        private System.Windows.Forms.PictureBox pbHeight;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry cutterColorSelectGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCurves;
        /// <summary>
        /// Supplies the base curve applied to every prong, and gets the library default in the Load
        /// handler when empty.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry baseCurveSelectGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEnable;
        private System.Windows.Forms.PictureBox pbEnableProngs;
        private DevComponents.DotNetBar.Controls.SwitchButton btEnableProngs;
        private DevComponents.DotNetBar.TabControl tabControlChannelCutter;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelCutter;
        private DevComponents.DotNetBar.TabItem tabItemChannelCutter;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelProngs;
        private DevComponents.DotNetBar.TabItem tabItemProngs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCutter;
        private System.Windows.Forms.PictureBox pbRbTransparent;
        private System.Windows.Forms.PictureBox pbRbResult;
        private System.Windows.Forms.NumericUpDown tbOffset;
        private System.Windows.Forms.NumericUpDown tbDistSecGirdle;
        private System.Windows.Forms.NumericUpDown tbDistGirdle;
        private System.Windows.Forms.PictureBox pbOffset;
        private System.Windows.Forms.PictureBox pbEndStartDist;
        private System.Windows.Forms.PictureBox pbDistGirdle;
        private System.Windows.Forms.PictureBox pbDistSecGirdle;
        private System.Windows.Forms.NumericUpDown tbEndStartDist;
        private DevComponents.DotNetBar.Controls.SwitchButton rbTransparent;
        private DevComponents.DotNetBar.Controls.SwitchButton rbResult;
        private System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.ButtonX redoButton;
        private DevComponents.DotNetBar.ButtonX undoButton;
        private System.Windows.Forms.Panel panelCutter;
        /// <summary>
        /// Container for the designer components, such as the two tab items, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when disposing, then defers to the base class.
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
        /// Designer layout and wiring: the four cutter fields share
        /// RestrictChannelCutterParameters, each prong field and switch has its own handler,
        /// rbTransparent has none, and both output switches and both undo/redo buttons start
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChannelCutter));
            this.tableLayoutPanelSelect = new System.Windows.Forms.TableLayoutPanel();
            this.ElementsToCutter = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.gemsAndCabochonSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlChannelCutter = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelCutter = new DevComponents.DotNetBar.TabControlPanel();
            this.panelCutter = new System.Windows.Forms.Panel();
            this.tableLayoutPanelCutter = new System.Windows.Forms.TableLayoutPanel();
            this.pbRbTransparent = new System.Windows.Forms.PictureBox();
            this.pbRbResult = new System.Windows.Forms.PictureBox();
            this.tbOffset = new System.Windows.Forms.NumericUpDown();
            this.tbDistSecGirdle = new System.Windows.Forms.NumericUpDown();
            this.tbDistGirdle = new System.Windows.Forms.NumericUpDown();
            this.pbOffset = new System.Windows.Forms.PictureBox();
            this.pbEndStartDist = new System.Windows.Forms.PictureBox();
            this.pbDistGirdle = new System.Windows.Forms.PictureBox();
            this.pbDistSecGirdle = new System.Windows.Forms.PictureBox();
            this.tbEndStartDist = new System.Windows.Forms.NumericUpDown();
            this.rbTransparent = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.rbResult = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tabItemChannelCutter = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelProngs = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanelProngs = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelEnable = new System.Windows.Forms.TableLayoutPanel();
            this.pbEnableProngs = new System.Windows.Forms.PictureBox();
            this.btEnableProngs = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanelCurves = new System.Windows.Forms.TableLayoutPanel();
            this.baseCurveSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.cutterColorSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelSwitches = new System.Windows.Forms.TableLayoutPanel();
            this.pbFlipEnds = new System.Windows.Forms.PictureBox();
            this.pbShowProngsDistance = new System.Windows.Forms.PictureBox();
            this.sbFlipEnds = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btShowProngsDistance = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanelProngSize = new System.Windows.Forms.TableLayoutPanel();
            this.pbCapHeight = new System.Windows.Forms.PictureBox();
            this.pbDiameter = new System.Windows.Forms.PictureBox();
            this.tbCapHeight = new System.Windows.Forms.NumericUpDown();
            this.tbHeight = new System.Windows.Forms.NumericUpDown();
            this.pbHeightUnderGirdle = new System.Windows.Forms.PictureBox();
            this.tbHeightUnderGirdle = new System.Windows.Forms.NumericUpDown();
            this.tbDiameter = new System.Windows.Forms.NumericUpDown();
            this.pbHeight = new System.Windows.Forms.PictureBox();
            this.tabItemProngs = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelButtons = new System.Windows.Forms.Panel();
            this.redoButton = new DevComponents.DotNetBar.ButtonX();
            this.undoButton = new DevComponents.DotNetBar.ButtonX();
            this.lineSeparator = new DevComponents.DotNetBar.Controls.Line();
            this.bthelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSelect.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlChannelCutter)).BeginInit();
            this.tabControlChannelCutter.SuspendLayout();
            this.tabControlPanelCutter.SuspendLayout();
            this.panelCutter.SuspendLayout();
            this.tableLayoutPanelCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRbTransparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRbResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistSecGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEndStartDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistSecGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndStartDist)).BeginInit();
            this.tabControlPanelProngs.SuspendLayout();
            this.tableLayoutPanelProngs.SuspendLayout();
            this.tableLayoutPanelEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnableProngs)).BeginInit();
            this.tableLayoutPanelCurves.SuspendLayout();
            this.tableLayoutPanelSwitches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlipEnds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowProngsDistance)).BeginInit();
            this.tableLayoutPanelProngSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeight)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelSelect
            // 
            this.tableLayoutPanelSelect.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSelect.ColumnCount = 2;
            this.tableLayoutPanelSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.Controls.Add(this.ElementsToCutter, 1, 0);
            this.tableLayoutPanelSelect.Controls.Add(this.gemsAndCabochonSelectGeometry, 0, 0);
            this.tableLayoutPanelSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSelect.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSelect.Name = StringTable2.ReadString(178000);
            this.tableLayoutPanelSelect.RowCount = 1;
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelSelect.Size = new System.Drawing.Size(1168, 83);
            this.tableLayoutPanelSelect.TabIndex = 149;
            // 
            // ElementsToCutter
            // 
            this.ElementsToCutter.BackColor = System.Drawing.Color.Transparent;
            this.ElementsToCutter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(125245))));
            this.ElementsToCutter.BailCurve = null;
            this.ElementsToCutter.BaseCurve = null;
            this.ElementsToCutter.ChannelProfile = null;
            this.ElementsToCutter.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.ElementsToCutter.CustomDisplayText = null;
            this.ElementsToCutter.CustomToolTipBottomLeftText = null;
            this.ElementsToCutter.CustomToolTipBottomRightText = null;
            this.ElementsToCutter.CustomToolTipMainText = null;
            this.ElementsToCutter.CustomToolTipTopLeftText = null;
            this.ElementsToCutter.CustomToolTipTopRightText = null;
            this.ElementsToCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementsToCutter.Flash = true;
            this.ElementsToCutter.Flip = false;
            this.ElementsToCutter.GemTemplate = null;
            this.ElementsToCutter.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.ElementsToCutter.HideElements = false;
            this.ElementsToCutter.HideMainButton = false;
            this.ElementsToCutter.ImagePath = null;
            this.ElementsToCutter.IsSelecting = false;
            this.ElementsToCutter.LoadDefaultElement = true;
            this.ElementsToCutter.Location = new System.Drawing.Point(588, 4);
            this.ElementsToCutter.LockElements = true;
            this.ElementsToCutter.Margin = new System.Windows.Forms.Padding(4);
            this.ElementsToCutter.Material = null;
            this.ElementsToCutter.Name = StringTable2.ReadString(125318);
            this.ElementsToCutter.Profile = null;
            this.ElementsToCutter.QuantityInterval = false;
            this.ElementsToCutter.QuantityToSelect = ((uint)(0u));
            this.ElementsToCutter.Required = false;
            this.ElementsToCutter.RhinoMold = false;
            this.ElementsToCutter.SecondRing = null;
            this.ElementsToCutter.ShankCurve = null;
            this.ElementsToCutter.ShowAddButton = false;
            this.ElementsToCutter.ShowFlipButton = false;
            this.ElementsToCutter.ShowTextInViewport = true;
            this.ElementsToCutter.SideCurve = null;
            this.ElementsToCutter.SignetTopCurve = null;
            this.ElementsToCutter.Size = new System.Drawing.Size(576, 75);
            this.ElementsToCutter.SubObjectSelection = false;
            this.ElementsToCutter.TabIndex = 145;
            this.ElementsToCutter.Texture = null;
            this.ElementsToCutter.WorkAsButton = false;
            this.ElementsToCutter.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.CutterObjectsSelectGeometry_SelectedGeometry);
            this.ElementsToCutter.DeletedGeometry += new System.EventHandler(this.CutterObjectsSelectGeometry_DeletedGeometry);
            this.ElementsToCutter.StartSelecting += new System.EventHandler(this.CutterObjectsSelectGeometry_StartSelecting);
            this.ElementsToCutter.FinishSelecting += new System.EventHandler(this.CutterObjectsSelectGeometry_FinishSelecting);
            // 
            // gemsAndCabochonSelectGeometry
            // 
            this.gemsAndCabochonSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.gemsAndCabochonSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(192941))));
            this.gemsAndCabochonSelectGeometry.BailCurve = null;
            this.gemsAndCabochonSelectGeometry.BaseCurve = null;
            this.gemsAndCabochonSelectGeometry.ChannelProfile = null;
            this.gemsAndCabochonSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.gemsAndCabochonSelectGeometry.CustomDisplayText = null;
            this.gemsAndCabochonSelectGeometry.CustomToolTipBottomLeftText = null;
            this.gemsAndCabochonSelectGeometry.CustomToolTipBottomRightText = null;
            this.gemsAndCabochonSelectGeometry.CustomToolTipMainText = null;
            this.gemsAndCabochonSelectGeometry.CustomToolTipTopLeftText = null;
            this.gemsAndCabochonSelectGeometry.CustomToolTipTopRightText = null;
            this.gemsAndCabochonSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsAndCabochonSelectGeometry.Flash = true;
            this.gemsAndCabochonSelectGeometry.Flip = false;
            this.gemsAndCabochonSelectGeometry.GemTemplate = null;
            this.gemsAndCabochonSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.gemsAndCabochonSelectGeometry.HideElements = false;
            this.gemsAndCabochonSelectGeometry.HideMainButton = false;
            this.gemsAndCabochonSelectGeometry.ImagePath = null;
            this.gemsAndCabochonSelectGeometry.IsSelecting = false;
            this.gemsAndCabochonSelectGeometry.LoadDefaultElement = true;
            this.gemsAndCabochonSelectGeometry.Location = new System.Drawing.Point(4, 4);
            this.gemsAndCabochonSelectGeometry.LockElements = true;
            this.gemsAndCabochonSelectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this.gemsAndCabochonSelectGeometry.Material = null;
            this.gemsAndCabochonSelectGeometry.Name = StringTable2.ReadString(193010);
            this.gemsAndCabochonSelectGeometry.Profile = null;
            this.gemsAndCabochonSelectGeometry.QuantityInterval = false;
            this.gemsAndCabochonSelectGeometry.QuantityToSelect = ((uint)(0u));
            this.gemsAndCabochonSelectGeometry.Required = true;
            this.gemsAndCabochonSelectGeometry.RhinoMold = false;
            this.gemsAndCabochonSelectGeometry.SecondRing = null;
            this.gemsAndCabochonSelectGeometry.ShankCurve = null;
            this.gemsAndCabochonSelectGeometry.ShowAddButton = false;
            this.gemsAndCabochonSelectGeometry.ShowFlipButton = false;
            this.gemsAndCabochonSelectGeometry.ShowTextInViewport = true;
            this.gemsAndCabochonSelectGeometry.SideCurve = null;
            this.gemsAndCabochonSelectGeometry.SignetTopCurve = null;
            this.gemsAndCabochonSelectGeometry.Size = new System.Drawing.Size(576, 75);
            this.gemsAndCabochonSelectGeometry.SubObjectSelection = false;
            this.gemsAndCabochonSelectGeometry.TabIndex = 2;
            this.gemsAndCabochonSelectGeometry.Texture = null;
            this.gemsAndCabochonSelectGeometry.WorkAsButton = false;
            this.gemsAndCabochonSelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.GemsAndCabochonSelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoScroll = true;
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSelect, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tabControlChannelCutter, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = StringTable2.ReadString(35717);
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1174, 809);
            this.tableLayoutPanelMain.TabIndex = 150;
            // 
            // tabControlChannelCutter
            // 
            this.tabControlChannelCutter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlChannelCutter.BackColor = System.Drawing.Color.Transparent;
            this.tabControlChannelCutter.CanReorderTabs = true;
            this.tabControlChannelCutter.Controls.Add(this.tabControlPanelCutter);
            this.tabControlChannelCutter.Controls.Add(this.tabControlPanelProngs);
            this.tabControlChannelCutter.FixedTabSize = new System.Drawing.Size(38, 0);
            this.tabControlChannelCutter.Location = new System.Drawing.Point(3, 92);
            this.tabControlChannelCutter.Name = StringTable2.ReadString(120754);
            this.tabControlChannelCutter.SelectedTabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlChannelCutter.SelectedTabIndex = 0;
            this.tabControlChannelCutter.Size = new System.Drawing.Size(1168, 714);
            this.tabControlChannelCutter.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControlChannelCutter.TabIndex = 152;
            this.tabControlChannelCutter.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlChannelCutter.Tabs.Add(this.tabItemChannelCutter);
            this.tabControlChannelCutter.Tabs.Add(this.tabItemProngs);
            this.tabControlChannelCutter.Text = StringTable2.ReadString(120754);
            this.tabControlChannelCutter.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlChannelCutter_SelectedTabChanged);
            // 
            // tabControlPanelCutter
            // 
            this.tabControlPanelCutter.Controls.Add(this.panelCutter);
            this.tabControlPanelCutter.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelCutter.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelCutter.Name = StringTable2.ReadString(193047);
            this.tabControlPanelCutter.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelCutter.Size = new System.Drawing.Size(1168, 673);
            this.tabControlPanelCutter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanelCutter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelCutter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tabControlPanelCutter.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelCutter.Style.GradientAngle = 90;
            this.tabControlPanelCutter.TabIndex = 1;
            this.tabControlPanelCutter.TabItem = this.tabItemChannelCutter;
            // 
            // panelCutter
            // 
            this.panelCutter.AutoScroll = true;
            this.panelCutter.BackColor = System.Drawing.Color.Transparent;
            this.panelCutter.Controls.Add(this.tableLayoutPanelCutter);
            this.panelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCutter.Location = new System.Drawing.Point(1, 1);
            this.panelCutter.Name = StringTable2.ReadString(31370);
            this.panelCutter.Size = new System.Drawing.Size(1166, 671);
            this.panelCutter.TabIndex = 1;
            // 
            // tableLayoutPanelCutter
            // 
            this.tableLayoutPanelCutter.AutoScroll = true;
            this.tableLayoutPanelCutter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelCutter.ColumnCount = 2;
            this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCutter.Controls.Add(this.pbRbTransparent, 0, 5);
            this.tableLayoutPanelCutter.Controls.Add(this.pbRbResult, 0, 4);
            this.tableLayoutPanelCutter.Controls.Add(this.tbOffset, 1, 3);
            this.tableLayoutPanelCutter.Controls.Add(this.tbDistSecGirdle, 1, 2);
            this.tableLayoutPanelCutter.Controls.Add(this.tbDistGirdle, 1, 1);
            this.tableLayoutPanelCutter.Controls.Add(this.pbOffset, 0, 3);
            this.tableLayoutPanelCutter.Controls.Add(this.pbEndStartDist, 0, 0);
            this.tableLayoutPanelCutter.Controls.Add(this.pbDistGirdle, 0, 1);
            this.tableLayoutPanelCutter.Controls.Add(this.pbDistSecGirdle, 0, 2);
            this.tableLayoutPanelCutter.Controls.Add(this.tbEndStartDist, 1, 0);
            this.tableLayoutPanelCutter.Controls.Add(this.rbTransparent, 1, 5);
            this.tableLayoutPanelCutter.Controls.Add(this.rbResult, 1, 4);
            this.tableLayoutPanelCutter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelCutter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCutter.Name = StringTable2.ReadString(45711);
            this.tableLayoutPanelCutter.RowCount = 6;
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelCutter.Size = new System.Drawing.Size(1166, 227);
            this.tableLayoutPanelCutter.TabIndex = 0;
            // 
            // pbRbTransparent
            // 
            this.pbRbTransparent.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRbTransparent.Image = RhinoGold.Properties.Resources.@add;
            this.pbRbTransparent.Location = new System.Drawing.Point(3, 193);
            this.pbRbTransparent.Name = StringTable2.ReadString(193090);
            this.pbRbTransparent.Size = new System.Drawing.Size(28, 31);
            this.pbRbTransparent.TabIndex = 13;
            this.pbRbTransparent.TabStop = false;
            // 
            // pbRbResult
            // 
            this.pbRbResult.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRbResult.Image = RhinoGold.Properties.Resources.booleanUnionDynamicPolarArray;
            this.pbRbResult.Location = new System.Drawing.Point(3, 155);
            this.pbRbResult.Name = StringTable2.ReadString(193119);
            this.pbRbResult.Size = new System.Drawing.Size(28, 32);
            this.pbRbResult.TabIndex = 12;
            this.pbRbResult.TabStop = false;
            // 
            // tbOffset
            // 
            this.tbOffset.DecimalPlaces = 2;
            this.tbOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbOffset.Location = new System.Drawing.Point(37, 124);
            this.tbOffset.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tbOffset.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.tbOffset.Name = StringTable2.ReadString(193154);
            this.tbOffset.Size = new System.Drawing.Size(1126, 20);
            this.tbOffset.TabIndex = 7;
            this.tbOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOffset.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbOffset.ValueChanged += new System.EventHandler(this.RestrictChannelCutterParameters);
            // 
            // tbDistSecGirdle
            // 
            this.tbDistSecGirdle.DecimalPlaces = 2;
            this.tbDistSecGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDistSecGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbDistSecGirdle.Location = new System.Drawing.Point(37, 86);
            this.tbDistSecGirdle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tbDistSecGirdle.Name = StringTable2.ReadString(193193);
            this.tbDistSecGirdle.Size = new System.Drawing.Size(1126, 20);
            this.tbDistSecGirdle.TabIndex = 5;
            this.tbDistSecGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDistSecGirdle.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbDistSecGirdle.ValueChanged += new System.EventHandler(this.RestrictChannelCutterParameters);
            // 
            // tbDistGirdle
            // 
            this.tbDistGirdle.DecimalPlaces = 2;
            this.tbDistGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDistGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbDistGirdle.Location = new System.Drawing.Point(37, 48);
            this.tbDistGirdle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tbDistGirdle.Name = StringTable2.ReadString(193232);
            this.tbDistGirdle.Size = new System.Drawing.Size(1126, 20);
            this.tbDistGirdle.TabIndex = 4;
            this.tbDistGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDistGirdle.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            this.tbDistGirdle.ValueChanged += new System.EventHandler(this.RestrictChannelCutterParameters);
            // 
            // pbOffset
            // 
            this.pbOffset.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbOffset.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193269))));
            this.pbOffset.Location = new System.Drawing.Point(3, 117);
            this.pbOffset.Name = StringTable2.ReadString(193314);
            this.pbOffset.Size = new System.Drawing.Size(28, 32);
            this.pbOffset.TabIndex = 6;
            this.pbOffset.TabStop = false;
            // 
            // pbEndStartDist
            // 
            this.pbEndStartDist.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbEndStartDist.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193347))));
            this.pbEndStartDist.Location = new System.Drawing.Point(3, 3);
            this.pbEndStartDist.Name = StringTable2.ReadString(193410);
            this.pbEndStartDist.Size = new System.Drawing.Size(28, 32);
            this.pbEndStartDist.TabIndex = 0;
            this.pbEndStartDist.TabStop = false;
            // 
            // pbDistGirdle
            // 
            this.pbDistGirdle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbDistGirdle.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193461))));
            this.pbDistGirdle.Location = new System.Drawing.Point(3, 41);
            this.pbDistGirdle.Name = StringTable2.ReadString(193504);
            this.pbDistGirdle.Size = new System.Drawing.Size(28, 32);
            this.pbDistGirdle.TabIndex = 1;
            this.pbDistGirdle.TabStop = false;
            // 
            // pbDistSecGirdle
            // 
            this.pbDistSecGirdle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbDistSecGirdle.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193535))));
            this.pbDistSecGirdle.Location = new System.Drawing.Point(3, 79);
            this.pbDistSecGirdle.Name = StringTable2.ReadString(193580);
            this.pbDistSecGirdle.Size = new System.Drawing.Size(28, 32);
            this.pbDistSecGirdle.TabIndex = 2;
            this.pbDistSecGirdle.TabStop = false;
            // 
            // tbEndStartDist
            // 
            this.tbEndStartDist.DecimalPlaces = 2;
            this.tbEndStartDist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbEndStartDist.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbEndStartDist.Location = new System.Drawing.Point(37, 10);
            this.tbEndStartDist.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tbEndStartDist.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.tbEndStartDist.Name = StringTable2.ReadString(193613);
            this.tbEndStartDist.Size = new System.Drawing.Size(1126, 20);
            this.tbEndStartDist.TabIndex = 3;
            this.tbEndStartDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbEndStartDist.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            this.tbEndStartDist.ValueChanged += new System.EventHandler(this.RestrictChannelCutterParameters);
            // 
            // rbTransparent
            // 
            this.rbTransparent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbTransparent.Enabled = false;
            this.rbTransparent.Location = new System.Drawing.Point(37, 196);
            this.rbTransparent.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.rbTransparent.Name = StringTable2.ReadString(193670);
            this.rbTransparent.Size = new System.Drawing.Size(66, 22);
            this.rbTransparent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbTransparent.TabIndex = 11;
            // 
            // rbResult
            // 
            this.rbResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbResult.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbResult.Enabled = false;
            this.rbResult.Location = new System.Drawing.Point(37, 160);
            this.rbResult.Name = StringTable2.ReadString(193715);
            this.rbResult.Size = new System.Drawing.Size(66, 22);
            this.rbResult.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbResult.TabIndex = 10;
            this.rbResult.ValueChanged += new System.EventHandler(this.RbResult_ValueChanged);
            // 
            // tabItemChannelCutter
            // 
            this.tabItemChannelCutter.AttachedControl = this.tabControlPanelCutter;
            this.tabItemChannelCutter.Image = RhinoGold.Properties.Resources.cutterTab;
            this.tabItemChannelCutter.Name = StringTable2.ReadString(181164);
            this.tabItemChannelCutter.Text = "";
            // 
            // tabControlPanelProngs
            // 
            this.tabControlPanelProngs.Controls.Add(this.tableLayoutPanelProngs);
            this.tabControlPanelProngs.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelProngs.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelProngs.Name = StringTable2.ReadString(193754);
            this.tabControlPanelProngs.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelProngs.Size = new System.Drawing.Size(1168, 673);
            this.tabControlPanelProngs.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanelProngs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelProngs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tabControlPanelProngs.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelProngs.Style.GradientAngle = 90;
            this.tabControlPanelProngs.TabIndex = 5;
            this.tabControlPanelProngs.TabItem = this.tabItemProngs;
            // 
            // tableLayoutPanelProngs
            // 
            this.tableLayoutPanelProngs.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelProngs.ColumnCount = 1;
            this.tableLayoutPanelProngs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelEnable, 0, 0);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelCurves, 0, 1);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelSwitches, 0, 3);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelProngSize, 0, 2);
            this.tableLayoutPanelProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProngs.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelProngs.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProngs.Name = StringTable2.ReadString(47065);
            this.tableLayoutPanelProngs.RowCount = 4;
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelProngs.Size = new System.Drawing.Size(1166, 671);
            this.tableLayoutPanelProngs.TabIndex = 145;
            // 
            // tableLayoutPanelEnable
            // 
            this.tableLayoutPanelEnable.ColumnCount = 2;
            this.tableLayoutPanelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.tableLayoutPanelEnable.Controls.Add(this.pbEnableProngs, 0, 0);
            this.tableLayoutPanelEnable.Controls.Add(this.btEnableProngs, 1, 0);
            this.tableLayoutPanelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEnable.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelEnable.Name = StringTable2.ReadString(47298);
            this.tableLayoutPanelEnable.RowCount = 2;
            this.tableLayoutPanelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEnable.Size = new System.Drawing.Size(1160, 36);
            this.tableLayoutPanelEnable.TabIndex = 149;
            // 
            // pbEnableProngs
            // 
            this.pbEnableProngs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEnableProngs.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193795))));
            this.pbEnableProngs.Location = new System.Drawing.Point(3, 3);
            this.pbEnableProngs.Name = StringTable2.ReadString(193840);
            this.pbEnableProngs.Size = new System.Drawing.Size(32, 32);
            this.pbEnableProngs.TabIndex = 144;
            this.pbEnableProngs.TabStop = false;
            // 
            // btEnableProngs
            // 
            this.btEnableProngs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btEnableProngs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btEnableProngs.Location = new System.Drawing.Point(41, 9);
            this.btEnableProngs.Name = StringTable2.ReadString(193873);
            this.btEnableProngs.Size = new System.Drawing.Size(65, 20);
            this.btEnableProngs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btEnableProngs.TabIndex = 7;
            this.btEnableProngs.ValueChanged += new System.EventHandler(this._btEnableProngs_ValueChanged);
            // 
            // tableLayoutPanelCurves
            // 
            this.tableLayoutPanelCurves.ColumnCount = 2;
            this.tableLayoutPanelCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurves.Controls.Add(this.baseCurveSelectGeometry, 1, 0);
            this.tableLayoutPanelCurves.Controls.Add(this.cutterColorSelectGeometry, 0, 0);
            this.tableLayoutPanelCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurves.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanelCurves.Name = StringTable2.ReadString(47030);
            this.tableLayoutPanelCurves.RowCount = 1;
            this.tableLayoutPanelCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurves.Size = new System.Drawing.Size(1160, 82);
            this.tableLayoutPanelCurves.TabIndex = 148;
            // 
            // baseCurveSelectGeometry
            // 
            this.baseCurveSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.baseCurveSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193910))));
            this.baseCurveSelectGeometry.BailCurve = null;
            this.baseCurveSelectGeometry.BaseCurve = null;
            this.baseCurveSelectGeometry.ChannelProfile = null;
            this.baseCurveSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.baseCurveSelectGeometry.CustomDisplayText = null;
            this.baseCurveSelectGeometry.CustomToolTipBottomLeftText = null;
            this.baseCurveSelectGeometry.CustomToolTipBottomRightText = null;
            this.baseCurveSelectGeometry.CustomToolTipMainText = null;
            this.baseCurveSelectGeometry.CustomToolTipTopLeftText = null;
            this.baseCurveSelectGeometry.CustomToolTipTopRightText = null;
            this.baseCurveSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCurveSelectGeometry.Flash = true;
            this.baseCurveSelectGeometry.Flip = false;
            this.baseCurveSelectGeometry.GemTemplate = null;
            this.baseCurveSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.baseCurveSelectGeometry.HideElements = false;
            this.baseCurveSelectGeometry.HideMainButton = false;
            this.baseCurveSelectGeometry.ImagePath = null;
            this.baseCurveSelectGeometry.IsSelecting = false;
            this.baseCurveSelectGeometry.LoadDefaultElement = true;
            this.baseCurveSelectGeometry.Location = new System.Drawing.Point(583, 3);
            this.baseCurveSelectGeometry.LockElements = false;
            this.baseCurveSelectGeometry.Material = null;
            this.baseCurveSelectGeometry.Name = StringTable2.ReadString(193973);
            this.baseCurveSelectGeometry.Profile = null;
            this.baseCurveSelectGeometry.QuantityInterval = false;
            this.baseCurveSelectGeometry.QuantityToSelect = ((uint)(0u));
            this.baseCurveSelectGeometry.Required = true;
            this.baseCurveSelectGeometry.RhinoMold = false;
            this.baseCurveSelectGeometry.SecondRing = null;
            this.baseCurveSelectGeometry.ShankCurve = null;
            this.baseCurveSelectGeometry.ShowAddButton = false;
            this.baseCurveSelectGeometry.ShowFlipButton = false;
            this.baseCurveSelectGeometry.ShowTextInViewport = true;
            this.baseCurveSelectGeometry.SideCurve = null;
            this.baseCurveSelectGeometry.SignetTopCurve = null;
            this.baseCurveSelectGeometry.Size = new System.Drawing.Size(574, 76);
            this.baseCurveSelectGeometry.SubObjectSelection = false;
            this.baseCurveSelectGeometry.TabIndex = 149;
            this.baseCurveSelectGeometry.Texture = null;
            this.baseCurveSelectGeometry.WorkAsButton = false;
            this.baseCurveSelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.baseCurveSelectGeometry_SelectedGeometry);
            // 
            // cutterColorSelectGeometry
            // 
            this.cutterColorSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.cutterColorSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(112897))));
            this.cutterColorSelectGeometry.BailCurve = null;
            this.cutterColorSelectGeometry.BaseCurve = null;
            this.cutterColorSelectGeometry.ChannelProfile = null;
            this.cutterColorSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.cutterColorSelectGeometry.CustomDisplayText = null;
            this.cutterColorSelectGeometry.CustomToolTipBottomLeftText = null;
            this.cutterColorSelectGeometry.CustomToolTipBottomRightText = null;
            this.cutterColorSelectGeometry.CustomToolTipMainText = null;
            this.cutterColorSelectGeometry.CustomToolTipTopLeftText = null;
            this.cutterColorSelectGeometry.CustomToolTipTopRightText = null;
            this.cutterColorSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterColorSelectGeometry.Flash = true;
            this.cutterColorSelectGeometry.Flip = false;
            this.cutterColorSelectGeometry.GemTemplate = null;
            this.cutterColorSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.cutterColorSelectGeometry.HideElements = false;
            this.cutterColorSelectGeometry.HideMainButton = false;
            this.cutterColorSelectGeometry.ImagePath = null;
            this.cutterColorSelectGeometry.IsSelecting = false;
            this.cutterColorSelectGeometry.LoadDefaultElement = true;
            this.cutterColorSelectGeometry.Location = new System.Drawing.Point(3, 3);
            this.cutterColorSelectGeometry.LockElements = false;
            this.cutterColorSelectGeometry.Material = null;
            this.cutterColorSelectGeometry.Name = StringTable2.ReadString(112991);
            this.cutterColorSelectGeometry.Profile = null;
            this.cutterColorSelectGeometry.QuantityInterval = false;
            this.cutterColorSelectGeometry.QuantityToSelect = ((uint)(0u));
            this.cutterColorSelectGeometry.Required = true;
            this.cutterColorSelectGeometry.RhinoMold = false;
            this.cutterColorSelectGeometry.SecondRing = null;
            this.cutterColorSelectGeometry.ShankCurve = null;
            this.cutterColorSelectGeometry.ShowAddButton = false;
            this.cutterColorSelectGeometry.ShowFlipButton = false;
            this.cutterColorSelectGeometry.ShowTextInViewport = true;
            this.cutterColorSelectGeometry.SideCurve = null;
            this.cutterColorSelectGeometry.SignetTopCurve = null;
            this.cutterColorSelectGeometry.Size = new System.Drawing.Size(574, 76);
            this.cutterColorSelectGeometry.SubObjectSelection = false;
            this.cutterColorSelectGeometry.TabIndex = 148;
            this.cutterColorSelectGeometry.Texture = null;
            this.cutterColorSelectGeometry.WorkAsButton = false;
            this.cutterColorSelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.cutterColorSelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanelSwitches
            // 
            this.tableLayoutPanelSwitches.ColumnCount = 4;
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.95507F));
            this.tableLayoutPanelSwitches.Controls.Add(this.pbFlipEnds, 0, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.pbShowProngsDistance, 2, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.sbFlipEnds, 1, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.btShowProngsDistance, 3, 0);
            this.tableLayoutPanelSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSwitches.Location = new System.Drawing.Point(3, 285);
            this.tableLayoutPanelSwitches.Name = StringTable2.ReadString(47368);
            this.tableLayoutPanelSwitches.RowCount = 2;
            this.tableLayoutPanelSwitches.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSwitches.Size = new System.Drawing.Size(1160, 383);
            this.tableLayoutPanelSwitches.TabIndex = 147;
            // 
            // pbFlipEnds
            // 
            this.pbFlipEnds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFlipEnds.Image = RhinoGold.Properties.Resources.flipEnds;
            this.pbFlipEnds.Location = new System.Drawing.Point(3, 3);
            this.pbFlipEnds.Name = StringTable2.ReadString(194004);
            this.pbFlipEnds.Size = new System.Drawing.Size(32, 32);
            this.pbFlipEnds.TabIndex = 144;
            this.pbFlipEnds.TabStop = false;
            // 
            // pbShowProngsDistance
            // 
            this.pbShowProngsDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbShowProngsDistance.Image = RhinoGold.Properties.Resources.showProngDistance;
            this.pbShowProngsDistance.Location = new System.Drawing.Point(583, 3);
            this.pbShowProngsDistance.Name = StringTable2.ReadString(194041);
            this.pbShowProngsDistance.Size = new System.Drawing.Size(32, 32);
            this.pbShowProngsDistance.TabIndex = 143;
            this.pbShowProngsDistance.TabStop = false;
            // 
            // sbFlipEnds
            // 
            this.sbFlipEnds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sbFlipEnds.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbFlipEnds.Location = new System.Drawing.Point(41, 9);
            this.sbFlipEnds.Name = StringTable2.ReadString(22553);
            this.sbFlipEnds.Size = new System.Drawing.Size(65, 20);
            this.sbFlipEnds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbFlipEnds.TabIndex = 7;
            this.sbFlipEnds.ValueChanged += new System.EventHandler(this.sbFlipEnds_ValueChanged);
            // 
            // btShowProngsDistance
            // 
            this.btShowProngsDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btShowProngsDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btShowProngsDistance.Location = new System.Drawing.Point(621, 9);
            this.btShowProngsDistance.Name = StringTable2.ReadString(194096);
            this.btShowProngsDistance.Size = new System.Drawing.Size(65, 20);
            this.btShowProngsDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btShowProngsDistance.TabIndex = 10;
            this.btShowProngsDistance.ValueChanged += new System.EventHandler(this.btShowProngsDistance_ValueChanged);
            // 
            // tableLayoutPanelProngSize
            // 
            this.tableLayoutPanelProngSize.ColumnCount = 2;
            this.tableLayoutPanelProngSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProngSize.Controls.Add(this.pbCapHeight, 0, 3);
            this.tableLayoutPanelProngSize.Controls.Add(this.pbDiameter, 0, 2);
            this.tableLayoutPanelProngSize.Controls.Add(this.tbCapHeight, 1, 3);
            this.tableLayoutPanelProngSize.Controls.Add(this.tbHeight, 1, 0);
            this.tableLayoutPanelProngSize.Controls.Add(this.pbHeightUnderGirdle, 0, 1);
            this.tableLayoutPanelProngSize.Controls.Add(this.tbHeightUnderGirdle, 1, 1);
            this.tableLayoutPanelProngSize.Controls.Add(this.tbDiameter, 1, 2);
            this.tableLayoutPanelProngSize.Controls.Add(this.pbHeight, 0, 0);
            this.tableLayoutPanelProngSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProngSize.Location = new System.Drawing.Point(3, 133);
            this.tableLayoutPanelProngSize.Name = StringTable2.ReadString(45746);
            this.tableLayoutPanelProngSize.RowCount = 5;
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelProngSize.Size = new System.Drawing.Size(1160, 146);
            this.tableLayoutPanelProngSize.TabIndex = 144;
            // 
            // pbCapHeight
            // 
            this.pbCapHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCapHeight.Image = RhinoGold.Properties.Resources.capHeight1;
            this.pbCapHeight.Location = new System.Drawing.Point(3, 118);
            this.pbCapHeight.Name = StringTable2.ReadString(161089);
            this.pbCapHeight.Size = new System.Drawing.Size(32, 32);
            this.pbCapHeight.TabIndex = 142;
            this.pbCapHeight.TabStop = false;
            // 
            // pbDiameter
            // 
            this.pbDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDiameter.Image = RhinoGold.Properties.Resources.diameter1;
            this.pbDiameter.Location = new System.Drawing.Point(3, 80);
            this.pbDiameter.Name = StringTable2.ReadString(50817);
            this.pbDiameter.Size = new System.Drawing.Size(32, 32);
            this.pbDiameter.TabIndex = 146;
            this.pbDiameter.TabStop = false;
            // 
            // tbCapHeight
            // 
            this.tbCapHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCapHeight.DecimalPlaces = 2;
            this.tbCapHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.tbCapHeight.Location = new System.Drawing.Point(41, 124);
            this.tbCapHeight.Name = StringTable2.ReadString(48246);
            this.tbCapHeight.Size = new System.Drawing.Size(1116, 20);
            this.tbCapHeight.TabIndex = 14;
            this.tbCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCapHeight.ValueChanged += new System.EventHandler(this.tbCapHeight_ValueChanged);
            // 
            // tbHeight
            // 
            this.tbHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeight.DecimalPlaces = 2;
            this.tbHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbHeight.Location = new System.Drawing.Point(41, 9);
            this.tbHeight.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.tbHeight.Name = StringTable2.ReadString(48816);
            this.tbHeight.Size = new System.Drawing.Size(1116, 20);
            this.tbHeight.TabIndex = 4;
            this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHeight.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.tbHeight.ValueChanged += new System.EventHandler(this.tbHeight_ValueChanged);
            // 
            // pbHeightUnderGirdle
            // 
            this.pbHeightUnderGirdle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbHeightUnderGirdle.Image = RhinoGold.Properties.Resources.heightUnderGirdle;
            this.pbHeightUnderGirdle.Location = new System.Drawing.Point(3, 41);
            this.pbHeightUnderGirdle.Name = StringTable2.ReadString(194157);
            this.pbHeightUnderGirdle.Size = new System.Drawing.Size(32, 32);
            this.pbHeightUnderGirdle.TabIndex = 37;
            this.pbHeightUnderGirdle.TabStop = false;
            // 
            // tbHeightUnderGirdle
            // 
            this.tbHeightUnderGirdle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHeightUnderGirdle.DecimalPlaces = 2;
            this.tbHeightUnderGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbHeightUnderGirdle.Location = new System.Drawing.Point(41, 47);
            this.tbHeightUnderGirdle.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.tbHeightUnderGirdle.Name = StringTable2.ReadString(194212);
            this.tbHeightUnderGirdle.Size = new System.Drawing.Size(1116, 20);
            this.tbHeightUnderGirdle.TabIndex = 5;
            this.tbHeightUnderGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHeightUnderGirdle.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            this.tbHeightUnderGirdle.ValueChanged += new System.EventHandler(this.tbHeightUnderGirdle_ValueChanged);
            // 
            // tbDiameter
            // 
            this.tbDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDiameter.DecimalPlaces = 2;
            this.tbDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.tbDiameter.Location = new System.Drawing.Point(41, 86);
            this.tbDiameter.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.tbDiameter.Name = StringTable2.ReadString(48752);
            this.tbDiameter.Size = new System.Drawing.Size(1116, 20);
            this.tbDiameter.TabIndex = 6;
            this.tbDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDiameter.Value = new decimal(new int[] { 60, 0, 0, 131072 });
            this.tbDiameter.ValueChanged += new System.EventHandler(this.tbDiameter_ValueChanged);
            // 
            // pbHeight
            // 
            this.pbHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbHeight.Image = RhinoGold.Properties.Resources.height4;
            this.pbHeight.Location = new System.Drawing.Point(3, 3);
            this.pbHeight.Name = StringTable2.ReadString(49403);
            this.pbHeight.Size = new System.Drawing.Size(32, 32);
            this.pbHeight.TabIndex = 145;
            this.pbHeight.TabStop = false;
            // 
            // tabItemProngs
            // 
            this.tabItemProngs.AttachedControl = this.tabControlPanelProngs;
            this.tabItemProngs.Image = RhinoGold.Properties.Resources.prongsTab;
            this.tabItemProngs.Name = StringTable2.ReadString(194261);
            this.tabItemProngs.Text = "";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.redoButton);
            this.panelButtons.Controls.Add(this.undoButton);
            this.panelButtons.Controls.Add(this.lineSeparator);
            this.panelButtons.Controls.Add(this.bthelp);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 828);
            this.panelButtons.Name = StringTable2.ReadString(7420);
            this.panelButtons.Size = new System.Drawing.Size(1174, 27);
            this.panelButtons.TabIndex = 151;
            // 
            // redoButton
            // 
            this.redoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.redoButton.BackColor = System.Drawing.Color.Transparent;
            this.redoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.redoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.redoButton.Enabled = false;
            this.redoButton.FocusCuesEnabled = false;
            this.redoButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(41095))));
            this.redoButton.Location = new System.Drawing.Point(121, 0);
            this.redoButton.Name = StringTable2.ReadString(41130);
            this.redoButton.Size = new System.Drawing.Size(30, 27);
            this.redoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.redoButton.TabIndex = 171;
            this.redoButton.Click += new System.EventHandler(this.bnToolRedo_Click);
            // 
            // undoButton
            // 
            this.undoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.undoButton.BackColor = System.Drawing.Color.Transparent;
            this.undoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.undoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.undoButton.Enabled = false;
            this.undoButton.FocusCuesEnabled = false;
            this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(117646))));
            this.undoButton.Location = new System.Drawing.Point(91, 0);
            this.undoButton.Name = StringTable2.ReadString(117681);
            this.undoButton.Size = new System.Drawing.Size(30, 27);
            this.undoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.undoButton.TabIndex = 170;
            this.undoButton.Click += new System.EventHandler(this.bnToolUndo_Click);
            // 
            // lineSeparator
            // 
            this.lineSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.lineSeparator.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator.Location = new System.Drawing.Point(83, 0);
            this.lineSeparator.Name = StringTable2.ReadString(41207);
            this.lineSeparator.Size = new System.Drawing.Size(8, 27);
            this.lineSeparator.TabIndex = 168;
            this.lineSeparator.Text = StringTable2.ReadString(41207);
            this.lineSeparator.VerticalLine = true;
            // 
            // bthelp
            // 
            this.bthelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bthelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bthelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.bthelp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(121262))));
            this.bthelp.Location = new System.Drawing.Point(56, 0);
            this.bthelp.Name = StringTable2.ReadString(107934);
            this.bthelp.Size = new System.Drawing.Size(27, 27);
            this.bthelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bthelp.TabIndex = 114;
            this.bthelp.Click += new System.EventHandler(this.bthelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(150497))));
            this.btnCancel.Location = new System.Drawing.Point(28, 0);
            this.btnCancel.Name = StringTable2.ReadString(50008);
            this.btnCancel.Size = new System.Drawing.Size(28, 27);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(41276))));
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Name = StringTable2.ReadString(41307);
            this.btnOk.Size = new System.Drawing.Size(28, 27);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 112;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tableLayoutPanelMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 19);
            this.panelMain.Name = StringTable2.ReadString(7450);
            this.panelMain.Size = new System.Drawing.Size(1174, 809);
            this.panelMain.TabIndex = 152;
            // 
            // UserControlChannelCutter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButtons);
            this.Name = StringTable2.ReadString(194286);
            this.Size = new System.Drawing.Size(1174, 855);
            this.Load += new System.EventHandler(this.UserControlChanelCutter_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.tableLayoutPanelSelect.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlChannelCutter)).EndInit();
            this.tabControlChannelCutter.ResumeLayout(false);
            this.tabControlPanelCutter.ResumeLayout(false);
            this.panelCutter.ResumeLayout(false);
            this.tableLayoutPanelCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRbTransparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRbResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistSecGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEndStartDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistSecGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndStartDist)).EndInit();
            this.tabControlPanelProngs.ResumeLayout(false);
            this.tableLayoutPanelProngs.ResumeLayout(false);
            this.tableLayoutPanelEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbEnableProngs)).EndInit();
            this.tableLayoutPanelCurves.ResumeLayout(false);
            this.tableLayoutPanelSwitches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFlipEnds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowProngsDistance)).EndInit();
            this.tableLayoutPanelProngSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeight)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
