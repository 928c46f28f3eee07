using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Mold
{
    public static class DraftAngle
    {
        /// <summary>A mesh's faces sorted by their draft towards the pull direction.</summary>
        public class Faces
        {
            /// <summary>Draft of at least the required angle.</summary>
            public int[] Green { get; set; }
            /// <summary>Draft between zero and the required angle.</summary>
            public int[] Yellow { get; set; }
            /// <summary>Undercut by less than the required angle.</summary>
            public int[] Blue { get; set; }
            /// <summary>Undercut by the required angle or more.</summary>
            public int[] Red { get; set; }
        }

        /// <summary>
        /// Sorts the mesh's faces by draft: 90 degrees less the angle between the face normal and the pull direction, so
        /// a face square to the pull has no draft and one facing against it has a negative draft.
        /// </summary>
        public static Faces ComputeDraftAngle(Mesh mesh, Vector3d pullDirection, double angle)
        {
            var green = new List<int>();
            var yellow = new List<int>();
            var blue = new List<int>();
            var red = new List<int>();
            if (mesh.FaceNormals.Count != mesh.Faces.Count) mesh.FaceNormals.ComputeFaceNormals();
            for (int i = 0; i < mesh.Faces.Count; i++)
            {
                double draft = 90.0 - RhinoMath.ToDegrees(Vector3d.VectorAngle(mesh.FaceNormals[i], pullDirection));
                if (draft >= angle) green.Add(i);
                else if (draft >= 0) yellow.Add(i);
                else if (draft > -angle) blue.Add(i);
                else red.Add(i);
            }
            return new Faces { Green = green.ToArray(), Yellow = yellow.ToArray(), Blue = blue.ToArray(), Red = red.ToArray() };
        }
    }
}
