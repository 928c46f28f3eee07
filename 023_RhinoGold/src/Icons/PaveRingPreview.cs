/*
 * Shows an interactive ring of pave circle previews around a point on a mesh. A gumball runs along
 * a circle of radius base_gab around the point, and whenever it moves the circle is divided into
 * six points where circles of the gem radius are placed. While dragging, those circles stay in the
 * plane of the center's face normal; when a change completes they are projected onto the mesh with
 * the local face normals. A PostDrawObjects handler draws the center circle and the ring circles
 * in red until Dispose detaches it, and GetCircleCenters reports the last computed centers.
 */
using System;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Collections;
using System.Drawing;
using EvroTra.Gumballs;
using System.Collections.Generic;


namespace Icons
{
    class PaveRingPreview : IDisposable
    {
        private Point3d m_Center = new Point3d();
        double m_Radius = 0.0;
        double m_RadiusInc = 0.0;
        /// <summary>
        /// Base pave mesh
        /// </summary>
        Mesh m_Mesh;
        GumballOnCurve m_RubeGumball;
        List<Circle> m_Circles = new List<Circle>();
        Vector3d m_FuturNormal = new Vector3d();
        Circle m_CenterCircle;

        /// <summary>
        /// Computes face normals on the caller's mesh itself; the normal of the face nearest the
        /// start point fixes the plane for the ring curve and the center circle.
        /// </summary>
        public PaveRingPreview(Mesh mesh, double base_radius, double base_gab, Point3d pt)
        {
            m_Center = pt;
            m_Mesh = mesh;
            m_Mesh.FaceNormals.ComputeFaceNormals();
            m_Radius = base_radius;
            m_RadiusInc = base_gab;

            MeshPoint close_pt = m_Mesh.ClosestMeshPoint(m_Center, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            m_FuturNormal = m_Mesh.FaceNormals[close_pt.FaceIndex];

            Plane plane = new Plane(m_Center, m_FuturNormal);
            var ccc=(new Circle(plane, m_RadiusInc)).ToNurbsCurve();

            // The center circle only marks the start gem on screen; its center is not part of
            // GetCircleCenters.
            m_CenterCircle = new Circle(plane, m_Radius);
            m_RubeGumball = new GumballOnCurve(ccc);

            this.m_RubeGumball.OnChange += this.OnChangeGumball;
            this.m_RubeGumball.OnDragging += this.OnDraggingGumball;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            m_Circles = new List<Circle>();
            m_RubeGumball.Enabled = true;
            // The initial layout is projected onto the mesh, as after a finished gumball change.
            this.ComputeCircles(true);
        }
        /// <summary>
        /// m_Circles is not cleared, so GetCircleCenters still returns the last layout after
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            this.m_RubeGumball.OnChange -= this.OnChangeGumball;
            this.m_RubeGumball.OnDragging -= this.OnDraggingGumball;
            m_RubeGumball.Dispose();
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

        }

        void ComputeCircles(bool over=true)
        {
            // Moving the seam of a copy to the gumball parameter makes the first division point
            // follow the gumball, turning the whole ring while the original curve stays unchanged.
            Curve crv = this.m_RubeGumball.Curve.DuplicateCurve();
            crv.ChangeClosedCurveSeam(m_RubeGumball.T);

            // On a closed curve this gives six parameters 60 degrees apart.
            var clist = crv.DivideByCount(6, true);
            m_Circles.Clear();
            foreach (var param in clist)
            {
                if (over)
                {
                    // The closest point is looked up again as a mesh point to get the face whose
                    // normal orients the circle; points with no mesh point within tolerance are
                    // skipped, so fewer than six circles can result.
                    Point3d pt= m_Mesh.ClosestPoint(crv.PointAt(param));
                    MeshPoint mclose_pt = m_Mesh.ClosestMeshPoint(pt, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    if (mclose_pt != null)
                    {
                        Vector3d normal = m_Mesh.FaceNormals[mclose_pt.FaceIndex];
                        m_Circles.Add(new Circle(new Plane(mclose_pt.Point, normal), m_Radius));
                    }
                }
                else
                    m_Circles.Add(new Circle(new Plane(crv.PointAt(param), m_FuturNormal), m_Radius));
            }
        }

        /// <summary>
        /// A completed gumball change projects the circles onto the mesh.
        /// </summary>
        private void OnChangeGumball(object sender, EventArgs e)
        {
            this.ComputeCircles();
        }

        /// <summary>
        /// While dragging, the circles are rebuilt flat in the start plane.
        /// </summary>
        private void OnDraggingGumball(object sender, EventArgs e)
        {
            this.ComputeCircles(false);
        }

        void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {

            e.Display.DrawCircle(m_CenterCircle, Color.Red);

            foreach (var cc in m_Circles)
            {
                e.Display.DrawCircle(cc, Color.Red);
            }
        }
        public List<Point3d> GetCircleCenters()
        {
            List<Point3d> points = new List<Point3d>();
            foreach (var cc in m_Circles)
            {
                points.Add(cc.Center);
            }
            return points;
        }
    }
}
