using EvroTra.Geometry;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A gem in the document: a mesh object that knows its gem (cut, measures and plane).</summary>
    public class GemObject : CustomMeshObject, IGem, IRhinoGoldObject
    {
        public GemObject() { }

        public GemObject(Gem gem) : base(gem.GemMesh)
        {
            Gem = gem;
        }

        /// <summary>A gem shown with its own display mesh.</summary>
        public GemObject(Gem gem, Mesh mesh) : base(mesh)
        {
            Gem = gem;
        }

        public Gem Gem { get; private set; }

        /// <summary>The random tilt last applied to the gem (Unset when it is not tilted), so it can be undone.</summary>
        public Transform RandomGemRotatedTransform { get; set; } = Transform.Unset;
        /// <summary>Whether the gem's information is shown beside it.</summary>
        public bool ShowInfo { get; set; }

        /// <summary>The host's copy of a gem object carries a copy of its gem.</summary>
        protected override void OnDuplicate(RhinoObject source) => Gem = (source as GemObject)?.DuplicateGem();

        /// <summary>The gem follows its object when the host transforms it.</summary>
        protected override void OnTransform(Transform transform) => Gem?.TransformGem(transform);

        /// <summary>A copy of the object's gem (its own mesh).</summary>
        public Gem DuplicateGem() => Gem == null ? null : new Gem(Gem);

        /// <summary>The gem's size: its smaller and greater girdle measure.</summary>
        public System.Collections.Generic.List<GemCaratSize> CaratSize
        {
            get
            {
                double x = Gem?.GemSizes.XGirdle ?? 0, y = Gem?.GemSizes.YGirdle ?? 0;
                return new System.Collections.Generic.List<GemCaratSize> { new GemCaratSize { MenorSize = System.Math.Min(x, y), GreaterSize = System.Math.Max(x, y) } };
            }
        }

        /// <summary>The name of the gem's template (its cut).</summary>
        public string MountingTemplate => Gem?.GemTemplate?.Name ?? string.Empty;

        /// <summary>How many gems the object is: one.</summary>
        public int Quantity => 1;

        /// <summary>The gem objects of the document (only the selected ones with selectedOnly); false when there are none.</summary>
        /// <summary>The gems selected in the active document.</summary>
        public static System.Collections.Generic.List<GemObject> GetSelectedGemObjects()
        {
            var doc = Rhino.RhinoDoc.ActiveDoc;
            var result = new System.Collections.Generic.List<GemObject>();
            if (doc != null)
                foreach (var obj in doc.Objects.GetSelectedObjects(false, false))
                    if (obj is GemObject gem) result.Add(gem);
            return result;
        }

        public static bool GetGemsFromDoc(Rhino.RhinoDoc doc, bool selectedOnly, out System.Collections.Generic.List<GemObject> gems)
        {
            gems = new System.Collections.Generic.List<GemObject>();
            if (doc == null)
                return false;
            foreach (var obj in doc.Objects.GetObjectList(typeof(GemObject)))
                if (obj is GemObject gem && (!selectedOnly || gem.IsSelected(false) > 0))
                    gems.Add(gem);
            return gems.Count > 0;
        }

        public System.Guid GetId() => Id;
        public Plane GetPlane() => Gem.Plane;
        public double GetX() => Gem.GemSizes.XGirdle;
        /// <summary>The gem's whole height, crown, girdle and pavilion: its depth from the table to the culet.</summary>
        public double GetZ() => Gem.GemSizes.ZCrown + Gem.GemSizes.ZGirdle + Gem.GemSizes.ZPavillion;
        public double GetGirdleZ() => Gem.GemSizes.ZGirdle;
        public Curve GetCurve() => Gem.GetGemCurve();
        public string GetTemplateName() => Gem.GemTemplate.Name;
        public Curve GetProngsCurve() => Gem.GetGemCurve();

        /// <summary>True when the gem knows its measures (a gem read from an old file may not).</summary>
        public bool HasGemSizes() => Gem != null && !Gem.GemSizes.IsUnset();

        public void SetGemSizes(GemSize sizes) => Gem?.GemSizes.SetSize(sizes);

        /// <summary>The gem's girdle width (X) and its whole height, crown, girdle and pavilion.</summary>
        public System.Drawing.SizeF Size => new System.Drawing.SizeF((float)Gem.GemSizes.XGirdle, (float)(Gem.GemSizes.ZCrown + Gem.GemSizes.ZGirdle + Gem.GemSizes.ZPavillion));

        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "GemInfoSave";

        /// <summary>Writes the gem (plane, cut and measures) into its mesh's user dictionary.</summary>
        public void Save()
        {
            if (Geometry == null || Gem == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set(SaveType, true);
            dict.Set("Plane", Gem.Plane);
            dict.Set("Template", Gem.GemTemplate.Name);
            var s = Gem.GemSizes;
            dict.Set("XGirdle", s.XGirdle); dict.Set("YGirdle", s.YGirdle); dict.Set("XTable", s.XTable); dict.Set("YTable", s.YTable);
            dict.Set("ZCrown", s.ZCrown); dict.Set("ZGirdle", s.ZGirdle); dict.Set("ZPavillion", s.ZPavillion);
        }

        /// <summary>Rebuilds a gem from its saved form; null when the data or its cut can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var dict = obj.Geometry?.UserDictionary;
            object plane;
            string name;
            GemTemplate template;
            if (dict == null || !dict.TryGetValue("Plane", out plane) || !(plane is Plane) || !dict.TryGetString("Template", out name)) return null;
            if (Kernel.LibraryGemTemplates == null || !Kernel.LibraryGemTemplates.FindByName(name, out template)) return null;
            var sizes = new GemSize();
            double v;
            if (dict.TryGetDouble("XGirdle", out v)) sizes.XGirdle = v;
            if (dict.TryGetDouble("YGirdle", out v)) sizes.YGirdle = v;
            if (dict.TryGetDouble("XTable", out v)) sizes.XTable = v;
            if (dict.TryGetDouble("YTable", out v)) sizes.YTable = v;
            if (dict.TryGetDouble("ZCrown", out v)) sizes.ZCrown = v;
            if (dict.TryGetDouble("ZGirdle", out v)) sizes.ZGirdle = v;
            if (dict.TryGetDouble("ZPavillion", out v)) sizes.ZPavillion = v;
            return new GemObject(new Gem((Plane)plane, template, sizes));
        }

        /// <summary>Edited with the gem studio.</summary>
        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.GemStudio;

        /// <summary>A gem has no preset of its own (presets skip gems).</summary>
        public Presets.BasePreset ComputePreset() => null;
    }
}
