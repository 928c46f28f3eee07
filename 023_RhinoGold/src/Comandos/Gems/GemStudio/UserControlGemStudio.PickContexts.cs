/*
 * Nested helper classes for UserControlGemStudio that hold state for point-picking callbacks. Each
 * pick context keeps a preview mesh that a mouse handler rebuilds and a draw handler renders
 * shaded with the selected gem's display material. Mouse handlers copy the studio's gem mesh and
 * map it from the gem's own plane to a target plane: the cursor on the construction plane, the
 * closest surface point and its normal, or a frame on the nearest curve. The draw handlers show
 * nothing until a mouse handler has built a preview mesh. Two further classes draw one line of
 * text centred at the top of the active view.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Gems.GemStudio
{
	using Transform = Rhino.Geometry.Transform;
	public partial class UserControlGemStudio : MainRhinoGoldUserControl
	{
		private sealed class GemMoveDisplayClosure
		{
			public UserControlGemStudio Studio;
			public Mesh PreviewMesh;

			internal void PlaceMeshAtPoint(object sender, GetPointMouseEventArgs e)
			{
				if (Studio.gem == null)
					return;

				Plane plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
				// A fresh duplicate on every move keeps the studio's gem mesh itself
				// untransformed.
				PreviewMesh = Studio.gem.GemMesh.DuplicateMesh();
				// The construction plane keeps its orientation and only its origin moves to the
				// cursor, so the gem sits at the picked point.
				plane.Origin = e.Point;
				PreviewMesh.Transform(Transform.PlaneToPlane(Studio.gem.Plane, plane));
			}

			internal void DrawPreviewMesh(object sender, GetPointDrawEventArgs e)
			{
				if (PreviewMesh == null)
					return;

				e.Display.DrawMeshShaded(PreviewMesh, Studio.gemSelection.Material.GetDisplayMaterial());
			}
		}

		private sealed class MeshPickContext
		{
			public Mesh SurfaceMesh;
			public Plane WorkPlane;
			public UserControlGemStudio Studio;
			public Mesh PreviewMesh;

			internal void AlignToSurface(object sender, GetPointMouseEventArgs e)
			{
				if (e == null)
					return;

				Vector3d normal = Vector3d.Unset;
				Point3d point = Point3d.Unset;
				// The closest-point search runs only on a valid mesh and only within 10 units;
				// otherwise point and normal stay Unset.
				if (SurfaceMesh.IsValid)
					SurfaceMesh.ClosestPoint(e.Point, out point, out normal, 10.0);

				// When no surface point is found, the gem falls back to the cursor position on the
				// construction plane.
				if (point == Point3d.Unset || normal == Vector3d.Unset)
				{
					WorkPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					WorkPlane.Origin = e.Point;
				}
				else
				{
					WorkPlane = new Plane(point, normal);
				}

				// With no gem, the work plane still updates, but the preview keeps its previous
				// mesh.
				if (Studio.gem != null)
				{
					PreviewMesh = Studio.gem.GemMesh.DuplicateMesh();
					PreviewMesh.Transform(Transform.PlaneToPlane(Studio.gem.Plane, WorkPlane));
				}
			}

			internal void DrawSurfaceMesh(object sender, GetPointDrawEventArgs e)
			{
				if (PreviewMesh == null)
					return;

				e.Display.DrawMeshShaded(PreviewMesh, Studio.gemSelection.Material.GetDisplayMaterial());
			}
		}

		private sealed class CurvePickContext
		{
			public List<Curve> Curves;
			public Plane WorkPlane;
			public Mesh PreviewMesh;
			public UserControlGemStudio Studio;

			internal void AlignToCurves(object sender, GetPointMouseEventArgs e)
			{
				if (e == null)
					return;

				Point3d point = e.Point;
				double closestDistance = double.MaxValue;
				double maxDistance = 1.0;
				double pixelsPerUnit;
				// The snap range is 60 pixels converted to world units: at 2 pixels per unit,
				// maxDistance is 30. If the scale is unavailable or near zero, it stays at 1.0.
				if (e.Viewport.GetWorldToScreenScale(point, out pixelsPerUnit) && pixelsPerUnit > 1.490116119385e-08)
					maxDistance = 60.0 / pixelsPerUnit;

				foreach (Curve curve in Curves)
				{
					double t;
					curve.ClosestPoint(point, out t);
					// Only a strictly closer curve replaces the current one, so on a tie the
					// earlier curve in the list wins.
					if (curve.PointAt(t).DistanceTo(point) >= closestDistance)
						continue;

					closestDistance = curve.PointAt(t).DistanceTo(point);
					curve.FrameAt(t, out WorkPlane);
					// A frame whose normal points downward is flipped and then turned 90 degrees
					// about its new normal.
					if (WorkPlane.Normal.Z < 0.0)
					{
						WorkPlane.Flip();
						WorkPlane.Rotate(RhinoMath.ToRadians(90.0), WorkPlane.Normal);
					}
				}

				// This also holds when Curves is empty, because closestDistance then stays at
				// double.MaxValue.
				if (closestDistance > maxDistance)
				{
					WorkPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					WorkPlane.Origin = e.Point;
				}

				// Requires Studio.gem to be set, since it is used here without a check.
				PreviewMesh = Studio.gem.GemMesh.DuplicateMesh();
				PreviewMesh.Transform(Transform.PlaneToPlane(Studio.gem.Plane, WorkPlane));
			}

			internal void DrawCurveMesh(object sender, GetPointDrawEventArgs e)
			{
				if (PreviewMesh == null)
					return;

				e.Display.DrawMeshShaded(PreviewMesh, Studio.gemSelection.Material.GetDisplayMaterial());
			}
		}

		/// <summary>
		/// Holds methods that take a curve from an object's geometry and a centre point from an
		/// object's bounding box.
		/// </summary>
		[Serializable]
		private sealed class DelegateCache
		{
			public static Func<RhinoObject, Curve> CurveFromObject;
			public static Func<ObjRef, Point3d> PointFromObjRef;
			public static readonly DelegateCache Instance = new DelegateCache();

			internal Curve AsCurve(RhinoObject rhinoObject)
			{
				// Returns null when the object's geometry is not a curve.
				return rhinoObject.Geometry as Curve;
			}

			internal Point3d GetGemCenter(ObjRef objRef)
			{
				// Passing false asks for the fast bounding box, and its centre serves as the gem
				// centre.
				return objRef.Geometry().GetBoundingBox(false).Center;
			}
		}

		private sealed class PointPickPromptContext
		{
			public string TopText;

			internal void DrawTopText(object sender, Rhino.Display.DrawEventArgs e)
			{
				int left, right, bottom, top, near, far;
				e.Viewport.GetScreenPort(out left, out right, out bottom, out top, out near, out far);
				// Horizontal midpoint of the viewport in pixels: with left 0 and right 800, the
				// text is centred at x 400, 10 pixels from the top.
				int centerX = (left + right) / 2;
				Point2d position = new Point2d(centerX, 10.0);
				// Only the active view draws the text, so it appears once even when several views
				// are open.
				if (e.RhinoDoc.Views.ActiveView == e.Display.Viewport.ParentView)
				{
					if (!string.IsNullOrEmpty(TopText))
						e.Display.Draw2dText(TopText, Color.Black, position, true);
				}
			}
		}

		/// <summary>
		/// Draws its own text field in the same place and under the same active-view rule as
		/// PointPickPromptContext.
		/// </summary>
		private sealed class HintLabelClosure
		{
			public string HintText;

			internal void DrawHintText(object sender, Rhino.Display.DrawEventArgs e)
			{
				int left, right, bottom, top, near, far;
				e.Viewport.GetScreenPort(out left, out right, out bottom, out top, out near, out far);
				int centerX = (left + right) / 2;
				Point2d position = new Point2d(centerX, 10.0);
				if (e.RhinoDoc.Views.ActiveView == e.Display.Viewport.ParentView)
				{
					if (!string.IsNullOrEmpty(HintText))
						e.Display.Draw2dText(HintText, Color.Black, position, true);
				}
			}
		}
	}
}
