/*
 * Draws a build platform mesh, its box corners, and lists of build and support meshes in Rhino
 * viewports as a display conduit. Callers fill the public lists and properties, then Rhino calls
 * CalculateBoundingBox so the view extents cover the platform and build box, and PostDrawObjects
 * to shade each mesh with one of three fixed materials. Both overrides catch any exception and
 * write it to the command line. FramePoints and SupportMeshBoundingBox are stored but not read
 * here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace ProjetForRhinoGold;

public class ProjetConduit : DisplayConduit
{
	private Mesh buildPlatformMesh;

	private Point3d[] framePoints;

	private BoundingBox buildMeshBoundingBox;

	private BoundingBox supportMeshBoundingBox;

	private BoundingBox platformBBox;

	private readonly DisplayMaterial MyMaterialCloakBody = new DisplayMaterial
	{
		Diffuse = Color.DeepSkyBlue,
		BackDiffuse = Color.Red,
		BackAmbient = Color.DarkRed,
		Transparency = 0.0,
		Specular = Color.White,
		Ambient = Color.DodgerBlue,
		Emission = Color.Black,
		IsTwoSided = true
	};

	private readonly DisplayMaterial MyPlatformMaterial = new DisplayMaterial
	{
		Diffuse = Color.DarkGray,
		BackDiffuse = Color.DarkRed,
		Ambient = Color.Black,
		BackTransparency = 0.8,
		Transparency = 0.5,
		IsTwoSided = true
	};

	private readonly DisplayMaterial MySupportMaterial = new DisplayMaterial
	{
		Diffuse = Color.Orange,
		Ambient = Color.DarkOrange,
		Specular = Color.White,
		Emission = Color.Black,
		Transparency = 0.0,
		IsTwoSided = false
	};

	public List<Mesh> BuildMeshes = new List<Mesh>();

	public List<Mesh> SupportMeshes = new List<Mesh>();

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

	protected override void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
	{
		try
		{
			// A null BuildPlatformMesh throws here, so the logged exception also skips every later
			// include and the base call.
			e.IncludeBoundingBox(BuildPlatformMesh.GetBoundingBox(accurate: true));
			e.IncludeBoundingBox(PlatformBoundingBox);
			// The build box is added only when build meshes exist, so a box left over from an
			// earlier set does not widen the extents once the list is emptied.
			if (BuildMeshes.Count > 0)
			{
				e.IncludeBoundingBox(BuildMeshBoundingBox);
			}
			base.CalculateBoundingBox(e);
		}
		catch (Exception ex)
		{
			RhinoApp.WriteLine(ex.ToString());
		}
	}

	protected override void PostDrawObjects(DrawEventArgs e)
	{
		try
		{
			e.Display.EnableLighting(enable: true);
			// Platform is shaded before the build and support meshes, and all use the same neutral
			// depth mode.
			e.Display.DepthMode = DepthMode.Neutral;
			e.Display.DrawMeshShaded(BuildPlatformMesh, MyPlatformMaterial);
			e.Display.DrawBoxCorners(PlatformBoundingBox, Color.White);
			if (BuildMeshes.Count > 0)
			{
				foreach (Mesh buildMesh in BuildMeshes)
				{
					e.Display.DrawMeshShaded(buildMesh, MyMaterialCloakBody);
				}
			}
			if (SupportMeshes.Count > 0)
			{
				foreach (Mesh supportMesh in SupportMeshes)
				{
					e.Display.DrawMeshShaded(supportMesh, MySupportMaterial);
				}
			}
		}
		catch (Exception ex)
		{
			RhinoApp.WriteLine(ex.ToString());
		}
		// Called outside the try, so the base drawing still runs after a logged exception.
		base.PostDrawObjects(e);
	}

	protected override void DrawOverlay(DrawEventArgs e)
	{
	}
}
