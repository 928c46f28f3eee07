/*
 * Draws copies of a build platform, build meshes, support meshes and raft supports, each moved,
 * rotated or scaled at draw time so the stored meshes are never changed. Callers set the public
 * flags, vectors, rotations, SupportScale and mesh lists; each PostDrawObjects call then
 * duplicates every mesh, applies those settings and shades it. Nothing is drawn unless BuildMeshes
 * is non-empty. Exceptions are swallowed without logging, and CalculateBoundingBox adds nothing to
 * the view extents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace ProjetForRhinoGold;

public class ProjetConduitDude : DisplayConduit
{
	/// <summary>
	/// One optional rotation, applied only when bEnabled is true; angle, axis and centre are passed
	/// straight to Mesh.Rotate.
	/// </summary>
	public class DrawRotation
	{
		public bool bEnabled;

		public double RotAngle;

		public Vector3d RotAxis;

		public Point3d RotPoint;
	}

	public bool bDrawGeo = true;

	public bool bDrawSupports = true;

	/// <summary>
	/// Extra shift along world Z for build meshes only; zero means none.
	/// </summary>
	public double ModelTranslation = 0.0;

	public List<Mesh> BuildMeshes = new List<Mesh>();

	/// <summary>
	/// Offset added to build, support and raft meshes before drawing.
	/// </summary>
	public Vector3d VecMeshMoveBack;

	/// <summary>
	/// Offset added only to the platform copy.
	/// </summary>
	public Vector3d VecPlatMoveBack;

	public DrawRotation ModelRotationX = new DrawRotation();

	public DrawRotation ModelRotationY = new DrawRotation();

	public DrawRotation ModelRotationZ = new DrawRotation();

	public List<Mesh> RaftSupportMeshes = new List<Mesh>();

	public List<Mesh> SupportMeshes = new List<Mesh>();

	private Mesh buildPlatformMesh;

	private Point3d[] framePoints;

	private BoundingBox buildMeshBoundingBox;

	private BoundingBox supportMeshBoundingBox;

	private BoundingBox platformBBox;

	private DisplayMaterial MyMaterialCloakBody = new DisplayMaterial
	{
		Diffuse = Color.Gray,
		BackDiffuse = Color.DarkGray,
		BackAmbient = Color.Gray,
		Transparency = 0.0,
		Specular = Color.DarkGray,
		Ambient = Color.DarkGray,
		Emission = Color.Black,
		IsTwoSided = true
	};

	private DisplayMaterial MyPlatformMaterial = new DisplayMaterial
	{
		Diffuse = Color.DarkGray,
		BackDiffuse = Color.DarkRed,
		Ambient = Color.Black,
		BackTransparency = 0.8,
		Transparency = 0.5,
		IsTwoSided = true
	};

	private DisplayMaterial MySupportMaterial = new DisplayMaterial
	{
		Diffuse = Color.Orange,
		Ambient = Color.DarkOrange,
		Specular = Color.White,
		Emission = Color.Black,
		Transparency = 0.0,
		IsTwoSided = false
	};

	/// <summary>
	/// Values at or below 1 leave supports unscaled; above 1, support meshes widen in X and Y and
	/// raft supports lengthen in Z.
	/// </summary>
	public double SupportScale = 1.0;

	public Mesh BuildPlatformMesh
	{
		get
		{
			return buildPlatformMesh;
		}
		set
		{
			buildPlatformMesh = value;
		}
	}

	public BoundingBox BuildMeshBoundingBox
	{
		get
		{
			return buildMeshBoundingBox;
		}
		set
		{
			buildMeshBoundingBox = value;
		}
	}

	public BoundingBox SupportMeshBoundingBox
	{
		get
		{
			return supportMeshBoundingBox;
		}
		set
		{
			supportMeshBoundingBox = value;
		}
	}

	public BoundingBox PlatformBoundingBox
	{
		get
		{
			return platformBBox;
		}
		set
		{
			platformBBox = value;
		}
	}

	public Point3d[] FramePoints
	{
		get
		{
			return framePoints;
		}
		set
		{
			framePoints = value;
		}
	}

	/// <summary>
	/// Includes no box and does not call the base, so the meshes drawn here add nothing to the
	/// conduit's bounding box.
	/// </summary>
	protected override void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
	{
	}

	protected override void PostDrawObjects(DrawEventArgs e)
	{
		try
		{
			e.Display.EnableLighting(enable: true);
			e.Display.DepthMode = DepthMode.Neutral;
			// Work on a duplicate each frame; translating the stored mesh instead would add the
			// offset again on every redraw.
			Mesh hullDupe25 = BuildPlatformMesh.DuplicateMesh();
			bool hullTransSuccess31 = hullDupe25.Translate(VecPlatMoveBack);
			// The platform and its red box corners appear only when build meshes are present.
			if (BuildMeshes.Count > 0)
			{
				e.Display.DrawMeshShaded(hullDupe25, MyPlatformMaterial);
				e.Display.DrawBoxCorners(hullDupe25.GetBoundingBox(accurate: true), Color.Red);
			}
			if (bDrawGeo && BuildMeshes.Count > 0)
			{
				foreach (Mesh hullMesh15 in BuildMeshes)
				{
					Mesh hullDupe26 = hullMesh15.DuplicateMesh();
					bool hullTransSuccess30 = hullDupe26.Translate(VecMeshMoveBack);
					// Steps run translate, X, Y, Z, then lift; rotations about different axes do
					// not commute, so reordering them changes the result.
					if (ModelRotationX.bEnabled)
					{
						bool hullRotateSucccess = hullDupe26.Rotate(ModelRotationX.RotAngle, ModelRotationX.RotAxis, ModelRotationX.RotPoint);
					}
					if (ModelRotationY.bEnabled)
					{
						bool hullRotateSucccess2 = hullDupe26.Rotate(ModelRotationY.RotAngle, ModelRotationY.RotAxis, ModelRotationY.RotPoint);
					}
					if (ModelRotationZ.bEnabled)
					{
						bool hullRotateSucccess3 = hullDupe26.Rotate(ModelRotationZ.RotAngle, ModelRotationZ.RotAxis, ModelRotationZ.RotPoint);
					}
					// Applied after the rotations, so the lift stays along world Z whatever the
					// rotation.
					if (ModelTranslation != 0.0)
					{
						bool hullMoveSuccess = hullDupe26.Translate(0.0, 0.0, ModelTranslation);
					}
					e.Display.DrawMeshShaded(hullDupe26, MyMaterialCloakBody);
				}
			}
			// Supports get only scaling and VecMeshMoveBack, not the rotations or ModelTranslation
			// applied to build meshes.
			if (bDrawSupports && BuildMeshes.Count > 0)
			{
				if (SupportMeshes.Count > 0)
				{
					foreach (Mesh hullMesh16 in SupportMeshes)
					{
						Mesh hullDupe27 = hullMesh16.DuplicateMesh();
						// Scaling is about each mesh's own box centre, so it grows in place: with
						// SupportScale 2, a support 1 unit wide becomes 2 units wide around the
						// same centre, height unchanged.
						if (SupportScale > 1.0)
						{
							Plane frameCenterPlane = Plane.WorldXY;
							frameCenterPlane.Origin = hullDupe27.GetBoundingBox(accurate: true).Center;
							Transform hullScale = Transform.Scale(frameCenterPlane, SupportScale, SupportScale, 1.0);
							bool hullXFormSucccess = hullDupe27.Transform(hullScale);
						}
						bool hullTransSuccess32 = hullDupe27.Translate(VecMeshMoveBack);
						e.Display.DrawMeshShaded(hullDupe27, MySupportMaterial);
					}
				}
				if (RaftSupportMeshes.Count > 0)
				{
					foreach (Mesh hullMesh17 in RaftSupportMeshes)
					{
						Mesh hullDupe28 = hullMesh17.DuplicateMesh();
						if (SupportScale > 1.0)
						{
							Plane frameCenterPlane2 = Plane.WorldXY;
							frameCenterPlane2.Origin = hullDupe28.GetBoundingBox(accurate: true).Center;
							// Raft supports scale only in Z about their centre, so they thicken up
							// and down equally.
							Transform hullScale2 = Transform.Scale(frameCenterPlane2, 1.0, 1.0, SupportScale);
							bool hullXFormSucccess2 = hullDupe28.Transform(hullScale2);
						}
						bool hullTransSuccess33 = hullDupe28.Translate(VecMeshMoveBack);
						e.Display.DrawMeshShaded(hullDupe28, MySupportMaterial);
					}
				}
			}
		}
		catch (Exception)
		{
		}
		base.PostDrawObjects(e);
	}

	protected override void DrawOverlay(DrawEventArgs e)
	{
	}
}
