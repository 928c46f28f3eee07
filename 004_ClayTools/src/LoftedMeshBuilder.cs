/*
 * Builds one mesh from four curves by lofting four panels in turn: curves 0 to 1, 1 to 2, 2 to 3,
 * and finally 0 back to 3. Each panel is meshed with its own segment count across it and the
 * shared division count along it. The panels are appended, identical vertices are merged, and the
 * result is joined when open edges remain. At least four curves are required. The mesh is read
 * through Mesh, while Polylines is only a stored value.
 */
namespace ClayTools
{
    public class LoftedMeshBuilder
    {
        private int divisionCount;
        private int sideCount;
        private bool isChord;
        private bool isClosed;
        private bool isReversed;
        private int crossCount;
        private const double Tolerance = 0.01;
        private System.Collections.Generic.List<Rhino.Geometry.Polyline> polylines;
        private System.Collections.Generic.List<Rhino.Geometry.Curve> curves;
        private bool hasCrease;
        private Rhino.Geometry.Mesh mesh;
        public LoftedMeshBuilder(System.Collections.Generic.IEnumerable<Rhino.Geometry.Curve> sourceCurves, int divisions, int thirdSegmentCount,
        int secondSegmentCount, int firstSegmentCount, int closingSegmentCount)
        {
            divisionCount = divisions;
            curves = new System.Collections.Generic.List<Rhino.Geometry.Curve>(sourceCurves);
            // Only the first face of the first brep from each two-curve loft is meshed.
            Rhino.Geometry.BrepFace bf = Rhino.Geometry.Brep.CreateFromLoft(new System.Collections.Generic.List<Rhino.Geometry.Curve>(new Rhino.Geometry.Curve[2] {
                    curves[0],
                    curves[1]
                    }), Rhino.Geometry.Point3d.Unset, Rhino.Geometry.Point3d.Unset, Rhino.Geometry.LoftType.Normal,
                false)[0].Faces[0];
            Rhino.Geometry.Mesh m1;
            SurfaceBuilder.ConvertSurfaceToMesh(bf, firstSegmentCount, divisions, out m1);
            Rhino.Geometry.BrepFace sf = Rhino.Geometry.Brep.CreateFromLoft(new System.Collections.Generic.List<
            Rhino.Geometry.Curve>(new Rhino.Geometry.Curve[2] {
                    curves[1],
                    curves[2],
                    }), Rhino.Geometry.Point3d.Unset, Rhino.Geometry.Point3d.Unset, Rhino.Geometry.LoftType.Normal,
                false)[0].Faces[0];
            Rhino.Geometry.Mesh m2;
            SurfaceBuilder.ConvertSurfaceToMesh(sf, secondSegmentCount, divisions, out m2);
            Rhino.Geometry.Brep[] tf = Rhino.Geometry.Brep.CreateFromLoft(new System.Collections.Generic.List<Rhino.Geometry.Curve>(new Rhino.Geometry.Curve[2] {
                    curves[2],
                    curves[3]
                    }), Rhino.Geometry.Point3d.Unset, Rhino.Geometry.Point3d.Unset, Rhino.Geometry.LoftType.Normal,
                false);

            Rhino.Geometry.Mesh m3;
            SurfaceBuilder.ConvertSurfaceToMesh(tf[0].Faces[0], thirdSegmentCount, divisions, out m3);
            // Both curves are reversed only after the first three panels are built. This lines up
            // the ends of curves 0 and 3 for the closing loft without changing the earlier panels.
            curves[3].Reverse();
            curves[0].Reverse(); // to match ends            
            Rhino.Geometry.Collections.BrepFaceList qf = Rhino.Geometry.Brep.CreateFromLoft(new System.Collections.Generic.List<Rhino.Geometry.
            Curve>(new Rhino.Geometry.Curve[2] {
                    curves[0],
                    curves[3],
                    }), Rhino.Geometry.Point3d.Unset, Rhino.Geometry.Point3d.Unset, Rhino.Geometry.LoftType.Normal,
                false)[0].Faces;

            Rhino.Geometry.Mesh m4;
            SurfaceBuilder.ConvertSurfaceToMesh(qf[0], closingSegmentCount, divisions, out m4);
            // The panels are appended in loft order, so m1 ends up holding all four panels.
            m1.Append(m2);
            m1.Append(m3);
            m1.Append(m4);

            // clean duplicate
            m1.Vertices.CombineIdentical(true, true);

            // GetNakedEdges returns null when the mesh has no naked edges. JoinMesh is therefore
            // run only when open boundaries survive the vertex merge.
            if (m1.GetNakedEdges() != null)
            {
                m1 = new ClayKernel.Operations.JoinMesh(m1).GetJoinedMesh();
            }
            mesh = m1;
        }
        /// <summary>
        /// The constructor never sets this, so it stays null until a caller assigns it.
        /// </summary>
        public System.Collections.Generic.List<Rhino.Geometry.Polyline> Polylines
        {
            get
            {
                return polylines;
            }
            set
            {
                polylines = value;
            }
        }

        public Rhino.Geometry.Mesh Mesh
        {
            get
            {
                return mesh;
            }
        }
    }
}
