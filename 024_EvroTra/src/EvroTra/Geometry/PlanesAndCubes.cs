/*
 * Builds a Rhino Brep that is either half of a bounding box, cut at its center plane, or a flat
 * surface through the box center, then scales it about the box center toward the requested X, Y
 * and Z sizes. Each setter except Brep stores its value, recomputes the scale transform in
 * UpdateVariables and then rebuilds the shape in UpdateBrep, which reads that transform, so the
 * two calls must stay in that order. The constructor sets default sizes and the transform but
 * builds no shape, so Brep stays null until a later rebuild produces one.
 */
using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
	public class PlanesAndCubes
	{
		public PlanesAndCubes()
		{
			// Sizes start at 0.1, but the default box has zero extents, so the first scale factors
			// are all 0.
			_x = 0.1;
			_y = 0.1;
			_z = 0.1;
			// Only the transform is prepared here; UpdateBrep is not called, so no Brep exists
			// yet.
			UpdateVariables();
		}

		/// <summary>
		/// Scales only on the X dimension.
		/// </summary>
		public double X
		{
			get => _x;
			set
			{
				_x = value;
				// UpdateVariables must run before UpdateBrep because UpdateBrep applies the
				// _transform it produces; every setter below repeats this pair.
				UpdateVariables();
				UpdateBrep();
			}
		}

		public double Y
		{
			get => _y;
			set
			{
				_y = value;
				UpdateVariables();
				UpdateBrep();
			}
		}

		public double Z
		{
			get => _z;
			set
			{
				_z = value;
				UpdateVariables();
				UpdateBrep();
			}
		}

		public PlaneTypes CurrentType
		{
			get => _currentType;
			set
			{
				_currentType = value;
				UpdateVariables();
				UpdateBrep();
			}
		}

		/// <summary>
		/// A new box changes both the extents the scale factors divide by and the pivot at its
		/// center.
		/// </summary>
		public BoundingBox Bbox
		{
			get => _bbox;
			set
			{
				_bbox = value;
				UpdateVariables();
				UpdateBrep();
			}
		}

		/// <summary>
		/// Assigning stores the given Brep as is; no rebuild or transform runs on set.
		/// </summary>
		public Brep Brep
		{
			get => _brep;
			set => _brep = value;
		}

		public bool Flip
		{
			get => _flip;
			set
			{
				_flip = value;
				UpdateVariables();
				UpdateBrep();
			}
		}

		private PlaneTypes _currentType;
		private BoundingBox _bbox;
		private Brep _brep;
		private bool _flip;

		// Brep variables
		private Transform _transform;


		// Private variables
		private double _x;
        private double _y;
        private double _z;

		/// <summary>
		/// Generates a new Brep using the given dimensions and orientation.
		/// </summary>
		private void UpdateBrep()
		{
			Brep brp = null;

			// An invalid box returns early and leaves the current _brep untouched.
			if (!_bbox.IsValid) return;

			switch (_currentType)
			{
				// Box spanning the full Y and Z range but only half of X, from the center X plane
				// to Min.X, or to Max.X when flipped; for X from 0 to 10 that is 5 to 0, or 5 to
				// 10.
				case PlaneTypes.CubeZy:
				{
					if (_flip) //Creates plane flipped on the X axis.
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Center.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Center.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Max.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Max.Z)
						});
					else
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Center.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Center.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Max.Z),
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Max.Z)
						});
				}
					break;
				// Same half-box cut at Center.Y, keeping the Min.Y side, or the Max.Y side when
				// flipped.
				case PlaneTypes.CubeZx:
				{
					if (_flip)
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Center.Y, _bbox.Min.Z), 
							new Point3d(_bbox.Max.X, _bbox.Center.Y, _bbox.Max.Z), 
							new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Max.Z), 
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Min.Z), 
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Max.Z), 
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Max.Z), 
						});
					else
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Center.Y, _bbox.Min.Z), 
							new Point3d(_bbox.Max.X, _bbox.Center.Y, _bbox.Max.Z), 
							new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Max.Z),
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Min.Z), 
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Max.Z), 
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Max.Z), 
						});
				}
					break;
				// Same half-box cut at Center.Z, keeping the Min.Z side, or the Max.Z side when
				// flipped.
				case PlaneTypes.CubeXy:
				{
					if (_flip)
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Center.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Center.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Center.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Center.Z),
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Max.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Max.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Max.Z)
						});
					else
						brp = Brep.CreateFromBox(new[]
						{
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Center.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Center.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Center.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Center.Z),
							new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Min.Z),
							new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Max.Y, _bbox.Min.Z),
							new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Min.Z)
						});
				}
					break;

				// The surface cases ignore _flip and build one planar face through the box center.
				case PlaneTypes.SurfaceXy:
				{
					Point3d p1 = new Point3d(_bbox.Min.X, _bbox.Min.Y, _bbox.Center.Z);
					Point3d p2 = new Point3d(_bbox.Max.X, _bbox.Min.Y, _bbox.Center.Z);
					Point3d p3 = new Point3d(_bbox.Min.X, _bbox.Max.Y, _bbox.Center.Z);
					// p1 is the plane origin, p2 sets its X axis and p3 its Y side, so intervals
					// from 0 to each distance cover the box from Min to Max; X 0 to 4 and Y 0 to 3
					// give a 4 by 3 face.
					Interval i1 = new Interval(0, p1.DistanceTo(p2)); 
					Interval i2 = new Interval(0, p1.DistanceTo(p3));
					Plane pl = new Plane(p1, p2, p3);
					PlaneSurface plsrf = new PlaneSurface(pl, i1, i2);
					// The parameter domains are set to the same intervals, so surface parameters
					// match distances from p1.
					plsrf.SetDomain(0, i1); 
					plsrf.SetDomain(1, i2); 
					// A null conversion leaves brp null.
					if (plsrf.ToBrep() != null) brp = plsrf.ToBrep();
					break;
				}
				// Surface through Center.Y, with its first axis along Z and its second along X.
				case PlaneTypes.SurfaceZx:
				{
					Point3d p1 = new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Min.Z);
					Point3d p2 = new Point3d(_bbox.Min.X, _bbox.Center.Y, _bbox.Max.Z);
					Point3d p3 = new Point3d(_bbox.Max.X, _bbox.Center.Y, _bbox.Min.Z);
					Interval i1 = new Interval(0, p1.DistanceTo(p2));
					Interval i2 = new Interval(0, p1.DistanceTo(p3));
					Plane pl = new Plane(p1, p2, p3);
					PlaneSurface plsrf = new PlaneSurface(pl, i1, i2);
					plsrf.SetDomain(0, i1);
					plsrf.SetDomain(1, i2);
					if (plsrf.ToBrep() != null) brp = plsrf.ToBrep();
					break;
				}
				// Surface through Center.X, with its first axis along Y and its second along Z.
				case PlaneTypes.SurfaceZy:
				{
					Point3d p1 = new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Min.Z);
					Point3d p2 = new Point3d(_bbox.Center.X, _bbox.Max.Y, _bbox.Min.Z);
					Point3d p3 = new Point3d(_bbox.Center.X, _bbox.Min.Y, _bbox.Max.Z);
					Interval i1 = new Interval(0, p1.DistanceTo(p2));
					Interval i2 = new Interval(0, p1.DistanceTo(p3));
					Plane pl = new Plane(p1, p2, p3);
					PlaneSurface plsrf = new PlaneSurface(pl, i1, i2);
					plsrf.SetDomain(0, i1);
					plsrf.SetDomain(1, i2);
					if (plsrf.ToBrep() != null) brp = plsrf.ToBrep();
					break;
				}
				default:
					break;
			}

			// Put the copy into the brep variable to expose it for external use
			if (brp != null) _brep = brp.DuplicateBrep();

			// Apply the transforms
			if (_brep != null) _brep.Transform(_transform);
		}

		/// <summary>
		/// Updates the scale transform from the requested dimensions and the bounding box.
		/// </summary>
		private void UpdateVariables()
		{
			// Factors stay 0 unless the extent is positive, so a flat box dimension never divides
			// by zero.
			double valuex = 0;
			double valuey = 0;
			double valuez = 0;

			double distancex = Math.Abs(_bbox.Max.X - _bbox.Min.X);
			double distancey = Math.Abs(_bbox.Max.Y - _bbox.Min.Y);
			double distancez = Math.Abs(_bbox.Max.Z - _bbox.Min.Z);

			// Each factor is the requested size over the full extent; with extent 10 and _x 2 it
			// is 0.2, so the CubeZy slab from 5 to 0 scaled about center 5 becomes 5 to 4, half
			// the requested size on the cut axis.
			if (distancex > 0) valuex = _x / distancex;
			if (distancey > 0) valuey = _y / distancey;
			if (distancez > 0) valuez = _z / distancez;
			//Build new plane to use as pivot of the scale.
			var scalePlane = new Plane(Plane.WorldXY) {Origin = _bbox.Center};

			//Update transform
			var temp = Transform.Scale(scalePlane, valuex, valuey, valuez);
			// A scale result that fails IsValid is replaced by Transform.Unset rather than stored.
			_transform = temp.IsValid ? temp : Transform.Unset;
		}
	}
}
