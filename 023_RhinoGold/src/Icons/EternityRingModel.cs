namespace Icons {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Rhino;
	using Rhino.Geometry;
	using EvroTra;
	using EvroTra.Geometry;
	using EvroTra.Geometry.EternityRing.Parameters;
	using EvroTra.Objects;

	/// <summary>
	/// The eternity ring being edited: gems of the chosen cut set all round a band of the shank's radius (as many as
	/// fit with the wanted gap), the band swept from the side profile around the ring's axis (world Y), and the
	/// gems' placements.
	/// </summary>
	public class EternityRingModel {
		public EternityRingModel() {
			Parameters = new EternityRingParameters {
				Gem = new EternityRingGemParameters { XSize = 2, YSize = 2, DitanceBetweenGemsDesired = 0.2 },
				Shank = new EternityRingShankParameters { Radius = 8.5, ProfileSide = new ProfileParameters { Width = 2.5, Height = 1.5 } },
				Prong = new EternityRingProngParameters(),
				RailTop = new EternityRingRailParameters(),
				RailBottom = new EternityRingRailParameters()
			};
			GemTransforms = new List<Transform>();
			Prongs = new Dictionary<Brep, List<Transform>>();
		}

		public EternityRingParameters Parameters { get; set; }
		public List<Transform> GemTransforms { get; private set; }
		/// <summary>The gem at its model place (at the top of the ring); the others are its copies by GemTransforms.</summary>
		public GemObject Gem { get; private set; }
		/// <summary>The prong solids, each with the placements it is copied to.</summary>
		public Dictionary<Brep, List<Transform>> Prongs { get; private set; }
		public BoundingBox BoundingBox { get; private set; } = BoundingBox.Empty;
		public double MinRailDistance { get; private set; }
		public double MaxRailDistance { get; private set; }
		Brep band;

		double Radius => Parameters?.Shank?.Radius > 0 ? Parameters.Shank.Radius : 8.5;

		/// <summary>Rebuilds the ring; the gem count and the gap they get. False when no gem fits.</summary>
		public bool Refresh(out int count, out double distance) {
			count = 0;
			distance = 0;
			GemTransforms = new List<Transform>();
			Gem = null;
			band = null;
			BoundingBox = BoundingBox.Empty;
			var g = Parameters?.Gem;
			if (g == null || g.XSize <= 0) return false;

			Gem gem = Kernel.LibraryGemTemplates?.GetGem(g.GemTemplate, g.XSize);
			double profileHeight = Parameters.Shank?.ProfileSide?.Height ?? 1;
			double gemRadius = Radius + profileHeight + g.Zoffset;
			double circumference = 2 * Math.PI * gemRadius;
			count = (int)Math.Floor(circumference / (g.XSize + Math.Max(g.DitanceBetweenGemsDesired, 0)));
			if (count < 1) return false;
			distance = circumference / count - g.XSize;
			MinRailDistance = g.XSize;
			MaxRailDistance = g.XSize + distance;

			// The model gem sits on top of the ring, its table facing out (up), its girdle across the band.
			var top = new Plane(new Point3d(0, 0, gemRadius), Vector3d.XAxis, Vector3d.YAxis);
			if (g.Rotate) top.Rotate(Math.PI / 2, top.ZAxis);
			if (gem != null) {
				gem.TransformGem(Transform.PlaneToPlane(gem.Plane, top));
				Gem = new GemObject(gem);
			}
			for (int i = 0; i < count; i++)
				GemTransforms.Add(Transform.Rotation(2 * Math.PI * i / count, Vector3d.YAxis, Point3d.Origin));

			// The prongs: one post between each pair of gems (at half a step from the model gem), copied like the gems.
			Prongs = new Dictionary<Brep, List<Transform>>();
			var prong = Parameters.Prong;
			if (prong != null && prong.Enabled) {
				double radius = prong.DiameterMiddle > 0 ? prong.DiameterMiddle / 2 : g.XSize * 0.1;
				double height = prong.TotalHeigth > 0 ? prong.TotalHeigth : g.XSize * 0.6;
				var basePlane = new Plane(new Point3d(0, 0, Radius + profileHeight), Vector3d.ZAxis);
				basePlane.Transform(Transform.Rotation(Math.PI / count, Vector3d.YAxis, Point3d.Origin));
				var post = new Cylinder(new Circle(basePlane, radius), height + gemRadius - Radius - profileHeight).ToBrep(true, true);
				if (post != null) Prongs.Add(post, GemTransforms);
			}

			// The band: the side profile swept around the ring's axis.
			var profilePlane = new Plane(new Point3d(0, 0, Radius + profileHeight / 2), Vector3d.YAxis, Vector3d.ZAxis);
			var profile = (Parameters.Shank?.ProfileSide ?? new ProfileParameters()).GetCurve(profilePlane);
			var rail = new Circle(new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), Radius + profileHeight / 2).ToNurbsCurve();
			double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
			band = Brep.CreateFromSweep(rail, profile, true, tolerance)?.FirstOrDefault();

			var box = band?.GetBoundingBox(false) ?? BoundingBox.Empty;
			box.Union(new BoundingBox(new Point3d(-gemRadius - g.XSize, -g.YSize, -gemRadius - g.XSize), new Point3d(gemRadius + g.XSize, g.YSize, gemRadius + g.XSize)));
			BoundingBox = box;
			return true;
		}

		/// <summary>The gems in place.</summary>
		public List<Gem> GetGems() {
			var gems = new List<Gem>();
			if (Gem?.Gem == null) return gems;
			foreach (var t in GemTransforms) {
				var copy = new Gem(Gem.Gem);
				copy.TransformGem(t);
				gems.Add(copy);
			}
			return gems;
		}

		/// <summary>The band's solid.</summary>
		public Brep GetBrep() => band?.DuplicateBrep();

		public Mesh GetMesh() => band == null ? null : Mesh.CreateFromBrep(band)?.FirstOrDefault();

		/// <summary>The model gem's mesh (placed by each of GemTransforms).</summary>
		public Mesh GetPreviewMesh() => Gem?.Gem?.GemMesh;

		public List<Tuple<Mesh, List<Transform>>> GetMeshTransforms() {
			var list = new List<Tuple<Mesh, List<Transform>>>();
			var mesh = GetPreviewMesh();
			if (mesh != null) list.Add(Tuple.Create(mesh, GemTransforms));
			return list;
		}
	}
}
