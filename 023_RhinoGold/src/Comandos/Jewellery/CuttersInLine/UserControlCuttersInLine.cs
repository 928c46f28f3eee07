/*
 * Places cutter planes along a row of gems and manages the solid those cutters are applied to.
 * BuildStraightPlanes puts one plane midway between each pair of neighbouring gems, plus a closing
 * plane when the row loops back on itself. BuildCurvePlanes puts one plane on each gem, oriented
 * along a cubic curve drawn through all gem origins. Both read the shared gems list and return,
 * through an out list, a position built from each gem's GetX value. The selection handlers hide
 * the chosen cutting solid and pass it to the cutters manager, and the clear and deselect handlers
 * show it again. Parameter changes from the transversal editor are copied into the numeric boxes
 * and recorded in the undo stack.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.CuttersInLine;
using EvroTra.Objects;
using EvroTra.Tools;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using Extension_Library;
using Icons;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
	public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Every use below is null-conditional or null-checked, so the handlers run harmlessly
		/// before a manager is assigned.
		/// </summary>
		private CuttersInLineMaganer cuttersManager;
		private bool showPreview = true;
		private bool showResults = true;
		private List<double> betweenGemBends;
		private List<double> gemBends;
		private List<Guid> objectIds;
		private List<IGem> gems;
		/// <summary>
		/// Set to true only while OnParametersChanged writes into the numeric boxes, and reset to
		/// false right after.
		/// </summary>
		private bool isUpdating = false;
		private bool isInitialized = false;
		/// <summary>
		/// Id of the document object hidden and passed to the manager as the solid to cut;
		/// Guid.Empty means none is set.
		/// </summary>
		private Guid cutterBrepId = Guid.Empty;

		/// <summary>
		/// Holds full restore sets; OnParametersChanged pushes one after each width or height
		/// change.
		/// </summary>
		private readonly UndooRedoStack<CuttersInLineFullRestoreSet> restoreStack;

		private SelectGeometry mainSelector;
		private ButtonX buttonXFirst;
		private ButtonX buttonXApply;
		private ButtonX buttonXReset;
		private SwitchButton gemSwitch;
		private LabelX labelXSpacing;
		private SwitchButton betweenSwitch;
		private GroupPanel groupPanelStraight;
		private SelectGeometry selectSide;
		private NumericUpDown numericWidthA;
		private NumericUpDown numericHeight;
		private NumericUpDown numericWidthB;
		private NumericUpDown numericWidth;
		private LabelX labelXWidth;
		private SwitchButton switchAutoSpace;
		private GroupPanel gemGroupPanel;
		private GroupPanel groupPanelPosition;
		private NumericUpDown gemHeightEnd;
		private NumericUpDown gemWidthEnd;
		private PictureBox pictureBoxA;
		private PictureBox pictureBoxB;
		private SelectGeometry gemSelector;
		private PictureBox pictureBoxC;
		private NumericUpDown gemLength;
		private PictureBox pictureBoxD;
		private NumericUpDown gemMoveZ;
		private NumericUpDown gemRotation;
		private GroupPanel groupPanelAngle;
		private NumericUpDown gemHeightStart;
		private NumericUpDown gemWidthStart;
		private PictureBox pictureBoxE;
		private PictureBox pictureBoxF;
		private ButtonX buttonXClose;
		private PictureBox pictureBoxG;
		private GroupPanel betweenGroupPanel;
		private ButtonX betweenLockButton;
		private PictureBox pictureBoxH;
		private NumericUpDown betweenHeightStart;
		private NumericUpDown betweenWidthStart;
		private PictureBox pictureBoxI;
		private PictureBox pictureBoxJ;
		private NumericUpDown betweenHeightEnd;
		private NumericUpDown betweenWidthEnd;
		private PictureBox pictureBoxK;
		private PictureBox pictureBoxL;
		private SelectGeometry betweenSelector;
		private PictureBox pictureBoxM;
		private NumericUpDown betweenLength;
		private PictureBox pictureBoxN;
		private NumericUpDown betweenGemMoveZ;
		private NumericUpDown betweenGemRotation;
		private LabelX labelXCount;
		private PictureBox pictureBoxO;
		private SwitchButton switchMirror;
		private PictureBox pictureBoxP;
		private PictureBox pictureBoxQ;
		private PictureBox pictureBoxR;
		private PictureBox pictureBoxS;
		private TableLayoutPanel tableLayoutMain;
		private Panel panelMain;
		private TableLayoutPanel tableLayoutTop;
		private Panel panelTop;
		private TableLayoutPanel tableLayoutMiddle;
		private Panel panelMiddle;
		private TableLayoutPanel tableLayoutBottom;
		private Panel panelBottom;
		private TableLayoutPanel tableLayoutSide;
		private TableLayoutPanel tableLayoutSideB;
		private TableLayoutPanel tableLayoutInner;
		private TableLayoutPanel tableLayoutInnerB;
		private GroupPanel groupPanelMain;
		private GroupPanel groupPanelSecond;
		private TableLayoutPanel tableLayoutGrid;
		private PictureBox pictureBoxT;
		private PictureBox pictureBoxU;
		private TableLayoutPanel tableLayoutLeft;
		private Panel panelLeft;
		private Panel panelRight;
		private TableLayoutPanel tableLayoutRight;
		private TableLayoutPanel tableLayoutRightB;
		private TableLayoutPanel tableLayoutCenter;
		private TableLayoutPanel tableLayoutCenterB;
		private TableLayoutPanel tableLayoutFoot;
		private TableLayoutPanel tableLayoutFootB;
		private TableLayoutPanel tableLayoutHead;
		private TableLayoutPanel tableLayoutHeadB;
		private TableLayoutPanel tableLayoutTail;
		private Panel panelTail;
		private TableLayoutPanel tableLayoutTailB;
		private TableLayoutPanel tableLayoutTailC;
		private SelectGeometry selectCutter;
		private TableLayoutPanel tableLayoutCutter;
		private SwitchButton switchEnableA;
		private PictureBox pictureBoxV;
		private PictureBox pictureBoxW;
		private SwitchButton switchEnableB;
		private DevComponents.DotNetBar.TabControl tabControl;
		private TabControlPanel tabPanelA;
		private TabItem gemTab;
		private TabControlPanel tabPanelB;
		private TabItem tabItemB;
		private TabControlPanel tabPanelC;
		private TabItem betweenTab;
		private SwitchButton switchLinked;
		private LabelX labelXNote;
		private TableLayoutPanel tableLayoutNote;
		private NumericUpDown distanceBetween;
		private System.Windows.Forms.Label labelNote;
		private SwitchButton distanceSwitch;
		private Panel panelFooter;
		protected ButtonX buttonXRedo;
		protected ButtonX buttonXUndo;
		private DevComponents.DotNetBar.Controls.Line lineSeparator;
		private System.ComponentModel.IContainer components = null;

		public UserControlCuttersInLine() : base( Common.comCuttersInLine )
		{
			restoreStack = new UndooRedoStack<CuttersInLineFullRestoreSet>();
			InitializeComponent();
			cutterBrepId = Guid.Empty;
			ApplyLocalizedTexts();
			ThemeColors.SetForegroundColor( groupPanelMain );
			ThemeColors.SetForegroundColor( groupPanelSecond );
			ThemeColors.SetForegroundColor( groupPanelPosition );
			ThemeColors.SetForegroundColor( groupPanelAngle );
			ThemeColors.SetForegroundColor( labelNote );
		}
		/// <summary>
		/// Finds the curve parameter closest to the gem's origin and builds a plane there on the
		/// gem origin. Its X axis is the cross product of the curve tangent and the gem's Z axis,
		/// so it runs across the curve. Its Y axis follows the tangent.
		/// </summary>
		private static Plane GetTangentPlane( IGem firstGem, Curve firstCurve )
		{
			double firstParamOnObjA;
			firstCurve.ClosestPoint( firstGem.GetPlane().Origin, out firstParamOnObjA );

			Vector3d tangent = firstCurve.GetTangent( firstParamOnObjA );
			Vector3d dup = Vector3d.CrossProduct( tangent, firstGem.GetPlane().ZAxis );
			return new Plane( firstGem.GetPlane().Origin, dup, tangent );
		}
		/// <summary>
		/// Copies only the changed width or height into its numeric box. It then resets the
		/// transversal cutter and records the manager's restore parameters, so each change becomes
		/// its own undo step.
		/// </summary>
		private void OnParametersChanged( object sender, CutterTransversalUIManagerEventArgs e )
		{
			isUpdating = true;
			switch ( e.ChangedParamPart )
			{
				case CutterTransversalUIManagerEventArgs.ChangedParam.Width:
					numericWidth.Value = (decimal)e.Parameters.Width;
					break;
				case CutterTransversalUIManagerEventArgs.ChangedParam.Height:
					numericHeight.Value = (decimal)e.Parameters.Height;
					break;
			}
			isUpdating = false;
			cuttersManager?.ResetCutterTransversal();
			if ( cuttersManager != null ) PushRestoreSet( cuttersManager.GetRestoreParam() );
		}

		/// <summary>
		/// Returns no planes unless the between switch is on, gems is non-null and at least two
		/// gems exist. The null check is evaluated first, so Count is never read on a null list.
		/// </summary>
		private IEnumerable<Plane> BuildStraightPlanes( out List<double> positions )
		{
			var newPositions = new List<Plane>();

			positions = new List<double>();
			if ( !( betweenSwitch.Value && gems != null ) || gems.Count < 2 )
				return newPositions;

			// Tracks the largest distance between consecutive gems, which the closing test below
			// compares with the first-to-last distance.
			var distPoints = double.MinValue;
			for ( var i = 0; i < gems.Count - 1; i++ )
			{
				var pointA = gems[ i ];
				var pointB = gems[ i + 1 ];

				var planeA = pointA.GetPlane();
				var planeB = pointB.GetPlane();

				var distFound = planeA.Origin.DistanceTo( planeB.Origin );

				if ( distFound > distPoints )
					distPoints = distFound;

				var tangent = gems[ i + 1 ].GetPlane().Origin - gems[ i ].GetPlane().Origin;
				var dup = Vector3d.CrossProduct( tangent, gems[ i ].GetPlane().ZAxis );
				// The plane sits at the midpoint of the pair, with Y along the direction from gem
				// i to gem i+1 and X across it relative to gem i's Z axis.
				var newPosition = new Plane( ( planeA.Origin + planeB.Origin ) / 2.0, dup, tangent );
				newPositions.Add( newPosition );
				// Each between position is the average of the two neighbours' GetX values, so
				// positions stays index-aligned with the planes.
				positions.Add( ( gems[ i ].GetX() + gems[ i + 1 ].GetX() ) / 2.0 );
			}

			var firstPoint = gems.First().GetPlane().Origin;
			var totalSize = firstPoint.DistanceTo( gems.Last().GetPlane().Origin );

			// The closing plane is added only with three or more gems, when the first-to-last
			// distance is no more than the largest gap plus tolerance. For four gems at 90° on a
			// circle of radius 10, every gap and the first-to-last distance are about 14.14, so a
			// fourth plane closes the loop. For four gems 2 apart on a line, 2 − 6 = −4 fails the
			// test.
			if ( gems.Count > 2 && distPoints - totalSize > - Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance )
			{
				var pointA = gems.First();
				var pointB = gems.Last();

				var planeA = pointA.GetPlane();
				var planeB = pointB.GetPlane();

				var tangent = gems.Last().GetPlane().Origin - gems.First().GetPlane().Origin;
				var dup = Vector3d.CrossProduct( tangent, gems.First().GetPlane().ZAxis );
				var newPosition = new Plane( ( planeA.Origin + planeB.Origin ) / 2.0, dup, tangent );
				newPositions.Add( newPosition );
				positions.Add( ( gems.First().GetX() + gems.Last().GetX() ) / 2.0 );
			}

			return newPositions;
		}

		/// <summary>
		/// Returns no planes unless the gem switch is on and gems is non-null.
		/// </summary>
		private IEnumerable<Plane> BuildCurvePlanes( out List<double> positions )
		{
			var newPositions = new List<Plane>();

			positions = new List<double>();
			if ( gemSwitch.Value && gems != null )
			{
				var points = gems.Select( x => x.GetPlane().Origin );
				Curve mainCurve;
				try
				{
					// The curve is a degree-3 interpolation through the gem origins. A null result
					// or an exception returns an empty list, so callers get no planes rather than
					// an error.
					mainCurve = Curve.CreateInterpolatedCurve( points, 3 );
					if ( mainCurve == null )
						return newPositions;
				}
				catch
				{
					return newPositions;
				}

				for ( var i = 0; i < gems.Count; i++ )
				{
					var plane = GetTangentPlane( gems[ i ], mainCurve );
					newPositions.Add( plane );
					positions.Add( gems[ i ].GetX() );
				}
				// The last gem's X is appended once more, so positions holds one entry more than
				// the returned planes.
				positions.Add( gems.Last().GetX() );
				return newPositions;
			}
			else
				return newPositions;
		}

		/// <summary>
		/// Turns off and disables both enable switches, clears the solid to cut in the manager,
		/// shows the stored cutter object again and redraws the views.
		/// </summary>
		private void OnClearClicked( object sender, EventArgs e )
		{
			switchEnableA.Value = false;
			switchEnableA.Enabled = false;
			switchEnableB.Value = false;
			switchEnableB.Enabled = false;

			cuttersManager?.SetBrepToCut( Guid.Empty );

			Rhino.RhinoDoc.ActiveDoc.Objects.Show( cutterBrepId, true );
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// With nothing selected, only the first enable switch is disabled and nothing else
		/// changes. Otherwise only the first selected object is used.
		/// </summary>
		private void OnSelectionChanged( object sender, EventArgs e )
		{
			if ( !selectCutter.ObjectsID.Any() )
			{
				switchEnableA.Enabled = false;
				return;
			}

			switchEnableA.Enabled = true;
			var rhObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find( selectCutter.ObjectsID[ 0 ] );
			// A selection without a brep form still enables the switch but leaves cutterBrepId and
			// the manager's target unchanged.
			if ( rhObject.Geometry.HasBrepForm )
			{
				cutterBrepId = selectCutter.ObjectsID[ 0 ];
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide( cutterBrepId, true );
				cuttersManager?.SetBrepToCut( cutterBrepId );
			}
		}

		/// <summary>
		/// Shows the hidden solid, if one was set, before clearing the id. The manager is then told
		/// that no solid is selected.
		/// </summary>
		private void OnGeometryDeselected( object sender, GeometryArgs e )
		{
			if ( cutterBrepId != Guid.Empty )
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.Show( cutterBrepId, true );
			}

			cutterBrepId = Guid.Empty;
			cuttersManager?.SetBrepToCut( cutterBrepId );
		}
	}
}
