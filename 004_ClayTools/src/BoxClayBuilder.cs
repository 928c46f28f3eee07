/*
 * Builds clay objects in two shapes. One is a box, meshed from a bounding box centred on the
 * origin and then placed on a base plane. The other is a ring, built from a cross-section repeated
 * around the Y axis. Each builder does all its work in its constructor by calling Build, which
 * stores the result in the clay field; GetClay only returns that stored object. The ring asks
 * GetProfileSize for the section width and depth at each step around the ring, then passes a grid
 * of points to ClayCreator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayTools
{
	/// <summary>
	/// Builds a box shaped clay object from box settings.
	/// </summary>
	public class BoxClayBuilder
	{
		#region Fields (2) 

		/// <summary>
		/// Shared with the caller; Build writes its clamped division counts back into this object.
		/// </summary>
		private readonly BoxSettings settings;

		/// <summary>
		/// The built clay object.
		/// </summary>
		private ClayKernel.Clay clay;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="BoxClayBuilder"/> class.
		/// </summary>
		/// <param name="boxSettings">Parameters.</param>
		public BoxClayBuilder(BoxSettings boxSettings)
		{
			settings = boxSettings;

			// Build runs here, so GetClay has a result as soon as the constructor returns.
			Build();
		}

		#endregion Constructors 

		#region Methods (3) 

		/// <summary>
		/// Gets the clay object.
		/// </summary>
		/// <returns>ClayKernel.Clay object.</returns>
		internal ClayKernel.Clay GetClay()
		{
			return clay;
		}

		private ClayKernel.Clay CreateClay(Rhino.Geometry.BoundingBox box)
		{
			int columns = settings.Columns;
			int rows = settings.Rows;
			int layers = settings.Layers;
			// Columns, rows and layers are the face counts along X, Y and Z of the box mesh.
			return new ClayKernel.Clay(Rhino.Geometry.Mesh.CreateFromBox(box, columns, rows, layers));
		}

		private void Build()
		{
			// Counts below one are raised to one before meshing, e.g. Rows = 0 becomes 1, and the
			// change stays in the caller's settings.
			if (settings.Columns < 1)
			{
				settings.Columns = 1;
			}
			if (settings.Rows < 1)
			{
				settings.Rows = 1;
			}
			if (settings.Layers < 1)
			{
				settings.Layers = 1;
			}

			// Half sizes centre the box on the origin: SizeX = 4 gives X from -2 to 2.
			Point3d max = new Point3d(settings.SizeX / 2.0, settings.SizeY / 2.0, settings.SizeZ / 2.0);
			Point3d min = new Point3d(-settings.SizeX / 2.0, -settings.SizeY / 2.0, -settings.SizeZ / 2.0);
			Rhino.Geometry.BoundingBox box = new Rhino.Geometry.BoundingBox(max, min);
			// The corners were passed max first; MakeValid reorders them so Min is at most Max on
			// each axis, which also covers negative sizes.
			box.MakeValid();

			ClayKernel.Clay result = CreateClay(box);
			// Maps World XY onto BasePlane, so the origin-centred box ends up centred on the
			// plane's origin with its edges along the plane's axes.
			Rhino.Geometry.Transform toBasePlane = Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, settings.BasePlane);
			for (int i = 0; i < result.Vertices.Length; i++)
			{
				result.Vertices[i].Location.Transform(toBasePlane);
			}
			clay = result;
		}

		#endregion Methods 
	}

	internal class RingClayBuilder2
	{
		private readonly ShapeDimensions dimensions;
		private ClayKernel.Clay clay;

		/// <summary>
		/// Like the box builder, it builds the whole ring inside the constructor.
		/// </summary>
		public RingClayBuilder2(ShapeDimensions shapeDimensions)
		{
			dimensions = shapeDimensions;

			clay = null;


			Build();

		}
		#region Methods (3) 

		/// <summary>
		/// Gets the clay object.
		/// </summary>
		/// <returns>ClayKernel.Clay object.</returns>
		internal ClayKernel.Clay GetClay()
		{
			return clay;
		}

        /// <summary>
        /// Returns the unit direction from the origin to the point, and gives the section width and
        /// depth for that position around the ring.
        /// </summary>
        private Rhino.Geometry.Vector3d GetProfileSize(Rhino.Geometry.Point3d point, 
			                                                                          out double width, 
			                                                                          out double depth)
			{
				Rhino.Geometry.Vector3d direction = new Rhino.Geometry.Vector3d(point);
				direction.Unitize();
				// Angle from +Z measured in the world ZX plane, in the range 0 to 2π; each quarter
				// turn selects which pair of top, middle and bottom sizes to blend.
				double angle = Rhino.Geometry.Vector3d.VectorAngle(Rhino.Geometry.Vector3d.ZAxis, direction,
																		   Rhino.Geometry.Plane.WorldZX);
				double t, widthFrom, widthTo, depthFrom, depthTo;
				if (angle < Math.PI / 2.0)
				{
					widthFrom = dimensions.MiddleX;
					widthTo = dimensions.TopX;
					depthFrom = dimensions.MiddleY;
					depthTo = dimensions.TopY;

					t = angle / (Math.PI / 2.0);
					}
					else if (angle < Math.PI)
					{
						widthFrom = dimensions.BottomX;
						widthTo = dimensions.MiddleX;
						depthFrom = dimensions.BottomY;
						depthTo = dimensions.MiddleY;


						t = (angle - Math.PI / 2.0) / (Math.PI / 2);
						}
						else if (angle < Math.PI * 1.5)
						{
							widthFrom = dimensions.MiddleX;
							widthTo = dimensions.BottomX;
							depthFrom = dimensions.MiddleY;
							depthTo = dimensions.BottomY;


							t = (angle - Math.PI) / (Math.PI / 2);
							}
							else
							{
								widthFrom = dimensions.TopX;
								widthTo = dimensions.MiddleX;
								depthFrom = dimensions.TopY;
								depthTo = dimensions.MiddleY;


								t = (angle - Math.PI * 1.5) / (Math.PI / 2);
								}
								// t = 0 gives the To values and t = 1 the From values, so the
								// sizes change without jumps: angle 0 gives TopX, π/2 MiddleX, π
								// BottomX and 3π/2 MiddleX, while π/4 gives (MiddleX + TopX) / 2.
								double s = 1.0 - t;
								width = (widthFrom) * t + s * widthTo;
								depth = (depthFrom) * t + s * depthTo;
								return direction;
			}

		private void Build()
		{
			// Points per cross-section: DivE + 1 on the first side plus DivN, DivW and DivS on the
			// other three.
			int divPerimeter = dimensions.DivN + dimensions.DivE + dimensions.DivS + dimensions.DivW + 1;
			int divLength = dimensions.DivAlong + 1;

			List<Point3d> vertices = new List<Point3d>(divPerimeter * divLength);
			Point3d initialPt = new Point3d(0, 0, dimensions.Diameter / 2.0);

			//Identify vertices
			for (int riA = 0; riA < dimensions.DivAlong + 1; riA++)
			{
				List<Point3d> ptsC = new List<Point3d>();
				// Twice the fraction of the ring, so the angle runs from 0 to 2π, and the last
				// ring (riA = DivAlong) lands where the first one is.
				double RaioA = (double)riA / (double)dimensions.DivAlong * 2.0;
				double angle = Math.PI * RaioA;

				Point3d po = new Point3d(initialPt);
				po.Transform(Rhino.Geometry.Transform.Rotation(angle, Rhino.Geometry.Vector3d.YAxis, Rhino.Geometry.Point3d.Origin));

				double a = 0;
				double b = 0;
				// a is the section width, applied along Y; b is its depth, applied along the
				// radial direction v.
				Vector3d v = GetProfileSize(po, out a, out b);
				for (int ri = 0; ri < dimensions.DivE + 1; ri++)
				{
					Point3d ptCE = new Point3d(po);
					double RaioE = (double)ri / (double)dimensions.DivE;
					ptCE.Transform(Rhino.Geometry.Transform.Translation(v * RaioE * b));
					// The first side sits at Y = -a/2 and runs from the ring point outward by b.
					ptCE.Y = a / -2;
					ptsC.Add(ptCE);
				}

				Point3d ptLastE = new Point3d(ptsC.Last());
				for (int ri = 1; ri < dimensions.DivN + 1; ri++)
				{

					Point3d ptEN = new Point3d(ptLastE);
					double RaioN = (double)ri / (double)dimensions.DivN;
					ptEN.Y = ptEN.Y + a * RaioN;
					ptsC.Add(ptEN);
				}

				// Counts down from the outer edge back to the ring point at Y = a/2, so the
				// section keeps going round in one direction.
				for (int ri = dimensions.DivW - 1; ri >= 0; ri--)
				{

					Point3d ptNW = new Point3d(po);
					double RaioW = (double)ri / (double)dimensions.DivW;
					ptNW.Transform(Rhino.Geometry.Transform.Translation(v * RaioW * b));
					ptNW.Y = a / 2;
					ptsC.Add(ptNW);
				}

				Point3d ptLastW = new Point3d(ptsC.Last());
				// The last point lands on the ring point at Y = -a/2, the same place as the
				// section's first point.
				for (int ri = 1; ri < dimensions.DivS + 1; ri++)
				{
					Point3d ptSW = new Point3d(ptLastW);
					double RaioS = (double)ri / (double)dimensions.DivS;
					ptSW.Y = ptSW.Y - a * RaioS;
					ptsC.Add(ptSW);
				}
				vertices.AddRange(ptsC);
			}

			Rhino.Geometry.Point3f[] vertices3f = new Rhino.Geometry.Point3f[vertices.Count];

			for (int x = vertices.Count - 1; x >= 0; x--)
			{
				vertices3f[x] = PointConverter.ToPoint3f(vertices[x]);
			}
			// Points are stored ring after ring, divPerimeter per ring and divLength rings, which
			// is the grid size given here.
			clay = new ClayKernel.Ctor.ClayCreator(vertices3f,
			divPerimeter,
			divLength,
			ClayKernel.Ctor.ClayCreator.CreaseType.NONE,
			-1,
			-1).Clay;
		}

		#endregion Methods 
	}
}
