/*
 * Lets the user pick two sets of breps in the active Rhino document, choose union, difference,
 * intersection or split, preview the result in the viewport and then add it to the document.
 * Selection events store object ids in _firstObjectToCut and _secondHiddenObjects and make the
 * preview button flash once the sets the chosen operation needs are present. Preview runs Execute
 * on a worker thread, which fills _finalBreps and hides the source objects. Two display conduits,
 * registered on Load, draw _finalBreps under a lock shared with that worker. KillControl either
 * commits the result through AddToDoc or computes it first, then shows the originals again and
 * removes the conduits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.Properties;
using RGLocalization;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.Display;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using EvroTra.Geometry.BooleanObjects;
using RhinoGold.UI;

namespace RhinoGold.Comandos.Modelling.BooleanDynamic
{
    /// <summary>
    /// Panel hosting the dynamic boolean command, built on MainRhinoGoldUserControl, which receives
    /// the command identifier through the base constructor.
    /// </summary>
    public class UserControlBooleanMultiple : MainRhinoGoldUserControl
    {

        /// <summary>
        /// When true, Execute finishes by calling AddToDoc itself; only KillControl sets it, when
        /// the user accepts without having previewed.
        /// </summary>
        private bool _execute;
        /// <summary>
        /// Operation currently selected; starts as UNION and is changed only through
        /// ModifyBooleanType.
        /// </summary>
        private OperationType _bType;
        /// <summary>
        /// Thread running Execute for a preview; StartProcess replaces it and KillControl aborts it
        /// if it is still alive.
        /// </summary>
        private Thread _workThread;
        private ProgressBarX progressBar;
        private ButtonX bPreview;
        private ButtonX btnHelp;
        private ButtonX btnUnion;
        private ButtonX btnCancel;
        private ButtonX btnAccept;
        private GroupPanel pnlBoolan;
        private ButtonX btnSplit;
        private ButtonX btnDiff;
        private GroupPanel pnlSelection;
        private ButtonX btnSwappingObjects;
        private SelectGeometry selSecondGeometry;
        private SelectGeometry selFirstGeometry;
        private TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.Panel pnlButtons;
        private DevComponents.DotNetBar.Controls.Line lineSeparator;
        private TableLayoutPanel tableLayoutBooleanType;
        private TableLayoutPanel tableLayoutSelection;
        private TableLayoutPanel tableLayoutSelectionButtons;
        private ButtonX btnIntersect;
        private GroupPanel pnlOptions;
        private TableLayoutPanel tableLayoutOptions;
        private SwitchButton btnOneByOne;
        private SwitchButton btnRepairGeometry;
        private PictureBox picRepairGeometry;
        private PictureBox picOneByOne;
        private ButtonX btnDeleteOriginal;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Breps of second-set objects that failed in a one-by-one difference; ConduitDraw paints
        /// them red.
        /// </summary>
        private readonly List<Brep> _originBreps = new List<Brep>();
        /// <summary>
        /// Latest computed result; also the lock object that Execute and both conduits use, so
        /// drawing never walks the list while it is being replaced.
        /// </summary>
        private readonly List<Brep> _finalBreps = new List<Brep>();
        /// <summary>
        /// Bounding-box centres of failed cutters, paired by index with _vectWrongObjects;
        /// ConduitDraw draws arrows only while both lists have the same count.
        /// </summary>
        private readonly List<Point3d> _pointsWrongObjects = new List<Point3d>();
        private readonly List<Vector3d> _vectWrongObjects = new List<Vector3d>();
        /// <summary>
        /// Ids from the first selector; for union these are the objects to join, for the other
        /// operations the objects being cut.
        /// </summary>
        private List<Guid> _firstObjectToCut = new List<Guid>();
        /// <summary>
        /// Ids from the second selector, used as the cutting or intersecting set;
        /// HideBrepsAfterUsed hides them during a preview.
        /// </summary>
        private List<Guid> _secondHiddenObjects = new List<Guid>();
        /// <summary>
        /// Second-set ids that failed to cut in one-by-one mode; AddToDoc keeps these objects when
        /// deleting originals and can recolor them red.
        /// </summary>
        private List<Guid> _cutObjectosId = new List<Guid>();
        private IContainer components = null;

        #region constructor

        public UserControlBooleanMultiple() : base(Common.comBooleanDynamic)
        {
            // Union is the default, which matches btnUnion starting as checked in
            // InitializeComponent.
            _bType = OperationType.UNION;

            InitializeComponent();

            // Theme colors and localized texts are applied after InitializeComponent because they
            // need the panels and buttons to exist.
            InitializeVisualComponents();

            InitializeTooltips();

        }

        #endregion constructor

        #region Boton aceptar y cancelar


        /// <summary>
        /// realiza el las acciones necesarias para terminar la ejecución del control
        /// </summary>
        /// <param name="addToDoc">true si se agrega la joyería al documento, false en caso contrario</param>
        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();

            // A preview still running is stopped before its result is read or committed.
            if ((_workThread != null) && _workThread.IsAlive)
                _workThread.Abort();

            // With no preview result, _execute makes the synchronous Execute call commit through
            // AddToDoc at its end; with a preview, the stored result is committed directly.
            if (addToDoc)
            {
                if (_finalBreps.Count == 0)
                {
                    _execute = true;
                    Execute();
                }
                else
                    AddToDoc();
            }

            // Originals hidden for the preview are shown again on both accept and cancel.
            EvroTra.Tools.Geometry.ShowbyUuid(_firstObjectToCut);
            EvroTra.Tools.Geometry.ShowbyUuid(_secondHiddenObjects);

            selFirstGeometry.UnlockObjects();
            selSecondGeometry.UnlockObjects();

            // Removes the handlers added in UserControlBooleanMultiple_Load so the preview stops
            // drawing after the panel closes.
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDraw;

            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(addToDoc);

        }

        #endregion Boton aceptar y cancelar

        #region Inicialize components

        /// <summary>
        /// Activa o desactiva el borrado de los objetos originales
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteOriginal_Click(object sender, EventArgs e)
        {
            // Only toggles the flag read by AddToDoc; flashing the preview button prompts the user
            // to preview again.
            btnDeleteOriginal.Checked = !btnDeleteOriginal.Checked;
            ScreenTools.MakeButtonFlash(bPreview);
        }

        /// <summary>
        /// Inicializa los componentes visuales
        /// </summary>
        private void InitializeVisualComponents()
        {
            ThemeColors.SetForegroundColor(pnlBoolan);
            ThemeColors.SetForegroundColor(pnlSelection);
        }

        /// <summary>
        /// Inicializa los textos y las ayudas de los controles
        /// </summary>
        private void InitializeTooltips()
        {
            pnlSelection.Text = Localize.sSelection;
            SetTopic(Localize.sBoolean);
            pnlBoolan.Text = Localize.sBoolean_Type;

            var toolTip = new System.Windows.Forms.ToolTip();
            // Delays are in milliseconds: each tooltip appears after 500 ms and stays for 5000 ms.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(btnAccept, Localize.sOK);
            toolTip.SetToolTip(btnCancel, Localize.sCancel);
            toolTip.SetToolTip(btnHelp, Localize.sHelp);
            toolTip.SetToolTip(bPreview, Localize.sPreview);
            toolTip.SetToolTip(btnDeleteOriginal, Localize.sDelete_Original);
            toolTip.SetToolTip(btnSwappingObjects, Localize.sSwapSelection);
            toolTip.SetToolTip(btnUnion, Localize.sBooleanUnion);
            toolTip.SetToolTip(btnIntersect, Localize.sBooleanIntersection);
            toolTip.SetToolTip(btnSplit, Localize.sBooleanSplit);
            toolTip.SetToolTip(btnDiff, Localize.sBooleanDifference);
            toolTip.SetToolTip(btnOneByOne, Localize.sOneByOne);
            toolTip.SetToolTip(picOneByOne, Localize.sOneByOne);
            toolTip.SetToolTip(btnRepairGeometry, Localize.sRepair_Geometry);
            toolTip.SetToolTip(picRepairGeometry, Localize.sRepair_Geometry);
        }

        #endregion Inicialize components

        private void UserControlBooleanMultiple_Load(object sender, EventArgs e)
        {
            Text = Localize.sBooleanDynamic;
            // Conduits are attached here and detached in KillControl; they draw whatever
            // _finalBreps holds at the time.
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitDraw;

            // Objects already selected in Rhino when the command starts are loaded into the first
            // selector.
            selFirstGeometry.LoadRhinoPreSelectedGeometry(null, true);

            EnabelByOperatorType();

        }

        private void btnSwappingObjects_Click(object sender, EventArgs e)
        {
            // The old result no longer applies once the sets change places, so it is dropped and
            // hidden originals are shown.
            _finalBreps.Clear();

            ClearScreenObjects();

            // Both lists are copied before either selector is reassigned, so the second assignment
            // still receives the first set as it was before the swap.
            var tempdeb = new List<Guid>(_firstObjectToCut);
            var tempcou = new List<Guid>(_secondHiddenObjects);

            selFirstGeometry.SetBrepIDs(tempcou);
            selSecondGeometry.SetBrepIDs(tempdeb);

        }

        private void btnUnion_Click(object sender, EventArgs e)
        {
            ModifyBooleanType(OperationType.UNION);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btnDiff_Click(object sender, EventArgs e)
        {
            ModifyBooleanType(OperationType.DIFFERENCE);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.HelpRGBooleanDynamic);
        }

        private void btnIntersect_Click(object sender, EventArgs e)
        {
            ModifyBooleanType(OperationType.INTERSECTION);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(bPreview);

            StartProcess();

        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            ModifyBooleanType(OperationType.SPLIT);
        }

        private void selFirstGeometry_DeletedGeometry(object sender, EventArgs e)
        {

            // Objects hidden by a preview are shown again, the preview is discarded and the flash
            // stops, because the first set has been cleared.
            if ((_firstObjectToCut != null) && _firstObjectToCut.Any())
                foreach (var id in _firstObjectToCut)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);


            _finalBreps.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.StopButtonFlash(bPreview);
        }

        private void selFirstGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {

            // An empty selection leaves the previous list in place rather than clearing it.
            if ((selFirstGeometry.BrepsID != null) && (selFirstGeometry.BrepsID.Count > 0))
                _firstObjectToCut = selFirstGeometry.BrepsID;

            // Union needs only the first set to be previewable; the other operations also need a
            // non-empty second set.
            if ((_bType == OperationType.UNION) && (_firstObjectToCut != null) && _firstObjectToCut.Any())
            {

                ScreenTools.MakeButtonFlash(bPreview);
            }
            else if ((_bType != OperationType.UNION) && (_firstObjectToCut != null) && _firstObjectToCut.Any())
                if ((_secondHiddenObjects != null) && _secondHiddenObjects.Any())
                    ScreenTools.MakeButtonFlash(bPreview);

        }

        private void selSecondGeometry_DeletedGeometry(object sender, EventArgs e)
        {

            if ((_secondHiddenObjects != null) && _secondHiddenObjects.Any())
                foreach (var id in _firstObjectToCut)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);


            // Clearing the second set invalidates the preview the same way as clearing the first.
            _finalBreps.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
            ScreenTools.StopButtonFlash(bPreview);
        }

        private void selSecondGeometry_FinishSelecting(object sender, EventArgs e)
        {
            // Counterpart of selSecondGeometry_StartSelecting: the first-set objects hidden while
            // picking are shown again.
            var cutObjects = selFirstGeometry.ObjectsID;
            if ((cutObjects != null) && (cutObjects.Count > 0))
                foreach (var id in cutObjects)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);
        }

        private void selSecondGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {

            // As with the first selector, an empty selection keeps the previous second set.
            if ((selSecondGeometry.BrepsID != null) && (selSecondGeometry.BrepsID.Count > 0))
                _secondHiddenObjects = selSecondGeometry.BrepsID;

            if ((_bType != OperationType.UNION) && (_firstObjectToCut != null) && _firstObjectToCut.Any() && (_secondHiddenObjects != null) && _secondHiddenObjects.Any())
                ScreenTools.MakeButtonFlash(bPreview);
        }

        private void selSecondGeometry_StartSelecting(object sender, EventArgs e)
        {
            // First-set objects are hidden while the second set is picked, so they cannot be
            // picked again or cover the cutters.
            var cutObjects = selFirstGeometry.ObjectsID;
            if ((cutObjects != null) && (cutObjects.Count > 0))
                foreach (var id in cutObjects)
                    RhinoDoc.ActiveDoc.Objects.Hide(id, true);
        }

        public void SetProgressMaxValue(int value)
        {
            // When called from the worker thread, the call is re-run on the UI thread through
            // Invoke, which waits until the update is done; SetProgressStyle, SetProgressText and
            // SetProgressValue follow the same pattern.
            if (progressBar.InvokeRequired)
            {
                var del = new DelegateInt(SetProgressMaxValue);
                Invoke(del, value);
            }
            else
                progressBar.Maximum = value;
        }

        public void SetProgressStyle(eProgressItemType value)
        {
            if (progressBar.InvokeRequired)
            {
                if (progressBar != null)
                {
                    var del = new DelegateProgressItem(SetProgressStyle);
                    var obj = Invoke(del, value);
                }
            }
            else
                progressBar.ProgressType = value;
        }

        public void SetProgressText(string value)
        {
            if (progressBar.InvokeRequired)
            {
                var del = new DelegateString(SetProgressText);
                Invoke(del, value);
            }
            else
                progressBar.Text = value;
        }

        public void SetProgressValue(int value)
        {
            if (progressBar.InvokeRequired)
            {
                if (progressBar != null)
                {
                    var del = new DelegateInt(SetProgressValue);
                    var obj = Invoke(del, value);
                }
            }
            else
            {
                // Out-of-range values are ignored rather than clamped: with Minimum 0 and Maximum
                // 100, a value of 150 leaves the bar unchanged.
                if ((value <= progressBar.Maximum) & (value >= progressBar.Minimum))
                    progressBar.Value = value;
            }
        }

        #region Components functions

        /// <summary>
        /// Ids that are not in the document or do not resolve to a brep are skipped. False is
        /// returned only when Operations.Intersection returns null, and finalBreps is then left as
        /// passed in. An empty result returns true with an empty array.
        /// </summary>
        private static bool IntersectObjects(IEnumerable<Guid> firstGuid, IEnumerable<Guid> secondGuid, ref Brep[] finalBreps)
        {
            var frontObjects = new List<Brep>();
            var backObjects = new List<Brep>();


            foreach (var id in firstGuid)
            {

                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);

                if (rhobj == null)
                    continue;

                var objref = new ObjRef(rhobj);
                var brepFront = objref.Brep();

                if (brepFront == null)
                    continue;

                frontObjects.Add(brepFront);
            }


            foreach (var id in secondGuid)
            {

                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);

                if (rhobj == null)
                    continue;

                var objref = new ObjRef(rhobj);
                var brepBack = objref.Brep();

                if (brepBack == null)
                    continue;

                backObjects.Add(brepBack);

            }

            var breps = Operations.Intersection(frontObjects, backObjects, true);

            if (breps == null)
                return false;

            finalBreps = breps.ToArray();

            return true;
        }

        private void AddToDoc()
        {

            // Shows the hidden originals without redrawing; the redraw happens later in the
            // caller.
            ClearScreenObjects(false);

            // Additions, deletions and recoloring share one undo record, so a single undo reverts
            // the whole commit.
            var idks = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sBoolean);

            // Nothing is added unless the first selector holds objects; the undo record is still
            // opened and closed.
            var co = selFirstGeometry.RhinoObjects;
            if ((co != null) && (co.Count > 0))
            {
                // Attributes of the first selected object are duplicated and applied to every
                // result brep, so the results take on its layer, color and other properties.
                var obAtt = co[0].Attributes.Duplicate();
                var temp = new List<Guid>();

                if ((_finalBreps != null) && (_finalBreps.Count > 0))
                {

                    foreach (var bb in _finalBreps)
                    {
                        if (bb == null)
                            continue;

                        var addedBrep = RhinoDoc.ActiveDoc.Objects.Add(bb);

                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(addedBrep, obAtt, true);
                    }

                    foreach (var id in temp)
                    {
                        var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);

                        if (rhobj == null)
                            continue;

                        rhobj.CreateMeshes(MeshType.Render, MeshingParameters.Default, false);
                    }

                    // The whole first set is deleted, and the second set is deleted except for
                    // cutters listed in _cutObjectosId, which remain so the user can find them.
                    if (btnDeleteOriginal.Checked)
                    {
                        if ((_firstObjectToCut != null) && (_firstObjectToCut.Count > 0))
                            RhinoDoc.ActiveDoc.Objects.Delete(_firstObjectToCut, true);

                        if (_secondHiddenObjects != null)
                            foreach (var id in _secondHiddenObjects)
                                if (!_cutObjectosId.Contains(id))
                                    RhinoDoc.ActiveDoc.Objects.Delete(id, true);

                    }
                    else
                    {
                        if (_cutObjectosId.Count > 0)
                        {
                            // When originals are kept and some cutters failed, the user may have
                            // those cutters colored red by switching their color source to the
                            // object color.
                            if (MessageBox.Show(Localize.sSome_objects_are_not_removed__Do_you_want_to_change_the_color_to_identify_them_, Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                foreach (var id in _cutObjectosId)
                                {
                                    var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);
                                    var att = rhobj.Attributes;
                                    att.ColorSource = ObjectColorSource.ColorFromObject;
                                    att.ObjectColor = Color.Red;
                                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, att, true);
                                }
                        }

                    }

                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(idks);

        }

        /// <summary>
        /// Runs on the worker thread started by StartProcess, or on the calling thread from
        /// KillControl. Each case copies its result into _finalBreps under the lock and hides the
        /// originals. An early return on failure skips the final status update and AddToDoc.
        /// </summary>
        private void Execute()
        {

            SetProgressStyle(eProgressItemType.Marquee);
            SetProgressText(Localize.sComputing_boolean___);

            switch (_bType)
            {
                case OperationType.UNION:

                    if ((_firstObjectToCut == null) || (_firstObjectToCut.Count == 0))
                        break;

                    Brep[] breps = null;

                    // Union joins both sets. Second-set ids chosen under another operation stay
                    // included even though the second selector is hidden in union mode: 3 first
                    // ids and 2 second ids give 5 ids to Union.
                    var allObjects = new List<Guid>(_firstObjectToCut);

                    if ((_secondHiddenObjects != null) && _secondHiddenObjects.Any())
                        allObjects.AddRange(_secondHiddenObjects);

                    if (!Union(allObjects.ToArray(), ref breps))
                    {
                        SetProgressText(Localize.sBoolean_fail);
                        SetProgressStyle(eProgressItemType.Standard);

                        return;
                    }

                    if ((breps == null) || (breps.Length < 1))
                        break;

                    lock (_finalBreps)
                    {
                        _finalBreps.Clear();
                        _finalBreps.AddRange(breps);
                    }

                    HideBrepsAfterUsed(false);

                    break;

                case OperationType.DIFFERENCE:

                    // These are cleared before the selection checks, so a difference run with an
                    // empty set still removes the previous red cutters.
                    _originBreps.Clear();
                    _cutObjectosId.Clear();

                    if ((_firstObjectToCut == null) || (_firstObjectToCut.Count == 0))
                        break;

                    if ((_secondHiddenObjects == null) || (_secondHiddenObjects.Count == 0))
                        break;

                    List<Brep> splitedBreps = null;

                    if (btnOneByOne.Value)
                    {
                        // In one-by-one mode a failure only sets the status; the run continues so
                        // partial results and the failed cutters are still shown.
                        if (!DifferenceObjectsOneByOne(_firstObjectToCut.ToArray(), _secondHiddenObjects.ToArray(), out splitedBreps, out _cutObjectosId))
                        {
                            SetProgressText(Localize.sBoolean_fail);
                            SetProgressStyle(eProgressItemType.Standard);
                        }

                        if (_cutObjectosId.Count > 0)
                        {
                            // All first-set breps are merged into one mesh, so each failed cutter
                            // can be placed against the nearest surface of the cut objects.
                            var tempMesh = new Mesh();

                            foreach (var id in _firstObjectToCut)
                            {
                                var ro = RhinoDoc.ActiveDoc.Objects.Find(id);

                                if (!(ro?.Geometry is Brep))
                                    continue;

                                var brep = (Brep)ro.Geometry;

                                var tempMeshes = Mesh.CreateFromBrep(brep);

                                foreach (var tmes in tempMeshes)
                                    tempMesh.Append(tmes);
                            }

                            foreach (var id in _cutObjectosId)
                            {
                                var ro = RhinoDoc.ActiveDoc.Objects.Find(id);

                                if (!(ro?.Geometry is Brep))
                                    continue;

                                var brep = (Brep)ro.Geometry;

                                _originBreps.Add(brep);

                                tempMesh.FaceNormals.ComputeFaceNormals();
                                var bb = brep.GetBoundingBox(false);
                                
                                // The search starts from the centre of the cutter's bounding box;
                                // a distance limit of 0 places no cap. The normal of the face hit
                                // becomes the arrow direction drawn by ConduitDraw.
                                var mp = tempMesh.ClosestMeshPoint(bb.Center, 0);

                                _pointsWrongObjects.Add(bb.Center);
                                _vectWrongObjects.Add(tempMesh.FaceNormals[mp.FaceIndex]);
                            }

                            // The count includes each failure, so a cutter that failed on two
                            // breps counts twice: for example, one such cutter out of 5 reports 2
                            // of 5.
                            SetProgressText(string.Format(Localize.s_of_are_not_removed, _cutObjectosId.Count, _secondHiddenObjects.Count));
                            SetProgressStyle(eProgressItemType.Standard);
                        }

                    }
                    else
                    {
                        if (!DifferenceObjects(_firstObjectToCut.ToArray(), _secondHiddenObjects.ToArray(), out splitedBreps))
                        {
                            SetProgressText(Localize.sBoolean_fail);
                            SetProgressStyle(eProgressItemType.Standard);

                            // A failed all-at-once difference offers a retry in one-by-one mode.
                            // The switch is turned on and Execute runs again recursively on the
                            // same thread, after which this run returns.
                            if (MessageBox.Show(Localize.sThe_process_fail__Do_you_want_to_repeat_it_one_by_one_, Localize.sRhinoGold, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                btnOneByOne.Value = true;
                                Execute();
                            }

                            return;
                        }
                    }

                    if ((splitedBreps == null) || (splitedBreps.Count < 1))
                        break;

                    lock (_finalBreps)
                    {
                        _finalBreps.Clear();
                        _finalBreps.AddRange(splitedBreps);
                    }

                    HideBrepsAfterUsed(false);

                    break;
                case OperationType.INTERSECTION:

                    if ((_firstObjectToCut.Count == 0) || (_secondHiddenObjects.Count == 0))
                        break;

                    Brep[] intBreps = null;

                    if (!IntersectObjects(_firstObjectToCut.ToArray(), _secondHiddenObjects.ToArray(), ref intBreps))
                    {
                        SetProgressText(Localize.sBoolean_fail);
                        SetProgressStyle(eProgressItemType.Standard);

                        return;
                    }

                    if ((intBreps == null) || (intBreps.Length < 1))
                        break;

                    lock (_finalBreps)
                    {
                        _finalBreps.Clear();
                        _finalBreps.AddRange(intBreps);
                    }

                    HideBrepsAfterUsed(false);

                    break;

                case OperationType.SPLIT:

                    if ((_firstObjectToCut.Count == 0) || (_secondHiddenObjects.Count == 0))
                        break;

                    Brep[] diffBreps;

                    if (!SplitObjects(_firstObjectToCut.ToArray(), _secondHiddenObjects.ToArray(), out diffBreps))
                    {
                        SetProgressText(Localize.sBoolean_fail);
                        SetProgressStyle(eProgressItemType.Standard);

                        return;
                    }

                    if ((diffBreps == null) || (diffBreps.Length < 1))
                        break;

                    lock (_finalBreps)
                    {
                        _finalBreps.Clear();
                        _finalBreps.AddRange(diffBreps);
                    }

                    HideBrepsAfterUsed(false);

                    break;
            }

            // The final status depends only on whether _finalBreps holds anything after the chosen
            // case.
            SetProgressStyle(eProgressItemType.Standard);

            if ((_finalBreps == null) || (_finalBreps.Count < 1))
                SetProgressText(Localize.sBoolean_fail);
            else
                SetProgressText(Localize.sDone_);

            // Set only on the accept-without-preview path, so the result computed here is
            // committed at once.
            if (_execute)
                AddToDoc();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Resolves ids the same way as IntersectObjects. Operations.Union runs on its own thread,
        /// but Join blocks until it ends, so the call is synchronous for the caller. The repair
        /// switch is read inside that thread.
        /// </summary>
        private bool Union(IEnumerable<Guid> firstGuid, ref Brep[] finalBreps)
        {
            var frontObjects = new List<Brep>();

            foreach (var id in firstGuid)
            {

                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (rhobj == null)
                    continue;

                var objref = new ObjRef(rhobj);
                var brepFront = objref.Brep();

                if (brepFront == null)
                    continue;

                frontObjects.Add(brepFront);
            }

            List<Brep> resultBreps = null;

            var unionThread = new Thread(() => resultBreps = Operations.Union(frontObjects, btnRepairGeometry.Value));
            unionThread.Start();
            unionThread.Join();

            if (resultBreps == null)
                return false;

            finalBreps = resultBreps.ToArray();

            return true;
        }

        /// <summary>
        /// Each resolved brep of the first set is cut by all of the second-set breps. The method
        /// returns false when either side resolves to nothing, any cut fails or the result is empty.
        /// </summary>
        private bool DifferenceObjects(IEnumerable<Guid> firstGuid, IEnumerable<Guid> secondGuid, out List<Brep> finalBreps)
        {
            finalBreps = new List<Brep>();

            var frontObjects = new List<Brep>();
            var backObjects = new List<Brep>();

            foreach (var id in firstGuid)
            {

                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);

                if (rhobj == null)
                    continue;

                var objref = new ObjRef(rhobj);
                var brepFront = objref.Brep();

                if (brepFront == null)
                    continue;

                frontObjects.Add(brepFront);

            }

            foreach (var id in secondGuid)
            {

                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);

                if (rhobj == null)
                    continue;

                var objref = new ObjRef(rhobj);
                var brepBack = objref.Brep();

                if (brepBack == null)
                    continue;

                backObjects.Add(brepBack);
            }

            if (!frontObjects.Any() || !backObjects.Any())
                return false;

            var breps = new List<Brep>();

            // Each first-set brep is cut independently by all of the cutters together, so one
            // brep's pieces never feed the next cut.
            foreach (var front in frontObjects)
            {
                var part = Operations.Difference(front, backObjects, btnRepairGeometry.Value);

                if (part == null)
                    return false;

                breps.AddRange(part);
            }

            if (!breps.Any())
                return false;

            finalBreps = breps.ToList();

            return true;
        }

        /// <summary>
        /// Works on the documents' brep geometry directly and applies cutters one at a time. Each
        /// cutter is applied to every brep as it stands after the earlier cutters. Returns true
        /// only when no cut failed.
        /// </summary>
        private bool DifferenceObjectsOneByOne(IEnumerable<Guid> firstGuid, IEnumerable<Guid> secondGuid, out List<Brep> finalBreps, out List<Guid> wrongObjectsId)
        {

            wrongObjectsId = new List<Guid>();
            // Ids that are missing or not breps are dropped, so the result can hold fewer breps
            // than the ids passed in.
            finalBreps = firstGuid.Select(id => RhinoDoc.ActiveDoc.Objects.Find(id)?.Geometry).OfType<Brep>().ToList();

            if (!finalBreps.Any())
                return false;

            foreach (var id in secondGuid)
            {
                var background = (RhinoDoc.ActiveDoc.Objects.Find(id)?.Geometry) as Brep;

                // A cutter that is not a brep is skipped without being counted as a failure.
                if (background == null)
                    continue;

                for (var a = 0; a < finalBreps.Count; a++)
                {
                    var resultList = Operations.Difference(finalBreps[a], new List<Brep> { background }, btnRepairGeometry.Value);

                    // Success keeps only the first piece of the cut; failure leaves the brep
                    // unchanged and records the cutter. Example: 2 breps and cutters A, B, C where
                    // B fails on both give wrongObjectsId [B, B], and the 2 breps end up cut only
                    // by A and C.
                    if ((resultList != null) && (resultList.Count > 0))
                        finalBreps[a] = resultList[0];
                    else
                        wrongObjectsId.Add(id);
                }
            }

            return !wrongObjectsId.Any();
        }

        private bool SplitObjects(IEnumerable<Guid> firstGuid, IEnumerable<Guid> secondGuid, out Brep[] finalBreps)
        {
            List<Brep> difBrep = null;
            // DifferenceObjects always assigns a list, so difBrep is never null here, even on
            // failure.
            var diff = DifferenceObjects(firstGuid, secondGuid, out difBrep);

            // Starting with an empty array means a failed intersection adds nothing, because
            // IntersectObjects leaves the array untouched when it fails.
            Brep[] intBrep = new Brep[0];
            var inte = IntersectObjects(firstGuid, secondGuid, ref intBrep);

            // Difference pieces come first, then intersection pieces: 2 difference breps and 1
            // intersection brep give an array of 3, with the intersection brep at index 2.
            finalBreps = new Brep[difBrep.Count + intBrep.Length];

            for (var safbv = 0; safbv < difBrep.Count; safbv++)
            {
                finalBreps[safbv] = difBrep[safbv];
            }

            for (var adkd = 0; adkd < intBrep.Length; adkd++)
            {
                finalBreps[adkd + difBrep.Count] = intBrep[adkd];
            }

            // The non-short-circuit & means both operations have already run; the result is true
            // only when both succeeded.
            return diff & inte;
        }

        /// <summary>
        /// Oculta elementos
        /// </summary>
        /// <param name="redraw">true si quiere que se redibuje la pantalla, false en caso contrario</param>
        private void HideBrepsAfterUsed(bool redraw)
        {

            // Both source sets are hidden so only the preview is visible; Execute passes false
            // because it redraws at its end.
            EvroTra.Tools.Geometry.HidebyUuid(_firstObjectToCut);
            EvroTra.Tools.Geometry.HidebyUuid(_secondHiddenObjects);

            if (redraw)
                RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Actiba solo la herramienta boleana que fue seleccioanda
        /// </summary>
        private void EnabelByOperatorType()
        {
            // Union uses only the first selector, so the second selector and the swap button are
            // hidden for it.
            btnSwappingObjects.Visible = _bType != OperationType.UNION;
            selSecondGeometry.Visible = _bType != OperationType.UNION;

            // Exactly one of the four operation buttons ends up checked.
            btnUnion.Checked = _bType == OperationType.UNION;
            btnDiff.Checked = _bType == OperationType.DIFFERENCE;
            btnSplit.Checked = _bType == OperationType.SPLIT;
            btnIntersect.Checked = _bType == OperationType.INTERSECTION;
        }

        private void StartProcess()
        {
            // Every branch ends with a new thread running Execute; the only difference is that a
            // preview still alive is aborted first.
            if ((_workThread != null))
            {
                if (_workThread.IsAlive)
                {
                    _workThread.Abort();
                    _workThread = new Thread(Execute);
                    _workThread.Start();
                }
                else
                {
                    _workThread = new Thread(Execute);
                    _workThread.Start();
                }
            }
            else
            {
                _workThread = new Thread(Execute);
                _workThread.Start();
            }

        }

        private void ModifyBooleanType(OperationType value)
        {
            _bType = value;

            // One-by-one applies only to difference; InitializeComponent starts the switch
            // disabled to match the union default.
            btnOneByOne.Enabled = _bType == OperationType.DIFFERENCE;

            // Flashes the preview button under the same rules as the selection handlers, since a
            // new operation makes the current preview out of date.
            if ((_bType == OperationType.UNION) && (_firstObjectToCut != null) && _firstObjectToCut.Any())
                ScreenTools.MakeButtonFlash(bPreview);
            else if ((_bType != OperationType.UNION) && (_firstObjectToCut != null) && _firstObjectToCut.Any() && (_secondHiddenObjects != null))
                if (_secondHiddenObjects.Any())
                    ScreenTools.MakeButtonFlash(bPreview);

            EnabelByOperatorType();
        }

        /// <summary>
        /// Pone todos los objetos visibles
        /// </summary>
        /// <param name="redraw">true si quiere que se redibuje la pantalla, false en caso contrario</param>
        private void ClearScreenObjects(bool redraw = true)
        {

            // Counterpart of HideBrepsAfterUsed; callers pass false when they redraw later
            // themselves.
            EvroTra.Tools.Geometry.ShowbyUuid(_firstObjectToCut);
            EvroTra.Tools.Geometry.ShowbyUuid(_secondHiddenObjects);

            if (redraw)
                RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion Components functions

        #region Funciones para el dibujado

        /// <summary>
        /// Adds each preview brep's box to the scene bounds, so zoom-extents and clipping planes
        /// include geometry that exists only in the conduit.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {

            if (_finalBreps == null) return;

            // Same lock as Execute, so the list is not read while it is being replaced.
            lock (_finalBreps)
            foreach (var b in _finalBreps)
            {
                if (b == null) continue;

                e.IncludeBoundingBox(b.GetBoundingBox(false));
            }

        }

        public void ConduitDraw(object sender, DrawEventArgs e)
        {

            if (_finalBreps == null) return;

            lock (_finalBreps)
            foreach (var b in _finalBreps)
            {
                if (b == null) continue;

                // Preview breps are shaded azure with black edges, to set them apart from the
                // hidden originals.
                var dmaterial = new DisplayMaterial(Color.Azure);
                e.Display.DrawBrepShaded(b, dmaterial);
                e.Display.DrawBrepWires(b, Color.Black, 0);

            }

            // Failed cutters are drawn solid red, and purple arrows mark each failure at its
            // recorded centre and normal.
            var redMaterial = new DisplayMaterial(Color.Red);

            foreach (var b in _originBreps){
                e.Display.DrawBrepShaded(b, redMaterial);
                e.Display.DrawBrepWires(b, Color.Red);
            }

            // Points and normals are added in pairs by Execute; the count check keeps the index
            // valid for both lists.
            if (_pointsWrongObjects.Count == _vectWrongObjects.Count)
                for (var h = 0; h < _pointsWrongObjects.Count; h++)
                {
                    var point = _pointsWrongObjects[h];
                    var dir = _vectWrongObjects[h];

                    e.Display.DrawArrowHead(point, dir, Color.Purple, 25, 25);
                }

        }

        #endregion

        /// <summary>
        /// Releases the component container along with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a main table with rows for operation type, selection, options and the
        /// progress bar, inside a scrolling panel, with the accept, cancel, help and preview
        /// buttons docked at the bottom. It also wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlBooleanMultiple));
            progressBar = new ProgressBarX();
            bPreview = new ButtonX();
            btnHelp = new ButtonX();
            btnUnion = new ButtonX();
            btnCancel = new ButtonX();
            btnAccept = new ButtonX();
            pnlBoolan = new GroupPanel();
            tableLayoutBooleanType = new TableLayoutPanel();
            btnSplit = new ButtonX();
            btnDiff = new ButtonX();
            btnIntersect = new ButtonX();
            pnlSelection = new GroupPanel();
            tableLayoutSelection = new TableLayoutPanel();
            selFirstGeometry = new SelectGeometry();
            selSecondGeometry = new SelectGeometry();
            tableLayoutSelectionButtons = new TableLayoutPanel();
            btnSwappingObjects = new ButtonX();
            btnDeleteOriginal = new ButtonX();
            tableLayoutMain = new TableLayoutPanel();
            pnlOptions = new GroupPanel();
            tableLayoutOptions = new TableLayoutPanel();
            picRepairGeometry = new PictureBox();
            btnOneByOne = new SwitchButton();
            picOneByOne = new PictureBox();
            btnRepairGeometry = new SwitchButton();
            pnlButtons = new System.Windows.Forms.Panel();
            lineSeparator = new DevComponents.DotNetBar.Controls.Line();
            pnlPrincipal = new System.Windows.Forms.Panel();
            pnlBoolan.SuspendLayout();
            tableLayoutBooleanType.SuspendLayout();
            pnlSelection.SuspendLayout();
            tableLayoutSelection.SuspendLayout();
            tableLayoutSelectionButtons.SuspendLayout();
            tableLayoutMain.SuspendLayout();
            pnlOptions.SuspendLayout();
            tableLayoutOptions.SuspendLayout();
            ((ISupportInitialize)picRepairGeometry).BeginInit();
            ((ISupportInitialize)picOneByOne).BeginInit();
            pnlButtons.SuspendLayout();
            pnlPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // progressBar
            // 
            progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            progressBar.Dock = DockStyle.Fill;
            progressBar.Location = new System.Drawing.Point(3, 283);
            progressBar.Name = StringTable2.ReadString(37408);
            progressBar.Size = new Size(1140, 24);
            progressBar.TabIndex = 68;
            progressBar.TextVisible = true;
            // 
            // bPreview
            // 
            bPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            bPreview.ColorTable = eButtonColor.Flat;
            bPreview.Dock = DockStyle.Left;
            bPreview.FocusCuesEnabled = false;
            bPreview.Image = Resources.preview;
            bPreview.Location = new System.Drawing.Point(107, 0);
            bPreview.Name = StringTable2.ReadString(113313);
            bPreview.Size = new Size(33, 26);
            bPreview.Style = eDotNetBarStyle.StyleManagerControlled;
            bPreview.TabIndex = 67;
            bPreview.Click += btnPreview_Click;
            // 
            // btnHelp
            // 
            btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnHelp.ColorTable = eButtonColor.Flat;
            btnHelp.Dock = DockStyle.Left;
            btnHelp.Image = Resources.help;
            btnHelp.Location = new System.Drawing.Point(66, 0);
            btnHelp.Name = StringTable2.ReadString(107934);
            btnHelp.Size = new Size(33, 26);
            btnHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            btnHelp.TabIndex = 66;
            btnHelp.Click += btnHelp_Click;
            // 
            // btnUnion
            // 
            btnUnion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnUnion.BackColor = Color.Transparent;
            btnUnion.Checked = true;
            btnUnion.ColorTable = eButtonColor.BlueWithBackground;
            btnUnion.Dock = DockStyle.Fill;
            btnUnion.FocusCuesEnabled = false;
            btnUnion.Image = Resources.ICO_BOOLEAN_UNION;
            btnUnion.Location = new System.Drawing.Point(3, 3);
            btnUnion.Name = StringTable2.ReadString(141117);
            btnUnion.Size = new Size(277, 77);
            btnUnion.Style = eDotNetBarStyle.StyleManagerControlled;
            btnUnion.TabIndex = 0;
            btnUnion.Click += btnUnion_Click;
            // 
            // btnCancel
            // 
            btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCancel.ColorTable = eButtonColor.Flat;
            btnCancel.Dock = DockStyle.Left;
            btnCancel.Image = Resources.delete;
            btnCancel.Location = new System.Drawing.Point(33, 0);
            btnCancel.Name = StringTable2.ReadString(23337);
            btnCancel.Size = new Size(33, 26);
            btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            btnCancel.TabIndex = 65;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnAccept
            // 
            btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAccept.ColorTable = eButtonColor.Flat;
            btnAccept.Dock = DockStyle.Left;
            btnAccept.Image = Resources.ICO_ACCEPT;
            btnAccept.Location = new System.Drawing.Point(0, 0);
            btnAccept.Name = StringTable2.ReadString(23391);
            btnAccept.Size = new Size(33, 26);
            btnAccept.Style = eDotNetBarStyle.StyleManagerControlled;
            btnAccept.TabIndex = 64;
            btnAccept.Click += btnAccept_Click;
            // 
            // pnlBoolan
            // 
            pnlBoolan.CanvasColor = SystemColors.Control;
            pnlBoolan.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            pnlBoolan.Controls.Add(tableLayoutBooleanType);
            pnlBoolan.DisabledBackColor = Color.Empty;
            pnlBoolan.Dock = DockStyle.Fill;
            pnlBoolan.Location = new System.Drawing.Point(3, 3);
            pnlBoolan.Name = StringTable2.ReadString(141140);
            pnlBoolan.Size = new Size(1140, 104);
            pnlBoolan.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            pnlBoolan.Style.BackColorGradientAngle = 90;
            pnlBoolan.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            pnlBoolan.Style.BorderBottom = eStyleBorderType.Solid;
            pnlBoolan.Style.BorderBottomWidth = 1;
            pnlBoolan.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            pnlBoolan.Style.BorderLeft = eStyleBorderType.Solid;
            pnlBoolan.Style.BorderLeftWidth = 1;
            pnlBoolan.Style.BorderRight = eStyleBorderType.Solid;
            pnlBoolan.Style.BorderRightWidth = 1;
            pnlBoolan.Style.BorderTop = eStyleBorderType.Solid;
            pnlBoolan.Style.BorderTopWidth = 1;
            pnlBoolan.Style.CornerDiameter = 4;
            pnlBoolan.Style.CornerType = eCornerType.Rounded;
            pnlBoolan.Style.TextAlignment = eStyleTextAlignment.Center;
            pnlBoolan.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            pnlBoolan.Style.TextLineAlignment = eStyleTextAlignment.Near;
            pnlBoolan.StyleMouseDown.CornerType = eCornerType.Square;
            pnlBoolan.StyleMouseOver.CornerType = eCornerType.Square;
            pnlBoolan.TabIndex = 63;
            pnlBoolan.Text = StringTable2.ReadString(141183);
            // 
            // tableLayoutBooleanType
            // 
            tableLayoutBooleanType.ColumnCount = 4;
            tableLayoutBooleanType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutBooleanType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutBooleanType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutBooleanType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutBooleanType.Controls.Add(btnUnion, 0, 0);
            tableLayoutBooleanType.Controls.Add(btnSplit, 3, 0);
            tableLayoutBooleanType.Controls.Add(btnDiff, 1, 0);
            tableLayoutBooleanType.Controls.Add(btnIntersect, 2, 0);
            tableLayoutBooleanType.Dock = DockStyle.Fill;
            tableLayoutBooleanType.Location = new System.Drawing.Point(0, 0);
            tableLayoutBooleanType.Name = StringTable2.ReadString(45711);
            tableLayoutBooleanType.RowCount = 1;
            tableLayoutBooleanType.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutBooleanType.Size = new Size(1134, 83);
            tableLayoutBooleanType.TabIndex = 3;
            // 
            // btnSplit
            // 
            btnSplit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSplit.BackColor = Color.Transparent;
            btnSplit.ColorTable = eButtonColor.BlueWithBackground;
            btnSplit.Dock = DockStyle.Fill;
            btnSplit.FocusCuesEnabled = false;
            btnSplit.Image = (Image)resources.GetObject(StringTable2.ReadString(141208));
            btnSplit.Location = new System.Drawing.Point(852, 3);
            btnSplit.Name = StringTable2.ReadString(141243);
            btnSplit.Size = new Size(279, 77);
            btnSplit.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSplit.TabIndex = 2;
            btnSplit.Click += btnSplit_Click;
            // 
            // btnDiff
            // 
            btnDiff.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDiff.BackColor = Color.Transparent;
            btnDiff.ColorTable = eButtonColor.BlueWithBackground;
            btnDiff.Dock = DockStyle.Fill;
            btnDiff.FocusCuesEnabled = false;
            btnDiff.Image = Resources.ICO_BOOLEAN_DIFF;
            btnDiff.Location = new System.Drawing.Point(286, 3);
            btnDiff.Name = StringTable2.ReadString(141266);
            btnDiff.Size = new Size(277, 77);
            btnDiff.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDiff.TabIndex = 1;
            btnDiff.Click += btnDiff_Click;
            // 
            // btnIntersect
            // 
            btnIntersect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnIntersect.BackColor = Color.Transparent;
            btnIntersect.ColorTable = eButtonColor.BlueWithBackground;
            btnIntersect.Dock = DockStyle.Fill;
            btnIntersect.FocusCuesEnabled = false;
            btnIntersect.Image = Resources.ICO_BOOLEAN_INTERSECTION;
            btnIntersect.Location = new System.Drawing.Point(569, 3);
            btnIntersect.Name = StringTable2.ReadString(141299);
            btnIntersect.Size = new Size(277, 77);
            btnIntersect.Style = eDotNetBarStyle.StyleManagerControlled;
            btnIntersect.TabIndex = 3;
            btnIntersect.Click += btnIntersect_Click;
            // 
            // pnlSelection
            // 
            pnlSelection.CanvasColor = SystemColors.Control;
            pnlSelection.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            pnlSelection.Controls.Add(tableLayoutSelection);
            pnlSelection.DisabledBackColor = Color.Empty;
            pnlSelection.Dock = DockStyle.Fill;
            pnlSelection.Location = new System.Drawing.Point(3, 113);
            pnlSelection.Name = StringTable2.ReadString(141336);
            pnlSelection.Size = new Size(1140, 104);
            pnlSelection.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            pnlSelection.Style.BackColorGradientAngle = 90;
            pnlSelection.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            pnlSelection.Style.BorderBottom = eStyleBorderType.Solid;
            pnlSelection.Style.BorderBottomWidth = 1;
            pnlSelection.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            pnlSelection.Style.BorderLeft = eStyleBorderType.Solid;
            pnlSelection.Style.BorderLeftWidth = 1;
            pnlSelection.Style.BorderRight = eStyleBorderType.Solid;
            pnlSelection.Style.BorderRightWidth = 1;
            pnlSelection.Style.BorderTop = eStyleBorderType.Solid;
            pnlSelection.Style.BorderTopWidth = 1;
            pnlSelection.Style.CornerDiameter = 4;
            pnlSelection.Style.CornerType = eCornerType.Rounded;
            pnlSelection.Style.TextAlignment = eStyleTextAlignment.Center;
            pnlSelection.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            pnlSelection.Style.TextLineAlignment = eStyleTextAlignment.Near;
            pnlSelection.StyleMouseDown.CornerType = eCornerType.Square;
            pnlSelection.StyleMouseOver.CornerType = eCornerType.Square;
            pnlSelection.TabIndex = 62;
            pnlSelection.Text = StringTable2.ReadString(141375);
            // 
            // tableLayoutSelection
            // 
            tableLayoutSelection.ColumnCount = 3;
            tableLayoutSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutSelection.Controls.Add(selFirstGeometry, 0, 0);
            tableLayoutSelection.Controls.Add(selSecondGeometry, 2, 0);
            tableLayoutSelection.Controls.Add(tableLayoutSelectionButtons, 1, 0);
            tableLayoutSelection.Dock = DockStyle.Fill;
            tableLayoutSelection.Location = new System.Drawing.Point(0, 0);
            tableLayoutSelection.Name = StringTable2.ReadString(45746);
            tableLayoutSelection.RowCount = 1;
            tableLayoutSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutSelection.Size = new Size(1134, 83);
            tableLayoutSelection.TabIndex = 64;
            // 
            // selFirstGeometry
            // 
            selFirstGeometry.BackColor = Color.Transparent;
            selFirstGeometry.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(49510));
            selFirstGeometry.BailCurve = null;
            selFirstGeometry.BaseCurve = null;
            selFirstGeometry.ChannelProfile = null;
            selFirstGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selFirstGeometry.CustomDisplayText = null;
            selFirstGeometry.CustomToolTipBottomLeftText = null;
            selFirstGeometry.CustomToolTipBottomRightText = null;
            selFirstGeometry.CustomToolTipMainText = null;
            selFirstGeometry.CustomToolTipTopLeftText = null;
            selFirstGeometry.CustomToolTipTopRightText = null;
            selFirstGeometry.Dock = DockStyle.Fill;
            selFirstGeometry.Flash = true;
            selFirstGeometry.Flip = false;
            selFirstGeometry.GemTemplate = null;
            selFirstGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            selFirstGeometry.HideElements = false;
            selFirstGeometry.HideMainButton = false;
            selFirstGeometry.ImagePath = null;
            selFirstGeometry.IsSelecting = false;
            selFirstGeometry.LoadDefaultElement = true;
            selFirstGeometry.Location = new System.Drawing.Point(3, 3);
            selFirstGeometry.LockElements = false;
            selFirstGeometry.Material = null;
            selFirstGeometry.Name = StringTable2.ReadString(49573);
            selFirstGeometry.Profile = null;
            selFirstGeometry.QuantityInterval = false;
            selFirstGeometry.QuantityToSelect = 0u;
            selFirstGeometry.Required = false;
            selFirstGeometry.RhinoMold = false;
            selFirstGeometry.SecondRing = null;
            selFirstGeometry.ShankCurve = null;
            selFirstGeometry.ShowAddButton = false;
            selFirstGeometry.ShowFlipButton = false;
            selFirstGeometry.ShowTextInViewport = true;
            selFirstGeometry.SideCurve = null;
            selFirstGeometry.SignetTopCurve = null;
            selFirstGeometry.Size = new Size(372, 77);
            selFirstGeometry.SubObjectSelection = false;
            selFirstGeometry.TabIndex = 62;
            selFirstGeometry.Texture = null;
            selFirstGeometry.WorkAsButton = false;
            selFirstGeometry.SelectedGeometry += selFirstGeometry_SelectedGeometry;
            selFirstGeometry.DeletedGeometry += selFirstGeometry_DeletedGeometry;
            // 
            // selSecondGeometry
            // 
            selSecondGeometry.BackColor = Color.Transparent;
            selSecondGeometry.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(112897));
            selSecondGeometry.BailCurve = null;
            selSecondGeometry.BaseCurve = null;
            selSecondGeometry.ChannelProfile = null;
            selSecondGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selSecondGeometry.CustomDisplayText = null;
            selSecondGeometry.CustomToolTipBottomLeftText = null;
            selSecondGeometry.CustomToolTipBottomRightText = null;
            selSecondGeometry.CustomToolTipMainText = null;
            selSecondGeometry.CustomToolTipTopLeftText = null;
            selSecondGeometry.CustomToolTipTopRightText = null;
            selSecondGeometry.Dock = DockStyle.Fill;
            selSecondGeometry.Flash = true;
            selSecondGeometry.Flip = false;
            selSecondGeometry.GemTemplate = null;
            selSecondGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            selSecondGeometry.HideElements = false;
            selSecondGeometry.HideMainButton = false;
            selSecondGeometry.ImagePath = null;
            selSecondGeometry.IsSelecting = false;
            selSecondGeometry.LoadDefaultElement = true;
            selSecondGeometry.Location = new System.Drawing.Point(759, 3);
            selSecondGeometry.LockElements = false;
            selSecondGeometry.Material = null;
            selSecondGeometry.Name = StringTable2.ReadString(112991);
            selSecondGeometry.Profile = null;
            selSecondGeometry.QuantityInterval = false;
            selSecondGeometry.QuantityToSelect = 0u;
            selSecondGeometry.Required = false;
            selSecondGeometry.RhinoMold = false;
            selSecondGeometry.SecondRing = null;
            selSecondGeometry.ShankCurve = null;
            selSecondGeometry.ShowAddButton = false;
            selSecondGeometry.ShowFlipButton = false;
            selSecondGeometry.ShowTextInViewport = true;
            selSecondGeometry.SideCurve = null;
            selSecondGeometry.SignetTopCurve = null;
            selSecondGeometry.Size = new Size(372, 77);
            selSecondGeometry.SubObjectSelection = false;
            selSecondGeometry.TabIndex = 63;
            selSecondGeometry.Texture = null;
            selSecondGeometry.WorkAsButton = false;
            selSecondGeometry.SelectedGeometry += selSecondGeometry_SelectedGeometry;
            selSecondGeometry.DeletedGeometry += selSecondGeometry_DeletedGeometry;
            selSecondGeometry.StartSelecting += selSecondGeometry_StartSelecting;
            selSecondGeometry.FinishSelecting += selSecondGeometry_FinishSelecting;
            // 
            // tableLayoutSelectionButtons
            // 
            tableLayoutSelectionButtons.ColumnCount = 1;
            tableLayoutSelectionButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutSelectionButtons.Controls.Add(btnSwappingObjects, 0, 1);
            tableLayoutSelectionButtons.Controls.Add(btnDeleteOriginal, 0, 0);
            tableLayoutSelectionButtons.Dock = DockStyle.Fill;
            tableLayoutSelectionButtons.Location = new System.Drawing.Point(381, 3);
            tableLayoutSelectionButtons.Name = StringTable2.ReadString(47065);
            tableLayoutSelectionButtons.RowCount = 2;
            tableLayoutSelectionButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutSelectionButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutSelectionButtons.Size = new Size(372, 77);
            tableLayoutSelectionButtons.TabIndex = 64;
            // 
            // btnSwappingObjects
            // 
            btnSwappingObjects.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSwappingObjects.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            btnSwappingObjects.BackColor = Color.Transparent;
            btnSwappingObjects.ColorTable = eButtonColor.Flat;
            btnSwappingObjects.FocusCuesEnabled = false;
            btnSwappingObjects.Image = (Image)resources.GetObject(StringTable2.ReadString(141394));
            btnSwappingObjects.Location = new System.Drawing.Point(3, 41);
            btnSwappingObjects.Name = StringTable2.ReadString(141435);
            btnSwappingObjects.Size = new Size(366, 32);
            btnSwappingObjects.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSwappingObjects.TabIndex = 60;
            btnSwappingObjects.Click += btnSwappingObjects_Click;
            // 
            // btnDeleteOriginal
            // 
            btnDeleteOriginal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDeleteOriginal.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            btnDeleteOriginal.BackColor = Color.Transparent;
            btnDeleteOriginal.Checked = true;
            btnDeleteOriginal.ColorTable = eButtonColor.Flat;
            btnDeleteOriginal.FocusCuesEnabled = false;
            btnDeleteOriginal.Image = Resources.ICO_TRASH;
            btnDeleteOriginal.ImageFixedSize = new Size(24, 24);
            btnDeleteOriginal.Location = new System.Drawing.Point(3, 3);
            btnDeleteOriginal.Name = StringTable2.ReadString(34729);
            btnDeleteOriginal.Size = new Size(366, 32);
            btnDeleteOriginal.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDeleteOriginal.TabIndex = 60;
            btnDeleteOriginal.Click += btnDeleteOriginal_Click;
            // 
            // tableLayoutMain
            // 
            tableLayoutMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutMain.BackColor = Color.Transparent;
            tableLayoutMain.ColumnCount = 1;
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutMain.Controls.Add(pnlOptions, 0, 2);
            tableLayoutMain.Controls.Add(pnlBoolan, 0, 0);
            tableLayoutMain.Controls.Add(progressBar, 0, 3);
            tableLayoutMain.Controls.Add(pnlSelection, 0, 1);
            tableLayoutMain.Location = new System.Drawing.Point(2, 2);
            tableLayoutMain.Name = StringTable2.ReadString(35717);
            tableLayoutMain.RowCount = 4;
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutMain.Size = new Size(1146, 310);
            tableLayoutMain.TabIndex = 69;
            // 
            // pnlOptions
            // 
            pnlOptions.CanvasColor = SystemColors.Control;
            pnlOptions.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            pnlOptions.Controls.Add(tableLayoutOptions);
            pnlOptions.DisabledBackColor = Color.Empty;
            pnlOptions.Dock = DockStyle.Fill;
            pnlOptions.Location = new System.Drawing.Point(3, 223);
            pnlOptions.Name = StringTable2.ReadString(123102);
            pnlOptions.Size = new Size(1140, 54);
            pnlOptions.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            pnlOptions.Style.BackColorGradientAngle = 90;
            pnlOptions.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            pnlOptions.Style.BorderBottom = eStyleBorderType.Solid;
            pnlOptions.Style.BorderBottomWidth = 1;
            pnlOptions.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            pnlOptions.Style.BorderLeft = eStyleBorderType.Solid;
            pnlOptions.Style.BorderLeftWidth = 1;
            pnlOptions.Style.BorderRight = eStyleBorderType.Solid;
            pnlOptions.Style.BorderRightWidth = 1;
            pnlOptions.Style.BorderTop = eStyleBorderType.Solid;
            pnlOptions.Style.BorderTopWidth = 1;
            pnlOptions.Style.CornerDiameter = 4;
            pnlOptions.Style.CornerType = eCornerType.Rounded;
            pnlOptions.Style.TextAlignment = eStyleTextAlignment.Center;
            pnlOptions.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            pnlOptions.Style.TextLineAlignment = eStyleTextAlignment.Near;
            pnlOptions.StyleMouseDown.CornerType = eCornerType.Square;
            pnlOptions.StyleMouseOver.CornerType = eCornerType.Square;
            pnlOptions.TabIndex = 71;
            pnlOptions.Text = StringTable2.ReadString(123137);
            // 
            // tableLayoutOptions
            // 
            tableLayoutOptions.ColumnCount = 4;
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutOptions.Controls.Add(picRepairGeometry, 0, 0);
            tableLayoutOptions.Controls.Add(btnOneByOne, 3, 0);
            tableLayoutOptions.Controls.Add(picOneByOne, 2, 0);
            tableLayoutOptions.Controls.Add(btnRepairGeometry, 1, 0);
            tableLayoutOptions.Dock = DockStyle.Fill;
            tableLayoutOptions.Location = new System.Drawing.Point(0, 0);
            tableLayoutOptions.Name = StringTable2.ReadString(47368);
            tableLayoutOptions.RowCount = 1;
            tableLayoutOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutOptions.Size = new Size(1134, 33);
            tableLayoutOptions.TabIndex = 0;
            // 
            // picRepairGeometry
            // 
            picRepairGeometry.Dock = DockStyle.Right;
            picRepairGeometry.Image = (Image)resources.GetObject(StringTable2.ReadString(141464));
            picRepairGeometry.Location = new System.Drawing.Point(0, 0);
            picRepairGeometry.Margin = new System.Windows.Forms.Padding(0);
            picRepairGeometry.Name = StringTable2.ReadString(141513);
            picRepairGeometry.Size = new Size(32, 33);
            picRepairGeometry.SizeMode = PictureBoxSizeMode.CenterImage;
            picRepairGeometry.TabIndex = 114;
            picRepairGeometry.TabStop = false;
            // 
            // btnOneByOne
            // 
            btnOneByOne.Anchor = AnchorStyles.Left;
            btnOneByOne.BackColor = Color.Transparent;
            btnOneByOne.BackgroundStyle.CornerType = eCornerType.Square;
            btnOneByOne.Enabled = false;
            btnOneByOne.Location = new System.Drawing.Point(602, 6);
            btnOneByOne.Name = StringTable2.ReadString(141550);
            btnOneByOne.Size = new Size(58, 20);
            btnOneByOne.Style = eDotNetBarStyle.StyleManagerControlled;
            btnOneByOne.TabIndex = 112;
            // 
            // picOneByOne
            // 
            picOneByOne.Dock = DockStyle.Right;
            picOneByOne.Image = (Image)resources.GetObject(StringTable2.ReadString(141591));
            picOneByOne.Location = new System.Drawing.Point(569, 0);
            picOneByOne.Margin = new System.Windows.Forms.Padding(0);
            picOneByOne.Name = StringTable2.ReadString(141634);
            picOneByOne.Size = new Size(30, 33);
            picOneByOne.SizeMode = PictureBoxSizeMode.CenterImage;
            picOneByOne.TabIndex = 116;
            picOneByOne.TabStop = false;
            // 
            // btnRepairGeometry
            // 
            btnRepairGeometry.Anchor = AnchorStyles.Left;
            btnRepairGeometry.BackColor = Color.Transparent;
            btnRepairGeometry.BackgroundStyle.CornerType = eCornerType.Square;
            btnRepairGeometry.Location = new System.Drawing.Point(35, 6);
            btnRepairGeometry.Name = StringTable2.ReadString(141665);
            btnRepairGeometry.Size = new Size(58, 20);
            btnRepairGeometry.Style = eDotNetBarStyle.StyleManagerControlled;
            btnRepairGeometry.TabIndex = 111;
            // 
            // pnlButtons
            // 
            pnlButtons.BackColor = Color.Transparent;
            pnlButtons.Controls.Add(bPreview);
            pnlButtons.Controls.Add(lineSeparator);
            pnlButtons.Controls.Add(btnHelp);
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnAccept);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new System.Drawing.Point(0, 734);
            pnlButtons.Name = StringTable2.ReadString(7420);
            pnlButtons.Size = new Size(1153, 26);
            pnlButtons.TabIndex = 69;
            // 
            // lineSeparator
            // 
            lineSeparator.Dock = DockStyle.Left;
            lineSeparator.ForeColor = Color.Silver;
            lineSeparator.Location = new System.Drawing.Point(99, 0);
            lineSeparator.Name = StringTable2.ReadString(41207);
            lineSeparator.Size = new Size(8, 26);
            lineSeparator.TabIndex = 126;
            lineSeparator.Text = StringTable2.ReadString(41207);
            lineSeparator.VerticalLine = true;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlPrincipal.AutoScroll = true;
            pnlPrincipal.Controls.Add(tableLayoutMain);
            pnlPrincipal.Location = new System.Drawing.Point(2, 22);
            pnlPrincipal.Name = StringTable2.ReadString(7450);
            pnlPrincipal.Size = new Size(1148, 710);
            pnlPrincipal.TabIndex = 70;
            // 
            // UserControlBooleanMultiple
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlPrincipal);
            Controls.Add(pnlButtons);
            Name = StringTable2.ReadString(141712);
            Size = new Size(1153, 760);
            Load += UserControlBooleanMultiple_Load;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlPrincipal, 0);
            pnlBoolan.ResumeLayout(false);
            tableLayoutBooleanType.ResumeLayout(false);
            pnlSelection.ResumeLayout(false);
            tableLayoutSelection.ResumeLayout(false);
            tableLayoutSelectionButtons.ResumeLayout(false);
            tableLayoutMain.ResumeLayout(false);
            pnlOptions.ResumeLayout(false);
            tableLayoutOptions.ResumeLayout(false);
            ((ISupportInitialize)picRepairGeometry).EndInit();
            ((ISupportInitialize)picOneByOne).EndInit();
            pnlButtons.ResumeLayout(false);
            pnlPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Delegate SetProgressMaxValue and SetProgressValue use to re-invoke themselves on the UI
        /// thread.
        /// </summary>
        public delegate void DelegateInt(int value);

        /// <summary>
        /// Delegate SetProgressStyle uses to re-invoke itself on the UI thread.
        /// </summary>
        public delegate void DelegateProgressItem(eProgressItemType value);

        /// <summary>
        /// Delegate SetProgressText uses to re-invoke itself on the UI thread.
        /// </summary>
        public delegate void DelegateString(string value);

    }
}
