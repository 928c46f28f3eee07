/*
 * Builds a Clay once, in the constructor, from SymmetrySettings and keeps it for GetClay. MirrorX
 * picks the path: when true, six grid patches bent onto a sphere are joined into one closed mesh;
 * otherwise a UV sphere mesh is made. MirrorCount, Segments and the absolute Angle feed the
 * division counts and radius. In both paths the shape is built around the world origin and then
 * moved onto ConstructionPlane. When a guard fails, no clay is built and GetClay returns null.
 */
using ClayKernel;
using ClayKernel.Ctor;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace ClayTools
{
	public class ClayShapeBuilder
	{
		private Clay _clay;
		private bool _virtual;
		private int _divisions;
		private int _thichness;
		private double _radios;
		private Plane _plane;
		private Dictionary<Point3f, int> _points;

		public ClayShapeBuilder(SymmetrySettings parameters)
		{
			_divisions = parameters.MirrorCount;
			_thichness = parameters.Segments;
			_radios = Math.Abs(parameters.Angle);
			_virtual = parameters.MirrorX;
			_plane = parameters.ConstructionPlane;

			if (_virtual) {
				_CreateVirtualClay();
			} else {
				_CreateProxyClay();
			}
		}

		/// <summary>
		/// Each guard leaves _clay null; a radius below the active document's absolute tolerance is
		/// treated as too small to mesh.
		/// </summary>
		private void _CreateProxyClay()
		{
			if (_divisions < 1) {
				return;
			}

			if (_thichness < 1) {
				return;
			}

			if (_radios < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) {
				return;
			}

			// The sphere is built at the world origin and then mapped onto the construction plane,
			// so the plane's origin becomes the centre.
			Sphere sph = new Sphere(Plane.WorldXY, _radios);
			sph.Transform(Transform.PlaneToPlane(Plane.WorldXY, _plane));

			Mesh sMesh = Mesh.CreateFromSphere(sph, _divisions, _thichness);

			_clay = new Clay(sMesh);
		}

		/// <summary>
		/// Only Segments is checked here, not MirrorCount, which this path does not use.
		/// </summary>
		private void _CreateVirtualClay()
		{
			if (_thichness < 1) {
				return;
			}

			// The box spans ±_radios on every axis, so each patch corner starts on a cube face
			// before being pulled onto the sphere.
			Mesh initMesh = _CreateOctaedro(new BoundingBox(new Point3d(-_radios, -_radios, -_radios), new Point3d(_radios, _radios, _radios)), _radios);

			Mesh mesh1 = initMesh.DuplicateMesh();
			Mesh mesh2 = initMesh.DuplicateMesh();
			Mesh mesh3 = initMesh.DuplicateMesh();
			Mesh mesh4 = initMesh.DuplicateMesh();
			Mesh mesh5 = initMesh.DuplicateMesh();



			// Gira las copias para obtener el resto de caras
			Transform rotMesh1 = Transform.Rotation(RhinoMath.ToRadians(90), Vector3d.ZAxis, Point3d.Origin);
			// Rotating the bottom (-Y) patch by 90, 180 and 270 degrees about Z gives the +X, +Y
			// and -X faces.
			mesh1.Transform(rotMesh1);

			Transform rotMesh2 = Transform.Rotation(RhinoMath.ToRadians(180), Vector3d.ZAxis, Point3d.Origin);
			mesh2.Transform(rotMesh2);

			Transform rotMesh3 = Transform.Rotation(RhinoMath.ToRadians(270), Vector3d.ZAxis, Point3d.Origin);
			mesh3.Transform(rotMesh3);

			Transform rotMesh4 = Transform.Rotation(RhinoMath.ToRadians(90), Vector3d.XAxis, Point3d.Origin);
			// About X, 90 degrees sends the -Y patch to -Z and 270 degrees sends it to +Z, which
			// completes all six faces.
			mesh4.Transform(rotMesh4);

			Transform rotMesh5 = Transform.Rotation(RhinoMath.ToRadians(270), Vector3d.XAxis, Point3d.Origin);
			mesh5.Transform(rotMesh5);

			initMesh.Append(mesh1);
			initMesh.Append(mesh2);
			initMesh.Append(mesh3);
			initMesh.Append(mesh4);
			initMesh.Append(mesh5);

			///RepairsUnweldedVertices
			initMesh.Vertices.CombineIdentical(true, true);

			var nakedl = initMesh.GetNakedEdges();

			// GetNakedEdges returns null when no open edges remain, so the join runs only when
			// merging left the mesh open.
			if (nakedl != null) {
				var duplicate = new ClayKernel.Operations.JoinMesh(initMesh);
				initMesh = duplicate.GetJoinedMesh();
			}
			//RepairsUnweldedVertices

			_clay = new Clay(initMesh);

			// The clay is built around the world origin, so this single transform places the whole
			// shape on the construction plane.
			Transform rotVirtualClay = Transform.PlaneToPlane(Plane.WorldXY, _plane);
			_clay.Transform(rotVirtualClay);
		}

		/// <summary>
		/// Builds a _thichness by _thichness grid of quads on the face y = bbox.Min.Y. Each corner
		/// is then moved along the line to the origin so that it ends at distance radio. Example:
		/// with radio 1, the corner (-1,-1,-1) has length √3 ≈ 1.732, so it moves 0.732 toward the
		/// origin and ends at length 1. Each quad adds four vertices of its own.
		/// </summary>
		private Mesh _CreateOctaedro(BoundingBox bbox, double radio)
		{
			Mesh mesh = new Mesh();

			int a, b, c, d;

			double stepX = (bbox.Max.X - bbox.Min.X) / _thichness;
			double stepZ = (bbox.Max.Z - bbox.Min.Z) / _thichness;

			for (int i = 0; i < _thichness; i++) {
				for (int j = 0; j < _thichness; j++) {
					Point3d pt1 = new Point3d(bbox.Min.X, bbox.Min.Y, bbox.Min.Z);
					Point3d pt2 = new Point3d(bbox.Min.X, bbox.Min.Y, bbox.Min.Z);
					Point3d pt3 = new Point3d(bbox.Min.X, bbox.Min.Y, bbox.Min.Z);
					Point3d pt4 = new Point3d(bbox.Min.X, bbox.Min.Y, bbox.Min.Z);

					Transform tran1 = Transform.Translation(j * stepX, 0, i * stepZ);
					Transform tran2 = Transform.Translation((j + 1) * stepX, 0, i * stepZ);
					Transform tran3 = Transform.Translation((j + 1) * stepX, 0, (i + 1) * stepZ);
					Transform tran4 = Transform.Translation(j * stepX, 0, (i + 1) * stepZ);

					pt1.Transform(tran1);
					pt2.Transform(tran2);
					pt3.Transform(tran3);
					pt4.Transform(tran4);

					Plane world = Plane.WorldXY;

					Vector3d dir1 = world.Origin - pt1;
					Vector3d dir2 = world.Origin - pt2;
					Vector3d dir3 = world.Origin - pt3;
					Vector3d dir4 = world.Origin - pt4;

					double magn1 = dir1.Length;
					double magn2 = dir2.Length;
					double magn3 = dir3.Length;
					double magn4 = dir4.Length;

					dir1.Unitize();
					dir2.Unitize();
					dir3.Unitize();
					dir4.Unitize();

					// A positive value moves the point inward and a negative one outward, so every
					// corner lands on the sphere.
					double value1 = magn1 - radio;
					double value2 = magn2 - radio;
					double value3 = magn3 - radio;
					double value4 = magn4 - radio;

					Transform rad1 = Transform.Translation(dir1 * value1);
					Transform rad2 = Transform.Translation(dir2 * value2);
					Transform rad3 = Transform.Translation(dir3 * value3);
					Transform rad4 = Transform.Translation(dir4 * value4);

					pt1.Transform(rad1);
					pt2.Transform(rad2);
					pt3.Transform(rad3);
					pt4.Transform(rad4);

					a = mesh.Vertices.Add(pt1);
					b = mesh.Vertices.Add(pt2);
					c = mesh.Vertices.Add(pt3);
					d = mesh.Vertices.Add(pt4);
					mesh.Faces.AddFace(a, b, c, d);
				}
			}

			return mesh;
		}

		/// <summary>
		/// Returns null when the constructor's guards stopped the build.
		/// </summary>
		internal Clay GetClay()
		{
			return _clay;
		}
	}
}
