/*
 * Hosts a Rhino panel that previews prongs placed along a line of selected gems and adds them to
 * the document as a group. Gem selection feeds a ProngsInLineNodeBetween, which computes prong
 * meshes and their planes. A ProngsInLineBetweenUiManager shows gumballs in the viewport, and its
 * drag events write values back into the node and the spinners. The spinners feed the node the
 * other way, so _supressParameterChangeEvents stops the two from driving each other in a loop.
 * Static display-pipeline handlers draw the preview until KillControl unsubscribes them and, on
 * OK, adds the final prong objects to the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;
using IXVANOR;

namespace RhinoGold.Comandos.Jewellery.ProngsInLine
{
    using Transform = Rhino.Geometry.Transform;
    public class UserControlProngsInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Registry value names under RhinoGoldSettings.ProductAndVersionKey. InitiParamters and
        /// SaveGlobalPraameters pair each name with the same spinner: Height with nudProngLenght,
        /// Diameter with nudHeightControl, HeightUnderGirdle with nudProngRadius.
        /// </summary>
        private const string ProngsInLine_Parameters_Diameter = "ProngsInLine_Parameters_Diameter";
        private const string ProngsInLine_Parameters_Height = "ProngsInLine_Parameters_Height";
        private const string ProngsInLine_Parameters_HeightUnderGirdle = "ProngsInLine_Parameters_HeightUnderGirdle";
        /// <summary>
        /// Holds the prong geometry. Prongs[i] is one mesh built at WorldXY, and ProngPlanes[i]
        /// lists every plane where that mesh is placed, so both lists are indexed by the same
        /// group.
        /// </summary>
        private readonly ProngsInLineNodeBetween _prongsInLineNode;
        private readonly ProngsInLineBetweenUiManager _uiManager;
        /// <summary>
        /// Set while code writes a spinner value itself, so nudParameters_ValueChanged does not
        /// push that value back to the gumballs that just produced it.
        /// </summary>
        private bool _supressParameterChangeEvents;

        private IXVANOR.Controls.SelectGeometry.SelectGeometry _gemsAndShank;
        private ButtonX buttonXHelp;
        private ButtonX btnCancel;
        private ButtonX bntOK;
        private NumericUpDown nudProngRadius;
        private NumericUpDown nudHeightControl;
        private NumericUpDown nudProngLenght;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry _baseCurve;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry _metalsAndPrincessCut;
        private DevComponents.DotNetBar.Controls.SwitchButton swShowProngsDistance;
        private NumericUpDown nudClawHeight;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelSelection;
        private TableLayoutPanel tableLayoutPanelParameters;
        private TableLayoutPanel tableLayoutPanelValues;
        private Panel panelButtons;
        private DevComponents.DotNetBar.Controls.GroupPanel gpParameters;
        private PictureBox pbHeightUnderGirdle;
        private PictureBox pbDiameter1;
        private PictureBox pbHeight2;
        private PictureBox pbShowDistanceIcon;
        private PictureBox pbCapHeight;
        private TableLayoutPanel tableLayoutPanelSwitches;
        private DevComponents.DotNetBar.Controls.SwitchButton swOrdeAutmatically;
        private PictureBox pbSetOrderAutomatically;
        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Node and UI manager are created after InitializeComponent and TranslateControls, so any
        /// ValueChanged raised while the designer sets values meets a null _prongsInLineNode and
        /// returns early.
        /// </summary>
        public UserControlProngsInLine() : base(RGLocalization.Common.comProngsInLine)
        {
            InitializeComponent();

            HorizontalScroll.Enabled = false;

            // Translate controls
            TranslateControls();

            _prongsInLineNode = new ProngsInLineNodeBetween();
            _uiManager = new ProngsInLineBetweenUiManager();


            //events handlers
            _uiManager.OnPositionChanging += PlaneChanging;
            _uiManager.OnRadiusChanging += RadiusChanging;
            _uiManager.OnHeightChanging += HeightChanging;
            _uiManager.OnDepthChanging += DepthChanging;

            // The maximum is raised before InitiParamters runs, because a stored value above the
            // default NumericUpDown maximum of 100 would throw when assigned. nudClawHeight keeps
            // its designer limits.
            nudProngLenght.Maximum = nudHeightControl.Maximum = nudProngRadius.Maximum = decimal.MaxValue;

            // These pipeline events are static, so they outlive the control unless KillControl
            // removes them.
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;

            // Each assignment in InitiParamters raises ValueChanged, which saves the values again
            // and rebuilds the node's parameters.
            InitiParamters();

            if (_baseCurve.BaseCurve == null)
            {
                var baseCurve = Kernel.LibraryBaseCurves.GetDefault();

                if (baseCurve != null)
                    _baseCurve.BaseCurve = baseCurve;
            }

            // Gems already selected when the panel opens are taken as the input, so the preview
            // appears without a new pick. The early return only skips this prefill.
            var currentSelection = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            if (currentSelection != null)
            {
                var selectedObjects = currentSelection.ToList();
                var gemsID = selectedObjects.OfType<IGem>().Select(e => (e as RhinoObject)?.Id ?? Guid.Empty).ToList();

                if (gemsID.Count <= 0)
                    return;

                _gemsAndShank.SetGemAndCabochonIDs(gemsID);
                // Called directly with null arguments to run the same setup a user pick would
                // trigger.
                _gemsAndShank_SelectedGeometry(null, null);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Always detaches the event handlers and disposes the UI manager. With addToDoc false
        /// (Cancel), nothing is added. With true (OK), every previewed prong becomes a ProngObject
        /// inside one undo record and one group.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            _uiManager.OnPositionChanging -= PlaneChanging;
            _uiManager.OnRadiusChanging -= RadiusChanging;
            _uiManager.OnHeightChanging -= HeightChanging;
            _uiManager.OnDepthChanging -= DepthChanging;
            _uiManager.Dispose();
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;

            if (addToDoc)
            {
                var index = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_metalsAndPrincessCut.Material, true);
                var attributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = index,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                //Adjust planes
                var prongs = _prongsInLineNode.GetProngs();

                //raro sacar el undertol despues de la lista
                var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comProngsInLine);
                var grooupGuids = new List<Guid>();

                for (var i = 0; i < prongs.Count; i++)
                {
                    var plane = prongs[i];
                    // The node can return one more prong group than there are gems. That extra
                    // group is tied to the last gem. For example, with 3 gems, group i = 3 takes
                    // IGemsID[2].
                    var id = i == _gemsAndShank.IGemsID.Count
                        ? _gemsAndShank.IGemsID[i - 1]
                        : _gemsAndShank.IGemsID[i];

                    for (var j = 0; j < plane.Count; j++)
                    {
                        var brep = plane[j];
                        // Each brep gets its own copy of the group's parameters, carrying that
                        // prong's plane, so the added objects do not share one parameter instance.
                        var parameters = _prongsInLineNode.Parameters[i].Duplicate();
                        parameters.PlaneProng = _prongsInLineNode.ProngPlanes[i][j];
                        var prongGraph = new ProngObject(brep, parameters, id);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongGraph);
                        // Applies the chosen metal material and the current layer after the object
                        // exists in the table.
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongGraph, attributes, true);
                        grooupGuids.Add(prongGraph.Id);
                    }
                }

                RhinoDoc.ActiveDoc.Groups.Add(grooupGuids);

                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            }

            base.KillControl(addToDoc);
        }

        private void TranslateControls()
        {
            // Topic
            SetTopic(Localize.sProng_in_Line);

            // Section Parameters
            gpParameters.Text = Localize.sParameters;

            // Tool tips
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(pbHeight2, Localize.sHeight);
            toolTip.SetToolTip(pbDiameter1, Localize.sDiameter);
            toolTip.SetToolTip(pbHeightUnderGirdle, Localize.sHeight_under_Girdle);
            toolTip.SetToolTip(pbShowDistanceIcon, Localize.sShow_prongs_distance);
            toolTip.SetToolTip(pbCapHeight, Localize.sCap_Height);
            toolTip.SetToolTip(pbSetOrderAutomatically, Localize.sSet_gems_order_automatically);

            toolTip.SetToolTip(bntOK, Localize.sOK);
            toolTip.SetToolTip(buttonXHelp, Localize.sHelp);
            toolTip.SetToolTip(btnCancel, Localize.sCancel);

            ThemeColors.SetForegroundColor(gpParameters);
        }

        /// <summary>
        /// Gumball depth drag: mirrors the depth into nudHeightControl under the suppress flag,
        /// then rebuilds the parameters directly, because the suppressed ValueChanged handler skips
        /// that step.
        /// </summary>
        private void DepthChanging(object sender, EventArgs e)
        {
            _supressParameterChangeEvents = true;

            // Set depth
            Extension_Library.Controls.EnsureValue(nudHeightControl, _uiManager.Depth);
            _prongsInLineNode?.SetParameters(GetDefaultParameters(), _gemsAndShank.Gems.Count);
            _supressParameterChangeEvents = false;

        }

        /// <summary>
        /// Same pattern as DepthChanging, for the height gumball and nudProngLenght.
        /// </summary>
        private void HeightChanging(object sender, EventArgs e)
        {
            _supressParameterChangeEvents = true;

            // Set height
            Extension_Library.Controls.EnsureValue(nudProngLenght, _uiManager.Height);
            _prongsInLineNode?.SetParameters(GetDefaultParameters(), _gemsAndShank.Gems.Count);
            _supressParameterChangeEvents = false;
        }

        /// <summary>
        /// Holding Shift passes the move to SetPlane as a flag. Afterwards each direction gumball
        /// is placed at its group's first plane origin so it follows the updated planes.
        /// </summary>
        private void PlaneChanging(object sender, ProngsInLineUIEventArgs e)
        {
            var keyShift = ModifierKeys.HasFlag(Keys.Shift);

            _prongsInLineNode.SetPlane(e.GumballPositon, e.Point, keyShift);

            if (keyShift)
            {
                for (var i = 0; i < _prongsInLineNode.ProngPlanes.Count; i++)
                {
                    _uiManager.SetDirectionGumballsPosition(i, _prongsInLineNode.ProngPlanes[i][0].Origin);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The spinner shows a diameter and the gumball reports a radius, so the value is doubled
        /// and clamped to the spinner minimum. For example, radius 0.3 gives 0.60. With Shift,
        /// every group's radius gumball is set to the same distance.
        /// </summary>
        private void RadiusChanging(object sender, ProngsInLineUIEventArgs e)
        {
            var keyShift = ModifierKeys.HasFlag(Keys.Shift);

            _supressParameterChangeEvents = true;
            nudProngRadius.Value = Math.Max(nudProngRadius.Minimum, Convert.ToDecimal(e.Radius * 2.0));
            _supressParameterChangeEvents = false;

            _prongsInLineNode.SetRadius(e.GumballPositon, e.Radius, keyShift);

            if (keyShift)
            {
                for (var i = 0; i < _prongsInLineNode.ProngPlanes.Count; i++)
                {
                    _uiManager.SetRadiusGumballDistance(i, e.Radius);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void bntHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(204927));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnClickOk(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Shared by all four spinners. Values are saved before the guard, so suppressed and early
        /// programmatic changes still reach the registry. Only user edits rebuild the node and
        /// resize the gumballs (radius is half the diameter spinner).
        /// </summary>
        private void nudParameters_ValueChanged(object sender, EventArgs e)
        {
            SaveGlobalPraameters();

            if (_supressParameterChangeEvents || _prongsInLineNode == null)
                return;

            _prongsInLineNode.SetParameters(GetDefaultParameters(), _gemsAndShank.Gems.Count);
            _uiManager.ProngRadius = (double)nudProngRadius.Value / 2;
            _uiManager.SetHeight((double)nudProngLenght.Value);
            _uiManager.SetDepth((double)nudHeightControl.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Also wired to the base-curve selector. It rebuilds parameters and redraws but leaves the
        /// gumballs unchanged.
        /// </summary>
        private void _metalsAndPrincessCut_SelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            SaveGlobalPraameters();

            if (_supressParameterChangeEvents || _prongsInLineNode == null)
                return;

            _prongsInLineNode.SetParameters(GetDefaultParameters(), _gemsAndShank.Gems.Count);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The order matters: parameters and Closed are set before SetGems, which builds the
        /// prongs. SetUp then places gumballs from the result, and the radius is set after it.
        /// </summary>
        private void _gemsAndShank_SelectedGeometry(object sender, EventArgs e)
        {
            if (_gemsAndShank.Gems == null || !_gemsAndShank.Gems.Any())
                return;

            _prongsInLineNode.SetParameters(GetDefaultParameters(), _gemsAndShank.Gems.Count);

            // The line is closed when the last gem is as far from the first one as the second gem
            _prongsInLineNode.Closed = DistanceBetween2GemEqual(0.1);

            _prongsInLineNode.SetGems(_gemsAndShank.Gems, swOrdeAutmatically.Value);

            //Update UI plane positions
            _uiManager.SetUp(_prongsInLineNode, _gemsAndShank.IGems);
            _uiManager.ProngRadius = (double)nudProngRadius.Value / 2;
            _uiManager.Enable(true);
        }

        /// <summary>
        /// Wired to the automatic-order switch. Rebuilding from the current gems applies the new
        /// switch value in SetGems.
        /// </summary>
        private void btnOrderAutomatically_Click(object sender, EventArgs e)
        {
            _gemsAndShank_SelectedGeometry(null, null);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void swShowProngsDistance_ValueChanged(object sender, EventArgs e)
        {
            _uiManager.ShowDistance = swShowProngsDistance.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void UserControlProngsInLine_Load(object sender, EventArgs e)
        {
        }

        #region Funcions

        /// <summary>
        /// The plane is always WorldXY because meshes are built there and moved per plane at draw
        /// time. The radius is half the diameter spinner.
        /// </summary>
        private ProngParameters GetDefaultParameters()
        {
            return new ProngParameters(
                Rhino.Geometry.Plane.WorldXY,
                (double)nudProngLenght.Value,
                (double)nudHeightControl.Value,
                (double)nudProngRadius.Value / 2,
                (double)nudClawHeight.Value,
                _baseCurve.BaseCurve);
        }

        /// <summary>
        /// Compares the distance from the first gem to the second one with the distance from the first gem
        /// to the last one, within the given tolerance, to know whether the gems form a closed line
        /// </summary>
        private bool DistanceBetween2GemEqual(double epsilon = 0.1)
        {
            // Fewer than 3 gems always counts as open. For example, gems at x = 0, 5, 10 give 5
            // against 10, so the line is open. Three gems on an equilateral triangle of side 5
            // give 5 against 5, so it is closed.
            var gems = _gemsAndShank?.IGems;

            if (gems == null || gems.Count < 3)
                return false;


            var distanceFirstGemSecond = gems[0].GetPlane().Origin.DistanceTo(gems[1].GetPlane().Origin);
            var distanceLastGemFirst = gems[0].GetPlane().Origin.DistanceTo(gems[gems.Count - 1].GetPlane().Origin);

            return Math.Abs(distanceFirstGemSecond - distanceLastGemFirst) < epsilon;
        }

        private void InitiParamters()
        {
            // A missing value or one that does not parse under the invariant culture leaves the
            // designer default in place.
            var heightShank = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, ProngsInLine_Parameters_Height);
            var diameter = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, ProngsInLine_Parameters_Diameter);
            var heightUnderGirdle = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, ProngsInLine_Parameters_HeightUnderGirdle);

            if (decimal.TryParse(heightShank, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal dShank))
                nudProngLenght.Value = dShank;
            if (decimal.TryParse(diameter, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal dDiameter))
                nudHeightControl.Value = dDiameter;
            if (decimal.TryParse(heightUnderGirdle, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal dUnderGirdle))
                nudProngRadius.Value = dUnderGirdle;
        }

        /// <summary>
        /// Writes with the invariant culture so that InitiParamters can parse the values back
        /// regardless of the user's locale.
        /// </summary>
        private void SaveGlobalPraameters()
        {
            var parameters = RhinoGoldSettings.ProductAndVersionKey;
            var key = ProngsInLine_Parameters_Height;
            var value = nudProngLenght.Value;
            global::IXVANOR.Register.SaveOnCu(parameters, key, value.ToString(CultureInfo.InvariantCulture));

            parameters = RhinoGoldSettings.ProductAndVersionKey;
            key = ProngsInLine_Parameters_Diameter;
            value = nudHeightControl.Value;
            global::IXVANOR.Register.SaveOnCu(parameters, key, value.ToString(CultureInfo.InvariantCulture));

            parameters = RhinoGoldSettings.ProductAndVersionKey;
            key = ProngsInLine_Parameters_HeightUnderGirdle;
            value = nudProngRadius.Value;
            global::IXVANOR.Register.SaveOnCu(parameters, key, value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        /// <summary>
        /// Grows the view bounds to include the preview, so prongs that exist only in the display
        /// are not clipped. Each group's local box is moved to every plane in that group.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (_prongsInLineNode.Prongs == null || _prongsInLineNode.ProngPlanes == null)
                return;

            for (var i = 0; i < _prongsInLineNode.ProngPlanes.Count; i++)
            {
                var localBb = _prongsInLineNode.Prongs[i].ProngMesh.GetBoundingBox(false);

                var planesList = _prongsInLineNode.ProngPlanes[i];

                foreach (var plane in planesList)
                {
                    // A fresh copy per plane, because Transform changes the box in place.
                    var reBb = new BoundingBox(localBb.Min, localBb.Max);
                    reBb.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
                    e.IncludeBoundingBox(reBb);
                }
            }
        }

        /// <summary>
        /// Draws each group's mesh once per plane with the selected metal's display material, using
        /// the same WorldXY-to-plane mapping as the bounding box.
        /// </summary>
        private void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (_prongsInLineNode.Prongs == null || _prongsInLineNode?.ProngPlanes == null)
                return;

            for (var i = 0; i < _prongsInLineNode.ProngPlanes.Count; i++)
            {
                var planesList = _prongsInLineNode.ProngPlanes[i];

                foreach (var plane in planesList)
                {
                    GeometryDrawer.DrawObjects(_prongsInLineNode.Prongs[i].ProngMesh, e,
                        _metalsAndPrincessCut.Material.GetDisplayMaterial(),
                        Transform.PlaneToPlane(Plane.WorldXY, plane), false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases designer components when disposing. The pipeline handlers are removed in
        /// KillControl, not here.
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
        /// Designer layout. Every spinner reports to nudParameters_ValueChanged; the base-curve and
        /// material selectors share one handler; the order switch reuses
        /// btnOrderAutomatically_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlProngsInLine));
            _gemsAndShank = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            nudClawHeight = new NumericUpDown();
            swShowProngsDistance = new DevComponents.DotNetBar.Controls.SwitchButton();
            nudProngRadius = new NumericUpDown();
            nudHeightControl = new NumericUpDown();
            nudProngLenght = new NumericUpDown();
            _baseCurve = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            buttonXHelp = new ButtonX();
            btnCancel = new ButtonX();
            bntOK = new ButtonX();
            _metalsAndPrincessCut = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            tableLayoutPanelMain = new TableLayoutPanel();
            tableLayoutPanelSelection = new TableLayoutPanel();
            gpParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanelParameters = new TableLayoutPanel();
            tableLayoutPanelSwitches = new TableLayoutPanel();
            pbShowDistanceIcon = new PictureBox();
            swOrdeAutmatically = new DevComponents.DotNetBar.Controls.SwitchButton();
            pbSetOrderAutomatically = new PictureBox();
            tableLayoutPanelValues = new TableLayoutPanel();
            pbCapHeight = new PictureBox();
            pbDiameter1 = new PictureBox();
            pbHeightUnderGirdle = new PictureBox();
            pbHeight2 = new PictureBox();
            panelButtons = new Panel();
            ((ISupportInitialize)nudClawHeight).BeginInit();
            ((ISupportInitialize)nudProngRadius).BeginInit();
            ((ISupportInitialize)nudHeightControl).BeginInit();
            ((ISupportInitialize)nudProngLenght).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelSelection.SuspendLayout();
            gpParameters.SuspendLayout();
            tableLayoutPanelParameters.SuspendLayout();
            tableLayoutPanelSwitches.SuspendLayout();
            ((ISupportInitialize)pbShowDistanceIcon).BeginInit();
            ((ISupportInitialize)pbSetOrderAutomatically).BeginInit();
            tableLayoutPanelValues.SuspendLayout();
            ((ISupportInitialize)pbCapHeight).BeginInit();
            ((ISupportInitialize)pbDiameter1).BeginInit();
            ((ISupportInitialize)pbHeightUnderGirdle).BeginInit();
            ((ISupportInitialize)pbHeight2).BeginInit();
            panelButtons.SuspendLayout();
            SuspendLayout();
            //
            // _gemsAndShank
            //
            _gemsAndShank.BackColor = Color.Transparent;
            _gemsAndShank.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(192941));
            _gemsAndShank.BailCurve = null;
            _gemsAndShank.BaseCurve = null;
            _gemsAndShank.ChannelProfile = null;
            _gemsAndShank.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            _gemsAndShank.CustomDisplayText = null;
            _gemsAndShank.CustomToolTipBottomLeftText = null;
            _gemsAndShank.CustomToolTipBottomRightText = null;
            _gemsAndShank.CustomToolTipMainText = null;
            _gemsAndShank.CustomToolTipTopLeftText = null;
            _gemsAndShank.CustomToolTipTopRightText = null;
            _gemsAndShank.Dock = DockStyle.Fill;
            _gemsAndShank.Flash = true;
            _gemsAndShank.Flip = false;
            _gemsAndShank.GemTemplate = null;
            _gemsAndShank.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            _gemsAndShank.HideElements = false;
            _gemsAndShank.HideMainButton = false;
            _gemsAndShank.ImagePath = null;
            _gemsAndShank.IsSelecting = false;
            _gemsAndShank.LoadDefaultElement = true;
            _gemsAndShank.Location = new System.Drawing.Point(3, 3);
            _gemsAndShank.LockElements = true;
            _gemsAndShank.Material = null;
            _gemsAndShank.Name = StringTable2.ReadString(193010);
            _gemsAndShank.Profile = null;
            _gemsAndShank.QuantityInterval = false;
            _gemsAndShank.QuantityToSelect = 0u;
            _gemsAndShank.Required = true;
            _gemsAndShank.RhinoMold = false;
            _gemsAndShank.SecondRing = null;
            _gemsAndShank.ShankCurve = null;
            _gemsAndShank.ShowAddButton = false;
            _gemsAndShank.ShowFlipButton = false;
            _gemsAndShank.ShowTextInViewport = true;
            _gemsAndShank.SideCurve = null;
            _gemsAndShank.SignetTopCurve = null;
            _gemsAndShank.Size = new Size(91, 75);
            _gemsAndShank.SubObjectSelection = false;
            _gemsAndShank.TabIndex = 1;
            _gemsAndShank.Texture = null;
            _gemsAndShank.WorkAsButton = false;
            _gemsAndShank.SelectedGeometry += _gemsAndShank_SelectedGeometry;
            //
            // nudClawHeight
            //
            nudClawHeight.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudClawHeight.DecimalPlaces = 2;
            nudClawHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            nudClawHeight.Location = new System.Drawing.Point(41, 111);
            nudClawHeight.Name = StringTable2.ReadString(48246);
            nudClawHeight.Size = new Size(138, 20);
            nudClawHeight.TabIndex = 14;
            nudClawHeight.TextAlign = HorizontalAlignment.Center;
            nudClawHeight.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            nudClawHeight.ValueChanged += nudParameters_ValueChanged;
            //
            // swShowProngsDistance
            //
            swShowProngsDistance.Anchor = AnchorStyles.Left;
            swShowProngsDistance.BackgroundStyle.CornerType = eCornerType.Square;
            swShowProngsDistance.Location = new System.Drawing.Point(132, 9);
            swShowProngsDistance.MinimumSize = new Size(60, 0);
            swShowProngsDistance.Name = StringTable2.ReadString(194096);
            swShowProngsDistance.Size = new Size(60, 20);
            swShowProngsDistance.Style = eDotNetBarStyle.StyleManagerControlled;
            swShowProngsDistance.TabIndex = 10;
            swShowProngsDistance.ValueChanged += swShowProngsDistance_ValueChanged;
            //
            // nudProngRadius
            //
            nudProngRadius.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudProngRadius.DecimalPlaces = 2;
            nudProngRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudProngRadius.Location = new System.Drawing.Point(41, 75);
            nudProngRadius.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudProngRadius.Name = StringTable2.ReadString(48752);
            nudProngRadius.Size = new Size(138, 20);
            nudProngRadius.TabIndex = 6;
            nudProngRadius.TextAlign = HorizontalAlignment.Center;
            nudProngRadius.Value = new decimal(new int[] { 60, 0, 0, 131072 });
            nudProngRadius.ValueChanged += nudParameters_ValueChanged;
            //
            // nudHeightControl
            //
            nudHeightControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudHeightControl.DecimalPlaces = 2;
            nudHeightControl.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudHeightControl.Location = new System.Drawing.Point(41, 41);
            nudHeightControl.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudHeightControl.Name = StringTable2.ReadString(194212);
            nudHeightControl.Size = new Size(138, 20);
            nudHeightControl.TabIndex = 5;
            nudHeightControl.TextAlign = HorizontalAlignment.Center;
            nudHeightControl.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            nudHeightControl.ValueChanged += nudParameters_ValueChanged;
            //
            // nudProngLenght
            //
            nudProngLenght.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudProngLenght.DecimalPlaces = 2;
            nudProngLenght.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudProngLenght.Location = new System.Drawing.Point(41, 7);
            nudProngLenght.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudProngLenght.Name = StringTable2.ReadString(48816);
            nudProngLenght.Size = new Size(138, 20);
            nudProngLenght.TabIndex = 4;
            nudProngLenght.TextAlign = HorizontalAlignment.Center;
            nudProngLenght.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            nudProngLenght.ValueChanged += nudParameters_ValueChanged;
            //
            // _baseCurve
            //
            _baseCurve.BackColor = Color.Transparent;
            _baseCurve.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(193910));
            _baseCurve.BailCurve = null;
            _baseCurve.BaseCurve = null;
            _baseCurve.ChannelProfile = null;
            _baseCurve.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            _baseCurve.CustomDisplayText = null;
            _baseCurve.CustomToolTipBottomLeftText = null;
            _baseCurve.CustomToolTipBottomRightText = null;
            _baseCurve.CustomToolTipMainText = null;
            _baseCurve.CustomToolTipTopLeftText = null;
            _baseCurve.CustomToolTipTopRightText = null;
            _baseCurve.Dock = DockStyle.Fill;
            _baseCurve.Flash = true;
            _baseCurve.Flip = false;
            _baseCurve.GemTemplate = null;
            _baseCurve.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            _baseCurve.HideElements = false;
            _baseCurve.HideMainButton = false;
            _baseCurve.ImagePath = null;
            _baseCurve.IsSelecting = false;
            _baseCurve.LoadDefaultElement = true;
            _baseCurve.Location = new System.Drawing.Point(3, 3);
            _baseCurve.LockElements = false;
            _baseCurve.Material = null;
            _baseCurve.Name = StringTable2.ReadString(193973);
            _baseCurve.Profile = null;
            _baseCurve.QuantityInterval = false;
            _baseCurve.QuantityToSelect = 0u;
            _baseCurve.Required = true;
            _baseCurve.RhinoMold = false;
            _baseCurve.SecondRing = null;
            _baseCurve.ShankCurve = null;
            _baseCurve.ShowAddButton = false;
            _baseCurve.ShowFlipButton = false;
            _baseCurve.ShowTextInViewport = true;
            _baseCurve.SideCurve = null;
            _baseCurve.SignetTopCurve = null;
            _baseCurve.Size = new Size(182, 92);
            _baseCurve.SubObjectSelection = false;
            _baseCurve.TabIndex = 0;
            _baseCurve.Texture = null;
            _baseCurve.WorkAsButton = false;
            _baseCurve.SelectedGeometry += _metalsAndPrincessCut_SelectedGeometry;
            //
            // buttonXHelp
            //
            buttonXHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonXHelp.BackColor = Color.Transparent;
            buttonXHelp.ColorTable = eButtonColor.Flat;
            buttonXHelp.Image = (Image)resources.GetObject(StringTable2.ReadString(41218));
            buttonXHelp.Location = new System.Drawing.Point(76, 3);
            buttonXHelp.Name = StringTable2.ReadString(41253);
            buttonXHelp.Size = new Size(33, 29);
            buttonXHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXHelp.TabIndex = 141;
            buttonXHelp.Click += bntHelp_Click;
            //
            // btnCancel
            //
            btnCancel.AccessibleRole = AccessibleRole.PushButton;
            btnCancel.ColorTable = eButtonColor.Flat;
            btnCancel.Image = (Image)resources.GetObject(StringTable2.ReadString(23300));
            btnCancel.Location = new System.Drawing.Point(39, 3);
            btnCancel.Name = StringTable2.ReadString(23337);
            btnCancel.Size = new Size(33, 29);
            btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            btnCancel.TabIndex = 140;
            btnCancel.Click += btnCancel_Click;
            //
            // bntOK
            //
            bntOK.AccessibleRole = AccessibleRole.PushButton;
            bntOK.ColorTable = eButtonColor.Flat;
            bntOK.Image = (Image)resources.GetObject(StringTable2.ReadString(23362));
            bntOK.Location = new System.Drawing.Point(3, 3);
            bntOK.Name = StringTable2.ReadString(23391);
            bntOK.Size = new Size(33, 29);
            bntOK.Style = eDotNetBarStyle.StyleManagerControlled;
            bntOK.TabIndex = 139;
            bntOK.Click += OnClickOk;
            //
            // _metalsAndPrincessCut
            //
            _metalsAndPrincessCut.BackColor = Color.Transparent;
            _metalsAndPrincessCut.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(121906));
            _metalsAndPrincessCut.BailCurve = null;
            _metalsAndPrincessCut.BaseCurve = null;
            _metalsAndPrincessCut.ChannelProfile = null;
            _metalsAndPrincessCut.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            _metalsAndPrincessCut.CustomDisplayText = null;
            _metalsAndPrincessCut.CustomToolTipBottomLeftText = null;
            _metalsAndPrincessCut.CustomToolTipBottomRightText = null;
            _metalsAndPrincessCut.CustomToolTipMainText = null;
            _metalsAndPrincessCut.CustomToolTipTopLeftText = null;
            _metalsAndPrincessCut.CustomToolTipTopRightText = null;
            _metalsAndPrincessCut.Dock = DockStyle.Fill;
            _metalsAndPrincessCut.Flash = true;
            _metalsAndPrincessCut.Flip = false;
            _metalsAndPrincessCut.GemTemplate = null;
            _metalsAndPrincessCut.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            _metalsAndPrincessCut.HideElements = false;
            _metalsAndPrincessCut.HideMainButton = false;
            _metalsAndPrincessCut.ImagePath = null;
            _metalsAndPrincessCut.IsSelecting = false;
            _metalsAndPrincessCut.LoadDefaultElement = true;
            _metalsAndPrincessCut.Location = new System.Drawing.Point(100, 3);
            _metalsAndPrincessCut.LockElements = false;
            _metalsAndPrincessCut.Material = null;
            _metalsAndPrincessCut.Name = StringTable2.ReadString(121983);
            _metalsAndPrincessCut.Profile = null;
            _metalsAndPrincessCut.QuantityInterval = false;
            _metalsAndPrincessCut.QuantityToSelect = 0u;
            _metalsAndPrincessCut.Required = true;
            _metalsAndPrincessCut.RhinoMold = false;
            _metalsAndPrincessCut.SecondRing = null;
            _metalsAndPrincessCut.ShankCurve = null;
            _metalsAndPrincessCut.ShowAddButton = false;
            _metalsAndPrincessCut.ShowFlipButton = false;
            _metalsAndPrincessCut.ShowTextInViewport = true;
            _metalsAndPrincessCut.SideCurve = null;
            _metalsAndPrincessCut.SignetTopCurve = null;
            _metalsAndPrincessCut.Size = new Size(91, 75);
            _metalsAndPrincessCut.SubObjectSelection = false;
            _metalsAndPrincessCut.TabIndex = 142;
            _metalsAndPrincessCut.Texture = null;
            _metalsAndPrincessCut.WorkAsButton = false;
            _metalsAndPrincessCut.SelectedGeometry += _metalsAndPrincessCut_SelectedGeometry;
            //
            // tableLayoutPanelMain
            //
            tableLayoutPanelMain.AutoScroll = true;
            tableLayoutPanelMain.BackColor = Color.Transparent;
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelSelection, 0, 0);
            tableLayoutPanelMain.Controls.Add(gpParameters, 0, 1);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            tableLayoutPanelMain.Name = StringTable2.ReadString(35717);
            tableLayoutPanelMain.RowCount = 2;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 87F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 315F));
            tableLayoutPanelMain.Size = new Size(200, 494);
            tableLayoutPanelMain.TabIndex = 143;
            //
            // tableLayoutPanelSelection
            //
            tableLayoutPanelSelection.ColumnCount = 2;
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.Controls.Add(_metalsAndPrincessCut, 1, 0);
            tableLayoutPanelSelection.Controls.Add(_gemsAndShank, 0, 0);
            tableLayoutPanelSelection.Dock = DockStyle.Fill;
            tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelSelection.Name = StringTable2.ReadString(45746);
            tableLayoutPanelSelection.RowCount = 1;
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelSelection.Size = new Size(194, 81);
            tableLayoutPanelSelection.TabIndex = 0;
            //
            // gpParameters
            //
            gpParameters.CanvasColor = SystemColors.Control;
            gpParameters.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            gpParameters.Controls.Add(tableLayoutPanelParameters);
            gpParameters.DisabledBackColor = Color.Empty;
            gpParameters.Dock = DockStyle.Fill;
            gpParameters.Location = new System.Drawing.Point(3, 90);
            gpParameters.Name = StringTable2.ReadString(6449);
            gpParameters.Size = new Size(194, 401);
            gpParameters.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            gpParameters.Style.BackColorGradientAngle = 90;
            gpParameters.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            gpParameters.Style.BorderBottom = eStyleBorderType.Solid;
            gpParameters.Style.BorderBottomWidth = 1;
            gpParameters.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            gpParameters.Style.BorderLeft = eStyleBorderType.Solid;
            gpParameters.Style.BorderLeftWidth = 1;
            gpParameters.Style.BorderRight = eStyleBorderType.Solid;
            gpParameters.Style.BorderRightWidth = 1;
            gpParameters.Style.BorderTop = eStyleBorderType.Solid;
            gpParameters.Style.BorderTopWidth = 1;
            gpParameters.Style.CornerDiameter = 4;
            gpParameters.Style.CornerType = eCornerType.Rounded;
            gpParameters.Style.TextAlignment = eStyleTextAlignment.Center;
            gpParameters.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            gpParameters.Style.TextLineAlignment = eStyleTextAlignment.Near;
            gpParameters.StyleMouseDown.CornerType = eCornerType.Square;
            gpParameters.StyleMouseOver.CornerType = eCornerType.Square;
            gpParameters.TabIndex = 144;
            gpParameters.Text = StringTable2.ReadString(6449);
            //
            // tableLayoutPanelParameters
            //
            tableLayoutPanelParameters.ColumnCount = 1;
            tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanelParameters.Controls.Add(tableLayoutPanelSwitches, 0, 2);
            tableLayoutPanelParameters.Controls.Add(tableLayoutPanelValues, 0, 1);
            tableLayoutPanelParameters.Controls.Add(_baseCurve, 0, 0);
            tableLayoutPanelParameters.Dock = DockStyle.Top;
            tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelParameters.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelParameters.Name = StringTable2.ReadString(47065);
            tableLayoutPanelParameters.RowCount = 3;
            tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 147F));
            tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            tableLayoutPanelParameters.Size = new Size(188, 289);
            tableLayoutPanelParameters.TabIndex = 144;
            //
            // tableLayoutPanelSwitches
            //
            tableLayoutPanelSwitches.ColumnCount = 4;
            tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.04492F));
            tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.95507F));
            tableLayoutPanelSwitches.Controls.Add(pbShowDistanceIcon, 2, 0);
            tableLayoutPanelSwitches.Controls.Add(swShowProngsDistance, 3, 0);
            tableLayoutPanelSwitches.Controls.Add(swOrdeAutmatically, 1, 0);
            tableLayoutPanelSwitches.Controls.Add(pbSetOrderAutomatically, 0, 0);
            tableLayoutPanelSwitches.Dock = DockStyle.Fill;
            tableLayoutPanelSwitches.Location = new System.Drawing.Point(3, 248);
            tableLayoutPanelSwitches.Name = StringTable2.ReadString(47368);
            tableLayoutPanelSwitches.RowCount = 1;
            tableLayoutPanelSwitches.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelSwitches.Size = new Size(182, 38);
            tableLayoutPanelSwitches.TabIndex = 147;
            //
            // pbShowDistanceIcon
            //
            pbShowDistanceIcon.Anchor = AnchorStyles.Right;
            pbShowDistanceIcon.Image = Properties.Resources.showProngDistance;
            pbShowDistanceIcon.Location = new System.Drawing.Point(94, 3);
            pbShowDistanceIcon.Name = StringTable2.ReadString(194041);
            pbShowDistanceIcon.Size = new Size(32, 32);
            pbShowDistanceIcon.TabIndex = 143;
            pbShowDistanceIcon.TabStop = false;
            //
            // swOrdeAutmatically
            //
            swOrdeAutmatically.Anchor = AnchorStyles.Left;
            swOrdeAutmatically.BackgroundStyle.CornerType = eCornerType.Square;
            swOrdeAutmatically.Location = new System.Drawing.Point(41, 9);
            swOrdeAutmatically.MinimumSize = new Size(60, 0);
            swOrdeAutmatically.Name = StringTable2.ReadString(205161);
            swOrdeAutmatically.Size = new Size(60, 20);
            swOrdeAutmatically.Style = eDotNetBarStyle.StyleManagerControlled;
            swOrdeAutmatically.TabIndex = 144;
            swOrdeAutmatically.ValueChanged += btnOrderAutomatically_Click;
            //
            // pbSetOrderAutomatically
            //
            pbSetOrderAutomatically.Anchor = AnchorStyles.Right;
            pbSetOrderAutomatically.Image = Properties.Resources.setOrderAuto;
            pbSetOrderAutomatically.Location = new System.Drawing.Point(3, 3);
            pbSetOrderAutomatically.Name = StringTable2.ReadString(205192);
            pbSetOrderAutomatically.Size = new Size(32, 32);
            pbSetOrderAutomatically.TabIndex = 145;
            pbSetOrderAutomatically.TabStop = false;
            //
            // tableLayoutPanelValues
            //
            tableLayoutPanelValues.ColumnCount = 2;
            tableLayoutPanelValues.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelValues.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelValues.Controls.Add(pbCapHeight, 0, 3);
            tableLayoutPanelValues.Controls.Add(pbDiameter1, 0, 2);
            tableLayoutPanelValues.Controls.Add(nudClawHeight, 1, 3);
            tableLayoutPanelValues.Controls.Add(nudProngLenght, 1, 0);
            tableLayoutPanelValues.Controls.Add(pbHeightUnderGirdle, 0, 1);
            tableLayoutPanelValues.Controls.Add(nudHeightControl, 1, 1);
            tableLayoutPanelValues.Controls.Add(nudProngRadius, 1, 2);
            tableLayoutPanelValues.Controls.Add(pbHeight2, 0, 0);
            tableLayoutPanelValues.Dock = DockStyle.Fill;
            tableLayoutPanelValues.Location = new System.Drawing.Point(3, 101);
            tableLayoutPanelValues.Name = StringTable2.ReadString(45711);
            tableLayoutPanelValues.RowCount = 4;
            tableLayoutPanelValues.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanelValues.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanelValues.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanelValues.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanelValues.Size = new Size(182, 141);
            tableLayoutPanelValues.TabIndex = 144;
            //
            // pbCapHeight
            //
            pbCapHeight.Anchor = AnchorStyles.Right;
            pbCapHeight.Image = Properties.Resources.capHeight1;
            pbCapHeight.Location = new System.Drawing.Point(3, 105);
            pbCapHeight.Name = StringTable2.ReadString(161089);
            pbCapHeight.Size = new Size(32, 32);
            pbCapHeight.TabIndex = 142;
            pbCapHeight.TabStop = false;
            //
            // pbDiameter1
            //
            pbDiameter1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbDiameter1.Image = Properties.Resources.diameter1;
            pbDiameter1.Location = new System.Drawing.Point(3, 71);
            pbDiameter1.Name = StringTable2.ReadString(50817);
            pbDiameter1.Size = new Size(32, 28);
            pbDiameter1.TabIndex = 146;
            pbDiameter1.TabStop = false;
            //
            // pbHeightUnderGirdle
            //
            pbHeightUnderGirdle.Anchor = AnchorStyles.Right;
            pbHeightUnderGirdle.Image = Properties.Resources.heightUnderGirdle;
            pbHeightUnderGirdle.Location = new System.Drawing.Point(3, 37);
            pbHeightUnderGirdle.Name = StringTable2.ReadString(194157);
            pbHeightUnderGirdle.Size = new Size(32, 28);
            pbHeightUnderGirdle.TabIndex = 37;
            pbHeightUnderGirdle.TabStop = false;
            //
            // pbHeight2
            //
            pbHeight2.Anchor = AnchorStyles.Right;
            pbHeight2.Image = Properties.Resources.height4;
            pbHeight2.Location = new System.Drawing.Point(3, 3);
            pbHeight2.Name = StringTable2.ReadString(49403);
            pbHeight2.Size = new Size(32, 28);
            pbHeight2.TabIndex = 145;
            pbHeight2.TabStop = false;
            //
            // panelButtons
            //
            panelButtons.Controls.Add(bntOK);
            panelButtons.Controls.Add(btnCancel);
            panelButtons.Controls.Add(buttonXHelp);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Location = new System.Drawing.Point(0, 513);
            panelButtons.Name = StringTable2.ReadString(7420);
            panelButtons.Size = new Size(200, 34);
            panelButtons.TabIndex = 144;
            //
            // UserControlProngsInLine
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = false;
            Controls.Add(tableLayoutPanelMain);
            Controls.Add(panelButtons);
            Name = StringTable2.ReadString(205237);
            Size = new Size(200, 547);
            Load += UserControlProngsInLine_Load;
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(tableLayoutPanelMain, 0);
            ((ISupportInitialize)nudClawHeight).EndInit();
            ((ISupportInitialize)nudProngRadius).EndInit();
            ((ISupportInitialize)nudHeightControl).EndInit();
            ((ISupportInitialize)nudProngLenght).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelSelection.ResumeLayout(false);
            gpParameters.ResumeLayout(false);
            tableLayoutPanelParameters.ResumeLayout(false);
            tableLayoutPanelSwitches.ResumeLayout(false);
            ((ISupportInitialize)pbShowDistanceIcon).EndInit();
            ((ISupportInitialize)pbSetOrderAutomatically).EndInit();
            tableLayoutPanelValues.ResumeLayout(false);
            ((ISupportInitialize)pbCapHeight).EndInit();
            ((ISupportInitialize)pbDiameter1).EndInit();
            ((ISupportInitialize)pbHeightUnderGirdle).EndInit();
            ((ISupportInitialize)pbHeight2).EndInit();
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
