using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Render;

namespace EvroTra.Materials
{
    /// <summary>
    /// A library material (metal, gem or other): colours, density for weights, optional textures. Kept as one XML
    /// file in the material folder.
    /// </summary>
    public class RhinoGoldMaterial
    {
        public const string FileExtension = ".rgmaterial";

        public RhinoGoldMaterial()
        {
            ID = Guid.NewGuid();
            Name = string.Empty;
            Family = new List<string>();
            Diffuse = Color.White;
            Ambient = Color.Black;
            Specular = Color.White;
        }

        /// <summary>A copy of <paramref name="material"/> (same id, its own textures).</summary>
        public RhinoGoldMaterial(RhinoGoldMaterial material)
            : this()
        {
            var copy = material.Duplicate();
            foreach (var property in typeof(RhinoGoldMaterial).GetProperties())
                if (property.CanWrite) property.SetValue(this, property.GetValue(copy));
            ID = material.ID;
            FilePath = material.FilePath;
        }

        /// <summary>Reads a material file written by <see cref="Save()"/>.</summary>
        public RhinoGoldMaterial(string path)
            : this()
        {
            FilePath = path;
            Read(path, false);
        }

        /// <summary>Reads the textures from the material's file again (before the material is edited).</summary>
        public void LoadTextures()
        {
            if (!string.IsNullOrEmpty(FilePath) && File.Exists(FilePath))
                Read(FilePath, true);
        }

        void Read(string path, bool texturesOnly)
        {
            var culture = CultureInfo.InvariantCulture;
            var root = XElement.Load(path);
            foreach (var e in root.Elements())
            {
                if (texturesOnly && !e.Name.LocalName.StartsWith("Texture")) continue;
                switch (e.Name.LocalName)
                {
                    case "ID": ID = Guid.Parse(e.Value); break;
                    case "Name": Name = e.Value; break;
                    case "MaterialType": MaterialType = (RhinoGoldMaterialType)Enum.Parse(typeof(RhinoGoldMaterialType), e.Value); break;
                    case "Density": Density = double.Parse(e.Value, culture); break;
                    case "IxvanorId": IxvanorId = e.Value; break;
                    case "NameArionMaterial": NameArionMaterial = e.Value; break;
                    case "Family": Family = e.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList(); break;
                    case "Diffuse": Diffuse = Color.FromArgb(int.Parse(e.Value, culture)); break;
                    case "Ambient": Ambient = Color.FromArgb(int.Parse(e.Value, culture)); break;
                    case "Specular": Specular = Color.FromArgb(int.Parse(e.Value, culture)); break;
                    case "Shine": Shine = double.Parse(e.Value, culture); break;
                    case "Transparency": Transparency = double.Parse(e.Value, culture); break;
                    case "Reflectivity": Reflectivity = double.Parse(e.Value, culture); break;
                    case "Icon": Icon = new Bitmap(new MemoryStream(Convert.FromBase64String(e.Value))); break;
                    case "TextureBitmap": TextureBitmap = new RhinoGoldTexture(e, culture); break;
                    case "TextureBump": TextureBump = new RhinoGoldTexture(e, culture); break;
                    case "TextureEnvironment": TextureEnvironment = new RhinoGoldTexture(e, culture); break;
                    case "TextureTransparency": TextureTransparency = new RhinoGoldTexture(e, culture); break;
                    case "MappingType": MappingType = (TextureMappingType)Enum.Parse(typeof(TextureMappingType), e.Value); break;
                }
            }
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
        public RhinoGoldMaterialType MaterialType { get; set; }
        /// <summary>Density in g/cm3.</summary>
        public double Density { get; set; }

        /// <summary>Weight of a closed mesh (mm3) in this material: grams, or carats (5 per gram) when <paramref name="carats"/> is set; 0 when it can't be measured.</summary>
        public double GetWeight(Rhino.Geometry.Mesh mesh, bool carats)
        {
            var volume = mesh == null ? null : Rhino.Geometry.VolumeMassProperties.Compute(mesh);
            if (volume == null) return 0;
            double grams = volume.Volume * Density / 1000;
            return carats ? grams * 5 : grams;
        }

        /// <summary>As above, for a closed brep.</summary>
        public double GetWeight(Rhino.Geometry.Brep brep, bool carats)
        {
            var volume = brep == null ? null : Rhino.Geometry.VolumeMassProperties.Compute(brep);
            if (volume == null) return 0;
            double grams = volume.Volume * Density / 1000;
            return carats ? grams * 5 : grams;
        }
        public string IxvanorId { get; set; }
        /// <summary>Name of the render studio material file that renders this material.</summary>
        public string NameArionMaterial { get; set; }
        public List<string> Family { get; set; }

        /// <summary>The material's family (the last of Family) or the family above it (the first), empty when it has none.</summary>
        public string GetFamily(EvroTra.Cloud.FamilyLevel level)
        {
            if (Family == null || Family.Count == 0)
                return string.Empty;
            return level == EvroTra.Cloud.FamilyLevel.Parent ? Family[0] : Family[Family.Count - 1];
        }
        public Color Diffuse { get; set; }
        public Color Ambient { get; set; }
        public Color Specular { get; set; }
        public double Shine { get; set; }
        public double Transparency { get; set; }
        public double Reflectivity { get; set; }
        /// <summary>The material's picture in the material lists (chosen in the material creator).</summary>
        public Bitmap Icon { get; set; }
        public RhinoGoldTexture TextureBitmap { get; set; }
        public RhinoGoldTexture TextureBump { get; set; }
        public RhinoGoldTexture TextureEnvironment { get; set; }
        public RhinoGoldTexture TextureTransparency { get; set; }
        /// <summary>How the textures are mapped onto objects.</summary>
        public TextureMappingType MappingType { get; set; }
        public string FilePath { get; set; }

        public bool IsGem()
        {
            return MaterialType == RhinoGoldMaterialType.Gem;
        }

        public bool IsMetal()
        {
            return MaterialType == RhinoGoldMaterialType.Metal;
        }

        public DisplayMaterial GetDisplayMaterial()
        {
            return new DisplayMaterial(Diffuse, Transparency) { Shine = Shine };
        }

        /// <summary>A document material of the same name and colours.</summary>
        public Material CreateMaterial()
        {
            return new Material { Name = Name, DiffuseColor = Diffuse, Transparency = Transparency, Shine = Shine };
        }

        /// <summary>A new material like this one: its own id and its own file in the material folder.</summary>
        public RhinoGoldMaterial Duplicate()
        {
            var copy = (RhinoGoldMaterial)MemberwiseClone();
            copy.ID = Guid.NewGuid();
            copy.FilePath = Path.Combine(RhinoGoldSettings.Settings.FolderMaterials, copy.ID + FileExtension);
            copy.Family = new List<string>(Family);
            copy.TextureBitmap = TextureBitmap?.Duplicate();
            copy.TextureBump = TextureBump?.Duplicate();
            copy.TextureEnvironment = TextureEnvironment?.Duplicate();
            copy.TextureTransparency = TextureTransparency?.Duplicate();
            return copy;
        }

        /// <summary>Writes the material to its file, by default in the material folder under its name.</summary>
        public bool Save()
        {
            if (string.IsNullOrEmpty(FilePath))
                FilePath = Path.Combine(RhinoGoldSettings.Settings.FolderMaterials, Name + FileExtension);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            var culture = CultureInfo.InvariantCulture;
            using (var writer = XmlWriter.Create(FilePath, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Material");
                writer.WriteElementString("ID", ID.ToString());
                writer.WriteElementString("Name", Name);
                writer.WriteElementString("MaterialType", MaterialType.ToString());
                writer.WriteElementString("Density", Density.ToString(culture));
                writer.WriteElementString("IxvanorId", IxvanorId ?? string.Empty);
                writer.WriteElementString("NameArionMaterial", NameArionMaterial ?? string.Empty);
                writer.WriteElementString("Family", string.Join(";", Family));
                writer.WriteElementString("Diffuse", Diffuse.ToArgb().ToString(culture));
                writer.WriteElementString("Ambient", Ambient.ToArgb().ToString(culture));
                writer.WriteElementString("Specular", Specular.ToArgb().ToString(culture));
                writer.WriteElementString("Shine", Shine.ToString(culture));
                writer.WriteElementString("Transparency", Transparency.ToString(culture));
                writer.WriteElementString("Reflectivity", Reflectivity.ToString(culture));
                if (Icon != null) writer.WriteElementString("Icon", Convert.ToBase64String(Tools.Graphical.ToByteArray(Icon)));
                TextureBitmap?.Write(writer, culture, "TextureBitmap");
                TextureBump?.Write(writer, culture, "TextureBump");
                TextureEnvironment?.Write(writer, culture, "TextureEnvironment");
                TextureTransparency?.Write(writer, culture, "TextureTransparency");
                writer.WriteElementString("MappingType", MappingType.ToString());
                writer.WriteEndElement();
            }
            return true;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
