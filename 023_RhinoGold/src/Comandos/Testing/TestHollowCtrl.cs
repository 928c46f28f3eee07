/*
 * Lets the user pick a brep, slices it with 20 planes that turn about the world Y axis through its
 * bounding-box centre, and builds one HollowSlash for each resulting section curve. The slashes
 * are kept in a field and passed to the UI manager, which is then enabled and followed by a
 * redraw. Each numeric box writes its value into every kept slash and recomputes its section. OK
 * and Cancel both disable the manager and redraw before the base class closes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using Point = System.Drawing.Point;

namespace RhinoGold.Comandos.Testing
{
	public class TestHollowCtrl : MainRhinoGoldUserControl
	{
		HollowObject _hollowObject;
		/// <summary>
		/// Stays null until a brep is selected, so the value handlers use ?. to do nothing before
		/// that.
		/// </summary>
		List<HollowSlash> _slashesActuales;
		HollowSlashUiManager _slashUiManager;

		private SelectGeometry selectGeometry1;
		private ButtonX B_HELP;
		private ButtonX B_CANCEL;
		private ButtonX B_OK;
		private NumericUpDown A_AngleX;
		private BackgroundWorker backgroundWorker1;
		private NumericUpDown A_AngleY;
		private NumericUpDown A_AngleZ;
		private NumericUpDown NudThickness;
		private Label labelX;
		private Label labelY;
		private Label labelThickness;
		private Label labelZ;
		private Label labelCutDistance;
		private NumericUpDown nudCutDistance;
		private IContainer components = null;


		public TestHollowCtrl()
			: base("")
		{
			InitializeComponent();
			_hollowObject = new HollowObject();
			_slashUiManager = new HollowSlashUiManager();
		}


		public override void KillControl(bool addToDoc = true)
		{
			_slashUiManager.Enabled = false;
			RhinoDoc.ActiveDoc.Views.Redraw();
			base.KillControl(addToDoc);
		}

		private void B_CANCEL_Click(object sender, EventArgs e)
		{
			// Passes false so nothing is added to the document; OK uses the default of true.
			KillControl(false);
		}

		private void B_HELP_Click(object sender, EventArgs e)
		{

		}

		private void B_OK_Click(object sender, EventArgs e)
		{
			KillControl();
		}

		/// <summary>
		/// Returns null when nothing is selected; otherwise it works on a duplicate of the first
		/// selected brep only.
		/// </summary>
		private List<HollowSlash> GetSlashes()
		{
			if (!selectGeometry1.Breps.Any())
				return null;
			var modelBrep = selectGeometry1.Breps[0].DuplicateBrep();
			var bounds = modelBrep.GetBoundingBox(true);
			var newPlaneBase = new Plane(bounds.Center, Vector3d.ZAxis);


			int division = 20;

			List<HollowSlash> slashes = new List<HollowSlash>();
			for (int i = 0; i < division; i++)
			{
				// Steps of π/20 (9°) from 0 up to 171°; for example, i=10 gives π/2, which turns
				// the horizontal plane into one whose normal is the X axis. Half a turn is enough,
				// because a plane turned by π is the same plane.
				double angle = Math.PI * (i / ((double) division));
				var slashPlane = new Plane(newPlaneBase);
				slashPlane.Rotate(angle, Vector3d.YAxis, slashPlane.Origin);
				Curve[] res;
				Point3d[] points;
				// Angles whose intersection fails or gives no curves add no slash.
				if (Intersection.BrepPlane(modelBrep, slashPlane, 0.001, out res, out points))
				{
					if (res != null && res.Length != 0)
					{
						foreach (var curve in res)
						{
							// Each curve gets its own plane, centred on that curve's box but
							// keeping the turned axes, so a section with several loops yields
							// several slashes. RotationY holds the angle in radians.
							var slash = new HollowSlash(new Plane(curve.GetBoundingBox(true).Center, slashPlane.XAxis, slashPlane.YAxis),
								modelBrep)
							{ Parameters = new HollowSlahParameters { RotationY = angle} };
							slash.ComputeSection();
							slashes.Add(slash);
						}
					}
				}
			}
			return slashes;
		}

		/// <summary>
		/// CutDistance is left at its default here.
		/// </summary>
		private HollowSlahParameters GetAngles()
		{
			return new HollowSlahParameters
			{
				RotationX = (double)A_AngleX.Value,
				RotationY = (double)A_AngleY.Value,
				RotationZ = (double)A_AngleZ.Value,
				Thickness = (double)NudThickness.Value
			};
		}
		#region X, Y, Z, THICKNESS

		private void NudCutDistance_ValueChanged(object sender, EventArgs e)
		{
			// Every slash gets the new value before any section is recomputed.
			_slashesActuales?.ForEach(x => x.Parameters.CutDistance = (double) nudCutDistance.Value);
			_slashesActuales?.ForEach(x => x.ComputeSection());
		}
		private void NudX_ValueChanged(object sender, EventArgs e)
		{
			_slashesActuales?.ForEach(x => x.Parameters.RotationX = (double)A_AngleX.Value);
			_slashesActuales?.ForEach(x => x.ComputeSection());
		}

		private void NudY_ValueChanged(object sender, EventArgs e)
		{
			_slashesActuales?.ForEach(x => x.Parameters.RotationY = (double)A_AngleY.Value);
			_slashesActuales?.ForEach(x => x.ComputeSection());
		}

		private void A_AngleZ_ValueChanged(object sender, EventArgs e)
		{
			_slashesActuales?.ForEach(x => x.Parameters.RotationZ = (double)A_AngleZ.Value);
			_slashesActuales?.ForEach(x => x.ComputeSection());
		}

		private void A_Thickness_ValueChanged(object sender, EventArgs e)
		{
			_slashesActuales?.ForEach(x => x.Parameters.Thickness = (double)NudThickness.Value);
			_slashesActuales?.ForEach(x => x.ComputeSection());
		}

		#endregion
		private void SelectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
		{
			// A new selection replaces the whole list, so values entered earlier are not carried
			// over to the new slashes.
			_slashesActuales = GetSlashes();
			_slashUiManager.SetSlashes(_slashesActuales);
			_slashUiManager.Enabled = true;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The angle boxes range from -360 to 360. Thickness and cut distance range from 0.01 to
		/// 1000, step by 0.1 and start at 0.1.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TestHollowCtrl));
			this.selectGeometry1 = new SelectGeometry();
			this.B_HELP = new ButtonX();
			this.B_CANCEL = new ButtonX();
			this.B_OK = new ButtonX();
			this.A_AngleX = new NumericUpDown();
			this.backgroundWorker1 = new BackgroundWorker();
			this.A_AngleY = new NumericUpDown();
			this.A_AngleZ = new NumericUpDown();
			this.NudThickness = new NumericUpDown();
			this.labelX = new Label();
			this.labelY = new Label();
			this.labelThickness = new Label();
			this.labelZ = new Label();
			this.labelCutDistance = new Label();
			this.nudCutDistance = new NumericUpDown();
			((ISupportInitialize)this.A_AngleX).BeginInit();
			((ISupportInitialize)this.A_AngleY).BeginInit();
			((ISupportInitialize)this.A_AngleZ).BeginInit();
			((ISupportInitialize)this.NudThickness).BeginInit();
			((ISupportInitialize)this.nudCutDistance).BeginInit();
			this.SuspendLayout();
			// 
			// selectGeometry1
			// 
			this.selectGeometry1.BackColor = Color.Transparent;
			this.selectGeometry1.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(118733));
			this.selectGeometry1.BailCurve = null;
			this.selectGeometry1.BaseCurve = null;
			this.selectGeometry1.ChannelProfile = null;
			this.selectGeometry1.CurveType = CurveType.Any;
			this.selectGeometry1.CustomDisplayText = null;
			this.selectGeometry1.CustomToolTipBottomLeftText = null;
			this.selectGeometry1.CustomToolTipBottomRightText = null;
			this.selectGeometry1.CustomToolTipMainText = null;
			this.selectGeometry1.CustomToolTipTopLeftText = null;
			this.selectGeometry1.CustomToolTipTopRightText = null;
			this.selectGeometry1.Flash = true;
			this.selectGeometry1.Flip = false;
			this.selectGeometry1.GemTemplate = null;
			this.selectGeometry1.GeometryType = GeometryType.Brep;
			this.selectGeometry1.HideElements = false;
			this.selectGeometry1.HideMainButton = false;
			this.selectGeometry1.ImagePath = null;
			this.selectGeometry1.IsSelecting = false;
			this.selectGeometry1.LoadDefaultElement = true;
			this.selectGeometry1.Location = new Point(3, 25);
			this.selectGeometry1.LockElements = false;
			this.selectGeometry1.Material = null;
			this.selectGeometry1.Name = Icons.StringTable2.ReadString(118794);
			this.selectGeometry1.Profile = null;
			this.selectGeometry1.QuantityInterval = false;
			this.selectGeometry1.QuantityToSelect = 0u;
			this.selectGeometry1.Required = true;
			this.selectGeometry1.RhinoMold = false;
			this.selectGeometry1.SecondRing = null;
			this.selectGeometry1.ShankCurve = null;
			this.selectGeometry1.ShowFlipButton = false;
			this.selectGeometry1.ShowTextInViewport = true;
			this.selectGeometry1.SideCurve = null;
			this.selectGeometry1.SignetTopCurve = null;
			this.selectGeometry1.Size = new Size(124, 75);
			this.selectGeometry1.SubObjectSelection = false;
			this.selectGeometry1.TabIndex = 12;
			this.selectGeometry1.Texture = null;
			this.selectGeometry1.WorkAsButton = false;
			this.selectGeometry1.SelectedGeometry += new EventHandler<GeometryArgs>(this.SelectGeometry1_SelectedGeometry);
			// 
			// B_HELP
			// 
			this.B_HELP.AccessibleRole = AccessibleRole.PushButton;
			this.B_HELP.ColorTable = eButtonColor.Flat;
			this.B_HELP.Image = Resources.help;
			this.B_HELP.Location = new Point(63, 260);
			this.B_HELP.Name = Icons.StringTable2.ReadString(107934);
			this.B_HELP.Size = new Size(30, 38);
			this.B_HELP.Style = eDotNetBarStyle.OfficeMobile2014;
			this.B_HELP.TabIndex = 82;
			this.B_HELP.Click += new EventHandler(this.B_HELP_Click);
			// 
			// B_CANCEL
			// 
			this.B_CANCEL.AccessibleRole = AccessibleRole.PushButton;
			this.B_CANCEL.ColorTable = eButtonColor.Flat;
			this.B_CANCEL.Image = Resources.delete;
			this.B_CANCEL.Location = new Point(33, 260);
			this.B_CANCEL.Name = Icons.StringTable2.ReadString(23337);
			this.B_CANCEL.Size = new Size(30, 38);
			this.B_CANCEL.Style = eDotNetBarStyle.OfficeMobile2014;
			this.B_CANCEL.TabIndex = 81;
			this.B_CANCEL.Click += new EventHandler(this.B_CANCEL_Click);
			// 
			// B_OK
			// 
			this.B_OK.AccessibleRole = AccessibleRole.PushButton;
			this.B_OK.ColorTable = eButtonColor.Flat;
			this.B_OK.Image = Resources.ICO_ACCEPT;
			this.B_OK.Location = new Point(3, 260);
			this.B_OK.Name = Icons.StringTable2.ReadString(23391);
			this.B_OK.Size = new Size(30, 38);
			this.B_OK.Style = eDotNetBarStyle.OfficeMobile2014;
			this.B_OK.TabIndex = 80;
			this.B_OK.Click += new EventHandler(this.B_OK_Click);
			// 
			// A_AngleX
			// 
			this.A_AngleX.Location = new Point(76, 129);
			this.A_AngleX.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.A_AngleX.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.A_AngleX.Name = Icons.StringTable2.ReadString(131378);
			this.A_AngleX.Size = new Size(51, 20);
			this.A_AngleX.TabIndex = 83;
			this.A_AngleX.TextAlign = HorizontalAlignment.Center;
			this.A_AngleX.ValueChanged += new EventHandler(this.NudX_ValueChanged);
			// 
			// A_AngleY
			// 
			this.A_AngleY.Location = new Point(76, 155);
			this.A_AngleY.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.A_AngleY.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.A_AngleY.Name = Icons.StringTable2.ReadString(131411);
			this.A_AngleY.Size = new Size(51, 20);
			this.A_AngleY.TabIndex = 84;
			this.A_AngleY.TextAlign = HorizontalAlignment.Center;
			this.A_AngleY.ValueChanged += new EventHandler(this.NudY_ValueChanged);
			// 
			// A_AngleZ
			// 
			this.A_AngleZ.Location = new Point(76, 181);
			this.A_AngleZ.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.A_AngleZ.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.A_AngleZ.Name = Icons.StringTable2.ReadString(131444);
			this.A_AngleZ.Size = new Size(51, 20);
			this.A_AngleZ.TabIndex = 85;
			this.A_AngleZ.TextAlign = HorizontalAlignment.Center;
			this.A_AngleZ.ValueChanged += new EventHandler(this.A_AngleZ_ValueChanged);
			// 
			// NudThickness
			// 
			this.NudThickness.DecimalPlaces = 2;
			this.NudThickness.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.NudThickness.Location = new Point(76, 207);
			this.NudThickness.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.NudThickness.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
			this.NudThickness.Name = Icons.StringTable2.ReadString(48783);
			this.NudThickness.Size = new Size(51, 20);
			this.NudThickness.TabIndex = 86;
			this.NudThickness.TextAlign = HorizontalAlignment.Center;
			this.NudThickness.Value = new decimal(new int[] { 1, 0, 0, 65536 });
			this.NudThickness.ValueChanged += new EventHandler(this.A_Thickness_ValueChanged);
			// 
			// labelX
			// 
			this.labelX.AutoSize = true;
			this.labelX.Location = new Point(6, 131);
			this.labelX.Name = Icons.StringTable2.ReadString(5170);
			this.labelX.Size = new Size(57, 13);
			this.labelX.TabIndex = 87;
			this.labelX.Text = Icons.StringTable2.ReadString(118370);
			// 
			// labelY
			// 
			this.labelY.AutoSize = true;
			this.labelY.Location = new Point(6, 157);
			this.labelY.Name = Icons.StringTable2.ReadString(5815);
			this.labelY.Size = new Size(57, 13);
			this.labelY.TabIndex = 88;
			this.labelY.Text = Icons.StringTable2.ReadString(118155);
			// 
			// labelThickness
			// 
			this.labelThickness.AutoSize = true;
			this.labelThickness.Location = new Point(6, 211);
			this.labelThickness.Name = Icons.StringTable2.ReadString(110672);
			this.labelThickness.Size = new Size(56, 13);
			this.labelThickness.TabIndex = 90;
			this.labelThickness.Text = Icons.StringTable2.ReadString(131477);
			// 
			// labelZ
			// 
			this.labelZ.AutoSize = true;
			this.labelZ.Location = new Point(6, 185);
			this.labelZ.Name = Icons.StringTable2.ReadString(39038);
			this.labelZ.Size = new Size(57, 13);
			this.labelZ.TabIndex = 89;
			this.labelZ.Text = Icons.StringTable2.ReadString(131496);
			// 
			// labelCutDistance
			// 
			this.labelCutDistance.AutoSize = true;
			this.labelCutDistance.Location = new Point(6, 241);
			this.labelCutDistance.Name = Icons.StringTable2.ReadString(126025);
			this.labelCutDistance.Size = new Size(68, 13);
			this.labelCutDistance.TabIndex = 92;
			this.labelCutDistance.Text = Icons.StringTable2.ReadString(131517);
			// 
			// nudCutDistance
			// 
			this.nudCutDistance.DecimalPlaces = 2;
			this.nudCutDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudCutDistance.Location = new Point(76, 237);
			this.nudCutDistance.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nudCutDistance.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
			this.nudCutDistance.Name = Icons.StringTable2.ReadString(131542);
			this.nudCutDistance.Size = new Size(51, 20);
			this.nudCutDistance.TabIndex = 91;
			this.nudCutDistance.TextAlign = HorizontalAlignment.Center;
			this.nudCutDistance.Value = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudCutDistance.ValueChanged += new EventHandler(this.NudCutDistance_ValueChanged);
			// 
			// TestHollowCtrl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.labelCutDistance);
			this.Controls.Add(this.nudCutDistance);
			this.Controls.Add(this.labelThickness);
			this.Controls.Add(this.labelZ);
			this.Controls.Add(this.labelY);
			this.Controls.Add(this.labelX);
			this.Controls.Add(this.NudThickness);
			this.Controls.Add(this.A_AngleZ);
			this.Controls.Add(this.A_AngleY);
			this.Controls.Add(this.A_AngleX);
			this.Controls.Add(this.B_HELP);
			this.Controls.Add(this.B_CANCEL);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.selectGeometry1);
			this.Name = Icons.StringTable2.ReadString(131579);
			this.Size = new Size(1583, 470);
			this.Controls.SetChildIndex(this.selectGeometry1, 0);
			this.Controls.SetChildIndex(this.B_OK, 0);
			this.Controls.SetChildIndex(this.B_CANCEL, 0);
			this.Controls.SetChildIndex(this.B_HELP, 0);
			this.Controls.SetChildIndex(this.A_AngleX, 0);
			this.Controls.SetChildIndex(this.A_AngleY, 0);
			this.Controls.SetChildIndex(this.A_AngleZ, 0);
			this.Controls.SetChildIndex(this.NudThickness, 0);
			this.Controls.SetChildIndex(this.labelX, 0);
			this.Controls.SetChildIndex(this.labelY, 0);
			this.Controls.SetChildIndex(this.labelZ, 0);
			this.Controls.SetChildIndex(this.labelThickness, 0);
			this.Controls.SetChildIndex(this.nudCutDistance, 0);
			this.Controls.SetChildIndex(this.labelCutDistance, 0);
			((ISupportInitialize)this.A_AngleX).EndInit();
			((ISupportInitialize)this.A_AngleY).EndInit();
			((ISupportInitialize)this.A_AngleZ).EndInit();
			((ISupportInitialize)this.NudThickness).EndInit();
			((ISupportInitialize)this.nudCutDistance).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
