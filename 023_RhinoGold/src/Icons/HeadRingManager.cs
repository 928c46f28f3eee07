/*
 * Keeps a list of head rings built from saved head parameters and routes viewport mouse input and
 * gumball events between those rings and outside listeners. Loading disposes the old rings, scales
 * each saved ring's values by the gem's X value into absolute sizes, and subscribes to each ring's
 * gumball events; GetRingObjParams divides by the same value to convert back. A mouse move first
 * records which ring the cursor curve touches, then drags the selected rings; a mouse down uses
 * that hover index to change the selection and report ring info. While Active is false, the mouse
 * entry points do nothing.
 */
namespace Icons {
	using System;
	using System.Collections.Generic;
	using Rhino.Geometry;
	using Rhino.Geometry.Intersect;
	using System.Windows.Forms;
	using System.Linq;
	using EvroTra.Geometry;
	using EvroTra.Geometry.Head;
	using EvroTra.Objects;
	using EvroTra.UI.Geometry.Head;

	internal class HeadRingManager : System.IDisposable {
		List<RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing> rings;
		EvroTra.Objects.IGem gem;
		bool active;
		/// <summary>
		/// Index of the ring whose curve the cursor curve last touched in UpdateOverRings, or -1
		/// when none; UpdateSelection does nothing while it is -1.
		/// </summary>
		int overRingIndex;
		bool editable;
		/// <summary>
		/// Overwritten by every CurvesIntersect call with that ring's own sensibility distance, so
		/// a value set through SetSensitivityDistance lasts only until the next hover test.
		/// </summary>
		double sensitivityDistance;
		/// <summary>
		/// Selected index last reported through RingInfoChanged on a plain click; it starts at -1,
		/// so the first click that selects a ring always raises the event.
		/// </summary>
		int lastSelectedIndex;
		/// <summary>
		/// -1 means no selection; GetSelectionIndex reports it as 0.
		/// </summary>
		int selectionIndex;
		/// <summary>
		/// The gem must be assigned before Load, because LoadRings reads its X value, curve and
		/// plane.
		/// </summary>
		public HeadRingManager(HeadObjectParamsRG5 headParams, IGem gem) {
			editable = true;
			lastSelectedIndex = (-1);
			this.gem = gem;
			Load(headParams);
		}
		public event EventHandler<RingGumballChangeArgs> RingGumballModified;
		public event EventHandler<RingGumballChangeArgs> RingGumballDragging;
		public event EventHandler<HeadRingInfoArgs> RingInfoChanged;
		public event EventHandler GumballChanging;
		public List<RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing> Rings {
			get {
				return rings;
			}
		}
		public bool Editable {
			get {
				return editable;
			}
			set {
				editable = value;
			}
		}
		public bool Active {
			get {
				return active;
			}
			// Turning off unselects every ring and hides its curves; turning on only shows the
			// curves again and leaves the selection as it was.
			set {
				active = value;
				if (rings != null) {
					if (!(active)) {
						foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
							ring.Unselect();
							ring.DrawRingCurves = false;
						}
					}
					else {
						foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
							ring.DrawRingCurves = true;
						}
					}
				}
			}
		}
		public bool Incremental { get; set; }
		/// <summary>
		/// Sets RingIndex to the sender's position in the list and RingNumber to the ring count. It
		/// then copies the same parameter changes to every other selected ring, skipping the sender
		/// because it already holds them, and finally raises RingGumballModified with the manager
		/// as the sender.
		/// </summary>
		void OnEndGumballModification(object sender, RingGumballChangeArgs e) {
			for (int i = 0; i < rings.Count; i++) {
				if (rings[i] == sender) {
					e.RingIndex = i;
				}
			}
			e.RingNumber = rings.Count;
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				if (ring == sender) {
				}
				else {
					if (!(ring.Selected)) {
						continue;
					}
					ring.UpdateRingParameters(e.ParameterModifications);
				}
			}
			if (RingGumballModified != null) {
				RingGumballModified(this, e);
			}
		}
		/// <summary>
		/// Raised with the manager as sender and null arguments, whichever ring started the change.
		/// </summary>
		void OnGumballChanging(object sender, EventArgs e) {
			if (GumballChanging != null) {
				GumballChanging(this, null);
			}
		}

		/// <summary>
		/// Unlike the other forwarders, this passes the dragging ring itself as the sender.
		/// </summary>
		void OnGumballDragging(object sender, RingGumballChangeArgs e) {
			if (RingGumballDragging != null) {
				RingGumballDragging(sender, e);
			}
		}
		protected virtual void OnRingInfoChanged(HeadRingInfoArgs e) {
			EventHandler<HeadRingInfoArgs> handler = RingInfoChanged;
			if (handler != null) {
				handler(this, e);
			}
			return;
		}
		/// <summary>
		/// The three handlers attached here are the ones Dispose detaches.
		/// </summary>
		void AddRing(HeadRingParameters parameters) {
			if (rings == null) {
				rings = new List<RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing>();
			}
			RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring = new RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing(parameters);
			ring.EndGumballModification += OnEndGumballModification;
			ring.GumballChanging += OnGumballChanging;
			ring.GumballOnDragging += OnGumballDragging;
			rings.Add(ring);
		}
		/// <summary>
		/// Disposing first detaches the handlers from the old rings and frees them before the list
		/// is replaced. Lengths are multiplied by the gem's X value, for example a saved Position
		/// of 0.5 with X 2 becomes 1.0; RadiusBend and the orientation are not scaled.
		/// </summary>
		void LoadRings(HeadObjectParamsRG5 headParams) {
			Dispose();
			rings = new List<RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing>();
			double scale = gem.GetX();
			Curve gemCurve = gem.GetCurve();
			Plane gemPlane = gem.GetPlane();
			foreach (RingObjParamsRG5 ringParams in headParams.Rings) {
				RGCurve shape = ringParams.Shape;
				HeadRingParameters parameters = new HeadRingParameters() {
					Position = (ringParams.Position * scale),
					XProfileSizeFactor = (ringParams.XFactor * scale),
					YProfileSizeFactor = (ringParams.YFactor * scale),
					Shape = shape,
					GemCurve = gemCurve,
					GemPlane = gemPlane,
					ProfileOrientation = ringParams.Orient,
					RailDiameter = (ringParams.Radius * scale),
					RadiusBend = ringParams.RadiusBend
				};
				AddRing(parameters);
			}
		}
		void ForwardMouseDownToSelectedRings(Rhino.UI.MouseCallbackEventArgs e) {
			for (int i = 0; i < rings.Count; i++) {
				if (rings[i] != null) {
					if (rings[i].Selected) {
						rings[i].MouseDown(e);
					}
				}
			}
			return;
		}
		/// <summary>
		/// With Shift held, clicking a ring toggles all rings: if the hovered ring was unselected,
		/// every ring is selected and ring 0 is reported; otherwise every ring is unselected and no
		/// info event is raised. Without Shift, each ring decides through SetSelectedOver, and the
		/// highest selected index is reported only when it differs from the last reported one.
		/// </summary>
		bool UpdateSelection() {
			if (overRingIndex == (-1)) {
				return false;
			}
			List<Curve> curves = GetRingCurves();
			bool changed = false;
			if (Control.ModifierKeys == Keys.Shift) {
				bool selectAll = rings[overRingIndex].Selected == false;
				for (int i = 0; i < curves.Count; i++) {
					Rings[i].SetSelected(selectAll);
				}
				if (selectAll) {
					HeadRingInfoArgs info = GetRingInfo(0);
					OnRingInfoChanged(info);
					selectionIndex = 0;
				}
				changed = true;
			}
			else {
				int selected = (-1);
				for (int i = 0; i < curves.Count; i++) {
					if (Rings[i].SetSelectedOver()) {
						changed = true;
					}
					if (Rings[i].Selected) {
						selected = i;
					}
				}
				if (selected != lastSelectedIndex) {
					lastSelectedIndex = selected;
					HeadRingInfoArgs info = GetRingInfo(lastSelectedIndex);
					OnRingInfoChanged(info);
				}
				selectionIndex = lastSelectedIndex;
			}
			return changed;
		}
		/// <summary>
		/// Uses the ring's sensibility distance as both the intersection and the overlap tolerance;
		/// any intersection event counts as touching.
		/// </summary>
		bool CurvesIntersect(Curve curve, Curve ringCurve, int ringIndex = 0) {
			if (ringCurve == null) {
				return false;
			}
			sensitivityDistance = rings[ringIndex].GetSensibilityDistance();
			CurveIntersections intersections = Intersection.CurveCurve(curve, ringCurve, sensitivityDistance, sensitivityDistance);
			return ((IEnumerable<IntersectionEvent>)intersections).Any();
		}
		public void Load(HeadObjectParamsRG5 headParams) {
			LoadRings(headParams);
		}
		/// <summary>
		/// Values are taken as absolute and applied to every selected ring, with the gem's X value
		/// passed along.
		/// </summary>
		public void UpdateSelectedRingParams(double position, double xFactor, double yFactor, double orient, double diameter, double radiusBend) {
			for (int i = 0; i < Rings.Count; i++) {
				RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring = Rings[i];
				if (ring.Selected) {
					ring.SetNewRingParams(position, xFactor, yFactor, orient, diameter, gem.GetX(), radiusBend);
				}
			}
		}
		/// <summary>
		/// Same as UpdateSelectedRingParams but through the rings' incremental setter, which
		/// receives no gem scale.
		/// </summary>
		public void UpdateSelectedRingParamsIncremental(double position, double xFactor, double yFactor, double orient, double diameter, double radiusBend) {
			for (int i = 0; i < Rings.Count; i++) {
				RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring = Rings[i];
				if (ring.Selected) {
					ring.SetNewRingParamsInc(position, xFactor, yFactor, orient, diameter, radiusBend);
				}
			}
		}
		/// <summary>
		/// Shrinking disposes and removes rings from the end of the list. Growing copies the last
		/// ring's parameters, or uses the gem defaults when the list is empty, and places each new
		/// ring one Y profile size further along. For example, with the last ring at 1.0, a Y
		/// factor of 0.3 and a count going from 2 to 4, the new rings sit at 1.3 and 1.6.
		/// </summary>
		public void SetRingCount(int count) {
			if (count.CompareTo(Rings.Count) < 0) {
				while (Rings.Count > count) {
					RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing last = Rings.Last();
					last.Dispose();
					Rings.Remove(last);
				}
			}
			if (count.CompareTo(Rings.Count) > 0) {
				HeadRingParameters parameters = ((Rings.Count == 0) ? HeadRingParameters.Default(gem) : new HeadRingParameters(Rings.Last().GetHeadRingParameters()));
				double step = parameters.YProfileSizeFactor;
				double position = parameters.Position + step;
				while (count > Rings.Count) {
					parameters.Position = position;
					AddRing(parameters);
					position += step;
				}
			}
		}
		/// <summary>
		/// The hover state is refreshed before the move, so the next mouse down selects the ring
		/// currently under the cursor.
		/// </summary>
		public void TrackCurveMove(Curve curve, Rhino.UI.MouseCallbackEventArgs e) {
			if (active) {
				UpdateOverRings(curve);
				MoveSelectedRings(curve, e);
			}
		}
		/// <summary>
		/// Returns null when there are no rings; an index out of range, including -1, falls back to
		/// ring 0.
		/// </summary>
		public HeadRingInfoArgs GetRingInfo(int index) {
			if (Rings == null || Rings.Count == 0) {
				return null;
			}
			if (index < 0 || !(index < Rings.Count)) {
				index = 0;
			}
			RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring = rings[index];
			HeadRingParameters parameters = ring.GetHeadRingParameters();
			return new HeadRingInfoArgs() {Orient = parameters.ProfileOrientation, Position = parameters.Position, RingsNum = Rings.Count, Shape = parameters.Shape, XFactor = parameters.XProfileSizeFactor, YFactor = parameters.YProfileSizeFactor, Diameter = parameters.RailDiameter, RadiusBend = parameters.RadiusBend};
		}
		/// <summary>
		/// Leaves the list itself in place; LoadRings replaces it with a new list afterwards.
		/// </summary>
		public void Dispose() {
			if (rings != null) {
				foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
					ring.EndGumballModification -= OnEndGumballModification;
					ring.GumballChanging -= OnGumballChanging;
					ring.GumballOnDragging -= OnGumballDragging;
					ring.Dispose();
				}
			}
		}
		internal void SetSelectedProfile(RGCurve profile) {
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				if (ring.Selected) {
					ring.SetNewProfile(profile);
				}
			}
			return;
		}
		/// <summary>
		/// Reverses the load scaling. With doubleRadius, the radius is doubled after the division:
		/// a rail diameter of 4 with X 2 gives 2, then 4.
		/// </summary>
		internal List<RingObjParamsRG5> GetRingObjParams(bool doubleRadius) {
			List<RingObjParamsRG5> result = new List<RingObjParamsRG5>();
			double scale = gem.GetX();
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				RingObjParamsRG5 ringParams = ring.GetHeadRingObjectParameters();
				ringParams.Position /= scale;
				ringParams.XFactor /= scale;
				ringParams.YFactor /= scale;
				ringParams.Radius /= scale;
				if (doubleRadius) {
					ringParams.Radius *= 2D;
				}
				result.Add(ringParams);
			}
			return result;
		}
		internal List<HeadRingParameters> GetAllRingParameters() {
			List<HeadRingParameters> result = new List<HeadRingParameters>();
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				HeadRingParameters parameters = ring.GetHeadRingParameters();
				result.Add(parameters);
			}
			return result;
		}
		internal void ForwardMouseDown(Rhino.UI.MouseCallbackEventArgs e) {
			for (int i = 0; i < rings.Count; i++) {
				if (rings[i] != null) {
					if (rings[i].Selected) {
						rings[i].MouseUp(e);
					}
				}
			}
			return;
		}
		internal List<Curve> GetRingCurves() {
			List<Curve> curves = new List<Curve>();
			if (rings != null) {
				foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
					if (ring != null) {
						curves.Add(ring.GetRingCurve());
					}
				}
			}
			return curves;
		}
		/// <summary>
		/// Joins the box of each ring curve and, when includeSelected is true, also the box that
		/// each selected ring reports for itself.
		/// </summary>
		internal Rhino.Geometry.BoundingBox GetBoundingBox2(bool accurate = true, bool includeSelected = false) {
			Rhino.Geometry.BoundingBox box = Rhino.Geometry.BoundingBox.Empty;
			List<Curve> curves = GetRingCurves();
			for (int i = 0; i < curves.Count; i++) {
				Curve curve = curves[i];
				if (curve != null) {
					box.Union(((GeometryBase) curve).GetBoundingBox(true));
					if (includeSelected && rings[i].Selected) {
						box.Union(rings[i].GetBoundingBox());
					}
				}
			}
			return box;
		}
		/// <summary>
		/// The selection is updated before the mouse down is forwarded, so rings selected by this
		/// click receive it too.
		/// </summary>
		internal bool HandleMouseDown(Rhino.UI.MouseCallbackEventArgs e) {
			if (active) {
				bool changed = UpdateSelection();
				ForwardMouseDownToSelectedRings(e);
				return changed;
			}
			return false;
		}
		internal void SetSensitivityDistance(double distance) {
			sensitivityDistance = distance;
		}
		internal void UnselectAll() {
			selectionIndex = (-1);
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				ring.Unselect();
			}
		}
		/// <summary>
		/// Unlike OnEndGumballModification, this applies the changes to every selected ring without
		/// skipping any of them.
		/// </summary>
		internal void ApplyGumballModification(RingGumballChangeArgs e) {
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in Rings) {
				if (ring.Selected == false) {
					continue;
				}
				ring.UpdateRingParameters(e.ParameterModifications);
			}
		}
		/// <summary>
		/// Clears the hover flag on every ring.
		/// </summary>
		internal void FinalizeRings() {
			foreach (RhinoGold.Comandos.Jewellery.HeadStudio.HeadRing ring in rings) {
				ring.SetOverFalse();
			}
		}
		/// <summary>
		/// Returns null for an index outside the list instead of throwing.
		/// </summary>
		internal HeadRingParameters GetRingParameters(int index) {
			if (index < 0 || !(index < rings.Count)) {
				return null;
			}
			return Rings[index].GetHeadRingParameters();
		}
		internal int GetSelectionIndex() {
			if (selectionIndex == (-1)) {
				return 0;
			}
			return selectionIndex;
		}
		/// <summary>
		/// Each selected ring receives only the straight line between the cursor curve's end
		/// points, not the curve itself.
		/// </summary>
		void MoveSelectedRings(Curve curve, Rhino.UI.MouseCallbackEventArgs e) {
			Line line = new Line(curve.PointAtStart, curve.PointAtEnd);
			for (int i = 0; i < rings.Count; i++) {
				if (rings[i] != null) {
					if (rings[i].Selected) {
						rings[i].MouseMove(line, e);
					}
				}
			}
			return;
		}
		/// <summary>
		/// Every ring's hover flag is set from its own test; when several rings touch the cursor
		/// curve, the highest index becomes overRingIndex.
		/// </summary>
		void UpdateOverRings(Curve curve) {
			bool found = false;
			List<Curve> curves = GetRingCurves();
			for (int i = 0; i < curves.Count; i++) {
				Curve ringCurve = curves[i];
				if (ringCurve != null) {
					bool over = CurvesIntersect(curve, ringCurve, 0);
					rings[i].SetOver(over);
					if (over) {
						overRingIndex = i;
						found = true;
					}
				}
			}
			if (!(found)) {
				overRingIndex = (-1);
			}
		}
	}
}
