using EvroTra.Materials;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A gem of a cut (template) and measures, placed on a plane whose origin is the girdle's centre and whose Z axis
    /// points through the table. The template's unit gem is stretched to the girdle widths along X and Y and to the
    /// girdle width along Z.
    /// </summary>
    public class Gem : EvroTra.Objects.IGem
    {
        public Gem(Plane plane, GemTemplate template, GemSize sizes)
        {
            this.plane = plane;
            GemTemplate = template;
            GemSizes = sizes ?? new GemSize();
            GemMesh = template.GetMesh();
            GemMesh.Transform(Transform.Scale(Plane.WorldXY, GemSizes.XGirdle, GemSizes.YGirdle, GemSizes.XGirdle));
            GemMesh.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
        }

        /// <summary>A gem of the template at the measures on the plane, with the mesh given as its shape.</summary>
        public Gem(Plane plane, GemTemplate template, GemSize sizes, Mesh mesh)
            : this(plane, template, sizes)
        {
            if (mesh != null) GemMesh = mesh;
        }

        /// <summary>A gem of the template at its default measures, on the plane.</summary>
        public Gem(Plane plane, GemTemplate template)
            : this(plane, template, DefaultSizes(template))
        {
        }

        /// <summary>A gem of the template at the measures, on the world XY plane.</summary>
        public Gem(GemTemplate template, GemSize sizes)
            : this(Plane.WorldXY, template, sizes)
        {
        }

        /// <summary>A gem of the template at its default measures, on the world XY plane.</summary>
        public Gem(GemTemplate template)
            : this(Plane.WorldXY, template, DefaultSizes(template))
        {
        }

        private static GemSize DefaultSizes(GemTemplate template)
        {
            GemSize sizes;
            if (template == null || !template.GetDefaultSizes(out sizes) || sizes == null || sizes.IsUnset())
            {
                sizes = new GemSize();
                sizes.SetSize(1.0);
            }
            return sizes;
        }

        /// <summary>Scales the gem (measures and mesh, about its plane's origin) so its girdle is the given width.</summary>
        public bool SetUnifiedSize(double xGirdle)
        {
            if (xGirdle <= 0 || GemSizes.XGirdle <= 0) return false;
            double factor = xGirdle / GemSizes.XGirdle;
            GemMesh?.Transform(Transform.Scale(plane.Origin, factor));
            GemSizes.XGirdle *= factor; GemSizes.YGirdle *= factor; GemSizes.XTable *= factor; GemSizes.YTable *= factor;
            GemSizes.ZCrown *= factor; GemSizes.ZGirdle *= factor; GemSizes.ZPavillion *= factor;
            return true;
        }

        /// <summary>A copy of another gem (its own mesh).</summary>
        public Gem(Gem other)
        {
            plane = other.Plane;
            GemTemplate = other.GemTemplate;
            GemSizes = new GemSize();
            GemSizes.SetSize(other.GemSizes);
            GemMesh = other.GemMesh?.DuplicateMesh();
        }

        private Plane plane;

        public Plane GetPlane() => Plane;
        /// <summary>A gem that is not a document object has no id.</summary>
        public System.Guid GetId() => System.Guid.Empty;
        public double GetX() => GemSizes.XGirdle;
        public double GetZ() => GemSizes.ZCrown;
        public double GetGirdleZ() => GemSizes.ZGirdle;
        public Curve GetCurve() => GetGemCurve();
        public string GetTemplateName() => GemTemplate?.Name;
        public Curve GetProngsCurve() => GetGemCurve();
        public Gem Duplicate() => new Gem(this);

        /// <summary>The gem's plane; setting it moves the gem's mesh from the old plane to the new one.</summary>
        public Plane Plane
        {
            get { return plane; }
            set
            {
                GemMesh?.Transform(Transform.PlaneToPlane(plane, value));
                plane = value;
            }
        }

        /// <summary>Moves the gem (its plane and, when asked, its mesh) by a transform.</summary>
        public void TransformGem(Transform transform, bool transformMesh = true)
        {
            Plane p = plane;
            p.Transform(transform);
            plane = p;
            if (transformMesh) GemMesh?.Transform(transform);
        }
        public GemTemplate GemTemplate { get; set; }
        public GemSize GemSizes { get; private set; }

        /// <summary>The girdle's Y size.</summary>
        public double GetY() => GemSizes.YGirdle;
        public Mesh GemMesh { get; private set; }
        public BoundingBox GetBoundingBox() => GemMesh?.GetBoundingBox(true) ?? BoundingBox.Empty;

        /// <summary>Weight in carats (0.2 g each) of the gem in the material.</summary>
        public double GetWeightInQt(RhinoGoldMaterial material) => GetWeightInMm(material) * 5.0;

        /// <summary>Takes new measures, stretching the mesh about the plane so its girdle and crown match them.</summary>
        public bool SetSizes(GemSize sizes)
        {
            if (sizes == null || sizes.XGirdle <= 0 || GemSizes.XGirdle <= 0) return false;
            double sx = sizes.XGirdle / GemSizes.XGirdle;
            double sy = GemSizes.YGirdle > 0 && sizes.YGirdle > 0 ? sizes.YGirdle / GemSizes.YGirdle : sx;
            double sz = GemSizes.ZCrown > 0 && sizes.ZCrown > 0 ? sizes.ZCrown / GemSizes.ZCrown : sx;
            GemMesh?.Transform(Transform.Scale(plane, sx, sy, sz));
            GemSizes.SetSize(sizes);
            return true;
        }

        /// <summary>Scales the gem evenly until it weighs the given carats in the material.</summary>
        public bool SetSizesByWeight(double carats, RhinoGoldMaterial material)
        {
            double current = GetWeightInQt(material);
            if (carats <= 0 || current <= 0) return false;
            return SetUnifiedSize(GemSizes.XGirdle * System.Math.Pow(carats / current, 1.0 / 3.0));
        }

        /// <summary>Weight in grams of the gem's volume (mm3) in the material (density in g/cm3); 0 when the mesh is not closed.</summary>
        public double GetWeightInMm(RhinoGoldMaterial material)
        {
            var volume = VolumeMassProperties.Compute(GemMesh);
            return volume == null || material == null ? 0 : volume.Volume * material.Density / 1000;
        }

        /// <summary>
        /// Measures read from a gem's mesh: the girdle widths are its widths along X and Y, the crown and pavilion its
        /// heights above and below the middle of its box.
        /// </summary>
        public static GemSize CreateGemSizesFromMesh(Mesh mesh)
        {
            var sizes = new GemSize();
            if (mesh == null) return sizes;
            var box = mesh.GetBoundingBox(true);
            var center = box.Center;
            sizes.XGirdle = box.Max.X - box.Min.X;
            sizes.YGirdle = box.Max.Y - box.Min.Y;
            sizes.ZCrown = box.Max.Z - center.Z;
            sizes.ZPavillion = center.Z - box.Min.Z;
            return sizes;
        }

        /// <summary>The girdle outline of the template, sized and placed like the gem; null when the template has none.</summary>
        public Curve GetGemCurve()
        {
            if (GemTemplate.CurveBase == null) return null;
            var curve = GemTemplate.CurveBase.DuplicateCurve();
            curve.Transform(Transform.Scale(Plane.WorldXY, GemSizes.XGirdle, GemSizes.YGirdle, 1));
            curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane));
            return curve;
        }
    }
}
