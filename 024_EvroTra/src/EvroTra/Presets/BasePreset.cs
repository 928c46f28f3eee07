using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

namespace EvroTra.Presets
{
    /// <summary>
    /// A saved set of parameters of one kind of object, with a preview image, kept as an XML file in that kind's
    /// preset folder (or held as a string when <see cref="PresetString"/> is set).
    /// </summary>
    public abstract class BasePreset
    {
        public const string FileExtension = ".rgpreset";
        protected const string PreviewElement = "Preview";

        protected BasePreset() { }

        protected BasePreset(string name, string folder, Bitmap image, Type presetType)
        {
            Name = name;
            FilePath = Path.Combine(folder, name + FileExtension);
            Preview = image;
            PresetType = presetType;
        }

        protected BasePreset(string filePath)
        {
            FilePath = filePath;
            Name = Path.GetFileNameWithoutExtension(filePath);
        }

        public string Name { get; set; }
        public string FilePath { get; set; }
        public Image Preview { get; set; }
        public Type PresetType { get; set; }
        /// <summary>The preset's XML when it is held in memory instead of a file.</summary>
        public string PresetString { get; set; }
        public string ID { get; set; }
        public bool StringMode { get; set; }

        internal abstract bool WriteXml(XmlWriter writer);

        protected abstract bool Load();

        /// <summary>Writes the preset to its file (into <see cref="PresetString"/> in string mode).</summary>
        public bool Save()
        {
            if (StringMode)
            {
                var text = new StringWriter();
                using (var writer = XmlWriter.Create(text))
                    if (!WriteXml(writer)) return false;
                PresetString = text.ToString();
                return true;
            }
            if (string.IsNullOrEmpty(FilePath)) return false;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var writer = XmlWriter.Create(FilePath, new XmlWriterSettings { Indent = true }))
                return WriteXml(writer);
        }

        /// <summary>Saves the preset to its file (the current format).</summary>
        public bool SaveV2()
        {
            return Save();
        }

        /// <summary>
        /// Reads a preset file of the current format: the root element names the preset class, which reads the rest.
        /// Null when the file is missing, unreadable or of no known preset class.
        /// </summary>
        public static BasePreset LoadPresetV2(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath)) return null;
            string rootName;
            try
            {
                using (var reader = XmlReader.Create(filePath))
                {
                    reader.MoveToContent();
                    rootName = reader.LocalName;
                }
            }
            catch (XmlException) { return null; }
            foreach (Type t in typeof(BasePreset).Assembly.GetTypes())
            {
                if (t.Name != rootName || t.IsAbstract || !typeof(BasePreset).IsAssignableFrom(t)) continue;
                var ctor = t.GetConstructor(new[] { typeof(string) });
                return ctor == null ? null : (BasePreset)ctor.Invoke(new object[] { filePath });
            }
            return null;
        }

        /// <summary>
        /// Reads a preset file of the older format, whose root element is the full name of the preset class (the
        /// preset's <see cref="PresetType"/>, as <see cref="HeadPreset"/> writes it). Null when no preset class has that name.
        /// </summary>
        public static BasePreset LoadBasePresetFromFile(string filePath)
        {
            string rootName;
            using (var reader = XmlReader.Create(filePath))
            {
                reader.MoveToContent();
                rootName = reader.LocalName;
            }
            Type t = typeof(BasePreset).Assembly.GetType(rootName);
            var ctor = t == null || t.IsAbstract || !typeof(BasePreset).IsAssignableFrom(t) ? null : t.GetConstructor(new[] { typeof(string) });
            return ctor == null ? null : (BasePreset)ctor.Invoke(new object[] { filePath });
        }

        /// <summary>The preset files in a folder (none when the folder does not exist).</summary>
        public static string[] GetPresets(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return new string[0];
            return Directory.GetFiles(folder, "*" + FileExtension);
        }

        public bool Delete()
        {
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath)) return false;
            File.Delete(FilePath);
            return true;
        }

        protected void SavePreview(XmlWriter writer)
        {
            if (Preview == null) return;
            using (var stream = new MemoryStream())
            {
                Preview.Save(stream, ImageFormat.Png);
                writer.WriteElementString(PreviewElement, Convert.ToBase64String(stream.ToArray()));
            }
        }
    }
}
