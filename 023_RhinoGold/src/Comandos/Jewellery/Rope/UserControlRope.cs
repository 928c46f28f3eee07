/*
 * Lets the user pick curves and a metal material, builds a rope brep along each curve from three
 * numeric inputs, and draws the results as a viewport preview until OK or Cancel. The
 * parameterless constructor creates new rope objects on OK, while the guid-list constructor edits
 * existing ones. In edit mode the control hides each existing rope, loads its mother curve, and
 * replaces the rope in place on OK. The curve, id, preview and edited-id lists are parallel and
 * indexed together by position. Load must run before any recompute because it creates the curve
 * lists, and KillControl removes the display handlers that Load adds.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Icons;
using RGLocalization;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry.Rope;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra;
using static EvroTra.Kernel;
using RhinoGold.IXVANOR;
using Rhino.Display;
#endregion


namespace RhinoGold.Comandos.Jewellery.Rope
{
	/// <summary>
	/// Summary description for UserControlRope.
	/// </summary>
	public class UserControlRope : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Set only by the guid-list constructor; switches Load and KillControl between editing
		/// existing ropes and creating new ones.
		/// </summary>
		private readonly bool modify;
        /// <summary>
        /// Ids passed in for editing; left null in create mode and read only when modify is true.
        /// </summary>
        private readonly List<Guid> ropeids;
        /// <summary>
        /// Preview breps, one per entry of listshankcurves in the same order, with null for a curve
        /// whose computation failed; rebuilt on every CreateRope.
        /// </summary>
        private List<Brep> ListBoardRope;
        private RhinoGoldMaterial Material;
        /// <summary>
        /// Kept index-aligned with listshankids: curve i belongs to the object with id i, which
        /// becomes the rope's mother id on commit.
        /// </summary>
        private List<Curve> listshankcurves;
        private List<Guid> listshankids;
        /// <summary>
        /// Ids of the ropes actually loaded in edit mode, at the same index as their curves, so
        /// KillControl can replace rope i with preview i.
        /// </summary>
        private readonly List<Guid> editedropeids = new List<Guid>();
        /// <summary>
        /// Material the draw handler uses for the preview breps.
        /// </summary>
        private DisplayMaterial displaymaterial;

        #region Constructor
        public UserControlRope() : base(Common.comRope)
        {
            InitializeComponent();
            SetControls();
            SetLanguage();
        }

        /// <summary>
        /// ropeids is stored before InitializeComponent so Load sees it.
        /// </summary>
        public UserControlRope(List<Guid> guids) : base(Common.comRope)
        {
            ropeids = guids;
            modify = true;
            InitializeComponent();
            SetControls();
            SetLanguage();
        }

        #endregion

        #region SetControls
        void SetControls()
        {
            ThemeColors.SetForegroundColor(groupPanelPointLocation);
        }

        #endregion

        #region EventHandlers

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void ButtonHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Common.comHelpURL);
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Enter forces a recompute even when the value has not changed, because ValueChanged does
        /// not fire in that case.
        /// </summary>
        private void NumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                UpdateRope(sender, null);
        }

        private void UpdateRope(object sender, EventArgs e)
        {
            CreateRope();
        }

        private void OnSelectGeometry(object sender, EventArgs e)
        {
            var select = sender as SelectGeometry;
            if (select == null) return;
            // An empty selection keeps the previous curves, but the rope is still recomputed from
            // them.
            if (select.CurvesID.Any())
            {
                listshankids = select.CurvesID;
                listshankcurves = select.Curves;
            }

            CreateRope();
        }

        private void OnSelectGeometry2(object sender, EventArgs e)
        {
            // Updates both the material committed on OK and the material used for the preview.
            Material = selectMaterial.Material;
            displaymaterial = selectMaterial.Material.GetDisplayMaterial();
        }

        private void User_Control_View_Layout_Load(object sender, EventArgs e)
        {
            // The handlers stay attached until KillControl removes them.
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitDraw;
            // These lists must exist before CreateRope, which iterates them.
            listshankids= new List<Guid>();
            listshankcurves=new List<Curve>();
            if (!modify)
            {
                selectCurves.LoadRhinoPreSelectedGeometry(null, true);
                Material = selectMaterial.Material;
            }
            else
            {
                selectCurves.Enabled = false;
                var first = true;
                foreach (var id in ropeids)
                {
                    var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
                    // Ids that are not ropes or lack a curve mother are skipped and never enter
                    // the parallel lists.
                    if (!(obj is RopeObject))continue;

                    var robj = obj as RopeObject;
                    if (robj == null)continue;

                    var motherid = robj.GetMotherID();
                    if (motherid == Guid.Empty) continue;

                    var mother = RhinoDoc.ActiveDoc.Objects.Find(motherid);

                    if (mother == null || mother.ObjectType != ObjectType.Curve)
                        continue;

                    // A copy is taken so the preview works on its own curve rather than the
                    // document's geometry.
                    listshankcurves.Add((mother.Geometry as Curve).DuplicateCurve());
                    listshankids.Add(robj.GetMotherID());
                    editedropeids.Add(robj.Id);
                    // The original rope is hidden so the preview is not drawn over it; KillControl
                    // shows it again.
                    RhinoDoc.ActiveDoc.Objects.Hide(robj.Id, true);
                   
                    // Only the first loaded rope seeds the controls, so editing ropes with 3 and 5
                    // threads shows 3 and commits 3 for both. Setting these values fires
                    // ValueChanged, so CreateRope also runs during the loop.
                    if (!first) continue;

                    first = false;
                    selectCurves.SetCurveIDs(listshankids);
                    numericUpDownThreadDiameter.Value = (decimal)robj.Parameters.ThreadDiameter;
                    numericUpDownThreads.Value = (decimal)robj.Parameters.Threads;
                    numericUpDownTurnsxmm.Value = (decimal)robj.Parameters.TurnsxMm;
                    var mat = RhinoDoc.ActiveDoc.Materials[robj.Attributes.MaterialIndex];
                    // The library material is restored only when the document material carries
                    // this key; otherwise Material keeps the selector's value.
                    if (mat.UserDictionary.ContainsKey("RhinoGoldUNIQUE_ID"))
                    {
                        LibraryMaterial.GetMaterialFromId(mat.UserDictionary.GetGuid("RhinoGoldUNIQUE_ID"), out var m);
                        selectMaterial.Material = m;
                        Material = m;
                    }
                }
                CreateRope();
            }

            displaymaterial = selectMaterial.Material.GetDisplayMaterial();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region KillControl
        /// <summary>
        /// Hidden ropes are shown first, so a cancelled edit leaves them visible and unchanged; on
        /// OK, Replace swaps their geometry under the same ids.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            selectCurves?.UnlockObjects();
            if (modify)
            {
                foreach (var id in ropeids)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);
            }

            if(addToDoc)
            {
                // This template is applied only to newly added ropes, placing them on the current
                // layer with the chosen material.
                var otempl = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(Material, true),
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex //Save Object to curret Layer
                };
                // All additions and replacements go into one undo record, so a single undo reverts
                // them together.
                var index = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRope);

                for (var i = 0; i < listshankcurves.Count; i++)
                {
                    // A failed preview is skipped, so with three curves where the second fails,
                    // only the first and third are committed.
                    if (i >= ListBoardRope.Count || ListBoardRope[i] == null || listshankids == null || i >= listshankids.Count)
                        continue;
               
                    // Parameters are read from the controls at commit time and are the same for
                    // every curve.
                    var par = new RopeParametersV2((int)numericUpDownThreads.Value, (double)numericUpDownThreadDiameter.Value, (double)numericUpDownTurnsxmm.Value);
                    var obj = new RopeObject(par, ListBoardRope[i], listshankids[i]);

                    if (modify)
                    {
                        // In edit mode, curves beyond the count of editedropeids are not
                        // committed.
                        if (i < editedropeids.Count)
                        {
                            var objref = new ObjRef(editedropeids[i]);
                            RhinoDoc.ActiveDoc.Objects.Replace(objref, obj);
                        }
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj, obj.BrepGeometry);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, otempl, true);//Copy Template in New Element

                    }
                }
                
                RhinoDoc.ActiveDoc.EndUndoRecord(index);
            }
            // Cleanup runs on both OK and Cancel; the pipeline handlers are removed so the preview
            // stops drawing.
            selectCurves?.Dispose();
            selectMaterial.Dispose();
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDraw;
            base.KillControl(addToDoc);
        }
        #endregion

        #region Methods
        private void CreateRope()
        {
            // The preview list is rebuilt from scratch. A curve whose computation fails is
            // reported and kept as a null entry, so this list stays aligned with the curve list.
            ListBoardRope=new List<Brep>();
            // The control values are read once, so every curve in a pass uses the same parameters.
            var threads = (int) numericUpDownThreads.Value;
            var turnsxmm = (double)numericUpDownTurnsxmm.Value;
            var threadDiameter = (double) numericUpDownThreadDiameter.Value;
            foreach (var curve in listshankcurves)
            {               
                var refparam = new RopeParametersV2(threads, threadDiameter, turnsxmm);
                var board = EvroTra.Geometry.Rope.Rope.Compute(curve, refparam);
                if (board == null)
                {
                    // One dialog appears per failing curve, so three failures show three messages.
                    MessageBox.Show(Localize.sThe_result_is_invalid__Please_try_to_change_the_values_, Localize.AplicationTitle);
                    ListBoardRope.Add(null);
                    continue;
                }

                ListBoardRope.Add(board);
            }
            // The redraw makes the display handlers pick up the new list.
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        private void SetLanguage()
        {
            SetTopic(Localize.sRope);
            groupPanelPointLocation.Text = Localize.sParameters;

            // The tooltips label the icon boxes next to each numeric field.
            var toolTip1 = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip1.SetToolTip(okbtn, Localize.sOK);
            toolTip1.SetToolTip(helpbtn, Localize.sHelp);
            toolTip1.SetToolTip(cancelbtn, Localize.sCancel);
            toolTip1.SetToolTip(pictureBox2, Localize.sPitch);
            toolTip1.SetToolTip(pictureBox4, Localize.sThreads);
            toolTip1.SetToolTip(pictureBox1, Localize.sThead_Diam_);
        }

        /// <summary>
        /// Extends the view bounds by the non-null previews so that drawing them is not clipped.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (ListBoardRope == null || ListBoardRope.Count <= 0)
                return;

            GeometryDrawer.CalculateBoundingBox(ListBoardRope.Where(b => b != null).ToList(), e);
        }

        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            if (ListBoardRope == null || ListBoardRope.Count <= 0)
                return;

            // Null entries from failed curves are filtered out before drawing.
            GeometryDrawer.DrawObjects(ListBoardRope.Where(b => b != null).ToList(), e, displaymaterial);
        }
        #endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The decimal arrays encode thread diameter with default 0.3, minimum 0.01 and step 0.1,
		/// turns with default 0.20 and minimum 0.01, and threads with default 3 and minimum 1. Each
		/// ValueChanged handler is attached after its Value is set, so these defaults do not
		/// trigger CreateRope.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRope));
			this.groupPanelPointLocation = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.numericUpDownThreadDiameter = new System.Windows.Forms.NumericUpDown();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.numericUpDownTurnsxmm = new System.Windows.Forms.NumericUpDown();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.numericUpDownThreads = new System.Windows.Forms.NumericUpDown();
			this.helpbtn = new DevComponents.DotNetBar.ButtonX();
			this.cancelbtn = new DevComponents.DotNetBar.ButtonX();
			this.okbtn = new DevComponents.DotNetBar.ButtonX();
			this.selectCurves = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.selectMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupPanelPointLocation.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreadDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnsxmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPanelPointLocation
			// 
			this.groupPanelPointLocation.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelPointLocation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelPointLocation.Controls.Add(this.tableLayoutPanel4);
			this.groupPanelPointLocation.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelPointLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelPointLocation.Location = new System.Drawing.Point(3, 91);
			this.groupPanelPointLocation.Name = "groupPanelPointLocation";
			this.groupPanelPointLocation.Size = new System.Drawing.Size(1168, 135);
			// 
			// 
			// 
			this.groupPanelPointLocation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelPointLocation.Style.BackColorGradientAngle = 90;
			this.groupPanelPointLocation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelPointLocation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPointLocation.Style.BorderBottomWidth = 1;
			this.groupPanelPointLocation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelPointLocation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPointLocation.Style.BorderLeftWidth = 1;
			this.groupPanelPointLocation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPointLocation.Style.BorderRightWidth = 1;
			this.groupPanelPointLocation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPointLocation.Style.BorderTopWidth = 1;
			this.groupPanelPointLocation.Style.CornerDiameter = 4;
			this.groupPanelPointLocation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelPointLocation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelPointLocation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelPointLocation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupPanelPointLocation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanelPointLocation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelPointLocation.TabIndex = 91;
			this.groupPanelPointLocation.Text = "Rope Parameters";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.pictureBox1, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownThreadDiameter, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.pictureBox2, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownTurnsxmm, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.pictureBox4, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownThreads, 1, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 3;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(1162, 114);
			this.tableLayoutPanel4.TabIndex = 90;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 79);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 92;
			this.pictureBox1.TabStop = false;
			// 
			// numericUpDownThreadDiameter
			// 
			this.numericUpDownThreadDiameter.DecimalPlaces = 2;
			this.numericUpDownThreadDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownThreadDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownThreadDiameter.Location = new System.Drawing.Point(41, 86);
			this.numericUpDownThreadDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericUpDownThreadDiameter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDownThreadDiameter.Name = "numericUpDownThreadDiameter";
			this.numericUpDownThreadDiameter.Size = new System.Drawing.Size(1118, 20);
			this.numericUpDownThreadDiameter.TabIndex = 97;
			this.numericUpDownThreadDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownThreadDiameter.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
			this.numericUpDownThreadDiameter.ValueChanged += new System.EventHandler(this.UpdateRope);
			this.numericUpDownThreadDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownKeyUp);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(3, 41);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 91;
			this.pictureBox2.TabStop = false;
			// 
			// numericUpDownTurnsxmm
			// 
			this.numericUpDownTurnsxmm.DecimalPlaces = 2;
			this.numericUpDownTurnsxmm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownTurnsxmm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownTurnsxmm.Location = new System.Drawing.Point(41, 48);
			this.numericUpDownTurnsxmm.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericUpDownTurnsxmm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDownTurnsxmm.Name = "numericUpDownTurnsxmm";
			this.numericUpDownTurnsxmm.Size = new System.Drawing.Size(1118, 20);
			this.numericUpDownTurnsxmm.TabIndex = 95;
			this.numericUpDownTurnsxmm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownTurnsxmm.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
			this.numericUpDownTurnsxmm.ValueChanged += new System.EventHandler(this.UpdateRope);
			this.numericUpDownTurnsxmm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownKeyUp);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(3, 3);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 90;
			this.pictureBox4.TabStop = false;
			// 
			// numericUpDownThreads
			// 
			this.numericUpDownThreads.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownThreads.Location = new System.Drawing.Point(41, 10);
			this.numericUpDownThreads.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericUpDownThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownThreads.Name = "numericUpDownThreads";
			this.numericUpDownThreads.Size = new System.Drawing.Size(1118, 20);
			this.numericUpDownThreads.TabIndex = 93;
			this.numericUpDownThreads.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownThreads.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericUpDownThreads.ValueChanged += new System.EventHandler(this.UpdateRope);
			this.numericUpDownThreads.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownKeyUp);
			// 
			// helpbtn
			// 
			this.helpbtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.helpbtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.helpbtn.Image = ((System.Drawing.Image)(resources.GetObject("helpbtn.Image")));
			this.helpbtn.Location = new System.Drawing.Point(73, 3);
			this.helpbtn.Name = "helpbtn";
			this.helpbtn.Size = new System.Drawing.Size(28, 30);
			this.helpbtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.helpbtn.TabIndex = 89;
			this.helpbtn.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// cancelbtn
			// 
			this.cancelbtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cancelbtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.cancelbtn.Image = ((System.Drawing.Image)(resources.GetObject("cancelbtn.Image")));
			this.cancelbtn.Location = new System.Drawing.Point(38, 3);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(28, 30);
			this.cancelbtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cancelbtn.TabIndex = 88;
			this.cancelbtn.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// okbtn
			// 
			this.okbtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.okbtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.okbtn.Image = ((System.Drawing.Image)(resources.GetObject("okbtn.Image")));
			this.okbtn.Location = new System.Drawing.Point(3, 3);
			this.okbtn.Name = "okbtn";
			this.okbtn.Size = new System.Drawing.Size(28, 30);
			this.okbtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.okbtn.TabIndex = 87;
			this.okbtn.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// selectCurves
			// 
			this.selectCurves.BackColor = System.Drawing.Color.Transparent;
			this.selectCurves.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectCurves.BackgroundImage")));
			this.selectCurves.BailCurve = null;
			this.selectCurves.BaseCurve = null;
			this.selectCurves.ChannelProfile = null;
			this.selectCurves.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectCurves.CustomDisplayText = null;
			this.selectCurves.CustomToolTipBottomLeftText = null;
			this.selectCurves.CustomToolTipBottomRightText = null;
			this.selectCurves.CustomToolTipMainText = null;
			this.selectCurves.CustomToolTipTopLeftText = null;
			this.selectCurves.CustomToolTipTopRightText = null;
			this.selectCurves.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectCurves.Flash = true;
			this.selectCurves.Flip = false;
			this.selectCurves.GemTemplate = null;
			this.selectCurves.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this.selectCurves.HideElements = false;
			this.selectCurves.HideMainButton = false;
			this.selectCurves.ImagePath = null;
			this.selectCurves.IsSelecting = false;
			this.selectCurves.LoadDefaultElement = true;
			this.selectCurves.Location = new System.Drawing.Point(3, 3);
			this.selectCurves.LockElements = true;
			this.selectCurves.Material = null;
			this.selectCurves.Name = "selectCurves";
			this.selectCurves.Profile = null;
			this.selectCurves.QuantityInterval = false;
			this.selectCurves.QuantityToSelect = ((uint)(0u));
			this.selectCurves.Required = true;
			this.selectCurves.RhinoMold = false;
			this.selectCurves.SecondRing = null;
			this.selectCurves.ShankCurve = null;
			this.selectCurves.ShowAddButton = false;
			this.selectCurves.ShowFlipButton = false;
			this.selectCurves.ShowTextInViewport = true;
			this.selectCurves.SideCurve = null;
			this.selectCurves.SignetTopCurve = null;
			this.selectCurves.Size = new System.Drawing.Size(578, 76);
			this.selectCurves.SubObjectSelection = false;
			this.selectCurves.TabIndex = 92;
			this.selectCurves.Texture = null;
			this.selectCurves.WorkAsButton = false;
			this.selectCurves.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometry);
			// 
			// selectMaterial
			// 
			this.selectMaterial.BackColor = System.Drawing.Color.Transparent;
			this.selectMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectMaterial.BackgroundImage")));
			this.selectMaterial.BailCurve = null;
			this.selectMaterial.BaseCurve = null;
			this.selectMaterial.ChannelProfile = null;
			this.selectMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectMaterial.CustomDisplayText = null;
			this.selectMaterial.CustomToolTipBottomLeftText = null;
			this.selectMaterial.CustomToolTipBottomRightText = null;
			this.selectMaterial.CustomToolTipMainText = null;
			this.selectMaterial.CustomToolTipTopLeftText = null;
			this.selectMaterial.CustomToolTipTopRightText = null;
			this.selectMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectMaterial.Flash = true;
			this.selectMaterial.Flip = false;
			this.selectMaterial.GemTemplate = null;
			this.selectMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
			this.selectMaterial.HideElements = false;
			this.selectMaterial.HideMainButton = false;
			this.selectMaterial.ImagePath = null;
			this.selectMaterial.IsSelecting = false;
			this.selectMaterial.LoadDefaultElement = true;
			this.selectMaterial.Location = new System.Drawing.Point(587, 3);
			this.selectMaterial.LockElements = true;
			this.selectMaterial.Material = null;
			this.selectMaterial.Name = "selectMaterial";
			this.selectMaterial.Profile = null;
			this.selectMaterial.QuantityInterval = false;
			this.selectMaterial.QuantityToSelect = ((uint)(0u));
			this.selectMaterial.Required = false;
			this.selectMaterial.RhinoMold = false;
			this.selectMaterial.SecondRing = null;
			this.selectMaterial.ShankCurve = null;
			this.selectMaterial.ShowAddButton = false;
			this.selectMaterial.ShowFlipButton = false;
			this.selectMaterial.ShowTextInViewport = true;
			this.selectMaterial.SideCurve = null;
			this.selectMaterial.SignetTopCurve = null;
			this.selectMaterial.Size = new System.Drawing.Size(578, 76);
			this.selectMaterial.SubObjectSelection = false;
			this.selectMaterial.TabIndex = 93;
			this.selectMaterial.Texture = null;
			this.selectMaterial.WorkAsButton = false;
			this.selectMaterial.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometry2);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.groupPanelPointLocation, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88f));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141f));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(1174, 228);
			this.tableLayoutPanel3.TabIndex = 94;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Controls.Add(this.selectCurves, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.selectMaterial, 1, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(1168, 82);
			this.tableLayoutPanel6.TabIndex = 95;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.okbtn);
			this.panel1.Controls.Add(this.helpbtn);
			this.panel1.Controls.Add(this.cancelbtn);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 401);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1174, 35);
			this.panel1.TabIndex = 96;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.tableLayoutPanel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 19);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1174, 382);
			this.panel2.TabIndex = 97;
			// 
			// User_Control_View_Layout
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "User_Control_View_Layout";
			this.Size = new System.Drawing.Size(1174, 436);
			this.Load += new System.EventHandler(this.User_Control_View_Layout_Load);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.groupPanelPointLocation.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreadDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnsxmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPointLocation;
		private System.Windows.Forms.NumericUpDown numericUpDownThreadDiameter;
		private System.Windows.Forms.NumericUpDown numericUpDownTurnsxmm;
		private System.Windows.Forms.NumericUpDown numericUpDownThreads;
		private DevComponents.DotNetBar.ButtonX helpbtn;
		private DevComponents.DotNetBar.ButtonX cancelbtn;
		private DevComponents.DotNetBar.ButtonX okbtn;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox4;
		private IXVANOR.Controls.SelectGeometry.SelectGeometry selectCurves;
		private IXVANOR.Controls.SelectGeometry.SelectGeometry selectMaterial;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Remains null unless the designer adds components; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
