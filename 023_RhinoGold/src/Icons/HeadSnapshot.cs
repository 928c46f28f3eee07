namespace Icons {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Rhino.Geometry;
	using EvroTra.Geometry.Head;
	using EvroTra.Geometry.Head.HeadProngs;
	using EvroTra.Objects;

	/// <summary>
	/// One head of the head editor: the current prong and ring parameters on its gem, the head's solid built from
	/// them (prongs and rings apart), the guide curves drawn for its prongs and rings, its bounds as loaded and now,
	/// and the parameter states pushed to its history.
	/// </summary>
	public class HeadSnapshot {
		readonly IGem gem;
		readonly List<Tuple<List<HeadProngParameters>, List<HeadRingParameters>>> history = new List<Tuple<List<HeadProngParameters>, List<HeadRingParameters>>>();
		List<HeadProngParameters> prongs;

		/// <summary>The curves drawn for one prong: circles at its girdle, table and pavilion.</summary>
		public class ProngCurves {
			public Curve ProngGCurve { get; set; }
			public Curve ProngTCurve { get; set; }
			public Curve ProngPCurve { get; set; }
		}

		public HeadSnapshot(List<HeadProngParameters> prongs, List<HeadRingParameters> rings, IGem gem, double gemInside) {
			this.gem = gem;
			GemInside = gemInside;
			this.prongs = prongs ?? new List<HeadProngParameters>();
			Rings = rings ?? new List<HeadRingParameters>();
			Compute();
			bb_orig = bb;
		}

		public double GemInside { get; private set; }
		public List<HeadRingParameters> Rings { get; private set; }
		public List<HeadRingParameters> RingParameters => Rings;
		public List<ProngCurves> ProngParameters { get; private set; } = new List<ProngCurves>();
		public List<ProngCurves> RingsAndProngsInfo => ProngParameters;
		public List<Brep> headBreps { get; private set; } = new List<Brep>();
		public List<Brep> headInnerBreps { get; private set; } = new List<Brep>();
		public BoundingBox bb { get; private set; } = BoundingBox.Empty;
		public BoundingBox bb_orig { get; private set; } = BoundingBox.Empty;

		public void Update(List<HeadProngParameters> newProngs) { prongs = newProngs ?? prongs; Compute(); }
		public void Update(List<HeadRingParameters> newRings) { Rings = newRings ?? Rings; Compute(); }
		public void UpdateInfoPoints(List<HeadProngParameters> newProngs) { Update(newProngs); }
		public void UpdateInfoPoints(List<HeadProngParameters> newProngs, List<HeadRingParameters> newRings) { UpdateParameters(newProngs, newRings); }
		public void UpdateParameters(List<HeadRingParameters> newRings) { Update(newRings); }
		public void UpdateParameters(List<HeadProngParameters> newProngs, List<HeadRingParameters> newRings) {
			prongs = newProngs ?? prongs;
			Rings = newRings ?? Rings;
			Compute();
		}

		/// <summary>Only the prong at the index takes the new values.</summary>
		public void UpdateProngInfo(List<HeadProngParameters> newProngs, int index) {
			if (newProngs == null || index < 0 || index >= newProngs.Count || index >= prongs.Count) { Update(newProngs); return; }
			prongs[index] = newProngs[index];
			Compute();
		}

		/// <summary>Only the ring at the index takes the new values.</summary>
		public void UpdateRings(List<HeadRingParameters> newRings, int index) {
			if (newRings == null || index < 0 || index >= newRings.Count || index >= Rings.Count) { Update(newRings); return; }
			Rings[index] = newRings[index];
			Compute();
		}

		public void AddNewParametersToHistory(List<HeadProngParameters> newProngs, List<HeadRingParameters> newRings) {
			history.Add(Tuple.Create(new List<HeadProngParameters>(newProngs), new List<HeadRingParameters>(newRings)));
			UpdateParameters(newProngs, newRings);
		}

		/// <summary>The head as a document object on the given mother (null when no solid could be built).</summary>
		public List<HeadObject> GetHeads(Guid mother) {
			Brep brep = BuildBrep();
			return brep == null ? null : new List<HeadObject> { new HeadObject(brep, mother, ToObjectParams()) };
		}

		/// <summary>The head rebuilt for its gem, to replace the head on that gem.</summary>
		public List<HeadObject> ModifyHeads(Guid gemId) {
			return GetHeads(gemId);
		}

		HeadObjectParamsRG5 ToObjectParams() {
			double x = gem == null ? 1 : gem.GetX();
			if (x <= 0) x = 1;
			return new HeadObjectParamsRG5 {
				GemInside = (int)GemInside,
				NumProngs = prongs.Count,
				NumRings = Rings.Count,
				StraightProngs = prongs.Count > 0 && prongs.All(p => p.Straight),
				Prongs = prongs.Select(p => p.ProngObjParams(x)).ToList(),
				Rings = Rings.Select(r => new RingObjParamsRG5 {
					Radius = r.RailDiameter / 2 / x, Position = r.Position / x, Orient = r.ProfileOrientation,
					RadiusBend = r.RadiusBend, XFactor = r.XProfileSizeFactor, YFactor = r.YProfileSizeFactor, Shape = r.Shape
				}).ToList()
			};
		}

		Brep BuildBrep() {
			return gem == null ? null : new HeadGeometry(ToObjectParams(), gem).GetBrep();
		}

		void Compute() {
			ProngParameters = new List<ProngCurves>();
			headBreps = new List<Brep>();
			headInnerBreps = new List<Brep>();
			bb = BoundingBox.Empty;
			if (gem == null) return;
			var geometry = new HeadGeometry(ToObjectParams(), gem);
			geometry.GetBrep();
			headBreps = geometry.Prongs;
			headInnerBreps = geometry.Rings;
			Plane gemPlane = gem.GetPlane();
			foreach (HeadProngParameters p in prongs) {
				Plane plane = p.PlaneProng.IsValid ? p.PlaneProng : gemPlane;
				ProngParameters.Add(new ProngCurves {
					ProngGCurve = new Circle(plane, Math.Max(p.RadiusGirdle, 0.01)).ToNurbsCurve(),
					ProngTCurve = new Circle(new Plane(plane.PointAt(p.TablePoint.X, p.TablePoint.Y), plane.ZAxis), Math.Max(p.RadiusTable, 0.01)).ToNurbsCurve(),
					ProngPCurve = new Circle(new Plane(plane.PointAt(p.PavillionPoint.X, p.PavillionPoint.Y), plane.ZAxis), Math.Max(p.RadiusPavillion, 0.01)).ToNurbsCurve()
				});
			}
			Curve outline = gem.GetProngsCurve();
			foreach (HeadRingParameters r in Rings) {
				if (outline == null) break;
				Curve rail = outline.DuplicateCurve();
				rail.Transform(Transform.Translation(-gemPlane.ZAxis * r.Position));
				r.Rail = rail;
			}
			foreach (Brep b in headBreps.Concat(headInnerBreps)) {
				if (b != null) bb = BoundingBox.Union(bb, b.GetBoundingBox(false));
			}
		}
	}
}
