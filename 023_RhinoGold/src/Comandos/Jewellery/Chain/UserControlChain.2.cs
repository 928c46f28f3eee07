/*
 * Implements the chain panel. The user picks one object and one rail curve, the panel previews
 * copies of that object placed by an EvroTra Chain model, and on OK it bakes those copies into the
 * Rhino document as one grouped, undoable set. Selection events feed the chosen object and curve
 * into the shared RGChain field, while numeric boxes and a switch push the element count, odd/even
 * rotations and end inclusion into it. Display-pipeline handlers draw one transformed copy for
 * each entry in RGChain.Transforms. Rotation gumballs and two curve-parameter gumballs are rebuilt
 * whenever a selection changes, and dragging them writes back into the numeric boxes or into
 * T0/T1. Load must run first, because it creates RGChain and hooks the conduit; KillControl
 * removes that hookup and disables the gumballs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Tools;
using EvroTra.Gumballs;
using ExtensionLibrary.Extensions.Controls;
using RGLocalization;


namespace RhinoGold.Comandos.Jewellery.Chain
{

    public class UserControlChain : MainRhinoGoldUserControl
    {

        #region Variables

        /// <summary>
        /// Six single-axis rotation gumballs, one per axis for the odd and the even elements. They
        /// are null until a selection succeeds and a matching chain plane is set, so every use
        /// checks for null first.
        /// </summary>
        EvroTra.Gumballs.GumballRotate1D
            GumballRotate1DValuesEvenZ = null,
            GumballRotate1DValuesEvenY = null,
            GumballRotate1DValuesEvenX = null,
            GumballRotate1DValuesOddZ = null,
            GumballRotate1DValuesOddY = null,
            GumballRotate1DValuesOddX = null;
        /// <summary>
        /// Gumball sliding along the rail curve, placed at the domain start; dragging it writes its
        /// parameter into RGChain.T0.
        /// </summary>
        GumballOnCurve GumballCurveT0 = null;
        /// <summary>
        /// Gumball at the rail curve's domain end; dragging it writes its parameter into
        /// RGChain.T1.
        /// </summary>
        GumballOnCurve GumballCurveT1 = null;
        /// <summary>
        /// The chain model shared by the input handlers, the gumball refresh, the display conduit
        /// and the bake in KillControl. It is null until Load creates it, which is why each value
        /// handler checks for null before writing to it.
        /// </summary>
        EvroTra.Geometry.Chain RGChain = null;

        /// <summary>
        /// Attributes of the selected main object, captured on selection so that every baked copy
        /// is added with the same attributes as the source.
        /// </summary>
        ObjectAttributes Attributes = null;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.ButtonX buttonOK;
        internal NumericUpDown NumericUpDownElements;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SelectGeometryCurve;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SelectGeometryMain;
        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanelOptionsValues;
        internal NumericUpDown NumericUpDownZvalueOdd;
        internal NumericUpDown NumericUpDownYvalueOdd;
        internal NumericUpDown NumericUpDownXvalueOdd;
        internal Label LabelX;
        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanelOptions;
        private CheckBox checkBoxCurveSeams;
        internal Label LabelZ;
        internal Label LabelY;
        internal NumericUpDown NumericUpDownXvalueEven;
        internal NumericUpDown NumericUpDownYvalueEven;
        internal NumericUpDown NumericUpDownZvalueEven;
        private TableLayoutPanel tableLayoutPanelRotation;
        private TableLayoutPanel tableLayoutPanelOptions;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelSelection;
        private Panel panelButtons;
        private PictureBox pictureBoxRotationEven;
        private PictureBox pictureBoxRotationOdd;
        private PictureBox pictureBoxElements;
        private TableLayoutPanel tableLayoutPanelIncludeEnds;
        private PictureBox pictureBoxEvenOdd;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonIncludeEnds;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the two localization
        /// steps touch them. SetLocalizedText runs last, so its text assignments are the final ones
        /// written.
        /// </summary>
        public UserControlChain()
        {
            InitializeComponent();
            ApplyLocalization();

            SetLocalizedText();

        }

        #endregion

        /// <summary>
        /// Passes the two group panels, the three axis labels and the seams check box to the
        /// jewellery mapping controller.
        /// </summary>
        void ApplyLocalization()
        {
            Prod01_Jewellery.Mapping.MapController.Apply(this.GroupPanelOptionsValues);
            Prod01_Jewellery.Mapping.MapController.Apply(this.GroupPanelOptions);
            Prod01_Jewellery.Mapping.MapController.Apply(this.LabelY);
            Prod01_Jewellery.Mapping.MapController.Apply(this.LabelZ);
            Prod01_Jewellery.Mapping.MapController.Apply(this.LabelX);
            Prod01_Jewellery.Mapping.MapController.Apply(this.checkBoxCurveSeams);
        }

        /// <summary>
        /// Sets panel titles, the check box text and the topic from Localize strings, and attaches
        /// tooltips to the buttons and to the icon picture boxes that stand in for text labels.
        /// </summary>
        void SetLocalizedText()
        {
            this.GroupPanelOptionsValues.Text = Localize.sRotation;
            this.GroupPanelOptions.Text = Localize.sOptions;

            checkBoxCurveSeams.Text = Localize.sAdapt_to_Curve;

            this.GroupPanelOptionsValues.Text = Localize.sRotation;
            this.GroupPanelOptions.Text = Localize.sOptions;


            this.SetTopic(Localize.sChain);

            // Delays are in milliseconds: a tip appears after 500 ms, stays for 5000 ms, and
            // reappears 500 ms after moving between controls. ShowAlways shows tips even when the
            // parent form is inactive.
            ToolTip tt = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tt.SetToolTip(this.buttonOK, Localize.sOK);
            tt.SetToolTip(this.buttonHelp, Localize.sHelp); ;
            tt.SetToolTip(this.buttonCancel, Localize.sCancel);
            tt.SetToolTip(this.pictureBoxEvenOdd, Localize.sInclude_ends);
            tt.SetToolTip(this.pictureBoxElements, Localize.sNumberOfElements);
            tt.SetToolTip(this.pictureBoxRotationOdd, Localize.sOdd);
            tt.SetToolTip(this.pictureBoxRotationEven, Localize.sEven);
        }

        /// <summary>
        /// Ends the command. addToDoc is true for OK and false for Cancel. Selection controls are
        /// unlocked and disposed first, then the chain is baked if requested, then every handler
        /// added in Load and RefreshSelectGeometryMain is detached and the gumballs are disabled,
        /// and the base class finishes last.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            SelectGeometryCurve.UnlockObjects();
            SelectGeometryMain.UnlockObjects();

            SelectGeometryCurve.Dispose();
            SelectGeometryMain.Dispose();

            //add clone to doc
            if (addToDoc)
            {
                if (RGChain != null)
                {
                    // Opens one undo record around all added objects and the group, so a single
                    // Undo removes the whole chain.
                    uint id = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comChain);

                    List<Guid> geom = new List<Guid>();
                    // Bakes one copy per transform. Each transform gets its own duplicate of
                    // ChainGeometry, because Transform changes the geometry in place. For example,
                    // 5 transforms add 5 objects, and their ids are collected for the group.
                    RGChain.Transforms.ForEach(o =>
                    {
                        Rhino.Geometry.GeometryBase gb = RGChain.ChainGeometry.Duplicate();
                        gb.Transform(o);
                        geom.Add(Rhino.RhinoDoc.ActiveDoc.Objects.Add(gb, Attributes));
                    });

                    //create a group
                    string groupName = Localize.sChain + " " + Guid.NewGuid().ToString();
                    // A new Guid is appended to the group name so repeated runs never reuse an
                    // existing group name.
                    int ngp = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupName, geom);
                    Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(id);
                }
            }

            //remove event handlers
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
            // These removals use the same static handlers added in Load; leaving them attached
            // would keep drawing the preview after the panel closes.
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(ConduitDraw);
            // Each gumball is checked for null because a gumball exists only if a selection
            // created it and its chain plane was set.
            if (GumballCurveT0 != null)
            {
                GumballCurveT0.OnDragging -= new EventHandler(GumballCurveT0_OnDragging);
            }

            if (GumballCurveT1 != null)
            {
                GumballCurveT1.OnDragging -= new EventHandler(GumballCurveT1_OnDragging);
            }
            if (GumballRotate1DValuesEvenX != null)
            {
                GumballRotate1DValuesEvenX.OnDragging -= new EventHandler(EvenX_OnDragging);
            }
            if (GumballRotate1DValuesEvenY != null)
            {
                GumballRotate1DValuesEvenY.OnDragging -= new EventHandler(EvenY_OnDragging);
            }
            if (GumballRotate1DValuesEvenZ != null)
            {
                GumballRotate1DValuesEvenZ.OnDragging -= new EventHandler(EvenZ_OnDragging);
            }
            if (GumballRotate1DValuesOddX != null)
            {
                GumballRotate1DValuesOddX.OnDragging -= new EventHandler(OddX_OnDragging);
            }
            if (GumballRotate1DValuesOddY != null)
            {
                GumballRotate1DValuesOddY.OnDragging -= new EventHandler(OddY_OnDragging);
            }
            if (GumballRotate1DValuesOddZ != null)
            {
                GumballRotate1DValuesOddZ.OnDragging -= new EventHandler(OddZ_OnDragging);
            }

            //disable and dispose gumballs
            if (GumballRotate1DValuesOddX != null)
            {
                GumballRotate1DValuesOddX.Enabled = false;
            }
            if (GumballRotate1DValuesOddY != null)
            {
                GumballRotate1DValuesOddY.Enabled = false;
            }
            if (GumballRotate1DValuesOddZ != null)
            {
                GumballRotate1DValuesOddZ.Enabled = false;
            }
            if (GumballRotate1DValuesEvenX != null)
            {
                GumballRotate1DValuesEvenX.Enabled = false;
            }
            if (GumballRotate1DValuesEvenY != null)
            {
                GumballRotate1DValuesEvenY.Enabled = false;
            }
            if (GumballRotate1DValuesEvenZ != null)
            {
                GumballRotate1DValuesEvenZ.Enabled = false;
            }
            if (GumballCurveT0 != null)
            {
                GumballCurveT0.Enabled = false;
            }
            if (GumballCurveT1 != null)
            {
                GumballCurveT1.Enabled = false;
            }
            base.KillControl(addToDoc);
        }

        #region Event Handlers

        /// <summary>
        /// Creates the chain, subscribes to its plane updates, loads any geometry the user
        /// preselected in Rhino into the two selectors, then hooks the display conduit. The two
        /// LoadRhinoPreSelectedGeometry calls take different filter and flag arguments, so the
        /// curve selector and the main selector are filled differently.
        /// </summary>
        void UserControlChain_Load(object sender, EventArgs e)
        {
            RGChain = new EvroTra.Geometry.Chain();
            RGChain.OnPlanesRefreshed += new EventHandler(RGChain_OnPlanesRefreshed);

            //on loading puts current selection in select geometry of curves and main
            SelectGeometryCurve.LoadRhinoPreSelectedGeometry(null, true);
            SelectGeometryMain.LoadRhinoPreSelectedGeometry(new List<GeometryType>() { GeometryType.Curve}, false);

            //add event handlers   
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(ConduitDraw);

            //refreh view
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Forwards the chain's plane recomputation to RefreshPlanes so the rotation gumballs
        /// follow the moved planes.
        /// </summary>
        private void RGChain_OnPlanesRefreshed(object sender, EventArgs e)
        {
            RefreshPlanes();
        }

        /// <summary>
        /// Acts only when exactly one curve is selected. It sets that curve's id as the rail and
        /// rebuilds all gumballs against the new chain state.
        /// </summary>
        void SelectGeometryCurve_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (SelectGeometryCurve.CurvesID.Count == 1)
            {
                RGChain.CurveRailId = SelectGeometryCurve.CurvesID[0];
                RefreshSelectGeometryMain(true);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Acts only when exactly one object is selected. It keeps that object's attributes for
        /// baking, hands its geometry to the chain and rebuilds the gumballs.
        /// </summary>
        void SelectGeometryMain_SelectedGeometry(object sender, GeometryArgs e)
        {           
            if (SelectGeometryMain.Objects.Count == 1)
            {
                Attributes = SelectGeometryMain.RhinoObjects[0].Attributes;
                RGChain.ChainGeometry = SelectGeometryMain.Objects[0];
                RefreshSelectGeometryMain(true);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Pushes the element count into the chain. Convert.ToInt32 on a decimal rounds to the
        /// nearest even integer on a tie, so 5.5 becomes 6 and 4.5 becomes 4.
        /// </summary>
        void NumericUpDownElements_ValueChanged(object sender, EventArgs e)
        {

            if (RGChain != null)
            {
                RGChain.Elements = Convert.ToInt32(NumericUpDownElements.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

        }
        /// <summary>
        /// The six rotation handlers share one pattern: write one axis angle, as an int, for the
        /// odd or even elements, then redraw. The boxes allow -360 to 360 and the conduit repaints
        /// from the chain's transforms.
        /// </summary>
        void NumericUpDownXvalueOdd_ValueChanged(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.XRotationOdd = Convert.ToInt32(NumericUpDownXvalueOdd.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        void NumericUpDownYvalueOdd_ValueChanged(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.YRotationOdd = Convert.ToInt32(NumericUpDownYvalueOdd.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        void NumericUpDownZvalueOdd_ValueChanged(object sender, EventArgs e)
        {

            if (RGChain != null)
            {
                RGChain.ZRotationOdd = Convert.ToInt32(NumericUpDownZvalueOdd.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

        }

        void NumericUpDownXvalueEven_ValueChanged(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.XRotationEven = Convert.ToInt32(NumericUpDownXvalueEven.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        void NumericUpDownYvalueEven_ValueChanged(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.YRotationEven = Convert.ToInt32(NumericUpDownYvalueEven.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        void NumericUpDownZvalueEven_ValueChanged(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.ZRotationEven = Convert.ToInt32(NumericUpDownZvalueEven.Value);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Cancel closes the panel without adding anything to the document.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            
            KillControl(false);
        }

        /// <summary>
        /// OK bakes the previewed chain into the document before closing.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this command by its key string.
            EvroTra.Tools.Help.RunHelp("RhinoGold6_Chain");
        }

        /// <summary>
        /// The seven KeyUp handlers share one pattern: releasing Return calls the matching
        /// ValueChanged handler with null args, pushing the box's current Value to the chain even
        /// when no change event fired.
        /// </summary>
        void NumericUpDownElements_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownElements_ValueChanged(sender, null);
            }
        }

        void NumericUpDownXvalueOdd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownXvalueOdd_ValueChanged(sender, null);
            }
        }

        void NumericUpDownZvalueOdd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownZvalueOdd_ValueChanged(sender, null);
            }
        }

        void NumericUpDownYvalueOdd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownYvalueOdd_ValueChanged(sender, null);
            }
        }

        void NumericUpDownXvalueEven_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownXvalueEven_ValueChanged(sender, null);
            }
        }

        void NumericUpDownYvalueEven_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownYvalueEven_ValueChanged(sender, null);
            }
        }

        void NumericUpDownZvalueEven_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NumericUpDownZvalueEven_ValueChanged(sender, null);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called with true, it first calls itself with false to disable and drop the existing
        /// gumballs, then builds a fresh set from the chain's current planes and the selected
        /// curve. Called with false, it only tears down. It ends with a redraw either way.
        /// </summary>
        void RefreshSelectGeometryMain(bool addGumballs)
        {
            if (addGumballs)
            {
                RefreshSelectGeometryMain(false);

                //create and add event handlers for gumballs
                if (RGChain != null)
                {
                    // A gumball is created only for planes the chain has set. An Unset plane, such
                    // as before both selections exist, leaves that gumball null.
                    if (RGChain.PlaneOddOverZ != Rhino.Geometry.Plane.Unset)
                    {
                        // Colors follow the axis convention used for all six gumballs: Z is green,
                        // Y is red and X is blue. ScaleFactor 0.5 draws them at half size.
                        GumballRotate1DValuesOddZ = new GumballRotate1D(RGChain.PlaneOddOverZ, false, false)
                        { Color = System.Drawing.Color.Green };
                        GumballRotate1DValuesOddZ.OnDragging += new EventHandler(OddZ_OnDragging);
                        GumballRotate1DValuesOddZ.Enabled = true;
                        GumballRotate1DValuesOddZ.ScaleFactor = 0.5;
                    }
                }
                if (RGChain != null)
                {
                    if (RGChain.PlaneOddOverY != Rhino.Geometry.Plane.Unset)
                    {
                        GumballRotate1DValuesOddY = new GumballRotate1D(RGChain.PlaneOddOverY, false, false)
                        { Color = System.Drawing.Color.Red };
                        GumballRotate1DValuesOddY.OnDragging += new EventHandler(OddY_OnDragging);
                        GumballRotate1DValuesOddY.Enabled = true;
                        GumballRotate1DValuesOddY.ScaleFactor = 0.5;
                    }
                }
                if (RGChain != null)
                {
                    if (RGChain.PlaneOddOverX != Rhino.Geometry.Plane.Unset)
                    {
                        GumballRotate1DValuesOddX = new GumballRotate1D(RGChain.PlaneOddOverX, false, false)
                        { Color = System.Drawing.Color.Blue };
                        GumballRotate1DValuesOddX.OnDragging += new EventHandler(OddX_OnDragging);
                        GumballRotate1DValuesOddX.Enabled = true;
                        GumballRotate1DValuesOddX.ScaleFactor = 0.5;
                    }
                }
                if (RGChain != null)
                {
                    if (RGChain.PlaneEvenOverZ != Rhino.Geometry.Plane.Unset)
                    {
                        GumballRotate1DValuesEvenZ = new GumballRotate1D(RGChain.PlaneEvenOverZ, false, false)
                        { Color = System.Drawing.Color.Green };
                        GumballRotate1DValuesEvenZ.OnDragging += new EventHandler(EvenZ_OnDragging);
                        GumballRotate1DValuesEvenZ.Enabled = true;
                        GumballRotate1DValuesEvenZ.ScaleFactor = 0.5;
                    }
                }
                if (RGChain != null)
                {
                    if (RGChain.PlaneEvenOverY != Rhino.Geometry.Plane.Unset)
                    {
                        GumballRotate1DValuesEvenY = new GumballRotate1D(RGChain.PlaneEvenOverY, false, false)
                        { Color = System.Drawing.Color.Red };
                        GumballRotate1DValuesEvenY.OnDragging += new EventHandler(EvenY_OnDragging);
                        GumballRotate1DValuesEvenY.Enabled = true;
                        GumballRotate1DValuesEvenY.ScaleFactor = 0.5;
                    }
                }
                if (RGChain != null)
                {
                    if (RGChain.PlaneEvenOverX != Rhino.Geometry.Plane.Unset)
                    {
                        GumballRotate1DValuesEvenX = new GumballRotate1D(RGChain.PlaneEvenOverX, false, false)
                        { Color = System.Drawing.Color.Blue };
                        GumballRotate1DValuesEvenX.OnDragging += new EventHandler(EvenX_OnDragging);
                        GumballRotate1DValuesEvenX.Enabled = true;
                        GumballRotate1DValuesEvenX.ScaleFactor = 0.5;
                    }
                }

                //gumballs for curves curves
                if(SelectGeometryCurve.Curves.Count == 1)
                {
                    Curve crv = SelectGeometryCurve.Curves[0];
                    GumballCurveT0 = new GumballOnCurve(crv, crv.Domain.Min);
                    GumballCurveT0.OnDragging += new EventHandler(GumballCurveT0_OnDragging);
                    GumballCurveT0.Enabled = true;

                    GumballCurveT1 = new GumballOnCurve(crv, crv.Domain.Max);
                    GumballCurveT1.OnDragging += new EventHandler(GumballCurveT1_OnDragging);
                    GumballCurveT1.Enabled = true;
                }

            }
            else
            {
                // Teardown disables each existing gumball and clears its field, so the null checks
                // elsewhere treat it as absent.
                if (GumballRotate1DValuesOddX != null)
                {
                    GumballRotate1DValuesOddX.Enabled = false;
                    GumballRotate1DValuesOddX = null;
                }
                if (GumballRotate1DValuesOddY != null)
                {
                    GumballRotate1DValuesOddY.Enabled = false;
                    GumballRotate1DValuesOddY = null;
                }
                if (GumballRotate1DValuesOddZ != null)
                {

                    GumballRotate1DValuesOddZ.Enabled = false;
                    GumballRotate1DValuesOddZ = null;
                }
                if (GumballRotate1DValuesEvenX != null)
                {
                    GumballRotate1DValuesEvenX.Enabled = false;
                    GumballRotate1DValuesEvenX = null;
                }
                if (GumballRotate1DValuesEvenY != null)
                {
                    GumballRotate1DValuesEvenY.Enabled = false;
                    GumballRotate1DValuesEvenY = null;
                }
                if (GumballRotate1DValuesEvenZ != null)
                {
                    GumballRotate1DValuesEvenZ.Enabled = false;
                    GumballRotate1DValuesEvenZ = null;
                }
                if (GumballCurveT0 != null)
                {
                    GumballCurveT0.Enabled = false;
                    GumballCurveT0 = null;
                }
                if (GumballCurveT1 != null)
                {
                    GumballCurveT1.Enabled = false;
                    GumballCurveT1 = null;
                }
                
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Moves each existing rotation gumball onto the chain's recomputed plane. A gumball whose
        /// plane is now Unset keeps its previous plane rather than taking an invalid one.
        /// </summary>
        void RefreshPlanes()
        {
            if (GumballRotate1DValuesEvenZ != null)
            {
                if (RGChain.PlaneEvenOverZ != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesEvenZ.CurrentPlane = RGChain.PlaneEvenOverZ;
                }
            }

            if (GumballRotate1DValuesEvenY != null)
            {
                if (RGChain.PlaneEvenOverY != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesEvenY.CurrentPlane = RGChain.PlaneEvenOverY;
                }
            }

            if (GumballRotate1DValuesEvenX != null)
            {
                if (RGChain.PlaneEvenOverX != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesEvenX.CurrentPlane = RGChain.PlaneEvenOverX;
                }
            }

            if (GumballRotate1DValuesOddZ != null)
            {
                if (RGChain.PlaneOddOverZ != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesOddZ.CurrentPlane = RGChain.PlaneOddOverZ;
                }
            }

            if (GumballRotate1DValuesOddY != null)
            {
                if (RGChain.PlaneOddOverY != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesOddY.CurrentPlane = RGChain.PlaneOddOverY;
                }
            }

            if (GumballRotate1DValuesOddX != null)
            {
                if (RGChain.PlaneOddOverX != Rhino.Geometry.Plane.Unset)
                {
                    GumballRotate1DValuesOddX.CurrentPlane = RGChain.PlaneOddOverX;
                }
            }
        }

        /// <summary>
        /// The six rotation drag handlers share one pattern: setting the numeric box's Value raises
        /// its ValueChanged, which writes the angle into RGChain, so the gumball and the box stay
        /// in step. The value must lie within the box's -360 to 360 range, or the setter throws.
        /// </summary>
        void EvenX_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownXvalueEven.Value = Convert.ToDecimal(GumballRotate1DValuesEvenX.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void EvenY_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownYvalueEven.Value = Convert.ToDecimal(GumballRotate1DValuesEvenY.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void EvenZ_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownZvalueEven.Value = Convert.ToDecimal(GumballRotate1DValuesEvenZ.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void OddX_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownXvalueOdd.Value = Convert.ToDecimal(GumballRotate1DValuesOddX.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With ends included, at least 2 elements are required; otherwise at least 1. Raising
        /// Minimum above the current Value lifts Value to the new Minimum, so a count of 1 becomes
        /// 2 and ValueChanged updates the chain.
        /// </summary>
        void switchButtonIncludeEnds_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDownElements.Minimum = switchButtonIncludeEnds.Value ? 2 : 1;
            if (RGChain != null)
            {
                RGChain.IncludeEnds = switchButtonIncludeEnds.Value;
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
          
        }

        void OddY_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownYvalueOdd.Value = Convert.ToDecimal(GumballRotate1DValuesOddY.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void OddZ_OnDragging(object sender, EventArgs e)
        {
            NumericUpDownZvalueOdd.Value = Convert.ToDecimal(GumballRotate1DValuesOddZ.Angle);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Updates the chain's end parameter while the user drags; the chain's own planes event
        /// then refreshes the gumballs.
        /// </summary>
        void GumballCurveT1_OnDragging(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.T1 = GumballCurveT1.T;
            }
        }

        /// <summary>
        /// Updates the chain's start parameter while the user drags the start gumball.
        /// </summary>
        void GumballCurveT0_OnDragging(object sender, EventArgs e)
        {
            if (RGChain != null)
            {
                RGChain.T0 = GumballCurveT0.T;
            }
        }

        #endregion

        #region Conduit Events

        /// <summary>
        /// Enlarges the scene bounds by every transformed copy so views do not clip the preview.
        /// The source box is computed once per transform and then moved by it; with 5 transforms, 5
        /// boxes are included.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (SelectGeometryMain.Objects.Count == 1)
            {
                if (RGChain != null)
                {
                    if (RGChain.Transforms.Count > 0)
                    {
                        RGChain.Transforms.ForEach(o =>
                        {
                            BoundingBox bb = SelectGeometryMain.Objects[0].GetBoundingBox(true);
                            bb.Transform(o);
                            e.IncludeBoundingBox(bb);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Draws the selected Rhino object once for each chain transform without adding anything to
        /// the document. It only runs when exactly one main object is selected.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            if (SelectGeometryMain.RhinoObjects.Count == 1)
            {
                if (RGChain != null)
                {
                    if (RGChain.Transforms.Count > 0)
                    {
                        RGChain.Transforms.ForEach(o =>
                        {
                            e.Display.DrawObject(SelectGeometryMain.RhinoObjects[0], o);
                        });
                    }
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container, then lets the base class release the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. It sets the initial values (5 elements within 1..10000, odd X at -45
        /// and even X at 45, all rotation boxes limited to -360..360) and wires the value, key,
        /// click and selection handlers. Each Value is assigned before its ValueChanged handler is
        /// attached, so these initial values raise no handler calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChain));
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonOK = new DevComponents.DotNetBar.ButtonX();
            this.NumericUpDownElements = new NumericUpDown();
            this.SelectGeometryCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.SelectGeometryMain = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.GroupPanelOptionsValues = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelRotation = new TableLayoutPanel();
            this.pictureBoxRotationEven = new PictureBox();
            this.LabelZ = new Label();
            this.pictureBoxRotationOdd = new PictureBox();
            this.NumericUpDownZvalueOdd = new NumericUpDown();
            this.LabelY = new Label();
            this.NumericUpDownZvalueEven = new NumericUpDown();
            this.NumericUpDownXvalueOdd = new NumericUpDown();
            this.NumericUpDownXvalueEven = new NumericUpDown();
            this.NumericUpDownYvalueEven = new NumericUpDown();
            this.NumericUpDownYvalueOdd = new NumericUpDown();
            this.LabelX = new Label();
            this.GroupPanelOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelOptions = new TableLayoutPanel();
            this.switchButtonIncludeEnds = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxElements = new PictureBox();
            this.tableLayoutPanelIncludeEnds = new TableLayoutPanel();
            this.checkBoxCurveSeams = new CheckBox();
            this.pictureBoxEvenOdd = new PictureBox();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tableLayoutPanelSelection = new TableLayoutPanel();
            this.panelButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownElements)).BeginInit();
            this.GroupPanelOptionsValues.SuspendLayout();
            this.tableLayoutPanelRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationEven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationOdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZvalueOdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZvalueEven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownXvalueOdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownXvalueEven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYvalueEven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYvalueOdd)).BeginInit();
            this.GroupPanelOptions.SuspendLayout();
            this.tableLayoutPanelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElements)).BeginInit();
            this.tableLayoutPanelIncludeEnds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEvenOdd)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelSelection.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(77, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(33, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 100;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(40, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(33, 35);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 99;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleRole = AccessibleRole.PushButton;
            this.buttonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(3, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(33, 35);
            this.buttonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOK.TabIndex = 98;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // NumericUpDownElements
            // 
            this.NumericUpDownElements.Dock = DockStyle.Fill;
            this.NumericUpDownElements.Location = new System.Drawing.Point(41, 10);
            this.NumericUpDownElements.Margin = new Padding(3, 10, 3, 3);
            this.NumericUpDownElements.Maximum = 10000M;
            this.NumericUpDownElements.Minimum = 1M;
            this.NumericUpDownElements.Name = "NumericUpDownElements";
            this.NumericUpDownElements.Size = new System.Drawing.Size(1072, 20);
            this.NumericUpDownElements.TabIndex = 106;
            this.NumericUpDownElements.TabStop = false;
            this.NumericUpDownElements.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownElements.Value = 5M;
            this.NumericUpDownElements.ValueChanged += new EventHandler(this.NumericUpDownElements_ValueChanged);
            this.NumericUpDownElements.KeyUp += new KeyEventHandler(this.NumericUpDownElements_KeyUp);
            // 
            // SelectGeometryCurve
            // 
            this.SelectGeometryCurve.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometryCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometryCurve.BackgroundImage")));
            this.SelectGeometryCurve.BailCurve = null;
            this.SelectGeometryCurve.BaseCurve = null;
            this.SelectGeometryCurve.ChannelProfile = null;
            this.SelectGeometryCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometryCurve.CustomDisplayText = null;
            this.SelectGeometryCurve.CustomToolTipBottomLeftText = null;
            this.SelectGeometryCurve.CustomToolTipBottomRightText = null;
            this.SelectGeometryCurve.CustomToolTipMainText = null;
            this.SelectGeometryCurve.CustomToolTipTopLeftText = null;
            this.SelectGeometryCurve.CustomToolTipTopRightText = null;
            this.SelectGeometryCurve.Dock = DockStyle.Fill;
            this.SelectGeometryCurve.Flash = true;
            this.SelectGeometryCurve.Flip = false;
            this.SelectGeometryCurve.GemTemplate = null;
            this.SelectGeometryCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.SelectGeometryCurve.HideElements = false;
            this.SelectGeometryCurve.HideMainButton = false;
            this.SelectGeometryCurve.ImagePath = null;
            this.SelectGeometryCurve.IsSelecting = false;
            this.SelectGeometryCurve.LoadDefaultElement = true;
            this.SelectGeometryCurve.Location = new System.Drawing.Point(564, 3);
            this.SelectGeometryCurve.LockElements = true;
            this.SelectGeometryCurve.Material = null;
            this.SelectGeometryCurve.Name = "SelectGeometryCurve";
            this.SelectGeometryCurve.Profile = null;
            this.SelectGeometryCurve.QuantityInterval = false;
            this.SelectGeometryCurve.QuantityToSelect = 1u;
            this.SelectGeometryCurve.Required = true;
            this.SelectGeometryCurve.RhinoMold = false;
            this.SelectGeometryCurve.SecondRing = null;
            this.SelectGeometryCurve.ShankCurve = null;
            this.SelectGeometryCurve.ShowFlipButton = false;
            this.SelectGeometryCurve.ShowTextInViewport = true;
            this.SelectGeometryCurve.SideCurve = null;
            this.SelectGeometryCurve.SignetTopCurve = null;
            this.SelectGeometryCurve.Size = new System.Drawing.Size(555, 75);
            this.SelectGeometryCurve.SubObjectSelection = false;
            this.SelectGeometryCurve.TabIndex = 111;
            this.SelectGeometryCurve.Texture = null;
            this.SelectGeometryCurve.WorkAsButton = false;
            this.SelectGeometryCurve.SelectedGeometry += new EventHandler<GeometryArgs>(this.SelectGeometryCurve_SelectedGeometry);
            // 
            // SelectGeometryMain
            // 
            this.SelectGeometryMain.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometryMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometryMain.BackgroundImage")));
            this.SelectGeometryMain.BailCurve = null;
            this.SelectGeometryMain.BaseCurve = null;
            this.SelectGeometryMain.ChannelProfile = null;
            this.SelectGeometryMain.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometryMain.CustomDisplayText = null;
            this.SelectGeometryMain.CustomToolTipBottomLeftText = null;
            this.SelectGeometryMain.CustomToolTipBottomRightText = null;
            this.SelectGeometryMain.CustomToolTipMainText = null;
            this.SelectGeometryMain.CustomToolTipTopLeftText = null;
            this.SelectGeometryMain.CustomToolTipTopRightText = null;
            this.SelectGeometryMain.Dock = DockStyle.Fill;
            this.SelectGeometryMain.Flash = true;
            this.SelectGeometryMain.Flip = false;
            this.SelectGeometryMain.GemTemplate = null;
            this.SelectGeometryMain.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SelectGeometryMain.HideElements = false;
            this.SelectGeometryMain.HideMainButton = false;
            this.SelectGeometryMain.ImagePath = null;
            this.SelectGeometryMain.IsSelecting = false;
            this.SelectGeometryMain.LoadDefaultElement = true;
            this.SelectGeometryMain.Location = new System.Drawing.Point(3, 3);
            this.SelectGeometryMain.LockElements = true;
            this.SelectGeometryMain.Material = null;
            this.SelectGeometryMain.Name = "SelectGeometryMain";
            this.SelectGeometryMain.Profile = null;
            this.SelectGeometryMain.QuantityInterval = false;
            this.SelectGeometryMain.QuantityToSelect = 1u;
            this.SelectGeometryMain.Required = true;
            this.SelectGeometryMain.RhinoMold = false;
            this.SelectGeometryMain.SecondRing = null;
            this.SelectGeometryMain.ShankCurve = null;
            this.SelectGeometryMain.ShowFlipButton = false;
            this.SelectGeometryMain.ShowTextInViewport = true;
            this.SelectGeometryMain.SideCurve = null;
            this.SelectGeometryMain.SignetTopCurve = null;
            this.SelectGeometryMain.Size = new System.Drawing.Size(555, 75);
            this.SelectGeometryMain.SubObjectSelection = false;
            this.SelectGeometryMain.TabIndex = 112;
            this.SelectGeometryMain.Texture = null;
            this.SelectGeometryMain.WorkAsButton = false;
            this.SelectGeometryMain.SelectedGeometry += new EventHandler<GeometryArgs>(this.SelectGeometryMain_SelectedGeometry);
            // 
            // GroupPanelOptionsValues
            // 
            this.GroupPanelOptionsValues.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelOptionsValues.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelOptionsValues.Controls.Add(this.tableLayoutPanelRotation);
            this.GroupPanelOptionsValues.DisabledBackColor = System.Drawing.Color.Empty;
            this.GroupPanelOptionsValues.Dock = DockStyle.Fill;
            this.GroupPanelOptionsValues.Location = new System.Drawing.Point(3, 191);
            this.GroupPanelOptionsValues.Name = "GroupPanelOptionsValues";
            this.GroupPanelOptionsValues.Size = new System.Drawing.Size(1122, 115);
            this.GroupPanelOptionsValues.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelOptionsValues.Style.BackColorGradientAngle = 90;
            this.GroupPanelOptionsValues.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelOptionsValues.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptionsValues.Style.BorderBottomWidth = 1;
            this.GroupPanelOptionsValues.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelOptionsValues.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptionsValues.Style.BorderLeftWidth = 1;
            this.GroupPanelOptionsValues.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptionsValues.Style.BorderRightWidth = 1;
            this.GroupPanelOptionsValues.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptionsValues.Style.BorderTopWidth = 1;
            this.GroupPanelOptionsValues.Style.CornerDiameter = 4;
            this.GroupPanelOptionsValues.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelOptionsValues.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelOptionsValues.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelOptionsValues.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelOptionsValues.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelOptionsValues.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelOptionsValues.TabIndex = 113;
            this.GroupPanelOptionsValues.Text = "Rotation";
            // 
            // tableLayoutPanelRotation
            // 
            this.tableLayoutPanelRotation.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelRotation.ColumnCount = 4;
            this.tableLayoutPanelRotation.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelRotation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotation.Controls.Add(this.pictureBoxRotationEven, 0, 2);
            this.tableLayoutPanelRotation.Controls.Add(this.LabelZ, 3, 0);
            this.tableLayoutPanelRotation.Controls.Add(this.pictureBoxRotationOdd, 0, 1);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownZvalueOdd, 3, 1);
            this.tableLayoutPanelRotation.Controls.Add(this.LabelY, 2, 0);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownZvalueEven, 3, 2);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownXvalueOdd, 1, 1);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownXvalueEven, 1, 2);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownYvalueEven, 2, 2);
            this.tableLayoutPanelRotation.Controls.Add(this.NumericUpDownYvalueOdd, 2, 1);
            this.tableLayoutPanelRotation.Controls.Add(this.LabelX, 1, 0);
            this.tableLayoutPanelRotation.Dock = DockStyle.Fill;
            this.tableLayoutPanelRotation.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRotation.Name = "tableLayoutPanelRotation";
            this.tableLayoutPanelRotation.RowCount = 3;
            this.tableLayoutPanelRotation.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelRotation.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelRotation.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelRotation.Size = new System.Drawing.Size(1116, 94);
            this.tableLayoutPanelRotation.TabIndex = 102;
            // 
            // pictureBoxRotationEven
            // 
            this.pictureBoxRotationEven.Dock = DockStyle.Fill;
            this.pictureBoxRotationEven.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotationEven.Image")));
            this.pictureBoxRotationEven.Location = new System.Drawing.Point(3, 61);
            this.pictureBoxRotationEven.Name = "pictureBoxRotationEven";
            this.pictureBoxRotationEven.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRotationEven.TabIndex = 104;
            this.pictureBoxRotationEven.TabStop = false;
            // 
            // LabelZ
            // 
            this.LabelZ.AutoSize = true;
            this.LabelZ.BackColor = System.Drawing.Color.Transparent;
            this.LabelZ.Dock = DockStyle.Fill;
            this.LabelZ.Location = new System.Drawing.Point(759, 0);
            this.LabelZ.Name = "LabelZ";
            this.LabelZ.Size = new System.Drawing.Size(354, 20);
            this.LabelZ.TabIndex = 111;
            this.LabelZ.Text = "Z";
            this.LabelZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxRotationOdd
            // 
            this.pictureBoxRotationOdd.Dock = DockStyle.Fill;
            this.pictureBoxRotationOdd.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotationOdd.Image")));
            this.pictureBoxRotationOdd.Location = new System.Drawing.Point(3, 23);
            this.pictureBoxRotationOdd.Name = "pictureBoxRotationOdd";
            this.pictureBoxRotationOdd.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRotationOdd.TabIndex = 103;
            this.pictureBoxRotationOdd.TabStop = false;
            // 
            // NumericUpDownZvalueOdd
            // 
            this.NumericUpDownZvalueOdd.Dock = DockStyle.Fill;
            this.NumericUpDownZvalueOdd.Location = new System.Drawing.Point(759, 28);
            this.NumericUpDownZvalueOdd.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownZvalueOdd.Maximum = 360M;
            this.NumericUpDownZvalueOdd.Minimum = -360M;
            this.NumericUpDownZvalueOdd.Name = "NumericUpDownZvalueOdd";
            this.NumericUpDownZvalueOdd.Size = new System.Drawing.Size(354, 20);
            this.NumericUpDownZvalueOdd.TabIndex = 109;
            this.NumericUpDownZvalueOdd.TabStop = false;
            this.NumericUpDownZvalueOdd.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownZvalueOdd.ValueChanged += new EventHandler(this.NumericUpDownZvalueOdd_ValueChanged);
            this.NumericUpDownZvalueOdd.KeyUp += new KeyEventHandler(this.NumericUpDownZvalueOdd_KeyUp);
            // 
            // LabelY
            // 
            this.LabelY.AutoSize = true;
            this.LabelY.BackColor = System.Drawing.Color.Transparent;
            this.LabelY.Dock = DockStyle.Fill;
            this.LabelY.Location = new System.Drawing.Point(400, 0);
            this.LabelY.Name = "LabelY";
            this.LabelY.Size = new System.Drawing.Size(353, 20);
            this.LabelY.TabIndex = 110;
            this.LabelY.Text = "Y";
            this.LabelY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumericUpDownZvalueEven
            // 
            this.NumericUpDownZvalueEven.Dock = DockStyle.Fill;
            this.NumericUpDownZvalueEven.Location = new System.Drawing.Point(759, 66);
            this.NumericUpDownZvalueEven.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownZvalueEven.Maximum = 360M;
            this.NumericUpDownZvalueEven.Minimum = -360M;
            this.NumericUpDownZvalueEven.Name = "NumericUpDownZvalueEven";
            this.NumericUpDownZvalueEven.Size = new System.Drawing.Size(354, 20);
            this.NumericUpDownZvalueEven.TabIndex = 115;
            this.NumericUpDownZvalueEven.TabStop = false;
            this.NumericUpDownZvalueEven.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownZvalueEven.ValueChanged += new EventHandler(this.NumericUpDownZvalueEven_ValueChanged);
            this.NumericUpDownZvalueEven.KeyUp += new KeyEventHandler(this.NumericUpDownZvalueEven_KeyUp);
            // 
            // NumericUpDownXvalueOdd
            // 
            this.NumericUpDownXvalueOdd.Dock = DockStyle.Fill;
            this.NumericUpDownXvalueOdd.Location = new System.Drawing.Point(41, 28);
            this.NumericUpDownXvalueOdd.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownXvalueOdd.Maximum = 360M;
            this.NumericUpDownXvalueOdd.Minimum = -360M;
            this.NumericUpDownXvalueOdd.Name = "NumericUpDownXvalueOdd";
            this.NumericUpDownXvalueOdd.Size = new System.Drawing.Size(353, 20);
            this.NumericUpDownXvalueOdd.TabIndex = 107;
            this.NumericUpDownXvalueOdd.TabStop = false;
            this.NumericUpDownXvalueOdd.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownXvalueOdd.Value = -45M;
            this.NumericUpDownXvalueOdd.ValueChanged += new EventHandler(this.NumericUpDownXvalueOdd_ValueChanged);
            this.NumericUpDownXvalueOdd.KeyUp += new KeyEventHandler(this.NumericUpDownXvalueOdd_KeyUp);
            // 
            // NumericUpDownXvalueEven
            // 
            this.NumericUpDownXvalueEven.Dock = DockStyle.Fill;
            this.NumericUpDownXvalueEven.Location = new System.Drawing.Point(41, 66);
            this.NumericUpDownXvalueEven.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownXvalueEven.Maximum = 360M;
            this.NumericUpDownXvalueEven.Minimum = -360M;
            this.NumericUpDownXvalueEven.Name = "NumericUpDownXvalueEven";
            this.NumericUpDownXvalueEven.Size = new System.Drawing.Size(353, 20);
            this.NumericUpDownXvalueEven.TabIndex = 113;
            this.NumericUpDownXvalueEven.TabStop = false;
            this.NumericUpDownXvalueEven.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownXvalueEven.Value = 45M;
            this.NumericUpDownXvalueEven.ValueChanged += new EventHandler(this.NumericUpDownXvalueEven_ValueChanged);
            this.NumericUpDownXvalueEven.KeyUp += new KeyEventHandler(this.NumericUpDownXvalueEven_KeyUp);
            // 
            // NumericUpDownYvalueEven
            // 
            this.NumericUpDownYvalueEven.Dock = DockStyle.Fill;
            this.NumericUpDownYvalueEven.Location = new System.Drawing.Point(400, 66);
            this.NumericUpDownYvalueEven.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownYvalueEven.Maximum = 360M;
            this.NumericUpDownYvalueEven.Minimum = -360M;
            this.NumericUpDownYvalueEven.Name = "NumericUpDownYvalueEven";
            this.NumericUpDownYvalueEven.Size = new System.Drawing.Size(353, 20);
            this.NumericUpDownYvalueEven.TabIndex = 114;
            this.NumericUpDownYvalueEven.TabStop = false;
            this.NumericUpDownYvalueEven.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownYvalueEven.ValueChanged += new EventHandler(this.NumericUpDownYvalueEven_ValueChanged);
            this.NumericUpDownYvalueEven.KeyUp += new KeyEventHandler(this.NumericUpDownYvalueEven_KeyUp);
            // 
            // NumericUpDownYvalueOdd
            // 
            this.NumericUpDownYvalueOdd.Dock = DockStyle.Fill;
            this.NumericUpDownYvalueOdd.Location = new System.Drawing.Point(400, 28);
            this.NumericUpDownYvalueOdd.Margin = new Padding(3, 8, 3, 3);
            this.NumericUpDownYvalueOdd.Maximum = 360M;
            this.NumericUpDownYvalueOdd.Minimum = -360M;
            this.NumericUpDownYvalueOdd.Name = "NumericUpDownYvalueOdd";
            this.NumericUpDownYvalueOdd.Size = new System.Drawing.Size(353, 20);
            this.NumericUpDownYvalueOdd.TabIndex = 108;
            this.NumericUpDownYvalueOdd.TabStop = false;
            this.NumericUpDownYvalueOdd.TextAlign = HorizontalAlignment.Center;
            this.NumericUpDownYvalueOdd.ValueChanged += new EventHandler(this.NumericUpDownYvalueOdd_ValueChanged);
            this.NumericUpDownYvalueOdd.KeyUp += new KeyEventHandler(this.NumericUpDownYvalueOdd_KeyUp);
            // 
            // LabelX
            // 
            this.LabelX.AutoSize = true;
            this.LabelX.BackColor = System.Drawing.Color.Transparent;
            this.LabelX.Dock = DockStyle.Fill;
            this.LabelX.Location = new System.Drawing.Point(41, 0);
            this.LabelX.Name = "LabelX";
            this.LabelX.Size = new System.Drawing.Size(353, 20);
            this.LabelX.TabIndex = 102;
            this.LabelX.Text = "X";
            this.LabelX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupPanelOptions
            // 
            this.GroupPanelOptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelOptions.Controls.Add(this.tableLayoutPanelOptions);
            this.GroupPanelOptions.DisabledBackColor = System.Drawing.Color.Empty;
            this.GroupPanelOptions.Dock = DockStyle.Fill;
            this.GroupPanelOptions.Location = new System.Drawing.Point(3, 90);
            this.GroupPanelOptions.Name = "GroupPanelOptions";
            this.GroupPanelOptions.Size = new System.Drawing.Size(1122, 95);
            this.GroupPanelOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelOptions.Style.BackColorGradientAngle = 90;
            this.GroupPanelOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptions.Style.BorderBottomWidth = 1;
            this.GroupPanelOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptions.Style.BorderLeftWidth = 1;
            this.GroupPanelOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptions.Style.BorderRightWidth = 1;
            this.GroupPanelOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelOptions.Style.BorderTopWidth = 1;
            this.GroupPanelOptions.Style.CornerDiameter = 4;
            this.GroupPanelOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelOptions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelOptions.TabIndex = 116;
            this.GroupPanelOptions.Text = "Options";
            // 
            // tableLayoutPanelOptions
            // 
            this.tableLayoutPanelOptions.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelOptions.ColumnCount = 2;
            this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelOptions.Controls.Add(this.switchButtonIncludeEnds, 1, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.NumericUpDownElements, 1, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.pictureBoxElements, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelIncludeEnds, 0, 1);
            this.tableLayoutPanelOptions.Dock = DockStyle.Fill;
            this.tableLayoutPanelOptions.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            this.tableLayoutPanelOptions.RowCount = 2;
            this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelOptions.Size = new System.Drawing.Size(1116, 74);
            this.tableLayoutPanelOptions.TabIndex = 101;
            // 
            // switchButtonIncludeEnds
            // 
            this.switchButtonIncludeEnds.Anchor = AnchorStyles.Left;
            this.switchButtonIncludeEnds.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonIncludeEnds.Location = new System.Drawing.Point(41, 47);
            this.switchButtonIncludeEnds.Name = "switchButtonIncludeEnds";
            this.switchButtonIncludeEnds.Size = new System.Drawing.Size(65, 20);
            this.switchButtonIncludeEnds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonIncludeEnds.TabIndex = 180;
            this.switchButtonIncludeEnds.ValueChanged += new EventHandler(this.switchButtonIncludeEnds_ValueChanged);
            // 
            // pictureBoxElements
            // 
            this.pictureBoxElements.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxElements.Image")));
            this.pictureBoxElements.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxElements.Name = "pictureBoxElements";
            this.pictureBoxElements.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxElements.TabIndex = 101;
            this.pictureBoxElements.TabStop = false;
            // 
            // tableLayoutPanelIncludeEnds
            // 
            this.tableLayoutPanelIncludeEnds.ColumnCount = 2;
            this.tableLayoutPanelIncludeEnds.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelIncludeEnds.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelIncludeEnds.Controls.Add(this.checkBoxCurveSeams, 1, 0);
            this.tableLayoutPanelIncludeEnds.Controls.Add(this.pictureBoxEvenOdd, 0, 0);
            this.tableLayoutPanelIncludeEnds.Dock = DockStyle.Fill;
            this.tableLayoutPanelIncludeEnds.Location = new System.Drawing.Point(0, 38);
            this.tableLayoutPanelIncludeEnds.Margin = new Padding(0);
            this.tableLayoutPanelIncludeEnds.Name = "tableLayoutPanelIncludeEnds";
            this.tableLayoutPanelIncludeEnds.RowCount = 1;
            this.tableLayoutPanelIncludeEnds.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelIncludeEnds.Size = new System.Drawing.Size(38, 38);
            this.tableLayoutPanelIncludeEnds.TabIndex = 117;
            // 
            // checkBoxCurveSeams
            // 
            this.checkBoxCurveSeams.AutoSize = true;
            this.checkBoxCurveSeams.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCurveSeams.Location = new System.Drawing.Point(41, 3);
            this.checkBoxCurveSeams.Name = "checkBoxCurveSeams";
            this.checkBoxCurveSeams.Size = new System.Drawing.Size(1, 17);
            this.checkBoxCurveSeams.TabIndex = 116;
            this.checkBoxCurveSeams.Text = "Adapt to Curve";
            this.checkBoxCurveSeams.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBoxCurveSeams.UseVisualStyleBackColor = false;
            this.checkBoxCurveSeams.Visible = false;
            // 
            // pictureBoxEvenOdd
            // 
            this.pictureBoxEvenOdd.Dock = DockStyle.Fill;
            this.pictureBoxEvenOdd.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvenOdd.Image")));
            this.pictureBoxEvenOdd.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxEvenOdd.Name = "pictureBoxEvenOdd";
            this.pictureBoxEvenOdd.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvenOdd.TabIndex = 102;
            this.pictureBoxEvenOdd.TabStop = false;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSelection, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.GroupPanelOptionsValues, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.GroupPanelOptions, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 3);
            this.tableLayoutPanelMain.Dock = DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 87F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 101F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 121F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1128, 351);
            this.tableLayoutPanelMain.TabIndex = 117;
            // 
            // tableLayoutPanelSelection
            // 
            this.tableLayoutPanelSelection.ColumnCount = 2;
            this.tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.Controls.Add(this.SelectGeometryMain, 0, 0);
            this.tableLayoutPanelSelection.Controls.Add(this.SelectGeometryCurve, 1, 0);
            this.tableLayoutPanelSelection.Dock = DockStyle.Fill;
            this.tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSelection.Name = "tableLayoutPanelSelection";
            this.tableLayoutPanelSelection.RowCount = 1;
            this.tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.Size = new System.Drawing.Size(1122, 81);
            this.tableLayoutPanelSelection.TabIndex = 118;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(0, 309);
            this.panelButtons.Margin = new Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1128, 42);
            this.panelButtons.TabIndex = 119;
            // 
            // UserControlChain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlChain";
            this.Size = new System.Drawing.Size(1128, 582);
            this.Load += new EventHandler(this.UserControlChain_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownElements)).EndInit();
            this.GroupPanelOptionsValues.ResumeLayout(false);
            this.tableLayoutPanelRotation.ResumeLayout(false);
            this.tableLayoutPanelRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationEven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationOdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZvalueOdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZvalueEven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownXvalueOdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownXvalueEven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYvalueEven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYvalueOdd)).EndInit();
            this.GroupPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElements)).EndInit();
            this.tableLayoutPanelIncludeEnds.ResumeLayout(false);
            this.tableLayoutPanelIncludeEnds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEvenOdd)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelSelection.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
