using System.Collections.Generic;
using System.Drawing;
using Extension_Library;
using Rhino.Geometry;

namespace EvroTra
{
    /// <summary>
    /// What gem recognition found on a mesh: the faces of table, crown, girdle and pavilion, the gem's plane and the
    /// girdle outline.
    /// </summary>
    public class GemsRecognitionInfo
    {
        public Mesh Mesh { get; set; }
        public List<int> TableIndices { get; set; }
        public List<int> CrownIndices { get; set; }
        public List<int> GirdleIndices { get; set; }
        public List<int> PavillionIndices { get; set; }
        public Plane Plane { get; set; }
        public Curve BaseCurve { get; set; }
        public EvroTra.Geometry.Gems.Recognition.GemShapeRecognizer.ShapeType Shape { get; set; }
        public EvroTra.Geometry.GemSize Sizes { get; set; }
        public Line AxisLineX => new Line(Plane.Origin, Plane.XAxis * (Sizes?.XGirdle ?? 1));
        public Line AxisLineY => new Line(Plane.Origin, Plane.YAxis * (Sizes?.YGirdle ?? 1));
        public Line AxisLineZ => new Line(Plane.Origin, Plane.ZAxis * (Sizes?.XGirdle ?? 1));

        /// <summary>A gem of the recognized shape's template and sizes on the recognized plane; null when none fits.</summary>
        public EvroTra.Geometry.Gem GetGem()
        {
            EvroTra.Geometry.GemTemplate template;
            if (Sizes == null || Sizes.IsUnset() || !Plane.IsValid || Kernel.LibraryGemTemplates == null) return null;
            if (!Kernel.LibraryGemTemplates.FindByName(Shape.ToString(), out template)) template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            return template == null ? null : new EvroTra.Geometry.Gem(Plane, template, Sizes);
        }

        /// <summary>The given faces of the recognised mesh as a mesh of their own.</summary>
        public Mesh GetMesh(List<int> faceIndices)
        {
            return SubMesh(Mesh, faceIndices);
        }

        /// <summary>Adds each recognised part to the document in its own colour.</summary>
        public void AddGeoToDoc()
        {
            AddMesh(Mesh, TableIndices, Color.Red);
            AddMesh(Mesh, CrownIndices, Color.Yellow);
            AddMesh(Mesh, GirdleIndices, Color.Green);
            AddMesh(Mesh, PavillionIndices, Color.Blue);
        }

        /// <summary>Adds the given faces of a mesh to the document in a colour.</summary>
        public static void AddMesh(Mesh mesh, List<int> faceIndices, Color color)
        {
            var part = SubMesh(mesh, faceIndices);
            if (part.Faces.Count > 0) part.AddToDoc(color);
        }

        static Mesh SubMesh(Mesh mesh, List<int> faceIndices)
        {
            var part = new Mesh();
            if (mesh == null || faceIndices == null) return part;
            var map = new Dictionary<int, int>();
            System.Func<int, int> vertex = i =>
            {
                int j;
                if (!map.TryGetValue(i, out j)) map[i] = j = part.Vertices.Add(mesh.Vertices[i]);
                return j;
            };
            foreach (var fi in faceIndices)
            {
                var f = mesh.Faces[fi];
                if (f.IsQuad) part.Faces.AddFace(vertex(f.A), vertex(f.B), vertex(f.C), vertex(f.D));
                else part.Faces.AddFace(vertex(f.A), vertex(f.B), vertex(f.C));
            }
            return part;
        }
    }
}
