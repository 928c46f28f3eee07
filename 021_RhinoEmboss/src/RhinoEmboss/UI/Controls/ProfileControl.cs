/*
 * A WinForms control where the user edits a 2D profile curve by clicking and dragging points
 * inside a unit square, scaled to the control's width. Mouse handlers add, move and delete points,
 * saving a snapshot to an undo list before each change. Paint keeps the points sorted by X, splits
 * them into segments at break points, draws each segment as a line or a smooth curve, and fills
 * the area closed off through the bottom-right corner. The Brush property converts between these
 * points and a Rhino curve held by a BrushTemplate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Rhino.Display;
using RhinoEmboss.Kernel;
using static RhinoEmboss.Kernel.Tools.Geometry;
using SD = System.Drawing;
using SWF = System.Windows.Forms;

namespace RhinoEmboss.UI.Controls
{
	public class ProfileControl : UserControl
	{
		/// <summary>
		/// Point positions are normalized: screen pixels are divided by Width and Height, so (0, 1)
		/// is the bottom-left corner and (1, 0) the top-right.
		/// </summary>
		private List<ProfilePoint> points;
		private ProfileCurve profileCurve;
		private BrushTemplate brushTemplate;
        
		private bool isMouseInside;
		private bool isMouseDown;
		private SD.PointF mouseDownPoint;
		/// <summary>
		/// Index into Points of the hovered or dragged point; -1 means no point is selected.
		/// </summary>
		private int selectedIndex;
		/// <summary>
		/// Each entry is a copy of Points taken before an edit; the last entry is restored first.
		/// </summary>
		private List<List<ProfilePoint>> undoStack;
        
		private readonly SD.Pen curvePen;
		private readonly SD.Brush pointBrush;
		private readonly SD.Brush breakPointBrush;
		private readonly SD.Brush selectedPointBrush;
		private readonly SD.Brush fillBrush;
        
		private IContainer components;

		#region Construction
        
		public ProfileControl()
		{
			InitializeComponent();
			undoStack = new List<List<ProfilePoint>>();
			// InitializeComponent has already set Width to 240, so this divides to a 3-pixel line
			// once Paint scales the drawing by Width.
			curvePen = new SD.Pen(Color.Chocolate, 3f / Width);
			pointBrush = SD.Brushes.Brown;
			selectedPointBrush = SD.Brushes.Yellow;
			breakPointBrush = SD.Brushes.Green;
			fillBrush = SD.Brushes.PeachPuff;
			
			Utils.ExtensionStyles.SetStyleColor(this);		
		}
		
		#endregion
			
		public List<ProfilePoint> Points
		{
			get { return points; }
			set { points = value; }
		}
		
		public ProfileCurve ProfileCurve
		{
			get { return profileCurve; }
			set { profileCurve = value; }
		}
		
		/// <summary>
		/// The getter returns null when the points don't give a valid Rhino curve. The setter
		/// duplicates the template, or uses a line from (1,1) to (0,0) when given null, then loads
		/// the curve's points into the editor.
		/// </summary>
		public BrushTemplate Brush
		{
			get
			{
				if (ProfileCurve == null)
				{
					ProfileCurve = new ProfileCurve();
				}
				// The curve's point list is rebuilt from Points on every read, so the brush always
				// reflects the current drawing; an empty drawing gets the diagonal (0, 1) to (1,
				// 0).
				ProfileCurve.ProfilePointsList = new List<ProfilePoint>();
				
				if (Points == null)
				{
					Points = new List<ProfilePoint>();
				}
				if (!Points.Any())
				{
					Points.Add(new ProfilePoint(new SD.PointF(0, 1), false));
					Points.Add(new ProfilePoint(new SD.PointF(1, 0), false));
				}
				
				ProfileCurve.ProfilePointsList.AddRange(Points);
				Rhino.Geometry.Curve curve;
				ProfileCurve.ToRhinoCurve(out curve);
				
				if (curve == null || !curve.IsValid)
				{
					return null;
				}

				// One template is reused: later reads replace only its Curve.
				if (brushTemplate == null)
				{
					brushTemplate = new BrushTemplate(curve);
				}
				else
				{
					brushTemplate.Curve = curve;
				}
				return brushTemplate;
			}
			set
			{
				if (value != null)
				{
					brushTemplate = value.Duplicate();
				}
				else
				{
					Rhino.Geometry.LineCurve defaultCurve =
						new Rhino.Geometry.LineCurve(new Rhino.Geometry.Point3d(1, 1, 0), new Rhino.Geometry.Point3d(0, 0, 0));
					brushTemplate = new BrushTemplate(defaultCurve.ToNurbsCurve());
				}

				if (ProfileCurve == null)
				{
					ProfileCurve = new ProfileCurve();
				}
				ProfileCurve.FromRhinoCurve(brushTemplate.Curve);
				// Points now refers to the ProfileCurve's own list rather than a copy.
				Points = ProfileCurve.ProfilePointsList;
			}
		}
		
		private void ProfileControl_Load(object sender, EventArgs e)
		{
			if (Points == null)
			{
				Points = new List<ProfilePoint>
				         	{
				         		new ProfilePoint(new Point (0, 1), false),
				         		new ProfilePoint(new Point (1, 0), false)
				         	};
			}

			// This first snapshot is never popped, because MakeUndo needs more than one entry
			// before it restores anything.
			if (Points != null)
				undoStack.Add(new List<ProfilePoint>(Points));
		}
		
		private void ProfileControl_Paint(object sender, PaintEventArgs e)
		{
			float scale = Width;
			Graphics g1 = e.Graphics;
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			g1.InterpolationMode = InterpolationMode.HighQualityBicubic;
			g1.SmoothingMode = SD.Drawing2D.SmoothingMode.AntiAlias;
			// After this, one drawing unit equals Width pixels, so pixel sizes are written as n /
			// Width.
			g1.ScaleTransform(scale, scale);

			SD.Pen pen1 = new Pen(Color.WhiteSmoke, 1f / Width);
			for (float i = 0f; i < 1f; i += 0.1f)
			{
				g1.DrawLine(pen1, i, 0f, i, Height);
			}
			for (float j = 0f; j < 1f; j += 0.1f)
			{
				g1.DrawLine(pen1, 0f, j, 1f, j);
			}
			
			SD.Drawing2D.GraphicsPath gp = new GraphicsPath();

			if (Points == null || !Points.Any() && brushTemplate != null)
			{
				ProfileCurve.FromRhinoCurve(brushTemplate.Curve);
				Points = ProfileCurve.ProfilePointsList;
			}
			
			if (Points == null || !Points.Any())
			{
				Points = new List<ProfilePoint>();
				Points.Add(new ProfilePoint(new SD.PointF(0, 1), false));
				Points.Add(new ProfilePoint(new SD.PointF(1, 0), false));
			}
			
			SortPoints();
			// Segments are drawn one at a time: a segment with 2 points becomes a straight line, 3
			// or more become a smooth curve through the points, and a single-point segment draws
			// nothing.
			SplitSegments(Points, out List<SD.PointF[]> segments);
			SD.Drawing2D.GraphicsPath gp2 = new GraphicsPath();
			
			foreach (SD.PointF[] pf in segments)
			{
				switch (pf.Length)
				{
					case 1:
						break;
					case 2:
						SD.PointF source = pf[ 0 ];
						SD.PointF pt = pf[ 1 ];
						gp2.AddLine(source, pt);

						g1.FillPath(fillBrush, gp);
						g1.DrawLine(curvePen, pf[ 0 ], pf[ 1 ]);
						break;
					
					default:
						Array.Sort(pf, new PointSort(PointSort.Mode.X));
						gp2.AddCurve(pf);

						g1.DrawCurve(curvePen, pf);
						break;
				}
			}

			// These two lines close the path through the corner (1, 1), so the fill covers the
			// area between the curve and the bottom-right corner.
			gp2.AddLine(Points[Points.Count - 1].Pt, new SD.PointF(1, 1));
			gp2.AddLine(new SD.PointF(1, 1), Points[0].Pt);
			
			g1.FillPath(fillBrush, gp2);

			
			// Points are drawn only while the mouse is over the control: yellow when selected,
			// green for break points, brown otherwise, each 10 pixels across.
			if (isMouseInside)
			{
				for (int i = 0; i < Points.Count; ++i)
				{
					ProfilePoint point = Points[i];
					if (selectedIndex == i)
					{
						g1.FillEllipse(selectedPointBrush, point.Pt.X - 5f / Width, point.Pt.Y - 5f / Width, 10f / Width,
						               10f / Width);
					}
					else
					{
						g1.FillEllipse(point.IsBreak ? breakPointBrush : pointBrush,
						               point.Pt.X - 5f / Width, point.Pt.Y - 5f / Width, 10f / Width, 10f / Width);
					}
				}
			}
		}
		
		private void ProfileControl_MouseDown(object sender, MouseEventArgs e)
		{
			SD.PointF pt = new SD.PointF((float) e.Location.X / (float) Width,
			                          (float) e.Location.Y / (float) Height);
			
			if (e.Button == MouseButtons.Right)
			{
				// Right-clicking a selected point deletes it, and the early return keeps a drag
				// from starting.
				if (selectedIndex > -1)
				{
					SaveUndoState();
					Points.RemoveAt(selectedIndex);
					Refresh();
					return;
				}
			}
			else
			{
				// Saving before a left-button drag lets one undo restore the point's position from
				// before the drag.
				if (selectedIndex != -1)
				{
					SaveUndoState();
				}
			}
			
			mouseDownPoint = pt;
			isMouseDown = true;
		}
		
		private void ProfileControl_MouseUp(object sender, MouseEventArgs e)
		{
			bool isBreak = (Control.ModifierKeys & Keys.Shift) != Keys.None;
			SD.PointF pf = new SD.PointF((float) e.Location.X / (float) Width,
			                          (float) e.Location.Y / (float) Height);
			
			// A release within 1 pixel of the press counts as a click and adds a point; holding
			// Shift makes it a break point. At Width 240 the limit is about 0.0042 units.
			if (Distance(pf, mouseDownPoint) < 1f / Width)
			{
				ProfilePoint profilePoint = new ProfilePoint {Pt = pf, IsBreak = isBreak};
				SaveUndoState();
				AddPoint(profilePoint);
			}
			
			// Clearing the selection here means a point has to be hovered again before it can be
			// dragged.
			selectedIndex = -1;
			isMouseDown = false;
		}
		
		private void SaveUndoState()
		{
			undoStack.Add(new List<ProfilePoint>(Points));
		}

		private void ProfileControl_MouseMove(object sender, MouseEventArgs e)
		{					
			SD.PointF pf = new SD.PointF(e.Location.X / (float) Width,
			                          e.Location.Y / (float) Height);
			
			if (isMouseDown)
			{
				if (selectedIndex >= 0)
				{
					ProfilePoint pp = new ProfilePoint(pf, Points[selectedIndex].IsBreak);
					Points[selectedIndex] = pp;
					SortPoints();
					// Sorting can change the dragged point's position in the list, so it is looked
					// up again to keep it selected.
					selectedIndex = Points.IndexOf(pp);
					Refresh();
				}
			}
			else
			{
				int hitIndex = -1;
				for (int i = 0; i < Points.Count; i++)
				{
					// The hit radius is 5 pixels; at Width 240 that is about 0.021 units. The
					// first point within range wins.
					if (Distance(pf, Points[i].Pt) < 5f / Width)
					{
						hitIndex = i;
						break;
					}
				}
				
				if (selectedIndex != hitIndex)
				{
					if (hitIndex > -1)
					{
						// The two corner points (1, 0) and (0, 1) can't be selected, so they can't
						// be dragged or deleted.
						if (Points[hitIndex].Pt != new SD.PointF(1, 0) && Points[hitIndex].Pt != new SD.PointF(0, 1))
						{
							selectedIndex = hitIndex;
							Refresh();
						}
					}
					else
					{
						selectedIndex = hitIndex;
						Refresh();
					}
				}
			}
		}
		
		private void ProfileControl_MouseEnter(object sender, EventArgs e)
		{
			isMouseInside = true;
			Refresh();
        }
        
		private void ProfileControl_MouseLeave(object sender, EventArgs e)
		{
			isMouseInside = false;
			Refresh();
		}

		private void SortPoints()
		{
			// OrderBy makes a new list, so any outside reference to the old Points list stops
			// seeing changes.
			Points = Points.OrderBy(p => p.Pt.X).ToList();
		}
		
		private void AddPoint(ProfilePoint point)
		{
			Points.Add(point);
			SortPoints();
			Refresh();
		}
		
		/// <summary>
		/// A break point ends the current segment and also starts the next one. For example, A,
		/// B(break), C gives [A, B] and [B, C]. The list left over at the end is always added, even
		/// when it holds only the last break point.
		/// </summary>
		private void SplitSegments(IEnumerable<ProfilePoint> profilePoints, out List<SD.PointF[]> segments)
		{
			segments = new List<SD.PointF[]>();
			List<SD.PointF> list = new List<SD.PointF>();
			foreach (ProfilePoint tPo in profilePoints)
			{
				if (!tPo.IsBreak)
				{
					list.Add(tPo.Pt);
				}
				else
				{
					list.Add(tPo.Pt);
					segments.Add(list.ToArray());
					list.Clear();
					list.Add(tPo.Pt);
				}
			}
			segments.Add(list.ToArray());
		}
		
		private float Distance(SD.PointF first, SD.PointF second)
		{
			float dx = second.X - first.X;
			float dy = second.Y - first.Y;
			return (float) Math.Sqrt(dx * dx + dy * dy);
		}
		
		public void MakeUndo()
		{
			// The saved state is copied back before it is removed, so later edits can't change
			// stored snapshots.
			if (undoStack != null)
			{
				if (undoStack.Count > 1)
				{
					Points = new List<ProfilePoint>(undoStack[undoStack.Count - 1]);
					undoStack.RemoveAt(undoStack.Count - 1);
					Refresh();
				}
			}
		}
		
		public void UpdateProfileCurve()
		{
			// This shares the Points list with the curve rather than copying it; GetProfileCurve
			// gives the curve a copy instead.
			ProfileCurve.ProfilePointsList = Points;
		}
		
		public void Reset()
		{
			// Reset saves nothing to the undo list, so MakeUndo returns to the state from before
			// the last edit made before the reset.
			Points = new List<ProfilePoint>();
			Points.Clear();
			Points.Add(new ProfilePoint(new SD.PointF(0, 1), false));
			Points.Add(new ProfilePoint(new SD.PointF(1, 0), false));
			Refresh();
		}
		
		public void SetProfileCurve(ProfileCurve pc)
		{
			ProfileCurve = pc;
		}
		
		public ProfileCurve GetProfileCurve()
		{
			ProfileCurve.ProfilePointsList = new List<ProfilePoint>();
			ProfileCurve.ProfilePointsList.AddRange(Points);
			return ProfileCurve;
		}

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

		#region IContainer

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new SD.SizeF(96f, 96f);
			AutoScaleMode = SWF.AutoScaleMode.Dpi;
			DoubleBuffered = true;

			Name = "ProfileControl";
			Size = new Size(240, 240);

			Load += ProfileControl_Load;
			Paint += ProfileControl_Paint;
			MouseDown += ProfileControl_MouseDown;
			MouseEnter += ProfileControl_MouseEnter;
			MouseLeave += ProfileControl_MouseLeave;
			MouseMove += ProfileControl_MouseMove;
			MouseUp += ProfileControl_MouseUp;

			ResumeLayout(false);
		}
		#endregion
	}
}
