/*
 * Moves each chosen object along the normal of one reference object, with a one-dimensional
 * gumball per object to preview and edit how far it moves. Once the first selector holds at least
 * one object and the second exactly one, BuildObjectsToMove pairs each object with a
 * MoveObjectsByNormal and a Gumball1D at the same list index. Gumball drags, the distance box and
 * the flip button then write distances into both lists, and the display pipeline draws each object
 * with its mover's transform. Document geometry is transformed only in KillControl, which commits
 * every move in one undo record or, on cancel, discards them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;
using ButtonX = DevComponents.DotNetBar.ButtonX;
using LabelX = DevComponents.DotNetBar.LabelX;

namespace RhinoGold.Comandos.Transform.MoveNormalToSurface
{
    public class UserControlMoveNormalToSurface : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Kept parallel to _movers: the gumball at index i drives the mover at index i, and
        /// increment mode in gumb1d_OnDragging finds a mover by the dragged gumball's index. Both
        /// lists must be filled and cleared together.
        /// </summary>
        private readonly List<Gumball1D> _gumball1D;
        private readonly List<MoveObjectsByNormal> _movers;
        /// <summary>
        /// Ids from the first selector, kept so they can be shown again before the list is replaced
        /// or the panel closes, because UpdateRhinoObjects may have hidden them.
        /// </summary>
        private List<Guid> _objectsToMove;
        private Guid _objectToUseAsReference;
        /// <summary>
        /// Set when KillControl starts; after that, selection events no longer rebuild the movers.
        /// </summary>
        private bool _quitMethod;
        /// <summary>
        /// Last distance written during a drag; gumb_OnChange copies it into nudMove.
        /// </summary>
        private double _step;
        private IContainer components = null;
        #region Controles Generados del Constructor

        private ButtonX buttonX1;
        private ButtonX buttonX3;
        private ButtonX btnEsc;
        private GroupPanel groupPanel1;
        private SwitchButton sbApplyToGroup;
        private Label lblApplyToGroup;
        private SwitchButton sbGlobalDistance;
        private Label lblGlobalDistance;
        private SwitchButton sbShowOriginal;
        private SwitchButton sbDeleteOriginal;
        private Label lblDeleteOriginal;
        private SelectGeometry selectGeometry1;
        private SelectGeometry selectGeometry2;
        private LabelX lblObjectsToMove;
        private LabelX lblReferenceObject;
        private Label lblShowOriginalObject;
        private Label label1;
        private NumericUpDown nudMove;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel1;

        public UserControlMoveNormalToSurface()
        {
            InitializeComponent();

            lblObjectsToMove.Text = Localize.sObjects_To_Move;
            lblReferenceObject.Text = Localize.sReference;
            groupPanel1.Text = Localize.sOptions;
            lblDeleteOriginal.Text = Localize.sDelete_Original;
            lblShowOriginalObject.Text = Localize.sShow_Original;
            lblApplyToGroup.Text = Localize.sApply_to_All;
            lblGlobalDistance.Text = Localize.sApply_by;
            label1.Text = Localize.sDistance;
            // When sbGlobalDistance is on, a drag shifts every object by the same change; when it
            // is off, every object gets the dragged distance.
            sbGlobalDistance.OnText = Localize.sIncrement;
            sbGlobalDistance.OffText = Localize.sDistance;
            _movers = new List<MoveObjectsByNormal>();
            _objectsToMove = new List<Guid>();
            ControlHelper.ApplyStyle(lblDeleteOriginal);
            ControlHelper.ApplyStyle(lblGlobalDistance);
            ControlHelper.ApplyStyle(lblApplyToGroup);
            ControlHelper.ApplyStyle(label1);
            ControlHelper.ApplyStyle(lblShowOriginalObject);
            ControlHelper.ApplyStyle(lblObjectsToMove);
            ControlHelper.ApplyStyle(lblReferenceObject);
            ControlHelper.ApplyStyle(groupPanel1);
            SetTopic(Localize.sMovebynormal);
            var tt = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tt.SetToolTip(buttonX3, Localize.sOK);
            tt.SetToolTip(buttonX1, Localize.sHelp);
            tt.SetToolTip(btnEsc, Localize.sCancel);

            _gumball1D = new List<Gumball1D>();
        }

        #endregion

        /// <summary>
        /// The addToDoc argument chooses commit (OK) or discard (Esc). In both cases the originals
        /// are shown, the preview hooks are removed and the gumballs are disabled before the base
        /// teardown.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            selectGeometry1.UnlockObjects();
            selectGeometry2.UnlockObjects();
            _quitMethod = true;
            if (_movers != null)
                if (_movers.Count > 0)
                {
                    var moves = new List<MoveObjectsByNormal>(_movers);

                    // Originals hidden by UpdateRhinoObjects become visible again on both OK and
                    // cancel.
                    foreach (var move in moves)
                        RhinoDoc.ActiveDoc.Objects.Show(move.ObjectToMoveID, true);

                    if (addToDoc)
                    {
                        // All transforms share one undo record, so one undo reverts the whole
                        // move.
                        var idx = RhinoDoc.ActiveDoc.BeginUndoRecord(Common.comMoveNormalToSurface);

                        foreach (var move in moves)
                            RhinoDoc.ActiveDoc.Objects.Transform(move.ObjectToMoveID, move.Tranform, sbDeleteOriginal.Value);

                        var v = RhinoDoc.ActiveDoc.EndUndoRecord(idx);
                    }
                }

            // These handlers are attached in the Load handler. Without this removal the pipeline
            // would keep drawing the movers after the panel closes.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            foreach (var gumb in _gumball1D) gumb.Enabled = false;

            base.KillControl(addToDoc);
        }

        private void UserControlMoveNormalToSurface_Load(object sender, EventArgs e)
        {
            // Attaches the preview drawing for the life of the panel; KillControl detaches it.
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;

            selectGeometry1.LoadRhinoPreSelectedGeometry(null, false);
        }

        private void SelectGeometry1_SelectedGeometry(object sender, EventArgs e)
        {
            if (_quitMethod)
                return;

            BuildObjectsToMove();
        }

        private void SelectGeometry2_SelectedGeometry(object sender, EventArgs e)
        {
            if (_quitMethod)
                return;

            BuildObjectsToMove();
        }

        private void SbApplyToGroup_ValueChanged(object sender, EventArgs e)
        {
            UpdateRhinoObjects();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }


        private void BtnEsc_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void BuildObjectsToMove()
        {
            // Rebuilding needs one or more objects to move and exactly one reference. Until both
            // selectors are filled, the previous movers and gumballs stay as they were.
            if (selectGeometry1.ObjectsID.Count < 1 || selectGeometry2.ObjectsID.Count != 1)
                return;

            // Shows the old objects again before the list is replaced. An object that drops out of
            // the selection would otherwise stay hidden.
            if (_objectsToMove != null)
                if (_objectsToMove.Count > 0)
                    foreach (var id in _objectsToMove)
                        RhinoDoc.ActiveDoc.Objects.Show(id, true);

            _objectsToMove = selectGeometry1.ObjectsID;
            _objectToUseAsReference = selectGeometry2.ObjectsID[0];

            // Unhooks the old gumballs before the lists are cleared, so a stale handle can no
            // longer drive the new movers.
            if (_gumball1D != null)
                if (_gumball1D.Count > 0)
                    foreach (var gu in _gumball1D)
                    {
                        gu.OnDragging -= gumb1d_OnDragging;
                        gu.Enabled = false;
                    }

            if (_movers != null)
                _movers.Clear();

            if (_gumball1D != null)
                _gumball1D.Clear();

            // A single vector is reused for all objects; GetClosestPointOnSurface writes each
            // object's normal into it by reference before it is read below.
            var normal = new Vector3d();
            foreach (var thisid in _objectsToMove)
            {
                var mover = new MoveObjectsByNormal(thisid, _objectToUseAsReference);
                if (_movers != null)
                    _movers.Add(mover);

                var cp = mover.GetClosestPointOnSurface(ref normal);
                var objtomovepoint = mover.GetCenterObectToMove();
                var d = cp.DistanceTo(objtomovepoint);
                // A zero distance becomes 0.1. For example, an object whose center lies on the
                // surface gets a gumball starting 0.1 along the normal instead of a zero-length
                // handle.
                if (Math.Abs(d - 0) < double.Epsilon)
                    d = 0.1;

                // The gumball's plane sits at the closest point with the surface normal as its
                // axis, so its Distance measures movement along that normal.
                var gumb = new Gumball1D(new Plane(cp, normal), Gumball1D.Gumball1DMode.Distance)
                {
                    Enabled = true,
                    Distance = d
                };
                gumb.OnDragging += gumb1d_OnDragging;
                gumb.OnChange += gumb_OnChange;
                if (_gumball1D != null)
                    _gumball1D.Add(gumb);
            }

            UpdateRhinoObjects();
        }


        private void gumb_OnChange(object sender, EventArgs e)
        {
            // The box shows the distance from the last drag. It is set without raising
            // nudMove_ValueChanged, so the distances the drag gave each mover and handle are kept.
            nudMove.ValueChanged -= nudMove_ValueChanged;
            nudMove.Value = Math.Max(nudMove.Minimum, Math.Min(nudMove.Maximum, Convert.ToDecimal(_step)));
            nudMove.ValueChanged += nudMove_ValueChanged;
        }

        /// <summary>
        /// The sbApplyToGroup switch sits in the row labelled by lblShowOriginalObject. When it is
        /// off, the originals are hidden so only the preview shows. When it is on, they stay
        /// visible.
        /// </summary>
        private void UpdateRhinoObjects()
        {
            if (_objectsToMove.Count > 0)
            {
                if (!sbApplyToGroup.Value)
                {
                    foreach (var obejctid in _objectsToMove)
                    {
                        var obejct = obejctid;
                        RhinoDoc.ActiveDoc.Objects.Hide(obejct, true);
                    }
                }
                else
                {
                    foreach (var obejctid in _objectsToMove)
                    {
                        var obejct = obejctid;
                        RhinoDoc.ActiveDoc.Objects.Show(obejct, true);
                    }
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Whether a drag spreads to all objects comes from sbShowOriginal, which sits in the row
        /// labelled by lblApplyToGroup.
        /// </summary>
        private void gumb1d_OnDragging(object sender, EventArgs e)
        {
            var gb = sender as Gumball1D;
            var apply = sbShowOriginal.Value;
            // The equality test means only Shift held alone flips the spread setting for this
            // drag; Shift together with Ctrl does not.
            if (ModifierKeys == Keys.Shift)
                apply = !apply;

            double val = 0;

            if (apply)
            {
                // Distance mode gives every mover and every gumball the dragged gumball's
                // distance.
                if (!sbGlobalDistance.Value)
                {
                    foreach (var move in _movers)
                        if (gb != null)
                        {
                            var dst = gb.Distance;

                            move.DistanceToMove = dst;
                            val = dst;
                        }

                    foreach (var gb2 in _gumball1D)
                        if (gb != null)
                        {
                            var dst = gb.Distance;

                            if (gb2 != null)
                                if (Math.Abs(gb2.Distance - dst) > double.Epsilon)
                                {
                                    gb2.Distance = dst;
                                    val = dst;
                                }
                        }
                }
                else
                {
                    // Increment mode adds the dragged gumball's change to every mover. Example:
                    // movers at 2 and 5, gumball 0 dragged to 3, delta 1. The movers become 3 and
                    // 6, and gumball 1 moves from 5 to 6. The dragged gumball is skipped because
                    // it already holds its value.
                    var idxgb = _gumball1D.IndexOf(gb);
                    if (idxgb < 0 || idxgb >= _movers.Count)
                        return;
                    if (gb != null)
                    {
                        var delta = gb.Distance - _movers[idxgb].DistanceToMove;
                        foreach (var move in _movers)
                        {
                            var dst = move.DistanceToMove + delta;
                            move.DistanceToMove = dst;
                            val = dst;
                        }

                        foreach (var t in _gumball1D)
                            if (t != gb)
                            {
                                var dst = t.Distance + delta;
                                t.Distance = dst;
                                val = dst;
                            }
                    }
                }
            }
            else
            {
                // Without spreading, only the mover paired with the dragged gumball changes.
                var idxgb = _gumball1D.IndexOf(gb);
                if (gb != null) _movers[idxgb].DistanceToMove = gb.Distance;
            }

            // _step receives the last distance written in the branches above; gumb_OnChange later
            // shows it in the box.
            _step = val;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Previews each object at its mover's current transform without changing the document.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_movers.Count > 0)
                using (var mover = _movers.GetEnumerator())
                {
                    while (mover.MoveNext())
                        if (mover.Current != null)
                        {
                            var ro = mover.Current.GetRhinoObjectToMove();
                            var t = mover.Current.Tranform;
                            if (ro != null)
                                e.Display.DrawObject(ro, t);
                        }
                }
        }

        /// <summary>
        /// Adds each moved object's transformed bounding box to the scene bounds, so previews moved
        /// away from the originals fall inside the view's clipping range.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_movers.Count > 0)
                using (var mover = _movers.GetEnumerator())
                {
                    while (mover.MoveNext())
                        if (mover.Current != null)
                        {
                            var ro = mover.Current.GetRhinoObjectToMove();
                            if (ro != null)
                            {
                                // The box is taken from the untransformed geometry and then
                                // transformed, matching what PostDrawObjects draws.
                                var bbox = ro.Geometry.GetBoundingBox(true);
                                bbox.Transform(mover.Current.Tranform);
                                e.IncludeBoundingBox(bbox);
                            }
                        }
                }
        }


        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("304050");
        }

        /// <summary>
        /// This handler is wired to selectGeometry2, the reference selector. Every gumball is
        /// flipped and every mover's Flip is toggled together, so handles and preview keep pointing
        /// the same way.
        /// </summary>
        private void selectGeometry1_OnFlipChanged(object sender, GeometryArgs e)
        {
            if (_movers == null)
                return;
            if (_movers.Count < 1)
                return;
            if (_gumball1D == null)
                return;
            if (_gumball1D.Count < 1)
                return;

            foreach (var gumb in _gumball1D)
                gumb.Flip();

            foreach (var move in _movers) move.Flip = !move.Flip;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The box sets an absolute distance for every object in either mode and ignores the
        /// increment setting.
        /// </summary>
        private void nudMove_ValueChanged(object sender, EventArgs e)
        {
            if (_movers == null || _movers.Count < 1)
                return;

            foreach (var move in _movers)
                move.DistanceToMove = Convert.ToDouble(nudMove.Value);

            foreach (var gum in _gumball1D)
                gum.Distance = Convert.ToDouble(nudMove.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to a mouse click on selectGeometry1 (and its twin below to selectGeometry2). Both
        /// show the objects to move again, so hidden originals are visible while the selection is
        /// changed.
        /// </summary>
        private void SbDeleteOriginal_MouseDown(object sender, MouseEventArgs e)
        {
            if (_objectsToMove != null)
                if (_objectsToMove.Count > 0)
                    foreach (var obj in _objectsToMove)
                        RhinoDoc.ActiveDoc.Objects.Show(obj, true);
        }

        private void SbShowOriginal_MouseDown(object sender, MouseEventArgs e)
        {
            if (_objectsToMove != null)
                if (_objectsToMove.Count > 0)
                    foreach (var obj in _objectsToMove)
                        RhinoDoc.ActiveDoc.Objects.Show(obj, true);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout places each switch in column 1 beside the label in column 0 of the same row of
        /// tableLayoutPanel3. sbApplyToGroup sits next to the show-original label, and
        /// sbShowOriginal next to the apply-to-all label.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlMoveNormalToSurface));
            lblReferenceObject = new LabelX();
            lblObjectsToMove = new LabelX();
            groupPanel1 = new GroupPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblDeleteOriginal = new Label();
            label1 = new Label();
            nudMove = new NumericUpDown();
            sbDeleteOriginal = new SwitchButton();
            lblShowOriginalObject = new Label();
            lblGlobalDistance = new Label();
            sbGlobalDistance = new SwitchButton();
            sbApplyToGroup = new SwitchButton();
            lblApplyToGroup = new Label();
            sbShowOriginal = new SwitchButton();
            buttonX1 = new ButtonX();
            btnEsc = new ButtonX();
            buttonX3 = new ButtonX();
            selectGeometry2 = new SelectGeometry();
            selectGeometry1 = new SelectGeometry();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel1 = new Panel();
            groupPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudMove).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lblReferenceObject
            // 
            lblReferenceObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblReferenceObject.Dock = DockStyle.Fill;
            lblReferenceObject.Location = new System.Drawing.Point(562, 3);
            lblReferenceObject.Name = "lblReferenceObject";
            lblReferenceObject.Size = new System.Drawing.Size(554, 14);
            lblReferenceObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            lblReferenceObject.TabIndex = 103;
            lblReferenceObject.Text = "Reference Object";
            lblReferenceObject.WordWrap = true;
            // 
            // lblObjectsToMove
            // 
            lblObjectsToMove.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblObjectsToMove.Dock = DockStyle.Fill;
            lblObjectsToMove.Location = new System.Drawing.Point(3, 3);
            lblObjectsToMove.Name = "lblObjectsToMove";
            lblObjectsToMove.Size = new System.Drawing.Size(553, 14);
            lblObjectsToMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            lblObjectsToMove.TabIndex = 102;
            lblObjectsToMove.Text = @"Objects to move normal to surface";
            lblObjectsToMove.WordWrap = true;
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(tableLayoutPanel3);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = DockStyle.Fill;
            groupPanel1.Location = new System.Drawing.Point(3, 112);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(1119, 192);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 99;
            groupPanel1.Text = "Options";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(lblDeleteOriginal, 0, 0);
            tableLayoutPanel3.Controls.Add(label1, 0, 4);
            tableLayoutPanel3.Controls.Add(nudMove, 1, 4);
            tableLayoutPanel3.Controls.Add(sbDeleteOriginal, 1, 0);
            tableLayoutPanel3.Controls.Add(lblShowOriginalObject, 0, 1);
            tableLayoutPanel3.Controls.Add(lblGlobalDistance, 0, 3);
            tableLayoutPanel3.Controls.Add(sbGlobalDistance, 1, 3);
            tableLayoutPanel3.Controls.Add(sbApplyToGroup, 1, 1);
            tableLayoutPanel3.Controls.Add(lblApplyToGroup, 0, 2);
            tableLayoutPanel3.Controls.Add(sbShowOriginal, 1, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1113, 171);
            tableLayoutPanel3.TabIndex = 16;
            // 
            // lblDeleteOriginal
            // 
            lblDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            lblDeleteOriginal.Dock = DockStyle.Fill;
            lblDeleteOriginal.Location = new System.Drawing.Point(3, 0);
            lblDeleteOriginal.Name = "lblDeleteOriginal";
            lblDeleteOriginal.Size = new System.Drawing.Size(550, 34);
            lblDeleteOriginal.TabIndex = 9;
            lblDeleteOriginal.Text = "Delete original ";
            lblDeleteOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Dock = DockStyle.Fill;
            label1.Location = new System.Drawing.Point(3, 136);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(550, 35);
            label1.TabIndex = 15;
            label1.Text = "Distance";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudMove
            // 
            nudMove.DecimalPlaces = 1;
            nudMove.Dock = DockStyle.Fill;
            nudMove.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudMove.Location = new System.Drawing.Point(559, 142);
            nudMove.Margin = new Padding(3, 6, 3, 3);
            nudMove.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            nudMove.Name = "nudMove";
            nudMove.Size = new System.Drawing.Size(551, 20);
            nudMove.TabIndex = 14;
            nudMove.TextAlign = HorizontalAlignment.Center;
            nudMove.ValueChanged += nudMove_ValueChanged;
            // 
            // sbDeleteOriginal
            // 
            sbDeleteOriginal.Anchor = AnchorStyles.Left;
            sbDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            sbDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sbDeleteOriginal.Location = new System.Drawing.Point(559, 7);
            sbDeleteOriginal.Name = "sbDeleteOriginal";
            sbDeleteOriginal.Size = new System.Drawing.Size(110, 20);
            sbDeleteOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            sbDeleteOriginal.TabIndex = 8;
            sbDeleteOriginal.Value = true;
            sbDeleteOriginal.ValueObject = "Y";
            // 
            // lblShowOriginalObject
            // 
            lblShowOriginalObject.BackColor = System.Drawing.Color.Transparent;
            lblShowOriginalObject.Dock = DockStyle.Fill;
            lblShowOriginalObject.Location = new System.Drawing.Point(3, 34);
            lblShowOriginalObject.Name = "lblShowOriginalObject";
            lblShowOriginalObject.Size = new System.Drawing.Size(550, 34);
            lblShowOriginalObject.TabIndex = 7;
            lblShowOriginalObject.Text = "Show original";
            lblShowOriginalObject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGlobalDistance
            // 
            lblGlobalDistance.BackColor = System.Drawing.Color.Transparent;
            lblGlobalDistance.Dock = DockStyle.Fill;
            lblGlobalDistance.Location = new System.Drawing.Point(3, 102);
            lblGlobalDistance.Name = "lblGlobalDistance";
            lblGlobalDistance.Size = new System.Drawing.Size(550, 34);
            lblGlobalDistance.TabIndex = 13;
            lblGlobalDistance.Text = "Apply by";
            lblGlobalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbGlobalDistance
            // 
            sbGlobalDistance.Anchor = AnchorStyles.Left;
            sbGlobalDistance.BackColor = System.Drawing.Color.Transparent;
            sbGlobalDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sbGlobalDistance.Location = new System.Drawing.Point(559, 109);
            sbGlobalDistance.Name = "sbGlobalDistance";
            sbGlobalDistance.OffBackColor = System.Drawing.Color.FromArgb(185, 157, 170);
            sbGlobalDistance.OffText = "Distance";
            sbGlobalDistance.OnBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            sbGlobalDistance.OnText = "Increment";
            sbGlobalDistance.Size = new System.Drawing.Size(110, 20);
            sbGlobalDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            sbGlobalDistance.TabIndex = 12;
            sbGlobalDistance.Value = true;
            sbGlobalDistance.ValueObject = "Y";
            // 
            // sbApplyToGroup
            // 
            sbApplyToGroup.Anchor = AnchorStyles.Left;
            sbApplyToGroup.BackColor = System.Drawing.Color.Transparent;
            sbApplyToGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sbApplyToGroup.Location = new System.Drawing.Point(559, 41);
            sbApplyToGroup.Name = "sbApplyToGroup";
            sbApplyToGroup.Size = new System.Drawing.Size(110, 20);
            sbApplyToGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            sbApplyToGroup.TabIndex = 6;
            sbApplyToGroup.ValueChanged += new System.EventHandler(SbApplyToGroup_ValueChanged);
            // 
            // lblApplyToGroup
            // 
            lblApplyToGroup.BackColor = System.Drawing.Color.Transparent;
            lblApplyToGroup.Dock = DockStyle.Fill;
            lblApplyToGroup.Location = new System.Drawing.Point(3, 68);
            lblApplyToGroup.Name = "lblApplyToGroup";
            lblApplyToGroup.Size = new System.Drawing.Size(550, 34);
            lblApplyToGroup.TabIndex = 11;
            lblApplyToGroup.Text = "Apply to all";
            lblApplyToGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbShowOriginal
            // 
            sbShowOriginal.Anchor = AnchorStyles.Left;
            sbShowOriginal.BackColor = System.Drawing.Color.Transparent;
            sbShowOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            sbShowOriginal.Location = new System.Drawing.Point(559, 75);
            sbShowOriginal.Name = "sbShowOriginal";
            sbShowOriginal.Size = new System.Drawing.Size(110, 20);
            sbShowOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            sbShowOriginal.TabIndex = 10;
            sbShowOriginal.Value = true;
            sbShowOriginal.ValueObject = "Y";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            buttonX1.Location = new System.Drawing.Point(70, 3);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(28, 30);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            buttonX1.TabIndex = 96;
            buttonX1.Click += new System.EventHandler(btnHelp_Click);
            // 
            // btnEsc
            // 
            btnEsc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnEsc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnEsc.Image = ((System.Drawing.Image)(resources.GetObject("btnEsc.Image")));
            btnEsc.Location = new System.Drawing.Point(37, 3);
            btnEsc.Name = "btnEsc";
            btnEsc.Size = new System.Drawing.Size(28, 30);
            btnEsc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            btnEsc.TabIndex = 95;
            btnEsc.Click += new System.EventHandler(BtnEsc_Click);
            // 
            // buttonX3
            // 
            buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX3.Image = ((System.Drawing.Image)(resources.GetObject("buttonX3.Image")));
            buttonX3.Location = new System.Drawing.Point(3, 3);
            buttonX3.Name = "buttonX3";
            buttonX3.Size = new System.Drawing.Size(28, 30);
            buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            buttonX3.TabIndex = 94;
            buttonX3.Click += new System.EventHandler(BtnOK_Click);
            // 
            // selectGeometry2
            // 
            selectGeometry2.BackColor = System.Drawing.Color.Transparent;
            selectGeometry2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry2.BackgroundImage")));
            selectGeometry2.BailCurve = null;
            selectGeometry2.BaseCurve = null;
            selectGeometry2.ChannelProfile = null;
            selectGeometry2.CurveType = CurveType.Any;
            selectGeometry2.CustomDisplayText = null;
            selectGeometry2.CustomToolTipBottomLeftText = null;
            selectGeometry2.CustomToolTipBottomRightText = null;
            selectGeometry2.CustomToolTipMainText = null;
            selectGeometry2.CustomToolTipTopLeftText = null;
            selectGeometry2.CustomToolTipTopRightText = null;
            selectGeometry2.Dock = DockStyle.Fill;
            selectGeometry2.Flash = true;
            selectGeometry2.Flip = false;
            selectGeometry2.GemTemplate = null;
            selectGeometry2.GeometryType = GeometryType.Any;
            selectGeometry2.HideElements = false;
            selectGeometry2.HideMainButton = false;
            selectGeometry2.ImagePath = null;
            selectGeometry2.IsSelecting = false;
            selectGeometry2.LoadDefaultElement = true;
            selectGeometry2.Location = new System.Drawing.Point(563, 24);
            selectGeometry2.LockElements = true;
            selectGeometry2.Margin = new Padding(4);
            selectGeometry2.Material = null;
            selectGeometry2.Name = "selectGeometry2";
            selectGeometry2.Profile = null;
            selectGeometry2.QuantityInterval = false;
            selectGeometry2.QuantityToSelect = 1;
            selectGeometry2.Required = true;
            selectGeometry2.RhinoMold = false;
            selectGeometry2.SecondRing = null;
            selectGeometry2.ShankCurve = null;
            selectGeometry2.ShowFlipButton = true;
            selectGeometry2.ShowTextInViewport = true;
            selectGeometry2.SideCurve = null;
            selectGeometry2.SignetTopCurve = null;
            selectGeometry2.Size = new System.Drawing.Size(552, 75);
            selectGeometry2.SubObjectSelection = false;
            selectGeometry2.TabIndex = 1;
            selectGeometry2.Texture = null;
            selectGeometry2.WorkAsButton = false;
            selectGeometry2.SelectedGeometry += SelectGeometry2_SelectedGeometry;
            selectGeometry2.OnFlipChanged += new System.EventHandler<GeometryArgs>(this.selectGeometry1_OnFlipChanged);
            selectGeometry2.MouseClick += new MouseEventHandler(SbShowOriginal_MouseDown);
            // 
            // selectGeometry1
            // 
            selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            selectGeometry1.BailCurve = null;
            selectGeometry1.BaseCurve = null;
            selectGeometry1.ChannelProfile = null;
            selectGeometry1.CurveType = CurveType.Any;
            selectGeometry1.CustomDisplayText = null;
            selectGeometry1.CustomToolTipBottomLeftText = null;
            selectGeometry1.CustomToolTipBottomRightText = null;
            selectGeometry1.CustomToolTipMainText = null;
            selectGeometry1.CustomToolTipTopLeftText = null;
            selectGeometry1.CustomToolTipTopRightText = null;
            selectGeometry1.Dock = DockStyle.Fill;
            selectGeometry1.Flash = true;
            selectGeometry1.Flip = false;
            selectGeometry1.GemTemplate = null;
            selectGeometry1.GeometryType = GeometryType.Any;
            selectGeometry1.HideElements = false;
            selectGeometry1.HideMainButton = false;
            selectGeometry1.ImagePath = null;
            selectGeometry1.IsSelecting = false;
            selectGeometry1.LoadDefaultElement = true;
            selectGeometry1.Location = new System.Drawing.Point(4, 24);
            selectGeometry1.LockElements = true;
            selectGeometry1.Margin = new Padding(4);
            selectGeometry1.Material = null;
            selectGeometry1.Name = "selectGeometry1";
            selectGeometry1.Profile = null;
            selectGeometry1.QuantityInterval = false;
            selectGeometry1.QuantityToSelect = 0u;
            selectGeometry1.Required = true;
            selectGeometry1.RhinoMold = false;
            selectGeometry1.SecondRing = null;
            selectGeometry1.ShankCurve = null;
            selectGeometry1.ShowFlipButton = false;
            selectGeometry1.ShowTextInViewport = true;
            selectGeometry1.SideCurve = null;
            selectGeometry1.SignetTopCurve = null;
            selectGeometry1.Size = new System.Drawing.Size(551, 75);
            selectGeometry1.SubObjectSelection = false;
            selectGeometry1.TabIndex = 0;
            selectGeometry1.Texture = null;
            selectGeometry1.WorkAsButton = false;
            selectGeometry1.SelectedGeometry += SelectGeometry1_SelectedGeometry;
            selectGeometry1.MouseClick += new MouseEventHandler(SbDeleteOriginal_MouseDown);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(groupPanel1, 0, 1);
            tableLayoutPanel1.Controls.Add(panel1, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 109F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 198F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1125, 802);
            tableLayoutPanel1.TabIndex = 104;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(lblObjectsToMove, 0, 0);
            tableLayoutPanel2.Controls.Add(lblReferenceObject, 1, 0);
            tableLayoutPanel2.Controls.Add(selectGeometry2, 1, 1);
            tableLayoutPanel2.Controls.Add(selectGeometry1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1119, 103);
            tableLayoutPanel2.TabIndex = 105;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonX3);
            panel1.Controls.Add(btnEsc);
            panel1.Controls.Add(buttonX1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 310);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1119, 489);
            panel1.TabIndex = 106;
            // 
            // UserControlMoveNormalToSurface
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(4);
            Name = "UserControlMoveNormalToSurface";
            Size = new System.Drawing.Size(1125, 821);
            Load += new System.EventHandler(UserControlMoveNormalToSurface_Load);
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            groupPanel1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudMove).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
