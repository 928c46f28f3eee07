using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A gem cut: the vertices and faces of a unit gem (table, crown, girdle and pavilion faces listed apart) and its
    /// default measures. Kept as one binary file in the gem-template folder.
    /// </summary>
    [Serializable]
    public class GemTemplate
    {
        public const string FileExtension = ".tmpl";

        public GemTemplate()
        {
            ID = Guid.NewGuid();
            Name = string.Empty;
            Vertices = new List<Point3d>();
            FacesVerticesIndex = new List<int[]>();
            FacesIndexTable = new List<int>();
            FacesIndexCrown = new List<int>();
            FacesIndexGirdle = new List<int>();
            FacesIndexPavillion = new List<int>();
            CrownTableBorderVertexIndex = new List<int>();
            CrownGirdleBorderVertexIndex = new List<int>();
            DefaultSizes = new GemSize();
            Thumbnail = new List<Bitmap>();
        }

        /// <summary>A copy of the template (new id) whose closed base curve starts at the curve point closest to the seam point.</summary>
        public GemTemplate(GemTemplate source, Point3d seamPoint) : this()
        {
            Name = source.Name;
            Thumbnail = new List<Bitmap>(source.Thumbnail ?? new List<Bitmap>());
            ThumbnailMergerd = source.ThumbnailMergerd;
            IsRounded = source.IsRounded;
            CurveType = source.CurveType;
            DefaultSizes = source.DefaultSizes;
            Vertices = new List<Point3d>(source.Vertices);
            FacesVerticesIndex = new List<int[]>(source.FacesVerticesIndex);
            FacesIndexTable = new List<int>(source.FacesIndexTable);
            FacesIndexCrown = new List<int>(source.FacesIndexCrown);
            FacesIndexGirdle = new List<int>(source.FacesIndexGirdle);
            FacesIndexPavillion = new List<int>(source.FacesIndexPavillion);
            CrownTableBorderVertexIndex = new List<int>(source.CrownTableBorderVertexIndex);
            CrownGirdleBorderVertexIndex = new List<int>(source.CrownGirdleBorderVertexIndex);
            CurveBase = source.CurveBase?.DuplicateCurve();
            double t;
            if (CurveBase != null && CurveBase.IsClosed && CurveBase.ClosestPoint(seamPoint, out t))
                CurveBase.ChangeClosedCurveSeam(t);
        }

        /// <summary>
        /// The library's template for a kind of gem: the first whose name starts with the kind's name
        /// (round gems: the first rounded template), else the library's default; null without a library.
        /// </summary>
        public static GemTemplate FindDefaultByPriority(GemGeneratorSets.GemTypes type)
        {
            var library = Kernel.LibraryGemTemplates;
            if (library == null) return null;
            var byName = library.GemTemplateList.Find(t => t.Name != null && t.Name.StartsWith(type.ToString(), StringComparison.OrdinalIgnoreCase));
            if (byName != null) return byName;
            if (type == GemGeneratorSets.GemTypes.Round)
            {
                var rounded = library.GemTemplateList.Find(t => t.IsRounded);
                if (rounded != null) return rounded;
            }
            return library.GetDefaultTemplate();
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
        /// <summary>Pictures of the template seen from several views.</summary>
        public List<Bitmap> Thumbnail { get; set; }
        /// <summary>The thumbnail with the gem's views merged into one image.</summary>
        public Bitmap ThumbnailMergerd { get; set; }
        public bool IsRounded { get; set; }
        /// <summary>Girdle outline of the unit gem.</summary>
        public Curve CurveBase { get; set; }
        public List<Point3d> Vertices { get; set; }
        /// <summary>Vertex indices of each face (3 or 4).</summary>
        public List<int[]> FacesVerticesIndex { get; set; }
        public List<int> FacesIndexTable { get; set; }
        public List<int> FacesIndexCrown { get; set; }
        public List<int> FacesIndexGirdle { get; set; }
        public List<int> FacesIndexPavillion { get; set; }
        public List<int> CrownTableBorderVertexIndex { get; set; }
        public List<int> CrownGirdleBorderVertexIndex { get; set; }
        public GemSize DefaultSizes { get; set; }
        /// <summary>Kind of the template's base curve (polyline, circle or NURBS).</summary>
        public GemCurveType CurveType { get; set; }
        /// <summary>The template's mesh, built by ComputeMesh; null until then.</summary>
        public Mesh Mesh { get; private set; }

        public void ComputeMesh()
        {
            Mesh = GetMesh();
        }

        /// <summary>A copy of the default measures; false when the template has none.</summary>
        public bool GetDefaultSizes(out GemSize sizes)
        {
            sizes = DefaultSizes == null ? new GemSize() : DefaultSizes.Duplicate();
            return DefaultSizes != null && !DefaultSizes.IsUnset();
        }

        /// <summary>The unit gem as a mesh; false when the template has no faces.</summary>
        public bool GetMesh(out Mesh mesh)
        {
            mesh = GetMesh();
            return mesh.Faces.Count > 0;
        }

        /// <summary>The unit gem as a mesh.</summary>
        public Mesh GetMesh()
        {
            var mesh = new Mesh();
            foreach (var v in Vertices) mesh.Vertices.Add(v);
            foreach (var f in FacesVerticesIndex)
            {
                if (f.Length == 3) mesh.Faces.AddFace(f[0], f[1], f[2]);
                else if (f.Length == 4) mesh.Faces.AddFace(f[0], f[1], f[2], f[3]);
            }
            return mesh;
        }

        public bool SaveAs(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var stream = new FileStream(path, FileMode.Create))
                new BinaryFormatter().Serialize(stream, this);
            return true;
        }

        public static GemTemplate Load(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                return new BinaryFormatter { Binder = new GemTemplateBinder() }.Deserialize(stream) as GemTemplate;
        }

        public override string ToString()
        {
            return Name;
        }

        // Builds only what SaveAs writes: the template, its sizes and curve kind, its id and thumbnails, the user
        // strings and dictionary its base curve may carry, lists and arrays of those, and the host's geometry.
        private sealed class GemTemplateBinder : SerializationBinder
        {
            private static readonly Type[] AllowedTypes =
            {
                typeof(GemTemplate), typeof(GemSize), typeof(GemCurveType), typeof(Guid), typeof(Bitmap), typeof(Color),
                typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>), typeof(Dictionary<string, object>), typeof(KeyValuePair<string, object>),
                EqualityComparer<string>.Default.GetType()
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                if (type == null || !IsAllowed(type))
                    throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                    return IsAllowed(type.GetGenericArguments()[0]);
                return type.IsPrimitive || Array.IndexOf(AllowedTypes, type) >= 0 ||
                       type.Assembly == typeof(GeometryBase).Assembly && type.Namespace != null && (type.Namespace.StartsWith("Rhino.Geometry") || type.Namespace == "Rhino.Collections");
            }
        }
    }
}
