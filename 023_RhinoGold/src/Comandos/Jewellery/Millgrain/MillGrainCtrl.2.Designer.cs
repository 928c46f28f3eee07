using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A = RhinoGold.Common;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Millgrain {
    /// <summary>
    ///   Classe que abriga o RhinoGold.Millgrain.MillGrainCtrl
    /// </summary>
    public class MillGrainCtrl : RhinoGold.UI.Controls.MainRhinoGoldUserControl {
        private readonly bool isEditing;
        private readonly System.Collections.Generic.List<Guid> editIds;

        private BackgroundWorker worker;

        /// <summary>
        /// Lista de curvas que vai trabalhar
        /// </summary>
        private System.Collections.Generic.List<Rhino.Geometry.Curve> curves;

        private System.Collections.Generic.List<Guid> curveIds;

        private System.Collections.Generic.List<Guid> oldMillGrainIds;

        private System.Collections.Generic.List<EvroTra.Objects.MillGrainObject> millGrainObjects;

        /// <summary>
        /// Lista de transformações geradas das curvas
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<Rhino.Geometry.Transform>> transforms;

        /// <summary>
        ///   Bola que será gerido
        /// </summary>
        private Rhino.Geometry.Brep sphereBrep;

        /// <summary>
        /// Índice do material.
        /// </summary>
        private int materialIndex;

        /// <summary>
        /// Material.
        /// </summary>
        private Rhino.Display.DisplayMaterial displayMaterial;

        /// <summary>
        /// Bounding box para melhorar as performances
        /// </summary>
        private Rhino.Geometry.BoundingBox boundingBox;

        /// <summary>
        /// Variável para prevenir que a pessoa mexa em dois eventos diferentes.
        /// </summary>
        private bool updating;

        private bool calculationPending;

        private IContainer components;

        private SelectGeometry selectorCurve;
        private GroupPanel gpParams;
        private ButtonX btnHelp;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        private DoubleInput txbSpace;
        private DoubleInput txbSphereRadius;
        private ProgressBarX progressBar;
        private SelectGeometry selectorMaterial;
        private SwitchButton togAdjustToCurve;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel1;
        private PictureBox itbSnap;
        private PictureBox itbOverlappingDist;
        private PictureBox itbRadius;

        /// <summary>Inicializa uma nova instância da classe <see cref="MillGrainCtrl" />.</summary>
        public MillGrainCtrl()
        {
            InitializeComponent();
            ApplyStyle();
        }

        /// <summary>Inicializa uma nova instância da classe <see cref="MillGrainCtrl" />.</summary>
        public MillGrainCtrl(System.Collections.Generic.IEnumerable<Guid> ids)
        {
            InitializeComponent();

            editIds = new System.Collections.Generic.List<Guid>();
            foreach (Guid obj in ids)
            {
                if (Rhino.RhinoDoc.ActiveDoc.Objects.Find(obj) is EvroTra.Objects.MillGrainObject)
                {
                    editIds.Add(obj);
                }
            }

            isEditing = true;
            ApplyStyle();
        }

        /// <inheritdoc cref="RhinoGold.UI.Controls.RhinoGoldControl.KillControl"/>
        /// <summary>Mata o controle, adiciona no documento</summary>
        /// <param name="addToDoc">Se <see langword="true" />, adiciona no documento.</param>
        public override void KillControl(bool addToDoc = true) {
            if (isEditing) {
                foreach (Guid obj in oldMillGrainIds) {
                    bool o = Rhino.RhinoDoc.ActiveDoc.Objects.Show(obj, true);
                }
            }

            if (addToDoc)
            {
                var attr = new Rhino.DocObjects.ObjectAttributes()
                {
                    MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = materialIndex,
                    LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
                };
                uint num = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMillGrain);
                {
                    millGrainObjects = new System.Collections.Generic.List<EvroTra.Objects.MillGrainObject>();
                    for (int index = 0; index < transforms.Count; index++)
                    {
                        var list = new System.Collections.Generic.List<Rhino.Geometry.Brep>();
                        var list2 = new System.Collections.Generic.List<Guid>();
                        foreach (Rhino.Geometry.Transform transform in transforms[index])
                        {
                            // Adiciona a bola ao objeto
                            Rhino.Geometry.Brep brep = sphereBrep.DuplicateBrep();
                            bool ddw = brep.Transform(transform);
                            list.Add(brep);
                            IncrementProgress();
                            list2.Add(Rhino.RhinoDoc.ActiveDoc.Objects.Add(brep));
                            bool ej = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(
                                new Rhino.DocObjects.ObjRef(list2[list2.Count - 1]), attr, true);
                        }

                        var millGrainObject = new EvroTra.Objects.MillGrainObject(
                            list2, curves[index], txbSphereRadius.Value,
                            txbSpace.Value, togAdjustToCurve.Value, list);
                        Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(millGrainObject, attr,
                            true);

                        bool eu = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(
                            new Rhino.DocObjects.ObjRef(curveIds[index]),
                            millGrainObject);
                        list2.Add(curveIds[index]);
                        int ex = Rhino.RhinoDoc.ActiveDoc.Groups.Add(list2);
                        millGrainObjects.Add(millGrainObject);
                    }

                    if (editIds != null && isEditing)
                    {
                        foreach (Guid g in oldMillGrainIds)
                        {
                            if (curveIds.Contains(g))
                            {
                                continue;
                            }

                            bool fe = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(g, true);
                        }
                    }

                    bool fg = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(num);
                }
            }

            Rhino.Display.DisplayPipeline.PostDrawObjects -=
                new EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_PostDrawObjects);
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -=
                new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                new EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            if (worker != null)
            {
                this.worker.Dispose();
            }

            base.KillControl(addToDoc);
        }

        private void ApplyStyle()
        {
            A.ControlStyler.Apply(this.gpParams);
        }

        #region Localization

        private void LocalizeControl()
        {
            this.SetTopic(Localize.sMillgrain);
            this.gpParams.Text = Localize.sParameters;

            var toolTip = new ToolTip
                              {
                                  AutoPopDelay = 5000,
                                  InitialDelay = 500,
                                  ReshowDelay = 500,
                                  ShowAlways = true,
                              };
            toolTip.SetToolTip(this.itbRadius, Localize.sRadius);
            toolTip.SetToolTip(this.itbOverlappingDist, Localize.sOverlapping_distance);
            toolTip.SetToolTip(this.itbSnap, Localize.sAdjust_to_Curve);
            toolTip.SetToolTip(this.btnOk, Localize.sOK);
            toolTip.SetToolTip(this.btnHelp, Localize.sHelp);
            toolTip.SetToolTip(this.btnCancel, Localize.sCancel);
        }
        #endregion

        private void MillGrainCtrl_Load(object sender, EventArgs e) {
            LocalizeControl();

            worker = new BackgroundWorker
                                                    {
                                                        WorkerSupportsCancellation = true,
                                                    };
#pragma warning disable CRR0035
            transforms =
                new System.Collections.Generic.List<System.Collections.Generic.List<Rhino.Geometry.Transform>>();
#pragma warning restore CRR0035
            Rhino.Display.DisplayPipeline.PostDrawObjects +=
                DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox +=
                DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                DisplayPipeline_CalculateBoundingBox;
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted +=
                Worker_RunWorkerCompleted;

            if (!isEditing) {
                selectorCurve.LoadRhinoPreSelectedGeometry(null, true);

                displayMaterial = selectorMaterial.Material.GetDisplayMaterial();
                var sphere = new Rhino.Geometry.Sphere(Rhino.Geometry.Plane.WorldXY,
                                                       Convert.ToDouble(txbSphereRadius.Value));

                if (sphere.IsValid) {
                    sphereBrep = sphere.ToBrep();
                }
            }
            else
            {
                Rhino.DocObjects.RhinoObject rhinoObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(editIds[0]);

                if (!(rhinoObject is EvroTra.Objects.MillGrainObject))
                {
                    this.KillControl(false);
                    return;
                }

                oldMillGrainIds = new System.Collections.Generic.List<Guid>();
                var millGrainObject = rhinoObject as EvroTra.Objects.MillGrainObject;
                oldMillGrainIds.AddRange(millGrainObject.MilgrainsId);
                updating = true;
                togAdjustToCurve.Value = millGrainObject.Adjust;
                txbSpace.Value = millGrainObject.OverlappingDist;
                txbSphereRadius.Value = millGrainObject.SphereRadius;
                updating = false;

                Guid guid = millGrainObject.GetMotherID();
                Rhino.Geometry.Curve curve;
                Rhino.DocObjects.RhinoObject curveObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);

                if (curveObj != null && curveObj.Geometry.ObjectType == Rhino.DocObjects.ObjectType.Curve) {
                    curve = curveObj.Geometry as Rhino.Geometry.Curve;
                } else {
                    guid = Rhino.RhinoDoc.ActiveDoc.Objects.Add(millGrainObject.Curve);
                    curveObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);
                    millGrainObject = new EvroTra.Objects.MillGrainObject(
                        millGrainObject.MilgrainsId,
                        curveObj.Geometry as Rhino.Geometry.Curve,
                        millGrainObject.SphereRadius, millGrainObject.OverlappingDist, millGrainObject.Adjust,
                        millGrainObject.Milgrains);
                    curve = millGrainObject.Curve;
                }

                selectorCurve.SetCurveIDs(new[]
                                                                  {
                                                                      guid,
                                                                  });
                if (curves == null) {
#pragma warning disable CRR0035
                    curves = new System.Collections.Generic.List<Rhino.Geometry.Curve>();
#pragma warning restore CRR0035
                }
                curves.Add(curve);
                foreach (Rhino.Geometry.Curve c in curves) {
                    boundingBox.Union(c.GetBoundingBox(true));
                }

                boundingBox.Inflate(Convert.ToDouble(txbSphereRadius.Value * 2.1));

                if (curveIds == null) {
#pragma warning disable CRR0035
                    curveIds = new System.Collections.Generic.List<Guid>();
#pragma warning restore CRR0035
                }
                curveIds.Add(millGrainObject.GetMotherID());
                Rhino.DocObjects.Material mat =
                    Rhino.RhinoDoc.ActiveDoc.Materials[millGrainObject.Attributes.MaterialIndex];

                if (mat.UserDictionary.ContainsKey(A.StringTable.Get(8087)))
                {
                    EvroTra.Materials.RhinoGoldMaterial mgMaterial;
                    bool fr = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(
                        mat.UserDictionary.GetGuid(A.StringTable.Get(8087)),
                        out mgMaterial);
                    this.selectorMaterial.Material = mgMaterial;
                    displayMaterial = mgMaterial.GetDisplayMaterial();
                }
                else
                {
                    displayMaterial = selectorMaterial.Material.GetDisplayMaterial();
                }

                for (int i = 1; i < editIds.Count; i++) {
                    Rhino.DocObjects.RhinoObject rhObj =
                        Rhino.RhinoDoc.ActiveDoc.Objects.Find(editIds[i]);
                    if (rhObj is EvroTra.Objects.MillGrainObject) {
                        var millObs = rhObj as EvroTra.Objects.MillGrainObject;
                        curves.Add(millObs.Curve);
                        curveIds.Add(millObs.GetMotherID());
                    }
                }

                foreach (Guid obj in oldMillGrainIds) {
                    if (curveIds.Contains(obj)) {
                        continue;
                    }

                    bool gh = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(obj, true);
                }

                var sphere = new Rhino.Geometry.Sphere(Rhino.Geometry.Plane.WorldXY,
                                                       Convert.ToDouble(txbSphereRadius.Value));

                if (sphere.IsValid) {
                    sphereBrep = sphere.ToBrep();
                }

                selectorCurve.Enabled = false;

                StartCalculation();
            }
        }

        private void SelectorCurve_SelectedGeometry(object sender, GeometryArgs e) {
            if (selectorCurve.Objects.Count > 0) {
                curves = new System.Collections.Generic.List<Rhino.Geometry.Curve>(
                    selectorCurve.Curves);
                curveIds =
                    new System.Collections.Generic.List<Guid>(selectorCurve.CurvesID);
            }

            if (curves == null || curves.Count <= 0) {
                return;
            }

            boundingBox = Rhino.Geometry.BoundingBox.Empty;
            foreach (Rhino.Geometry.Curve c in curves) {
                boundingBox.Union(c.GetBoundingBox(true));
            }
            boundingBox.Inflate(Convert.ToDouble(txbSphereRadius.Value * 2.1));

            StartCalculation();
        }

        private void StartCalculation()
        {
            calculationPending = worker.IsBusy;
            if (!worker.IsBusy &&
                curves != null &&
                curves.Count != 0)
            {
                progressBar.ProgressType = eProgressItemType.Marquee;
                progressBar.MarqueeAnimationSpeed = 1000;
                progressBar.Enabled = true;
                worker.RunWorkerAsync();
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Result != null) {
                transforms.Clear();
                transforms =
                    (System.Collections.Generic.List<System.Collections.Generic.List<Rhino.Geometry.Transform>>)
                    e.Result;
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            progressBar.ProgressType = eProgressItemType.Standard;

            if (calculationPending) {
                StartCalculation();
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e) {
            var list = new System.Collections.Generic.List<System.Collections.Generic.List<Rhino.Geometry.Transform>>();
            e.Result = null;
            foreach (Rhino.Geometry.Curve c in curves) {
                if (this.worker.CancellationPending)
                {
                    return;
                }

                Rhino.Geometry.NurbsCurve nurbsCurve = c.ToNurbsCurve();
                if (txbSpace.Value < txbSphereRadius.Value * 2) {
                    System.Collections.Generic.List<Rhino.Geometry.Transform> curveTransforms;
                    A.MillGrainGeometry.ComputeTransforms(
                        nurbsCurve, txbSphereRadius.Value,
                        txbSpace.Value, togAdjustToCurve.Value, true,
                        out curveTransforms);
                    list.Add(curveTransforms);
                }
            }

            e.Result = list;
        }

        private void BtnOk_Click(object sender, EventArgs e) {
            materialIndex =
                EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                    this.selectorMaterial.Material, true);
            selectorCurve.UnlockObjects();
            Finish();
        }

        private void IncrementProgress() {
            if (this.InvokeRequired) {
                this.Invoke(new MillGrainCtrl.IncrementProgressDelegate(IncrementProgress));
            } else {
                progressBar.Increment(1);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e) {
            KillControl(false);
        }

        private void BtnHelp_Click(object sender, EventArgs e) {
            EvroTra.Tools.Help.RunHelp(A.StringTable.Get(7384));
        }

        private void Finish() {
            progressBar.ProgressType = eProgressItemType.Standard;
            KillControl();
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e) {
            e.IncludeBoundingBox(boundingBox);
        }

        private void DisplayPipeline_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e) {
            if (transforms == null ||
                !transforms.Any() ||
                sphereBrep == null ||
                displayMaterial == null) {
                return;
            }

            foreach (System.Collections.Generic.List<Rhino.Geometry.Transform> curveTransforms in transforms) {
                System.Collections.Generic.List<Rhino.Geometry.Transform> list = curveTransforms;
                A.PreviewDrawer.DrawBreps(
                    sphereBrep, e,
                    displayMaterial, list);
            }
        }

        private void SelectorMaterial_SelectedGeometry(object sender, EventArgs e) {
            displayMaterial = this.selectorMaterial.Material.GetDisplayMaterial();
        }

        private void TxbSphereRadius_ValueChanged(object sender, EventArgs e) {
            if (updating) {
                return;
            }

            var sphere = new Rhino.Geometry.Sphere(Rhino.Geometry.Plane.WorldXY,
                                                   Convert.ToDouble(txbSphereRadius.Value));

            if (sphere.IsValid) {
                sphereBrep = sphere.ToBrep();
            }

            this.boundingBox = Rhino.Geometry.BoundingBox.Empty;

            if (curves != null)
            {
                foreach (Rhino.Geometry.Curve c in curves)
                {
                    this.boundingBox.Union(c.GetBoundingBox(true));
                }
                this.boundingBox.Inflate(
                    Convert.ToDouble(txbSphereRadius.Value * 2.1));
                StartCalculation();
            }
        }

        private void TxbSpace_ValueChanged(object sender, EventArgs e) {
            if (updating) {
                return;
            }

            StartCalculation();
        }

        private void TogAdjustToCurve_ValueChanged(object sender, EventArgs e) {
            if (updating) {
                return;
            }

            StartCalculation();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager a = new ComponentResourceManager(typeof(MillGrainCtrl));
            this.selectorCurve = new SelectGeometry();
            this.gpParams = new GroupPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.itbSnap = new PictureBox();
            this.itbOverlappingDist = new PictureBox();
            this.togAdjustToCurve = new SwitchButton();
            this.itbRadius = new PictureBox();
            this.txbSphereRadius = new DoubleInput();
            this.txbSpace = new DoubleInput();
            this.btnHelp = new ButtonX();
            this.btnCancel = new ButtonX();
            this.btnOk = new ButtonX();
            this.progressBar = new ProgressBarX();
            this.selectorMaterial = new SelectGeometry();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.gpParams.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.itbSnap)).BeginInit();
            ((ISupportInitialize)(this.itbOverlappingDist)).BeginInit();
            ((ISupportInitialize)(this.itbRadius)).BeginInit();
            ((ISupportInitialize)(this.txbSphereRadius)).BeginInit();
            ((ISupportInitialize)(this.txbSpace)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // selectorCurve
            this.selectorCurve.BackColor = Color.Transparent;
            this.selectorCurve.BackgroundImage =
                (Image)
                    a.GetObject("c45ce2918587373fcf155e3911e26549e.BackgroundImage");
            this.selectorCurve.BailCurve = null;
            this.selectorCurve.BaseCurve = null;
            this.selectorCurve.ChannelProfile = null;
            this.selectorCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectorCurve.CustomDisplayText = null;
            this.selectorCurve.CustomToolTipBottomLeftText = null;
            this.selectorCurve.CustomToolTipBottomRightText = null;
            this.selectorCurve.CustomToolTipMainText = null;
            this.selectorCurve.CustomToolTipTopLeftText = null;
            this.selectorCurve.CustomToolTipTopRightText = null;
            this.selectorCurve.Dock = DockStyle.Fill;
            this.selectorCurve.Flash = true;
            this.selectorCurve.Flip = false;
            this.selectorCurve.GemTemplate = null;
            this.selectorCurve.GeometryType =
                RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectorCurve.HideElements = false;
            this.selectorCurve.HideMainButton = false;
            this.selectorCurve.ImagePath = null;
            this.selectorCurve.IsSelecting = false;
            this.selectorCurve.LoadDefaultElement = true;
            this.selectorCurve.Location = new Point(5, 5);
            this.selectorCurve.LockElements = true;
            this.selectorCurve.Margin = new Padding(5);
            this.selectorCurve.Material = null;
            this.selectorCurve.Name = "selectorCurva";
            this.selectorCurve.Profile = null;
            this.selectorCurve.QuantityInterval = false;
            this.selectorCurve.QuantityToSelect = 0U;
            this.selectorCurve.Required = true;
            this.selectorCurve.RhinoMold = false;
            this.selectorCurve.SecondRing = null;
            this.selectorCurve.ShankCurve = null;
            this.selectorCurve.ShowFlipButton = false;
            this.selectorCurve.ShowTextInViewport = true;
            this.selectorCurve.SideCurve = null;
            this.selectorCurve.SignetTopCurve = null;
            this.selectorCurve.Size = new Size(549, 75);
            this.selectorCurve.SubObjectSelection = false;
            this.selectorCurve.TabIndex = 0;
            this.selectorCurve.Texture = null;
            this.selectorCurve.WorkAsButton = false;
            this.selectorCurve.SelectedGeometry +=
                this.SelectorCurve_SelectedGeometry;
            // gpParams
            this.gpParams.CanvasColor = SystemColors.Control;
            this.gpParams.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gpParams.Controls.Add(this.tableLayoutPanel1);
            this.gpParams.DisabledBackColor = Color.Empty;
            this.gpParams.Dock = DockStyle.Fill;
            this.gpParams.Location = new Point(5, 96);
            this.gpParams.Margin = new Padding(5);
            this.gpParams.Name = "gpParams";
            this.gpParams.Size = new Size(1115, 133);
            this.gpParams.Style.BackColor2SchemePart =
                eColorSchemePart.PanelBackground2;
            this.gpParams.Style.BackColorGradientAngle = 90;
            this.gpParams.Style.BackColorSchemePart =
                eColorSchemePart.PanelBackground;
            this.gpParams.Style.BorderBottom = eStyleBorderType.Solid;
            this.gpParams.Style.BorderBottomWidth = 1;
            this.gpParams.Style.BorderColorSchemePart =
                eColorSchemePart.PanelBorder;
            this.gpParams.Style.BorderLeft = eStyleBorderType.Solid;
            this.gpParams.Style.BorderLeftWidth = 1;
            this.gpParams.Style.BorderRight = eStyleBorderType.Solid;
            this.gpParams.Style.BorderRightWidth = 1;
            this.gpParams.Style.BorderTop = eStyleBorderType.Solid;
            this.gpParams.Style.BorderTopWidth = 1;
            this.gpParams.Style.CornerDiameter = 4;
            this.gpParams.Style.CornerType = eCornerType.Rounded;
            this.gpParams.Style.TextAlignment =
                eStyleTextAlignment.Center;
            this.gpParams.Style.TextColorSchemePart =
                eColorSchemePart.PanelText;
            this.gpParams.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gpParams.StyleMouseDown.CornerType = eCornerType.Square;
            this.gpParams.StyleMouseOver.CornerType = eCornerType.Square;
            this.gpParams.TabIndex = 1;
            this.gpParams.Text = "Parameters";
            // tableLayoutPanel1
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,
                                                                                     38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.itbSnap, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.itbOverlappingDist, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.togAdjustToCurve, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.itbRadius, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txbSphereRadius, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txbSpace, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "TableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new Size(1109, 112);
            this.tableLayoutPanel1.TabIndex = 115;
            // itbSnap
            this.itbSnap.Dock = DockStyle.Fill;
            this.itbSnap.Image = (Image)(a.GetObject("itbSnap.Image"));
            this.itbSnap.Location = new Point(3, 79);
            this.itbSnap.Name = "itbSnap";
            this.itbSnap.Size = new Size(32, 32);
            this.itbSnap.TabIndex = 117;
            this.itbSnap.TabStop = false;
            // itbOverlappingDist
            this.itbOverlappingDist.Dock = DockStyle.Fill;
            this.itbOverlappingDist.Image =
                (Image)
                    (a.GetObject("itbOverlappingDist.Image"));
            this.itbOverlappingDist.Location = new Point(3, 41);
            this.itbOverlappingDist.Name = "itbOverlappingDist";
            this.itbOverlappingDist.Size = new Size(32, 32);
            this.itbOverlappingDist.TabIndex = 116;
            this.itbOverlappingDist.TabStop = false;
            // togAdjustToCurve
            this.togAdjustToCurve.Anchor =
                ((AnchorStyles)(AnchorStyles.Left));
            this.togAdjustToCurve.BackColor = Color.Transparent;
            this.togAdjustToCurve.BackgroundStyle.CornerType = eCornerType.Square;
            this.togAdjustToCurve.Location = new Point(41, 85);
            this.togAdjustToCurve.Name = "togAdjustToCurve";
            this.togAdjustToCurve.Size = new Size(65, 20);
            this.togAdjustToCurve.Style = eDotNetBarStyle.StyleManagerControlled;
            this.togAdjustToCurve.TabIndex = 5;
            this.togAdjustToCurve.ValueChanged +=
                this.TogAdjustToCurve_ValueChanged;
            // itbRadius
            this.itbRadius.Dock = DockStyle.Fill;
            this.itbRadius.Image =
                (Image)
                    (a.GetObject("itbRadius.Image"));
            this.itbRadius.Location = new Point(3, 3);
            this.itbRadius.Name = "itbRadius";
            this.itbRadius.Size = new Size(32, 32);
            this.itbRadius.TabIndex = 115;
            this.itbRadius.TabStop = false;
            // txbSphereRadius
            this.txbSphereRadius.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txbSphereRadius.BackgroundStyle.CornerType = eCornerType.Square;
            this.txbSphereRadius.ButtonFreeText.Checked = true;
            this.txbSphereRadius.ButtonFreeText.Shortcut = eShortcut.F2;
            this.txbSphereRadius.Dock = DockStyle.Fill;
            this.txbSphereRadius.FreeTextEntryMode = true;
            this.txbSphereRadius.Increment = 0.1D;
            this.txbSphereRadius.InputHorizontalAlignment =
                DevComponents.Editors.eHorizontalAlignment.Center;
            this.txbSphereRadius.Location = new Point(41, 10);
            this.txbSphereRadius.Margin = new Padding(3, 10, 3, 3);
            this.txbSphereRadius.MinValue = 0.1D;
            this.txbSphereRadius.Name = "txbSphereRadius";
            this.txbSphereRadius.ShowUpDown = true;
            this.txbSphereRadius.Size = new Size(1065, 20);
            this.txbSphereRadius.TabIndex = 2;
            this.txbSphereRadius.Value = 0.6D;
            this.txbSphereRadius.WatermarkAlignment =
                DevComponents.Editors.eTextAlignment.Center;
            this.txbSphereRadius.ValueChanged +=
                this.TxbSphereRadius_ValueChanged;
            // txbSpace
            this.txbSpace.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txbSpace.BackgroundStyle.CornerType = eCornerType.Square;
            this.txbSpace.ButtonFreeText.Checked = true;
            this.txbSpace.ButtonFreeText.Shortcut = eShortcut.F2;
            this.txbSpace.Dock = DockStyle.Fill;
            this.txbSpace.FreeTextEntryMode = true;
            this.txbSpace.Increment = 0.1D;
            this.txbSpace.InputHorizontalAlignment =
                DevComponents.Editors.eHorizontalAlignment.Center;
            this.txbSpace.Location = new Point(41, 48);
            this.txbSpace.Margin = new Padding(3, 10, 3, 3);
            this.txbSpace.Name = "txbSpace";
            this.txbSpace.ShowUpDown = true;
            this.txbSpace.Size = new Size(1065, 20);
            this.txbSpace.TabIndex = 3;
            this.txbSpace.Value = 0.01D;
            this.txbSpace.WatermarkAlignment =
                DevComponents.Editors.eTextAlignment.Center;
            this.txbSpace.ValueChanged +=
                this.TxbSpace_ValueChanged;
            // btnHelp
            this.btnHelp.AccessibleRole =
                AccessibleRole.PushButton;
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnHelp.Image =
                (Image)
                    (a.GetObject("itnHelp.Image"));
            this.btnHelp.Location = new Point(67, 3);
            this.btnHelp.Name = "itnHelp";
            this.btnHelp.Size = new Size(28, 30);
            this.btnHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 114;
            this.btnHelp.Click +=
                this.BtnHelp_Click;
            // btnCancel
            this.btnCancel.AccessibleRole =
                AccessibleRole.PushButton;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Image =
                (Image)
                    (a.GetObject("itnCancel.Image"));
            this.btnCancel.Location = new Point(35, 3);
            this.btnCancel.Name = "itnCancel";
            this.btnCancel.Size = new Size(28, 30);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Click +=
                this.BtnCancel_Click;
            // btnOk
            this.btnOk.AccessibleRole =
                AccessibleRole.PushButton;
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnOk.Image =
                (Image)
                    (a.GetObject("itnOk.Image"));
            this.btnOk.Location = new Point(3, 3);
            this.btnOk.Name = "itnOk";
            this.btnOk.Size = new Size(28, 30);
            this.btnOk.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 112;
            this.btnOk.Click +=
                this.BtnOk_Click;
            // progressBar
            this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBar.Dock = DockStyle.Fill;
            this.progressBar.Location = new Point(3, 237);
            this.progressBar.Name = "CalculationProgressBar";
            this.progressBar.Size = new Size(1119, 18);
            this.progressBar.TabIndex = 116;
            // selectorMaterial
            this.selectorMaterial.BackColor = Color.Transparent;
            this.selectorMaterial.BackgroundImage = (Image)
                                                                     (a.
                                                                          GetObject
                                                                          ("selectorMaterial.BackgroundImage"));
            this.selectorMaterial.BailCurve = null;
            this.selectorMaterial.BaseCurve = null;
            this.selectorMaterial.ChannelProfile = null;
            this.selectorMaterial.CurveType =
                RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectorMaterial.CustomDisplayText = null;
            this.selectorMaterial.CustomToolTipBottomLeftText = null;
            this.selectorMaterial.CustomToolTipBottomRightText = null;
            this.selectorMaterial.CustomToolTipMainText = null;
            this.selectorMaterial.CustomToolTipTopLeftText = null;
            this.selectorMaterial.CustomToolTipTopRightText = null;
            this.selectorMaterial.Dock = DockStyle.Fill;
            this.selectorMaterial.Flash = true;
            this.selectorMaterial.Flip = false;
            this.selectorMaterial.GemTemplate = null;
            this.selectorMaterial.GeometryType =
                RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectorMaterial.HideElements = false;
            this.selectorMaterial.HideMainButton = false;
            this.selectorMaterial.ImagePath = null;
            this.selectorMaterial.IsSelecting = false;
            this.selectorMaterial.LoadDefaultElement = true;
            this.selectorMaterial.Location = new Point(564, 5);
            this.selectorMaterial.LockElements = true;
            this.selectorMaterial.Margin = new Padding(5);
            this.selectorMaterial.Material = null;
            this.selectorMaterial.Name = "selectorMaterial";
            this.selectorMaterial.Profile = null;
            this.selectorMaterial.QuantityInterval = false;
            this.selectorMaterial.QuantityToSelect = 0U;
            this.selectorMaterial.Required = true;
            this.selectorMaterial.RhinoMold = false;
            this.selectorMaterial.SecondRing = null;
            this.selectorMaterial.ShankCurve = null;
            this.selectorMaterial.ShowFlipButton = false;
            this.selectorMaterial.ShowTextInViewport = true;
            this.selectorMaterial.SideCurve = null;
            this.selectorMaterial.SignetTopCurve = null;
            this.selectorMaterial.Size = new Size(550, 75);
            this.selectorMaterial.SubObjectSelection = false;
            this.selectorMaterial.TabIndex = 117;
            this.selectorMaterial.Texture = null;
            this.selectorMaterial.WorkAsButton = false;
            this.selectorMaterial.SelectedGeometry +=
                this.SelectorMaterial_SelectedGeometry;
            // tableLayoutPanel3
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,
                                                                                     100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0,
                                                                          0);
            this.tableLayoutPanel3.Controls.Add(this.progressBar, 0,
                                                                          2);
            this.tableLayoutPanel3.Controls.Add(this.gpParams, 0,
                                                                          1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0,
                                                                          3);
            this.tableLayoutPanel3.Dock = DockStyle.Top;
            this.tableLayoutPanel3.Location = new Point(0, 19);
            this.tableLayoutPanel3.Name = "TableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 91F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 143F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 63F));
            this.tableLayoutPanel3.Size = new Size(1125, 299);
            this.tableLayoutPanel3.TabIndex = 118;
            // tableLayoutPanel4
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.selectorCurve, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.selectorMaterial, 1, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 3);
            this.tableLayoutPanel4.Name = "TableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(1119, 85);
            this.tableLayoutPanel4.TabIndex = 119;
            // panel1
            panel1.Controls.Add(this.btnOk);
            panel1.Controls.Add(this.btnHelp);
            panel1.Controls.Add(this.btnCancel);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 261);
            panel1.Name = "panel1";
            panel1.Size = new Size(1119, 57);
            panel1.TabIndex = 120;
            // MillGrainCtrl
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "MillGrainCtrl";
            this.Size = new Size(1125, 702);
            this.Load += MillGrainCtrl_Load;
            this.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            this.gpParams.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.itbSnap)).EndInit();
            ((ISupportInitialize)(this.itbOverlappingDist)).EndInit();
            ((ISupportInitialize)(this.itbRadius)).EndInit();
            ((ISupportInitialize)(this.txbSphereRadius)).EndInit();
            ((ISupportInitialize)(this.txbSpace)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private delegate void IncrementProgressDelegate();
    }
}
