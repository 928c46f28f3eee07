/*
 * Builds a live preview of copies laid along a path curve and, on OK, commits them to the Rhino
 * document. The user picks the objects to copy with SelectGeometry1, the path with SelectGeometry2
 * and optional orientation geometry with SelectGeometryMesh. Once both objects and a path exist,
 * an EvroTra DynamicArray is built, along with two on-curve gumballs that trim the path and one
 * rotation gumball for the start angle. From then on every control change rebuilds a
 * DynamicArrayParameters through GetParameters, assigns it to g_dynamicArray and redraws.
 * Display-pipeline handlers hooked in OnUserControlLoad draw each selected object under every
 * array transform and widen the view bounds to match. KillControl unhooks them, and when adding to
 * the document it runs the helper command inside one undo record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Display;
using RhinoGold.RhinoGoldSystem.Content;
using Color = System.Drawing.Color;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Gumballs;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Transform.DynamicArray
{
    /// <summary>
    /// Represents the UI for the Dynamic Array tool
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class UserControlDynamicArray : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Bounding boxes of each selected object's duplicated geometry, rebuilt on every object
        /// selection; stays null until the first one, and ConduitCalculateBoundingBox transforms
        /// each box by every array transform.
        /// </summary>
        private List<BoundingBox> boundingBox = null;
        /// <summary>
        /// Null until both objects and a path curve are present; every handler tests for null
        /// before pushing parameters, so edits made earlier are only picked up when the array is
        /// first built.
        /// </summary>
        private EvroTra.Tools.DynamicArray g_dynamicArray;

        /// <summary>
        /// Start and end gumballs on the path, created in SetConduitGumballs(true); GoOnDragging
        /// reads their T parameters to trim the curve.
        /// </summary>
        GumballOnCurve go_start;
        GumballOnCurve go_end;
        /// <summary>
        /// Rotation gumball in the perpendicular frame at the path start; its Angle is read in
        /// degrees and converted to radians for StartAngle.
        /// </summary>
        GumballRotate1D go_angle;
       
        /// <summary>
        /// Re-entrancy guard for the linked axis boxes: setting one box's Value from another's
        /// handler fires that box's ValueChanged, and this flag makes that nested call return at
        /// once instead of copying back.
        /// </summary>
        bool gettingValues = false;

        
        /// <summary>
        /// Combined mesh built from the SelectGeometryMesh objects and handed to DynamicArray as
        /// MeshToOrient; the constructor receives whatever it holds at the moment the array is
        /// first built.
        /// </summary>
        private Mesh AuxMesh;
        private SelectGeometry SelectGeometry2;
        private SelectGeometry SelectGeometry1;
        private Label label23;
        private NumericUpDown numElements;
        private NumericUpDown numericUpDownStep;
        private Label label2;
        private Label label1;
        private NumericUpDown numericUpDownDistance;
        private GroupPanel groupPanelElevation;
        private NumericUpDown numericUpDownY;
        private Label label5;
        private Label label3;
        private NumericUpDown numericUpDownX;
        private NumericUpDown numericUpDownStepZ;
        private Label label24;
        private ButtonX help;
        private ButtonX buttonXCancel;
        private ButtonX buttonXOK;
        private SelectGeometry SelectGeometryMesh;
        private Label label7;
        private SwitchButton switchButtonOneAxis;
        private GroupPanel groupPanelParameters;
        private GroupPanel groupPanelScalling;
        private RadioButton rdb_gradient;
        private NumericUpDown numericUpDown_Gradient_Elements;
        private RadioButton rdb_fixed;
        private RadioButton cb_align_center;
        private RadioButton cb_align_justify;
        private RadioButton cb_align_left;
        private RadioButton cb_align_right;
        private RadioButton cb_align_bottom;
        private RadioButton cb_align_mid;
        private RadioButton cb_align_top;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private SwitchButton switchButtonMatchToCurveStart;
        private Panel panelMain;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlDynamicArray"/> class.
        /// </summary>
        public UserControlDynamicArray()
            : base(RGLocalization.Common.comDynamicArray)
        {
            // The controls must exist before SetDarkSkin and Localized set their colours and
            // texts.
            InitializeComponent();
            SetDarkSkin();
            Localized();
        }

        private void buttonXHelp_Click(object sender2, EventArgs e2)
        {
            EvroTra.Tools.Help.RunHelp("60");
           
        }
        
        private void SetDarkSkin()
        {
            var skinColor = Color.White;
            // Reads the AppSkin setting, falling back to BasicLight when absent; only DarkSeven
            // switches text to black, and every other scheme keeps white.
            var selectedSkin = (RhinoGoldSkin.SkinSchemes) Rhino.Runtime.Skin.ActiveSkin.Settings.GetEnumValue("AppSkin", RhinoGoldSkin.SkinSchemes.BasicLight);

            if (selectedSkin == RhinoGoldSkin.SkinSchemes.DarkSeven)
                skinColor = Color.Black;
            this.groupPanelParameters.Style.TextColor = skinColor;
            this.groupPanelElevation.Style.TextColor = skinColor;
            this.groupPanelScalling.Style.TextColor = skinColor;

            
            this.label23.ForeColor =skinColor;
            this.label2.ForeColor = skinColor;
            this.label1.ForeColor = skinColor;
            this.label3.ForeColor = skinColor;
            this.label5.ForeColor =skinColor;
            this.label7.ForeColor = skinColor;
            this.label24.ForeColor =skinColor;

            this.cb_align_top.ForeColor = skinColor;
            this.cb_align_center.ForeColor = skinColor;
            this.cb_align_justify.ForeColor = skinColor;
            this.cb_align_mid.ForeColor = skinColor;
            this.cb_align_right.ForeColor =skinColor;
            this.cb_align_left.ForeColor = skinColor;
            this.cb_align_bottom.ForeColor = skinColor;
            this.rdb_gradient.ForeColor = skinColor;
            this.rdb_fixed.ForeColor = skinColor;

        }
        #endregion Constructor
        
        #region Methods
        /// <summary>
        /// Pressing Return reruns the matching ValueChanged handler so the preview refreshes from
        /// the box's current value; every one of those handlers ignores its EventArgs, so passing
        /// null is fine.
        /// </summary>
        private void KeyUp_numElements(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numElements_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDown_Gradient_Elements(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDown_Gradient_Elements_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDownDistance(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDownDistance_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDownStep(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDownStep_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDownX(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDownX_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDownY(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDownY_ValueChanged(sender, null);
        }

        private void KeyUp_numericUpDownStepZ(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericUpDownStepZ_ValueChanged(sender, null);
        }

        /// <summary>
        /// A radio button raises CheckedChanged both when it loses and when it gains the check, so
        /// one click can rebuild the parameters twice; this is harmless because GetParameters reads
        /// every control afresh.
        /// </summary>
        private void cb_align_mid_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Called when [delete geometry].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnDeleteGeometry(object sender, EventArgs e)
        {
            // Wired to SelectGeometryMesh.DeletedGeometry: the orientation mesh becomes a new
            // empty Mesh instead of null, and the array gets that same instance.
            AuxMesh = new Mesh();

            if (g_dynamicArray != null) g_dynamicArray.MeshToOrient = AuxMesh; 
        }

        /// <summary>
        /// Localized the class
        /// </summary>
        private void Localized()
        {
            groupPanelElevation.Text = RGLocalization.Localize.sParameters;
            label23.Text = RGLocalization.Localize.sCopies;
            label2.Text = RGLocalization.Localize.sDistance;
            label1.Text = RGLocalization.Localize.sMove;
            label7.Text = RGLocalization.Localize.sMatch_to_curve_start;
            switchButtonOneAxis.OnText = RGLocalization.Localize.sAll;
            switchButtonOneAxis.OffText = RGLocalization.Localize.sOne_Axis;

            // SetTopic receives the localized tool name.
            SetTopic(RGLocalization.Localize.sDynamicArray);

            //ToolTips
            ToolTip toolhelp = new ToolTip();
            // Delays are in milliseconds: a tip stays up for 5 seconds and appears half a second
            // after hovering or moving between controls.
            toolhelp.ShowAlways = true;
            toolhelp.AutoPopDelay = 5000;
            toolhelp.InitialDelay = 500;
            toolhelp.ReshowDelay = 500;
            toolhelp.SetToolTip(buttonXOK, RGLocalization.Localize.sOK);
            toolhelp.SetToolTip(help, RGLocalization.Localize.sHelp);
            toolhelp.SetToolTip(buttonXCancel, RGLocalization.Localize.sCancel);

            toolhelp.SetToolTip(cb_align_justify, RGLocalization.Localize.sRadioAlignCenter);
            toolhelp.SetToolTip(cb_align_left, RGLocalization.Localize.sRadioAlignJustify);
            toolhelp.SetToolTip(cb_align_center, RGLocalization.Localize.sRadioAlignLeft);
            toolhelp.SetToolTip(cb_align_right, RGLocalization.Localize.sRadioAlignRight);
            toolhelp.SetToolTip(cb_align_top, RGLocalization.Localize.sRadioVAlignBottom);
            toolhelp.SetToolTip(cb_align_mid, RGLocalization.Localize.sRadioVAlignMid);
            toolhelp.SetToolTip(cb_align_bottom, RGLocalization.Localize.sRadioVAlignTop);

        }

        /// <summary>
        /// Handles the Clicked event of the buttonXCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonXCancel_Clicked(object sender, EventArgs e)
        {
            // Passes false so KillControl tears down the preview, gumballs and locks without
            // adding anything to the document.
            KillControl(false);
        }

        /// <summary>
        /// Handles the Clicked event of the buttonXOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonXOK_Clicked(object sender, EventArgs e)
        {
            // Uses the default addToDoc = true, so the array is committed before the control
            // closes.
            KillControl();


        }

        /// <summary>
        /// This box feeds DistanceBetweenObjects in GetParameters.
        /// </summary>
        private void numElements_ValueChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// When switchButtonOneAxis is on (its initial Value is true), editing any one of the three
        /// increment boxes copies the value to the other two. For example, typing 0.5 in this box
        /// sets X and StepZ to 0.5; their handlers see gettingValues and return, so the parameters
        /// are rebuilt only once, here.
        /// </summary>
        private void numericUpDownY_ValueChanged(object sender, EventArgs e)
        {
            if (gettingValues) return;

            if (switchButtonOneAxis.Value)
            {
                // The flag is raised before the two assignments and lowered after them, because
                // each assignment fires a ValueChanged handler synchronously.
                gettingValues = true;
                this.numericUpDownX.Value = this.numericUpDownY.Value;
                this.numericUpDownStepZ.Value = this.numericUpDownY.Value;
                gettingValues = false;
            }

            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownX_ValueChanged(object sender, EventArgs e)
        {
            if (gettingValues) return;

            if (switchButtonOneAxis.Value)
            {
                gettingValues = true;
                this.numericUpDownY.Value = this.numericUpDownX.Value;
                this.numericUpDownStepZ.Value = this.numericUpDownX.Value;
                gettingValues = false;
            }

            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownStepZ_ValueChanged(object sender, EventArgs e)
        {
            if (gettingValues) return;

            if (switchButtonOneAxis.Value)
            {
                gettingValues = true;
                this.numericUpDownY.Value = this.numericUpDownStepZ.Value;
                this.numericUpDownX.Value = this.numericUpDownStepZ.Value;
                gettingValues = false;
            }
             if (g_dynamicArray != null)
                 g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownStep_ValueChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDown_Gradient_Elements_ValueChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownDistance_ValueChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The element count is used only in GradientIncreaseDecrease mode, which GetParameters
        /// selects while rdb_fixed is checked, so the box is enabled only for that choice.
        /// </summary>
        private void rdb_fixed_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown_Gradient_Elements.Enabled = true;
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Turns the element-count box off again when plain gradient is chosen; unchecking
        /// rdb_fixed also fires its own handler, so both run on one click.
        /// </summary>
        private void rdb_gradient_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown_Gradient_Elements.Enabled = false;
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Left alignment disables numElements, the DistanceBetweenObjects input; the right, center
        /// and justify handlers re-enable it. This happens only once the array exists.
        /// </summary>
        private void cb_align_left_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
            {
                g_dynamicArray.Parameters = GetParameters();
                numElements.Enabled = false;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_align_right_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
            {
                g_dynamicArray.Parameters = GetParameters();
                numElements.Enabled = true;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_align_center_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
            {
                g_dynamicArray.Parameters = GetParameters();
                numElements.Enabled = true;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_align_justify_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
            {
                g_dynamicArray.Parameters = GetParameters();
                numElements.Enabled = true;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_align_top_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_align_bottom_CheckedChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// GetParameters reads SelectGeometry2.Flip, so toggling flip on the path selector just
        /// needs a rebuild.
        /// </summary>
        private void SelectGeometry2_OnFlipChanged(object sender, GeometryArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void switchButtonMatchToCurveStart_ValueChanged(object sender, EventArgs e)
        {
            if (g_dynamicArray != null)
                g_dynamicArray.Parameters = GetParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to SelectGeometry2.SelectedGeometry, the path selector. It returns unless at least
        /// one object and a non-null first curve are selected. The first time, it builds the array
        /// with vertical alignment forced to Mid whatever the radios show, and then creates the
        /// gumballs. Later calls only swap the curve and move the gumballs onto it.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (SelectGeometry1.ObjectsID == null || SelectGeometry1.ObjectsID.Count < 1 ||
                SelectGeometry2.Curves == null || SelectGeometry2.Curves.Count < 1 ||
                SelectGeometry2.Curves[0] == null) return;

            DynamicArrayParameters parameters = GetParameters();

            if (parameters == null) return;

            // These parameters are used only when the array is first built, so Mid affects only
            // the initial layout.
            parameters.VAligment = DynamicArrayParameters.VAlign.Mid;
            if (g_dynamicArray == null)
            {
                g_dynamicArray = new EvroTra.Tools.DynamicArray(SelectGeometry1.ObjectsID,SelectGeometry2.Curves[0], AuxMesh, parameters);

                SetConduitGumballs(true);
            }
            else
            {
                Curve curve = SelectGeometry2.Curves[0];

                if (curve != null)
                {
                    g_dynamicArray.Curve = curve;

                    // The start gumball is reset onto the new curve and the end gumball is placed
                    // at its Domain.Max, so the trim range starts out as the whole new path.
                    go_start.SetCurve(curve);
                    go_end.SetCurve(curve, curve.Domain.Max);

                    // The rotation gumball follows the new start point; its plane changes only if
                    // a perpendicular frame can be computed at Domain.Min.
                    go_angle.SetOriginPoint(curve.PointAtStart);
                    Plane PlaneGum;
                    if (curve.PerpendicularFrameAt(curve.Domain.Min, out PlaneGum))
                        go_angle.CurrentPlane = PlaneGum;
                    
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to SelectGeometry1.SelectedGeometry, the objects selector. The bounding boxes are
        /// rebuilt before any guard, so zoom bounds follow the new selection even before a path
        /// exists. Then, as in the path handler, the first complete selection builds the array and
        /// gumballs, and later ones only replace ObjectIDs. It does not redraw.
        /// </summary>
        private void selectGeometry1_SelectedGeometry1(object sender, GeometryArgs e)
        {
            boundingBox = new List<BoundingBox>();

            foreach (var g in SelectGeometry1.RhinoObjects)
            {
                var c = g.DuplicateGeometry();
                // GetBoundingBox(true) asks for a tight box, so the later transformed boxes hug
                // the copies.
                this.boundingBox.Add(c.GetBoundingBox(true));
            }

            if (SelectGeometry1.ObjectsID == null) return;

            if (SelectGeometry2.Curves == null) return;

            if (SelectGeometry1.ObjectsID.Count < 1) return;

            if (SelectGeometry2.Curves.Count < 1) return;

            if (SelectGeometry2.Curves[0] == null) return;
            DynamicArrayParameters parameters = GetParameters();

            if (parameters == null) return;

            if (g_dynamicArray == null)
            {
                g_dynamicArray = new EvroTra.Tools.DynamicArray(SelectGeometry1.ObjectsID, SelectGeometry2.Curves[0], AuxMesh, parameters);

                SetConduitGumballs(true);
            }
            else
            {
                g_dynamicArray.ObjectIDs = SelectGeometry1.ObjectsID;
            }
        }

        /// <summary>
        /// Wired to SelectGeometryMesh.SelectedGeometry. It rebuilds the orientation mesh from
        /// scratch: meshes are appended directly, breps are meshed with Mesh.CreateFromBrep, and
        /// extrusions and surfaces are turned into breps first. Any other object type contributes
        /// nothing. An object whose meshing yields null or no meshes is skipped.
        /// </summary>
        private void SelectGeometryMesh_OnDeleteGeometry(object sender, EventArgs e)
        {
            var geometries = SelectGeometryMesh.RhinoObjects;

            if (geometries == null)
            {
                AuxMesh = new Mesh();
            }
            else
            {
               
                // A new Mesh each time keeps geometry from an earlier selection from piling up in
                // AuxMesh.
                AuxMesh = new Mesh();
                foreach (var rhinoObject in geometries)
                {
                    if (rhinoObject == null) continue;

                    var geometry = rhinoObject.Geometry;

                    if (rhinoObject.ObjectType == ObjectType.Mesh)
                    {
                        var mesh = geometry as Mesh;
                        if (mesh != null) AuxMesh.Append(mesh);
                    }
                    else if (rhinoObject.ObjectType == ObjectType.Brep)
                    {
                        var brep = geometry as Brep;
                        if (brep != null)
                        {
                            var meshes = Mesh.CreateFromBrep(brep);

                            if (meshes == null || meshes.Length < 1)
                                continue;

                            foreach (var meshe in meshes)
                                AuxMesh.Append(meshe);
                        }

                    }
                    else if (rhinoObject.ObjectType == ObjectType.Extrusion)
                    {
                        var extrusion = rhinoObject.Geometry as Extrusion;
                        if (extrusion == null) return;
                        var brep = extrusion.ToBrep();
                        if (brep != null)
                        {
                            var meshes = Mesh.CreateFromBrep(brep);

                            if (meshes == null || meshes.Length < 1)
                                continue;

                            foreach (var meshe in meshes)
                                AuxMesh.Append(meshe);
                        }
                    }
                    else if (rhinoObject.ObjectType == ObjectType.Surface)
                    {
                        var srf = rhinoObject.Geometry as Surface;
                        if (srf == null) return;
                        var brep = srf.ToBrep();
                        if (brep != null)
                        {
                            var meshes = Mesh.CreateFromBrep(brep);

                            if (meshes == null || meshes.Length < 1)
                                continue;

                            foreach (var meshe in meshes)
                                AuxMesh.Append(meshe);
                        }
                    }
                    
                          
                }
              
            }
            // Pushed only if the array exists; otherwise AuxMesh is picked up by the constructor
            // when the array is built.
            if (g_dynamicArray != null) g_dynamicArray.MeshToOrient = AuxMesh;
        }

        private void OnUserControlLoad(object sender, EventArgs e)
        {
            // These pipeline events are static, so the handlers must be removed in KillControl;
            // otherwise they keep this control reachable and drawing after it closes.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += ConduitDraw;
            // The path selector is loaded before the objects selector; each selection event checks
            // for both inputs, so whichever completes the pair builds the array.
            SelectGeometry2.LoadRhinoPreSelectedGeometry(null, true);
            SelectGeometry1.LoadRhinoPreSelectedGeometry(new List<GeometryType> {GeometryType.Curve }, false);




        }

        /// <summary>
        /// Teardown runs in a fixed order: unhook the display handlers, drop the gumballs, dispose
        /// the array and unlock every selector. When addToDoc is true and an array was built, the
        /// selected objects and the array transforms are handed to CommandHelper and its command is
        /// run by script between BeginUndoRecord and EndUndoRecord. base.KillControl runs last in
        /// every case.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= ConduitDraw;

            SetConduitGumballs(false);

            if (g_dynamicArray != null)
                g_dynamicArray.Dispose();

            SelectGeometry2.UnlockObjects();
            SelectGeometry1.UnlockObjects();
            SelectGeometryMesh.UnlockObjects();

            if (addToDoc)
            {
                if (g_dynamicArray !=null)
                {
                    // The undo record groups the scripted command's changes under the localized
                    // tool name, so one undo reverts the whole array.
                    uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sDynamicArray);

                    List<RhinoObject> objs = SelectGeometry1.RhinoObjects;

                    // The command runs only when there is at least one transform and at least one
                    // selected object.
                    if (g_dynamicArray.Transforms != null && g_dynamicArray.Transforms.Count > 0 && objs != null && objs.Count > 0)
                    {
                        CommandHelper.SetObjects(objs);
                        CommandHelper.SetTransforms(g_dynamicArray.Transforms);
                        // In a Rhino script, "!" cancels any running command and "_" selects the
                        // English command name; the trailing space ends the command name.
                        var commandresult = RhinoApp.RunScript("!_" + RGLocalization.Common.comCommandHelper + " ", false);
                    }

                    var undo = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                }
            }
            base.KillControl(addToDoc);


        }

        /// <summary>
        /// With enable true it needs at least one curve; it puts the start gumball at the curve's
        /// Domain.Min and the end gumball at Domain.Max, gives both the shared GoOnDragging
        /// handler, and puts the rotation gumball in the perpendicular frame at the start. With
        /// enable false it disables and releases each gumball, skipping null ones, so calling it
        /// twice is fine.
        /// </summary>
        private void SetConduitGumballs(bool enable)
        {
            if (enable)
            {
                if (SelectGeometry2.Curves.Count < 1) return;
                var c = SelectGeometry2.Curves[0];

                if (c != null)
                {
                    go_start = new GumballOnCurve(c);
                    go_start.T = c.Domain.Min;
                    go_start.OnDragging += GoOnDragging;
                    go_start.Enabled = true;

                    go_end = new GumballOnCurve(c);
                    go_end.T = c.Domain.Max;
                    go_end.OnDragging += GoOnDragging;
                    go_end.Enabled = true;

                    Plane pl;
                    bool ok = c.PerpendicularFrameAt(c.Domain.Min, out pl);

                    go_angle = new GumballRotate1D(pl, false, false);
                    go_angle.OnDragging += Go_angle_OnDragging;
                    go_angle.Enabled = true;
                }
            }
            else
            {
                if (go_start != null)
                {
                    go_start.Enabled = false;
                    go_start = null;
                }

                if (go_end != null)
                {
                    go_end.Enabled = false;
                    go_end = null;
                }

                if (go_angle != null)
                {
                    go_angle.Enabled = false;
                    go_angle = null;
                }
            }
        }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <returns></returns>
        private DynamicArrayParameters GetParameters()
        {
            // A fresh object is built on every call from the current state of the controls, and no
            // shown path returns null. In each radio group the first checked button in the listed
            // order wins; if none is checked, the property keeps its default.
            DynamicArrayParameters p = new DynamicArrayParameters();

            if (this.cb_align_bottom.Checked)
                p.VAligment = DynamicArrayParameters.VAlign.Bottom;
            else if (this.cb_align_mid.Checked)
                p.VAligment = DynamicArrayParameters.VAlign.Mid;
            else if (this.cb_align_top.Checked)
                p.VAligment = DynamicArrayParameters.VAlign.Top;
            
            // justification
            if (this.cb_align_left.Checked)
                p.Alignment = DynamicArrayParameters.Align.Left;
            else if (this.cb_align_center.Checked)
                p.Alignment = DynamicArrayParameters.Align.Center;
            else if (this.cb_align_justify.Checked)
                p.Alignment = DynamicArrayParameters.Align.Justify;
            else if (this.cb_align_right.Checked)
                p.Alignment = DynamicArrayParameters.Align.Right;
            
            // Copies comes from numericUpDownDistance, an integer box limited to 2 through 1000
            // that starts at 2.
            p.Copies = Convert.ToInt32(this.numericUpDownDistance.Value);
            // DistanceBetweenObjects comes from numElements, which has two decimals, ranges from
            // -99999 to 99999 and starts at 1.
            p.DistanceBetweenObjects = Convert.ToDouble(this.numElements.Value);
            // numericUpDownStep feeds both DistanceMoveByNormal here and MoveZ below; its minimum
            // is -100 and, with no Maximum set, its maximum is the NumericUpDown default of 100.
            p.DistanceMoveByNormal = Convert.ToDouble(this.numericUpDownStep.Value);
            // numericUpDownY sits in the column labeled X and feeds IncrementX; numericUpDownX
            // sits under the Y label and feeds IncrementY.
            p.IncrementX = Convert.ToDouble(this.numericUpDownY.Value);
            p.IncrementY = Convert.ToDouble(this.numericUpDownX.Value);
            p.IncrementZ = Convert.ToDouble(this.numericUpDownStepZ.Value);
            // Inverted: with the switch off, which is its initial state, MatchToStart is true.
            p.MatchToStart = !this.switchButtonMatchToCurveStart.Value;
            p.MoveZ = Convert.ToDouble(numericUpDownStep.Value);
            p.Flip = this.SelectGeometry2.Flip;

            // Before the gumballs exist, StartAngle keeps its default; afterwards the gumball's
            // degrees are converted, so 90 becomes about 1.5708.
            if (this.go_angle != null)
                   p.StartAngle = RhinoMath.ToRadians(this.go_angle.Angle);

            // The non-short-circuit | evaluates all three comparisons; any strictly positive
            // increment turns scaling on. For example, increments 0, 0 and 0.2 give
            // GradientIncrease, while 0, 0 and -0.2 give None.
            if (p.IncrementX > 0 | p.IncrementY > 0 | p.IncrementZ > 0)
            {
                p.ScalingMode = DynamicArrayParameters.ScalingModeType.GradientIncrease;

                // With rdb_fixed checked the mode becomes GradientIncreaseDecrease and carries the element count.
                // Otherwise it stays GradientIncrease. rdb_gradient starts checked, so the default is GradientIncrease.
                if (rdb_fixed.Checked)
                {
                    p.ScalingMode = DynamicArrayParameters.ScalingModeType.GradientIncreaseDecrease;
                    // The cast drops any fraction; the box has no decimal places, so it always
                    // holds whole numbers such as its starting 1.
                    p.GradientElments = (int)this.numericUpDown_Gradient_Elements.Value;
                }

            }

            else
                p.ScalingMode = DynamicArrayParameters.ScalingModeType.None;

            return p;
        }

        /// <summary>
        /// Changes only StartAngle on the array's current parameters and assigns them back, so the
        /// rest of the user's settings are kept; this handler does not redraw.
        /// </summary>
        private void Go_angle_OnDragging(object sender, EventArgs e)
        {
            if (g_dynamicArray == null) return;

            var parameters = g_dynamicArray.Parameters;
            parameters.StartAngle = RhinoMath.ToRadians(this.go_angle.Angle);

            g_dynamicArray.Parameters = parameters;

        }
        
        /// <summary>
        /// Trims the originally selected path between the two gumball parameters, whichever order
        /// they are in: start T = 0.8 and end T = 0.2 give the interval [0.2, 0.8]. Trimming always
        /// starts from the selected curve, not the previous trim, so repeated drags don't compound.
        /// Equal parameters would give a zero-length interval, so that case is skipped.
        /// </summary>
        private void GoOnDragging(object sender, EventArgs e)
        {
            if (g_dynamicArray == null) return;

            if (SelectGeometry2.Curves.Count > 1) return;
            var OriginalCurve = SelectGeometry2.Curves[0];

            double T0 = go_start.T;
            double T1 = go_end.T;

            if (Math.Abs(T0 - T1) < double.Epsilon) return;
            Interval domain = T0 < T1 ? new Interval(T0, T1) : new Interval(T1, T0);
            Curve curve = OriginalCurve.Trim(domain);
            g_dynamicArray.Curve = curve;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the CalculateBoundingBox event of the conduit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Rhino.Display.CalculateBoundingBoxEventArgs"/> instance containing the event data.</param>
        public void ConduitCalculateBoundingBox(Object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (g_dynamicArray != null)
            {
                if (g_dynamicArray.MeshToOrient != null)
                    e.IncludeBoundingBox(g_dynamicArray.MeshToOrient.GetBoundingBox(true));

                if (boundingBox != null)
                {
                    foreach (var boundig in boundingBox)
                    {
                        foreach (var transform in g_dynamicArray.Transforms)
                        {
                            // BoundingBox is a struct, so transforming this copy leaves the stored
                            // box untouched for the next transform; the result is the axis-aligned
                            // box around the transformed corners.
                            BoundingBox bbox = boundig;
                            bbox.Transform(transform);

                            e.IncludeBoundingBox(bbox);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Draw event of the conduit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs"/> instance containing the event data.</param>

        public void ConduitDraw(Object sender, DrawEventArgs e)
        {
            // Draws every selected Rhino object once under each array transform after the scene's
            // objects are drawn; nothing is added to the document until KillControl commits.
            if (g_dynamicArray == null) return;

            if (g_dynamicArray.Transforms.Count < 0) return;
            
            if (SelectGeometry1.RhinoObjects.Count < 0) return;
            
            foreach (var objectRhino in SelectGeometry1.RhinoObjects)
                foreach (var transform in g_dynamicArray.Transforms)
                    e.Display.DrawObject(objectRhino, transform);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only on an explicit dispose, then lets
            // the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Microsoft Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicArray));
            this.SelectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.SelectGeometry2 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label23 = new System.Windows.Forms.Label();
            this.numElements = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStep = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownDistance = new System.Windows.Forms.NumericUpDown();
            this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDown_Gradient_Elements = new System.Windows.Forms.NumericUpDown();
            this.rdb_gradient = new System.Windows.Forms.RadioButton();
            this.switchButtonOneAxis = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.rdb_fixed = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStepZ = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownX = new System.Windows.Forms.NumericUpDown();
            this.help = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.SelectGeometryMesh = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label7 = new System.Windows.Forms.Label();
            this.groupPanelElevation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.switchButtonMatchToCurveStart = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelScalling = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.cb_align_top = new System.Windows.Forms.RadioButton();
            this.cb_align_bottom = new System.Windows.Forms.RadioButton();
            this.cb_align_mid = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.cb_align_right = new System.Windows.Forms.RadioButton();
            this.cb_align_center = new System.Windows.Forms.RadioButton();
            this.cb_align_left = new System.Windows.Forms.RadioButton();
            this.cb_align_justify = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistance)).BeginInit();
            this.groupPanelParameters.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gradient_Elements)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).BeginInit();
            this.groupPanelElevation.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupPanelScalling.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectGeometry1
            // 
            this.SelectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometry1.BackgroundImage")));
            this.SelectGeometry1.BailCurve = null;
            this.SelectGeometry1.BaseCurve = null;
            this.SelectGeometry1.ChannelProfile = null;
            this.SelectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometry1.CustomDisplayText = null;
            this.SelectGeometry1.CustomToolTipBottomLeftText = null;
            this.SelectGeometry1.CustomToolTipBottomRightText = null;
            this.SelectGeometry1.CustomToolTipMainText = null;
            this.SelectGeometry1.CustomToolTipTopLeftText = null;
            this.SelectGeometry1.CustomToolTipTopRightText = null;
            this.SelectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectGeometry1.Flash = true;
            this.SelectGeometry1.Flip = false;
            this.SelectGeometry1.GemTemplate = null;
            this.SelectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SelectGeometry1.HideElements = false;
            this.SelectGeometry1.HideMainButton = false;
            this.SelectGeometry1.ImagePath = null;
            this.SelectGeometry1.IsSelecting = false;
            this.SelectGeometry1.LoadDefaultElement = true;
            this.SelectGeometry1.Location = new System.Drawing.Point(4, 5);
            this.SelectGeometry1.LockElements = true;
            this.SelectGeometry1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SelectGeometry1.Material = null;
            this.SelectGeometry1.Name = "SelectGeometry1";
            this.SelectGeometry1.Profile = null;
            this.SelectGeometry1.QuantityInterval = false;
            this.SelectGeometry1.QuantityToSelect = ((uint)(0u));
            this.SelectGeometry1.Required = true;
            this.SelectGeometry1.RhinoMold = false;
            this.SelectGeometry1.SecondRing = null;
            this.SelectGeometry1.ShankCurve = null;
            this.SelectGeometry1.ShowAddButton = false;
            this.SelectGeometry1.ShowFlipButton = false;
            this.SelectGeometry1.ShowTextInViewport = true;
            this.SelectGeometry1.SideCurve = null;
            this.SelectGeometry1.SignetTopCurve = null;
            this.SelectGeometry1.Size = new System.Drawing.Size(82, 69);
            this.SelectGeometry1.SubObjectSelection = true;
            this.SelectGeometry1.TabIndex = 0;
            this.SelectGeometry1.Texture = null;
            this.SelectGeometry1.WorkAsButton = false;
            this.SelectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry1);
            // 
            // SelectGeometry2
            // 
            this.SelectGeometry2.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometry2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometry2.BackgroundImage")));
            this.SelectGeometry2.BailCurve = null;
            this.SelectGeometry2.BaseCurve = null;
            this.SelectGeometry2.ChannelProfile = null;
            this.SelectGeometry2.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometry2.CustomDisplayText = "Path";
            this.SelectGeometry2.CustomToolTipBottomLeftText = null;
            this.SelectGeometry2.CustomToolTipBottomRightText = null;
            this.SelectGeometry2.CustomToolTipMainText = null;
            this.SelectGeometry2.CustomToolTipTopLeftText = null;
            this.SelectGeometry2.CustomToolTipTopRightText = null;
            this.SelectGeometry2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectGeometry2.Flash = true;
            this.SelectGeometry2.Flip = false;
            this.SelectGeometry2.GemTemplate = null;
            this.SelectGeometry2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.SelectGeometry2.HideElements = false;
            this.SelectGeometry2.HideMainButton = false;
            this.SelectGeometry2.ImagePath = null;
            this.SelectGeometry2.IsSelecting = false;
            this.SelectGeometry2.LoadDefaultElement = true;
            this.SelectGeometry2.Location = new System.Drawing.Point(94, 5);
            this.SelectGeometry2.LockElements = true;
            this.SelectGeometry2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SelectGeometry2.Material = null;
            this.SelectGeometry2.Name = "SelectGeometry2";
            this.SelectGeometry2.Profile = null;
            this.SelectGeometry2.QuantityInterval = false;
            this.SelectGeometry2.QuantityToSelect = ((uint)(1u));
            this.SelectGeometry2.Required = true;
            this.SelectGeometry2.RhinoMold = false;
            this.SelectGeometry2.SecondRing = null;
            this.SelectGeometry2.ShankCurve = null;
            this.SelectGeometry2.ShowAddButton = false;
            this.SelectGeometry2.ShowFlipButton = true;
            this.SelectGeometry2.ShowTextInViewport = true;
            this.SelectGeometry2.SideCurve = null;
            this.SelectGeometry2.SignetTopCurve = null;
            this.SelectGeometry2.Size = new System.Drawing.Size(82, 69);
            this.SelectGeometry2.SubObjectSelection = false;
            this.SelectGeometry2.TabIndex = 1;
            this.SelectGeometry2.Texture = null;
            this.SelectGeometry2.WorkAsButton = false;
            this.SelectGeometry2.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry2_OnFlipChanged);
            this.SelectGeometry2.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 20);
            this.label23.TabIndex = 14;
            this.label23.Text = "Copies";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numElements
            // 
            this.numElements.DecimalPlaces = 2;
            this.numElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numElements.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numElements.Location = new System.Drawing.Point(89, 23);
            this.numElements.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numElements.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numElements.Name = "numElements";
            this.numElements.Size = new System.Drawing.Size(80, 20);
            this.numElements.TabIndex = 17;
            this.numElements.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numElements.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numElements.ValueChanged += new System.EventHandler(this.numElements_ValueChanged);
            this.numElements.KeyUp += KeyUp_numElements;
            // 
            // numericUpDownStep
            // 
            this.numericUpDownStep.DecimalPlaces = 2;
            this.numericUpDownStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownStep.Location = new System.Drawing.Point(175, 23);
            this.numericUpDownStep.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownStep.Name = "numericUpDownStep";
            this.numericUpDownStep.Size = new System.Drawing.Size(82, 20);
            this.numericUpDownStep.TabIndex = 16;
            this.numericUpDownStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownStep.ValueChanged += new System.EventHandler(this.numericUpDownStep_ValueChanged);
            this.numericUpDownStep.KeyUp += KeyUp_numericUpDownStep;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(89, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "Distance";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(175, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 20);
            this.label1.TabIndex = 12;
            this.label1.Text = "Move";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownDistance
            // 
            this.numericUpDownDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownDistance.Location = new System.Drawing.Point(3, 23);
            this.numericUpDownDistance.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDistance.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownDistance.Name = "numericUpDownDistance";
            this.numericUpDownDistance.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDistance.TabIndex = 18;
            this.numericUpDownDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDistance.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownDistance.ValueChanged += new System.EventHandler(this.numericUpDownDistance_ValueChanged);
            this.numericUpDownDistance.KeyUp += KeyUp_numericUpDownDistance;
            // 
            // groupPanelParameters
            // 
            this.groupPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelParameters.Controls.Add(this.tableLayoutPanel2);
            this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelParameters.DrawTitleBox = false;
            this.groupPanelParameters.Location = new System.Drawing.Point(3, 246);
            this.groupPanelParameters.Name = "groupPanelParameters";
            this.groupPanelParameters.Size = new System.Drawing.Size(272, 130);
            this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelParameters.Style.BackColorGradientAngle = 90;
            this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderBottomWidth = 1;
            this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderLeftWidth = 1;
            this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderRightWidth = 1;
            this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderTopWidth = 1;
            this.groupPanelParameters.Style.CornerDiameter = 4;
            this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelParameters.TabIndex = 30;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(266, 124);
            this.tableLayoutPanel2.TabIndex = 95;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.numericUpDown_Gradient_Elements, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.rdb_gradient, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.switchButtonOneAxis, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdb_fixed, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(260, 68);
            this.tableLayoutPanel4.TabIndex = 96;
            // 
            // numericUpDown_Gradient_Elements
            // 
            this.numericUpDown_Gradient_Elements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_Gradient_Elements.Location = new System.Drawing.Point(133, 37);
            this.numericUpDown_Gradient_Elements.Name = "numericUpDown_Gradient_Elements";
            this.numericUpDown_Gradient_Elements.Size = new System.Drawing.Size(124, 20);
            this.numericUpDown_Gradient_Elements.TabIndex = 99;
            this.numericUpDown_Gradient_Elements.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Gradient_Elements.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Gradient_Elements.ValueChanged += new System.EventHandler(this.numericUpDown_Gradient_Elements_ValueChanged);
            this.numericUpDown_Gradient_Elements.KeyUp += KeyUp_numericUpDown_Gradient_Elements;
            // 
            // rdb_gradient
            // 
            this.rdb_gradient.BackColor = System.Drawing.Color.Transparent;
            this.rdb_gradient.Checked = true;
            this.rdb_gradient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdb_gradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.rdb_gradient.Image = ((System.Drawing.Image)(resources.GetObject("rdb_gradient.Image")));
            this.rdb_gradient.Location = new System.Drawing.Point(3, 3);
            this.rdb_gradient.Name = "rdb_gradient";
            this.rdb_gradient.Size = new System.Drawing.Size(124, 28);
            this.rdb_gradient.TabIndex = 97;
            this.rdb_gradient.TabStop = true;
            this.rdb_gradient.UseVisualStyleBackColor = false;
            this.rdb_gradient.CheckedChanged += new System.EventHandler(this.rdb_gradient_CheckedChanged);
            // 
            // switchButtonOneAxis
            // 
            this.switchButtonOneAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonOneAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonOneAxis.Location = new System.Drawing.Point(133, 7);
            this.switchButtonOneAxis.Name = "switchButtonOneAxis";
            this.switchButtonOneAxis.OffText = "One Axis";
            this.switchButtonOneAxis.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.switchButtonOneAxis.OnText = "All";
            this.switchButtonOneAxis.Size = new System.Drawing.Size(65, 20);
            this.switchButtonOneAxis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonOneAxis.TabIndex = 96;
            this.switchButtonOneAxis.Value = true;
            this.switchButtonOneAxis.ValueObject = "Y";
            // 
            // rdb_fixed
            // 
            this.rdb_fixed.BackColor = System.Drawing.Color.Transparent;
            this.rdb_fixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdb_fixed.Image = ((System.Drawing.Image)(resources.GetObject("rdb_fixed.Image")));
            this.rdb_fixed.Location = new System.Drawing.Point(3, 37);
            this.rdb_fixed.Name = "rdb_fixed";
            this.rdb_fixed.Size = new System.Drawing.Size(124, 28);
            this.rdb_fixed.TabIndex = 98;
            this.rdb_fixed.UseVisualStyleBackColor = false;
            this.rdb_fixed.CheckedChanged += new System.EventHandler(this.rdb_fixed_CheckedChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownY, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownStepZ, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownX, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(260, 44);
            this.tableLayoutPanel5.TabIndex = 94;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(3, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 20);
            this.label24.TabIndex = 8;
            this.label24.Text = "X";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(89, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "Y";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(175, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "Z";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownY
            // 
            this.numericUpDownY.DecimalPlaces = 3;
            this.numericUpDownY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownY.Location = new System.Drawing.Point(3, 23);
            this.numericUpDownY.Name = "numericUpDownY";
            this.numericUpDownY.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownY.TabIndex = 12;
            this.numericUpDownY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownY.ValueChanged += new System.EventHandler(this.numericUpDownY_ValueChanged);
            this.numericUpDownY.KeyUp += KeyUp_numericUpDownY;
            // 
            // numericUpDownStepZ
            // 
            this.numericUpDownStepZ.DecimalPlaces = 3;
            this.numericUpDownStepZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownStepZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownStepZ.Location = new System.Drawing.Point(175, 23);
            this.numericUpDownStepZ.Name = "numericUpDownStepZ";
            this.numericUpDownStepZ.Size = new System.Drawing.Size(82, 20);
            this.numericUpDownStepZ.TabIndex = 11;
            this.numericUpDownStepZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownStepZ.ValueChanged += new System.EventHandler(this.numericUpDownStepZ_ValueChanged);
            this.numericUpDownStepZ.KeyUp += KeyUp_numericUpDownStepZ;
            // 
            // numericUpDownX
            // 
            this.numericUpDownX.DecimalPlaces = 3;
            this.numericUpDownX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownX.Location = new System.Drawing.Point(89, 23);
            this.numericUpDownX.Name = "numericUpDownX";
            this.numericUpDownX.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownX.TabIndex = 10;
            this.numericUpDownX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownX.ValueChanged += new System.EventHandler(this.numericUpDownX_ValueChanged);
            this.numericUpDownX.KeyUp += KeyUp_numericUpDownX;
            // 
            // help
            // 
            this.help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.help.Image = ((System.Drawing.Image)(resources.GetObject("help.Image")));
            this.help.Location = new System.Drawing.Point(70, 3);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(28, 30);
            this.help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.help.TabIndex = 93;
            this.help.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonXCancel.Image")));
            this.buttonXCancel.Location = new System.Drawing.Point(37, 3);
            this.buttonXCancel.Name = "buttonXCancel";
            this.buttonXCancel.Size = new System.Drawing.Size(28, 30);
            this.buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCancel.TabIndex = 92;
            this.buttonXCancel.Click += new System.EventHandler(this.buttonXCancel_Clicked);
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonXOK.Image")));
            this.buttonXOK.Location = new System.Drawing.Point(3, 3);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(28, 30);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 91;
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Clicked);
            // 
            // SelectGeometryMesh
            // 
            this.SelectGeometryMesh.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometryMesh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometryMesh.BackgroundImage")));
            this.SelectGeometryMesh.BailCurve = null;
            this.SelectGeometryMesh.BaseCurve = null;
            this.SelectGeometryMesh.ChannelProfile = null;
            this.SelectGeometryMesh.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometryMesh.CustomDisplayText = null;
            this.SelectGeometryMesh.CustomToolTipBottomLeftText = null;
            this.SelectGeometryMesh.CustomToolTipBottomRightText = null;
            this.SelectGeometryMesh.CustomToolTipMainText = null;
            this.SelectGeometryMesh.CustomToolTipTopLeftText = null;
            this.SelectGeometryMesh.CustomToolTipTopRightText = null;
            this.SelectGeometryMesh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectGeometryMesh.Flash = true;
            this.SelectGeometryMesh.Flip = false;
            this.SelectGeometryMesh.GemTemplate = null;
            this.SelectGeometryMesh.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SelectGeometryMesh.HideElements = false;
            this.SelectGeometryMesh.HideMainButton = false;
            this.SelectGeometryMesh.ImagePath = null;
            this.SelectGeometryMesh.IsSelecting = false;
            this.SelectGeometryMesh.LoadDefaultElement = true;
            this.SelectGeometryMesh.Location = new System.Drawing.Point(184, 5);
            this.SelectGeometryMesh.LockElements = true;
            this.SelectGeometryMesh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SelectGeometryMesh.Material = null;
            this.SelectGeometryMesh.Name = "SelectGeometryMesh";
            this.SelectGeometryMesh.Profile = null;
            this.SelectGeometryMesh.QuantityInterval = false;
            this.SelectGeometryMesh.QuantityToSelect = ((uint)(0u));
            this.SelectGeometryMesh.Required = false;
            this.SelectGeometryMesh.RhinoMold = false;
            this.SelectGeometryMesh.SecondRing = null;
            this.SelectGeometryMesh.ShankCurve = null;
            this.SelectGeometryMesh.ShowAddButton = false;
            this.SelectGeometryMesh.ShowFlipButton = false;
            this.SelectGeometryMesh.ShowTextInViewport = true;
            this.SelectGeometryMesh.SideCurve = null;
            this.SelectGeometryMesh.SignetTopCurve = null;
            this.SelectGeometryMesh.Size = new System.Drawing.Size(84, 69);
            this.SelectGeometryMesh.SubObjectSelection = false;
            this.SelectGeometryMesh.TabIndex = 94;
            this.SelectGeometryMesh.Texture = null;
            this.SelectGeometryMesh.WorkAsButton = false;
            this.SelectGeometryMesh.DeletedGeometry += new System.EventHandler(this.OnDeleteGeometry);
            this.SelectGeometryMesh.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryMesh_OnDeleteGeometry);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 25);
            this.label7.TabIndex = 96;
            this.label7.Text = "Match to curve start";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPanelElevation
            // 
            this.groupPanelElevation.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelElevation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelElevation.Controls.Add(this.tableLayoutPanel3);
            this.groupPanelElevation.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelElevation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelElevation.Location = new System.Drawing.Point(3, 88);
            this.groupPanelElevation.Name = "groupPanelElevation";
            this.groupPanelElevation.Size = new System.Drawing.Size(272, 102);
            this.groupPanelElevation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelElevation.Style.BackColorGradientAngle = 90;
            this.groupPanelElevation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelElevation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelElevation.Style.BorderBottomWidth = 1;
            this.groupPanelElevation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelElevation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelElevation.Style.BorderLeftWidth = 1;
            this.groupPanelElevation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelElevation.Style.BorderRightWidth = 1;
            this.groupPanelElevation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelElevation.Style.BorderTopWidth = 1;
            this.groupPanelElevation.Style.CornerDiameter = 4;
            this.groupPanelElevation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelElevation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelElevation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelElevation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelElevation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelElevation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelElevation.TabIndex = 97;
            this.groupPanelElevation.Text = "Parameters";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(266, 81);
            this.tableLayoutPanel3.TabIndex = 95;
            // 
            // switchButtonMatchToCurveStart
            // 
            this.switchButtonMatchToCurveStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonMatchToCurveStart.Location = new System.Drawing.Point(133, 3);
            this.switchButtonMatchToCurveStart.MaximumSize = new System.Drawing.Size(59, 19);
            this.switchButtonMatchToCurveStart.MinimumSize = new System.Drawing.Size(59, 19);
            this.switchButtonMatchToCurveStart.Name = "switchButtonMatchToCurveStart";
            this.switchButtonMatchToCurveStart.Size = new System.Drawing.Size(59, 19);
            this.switchButtonMatchToCurveStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonMatchToCurveStart.TabIndex = 97;
            this.switchButtonMatchToCurveStart.ValueChanged += new System.EventHandler(this.switchButtonMatchToCurveStart_ValueChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.switchButtonMatchToCurveStart, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(260, 25);
            this.tableLayoutPanel7.TabIndex = 96;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel8.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownDistance, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownStep, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.numElements, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(260, 44);
            this.tableLayoutPanel8.TabIndex = 94;
            // 
            // groupPanelScalling
            // 
            this.groupPanelScalling.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelScalling.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelScalling.Controls.Add(this.tableLayoutPanel10);
            this.groupPanelScalling.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelScalling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelScalling.DrawTitleBox = false;
            this.groupPanelScalling.Location = new System.Drawing.Point(3, 196);
            this.groupPanelScalling.Name = "groupPanelScalling";
            this.groupPanelScalling.Size = new System.Drawing.Size(272, 44);
            this.groupPanelScalling.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelScalling.Style.BackColorGradientAngle = 90;
            this.groupPanelScalling.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelScalling.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScalling.Style.BorderBottomWidth = 1;
            this.groupPanelScalling.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelScalling.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScalling.Style.BorderLeftWidth = 1;
            this.groupPanelScalling.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScalling.Style.BorderRightWidth = 1;
            this.groupPanelScalling.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScalling.Style.BorderTopWidth = 1;
            this.groupPanelScalling.Style.CornerDiameter = 4;
            this.groupPanelScalling.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelScalling.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelScalling.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelScalling.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelScalling.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScalling.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScalling.TabIndex = 98;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(266, 38);
            this.tableLayoutPanel10.TabIndex = 94;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Controls.Add(this.cb_align_top, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.cb_align_bottom, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cb_align_mid, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(136, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(127, 32);
            this.tableLayoutPanel6.TabIndex = 96;
            // 
            // cb_align_top
            // 
            this.cb_align_top.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_top.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_top.Image")));
            this.cb_align_top.Location = new System.Drawing.Point(87, 3);
            this.cb_align_top.Name = "cb_align_top";
            this.cb_align_top.Size = new System.Drawing.Size(37, 26);
            this.cb_align_top.TabIndex = 105;
            this.cb_align_top.UseVisualStyleBackColor = true;
            this.cb_align_top.CheckedChanged += new System.EventHandler(this.cb_align_top_CheckedChanged);
            // 
            // cb_align_bottom
            // 
            this.cb_align_bottom.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_bottom.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_bottom.Image")));
            this.cb_align_bottom.Location = new System.Drawing.Point(3, 3);
            this.cb_align_bottom.Name = "cb_align_bottom";
            this.cb_align_bottom.Size = new System.Drawing.Size(36, 26);
            this.cb_align_bottom.TabIndex = 103;
            this.cb_align_bottom.UseVisualStyleBackColor = true;
            this.cb_align_bottom.CheckedChanged += new System.EventHandler(this.cb_align_bottom_CheckedChanged);
            // 
            // cb_align_mid
            // 
            this.cb_align_mid.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_mid.Checked = true;
            this.cb_align_mid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_mid.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_mid.Image")));
            this.cb_align_mid.Location = new System.Drawing.Point(45, 3);
            this.cb_align_mid.Name = "cb_align_mid";
            this.cb_align_mid.Size = new System.Drawing.Size(36, 26);
            this.cb_align_mid.TabIndex = 104;
            this.cb_align_mid.TabStop = true;
            this.cb_align_mid.UseVisualStyleBackColor = true;
            this.cb_align_mid.CheckedChanged += new System.EventHandler(this.cb_align_mid_CheckedChanged);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.Controls.Add(this.cb_align_right, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.cb_align_center, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.cb_align_left, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.cb_align_justify, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(127, 32);
            this.tableLayoutPanel11.TabIndex = 95;
            // 
            // cb_align_right
            // 
            this.cb_align_right.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_right.AutoSize = true;
            this.cb_align_right.BackColor = System.Drawing.Color.Transparent;
            this.cb_align_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_right.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_right.Image")));
            this.cb_align_right.Location = new System.Drawing.Point(96, 3);
            this.cb_align_right.Name = "cb_align_right";
            this.cb_align_right.Size = new System.Drawing.Size(28, 26);
            this.cb_align_right.TabIndex = 102;
            this.cb_align_right.TabStop = true;
            this.cb_align_right.UseVisualStyleBackColor = false;
            this.cb_align_right.CheckedChanged += new System.EventHandler(this.cb_align_right_CheckedChanged);
            // 
            // cb_align_center
            // 
            this.cb_align_center.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_center.AutoSize = true;
            this.cb_align_center.BackColor = System.Drawing.Color.Transparent;
            this.cb_align_center.Checked = true;
            this.cb_align_center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_center.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_center.Image")));
            this.cb_align_center.Location = new System.Drawing.Point(3, 3);
            this.cb_align_center.Name = "cb_align_center";
            this.cb_align_center.Size = new System.Drawing.Size(25, 26);
            this.cb_align_center.TabIndex = 100;
            this.cb_align_center.TabStop = true;
            this.cb_align_center.UseVisualStyleBackColor = false;
            this.cb_align_center.CheckedChanged += new System.EventHandler(this.cb_align_center_CheckedChanged);
            // 
            // cb_align_left
            // 
            this.cb_align_left.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_left.AutoSize = true;
            this.cb_align_left.BackColor = System.Drawing.Color.Transparent;
            this.cb_align_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_left.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_left.Image")));
            this.cb_align_left.Location = new System.Drawing.Point(65, 3);
            this.cb_align_left.Name = "cb_align_left";
            this.cb_align_left.Size = new System.Drawing.Size(25, 26);
            this.cb_align_left.TabIndex = 103;
            this.cb_align_left.TabStop = true;
            this.cb_align_left.UseVisualStyleBackColor = false;
            this.cb_align_left.CheckedChanged += new System.EventHandler(this.cb_align_left_CheckedChanged);
            // 
            // cb_align_justify
            // 
            this.cb_align_justify.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_align_justify.AutoSize = true;
            this.cb_align_justify.BackColor = System.Drawing.Color.Transparent;
            this.cb_align_justify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_align_justify.Image = ((System.Drawing.Image)(resources.GetObject("cb_align_justify.Image")));
            this.cb_align_justify.Location = new System.Drawing.Point(34, 3);
            this.cb_align_justify.Name = "cb_align_justify";
            this.cb_align_justify.Size = new System.Drawing.Size(25, 26);
            this.cb_align_justify.TabIndex = 101;
            this.cb_align_justify.TabStop = true;
            this.cb_align_justify.UseVisualStyleBackColor = false;
            this.cb_align_justify.CheckedChanged += new System.EventHandler(this.cb_align_justify_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelScalling, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelElevation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelParameters, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(278, 379);
            this.tableLayoutPanel1.TabIndex = 99;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Controls.Add(this.SelectGeometry1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.SelectGeometry2, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.SelectGeometryMesh, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(272, 79);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.buttonXOK);
            this.panel1.Controls.Add(this.help);
            this.panel1.Controls.Add(this.buttonXCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 404);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 39);
            this.panel1.TabIndex = 99;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.tableLayoutPanel1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain.Location = new System.Drawing.Point(0, 19);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(278, 385);
            this.panelMain.TabIndex = 100;
            // 
            // UserControlDynamicArray
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelMain);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UserControlDynamicArray";
            this.Size = new System.Drawing.Size(278, 560);
            this.Load += new System.EventHandler(this.OnUserControlLoad);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistance)).EndInit();
            this.groupPanelParameters.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gradient_Elements)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).EndInit();
            this.groupPanelElevation.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.groupPanelScalling.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);


            }

        #endregion Microsoft Windows Form Designer generated code
    }
    #endregion Methods
}
