/*
 * A viewport widget that measures a curve's extent along a work plane's axes and lets the user
 * drag two arrow handles to change a width and a height. CanPick maps the curve into world XY and
 * reads width and height off its bounding box. It then places the horizontal handle at half the
 * width along the plane's X axis and the vertical handle at the full height along Y. A left-button
 * hover builds a guide line for each selected handle, and picking slides the handle along it,
 * recomputing both values. The next mouse down raises ValueChanged once if a drag was under way.
 */
using System;
using System.Linq;
using Rhino.Geometry;
using Rhino.Display;
using System.Windows.Forms;
using Rhino.UI;

namespace ClayTools
{
	public class BoundingBoxDimension : GumballBase
	{
		private BoundingBox boundingBox;
		private LineCurve horizontalGuide;
		private LineCurve verticalGuide;
		private BoundingBoxDimension() : base()
		{
		}
		public BoundingBoxDimension(Curve inputCurve) : this()
		{
			curve = inputCurve;
			if (curve != null)
			{
				// Here WorkPlane comes from the curve's own plane; the other constructors take it
				// from the caller.
				curve.TryGetPlane(out WorkPlane);
			}
			CanPick();
		}
		public BoundingBoxDimension(Curve inputCurve, Plane plane) : this()
		{
			curve = inputCurve;
			WorkPlane = plane;
			CanPick();
		}
		public event EventHandler ValueChanged;

		protected double width;
		public double Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}
		protected double height;
		public double Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}

		protected override bool CanPick()
		{
			if (curve == null)
			{
				return false;
			}
			// A duplicate is transformed so the caller's curve is not moved. For example, a curve
			// spanning 0 to 10 along the plane's X and 0 to 4 along Y gives width 10 and height 4.
			Curve copy = curve.DuplicateCurve();
			copy.Transform(Transform.PlaneToPlane(WorkPlane, Plane.WorldXY));
			boundingBox = copy.GetBoundingBox(true);
			this.width = boundingBox.Min.DistanceTo(new Point3d(boundingBox.Max.X, boundingBox.Min.Y, boundingBox.Min.Z));
			this.height = boundingBox.Min.DistanceTo(new Point3d(boundingBox.Min.X, boundingBox.Max.Y, boundingBox.Min.Z));
			// The box is mapped back into the work plane so OnCalculateBoundingBox can include it.
			boundingBox.Transform(Transform.PlaneToPlane(Plane.WorldXY, WorkPlane));
			Vector3d xAxis = WorkPlane.XAxis;
			xAxis.Unitize();
			Vector3d yAxis = WorkPlane.YAxis;
			yAxis.Unitize();
			horizontalPoint = WorkPlane.Origin;
			verticalPoint = WorkPlane.Origin;
			horizontalPoint.Transform(Transform.Translation(xAxis * width / 2.0));
			verticalPoint.Transform(Transform.Translation(yAxis * height));
			return true;
		}

		public bool SetCurveAndPlane(Curve inputCurve, Plane plane)
		{
			curve = inputCurve;
			WorkPlane = plane;
			CanPick();
			return true;
		}
		public override bool IsToolActive
		{
			get
			{
				// The tool counts as active while either handle is selected; the setter ignores
				// assignments.
				return horizontalSelected || verticalSelected;
			}
			protected set
			{
			}
		}

		internal override void OnMouseDown(object sender, MouseCallbackEventArgs args)
		{
			if (this.ValueChanged != null && isActive)
			{
				this.ValueChanged(this, null);
			}
			isActive = false;
		}
		protected Point3d horizontalPoint;
		protected Point3d verticalPoint;
		protected override void OnPointRejected()
		{
			Point3d horizontalClosest = PickLine.ClosestPoint(horizontalPoint, false);
			Point3d verticalClosest = PickLine.ClosestPoint(verticalPoint, false);
			// The hit radius for each handle is a fifth of its dimension, so a width of 10 gives 2
			// units.
			ToggleLatch(horizontalClosest.DistanceTo(horizontalPoint) < this.width / 5.0, out this.NeedsRedraw, ref this.horizontalSelected);
			ToggleLatch(verticalClosest.DistanceTo(verticalPoint) < this.height / 5.0, out this.NeedsRedraw, ref this.verticalSelected);
			// A redraw is forced whatever ToggleLatch wrote to NeedsRedraw.
			this.NeedsRedraw = true;
		}
		protected override void OnPointPicked()
		{
			Point3d curvePoint;
			Point3d linePoint;
			curve.ClosestPoints(PickLine.ToNurbsCurve(), out curvePoint, out linePoint);
			// If no closest point to the curve is found, the handles stay where they are.
			if (curvePoint == Point3d.Unset)
			{
				return;
			}
			if (this.horizontalSelected)
			{
				this.horizontalGuide.ClosestPoints(PickLine.ToNurbsCurve(), out this.horizontalPoint, out linePoint);
			}
			else if (this.verticalSelected)
			{
				this.verticalGuide.ClosestPoints(PickLine.ToNurbsCurve(), out this.verticalPoint, out linePoint);
			}
			// The horizontal handle sits at half the width, so doubling its distance from the
			// origin gives the full width; distances are unsigned.
			this.width = this.WorkPlane.Origin.DistanceTo(this.horizontalPoint) * 2.0;
			this.height = this.WorkPlane.Origin.DistanceTo(this.verticalPoint);
			this.NeedsRedraw = true;
		}
		protected Curve curve;
		internal override void OnMouseHover(object sender, MouseCallbackEventArgs args)
		{
			if (args.Button != MouseButtons.Left)
			{
				return;
			}
			if (this.horizontalSelected)
			{
				// The guide runs from the origin fifty times the current width along the plane's X
				// axis, giving the handle room to slide.
				this.horizontalGuide = new LineCurve(new Line(WorkPlane.Origin, WorkPlane.XAxis * width * 50.0));
			}
			if (this.verticalSelected)
			{
				this.verticalGuide = new LineCurve(new Line(WorkPlane.Origin, WorkPlane.YAxis * height * 50.0));
			}
			if (this.horizontalSelected || this.verticalSelected)
			{
				// Cancelling the event keeps Rhino from handling the drag while a handle is
				// selected.
				args.Cancel = true;
				isActive = true;
			}
		}
		protected override void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs args)
		{
			BoundingBox box = new BoundingBox(boundingBox.Min, boundingBox.Max);
			box.Union(horizontalPoint);
			box.Union(verticalPoint);
			box.Union(new Point3d(WorkPlane.XAxis.X + 2.0, WorkPlane.XAxis.Y + 2.0, WorkPlane.XAxis.Z + 2.0));
			box.Union(new Point3d(WorkPlane.YAxis.X + 2.0, WorkPlane.YAxis.Y + 2.0, WorkPlane.YAxis.Z + 2.0));
			// Bounds are only added once a curve is set.
			if (curve != null)
			{
				args.IncludeBoundingBox(box);
			}
		}
		protected override void OnDrawOverlay(object sender, DrawEventArgs args)
		{
			args.Display.DrawDottedLine(new Line(WorkPlane.Origin, horizontalPoint), GumballColors.Guide);
			args.Display.DrawDottedLine(new Line(WorkPlane.Origin, verticalPoint), GumballColors.Guide);
			args.Display.DrawPoint(WorkPlane.Origin, GumballColors.Guide);
			// Each arrow starts at its handle and points along the plane axis, with a different
			// color while selected.
			args.Display.DrawArrow(new Line(verticalPoint, WorkPlane.YAxis), verticalSelected ? GumballColors.VerticalSelected : GumballColors.Vertical);
			args.Display.DrawArrow(new Line(horizontalPoint, WorkPlane.XAxis), horizontalSelected ? GumballColors.HorizontalSelected : GumballColors.Horizontal);
		}

        protected bool horizontalSelected;
        protected bool verticalSelected;
    }
}
