/*
 * Lets the user pick a plane by clicking one of three translucent squares centred on the world
 * origin, which lie in world XY, YZ and ZX. Other ways to pick are the current construction plane,
 * a plane set by a drawn line, or a separate PlanePicker. The constructor builds the squares,
 * sized from a bounding box, and sets up a GetPoint with three options. PickProjectionPlane hooks
 * the display pipeline and loops on that GetPoint until a plane is chosen or input ends. While it
 * waits, OnMouseMove sets hover flags, and OnPostDrawObjects reads them to outline the square
 * under the cursor. The result is read through ProjectionPlane afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Rhino;
using ApplicationSettings = Rhino.ApplicationSettings;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

using DevComponents.DotNetBar;

using LocalizationGlobal.Localization;

namespace ClayTools
{
    class ProjectionPlanePicker
    {
        private readonly GetPoint m_Gp;
        /// <summary>
        /// Option indices returned by AddOption, compared with OptionIndex() to tell which option
        /// was clicked.
        /// </summary>
        private readonly int m_pAll;
        private readonly int m_pWorld;
        private readonly int m_Dynamic;
        /// <summary>
        /// Hover flags for the XY, YZ and ZX squares. OnMouseMove sets them, and both drawing and a
        /// point click read them; more than one can be true on a tie.
        /// </summary>
        private bool m_bAL;
        private bool m_bWYZ;
        private bool m_bZX;
        /// <summary>
        /// Result plane. It is Plane.Unset after a cancel or before any choice.
        /// </summary>
        private Plane m_tempP;

        private Mesh m_XY;
        private Mesh m_YZ;
        private Mesh m_ZX;
        /// <summary>
        /// Half the side of each square, also the in-square limit used by OnMouseMove.
        /// </summary>
        private double m_Radius;
        /// <summary>
        /// Gates drawing so the squares are hidden while a nested option prompt runs.
        /// </summary>
        private bool m_bShow;
        private PolyCurve m_perimetryMesh;
        private PolyCurve m_perimetryYZ;
        private PolyCurve m_perimetryZX;

        private readonly Rhino.Display.DisplayMaterial m_XY_material = new Rhino.Display.DisplayMaterial(System.Drawing.Color.Blue, 0.7);
        private readonly Rhino.Display.DisplayMaterial m_YZ_material = new Rhino.Display.DisplayMaterial(System.Drawing.Color.Red, 0.7);
        private readonly Rhino.Display.DisplayMaterial m_ZX_material = new Rhino.Display.DisplayMaterial(System.Drawing.Color.Green, 0.7);

        /// <summary>
        /// The squares depend only on the bounding box's size, not its position, since MakeGeometry
        /// centres them on the world origin.
        /// </summary>
        public ProjectionPlanePicker(BoundingBox bbox)
        {
            m_tempP = Plane.Unset;

            m_Gp = new GetPoint();
            m_Gp.SetCommandPrompt(Localize.sSelect_projection_plane_);
            m_Gp.MouseMove += this.OnMouseMove;
            m_Gp.FullFrameRedrawDuringGet = true;
            m_pAll = m_Gp.AddOption(Localize.sCPlane);
            m_pWorld = m_Gp.AddOption(Localize.sSetPlaneByLine);
            m_Dynamic = m_Gp.AddOption(Localize.sDynamic);

            MakeGeometry(bbox);
        }

        public Plane ProjectionPlane
        {
            get
            {
                return m_tempP;
            }
            set
            {
                m_tempP = value;
            }
        }

        /// <summary>
        /// Blocks until the user chooses. The construction plane and gumball mode are saved first
        /// and restored after the loop, and the pipeline handlers are unhooked.
        /// </summary>
        public void PickProjectionPlane()
        {
            Rhino.Display.DisplayPipeline.PostDrawObjects += this.OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += this.OnCalculateBoundingBox;

            DisplayMode2 gm = ClayooPlugIn.Session.Options.GumballMode;
            ClayooPlugIn.Session.Options.GumballMode = DisplayMode2.Detailed;


            // A copy of the construction plane, kept both as the result of the CPlane option and
            // for restoring the viewport at the end.
            Plane oldPlane = new Plane(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            Rhino.Display.RhinoViewport vp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;

            bool bFlag = true;
            while (bFlag)
            {

                // Set again on every pass because the option branch turns drawing off.
                m_bShow = true;
                RhinoDoc.ActiveDoc.Views.Redraw();

                var get_rc = m_Gp.Get();
                if (get_rc == GetResult.Option)
                {
                    m_bShow = false;
                    RhinoDoc.ActiveDoc.Views.Redraw();

                    int iIndex = m_Gp.OptionIndex();

                    // The line option first sets a temporary construction plane through the
                    // origin, facing the camera, so the line is drawn parallel to the screen.
                    if (iIndex == m_pWorld)
                    {
                        Plane pl = new Plane(Point3d.Origin, Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection);
                        vp.SetConstructionPlane(pl);
                        Line line;

                        if (RhinoGet.GetLine(out line) == Result.Success)
                        {
                            // X axis is the view direction and Y axis is the drawn line, so the
                            // plane contains the line and is seen edge-on along it.
                            m_tempP = new Plane(
                                line.From, Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection,  line.Direction
                            );
                            vp.SetConstructionPlane(m_tempP);
                            bFlag = false;
                        }
                        else m_tempP = Plane.Unset;
                    }
                    if (iIndex == m_pAll)
                    {
                        m_tempP = oldPlane;
                        bFlag = false;
                    }

                    // If the dynamic picker gives no result, the loop repeats instead of ending.
                    if (iIndex == m_Dynamic)
                    {
                        PlanePicker dp = new PlanePicker(Localize.sSelect_projection_plane_);
                        if (dp.HasResult())
                        {
                            m_tempP = dp.Plane;
                            bFlag = false;
                        }
                    }

                }
                else if (get_rc == GetResult.Point)
                {
                    // If no square is hovered, m_tempP keeps its current value. On a tie the later
                    // assignment wins, so ZX takes precedence over YZ, and YZ over XY.
                    if (m_bAL) m_tempP = Plane.WorldXY;
                    if (m_bWYZ) m_tempP = Plane.WorldYZ;
                    if (m_bZX) m_tempP = Plane.WorldZX;
                    bFlag = false;
                }
                else if (get_rc == GetResult.Cancel)
                {
                    m_tempP = Plane.Unset;
                    bFlag = false;
                }
                else
                {
                    // Any other result ends the loop and leaves m_tempP unchanged.
                    bFlag = false;
                }
            }

            // Restoring here also undoes the temporary plane set by the line option. The chosen
            // plane stays available through ProjectionPlane.
            vp.SetConstructionPlane(oldPlane);
            ClayooPlugIn.Session.Options.GumballMode = gm;

            Rhino.Display.DisplayPipeline.PostDrawObjects -= this.OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= this.OnCalculateBoundingBox;
        }

        /// <summary>
        /// Builds a square with side equal to the box diagonal. For example, a 3 by 4 by 0 box has
        /// a diagonal of 5, so the radius is 2.5 and the square spans -2.5 to 2.5 in X and Y.
        /// Copies are mapped into YZ and ZX.
        /// </summary>
        private void MakeGeometry(BoundingBox bbox)
        {
            m_Radius = bbox.Diagonal.Length/2;

            Point3d pt1 = new Point3d(m_Radius, m_Radius, 0);
            Point3d pt2 = new Point3d(-m_Radius, m_Radius, 0);
            Point3d pt3 = new Point3d(-m_Radius, -m_Radius, 0);
            Point3d pt4 = new Point3d(m_Radius, -m_Radius, 0);

            m_perimetryMesh = new PolyCurve();
            m_perimetryMesh.Append(new Line(pt1, pt2));
            m_perimetryMesh.Append(new Line(pt2, pt3));
            m_perimetryMesh.Append(new Line(pt3, pt4));
            m_perimetryMesh.Append(new Line(pt4, pt1));

            m_XY = new Mesh();
            m_XY.Vertices.AddVertices(new Point3d[] { pt1, pt2, pt3, pt4 });
            m_XY.Faces.AddFace(0, 1, 2, 3);
            // The second face has the opposite winding, so the shaded square shows from both
            // sides.
            m_XY.Faces.AddFace(3, 2, 1, 0);

            m_YZ = m_XY.DuplicateMesh();
            m_YZ.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane.WorldYZ));
            m_perimetryYZ = m_perimetryMesh.DuplicatePolyCurve();
            m_perimetryYZ.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane.WorldYZ));

            m_ZX = m_XY.DuplicateMesh();
            m_ZX.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane.WorldZX));
            m_perimetryZX = m_perimetryMesh.DuplicatePolyCurve();
            m_perimetryZX.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane.WorldZX));
        }
        /// <summary>
        /// Adds the squares to the view bounds so they are not clipped. This applies even while
        /// m_bShow is false.
        /// </summary>
        void OnCalculateBoundingBox(object /*Rhino.Display.DisplayPipeline*/ sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (m_XY != null) e.IncludeBoundingBox(m_XY.GetBoundingBox(false));
            if (m_YZ != null) e.IncludeBoundingBox(m_YZ.GetBoundingBox(false));
            if (m_ZX != null) e.IncludeBoundingBox(m_ZX.GetBoundingBox(false));
        }
        /// <summary>
        /// Draws the three squares in blue, red and green with 0.7 transparency. Each hovered
        /// square also gets its outline in the selected-object colour.
        /// </summary>
        void OnPostDrawObjects(object /*Rhino.Display.DisplayPipeline*/ sender, Rhino.Display.DrawEventArgs e)
        {
            if (!m_bShow) return;

            e.Display.DrawMeshShaded(m_XY, m_XY_material);
            e.Display.DrawMeshShaded(m_YZ, m_YZ_material);
            e.Display.DrawMeshShaded(m_ZX, m_ZX_material);

            if (m_bAL) e.Display.DrawCurve(m_perimetryMesh, ApplicationSettings.AppearanceSettings.SelectedObjectColor);
            if (m_bWYZ) e.Display.DrawCurve(m_perimetryYZ, ApplicationSettings.AppearanceSettings.SelectedObjectColor);
            if (m_bZX) e.Display.DrawCurve(m_perimetryZX, ApplicationSettings.AppearanceSettings.SelectedObjectColor);
        }
        /// <summary>
        /// Casts the cursor's frustum line against the three world planes (unbounded). It keeps
        /// only hits whose plane-space coordinates fall inside the square, and marks the hit with
        /// the smallest line parameter as hovered.
        /// </summary>
        void OnMouseMove(object /*Rhino.Input.Custom.GetPoint*/ sender, Rhino.Input.Custom.GetPointMouseEventArgs e)
        {
            Line l;
            if (e.Viewport.GetFrustumLine(e.WindowPoint.X, e.WindowPoint.Y, out l))
            {
                // After the flip, a smaller parameter is treated as the nearer square, so the
                // line's direction decides which of two overlapping squares wins.
                l.Flip();
                double param0, param1, param2;
                // Only the sign matters: it shows whether any plane was hit at all.
                int type = -1;
                List < double > param = new List<double>();
                Point3d ptAL = Point3d.Unset;
                Point3d ptWYZ = Point3d.Unset;
                Point3d ptZX = Point3d.Unset;

                if (Rhino.Geometry.Intersect.Intersection.LinePlane(l, Rhino.Geometry.Plane.WorldXY, out param0))
                {
                    type = 0;
                    Point3d pt0 = l.PointAt(param0);
                    Rhino.Geometry.Plane.WorldXY.RemapToPlaneSpace(pt0, out ptAL);
                }

                if (Rhino.Geometry.Intersect.Intersection.LinePlane(l, Rhino.Geometry.Plane.WorldYZ, out param1))
                {
                    type = 1;
                    Point3d pt1 = l.PointAt(param1);
                    Rhino.Geometry.Plane.WorldYZ.RemapToPlaneSpace(pt1, out ptWYZ);
                }

                if (Rhino.Geometry.Intersect.Intersection.LinePlane(l, Rhino.Geometry.Plane.WorldZX, out param2))
                {
                    type = 2;
                    Point3d pt2 = l.PointAt(param2);
                    Rhino.Geometry.Plane.WorldZX.RemapToPlaneSpace(pt2, out ptZX);
                }

                if (type >= 0)
                {
                    // A square whose plane was missed keeps Point3d.Unset, whose huge coordinates
                    // fail these tests. Edges count as inside because of <=.
                    if (Math.Abs(ptAL.X) <= m_Radius)
                    {
                        if (Math.Abs(ptAL.Y) <= m_Radius)
                        {
                            param.Add(param0);
                        }
                    }

                    if (Math.Abs(ptWYZ.X) <= m_Radius)
                    {
                        if (Math.Abs(ptWYZ.Y) <= m_Radius)
                        {
                            param.Add(param1);
                        }
                    }

                    if (Math.Abs(ptZX.X) <= m_Radius)
                    {
                        if (Math.Abs(ptZX.Y) <= m_Radius)
                        {
                            param.Add(param2);
                        }
                    }

                    // For example, hits inside XY at 0.4 and inside YZ at 0.6 give a minimum of
                    // 0.4, so only m_bAL becomes true. Where squares meet, equal parameters can
                    // set two flags.
                    if (param.Count > 0)
                    {
                        double min_param = param.Min();

                        if (param0 == min_param) m_bAL = true;
                        else m_bAL = false;

                        if (param1 == min_param) m_bWYZ = true;
                        else m_bWYZ = false;

                        if (param2 == min_param) m_bZX = true;
                        else m_bZX = false;

                        return;
                    }
                }
            }

            // Reached when the cursor is over no square, which clears every highlight.
            m_bAL = false;
            m_bWYZ = false;
            m_bZX = false;
        }

    }
}
