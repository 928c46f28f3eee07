// Stand-in for RhinoCommon's Rhino.Geometry.Collections.BrepFaceList: a brep's faces, one per planar face of its shape
// (the shape's mesh faces grouped by the plane they lie in).
using System;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class BrepFaceList : IEnumerable<BrepFace>
    {
        readonly List<BrepFace> m_faces = new List<BrepFace>();

        /// <summary>The shape the faces were found on.</summary>
        internal Mesh Shape { get; }

        internal BrepFaceList(Brep brep)
        {
            Shape = brep.Shape;
            if (Shape == null) return;
            var planes = new List<Plane>();
            var groups = new List<List<int>>();
            double size = Math.Max(1, Shape.GetBoundingBox(false).Diagonal.Length);
            for (int i = 0; i < Shape.Faces.Count; i++)
            {
                var normal = BrepFace.MeshFaceNormal(Shape, i);
                if (!normal.Unitize()) continue;
                Point3d corner = Shape.Vertices[Shape.Faces[i].A];
                int g = planes.FindIndex(p => p.ZAxis * normal > 1 - 1e-9 && Math.Abs(p.DistanceTo(corner)) < 1e-9 * size);
                if (g < 0)
                {
                    planes.Add(new Plane(corner, normal));
                    groups.Add(new List<int>());
                    g = groups.Count - 1;
                }
                groups[g].Add(i);
            }
            for (int g = 0; g < groups.Count; g++) m_faces.Add(new BrepFace(brep, g, groups[g].ToArray()));
        }

        public int Count => m_faces.Count;

        public BrepFace this[int index] => m_faces[index];

        public IEnumerator<BrepFace> GetEnumerator() => m_faces.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The face as a brep of its own.</summary>
        public Brep ExtractFace(int faceIndex) => this[faceIndex].DuplicateFace(false);
}
}
