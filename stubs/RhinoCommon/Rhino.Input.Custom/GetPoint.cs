// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetPoint: asks for a point, answered as "x,y,z" (or "x,y").
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public class GetPoint : GetBaseClass
    {
        public GetResult Get()
        {
            var result = Ask(line => TryParsePoint(line, out m_point) ? GetResult.Point : GetResult.NoResult);
            if (result == GetResult.Point)
            {
                m_point = ApplyConstraint(m_point);
                Pick(m_point);
            }
            return result;
        }

        /// <summary>The typed point stands for a pick: the cursor reaches it (MouseMove, and the dynamic drawing there, DynamicDraw)
        /// and the button goes down on it (MouseDown), as in the host.</summary>
        void Pick(Point3d point)
        {
            var viewport = View()?.ActiveViewport;
            var client = viewport != null ? viewport.WorldToClient(point) : Point2d.Origin;
            var windowPoint = new System.Drawing.Point((int)client.X, (int)client.Y);
            OnMouseMove(new GetPointMouseEventArgs(viewport, point, windowPoint, System.Windows.Forms.MouseButtons.None) { Source = this });
            OnDynamicDraw(new GetPointDrawEventArgs(this, point));
            OnMouseDown(new GetPointMouseEventArgs(viewport, point, windowPoint, System.Windows.Forms.MouseButtons.Left) { Source = this });
        }

        readonly System.Collections.Generic.List<Point3d> m_snapPoints = new System.Collections.Generic.List<Point3d>();
        Plane m_constraintPlane = Plane.Unset;
        Line m_constraintLine = Line.Unset;

        public event System.EventHandler<GetPointMouseEventArgs> MouseMove;
        public event System.EventHandler<GetPointMouseEventArgs> MouseDown;
        public event System.EventHandler<GetPointDrawEventArgs> DynamicDraw;
        public event System.EventHandler<Rhino.Display.DrawEventArgs> PostDrawObjects;

        /// <summary>The view the point is picked in: the document's active view.</summary>
        public Rhino.Display.RhinoView View() => RhinoDoc.ActiveDoc?.Views.ActiveView;

        public System.Drawing.Color DynamicDrawColor { get; set; } = System.Drawing.Color.Black;
        public bool FullFrameRedrawDuringGet { get; set; }

        /// <summary>With onMouseUp the point is taken when the button is released; the typed answer is the same.</summary>
        public GetResult Get(bool onMouseUp)
        {
            return Get();
        }

        /// <summary>Typed points are moved onto the plane.</summary>
        public bool Constrain(Plane plane, bool allowElevator)
        {
            m_constraintPlane = plane;
            m_constraintLine = Line.Unset;
            return plane.IsValid;
        }

        /// <summary>Typed points are moved onto the line.</summary>
        public bool Constrain(Line line)
        {
            m_constraintLine = line;
            m_constraintPlane = Plane.Unset;
            return line.IsValid;
        }

        /// <summary>Typed points are moved onto the curve.</summary>
        public bool Constrain(Curve curve, bool allowPickingPointOffObject)
        {
            m_constraintCurve = curve;
            return curve != null;
        }

        Curve m_constraintCurve;
        Mesh m_constraintMesh;
        Brep m_constraintBrep;

        /// <summary>Typed points are moved onto the brep.</summary>
        public bool Constrain(Brep brep, int wireDensity, int faceIndex, bool allowPickingPointOffObject)
        {
            m_constraintBrep = brep;
            return brep != null;
        }

        /// <summary>Typed points are moved onto the surface.</summary>
        public bool Constrain(Surface surface, bool allowPickingPointOffObject)
        {
            m_constraintBrep = surface?.ToBrep();
            return surface != null;
        }

        /// <summary>Typed points are moved onto the mesh.</summary>
        public bool Constrain(Mesh mesh, bool allowPickingPointOffObject)
        {
            m_constraintMesh = mesh;
            return mesh != null;
        }

        public bool ConstrainToConstructionPlane(bool throughBasePoint)
        {
            return Constrain(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), false);
        }

        Point3d m_basePoint = Point3d.Unset;

        /// <summary>The point the dynamic drawing starts from (typed points are not moved by it).</summary>
        public void SetBasePoint(Point3d basePoint, bool showDistanceInStatusBar)
        {
            m_basePoint = basePoint;
        }

        public void PermitConstraintOptions(bool permit) { }
        public void PermitElevatorMode(int permitMode) { }
        public void PermitObjectSnap(bool permit) { }
        public void PermitOrthoSnap(bool permit) { }

        public void AddSnapPoint(Point3d point)
        {
            m_snapPoints.Add(point);
        }

        public void ClearSnapPoints()
        {
            m_snapPoints.Clear();
        }

        internal Point3d ApplyConstraint(Point3d point)
        {
            if (m_constraintMesh != null)
                return m_constraintMesh.ClosestPoint(point);
            if (m_constraintBrep != null)
                return m_constraintBrep.ClosestPoint(point);
            double t;
            if (m_constraintCurve != null && m_constraintCurve.ClosestPoint(point, out t))
                return m_constraintCurve.PointAt(t);
            if (m_constraintLine.IsValid)
                return m_constraintLine.ClosestPoint(point, false);
            if (m_constraintPlane.IsValid)
                return m_constraintPlane.ClosestPoint(point);
            return point;
        }

        /// <summary>Mouse hooks, called for each typed point (see Pick); by default they raise MouseDown and MouseMove.</summary>
        protected virtual void OnMouseDown(GetPointMouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected virtual void OnMouseMove(GetPointMouseEventArgs e) { MouseMove?.Invoke(this, e); }
        /// <summary>Drawing hooks: each typed point calls OnDynamicDraw (see Pick), which raises DynamicDraw; only a view feeding it calls OnPostDrawObjects.</summary>
        protected virtual void OnDynamicDraw(GetPointDrawEventArgs e) { DynamicDraw?.Invoke(this, e); }
        protected virtual void OnPostDrawObjects(Rhino.Display.DrawEventArgs e) { }
        /// <summary>Typed points are always read from the input.</summary>
        public void AcceptPoint(bool enable) { }

        bool m_snapToCurves;

        /// <summary>With snapping on, the picked point goes to the nearest curve of the document.</summary>
        public void EnableSnapToCurves(bool enable)
        {
            m_snapToCurves = enable;
        }

        /// <summary>
        /// The curve object the picked point lies on (the nearest curve when snapping to curves, else one within the
        /// document's tolerance), or null.
        /// </summary>
        public Rhino.DocObjects.ObjRef PointOnObject()
        {
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || !m_point.IsValid)
                return null;
            Rhino.DocObjects.RhinoObject best = null;
            double bestDistance = m_snapToCurves ? double.MaxValue : doc.ModelAbsoluteTolerance;
            foreach (var obj in doc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.Curve))
            {
                var curve = obj.Geometry as Curve;
                double t;
                if (curve == null || !curve.ClosestPoint(m_point, out t))
                    continue;
                double distance = curve.PointAt(t).DistanceTo(m_point);
                if (distance <= bestDistance)
                {
                    bestDistance = distance;
                    best = obj;
                }
            }
            return best == null ? null : new Rhino.DocObjects.ObjRef(best);
        }

        /// <summary>The curve PointOnObject finds, with the picked point's parameter on it; null when there is none.</summary>
        public Curve PointOnCurve(out double t)
        {
            t = double.NaN;
            var curve = PointOnObject()?.Curve();
            if (curve == null || !curve.ClosestPoint(m_point, out t))
                return null;
            return curve;
        }
    }
}
