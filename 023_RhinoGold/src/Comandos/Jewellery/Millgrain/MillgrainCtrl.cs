#region Using directives
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Objects;
using System.Windows.Forms;
using static EvroTra.Kernel;
using EvroTra.Materials;
using DevComponents.DotNetBar;
using RhinoGold.UI.Controls;
using EvroTra.UI;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using Icons;
#endregion

namespace RhinoGold.Comandos.Jewellery.Millgrain
{
    using Transform = Rhino.Geometry.Transform;
    public partial class MillGrainCtrl : MainRhinoGoldUserControl
    {
        #region "Private Variables"
        private BackgroundWorker bw;
        private BoundingBox bWorldBox;
        private List<Curve> cCurves;
        private DisplayMaterial dMaterial;
        private List<Guid> editObjectsID;

        private int idxMaterial;
        private bool initializingData = false;
        private bool refreshPending;
        private List<Guid> millgrainsID;
        private Brep _sPherebrep = null;
        /// <summary>
        /// Holds one list of bead placements per curve. KillControl pairs transforms[i] with
        /// cCurves[i] and editObjectsID[i].
        /// </summary>
        private List<List<Transform>> transforms;
        private const string sEdit = "RTR";
        private readonly bool _isEditing;
        private readonly List<Guid> _ids;
        #endregion

        #region "Constructors"

        /// <summary>
        ///     Initializes a new instance of the <see cref="MillGrainCtrl" /> class.
        /// </summary>
        public MillGrainCtrl() : base(RGLocalization.Common.comMillGrain)
        {
            InitializeComponent();
            ApplyTheme();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MillGrainCtrl" /> class.
        /// </summary>
        /// <param name="ids">The ids.</param>
        public MillGrainCtrl(IEnumerable<Guid> ids) : base(RGLocalization.Common.comMillGrain)
        {
            InitializeComponent();
            _ids = new List<Guid>();

            // Only ids found in the document as MillGrainObject are kept.
            foreach (var id in ids)
            {
                var cc = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (cc is MillGrainObject) _ids.Add(id);
            }

            _isEditing = true;
            ApplyTheme();
        }

        #endregion

        #region "Common Functions"

        #region KillControl

        /// <summary>
        ///     Kills the control.
        /// </summary>
        /// <param name="addToDoc">if set to <c>true</c> [add to document].</param>
        public override void KillControl(bool addToDoc = true)
        {
            // The same handler serves both bounding box events, so both must be removed.
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            // Edited beads were hidden on load. They are shown again whether the result is kept or
            // cancelled.
            if (_isEditing)
                foreach (var idObject in millgrainsID)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(idObject, true);
                }

            if (addToDoc)
            {
                // New beads take the chosen metal from the object and go on the current layer.
                var objectAttributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = idxMaterial,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                // A single undo record covers the replacements, additions, grouping and deletions,
                // so one undo reverts the whole command.
                var idxUndoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comMillGrain);

                for (var i = 0; i < transforms.Count; i++)
                {
                    var breps = new List<Brep>();
                    var ids = new List<Guid>();

                    foreach (var none in transforms[i])
                    {
                        // Each bead is a copy of the origin-centred sphere template. The template
                        // itself is never transformed, so it stays usable for the preview and the
                        // next bead.
                        var tempBrep = _sPherebrep.DuplicateBrep();
                        tempBrep.Transform(none);
                        breps.Add(tempBrep);

                        Steps();

                        // When editing, existing bead ids are used up from the front, and their
                        // geometry is replaced in place. For example, 10 old beads and 12 new
                        // positions give 10 replacements and 2 additions. 10 old beads and 8
                        // positions give 8 replacements, and the 2 left over are deleted after the
                        // loop.
                        if (millgrainsID != null && millgrainsID.Any())
                        {
                            RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(millgrainsID[0]), tempBrep);
                            ids.Add(millgrainsID[0]);
                            millgrainsID.RemoveAt(0);
                        }
                        else
                        {
                            ids.Add(RhinoDoc.ActiveDoc.Objects.Add(tempBrep));
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(new ObjRef(ids[ids.Count - 1]),
                                objectAttributes, true);
                        }
                    }

                    var millGrainObject = new MillGrainObject(ids, cCurves[i],
                        Convert.ToDouble(nudRadius.Value),
                        Convert.ToDouble(nudDistance.Value),
                        swAdjust.Value, breps);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(millGrainObject, objectAttributes, true);
                    // The source curve object (editObjectsID[i]) is replaced by the
                    // MillGrainObject. That object carries the curve, the bead ids and the
                    // parameters, so the row can be reopened for editing.
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(editObjectsID[i]), millGrainObject);

                    // The beads of each row are grouped together.
                    RhinoDoc.ActiveDoc.Groups.Add(ids);
                }

                // Ids still in millgrainsID are beads that were not reused. Ids in editObjectsID
                // are skipped so the row object itself is not deleted.
                if (_ids != null && _isEditing && millgrainsID != null)
                    foreach (var millgrain in millgrainsID)
                    {
                        try
                        {
                            if (editObjectsID.Contains(millgrain))
                                continue;
                            RhinoDoc.ActiveDoc.Objects.Delete(millgrain, true);
                        }
                        catch (Rhino.Runtime.DocumentCollectedException dce)
                        {
                        }
                    }

                RhinoDoc.ActiveDoc.EndUndoRecord(idxUndoRecord);
            }

            bw?.Dispose();

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the Bw control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is null when the run was cancelled. The previous preview placements are then
            // kept.
            if (e.Result != null)
            {
                transforms.Clear();
                transforms = (List<List<Transform>>) e.Result;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            pbWait.ProgressType = eProgressItemType.Standard;

            if (refreshPending) Refresh();
        }

        #endregion

        #region Button Events

        /// <summary>
        ///     Handles the Click event of the Button1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without adding or replacing anything.
            KillControl(false);
        }

        /// <summary>
        ///     Handles the Click event of the Button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(53180));
        }

        /// <summary>
        ///     Handles the Click event of the ButtonX1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The material index must be resolved before KillControl reads idxMaterial.
            idxMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(sgMat.Material, true);
            sgMillGrain.UnlockObjects();

            CloseAndAddObject();
        }


        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private void Refresh()
        {
            // A change made while a computation is running is kept, and a new run is started for it
            // when that one completes.
            refreshPending = bw.IsBusy;
            if (refreshPending) return;
            if (cCurves == null || cCurves.Count == 0) return;
            pbWait.ProgressType = eProgressItemType.Marquee;
            pbWait.MarqueeAnimationSpeed = 1000;
            pbWait.Enabled = true;

            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Calcultes the bounding box.
        /// </summary>
        private void CalculeteBoundingBox()
        {
            if (cCurves == null || cCurves.Count <= 0) return;

            bWorldBox = BoundingBox.Empty;

            foreach (var c in cCurves)
                bWorldBox.Union(c.GetBoundingBox(true));

            // The box is grown on every side by 2.1 × radius so that beads sitting on the curve
            // are included. With radius 0.5, each side grows by 1.05.
            bWorldBox.Inflate(Convert.ToDouble(nudRadius.Value) * 2.1);
        }

        /// <summary>
        /// Handles the DoWork event of the Bw control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Results go into a local list and are handed over only through e.Result. The
            // preview's list is swapped on the UI thread in RunWorkerCompleted, so it is never
            // seen half-filled.
            var transformsTemp = new List<List<Transform>>();
            e.Result = null;

            foreach (var c in cCurves)
            {
                if (bw.CancellationPending)
                    return;

                var nurbsCurve = c.ToNurbsCurve();
                // Curves whose overlap distance is at least the bead diameter get no beads. With
                // radius 0.5, any distance of 1.0 or more skips the curve. Distance may also be
                // negative, down to -100.
                if (nudDistance.Value >= nudRadius.Value * 2) continue;

                List<Transform> transform;
                BrepConverter.ConvertCurveToBreps(nurbsCurve, Convert.ToDouble(nudRadius.Value),
                    Convert.ToDouble(nudDistance.Value), swAdjust.Value, true, out transform);
                transformsTemp.Add(transform);
            }

            e.Result = transformsTemp;
        }

        /// <summary>
        /// Closes the and add object.
        /// </summary>
        private void CloseAndAddObject()
        {
            // The progress bar is switched back from marquee before closing.
            pbWait.ProgressType = eProgressItemType.Standard;
            KillControl();
        }
        #endregion

        #region "Display Pipeline Functions"

        /// <summary>
        ///     Handles the CalculateBoundingBox event of the DisplayPipeline control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CalculateBoundingBoxEventArgs" /> instance containing the event data.</param>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adding the preview box keeps the unsaved beads from being clipped and includes them
            // in zoom extents.
            e.IncludeBoundingBox(bWorldBox);
        }


        /// <summary>
        /// Handles the PostDrawObjects event of the DisplayPipeline control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs" /> instance containing the event data.</param>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (transforms == null || !transforms.Any() || _sPherebrep == null || dMaterial == null)
                return;
            foreach (var animal in transforms)
            {
                GeometryDrawer.DrawObjects(_sPherebrep, e, dMaterial, animal);
            }
        }

        #endregion

        #region "Form Functions"

        /// <summary>
        /// Handles the Load event of the MillgrainCtrl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MillgrainCtrl_Load(object sender, EventArgs e)
        {
            LocalizeText();

            // Cancellation support is needed for the CancellationPending check in Bw_DoWork.
            bw = new BackgroundWorker {WorkerSupportsCancellation = true};
            transforms = new List<List<Transform>>();


            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

            if (!_isEditing)
            {
                this.sgMillGrain.LoadRhinoPreSelectedGeometry(null, true);

                dMaterial = sgMat.Material.GetDisplayMaterial();
                // The sphere is centred at the world origin, so each transform alone places a
                // bead. nudRadius has a minimum of 0.01. If the sphere is invalid, the previous
                // template stays in use.
                var sphere = new Sphere(Plane.WorldXY, Convert.ToDouble(nudRadius.Value));
                if (sphere.IsValid) _sPherebrep = sphere.ToBrep();
            }
            else
            {
                var milgrainObject = RhinoDoc.ActiveDoc.Objects.Find(_ids[0]);

                if (!(milgrainObject is MillGrainObject))
                {
                    KillControl(false);
                    return;
                }

                millgrainsID = new List<Guid>();

                var m = milgrainObject as MillGrainObject;
                millgrainsID.AddRange(m.MilgrainsId);

                // This suppresses the three ValueChanged refreshes while the stored parameters are
                // written.
                initializingData = true;
                swAdjust.Value = m.Adjust;
                nudDistance.Value = Convert.ToDecimal(m.OverlappingDist);
                nudRadius.Value = Convert.ToDecimal(m.SphereRadius);

                initializingData = false;

                var motherCurveId = m.GetMotherID();
                RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(motherCurveId);
                Curve mother;
                // If the source curve is no longer a curve in the document, the stored copy is
                // added back and the object is rebuilt around it.
                if (rhinoObject != null && rhinoObject.Geometry.ObjectType == ObjectType.Curve)
                    mother = rhinoObject.Geometry as Curve;
                else
                {
                    motherCurveId = RhinoDoc.ActiveDoc.Objects.Add(m.Curve);
                    rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(motherCurveId);
                    m = new MillGrainObject(m.MilgrainsId, rhinoObject.Geometry as Curve, m.SphereRadius,
                        m.OverlappingDist, m.Adjust, m.Milgrains);
                    mother = m.Curve;
                }

                this.sgMillGrain.SetCurveIDs(new[] {motherCurveId});

                if (cCurves == null) cCurves = new List<Curve>();
                cCurves.Add(mother);

                CalculeteBoundingBox();

                if (editObjectsID == null) editObjectsID = new List<Guid>();
                editObjectsID.Add(m.GetMotherID());

                var mat = RhinoDoc.ActiveDoc.Materials[m.Attributes.MaterialIndex];

                // The metal is restored from the material's user dictionary entry. Without that
                // entry, sgMat keeps its current material.
                if (mat.UserDictionary.ContainsKey($"{LibraryMaterial.sIdRhinoMaterial}_{Values.myRhinoGoldSignature}"))
                {
                    RhinoGoldMaterial mt;
                    var done = LibraryMaterial.GetMaterialFromId(
                        mat.UserDictionary.GetGuid($"{LibraryMaterial.sIdRhinoMaterial}_{Values.myRhinoGoldSignature}"),
                        out mt);

                    sgMat.Material = mt;
                    dMaterial = mt.GetDisplayMaterial();
                }
                else
                {
                    dMaterial = sgMat.Material.GetDisplayMaterial();
                }

                for (var i = 1; i < _ids.Count; i++)
                {
                    var milgrainObject2 = RhinoDoc.ActiveDoc.Objects.Find(_ids[i]);

                    if (!(milgrainObject2 is MillGrainObject))
                        continue;

                    var m2 = milgrainObject2 as MillGrainObject;
                    cCurves.Add(m2.Curve);
                    editObjectsID.Add(m2.GetMotherID());
                    millgrainsID.AddRange(m2.MilgrainsId);
                }

                // Existing beads are hidden so only the preview shows while editing.
                foreach (var millgrain in millgrainsID)
                {
                    if (editObjectsID.Contains(millgrain))
                        continue;
                    RhinoDoc.ActiveDoc.Objects.Hide(millgrain, true);
                }

                var sphere = new Sphere(Plane.WorldXY, Convert.ToDouble(nudRadius.Value));
                if (sphere.IsValid) _sPherebrep = sphere.ToBrep();

                // The curve selection is locked while editing an existing row.
                sgMillGrain.Enabled = false;

                Refresh();
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the nudDistance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void nudDistance_ValueChanged(object sender, EventArgs e)
        {
            if (initializingData) return;

            Refresh();
        }

        /// <summary>
        /// Handles the ValueChanged event of the nudRadius control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void nudRadius_ValueChanged(object sender, EventArgs e)
        {
            if (initializingData) return;

            // The template is rebuilt before refreshing, because both the preview and the final
            // beads use it.
            var sphere = new Sphere(Plane.WorldXY, Convert.ToDouble(nudRadius.Value));
            if (sphere.IsValid) _sPherebrep = sphere.ToBrep();

            if (cCurves != null)
            {
                CalculeteBoundingBox();
                Refresh();
            }
        }

        /// <summary>
        /// Handles the SelectedGeometry event of the Sg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GeometryArgs" /> instance containing the event data.</param>
        private void sgMillGrain_SelectedGeometry(object sender, EventArgs e)
        {
            // An empty selection keeps the previously chosen curves.
            if (sgMillGrain.Objects.Count > 0)
            {
                cCurves = new List<Curve>(sgMillGrain.Curves);
                editObjectsID = new List<Guid>(sgMillGrain.CurvesID);
            }

            CalculeteBoundingBox();
            Refresh();
        }

        /// <summary>
        /// Handles the SelectedGeometry event of the sgMetal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void sgMetal_SelectedGeometry(object sender, EventArgs e)
        {
            dMaterial = sgMat.Material.GetDisplayMaterial();
        }

        /// <summary>
        /// Increments the value while using asyncronous work.
        /// </summary>
        private void Steps()
        {
            // Invoke runs this on the thread that owns pbWait.
            if (this.InvokeRequired)
            {
                // Pass the same function to Invoke,
                // but the call would come on the correct
                // thread and InvokeRequired will be false.
                this.Invoke(new IncrementProgressHandler(Steps));
                return;
            }

            pbWait.Increment(1);
        }

        /// <summary>
        /// Handles the ValueChanged event of the swAdjust control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void swAdjust_ValueChanged(object sender, EventArgs e)
        {
            if (initializingData) return;

            Refresh();
        }

        #endregion

        #endregion

        #region Delegates

        /// <summary>
        /// Void function for asyncronous implementations.
        /// </summary>
        private delegate void IncrementProgressHandler();

        #endregion

        #region "Apply Theme"

        /// <summary>
        ///     Applies the theme.
        /// </summary>
        private void ApplyTheme()
        {
            ThemeColors.SetForegroundColor(grpParam);
        }

        /// <summary>
        ///     Localizes the texts and tooltips.
        /// </summary>
        private void LocalizeText()
        {
            this.SetTopic(RGLocalization.Localize.sMillgrain);
            grpParam.Text = RGLocalization.Localize.sParameters;
            var tooltip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tooltip.SetToolTip(pbRadius, RGLocalization.Localize.sRadius);
            tooltip.SetToolTip(pbDistance, RGLocalization.Localize.sOverlapping_distance);
            tooltip.SetToolTip(pbAdjustToCurve, RGLocalization.Localize.sAdjust_to_Curve);
            tooltip.SetToolTip(btnOk, RGLocalization.Localize.sOK);
            tooltip.SetToolTip(btnHelp, RGLocalization.Localize.sHelp);
            tooltip.SetToolTip(btnCancel, RGLocalization.Localize.sCancel);
        }

        #endregion
    }
}
