/*
 * Lets the user reshape a point-to-point support with gumballs that edit SupportCopy, while
 * GetSupportObject gives the reference state. g0 moves the middle point, g4 and g3 run from the
 * middle to the GetPosition and GetPositionTop ends, and g1 and g2 sit on planes at those ends to
 * set the radii. Drags rewrite the copy, replant the dependent gumballs and rebuild the mesh.
 * Finished changes go through OnSupportChanged, which reports either a Shift edit with its values
 * or a plain modify.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.UI;

using EvroTra.Gumballs;
using EvroTra.Objects.Support;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;

namespace Icons
{
	/// <summary>
	/// Gumballs to edit a point to point support: middle point, both end points and both radii.
	/// </summary>
	internal class Point2PointSupportEditor : SupportGumballBase
	{

		/// <summary>
		/// Moves the middle point in its plane; g0_OnChange re-anchors the other gumballs to it.
		/// </summary>
		GumballOnPlaneOrtho g0;

		Gumball1D g3    = null; // top end position
		Gumball1D g4    = null; // bottom end position
		

		/// <summary>
		/// Lengths of g4 and g3, refreshed after each OnSupportChanged.
		/// </summary>
		public double BottomDistance = 0.0;
		public double TopDistance = 0.0;

		/// <summary>
		/// For anything but a Point2PointObject it returns before creating any gumball, so the
		/// gumball fields set here stay unassigned.
		/// </summary>
		public Point2PointSupportEditor(SupportObject supportObject) : base(supportObject)
		{
			Point2PointObject p2p = supportObject as Point2PointObject;

			if (p2p == null) return;

			Point3d support = supportObject.GetPosition();
			Point3d bottom  = supportObject.GetPositionTop();

			// Axis from the GetPosition end to the GetPositionTop end, which the variable bottom
			// holds.
			Vector3d sb     = bottom - support;
			Plane p         = new Plane(support, sb);

			g4              = new Gumball1D(p2p.MiddlePos, support); g4.ColorMode = Gumball1D.GumballColorMode.CyanRed;
			g3              = new Gumball1D(p2p.MiddlePos, bottom);  g3.ColorMode = Gumball1D.GumballColorMode.CyanRed;
			g4.GumballMode  = Gumball1D.Gumball1DMode.ABPoints;      g3.GumballMode = Gumball1D.Gumball1DMode.ABPoints;

			BottomDistance  = g4.Distance;
			TopDistance     = g3.Distance;

			Plane plane1    = p;
			// plane1 is p moved along the whole axis, so g2 sits at the GetPositionTop end.
			plane1.Transform(Transform.Translation(sb));

			// Centred between the ends, with the axis as X and world Z as Y.
			Plane pMove2P   = new Plane((bottom + support) / 2.0, sb, Plane.WorldXY.Normal);

			g1              = new Gumball1D(new Plane(p.Origin, p.XAxis), Gumball1D.Gumball1DMode.ABPoints);
			// g1 measures the GetPosition end radius along p's X axis, in the plane normal to the
			// support axis.
			g1.Distance     = supportObject.GetRadius();

			g2              = new Gumball1D(new Plane(plane1.Origin, plane1.XAxis), Gumball1D.Gumball1DMode.ABPoints);
			g2.Distance     = supportObject.GetRadiusTop();

			g0              = new GumballOnPlaneOrtho(pMove2P);

			// main gumball change in plane orthogonal all gumballs are then updated and transformed acordingly.
			g0.StartModification    += StartModification;

			g1.OnStartModification  += StartModification;
			g2.OnStartModification  += StartModification;
			g3.OnStartModification  += StartModification;
			g4.OnStartModification  += StartModification;
			

			g1.OnDragging           += HandleRadiusDragging;
			g2.OnDragging           += HandleTopRadiusDragging;

			g0.OnChange             += g0_OnChange;
			g4.OnDragging           += Gumball_OnDragging;
			g3.OnDragging           += Gumball_OnDragging;


			g0.OnChanged            += OnSupportChanged;
			g4.OnChange             += OnSupportChanged;
			g3.OnChange             += OnSupportChanged;
			g1.OnChange             += OnSupportChanged;
			g2.OnChange             += OnSupportChanged;

		}

		/// <summary>
		/// The dragged end follows the gumball tip and its radius gumball is replanted there,
		/// facing the middle. With Shift, the opposite end changes length by the same amount.
		/// </summary>
		private void Gumball_OnDragging(object sender, EventArgs e)
		{

			Gumball1D g = sender as Gumball1D;
			if (g == null) return;

			var obj = SupportCopy as Point2PointObject;
			var before = GetSupportObject();

			Point3d middle = obj.MiddlePos;

			if (g == g4)
			{

				Point3d pBefore = g4.GetValues().Value;
				Vector3d pBack = middle - pBefore;
				Plane planeG1Before = new Plane(pBefore, pBack);
				g1.SetPlane(new Plane(planeG1Before.Origin, planeG1Before.XAxis));

				SupportCopy.SetPosition(pBefore);

				if (g.Shift)
				{

					double dist = middle.DistanceTo(before.GetPosition());
					double dist2 = middle.DistanceTo(pBefore);
					// e.g. both ends 10 from the middle and the bottom dragged to 12: delta is 2,
					// so the top end goes 12 from the middle along its earlier direction.
					double delta = dist2 - dist;

					Point3d tapa = new Point3d(middle);
					Vector3d dir = before.GetPositionTop() - middle;
					double chord = dir.Length;
					dir.Unitize();
					chord += delta;
					dir *= chord;

					tapa.Transform(Transform.Translation(dir));
					SupportCopy.SetPositionTop(tapa);

					// The top radius gumball moves by the same offset as the top end so it stays
					// on it.
					Vector3d move = tapa - g2.GetValues().Key;

					Transform _translation = Transform.Translation(move);
					KeyValuePair<Point3d, Point3d> move1 = g2.GetValues();

					Point3d p1 = new Point3d(move1.Key); Point3d p2 = new Point3d(move1.Value);

					p1.Transform(_translation); p2.Transform(_translation);

					g2.SetValues(p1, p2);
					g3.Distance                 = chord;

				}

			}

			else if (g == g3)
			{

				Point3d pBefore = g3.GetValues().Value;
				Vector3d pBack = middle - pBefore;
				Plane planeG1Before = new Plane(pBefore, pBack);
				// Negated X axis, as in g0_OnChange.
				g2.SetPlane(new Plane(planeG1Before.Origin, -planeG1Before.XAxis));

				SupportCopy.SetPositionTop(pBefore);

				if (g.Shift)
				{
					double dist = middle.DistanceTo(before.GetPositionTop());
					double dist2 = middle.DistanceTo(pBefore);
					double delta = dist2 - dist;

					Point3d p = new Point3d(middle);
					Vector3d dir = before.GetPosition() - middle;
					double chord = dir.Length;
					dir.Unitize();
					chord += delta;
					dir *= chord;

					p.Transform(Transform.Translation(dir));
					SupportCopy.SetPosition(p);

					Vector3d move = p - g1.GetValues().Key;

					Transform _translation  = Transform.Translation(move);
					KeyValuePair<Point3d, Point3d> move1 = g1.GetValues();

					Point3d p1              = new Point3d(move1.Key); Point3d p2 = new Point3d(move1.Value);

					p1.Transform(_translation); p2.Transform(_translation);

					g1.SetValues(p1, p2);

					g4.Distance = chord;

				}
			}

			// Rebuilt on every drag step, with or without Shift.
			SupportCopy.UpdateMesh(true, false);

		}

		/// <summary>
		/// Arguments are built before the base handler runs. g0 is not a Gumball1D, so its changes
		/// always go to OnModify.
		/// </summary>
		protected override void OnSupportChanged(object sender, EventArgs e)
		{
			Gumball1D g = sender as Gumball1D;

			var before = GetSupportObject();

			var a1                  = new SupportEventArgs();
			a1.SupportType          = SupportType.Point2Point;

			if (g != null)
			{
				if (g.Shift)
				{

					if (g == g1 || g == g2)
					{
						// Both radius gumballs report in RadiusXBottom, since Shift keeps the
						// radii equal.
						a1.RadiusXBottom = g.Distance;
					}
					else if (g == g3)
					{
						Point3d pp = before.GetPositionTop();
						// Unsigned: lengthening or shortening by 2 both report 2.
						double d = pp.DistanceTo(SupportCopy.GetPositionTop());
						a1.HeigthIncrement = d;
					}
					else if (g == g4)
					{
						Point3d pp = before.GetPosition();

						double d = pp.DistanceTo(SupportCopy.GetPosition());
						a1.HeigthIncrement = d;
					}
				}
			}

			base.OnSupportChanged(sender, e);

			if (g != null && g.Shift)
			{
				OnModifyShift(a1);
			}
			else      OnModify(); // Update parameters in the interface

			TopDistance         = g3.Distance;
			BottomDistance      = g4.Distance;
		}

		/// <summary>
		/// Takes the middle from g0's plane origin, redraws both end gumballs from it, then
		/// replants g1 and g2 at the ends with normals toward the middle.
		/// </summary>
		private void g0_OnChange(object sender, EventArgs e)
		{
			Point2PointObject p2p = SupportCopy as Point2PointObject;
			p2p.SetMiddlePoint(g0.CurrentPlane.Origin);

			Point3d initPoint = p2p.MiddlePos;

			g4.SetValues(initPoint, p2p.GetPosition());
			g3.SetValues(initPoint, p2p.GetPositionTop());

			Point3d tapa        = g3.GetValues().Value;
			Vector3d bz         = initPoint - tapa;
			Plane pbz           = new Plane(tapa, bz);

			/* now we need to set pBZ to the mid point and maintain the orientation */
			g2.SetPlane(new Plane(pbz.Origin, -pbz.XAxis));

			Point3d piso        = g4.GetValues().Value;
			Vector3d fp         = initPoint - piso;
			Plane pfp           = new Plane(piso, fp);

			g1.SetPlane(new Plane(pfp.Origin, pfp.XAxis));

		}




		/// <summary>
		/// With Shift, either radius gumball sets both radii of the copy and syncs the other
		/// gumball; without Shift only the base handling runs.
		/// </summary>
		protected override void HandleRadiusDragging(object sender, EventArgs e)
		{

			Gumball1D g = sender as Gumball1D;

			if (g != null)
			{
				if (g.Shift)
				{
					if (g == g1 || g == g2) // modificar diametros
					{
						if (SupportCopy != null)
						{
							// only in case both diameters are the same
							SupportCopy.SetRadius(g.Distance);
							SupportCopy.SetRadiusTop(g.Distance);

							g1.Distance = g.Distance; g2.Distance = g.Distance;
							SupportCopy.UpdateMesh(true, false);
						}
					}

				}
			}
			base.HandleRadiusDragging(sender, e);
		}

		/// <summary>
		/// Same Shift rule as HandleRadiusDragging.
		/// </summary>
		protected override void HandleTopRadiusDragging(object sender, EventArgs e)
		{

			Gumball1D g = sender as Gumball1D;

			if (g != null)
			{
				if (g.Shift)
				{
					if (g == g1 || g == g2) // modificar diametros
					{
						if (SupportCopy != null)
						{
							// only in case both diameters are the same
							SupportCopy.SetRadius(g.Distance);
							SupportCopy.SetRadiusTop(g.Distance);

							g1.Distance = g.Distance; g2.Distance = g.Distance;
							SupportCopy.UpdateMesh(true, false);
						}
					}

				}
			}
			base.HandleTopRadiusDragging(sender, e);
		}

		/// <summary>
		/// Adds height to both end lengths along their current directions: middle at the origin,
		/// top at (0,0,5) and height 2 give (0,0,7); a negative height shortens. The end gumballs
		/// are redrawn and g1, g2 translated by the same offsets.
		/// </summary>
		public void ScalePositions(double height)
		{

			Point2PointObject copy = SupportCopy as Point2PointObject;
			Point2PointObject po = GetSupportObject() as Point2PointObject;

			

			if (po == null || copy == null) return;

			Point3d mid = copy.MiddlePos;

			Point3d tapa = copy.GetPositionTop();
			Point3d piso = copy.GetPosition();

			Vector3d dir1 = tapa - mid;
			Vector3d dir2 = piso - mid;

			dir1.Unitize();dir2.Unitize();

			dir1 *= height;
			dir2 *= height;

			Transform t1 = Transform.Translation(dir2);
			Transform t2 = Transform.Translation(dir1);

			piso.Transform(t1);tapa.Transform(t2);

			copy.SetPosition(piso);
			copy.SetPositionTop(tapa);

			g3.SetValues(mid, copy.GetPositionTop());
			g4.SetValues(mid, copy.GetPosition());

			g1.SetTransform(t1);
			g2.SetTransform(t2);

			copy.UpdateMesh(true, false);
		}

		/// <summary>
		/// Besides the base behaviour, toggles g0, g3 and g4.
		/// </summary>
		public override void SetEnabled(bool active)
        {
            base.SetEnabled(active);

            g0.EnableGumball = active;

            g4.Enabled = active;
            g3.Enabled = active;
        }
        /// <summary>
        /// Re-derives g1, g2 and g0 from GetSupportObject, not the copy; g3 and g4 are left
        /// unchanged.
        /// </summary>
        public override void UpdateGumballPlanes()
		{
			Point2PointObject p2p = GetSupportObject() as Point2PointObject;
			if (p2p == null) return;

			Point3d support = p2p.GetPosition();
			Point3d bottom = p2p.GetPositionTop();

			Vector3d sb = bottom - support;
			Plane p = new Plane(support, sb);

			Plane plane1 = p;
			plane1.Transform(Transform.Translation(sb));
			Plane pMove2P = new Plane(p2p.MiddlePos, p.XAxis);

			g1.SetPlane(new Plane(p.Origin, p.XAxis));
			g1.Distance = p2p.GetRadius();

			g2.SetPlane(new Plane(plane1.Origin, plane1.XAxis));
			g2.Distance = p2p.GetRadiusTop();

			// Only pMove2P's origin is used, passed as its X and Y.
			g0.SetValues(new Point2d(pMove2P.Origin));
		}
		/// <summary>
		/// Base first, then the gumballs created here.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();

			g0.Dispose();

			g4.Dispose();
			g3.Dispose();
		}

    }

}
