namespace Icons {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Rhino.Geometry;
	using EvroTra.Geometry;
	using EvroTra.Geometry.Head;
	using EvroTra.Geometry.Head.HeadProngs;
	using EvroTra.Gumballs.NoMouseEvents.HeadGumballs;
	using EvroTra.Objects;
	using EvroTra.UI.Geometry.Head;
	using RhinoGold.Comandos.Jewellery.HeadStudio;

	/// <summary>
	/// The prongs of a head being edited: builds one HeadProng per saved prong on the gem's prong curve,
	/// passes mouse input and panel values to them, and reports their gumball changes and the selected
	/// prong's values. The prong sibling of HeadRingManager.
	/// </summary>
	internal class ProngController : IDisposable {
		readonly IGem gem;
		bool editionMode;
		int capHeightMode;

		public ProngController(HeadObjectParamsRG5 headParams, IGem gem) {
			this.gem = gem;
			prongs = new List<HeadProng>();
			ComputeParameters(headParams);
		}

		public List<HeadProng> prongs;
		public event EventHandler<HeadProngInfoArgs> SendProngInfo;
		public event EventHandler StartGumballWork;
		public event EventHandler<ProngPlaneChangeArg> OnGumballMoving_StepForward;
		public event EventHandler<ProngGumballChangeArgs> GumballMoving_StepForward;

		public bool Incremental { get; set; }

		/// <summary>How far the gem sits inside the prongs, as loaded.</summary>
		public int InitialProngsNum { get; private set; }

		/// <summary>Prong editing on: the prongs' handles are shown; off clears the selection.</summary>
		public bool EditionMode {
			get { return editionMode; }
			set {
				editionMode = value;
				foreach (HeadProng prong in prongs) {
					prong.EnablePositionGumball = value;
					if (!value) prong.UnselectAll();
				}
			}
		}

		/// <summary>Rebuilds the prongs from the head's saved parameters.</summary>
		public void ComputeParameters(HeadObjectParamsRG5 headParams) {
			DisposeProngs();
			if (headParams == null || gem == null) return;
			InitialProngsNum = headParams.GemInside;
			// The saved sizes are relative to the gem's width.
			double x = gem.GetX();
			foreach (ProngObjParamsRG5 saved in headParams.Prongs) {
				HeadProngParameters p = HeadProngParameters.Default(gem);
				p.RadiusTable = saved.RadiusProngTable * x;
				p.RadiusGirdle = saved.RadiusProngGirdle * x;
				p.RadiusPavillion = saved.RadiusProngPavillion * x;
				p.OrientationTable = saved.TableOrient;
				p.OrientationGirdle = saved.GirdleOrient;
				p.OrientationPavillion = saved.PavillionOrient;
				p.TablePoint = saved.TablePoint * x;
				p.PavillionPoint = saved.PavillionPoint * x;
				p.Straight = saved.Straight || headParams.StraightProngs;
				p.CapHeight = saved.CapHeight;
				p.GemInside = headParams.GemInside;
				if (saved.ShapeTable != null) p.ShapeTable = saved.ShapeTable;
				if (saved.ShapeGirdle != null) p.ShapeGirdle = saved.ShapeGirdle;
				if (saved.ShapePavillion != null) p.ShapePavillion = saved.ShapePavillion;
				p.NormalizedPosition = saved.PositionOnGemCurve;
				AddProng(p, saved.PositionOnGemCurve);
			}
		}

		void AddProng(HeadProngParameters p, double t) {
			HeadProng prong = new HeadProng(p, gem.GetProngsCurve(), t);
			prong.EndGumballModification += OnEndGumballModification;
			prong.GumballChanging += OnGumballChanging;
			prong.OnProngPlaneChange += OnProngPlaneChange;
			prong.EnablePositionGumball = editionMode;
			prongs.Add(prong);
		}

		void DisposeProngs() {
			foreach (HeadProng prong in prongs) {
				prong.EndGumballModification -= OnEndGumballModification;
				prong.GumballChanging -= OnGumballChanging;
				prong.OnProngPlaneChange -= OnProngPlaneChange;
				prong.Dispose();
			}
			prongs.Clear();
		}

		void OnEndGumballModification(object sender, ProngGumballChangeArgs e) {
			e.ProngIndex = prongs.IndexOf(sender as HeadProng);
			GumballMoving_StepForward?.Invoke(sender, e);
			SendProngInfo?.Invoke(this, GetProngInfo(e.ProngIndex));
		}

		void OnGumballChanging(object sender, EventArgs e) {
			StartGumballWork?.Invoke(this, e);
		}

		/// <summary>A prong slid along the gem: the other selected prongs follow by the same amount.</summary>
		void OnProngPlaneChange(object sender, ProngPlaneChangeArg e) {
			foreach (HeadProng prong in prongs) {
				if (prong != sender && prong.Selected) prong.RecomputeProngPlane(e.T, true, false);
			}
			OnGumballMoving_StepForward?.Invoke(sender, e);
		}

		/// <summary>The gumball change of one prong applied to the other selected prongs.</summary>
		public void prongMoving_StepForward(ProngGumballChangeArgs e) {
			for (int i = 0; i < prongs.Count; i++) {
				if (i != e.ProngIndex && prongs[i].Selected) prongs[i].UpdateAll(e.ParameterModifications, true);
			}
		}

		public List<HeadProngParameters> GetCurrentParameters() {
			return prongs.Select(p => p.BuildParameters()).ToList();
		}

		public List<ProngObjParamsRG5> GetProngsSyncParams() {
			return prongs.Select(p => p.ToObjParams()).ToList();
		}

		public HeadProngInfoArgs GetProngInfo(int index) {
			if (prongs.Count == 0) return null;
			if (index < 0 || index >= prongs.Count) index = 0;
			return new HeadProngInfoArgs(prongs[index].BuildParameters()) { ProngsNum = prongs.Count, GemInside = InitialProngsNum };
		}

		public int GetSelectedNumber() {
			int index = prongs.FindIndex(p => p.Selected);
			return index < 0 ? 0 : index;
		}

		public BoundingBox GetBoundingBox(bool accurate, bool includeSelected) {
			BoundingBox box = BoundingBox.Empty;
			foreach (HeadProng prong in prongs) {
				if (!includeSelected && prong.Selected) continue;
				foreach (Curve curve in prong.GetCurves()) {
					if (curve != null) box.Union(curve.GetBoundingBox(accurate));
				}
			}
			return box;
		}

		public void SetCapHeight(double value) {
			foreach (HeadProng prong in prongs) prong.CapHeight = value;
		}

		/// <summary>Lays out the given number of prongs evenly along the gem, each a copy of the first one.</summary>
		public void SetNewProngsNum(int count) {
			if (count < 1 || count == prongs.Count || prongs.Count == 0) return;
			HeadProngParameters model = prongs[0].BuildParameters();
			double start = prongs[0].GetPositionT();
			DisposeProngs();
			for (int i = 0; i < count; i++) {
				double t = (start + (double)i / count) % 1.0;
				HeadProngParameters p = new HeadProngParameters(model) { NormalizedPosition = t };
				AddProng(p, t);
			}
		}

		public void SetStraight(bool straight) {
			foreach (HeadProng prong in prongs) prong.SetStraight(straight);
		}

		/// <summary>Slides every prong along the gem by the given curve-parameter change.</summary>
		public void RotateProngs(double tVariation) {
			foreach (HeadProng prong in prongs) prong.SetNewPositionOnCurve(prong.GetPositionT() + tVariation);
		}

		public void CleanSelection() {
			foreach (HeadProng prong in prongs) prong.UnselectAll();
		}

		/// <summary>The mouse moved: its frustum line is passed on to every prong's handles.</summary>
		public void MouseMove(Curve frustumLine, Rhino.UI.MouseCallbackEventArgs e) {
			if (frustumLine == null) return;
			var mouseRay = new Line(frustumLine.PointAtStart, frustumLine.PointAtEnd);
			foreach (HeadProng prong in prongs) prong.OnMouseMove(mouseRay, e);
		}

		public void RhinoView_MouseMove(Rhino.UI.MouseCallbackEventArgs e) {
			foreach (HeadProng prong in prongs) prong.OnMouseDown(e);
		}

		/// <summary>Ends a drag; true when a prong is hit (hovered), which toggles its selection.</summary>
		public bool RhinoView_MouseUp(Rhino.UI.MouseCallbackEventArgs e) {
			bool hit = false;
			for (int i = 0; i < prongs.Count; i++) {
				prongs[i].OnMouseUp(e);
				if (prongs[i].Over && prongs[i].SetSelectedOver()) {
					hit = true;
					SendProngInfo?.Invoke(this, GetProngInfo(i));
				}
			}
			return hit;
		}

		/// <summary>The new profile applied to the selected prongs.</summary>
		public void VectorCreation(RGCurve curve) {
			foreach (HeadProng prong in prongs) {
				if (prong.Selected) prong.SetSelectedShape(curve);
			}
		}

		/// <summary>Which part of the prongs (0 table, 1 girdle, 2 pavilion) the panel's values go to.</summary>
		public void CapHeightNotmod(int mode) {
			capHeightMode = mode;
		}

		/// <summary>Clears the hover state of every prong.</summary>
		public void CapHeightValues() {
			foreach (HeadProng prong in prongs) prong.ClearOver();
		}

		/// <summary>The panel's prong values applied to the selected prongs (to all when none is selected), as changes or as values.</summary>
		public void SetParamsEvt(double invSize, double distToGirdle, double prongDiameterGirdle, double prongDiameterTable, double prongDiameterPavillion, bool step) {
			bool any = prongs.Any(p => p.Selected);
			foreach (HeadProng prong in prongs) {
				if (any && !prong.Selected) continue;
				HeadProngParameters p = prong.BuildParameters();
				if (step)
					prong.SetNewProngParamsInc(invSize, distToGirdle, prongDiameterTable / 2, prongDiameterGirdle / 2, prongDiameterPavillion / 2, p.Straight);
				else
					prong.SetNewProngParams(invSize, distToGirdle, prongDiameterTable / 2, prongDiameterGirdle / 2, prongDiameterPavillion / 2, gem.GetX(), p.Straight);
			}
		}

		public void Dispose() {
			DisposeProngs();
		}
	}
}
