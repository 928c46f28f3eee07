/*
 * Bends the selected cluster, head, halo, bezel and basket objects to the ring size chosen in the
 * ring selector, either as a viewport preview or as a change to the document. Both buttons collect
 * the selected objects, start a BackgroundWorker whose DoWork builds bent copies keyed by the
 * original ids, and send the result to one completion handler that branches on confirmCommand.
 * With confirmCommand true, the bent breps go into _previewObjs and the display-pipeline handlers
 * draw them while the originals stay hidden. Otherwise the originals are shown again, replaced
 * inside one undo record, and the control closes. Load subscribes the pipeline handlers and
 * KillControl unsubscribes them, so the two must stay paired.
 */
namespace RhinoGold.Comandos.Jewellery.BendForRing
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar;
    using Extension_Library;
    using RGLocalization;
    using RhinoGold;
    using RhinoGold.IXVANOR.Controls.RingSelector;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Geometry.BendForRings;
    using EvroTra.Geometry.Cluster;
    using EvroTra.Materials;
    using EvroTra.Objects;
    using EvroTra.Tools;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;

    /// <summary>
    /// Control for bend for rings.
    /// </summary>
    public class UserControlBendForRings : MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// Red circle drawn in the viewport and included in the zoom bounds; it is rebuilt from the
        /// selector diameter on load and whenever the ring size changes.
        /// </summary>
        private Curve previewCurve;
        /// <summary>
        /// Holds the selector's diameter value, copied on the UI thread before the worker starts;
        /// DoWork halves it for every builder call, so a diameter of 18 gives 9.
        /// </summary>
        private double radius;
        /// <summary>
        /// Worker for the current run; a new one is created per button click and only its IsBusy
        /// flag prevents overlapping runs.
        /// </summary>
        private BackgroundWorker myProgressThread;
        /// <summary>
        /// Tells the completion handler which path to take: true stores a viewport preview, false
        /// writes the bent objects into the document.
        /// </summary>
        private bool confirmCommand = false;
        /// <summary>
        /// Bent breps with the display material of their source object, read by both pipeline
        /// handlers; it is filled only by the preview path.
        /// </summary>
        private Dictionary<Brep, DisplayMaterial> _previewObjs = new Dictionary<Brep, DisplayMaterial>();

        #endregion

        #region Constructor.

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlBendForRings"/> class.
        /// </summary>
        public UserControlBendForRings()
        {
            // InitializeComponent also wires the button clicks, the ring selector change event and
            // the Load handler that starts the viewport preview.
            this.InitializeComponent();

            this.SetTopic(Localize.sBend_for_Rings);

            this.EnableTranslation();
        }

        #endregion

        #region Public Methods.
        /// <summary>
        /// Methods of unsubscribe.
        /// </summary>
        /// <param name="addToDoc">Whether the result is kept in the document.</param>
        public override void KillControl(bool addToDoc = true)
        {
            // Unhook the static pipeline events first so no draw callback reaches this control or
            // its preview geometry after it is closed.
            DisplayPipeline.PostDrawObjects -= this.DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= this.DisplayPipelineCalculateBoundingBox;
            // Detach the completion handler so a run still in progress does not act on the
            // document after the control has closed.
            if (this.myProgressThread != null) this.myProgressThread.RunWorkerCompleted -= this.MyProgressThreadRunWorkerCompleted;
            // On cancel, make visible again every selected object, since the preview path hides
            // originals it has bent.
            if (!addToDoc)
            {
                foreach (var id in this.ctrlSelectGeometry.ObjectsID)
                {
                    var show = RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }
            }

            base.KillControl(addToDoc);
        }
        #endregion

        #region Methods.

        /// <summary>
        /// Methods of translation.
        /// </summary>
        private void EnableTranslation()
        {
            Localize.LocalizeForm(this.groupBox2);
            Localize.LocalizeForm(this.grpSelect);
            this.groupBox2.Text = Localize.sRingSize;
            this.grpSelect.Text = Localize.sSelect;
            // The selector prompt is set after LocalizeForm so the localized group texts and
            // custom prompt are the final values shown.
            this.ctrlSelectGeometry.CustomDisplayText = Localize.sSel_Bezel_Basket_heads_cluster_and_halos;
        }

        /// <summary>
        /// Event to apply the bend to the selected objects.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void Button_ShowClick(object sender, EventArgs e)
        {
            // Marks this run as an apply, so the completion handler replaces objects instead of
            // storing a preview.
            this.confirmCommand = false;
            // A click while a run is busy is ignored; the confirmCommand value just set will still
            // govern that earlier run's completion.
            if (this.myProgressThread != null && this.myProgressThread.IsBusy)
            {
                return;
            }

            // Read the diameter here on the UI thread; DoWork only reads the field and never
            // touches the control.
            radius = (double)ctrlRingSelector.uiNudDiameter.Value;
            this.myProgressThread = new BackgroundWorker();
            this.myProgressThread.WorkerReportsProgress = true;
            this.myProgressThread.DoWork += this.MyProgressThreadDoWork;
            this.myProgressThread.RunWorkerCompleted += this.MyProgressThreadRunWorkerCompleted;
            this.myProgressThread.ProgressChanged += this.MyProgressThreadProgressChanged;
            // The bar maximum equals the object count, because DoWork reports the count of
            // finished objects, not a percentage.
            this.progressBar.Maximum = this.ctrlSelectGeometry.Objects.Count;
            this.progressBar.SetValueThreadSafe(0);
            // The objects are looked up on the UI thread and passed as the worker argument so
            // DoWork does not query the selector control.
            var objects = new List<RhinoObject>();
            foreach (var id in this.ctrlSelectGeometry.ObjectsID)
            {
                objects.Add(RhinoDoc.ActiveDoc.Objects.Find(id));
            }

            this.myProgressThread.RunWorkerAsync(objects);
        }

        /// <summary>
        /// This function increase the progress bar green and number of objects calculated.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Progress change event arguments.</param>
        private void MyProgressThreadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage here carries the running count of bent objects; with 3 selected
            // objects, the second success sets the bar to 2 of 3.
            this.progressBar.SetValueThreadSafe(e.ProgressPercentage);
        }

        /// <summary>
        /// Event for print the object in the viewport and to rebuild all geometry in RG.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void MyProgressThreadRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error, a cancellation or a result of another type all give null, and the handler
            // then leaves the document and preview as they are.
            var newObjets = e.Error != null || e.Cancelled ? null :
                 e.Result as Dictionary<Guid, RhinoObject>;

            if (newObjets == null)
            {
                return;
            }

            // The handler is raised for both buttons; confirmCommand set by the last click decides
            // between preview and apply.
            if (confirmCommand)
            {
                // Clearing first means each preview shows only the latest run's bent shapes.
                _previewObjs.Clear();
                foreach (var keyValuePair in newObjets)
                {
                    // Each bent object becomes a brep for shaded drawing, with the material of the
                    // original object, which is then hidden so only the bent shape is visible.
                    var b = Brep.TryConvertBrep(keyValuePair.Value.Geometry);
                    var d = new DisplayMaterial(RhinoDoc.ActiveDoc.Objects.Find(keyValuePair.Key).GetMaterial(true));
                    RhinoDoc.ActiveDoc.Objects.Hide(keyValuePair.Key, true);
                    _previewObjs.Add(b, d);
                }
            }
            else
            {
                // Show the originals first, since a previous preview may have hidden them and
                // Replace keeps the object's visibility.
                foreach (var id in newObjets.Keys)
                {
                    var show = RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }

                // All replacements share one undo record, so a single undo restores every original
                // object.
                var undoStarted = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sBendObjectsForRings);
                foreach (var keyValuePair in newObjets)
                {
                    var o = RhinoDoc.ActiveDoc.Objects.Find(keyValuePair.Key);
                    string materialId;
                    RhinoGoldMaterial materialRg;
                    // An object is replaced only when its Rhino material maps to a material id
                    // that the RhinoGold material library can resolve; other objects keep their
                    // unbent geometry.
                    if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(
                        o.Attributes.MaterialIndex, out materialId) &&
                        Kernel.LibraryMaterial.GetMaterialFromId(new Guid(materialId), out materialRg))
                    {
                        var replaced = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(keyValuePair.Key), keyValuePair.Value);
                    }
                }

                // The record is closed before KillControl, and KillControl(true) leaves the
                // objects as shown above.
                var undoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(undoStarted);
                this.KillControl(true);
            }
        }

        /// <summary>
        /// Thread function to calculate geometry.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void MyProgressThreadDoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the list built on the UI thread; anything else ends the work with no
            // result, which the completion handler treats as nothing to do.
            var selectedObjects =
                e.Argument as List<RhinoObject>;

            if (selectedObjects == null)
            {
                return;
            }

            // Counts only the objects that produced a bent copy; skipped or failed ones do not
            // advance the bar.
            var progress = 0;

            // Keys are original object ids, which the completion handler uses to hide, show or
            // replace each original.
            var editedObjects = new Dictionary<Guid, RhinoObject>();
            foreach (var item in selectedObjects)
            {
                RhinoObject newObject;
                // Only these five object types are bent; any other selected object is skipped
                // without a result.
                if (item is ClusterObject)
                {
                    ClusterObject preview;
                    // A cluster preview is used only when generation reports Valid; any other
                    // status skips that cluster.
                    if (BendForRings.GetClusterForPreview(
                        item as ClusterObject,
                        this.radius / 2,
                        out preview) != ClusterGeneration.Valid)
                    {
                        continue;
                    }

                    newObject = preview;
                }
                else if (item is HeadObject)
                {
                    newObject = BendForRings.GetHeadObjectForPreview(
                        item as HeadObject,
                        this.radius / 2);
                }
                else if (item is HaloObject)
                {
                    newObject = BendForRings.GetHaloObjectForPreview(
                        item as HaloObject,
                        this.radius / 2);
                }
                else if (item is BezelObject)
                {
                    newObject = BendForRings.GetBezelObjectForPreview(
                        item as BezelObject,
                        this.radius / 2);
                }
                else if (item is BasketObject)
                {
                    newObject = BendForRings.GetBasketObjectForPreview(
                        item as BasketObject,
                        this.radius / 2);
                }
                else
                {
                    continue;
                }

                // A builder that returns null leaves the object out of the result, so it is
                // neither hidden nor replaced.
                if (newObject != null)
                {
                    editedObjects.Add(item.Id, newObject);
                    progress++;
                    // ReportProgress is called from the worker thread; the worker hands the event
                    // to the progress handler.
                    this.myProgressThread.ReportProgress(progress);
                }
            }

            // The dictionary is set even when empty, so the completion handler runs its branch
            // with no objects.
            e.Result = editedObjects;
        }

        /// <summary>
        /// Force the kill action.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void Button_CancelClick(object sender, EventArgs e)
        {
            // Passing false shows the selected objects again before the control closes.
            this.KillControl(false);
        }

        /// <summary>
        /// Shows help manual.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void ButtonHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.sPluginHelpID);
        }

        /// <summary>
        /// Event to load default size of ring and the object to made operations.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void UcBendForRingLoad(object sender, EventArgs e)
        {
            // The ring is drawn as a circle in the world ZX plane centred at the origin, with
            // radius half the selector diameter.
            this.previewCurve = new Circle(Plane.WorldZX, (double)ctrlRingSelector.uiNudDiameter.Value / 2).ToNurbsCurve();
            DisplayPipeline.PostDrawObjects += this.DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += this.DisplayPipelineCalculateBoundingBox;
            // Picks up objects already selected in Rhino before the panel opened, then redraws so
            // the circle appears at once.
            this.ctrlSelectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Delegate function that create a bounding box to set the frame in the viewport.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void DisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Both the circle and every preview brep count toward view bounds, so zoom extents
            // frames the bent shapes.
            e.IncludeBoundingBox(this.previewCurve.GetBoundingBox(false));
            foreach (var p in _previewObjs)
            {
                e.IncludeBoundingBox(p.Key.GetBoundingBox(false));
            }
        }

        /// <summary>
        /// Delegate method to print the curve object in the viewport the size of the ring.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            // Runs after the normal objects are drawn, so the circle and shaded previews overlay
            // the scene.
            e.Display.DrawCurve(this.previewCurve, Color.Red);
            foreach (var p in _previewObjs)
            {
                e.Display.DrawBrepShaded(p.Key, p.Value);
            }
        }

        /// <summary>
        /// Function thats rebuild the curve print in the viewport.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void UserControlRingSelector1OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            // Flashing the preview button marks the current preview as stale for the new size;
            // BtnPreviewClick stops the flash.
            ScreenTools.MakeButtonFlash(this.ButtonPreview);
            this.previewCurve = new Circle(Plane.WorldZX, (double)ctrlRingSelector.uiNudDiameter.Value / 2).ToNurbsCurve();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Event to show preview the operation on the viewport of RG.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnPreviewClick(object sender, EventArgs e)
        {
            // The flash is stopped and confirmCommand set even when a busy run causes the return
            // below.
            ScreenTools.StopButtonFlash(ButtonPreview);
            confirmCommand = true;
            if (this.myProgressThread != null && this.myProgressThread.IsBusy)
            {
                return;
            }

            radius = (double)ctrlRingSelector.uiNudDiameter.Value;
            this.myProgressThread = new BackgroundWorker();
            this.myProgressThread.WorkerReportsProgress = true;
            this.myProgressThread.DoWork += this.MyProgressThreadDoWork;
            this.myProgressThread.RunWorkerCompleted += this.MyProgressThreadRunWorkerCompleted;
            this.myProgressThread.ProgressChanged += this.MyProgressThreadProgressChanged;
            this.progressBar.SetValueThreadSafe(0);
            var objects = new List<RhinoObject>();
            foreach (var id in this.ctrlSelectGeometry.ObjectsID)
            {
                objects.Add(RhinoDoc.ActiveDoc.Objects.Find(id));
            }
            // Only the preview path removes baskets already covered by another selected basket
            // before counting the objects.
            objects = this.NoDoubleClusters(objects);
            // The maximum uses the filtered count so the bar can reach its end.
            this.progressBar.Maximum = objects.Count;
            this.myProgressThread.RunWorkerAsync(objects);

        }

        /// <summary>
        /// Separates all the selected objects in the selector control and add them to a list.
        /// </summary>
        /// <param name="selectedObjects">List of selecte objects in the selector  control.</param>
        /// <returns>List of objects selected.</returns>
        private List<RhinoObject> NoDoubleClusters(List<RhinoObject> selectedObjects)
        {
            // Ids already covered, including the other ids listed by each kept basket, so later
            // baskets that appear there are dropped.
            var selectedIds = new List<Guid>();
            var resultList = new List<RhinoObject>();
            foreach (var item in selectedObjects)
            {
                if (item is BasketObject)
                {
                    // A basket is kept only if no earlier item covered its id and its
                    // OtherObjectIds is not null; with baskets A listing B and B listing A, only A
                    // is kept.
                    if (!selectedIds.Contains(item.Id) && (item as BasketObject).OtherObjectIds != null)
                    {
                        selectedIds.Add(item.Id);
                        selectedIds.AddRange((item as BasketObject).OtherObjectIds);
                        resultList.Add(item);
                    }
                }
                else
                {
                    // Non-basket objects are always kept in their original order; their ids are
                    // recorded so a later basket with that id is dropped.
                    resultList.Add(item);
                    selectedIds.Add(item.Id);
                }
            }

            return resultList;
        }
        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Component designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main layout.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpUcBendForRings;

        /// <summary>
        /// Group panel to set the size of the ring.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox2;

        /// <summary>
        /// Selector geometry.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ctrlSelectGeometry;

        /// <summary>
        /// Panel to hold all buttons.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Apply button.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnPreview;

        /// <summary>
        /// Help button.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnHelp;

        /// <summary>
        /// Cancel Button.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnCancel;

        /// <summary>
        /// Group panel to save the objects.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpSelect;

        /// <summary>
        /// UC to select ring size or type.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ctrlRingSelector;

        /// <summary>
        /// Control to loading the progress of the operation.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;

        /// <summary>
        /// Preview button.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX ButtonPreview;

        /// <summary>
        /// Sepparation line.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Line line2;

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing">Disposing bool value.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only when disposing is true.
            if (disposing)
                if (this.components != null)
                {
                    this.components.Dispose();
                }

            // The base dispose still runs when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method to Initialize components in the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBendForRings));
            this.tlpUcBendForRings = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ctrlRingSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.grpSelect = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ctrlSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ButtonPreview = new DevComponents.DotNetBar.ButtonX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.tlpUcBendForRings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpSelect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpUcBendForRings
            // 
            this.tlpUcBendForRings.ColumnCount = 1;
            this.tlpUcBendForRings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUcBendForRings.Controls.Add(this.groupBox2, 0, 1);
            this.tlpUcBendForRings.Controls.Add(this.progressBar, 0, 2);
            this.tlpUcBendForRings.Controls.Add(this.grpSelect, 0, 0);
            this.tlpUcBendForRings.Controls.Add(this.panel1, 0, 3);
            this.tlpUcBendForRings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpUcBendForRings.Location = new System.Drawing.Point(0, 19);
            this.tlpUcBendForRings.Name = "tlpUcBendForRings";
            this.tlpUcBendForRings.RowCount = 5;
            this.tlpUcBendForRings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tlpUcBendForRings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpUcBendForRings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpUcBendForRings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpUcBendForRings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpUcBendForRings.Size = new System.Drawing.Size(1399, 312);
            this.tlpUcBendForRings.TabIndex = 114;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupBox2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupBox2.Controls.Add(this.ctrlRingSelector);
            this.groupBox2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1393, 134);
            this.groupBox2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemPressedBackground;
            this.groupBox2.Style.BackColorGradientAngle = 90;
            this.groupBox2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemCheckedBackground;
            this.groupBox2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderBottomWidth = 1;
            this.groupBox2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemPressedBorder;
            this.groupBox2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderLeftWidth = 1;
            this.groupBox2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderRightWidth = 1;
            this.groupBox2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderTopWidth = 1;
            this.groupBox2.Style.CornerDiameter = 4;
            this.groupBox2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupBox2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupBox2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox2.TabIndex = 155;
            this.groupBox2.Text = "Ring Size";
            // 
            // ctrlRingSelector
            // 
            this.ctrlRingSelector.AutoSize = true;
            this.ctrlRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlRingSelector.BackColor = System.Drawing.Color.Transparent;
            this.ctrlRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlRingSelector.Location = new System.Drawing.Point(0, 0);
            this.ctrlRingSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlRingSelector.Name = "radioButtonALL";
            this.ctrlRingSelector.ShowExtended = true;
            this.ctrlRingSelector.Size = new System.Drawing.Size(1387, 113);
            this.ctrlRingSelector.TabIndex = 0;
            this.ctrlRingSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.UserControlRingSelector1OnChanged);
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 245);
            this.progressBar.Maximum = 300;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1393, 24);
            this.progressBar.TabIndex = 156;
            // 
            // grpSelect
            // 
            this.grpSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSelect.Controls.Add(this.ctrlSelectGeometry);
            this.grpSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelect.Location = new System.Drawing.Point(3, 3);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(1393, 96);
            this.grpSelect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemPressedBackground;
            this.grpSelect.Style.BackColorGradientAngle = 90;
            this.grpSelect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemCheckedBackground;
            this.grpSelect.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderBottomWidth = 1;
            this.grpSelect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.GalleryItemPressedBorder;
            this.grpSelect.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderLeftWidth = 1;
            this.grpSelect.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderRightWidth = 1;
            this.grpSelect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderTopWidth = 1;
            this.grpSelect.Style.CornerDiameter = 4;
            this.grpSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSelect.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSelect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSelect.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSelect.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.TabIndex = 115;
            this.grpSelect.Text = "Select";
            // 
            // ctrlSelectGeometry
            // 
            this.ctrlSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.ctrlSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrlSelectGeometry.BackgroundImage")));
            this.ctrlSelectGeometry.BailCurve = null;
            this.ctrlSelectGeometry.BaseCurve = null;
            this.ctrlSelectGeometry.ChannelProfile = null;
            this.ctrlSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.ctrlSelectGeometry.CustomDisplayText = null;
            this.ctrlSelectGeometry.CustomToolTipBottomLeftText = null;
            this.ctrlSelectGeometry.CustomToolTipBottomRightText = null;
            this.ctrlSelectGeometry.CustomToolTipMainText = null;
            this.ctrlSelectGeometry.CustomToolTipTopLeftText = null;
            this.ctrlSelectGeometry.CustomToolTipTopRightText = null;
            this.ctrlSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSelectGeometry.Flash = true;
            this.ctrlSelectGeometry.Flip = false;
            this.ctrlSelectGeometry.GemTemplate = null;
            this.ctrlSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.ctrlSelectGeometry.HideElements = false;
            this.ctrlSelectGeometry.HideMainButton = false;
            this.ctrlSelectGeometry.ImagePath = null;
            this.ctrlSelectGeometry.IsSelecting = false;
            this.ctrlSelectGeometry.LoadDefaultElement = true;
            this.ctrlSelectGeometry.Location = new System.Drawing.Point(0, 0);
            this.ctrlSelectGeometry.LockElements = true;
            this.ctrlSelectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSelectGeometry.Material = null;
            this.ctrlSelectGeometry.Name = "ctrlSelectGeometry";
            this.ctrlSelectGeometry.Profile = null;
            this.ctrlSelectGeometry.QuantityInterval = false;
            this.ctrlSelectGeometry.QuantityToSelect = 0u;
            this.ctrlSelectGeometry.Required = true;
            this.ctrlSelectGeometry.RhinoMold = false;
            this.ctrlSelectGeometry.SecondRing = null;
            this.ctrlSelectGeometry.ShankCurve = null;
            this.ctrlSelectGeometry.ShowFlipButton = false;
            this.ctrlSelectGeometry.ShowTextInViewport = true;
            this.ctrlSelectGeometry.SideCurve = null;
            this.ctrlSelectGeometry.SignetTopCurve = null;
            this.ctrlSelectGeometry.Size = new System.Drawing.Size(1387, 75);
            this.ctrlSelectGeometry.SubObjectSelection = false;
            this.ctrlSelectGeometry.TabIndex = 116;
            this.ctrlSelectGeometry.Texture = null;
            this.ctrlSelectGeometry.WorkAsButton = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ButtonPreview);
            this.panel1.Controls.Add(this.line2);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1393, 30);
            this.panel1.TabIndex = 116;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.ButtonPreview.Location = new System.Drawing.Point(91, 0);
            this.ButtonPreview.Name = "ButtonPreview";
            this.ButtonPreview.Size = new System.Drawing.Size(29, 30);
            this.ButtonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonPreview.TabIndex = 169;
            this.ButtonPreview.Click += new System.EventHandler(this.BtnPreviewClick);
            // 
            // line2
            // 
            this.line2.Dock = System.Windows.Forms.DockStyle.Left;
            this.line2.ForeColor = System.Drawing.Color.Silver;
            this.line2.Location = new System.Drawing.Point(83, 0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(8, 30);
            this.line2.TabIndex = 168;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Image = global::RhinoGold.Properties.Resources._04;
            this.btnHelp.Location = new System.Drawing.Point(56, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 114;
            this.btnHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Image = global::RhinoGold.Properties.Resources.icon_close;
            this.btnCancel.Location = new System.Drawing.Point(28, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(28, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Click += new System.EventHandler(this.Button_CancelClick);
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Image = global::RhinoGold.Properties.Resources.icon_ok;
            this.btnPreview.Location = new System.Drawing.Point(0, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(28, 30);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreview.TabIndex = 112;
            this.btnPreview.Click += new System.EventHandler(this.Button_ShowClick);
            // 
            // UserControlBendForRings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tlpUcBendForRings);
            this.Name = "UserControlBendForRings";
            this.Size = new System.Drawing.Size(1399, 681);
            this.Load += new System.EventHandler(this.UcBendForRingLoad);
            this.Controls.SetChildIndex(this.tlpUcBendForRings, 0);
            this.tlpUcBendForRings.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
