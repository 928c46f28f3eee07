/*
 * Bends the selected document objects around a ring of the chosen diameter, either as a shaded
 * preview or as a permanent replacement in the document. Picking geometry reads a ring size from
 * the nearest selected ring object, fills the ring selector and starts a preview. Each preview or
 * accept click copies the diameter and runs the bend on a BackgroundWorker, whose DoWork,
 * ProgressChanged and RunWorkerCompleted handlers share the diameter, the drawBendObject flag and
 * the progress bar. The completion handler either hides the originals and stores bent breps with
 * their materials for the display-pipeline handlers to draw, or replaces the originals inside one
 * undo record and closes the panel. The Load handler subscribes the display events and KillControl
 * unsubscribes them, so the two must stay paired.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.ComponentModel;
using System.Linq;
using Extension_Library;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Cluster;
using static EvroTra.Kernel;
using System.Collections.Generic;
using Rhino.Display;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Jewellery.BendForRing
{
    /// <summary>
    /// Class to control the input interface to the user for Bend for rings command
    /// </summary>
    public partial class UserControlBendForRings : MainRhinoGoldUserControl
    {
        #region Fields
        /// <summary>
        /// Brep bending preview material.
        /// </summary>
        private readonly Dictionary<Brep,DisplayMaterial> bendedObjectsMaterial;
        /// <summary>
        /// Ring diameter in current ring size.
        /// </summary>
        private double diameter;
        /// <summary>
        /// Object bending background worker.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Flag for calculate bend for RhinoObjects for preview.
        /// </summary>
        private bool drawBendObject;
        #endregion

        #region Constructors
        /// <summary>
        /// UserControl class constructor.
        /// </summary>
        public UserControlBendForRings() : base(RGLocalization.Common.comAdaptToRingSize)
        {
            // Keys are bent preview breps and values the display materials copied from each source
            // object; it is filled only by a preview run and read on every redraw.
            bendedObjectsMaterial = new Dictionary<Brep, DisplayMaterial>();
            InitializeComponent();
            SetTopic(RGLocalization.Localize.sBend_for_Rings);
            // Runs after InitializeComponent because it writes theme colours and localized texts
            // onto the group panels and picker created there.
            Update_Language();
        }
        #endregion

        #region Virtual Method
        /// <summary>
        /// Closing method, this method is executed before high level control is removed.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            #region Remove events
            // The display-pipeline events are static, so without these removals the handlers would
            // keep drawing the circle and preview breps, and keep this control alive, after the
            // panel is gone.
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            // Only the current worker is detached; a run still in progress then finishes without
            // hiding, showing or replacing anything.
            if (backgroundWorker != null) backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            #endregion

            #region Recovery the original elements
            // On cancel the originals are made visible again, since a preview run hides every
            // object it bent.
            if (!addToDoc)
            {
                foreach (Guid id in this.SelectGeometry.ObjectsID)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }
            }
            #endregion

            #region base.KillControl()
            base.KillControl(addToDoc);
            #endregion
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Event for bending object in background.
        /// </summary>
        /// <param name="sender">BackgroundWorker coincid with backgroundWorker field</param>
        /// <param name="e">BackgroundWorker.DoWorkEventArgs with the list of objects to bend as argument</param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the list built by either click handler; any other argument ends the
            // run with a null result, which the completion handler ignores.
            List<RhinoObject> objects = e.Argument as List<RhinoObject>;
            if (objects == null) return;
            // Counts only objects that produced a result, so skipped objects do not advance the
            // progress bar.
            int count = 0;

            // Results are split by kind: custom objects that rebuild themselves go to the first
            // map, plain geometry bent into a brep goes to the second, and both are keyed by the
            // source object id for the later hide, show and replace steps.
            Dictionary<Guid, RhinoObject> allRhinoObjectsBended = new Dictionary<Guid, RhinoObject>();
            Dictionary<Guid, Brep> allBrepObjectsBended = new Dictionary<Guid, Brep>();

            foreach (RhinoObject rhinoObject in objects)
            {
                Brep brepResult = null;
                RhinoObject rhinoObjectResult = null;

                // Each custom object type has its own BendObjectForRings taking the ring radius,
                // half the selected diameter; a 17 mm diameter gives 8.5. A custom object of none
                // of the listed types leaves both results null and is skipped below.
                if (rhinoObject is EvroTra.Objects.IRhinoGoldObject)
                {
                    if (((IRhinoGoldObject)rhinoObject) is ClusterObject)
                    {
                        ClusterObject clusterObjectBended;
                        ClusterGeneration result = (rhinoObject as ClusterObject).BendObjectForRings(this.diameter / 2, out clusterObjectBended);

                        // A cluster yields a result only when it reports Modified; any other
                        // outcome skips it without advancing progress.
                        if (result == ClusterGeneration.Modified)
                        {
                            rhinoObjectResult = clusterObjectBended;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (((IRhinoGoldObject)rhinoObject) is HaloObject) rhinoObjectResult = (rhinoObject as HaloObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is BasketObject) rhinoObjectResult = (rhinoObject as BasketObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is ChannelObject) rhinoObjectResult = (rhinoObject as ChannelObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is BezelObject) rhinoObjectResult = (rhinoObject as BezelObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is HeadObject) rhinoObjectResult = (rhinoObject as HeadObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is ShellCurveObject) rhinoObjectResult = (rhinoObject as ShellCurveObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is DynamicProfileObject) rhinoObjectResult = (rhinoObject as DynamicProfileObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is RingWizardObject) rhinoObjectResult = (rhinoObject as RingWizardObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is SignetRingObject) rhinoObjectResult = (rhinoObject as SignetRingObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is EternityObject) rhinoObjectResult = (rhinoObject as EternityObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is TextPendantObject) rhinoObjectResult = (rhinoObject as TextPendantObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is TextRingObject) rhinoObjectResult = (rhinoObject as TextRingObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is PendantByCurveObject) rhinoObjectResult = (rhinoObject as PendantByCurveObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is BailBrepObject) rhinoObjectResult = (rhinoObject as BailBrepObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is ShankObject) rhinoObjectResult = (rhinoObject as ShankObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is SplitShankAdvancedObject) rhinoObjectResult = (rhinoObject as SplitShankAdvancedObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is BandObject) rhinoObjectResult = (rhinoObject as BandObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is PatternedRingObject) rhinoObjectResult = (rhinoObject as PatternedRingObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is ChannelBandObject) rhinoObjectResult = (rhinoObject as ChannelBandObject).BendObjectForRings(this.diameter / 2);
                    else if (((IRhinoGoldObject)rhinoObject) is CathedralObject) rhinoObjectResult = (rhinoObject as CathedralObject).BendObjectForRings(this.diameter / 2);                    
                }
                else brepResult = rhinoObject.BendObjectForRings(this.diameter / 2);

                // A custom-object result takes precedence; an object with neither result is left
                // out of both maps.
                if (rhinoObjectResult != null) allRhinoObjectsBended.Add(rhinoObject.Id,rhinoObjectResult);
                else if (brepResult != null) allBrepObjectsBended.Add(rhinoObject.Id, brepResult);
                else continue;
                count++; ;
                // Sends the raw count rather than a percentage; this works because the click
                // handlers set the progress bar Maximum to the object count, so the third of five
                // results fills three fifths of the bar.
                this.backgroundWorker.ReportProgress(count);
            }

            // The two maps travel back to the completion handler through e.Result, wrapped in
            // BendResult because DoWork can hand back only one object.
            BendResult bendedObjects = new BendResult();
            bendedObjects.Breps = allBrepObjectsBended;
            bendedObjects.Objects = allRhinoObjectsBended;
            e.Result = bendedObjects;
        }
        /// <summary>
        /// Event handler for report progress of bending objects.
        /// </summary>
        /// <param name="sender">BackgroundWorker coincid with backgroundWorker field</param>
        /// <param name="e">BackgroundWorker.ProgressChangedEventArgs. Percentage of progress field is used in this method</param>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the thread that started the worker; the value is the count reported in
            // DoWork, not a percentage.
            progressBarBendProcess.SetValueThreadSafe(e.ProgressPercentage);
        }
        /// <summary>
        /// Bending for ring worker completed event handler
        /// </summary>
        /// <param name="sender">BackgroundWorker coincid with backgroundWorker field</param>
        /// <param name="e">BackgroundWorker.RunWorkerCompletedEventArgs.</param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed or empty run changes nothing: no objects are hidden, shown or replaced and
            // the panel stays open.
            if (e.Error != null) return;
            BendResult bendedObjects = e.Result as BendResult;
            if (bendedObjects == null) return;
            Dictionary<Guid, Brep> bendedObjectsDictionary = bendedObjects.Breps;
            Dictionary<Guid, RhinoObject> bendedRhinoGoldObjects = bendedObjects.Objects;

            // The flag is read here at completion, not when the run starts, so whichever click set
            // it last decides whether this result is previewed or applied.
            if (drawBendObject)
            {
                // Each preview replaces the previous one, so breps bent for an earlier diameter
                // are not drawn alongside the new ones.
                bendedObjectsMaterial.Clear();

                foreach (var objectBended in bendedObjectsDictionary)
                {
                    // The material is looked up on the original document object by id so the
                    // preview is shaded like the object it stands for; the original is then hidden
                    // so only the bent version shows.
                    Rhino.DocObjects.Material material = RhinoDoc.ActiveDoc.Objects.Find(objectBended.Key).GetMaterial(true);
                    var objectBendedMaterial = new Rhino.Display.DisplayMaterial(material);
                    RhinoDoc.ActiveDoc.Objects.Hide(objectBended.Key, true);
                    bendedObjectsMaterial.Add(objectBended.Value, objectBendedMaterial);
                }

                foreach (var rhinoGoldObject in bendedRhinoGoldObjects)
                {
                    // Custom objects are previewed through their geometry converted to a brep,
                    // stored the same way as plain breps.
                    Brep bendedObject = Brep.TryConvertBrep(rhinoGoldObject.Value.Geometry);
                    Rhino.DocObjects.Material material = RhinoDoc.ActiveDoc.Objects.Find(rhinoGoldObject.Key).GetMaterial(true);
                    var objectBendedMaterial = new Rhino.Display.DisplayMaterial(material);
                    RhinoDoc.ActiveDoc.Objects.Hide(rhinoGoldObject.Key, true);
                    bendedObjectsMaterial.Add(bendedObject, objectBendedMaterial);
                }
            }
            else
            {
                // Show all objects that has been hidden
                foreach (var item in bendedObjectsDictionary.Keys)
                {
                    // Originals hidden by an earlier preview are made visible again before being
                    // replaced.
                    RhinoDoc.ActiveDoc.Objects.Show(item, true);
                }

                // Show all objects that has been hidden
                foreach (var item in bendedRhinoGoldObjects.Keys)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(item, true);
                }


                // All replacements below share one undo record, so a single undo restores every
                // original.
                uint undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sBendObjectsForRings);
                
                // Replace all objects bended
                foreach (KeyValuePair<Guid, Brep> objectBended in bendedObjectsDictionary)
                {
                    var key = objectBended;
                    var objToReplace = RhinoDoc.ActiveDoc.Objects.Find(key.Key);

                    // Objects deleted from the document while the worker ran are skipped.
                    if (objToReplace != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(key.Key), key.Value);
                    }
                }

                // Replace all rhino gold objects bended
                foreach (var rhinoGoldObject in bendedRhinoGoldObjects)
                {

                    var key = rhinoGoldObject;
                    var objToReplace = RhinoDoc.ActiveDoc.Objects.Find(key.Key);

                    if (objToReplace != null)
                    {
                        // This overload swaps in the rebuilt custom object rather than bare
                        // geometry.
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(key.Key), key.Value);
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
                // Closing with addToDoc true leaves the replaced objects in place and detaches the
                // display handlers.
                KillControl(true);
            }
        }
        /// <summary>
        /// Event handler for show help command.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void ButtonImage_Click(object sender, EventArgs e)
        {
            Help.RunHelp(Localize.sBend_for_Rings_help);
        }
        /// <summary>
        /// Event handler for calculate object bended diameter.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void ButtonPreview_Click(object sender, EventArgs e)
        {
            // Stops the flash started by RingSelector_OnChanged, marking the preview as current
            // again.
            RhinoGold.UI.ScreenTools.StopButtonFlash(this.ButtonPreview);
            // Set before the busy check, so pressing during a running job changes how that job's
            // result is used instead of starting a new one.
            this.drawBendObject = true;

            if (backgroundWorker != null && backgroundWorker.IsBusy)
            {
                return;
            }
            // The diameter is copied into the field before the worker starts; DoWork reads only
            // this copy, so later selector changes do not affect a running job.
            this.diameter = (double)RingSelector.RingDiameter.Value;
            // A fresh worker is made for each run and replaces the field, so KillControl can only
            // detach the most recent one.
            backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true };
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;

            progressBarBendProcess.SetValueThreadSafe(0);
            // Maps each picked id to its document object; Find returns null for an id no longer in
            // the document, and that null is passed on in the list.
            var allObjects = this.SelectGeometry.ObjectsID.Select(id => RhinoDoc.ActiveDoc.Objects.Find(id)).ToList();
            // The bar Maximum matches the number of objects sent, so the counts reported by DoWork
            // fill it exactly when every object bends.
            progressBarBendProcess.Maximum = allObjects.Count;
            backgroundWorker.RunWorkerAsync(allObjects);
        }
        /// <summary>
        /// Event handler for cancel command.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            // Closes without adding to the document, which re-shows any originals hidden by a
            // preview.
            KillControl(false);
        }
        /// <summary>
        /// Event handler for accept command: bends the objects and replaces them in the document.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void ButtonFront_Click(object sender, EventArgs e)
        {
            // Same flow as ButtonPreview_Click but with drawBendObject false, so the completion
            // handler replaces the originals and closes the panel.
            this.drawBendObject = false;

            if (backgroundWorker != null && backgroundWorker.IsBusy)
            {
                return;
            }
            this.diameter = (double)RingSelector.RingDiameter.Value;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;

            this.progressBarBendProcess.Maximum = this.SelectGeometry.Objects.Count;
            progressBarBendProcess.SetValueThreadSafe(0);

            List<RhinoObject> allObjects = new List<RhinoObject>();
            // Builds the same id-to-object list as the preview handler, with a loop instead of
            // LINQ.
            foreach (var id in this.SelectGeometry.ObjectsID)
            {
                allObjects.Add(RhinoDoc.ActiveDoc.Objects.Find(id));
            }
            backgroundWorker.RunWorkerAsync(allObjects);
        }
        #endregion

        #region Visualization

        /// <summary>
        /// Circle of the selected ring diameter, drawn in red as a size guide; rebuilt in Load and
        /// on every selector change, and drawn even before any preview exists.
        /// </summary>
        private Curve diameterCurve;
        /// <summary>
        /// Draw bended object.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // The material dictionary is empty until a preview run completes, so at first only the
            // circle is drawn.
            e.Display.DrawCurve(diameterCurve, System.Drawing.Color.Red);
            foreach (var item in bendedObjectsMaterial) e.Display.DrawBrepShaded(item.Key, item.Value);
        }

        /// <summary>
        /// Calculate bounding boxes for bended objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adding the circle and preview breps to the scene box keeps them from being clipped
            // and lets zoom extents frame them, even though they are not document objects.
            e.IncludeBoundingBox(this.diameterCurve.GetBoundingBox(false));
            foreach (var item in bendedObjectsMaterial) e.IncludeBoundingBox(item.Key.GetBoundingBox(false));
        }

        #endregion

        #region Methods
        /// <summary>
        /// Get ring size and ring diameter by geometry selected(if it is possible).
        /// </summary>
        /// <returns></returns>
        private double GetRingSize(out EvroTra.Geometry.RingRegion ringRegion, out string ringSize)
        {
            // Defaults come from the most recently used ring region and size; they are kept when
            // no selected ring object is found.
            ringRegion = LibraryRingRegions.GetLatestRingRegion();
            ringSize = LibraryRingRegions.GetLatestRingSize();
            double lastRingDiameter = ringRegion.TryToGetDiameter(ringSize);
            // Scans the whole current document selection, not only the picked geometry, for
            // objects implementing IRing.
            var allObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            Point3d consensusCenter = Point3d.Origin;
            // Distances are measured from the centre of the first picked object's bounding box, or
            // from the world origin when nothing is picked.
            if (this.SelectGeometry.RhinoObjects.Any()) consensusCenter = this.SelectGeometry.RhinoObjects[0].Geometry.GetBoundingBox(true).Center;
            double minPointDistance = double.MaxValue;
            foreach (RhinoObject item in allObjects)
            {
                IRing ringObject = item as IRing;
                if (ringObject == null) continue;
                double distance = item.Geometry.GetBoundingBox(true).Center.DistanceTo(consensusCenter);
                // Only a strictly nearer ring wins: with rings at distances 5 and 2 the second is
                // used, and a tie keeps the one seen first.
                if (distance >= minPointDistance) continue;
                minPointDistance = distance;
                ringRegion = LibraryRingRegions.GetRingRegionByName(ringObject.GetRegion());
                ringSize = ringObject.GetSize();
                lastRingDiameter = ringRegion.TryToGetDiameter(ringSize);
            }
            return lastRingDiameter;
        }

        /// <summary>
        /// Calculate geometry selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectGeometry_SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            EvroTra.Geometry.RingRegion ringRegion;
            string ringSize;
            // Pushes the found region, size and diameter into the selector, then starts a preview
            // so the new selection is shown bent at once.
            double lastRingDiameter = GetRingSize(out ringRegion, out ringSize);
            this.RingSelector.SetRingRegion(ringRegion);
            this.RingSelector.SetRingSize(ringSize);
            this.RingSelector.SetDiameter(lastRingDiameter);
            // Called directly with null arguments, which the preview handler does not use.
            ButtonPreview_Click(null, null);
        }
        #endregion

        #region Localization

        /// <summary>
        /// Localize the title for this GUI.
        /// </summary>
        private void Update_Language()
        {
            ThemeColors.SetForegroundColor(groupPanelSelectRingSize);
            ThemeColors.SetForegroundColor(groupPanelSelectObject);

            // Replaces the design-time texts with localized ones.
            this.groupPanelSelectRingSize.Text = RGLocalization.Localize.sRingSize;
            this.groupPanelSelectObject.Text = RGLocalization.Localize.sSelect;
            this.SelectGeometry.CustomDisplayText = RGLocalization.Localize.sSelect_Objects;
        }
        #endregion

        private void UserControlBendForRings_Load(object sender, EventArgs e)
        {
            // The circle is built before the display handlers are attached because both of them
            // dereference it; Plane.WorldZX stands the ring upright in the XZ plane, with radius
            // half the diameter.
            this.diameterCurve = new Circle(Plane.WorldZX, (double)RingSelector.RingDiameter.Value / 2).ToNurbsCurve();
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            // Objects already selected in the document are loaded into the picker before the first
            // redraw.
            SelectGeometry.LoadRhinoPreSelectedGeometry();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void RingSelector_OnChanged(object sender, IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            // The flash signals that any bent preview still uses the old diameter; only the circle
            // is rebuilt here, and the breps wait for the next preview.
            RhinoGold.UI.ScreenTools.MakeButtonFlash(this.ButtonPreview);
            this.diameterCurve = new Circle(Plane.WorldZX, (double)RingSelector.RingDiameter.Value / 2).ToNurbsCurve();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Result of the bending process.
        /// </summary>
        private class BendResult
        {
            /// <summary>
            /// Bended breps by original object id.
            /// </summary>
            public Dictionary<Guid, Brep> Breps;
            /// <summary>
            /// Bended objects by original object id.
            /// </summary>
            public Dictionary<Guid, RhinoObject> Objects;
        }

    }
}
