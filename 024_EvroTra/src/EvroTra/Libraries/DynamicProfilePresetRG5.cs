using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;
using Orientation = EvroTra.Objects.DynamicProfile.Orientation;

namespace EvroTra.Libraries
{
    /// <summary>A dynamic profile preset that also keeps the end cap's own type, saved as NAME.DynamicProfilePresetRG5 (XML).</summary>
    public class DynamicProfilePresetRG5 : DynamicProlifePreset
    {
        public const string Extension = "DynamicProfilePresetRG5";

        public DynamicProfilePresetRG5(string name, DynamicProfile dynamicProfile)
        {
            Name = name;
            FilePath = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsDynamicProfile, name + "." + Extension);
            CapHeight = dynamicProfile.CapHeigth;
            CapType = dynamicProfile.StartCapType;
            EndCapType = dynamicProfile.EndCapType;
            ProfliesInfo = dynamicProfile.Profiles.Select(p => p.Duplicate()).ToList();
            Thumbnail = new Bitmap(64, 64);
        }

        /// <summary>Reads the preset in <paramref name="path"/>; an unreadable file gives a preset with no profiles.</summary>
        public DynamicProfilePresetRG5(string path)
        {
            FilePath = path;
            Name = Path.GetFileNameWithoutExtension(path);
            Thumbnail = new Bitmap(64, 64);
            try
            {
                XElement root = XElement.Load(path);
                CapHeight = Number(root, "CapHeight");
                CapType = (CapType)Enum.Parse(typeof(CapType), root.Element("CapType").Value);
                EndCapType = (CapType)Enum.Parse(typeof(CapType), root.Element("EndCapType").Value);
                foreach (XElement e in root.Elements("Profile"))
                {
                    var parameters = new ProfileParameters
                    {
                        T = Number(e, "T"), Tnormalized = Number(e, "Tnormalized"), Witdh = Number(e, "Width"), Height = Number(e, "Height"),
                        Thickness = Number(e, "Thickness"), PositionH = Number(e, "PositionH"), PositionV = Number(e, "PositionV"),
                        HRotation = Number(e, "HRotation"), VRotation = Number(e, "VRotation"),
                        Orientation = (Orientation)Enum.Parse(typeof(Orientation), e.Element("Orientation").Value),
                        ProfileTemplateCurve = Kernel.LibraryProfiles?.FindByName(e.Element("Curve").Value)
                    };
                    var profile = new Profile();
                    profile.SetParameters(parameters);
                    ProfliesInfo.Add(profile);
                }
            }
            catch (Exception)
            {
                ProfliesInfo.Clear();
            }
        }

        public CapType EndCapType { get; private set; }

        static double Number(XElement e, string name) => double.Parse(e.Element(name).Value, CultureInfo.InvariantCulture);
        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);

        public void Save()
        {
            var root = new XElement(Extension,
                new XElement("CapHeight", Text(CapHeight)), new XElement("CapType", CapType), new XElement("EndCapType", EndCapType),
                ProfliesInfo.Select(p => new XElement("Profile",
                    new XElement("T", Text(p.Parameters.T)), new XElement("Tnormalized", Text(p.Parameters.Tnormalized)),
                    new XElement("Width", Text(p.Parameters.Witdh)), new XElement("Height", Text(p.Parameters.Height)),
                    new XElement("Thickness", Text(p.Parameters.Thickness)), new XElement("PositionH", Text(p.Parameters.PositionH)),
                    new XElement("PositionV", Text(p.Parameters.PositionV)), new XElement("HRotation", Text(p.Parameters.HRotation)),
                    new XElement("VRotation", Text(p.Parameters.VRotation)), new XElement("Orientation", p.Parameters.Orientation),
                    new XElement("Curve", p.Parameters.ProfileTemplateCurve?.Name ?? string.Empty))));
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            root.Save(FilePath);
        }
    }
}
