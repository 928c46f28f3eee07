/*
 * An abstract Rhino display tool that keeps a three-handle gizmo around a work plane, tracks
 * hover, active, pick and drag flags from mouse callbacks, and raises events for listeners.
 * OnDrawOverlay recomputes Scale and the handle tips on every draw, and ComputeBoundingBox uses
 * them so the gizmo is included in the view bounds. Mouse-up turns the current hover or active
 * flags into a drag or pick flag and shows a popup. Mouse-down, when a point is picked, raises
 * Changed for a pending drag step, shifts flags through ResetPicks and raises DragEnded.
 * MoveOrigin adds to TotalOffset until RaiseOffsetReset clears it, and subclasses supply
 * GetTransform.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Collections;
using Rhino;
using Rhino.UI;
namespace ClayTools
{
	public abstract class GizmoBase : PointPickTool
	{
		#region class members
		// *** calculation constants ***

		protected const int SizeDivisor = 18;
		protected const int AxisCount = 3;
		public bool IsLocked;

		// *** handle states ***

		protected bool XAxisHovered = false;
		protected bool XAxisActive = false;
		protected bool YAxisActive = false;
		protected bool ZAxisActive = false;
		protected bool YAxisHovered = false;
		protected bool ZAxisHovered = false;
		protected bool XYPlaneHovered = false;

		protected bool IsDragging = false;

		// *** handles ***

		protected bool XYPlaneActive;
		protected bool YZPlaneActive;
		protected bool YZPlaneHovered;
		protected bool XAxisPicked;
		protected bool YAxisPicked;
		protected bool ZAxisPicked;
		protected bool XZPlaneHovered;

		// *** other flags ***

		protected bool IsPressed = false;
		protected bool IsPlaneLocked = false;
		protected bool IsAxisLocked = false;
		protected bool XAxisDragging = false;
		protected bool YAxisDragging = false;
		protected bool ZAxisDragging = false;

		// *** other variables ***

		protected Plane XYPlane;
		protected Plane YZPlane;
		protected Plane XZPlane;

		protected Curve XAxisCurve;
		protected Curve YAxisCurve;
		protected Curve ZAxisCurve;

		protected Point3d XHandle = new Point3d(0, 0, 0);
		protected Point3d YHandle = new Point3d(0, 0, 0);
		protected Point3d ZHandle = new Point3d(0, 0, 0);

		protected int DragStep = 0;
		/// <summary>
		/// World length of each handle arm, written by OnDrawOverlay; until the first draw it is
		/// zero and the handles sit at the world origin.
		/// </summary>
		protected double Scale = 0;

		protected DisplayMaterial OpaqueMaterial;
		protected DisplayMaterial TranslucentMaterial;

		/// <summary>
		/// Sum of every origin move made through MoveOrigin with accumulate set; only
		/// RaiseOffsetReset sets it back to zero.
		/// </summary>
		protected Vector3d TotalOffset;

		private DisplayMode2 gumballMode;

		public event EventHandler Changed;

		public event EventHandler DragEnded;

		public event EventHandler OffsetReset;

		public event EventHandler Released;

		public DisplayMode2 GumballMode
		{
			get { return gumballMode; }
			set { this.gumballMode = value; }
		}

		public abstract Transform GetTransform();

		#endregion

		#region class constructors

		protected GizmoBase(Plane plane, bool flag)
			: base(flag)
		{
			// The second argument is the material's transparency, so the translucent material is
			// 0.1 and the opaque one 0.0.
			TranslucentMaterial = new DisplayMaterial(GumballColors.TranslucentColor, 0.1);
			OpaqueMaterial = new DisplayMaterial(GumballColors.OpaqueColor, 0.0);
			this.WorkPlane = plane;
			this.Enabled = true;
		}

		#endregion

		#region class destructor

		~GizmoBase()
		{
			this.Deactivate();
		}

		#endregion

		#region overloaded methods

		/// <summary>
		/// True while any of IsPressed, IsAxisLocked or IsPlaneLocked is set; the empty setter
		/// ignores writes, so only these flags decide the value.
		/// </summary>
		public override bool IsPointPicked
		{
			get
			{
				return
					this.IsPressed == true ||
					this.IsAxisLocked == true ||
					this.IsPlaneLocked == true;
			}
			protected set { }
		}

		/// <summary>
		/// OnMouseUp does nothing unless one of the three axis Active flags is set.
		/// </summary>
		protected virtual bool IsHovered
		{
			get
			{
				return
					this.XAxisActive == true ||
					this.ZAxisActive == true ||
					this.YAxisActive == true;
			}
		}

		public virtual BoundingBox GetBoundingBox()
		{
			return this.ComputeBoundingBox();
		}

		internal override void OnFrustumUpdated(object sender, MouseCallbackEventArgs e)
		{
			// Hover and active flags are cleared before the base handles the new frustum, so hits
			// found in the old view do not stay set.
			XAxisActive = ZAxisActive = YAxisActive = YAxisHovered = ZAxisHovered = XYPlaneHovered = XAxisHovered = false;
			base.OnFrustumUpdated(sender, e);
		}

		internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
		{
			if (this.IsHovered == true)
			{
				// All drag and pick flags are cleared first, so after the branches below at most
				// one of them is set.
				this.XAxisDragging = this.XAxisPicked = this.YAxisDragging = this.ZAxisDragging = false;

				// When dragging, the Active flags choose the drag flag; otherwise the hovered
				// flags choose it, e.g. YAxisHovered sets XAxisDragging. In each chain the first
				// true flag wins.
				if (this.IsDragging == true)
				{
					if (this.XAxisActive == true)
					{
						XAxisDragging = true;
					}
					else if (this.ZAxisActive == true)
					{
						this.ZAxisDragging = true;
					}
					else if (this.YAxisActive == true)
					{
						this.YAxisDragging = true;
					}
				}
				else
				{
					if (this.XAxisHovered == true)
					{
						this.XAxisPicked = true;
					}
					else if (this.YAxisHovered == true)
					{
						this.XAxisDragging = true;
					}
					else if (this.ZAxisHovered == true)
					{
						this.YAxisDragging = true;
					}
					else if (this.XYPlaneHovered == true)
					{
						this.ZAxisDragging = true;
					}
				}

				if (this.XAxisPicked == true || this.XAxisDragging == true || this.YAxisDragging == true || this.ZAxisDragging == true)
				{
					this.ShowPopup(e);
				}
			}
		}

		protected override void OnDrawOverlay(object sender, DrawEventArgs e)
		{
			double size = 1.0;
			double pixelsPerUnit;
			// With pixelsPerUnit 50, size becomes 2.0 world units, which places each handle 100
			// pixels from the origin; if the call fails or the scale is near zero, size stays 1.0.
			if (e.Viewport.GetWorldToScreenScale(this.WorkPlane.Origin, out pixelsPerUnit))
				if (pixelsPerUnit > RhinoMath.SqrtEpsilon) {
				size = 100.0 / pixelsPerUnit;
			}

			// With size 2.0 this gives about 0.111.
			this.SizeOf60Pixels = size / 18;

			this.Scale = size;

			// Point3d is a struct, so each handle starts as its own copy of the origin and the
			// translations do not build up across draws.
			this.XHandle = this.YHandle = this.ZHandle = WorkPlane.Origin;
			this.XHandle.Transform(Transform.Translation(WorkPlane.XAxis * this.Scale));
			this.YHandle.Transform(Transform.Translation(WorkPlane.YAxis * this.Scale));
			this.ZHandle.Transform(Transform.Translation(WorkPlane.ZAxis * this.Scale));
		}

		public void RaiseChanged(object sender, EventArgs e)
		{
			if (this.Changed != null)
			{
				this.Changed(sender, e);
			}
		}

		public void RaiseReleased(object sender, EventArgs e) 
		{
			if (this.Released != null)
			{
				this.Released(sender, e);
			}
		}

		public void RaiseDragEnded(object sender, EventArgs e) 
		{
			if (this.DragEnded != null)
			{
				this.DragEnded(sender, e);
			}
		}

		public void RaiseOffsetReset(object sender, EventArgs e)
		{
			// The offset is cleared before handlers run, so they see zero.
			this.TotalOffset = new Vector3d(0.0, 0.0, 0.0);

			if (this.OffsetReset != null)
			{
				this.OffsetReset(sender, e);
			}
		}

		internal override void OnMouseDown(object sender, MouseCallbackEventArgs e)
		{
			// Nothing is picked, so the click is left to Rhino.
			if (this.IsPointPicked == false)
			{
				return;
			}

			// A nonzero DragStep marks a pending drag step, so Changed is raised once and the
			// counter is cleared.
			if (this.DragStep != 0)
			{
				this.RaiseChanged(this, null);
				this.DragStep = 0;
			}

			this.ResetPicks();
			this.RaiseDragEnded(this, null);
			// Cancelling stops Rhino's default handling of this click.
			e.Cancel = true;
		}
		#endregion

		#region methods

		public BoundingBox ComputeBoundingBox()
		{
			// Each tip is Scale from the origin along a unit axis, so inflating by Scale keeps the
			// origin inside the box.
			BoundingBox temp_BoundingBox = new BoundingBox(new List<Point3d>() { this.XHandle, this.YHandle, this.ZHandle });
			temp_BoundingBox.Inflate(this.Scale);
			return temp_BoundingBox;
		}

		protected override void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			e.IncludeBoundingBox(this.GetBoundingBox());
		}

		public Plane GetPlane()
		{
			return this.WorkPlane;
		}

		public override void Deactivate()
		{
			base.Deactivate();

			if (this.PopupWindow != null)
			{
				if (this.PopupWindow.Visible == true)
				{
					this.PopupWindow.Hide();
				}
			}
		}

		public virtual bool SetPlane(Plane plane)
		{
			this.WorkPlane = plane;
			// Returns true in every case once the plane is replaced and any visible popup is
			// hidden.
			this.CanPick();

			if (this.PopupWindow != null)
			{
				if (this.PopupWindow.Visible == true)
				{
					this.PopupWindow.Hide();
				}
			}

			return true;
		}

		internal void MoveOrigin(Point3d point, bool accumulate = true)
		{
			// Point3d.Unset leaves the origin and offset unchanged, but CanPick still runs.
			if (point != Point3d.Unset)
			{
				if (accumulate)
				{
					// E.g. moving the origin from (1,0,0) to (4,2,0) adds (3,2,0).
					this.TotalOffset += point - WorkPlane.Origin;
				}

				this.WorkPlane.Origin = point;
			}

			this.CanPick();
		}

		public Vector3d GetTotalOffset()
		{
			return this.TotalOffset;
		}

		internal PlaneGumball.HandleKind GetPickState()
		{
			// Hover flags are checked before active flags, and the first true one decides the
			// result, e.g. YAxisHovered yields XAxisPoint.
			if (this.YAxisHovered == true)
			{
				return PlaneGumball.HandleKind.XAxisPoint;
			}
			else if (this.ZAxisHovered == true)
			{
				return PlaneGumball.HandleKind.YAxisPoint;
			}
			else if (this.XYPlaneHovered == true)
			{
				return PlaneGumball.HandleKind.ZAxisPoint;
			}
			else if (this.XAxisHovered == true)
			{
				return PlaneGumball.HandleKind.FreePoint;
			}
			else if (this.XAxisActive == true)
			{
				return PlaneGumball.HandleKind.XYPlanePoint;
			}
			else if (this.YAxisActive == true)
			{
				return PlaneGumball.HandleKind.YZPlanePoint;
			}
			else if (this.ZAxisActive == true)
			{
				return PlaneGumball.HandleKind.XZPlanePoint;
			}
			else
			{
				return PlaneGumball.HandleKind.NoHandle;
			}
		}

		internal void ResetPicks()
		{
			// Each flag in the second group is copied into one in the first group, and the second
			// group is then cleared; e.g. IsPressed true makes XAxisActive true and then
			// IsPointPicked false.
			this.XAxisActive = this.IsPressed;
			this.YAxisActive = this.IsPlaneLocked;
			this.ZAxisActive = this.IsAxisLocked;

			this.YAxisHovered = this.XYPlaneActive;
			this.ZAxisHovered = this.YZPlaneActive;
			this.XYPlaneHovered = this.YZPlaneHovered;
			this.XAxisHovered = this.ZAxisPicked;

			this.ZAxisPicked = this.XYPlaneActive = this.YZPlaneActive = this.YZPlaneHovered = this.IsPressed = this.IsAxisLocked = this.IsPlaneLocked = this.ZAxisPicked = false;
		}
		#endregion
	}
}
