// Stand-in for RhinoCommon's Rhino.Display.DisplayModeDescription: a display mode of the host's viewports.
using System;
using System.Linq;

namespace Rhino.Display
{
    public class DisplayModeDescription
    {
        static readonly DisplayModeDescription[] s_modes =
        {
            new DisplayModeDescription("Wireframe"), new DisplayModeDescription("Shaded"), new DisplayModeDescription("Rendered"),
            new DisplayModeDescription("Ghosted"), new DisplayModeDescription("X-Ray"), new DisplayModeDescription("Technical"),
            new DisplayModeDescription("Artistic"), new DisplayModeDescription("Pen")
        };

        DisplayModeDescription(string name)
        {
            EnglishName = name;
            LocalName = name;
            Id = Guid.NewGuid();
        }

        public string EnglishName { get; private set; }
        public string LocalName { get; private set; }
        public Guid Id { get; private set; }

        /// <summary>The host's built-in display modes.</summary>
        public static DisplayModeDescription[] GetDisplayModes() => s_modes.Concat(s_imported).ToArray();

        public static DisplayModeDescription FindByName(string englishName) =>
            GetDisplayModes().FirstOrDefault(m => string.Equals(m.EnglishName, englishName, StringComparison.OrdinalIgnoreCase));

        static readonly System.Collections.Generic.List<DisplayModeDescription> s_imported = new System.Collections.Generic.List<DisplayModeDescription>();

        /// <summary>Adds the display mode saved in a mode file (its "Name=" line names it); returns its id, or Guid.Empty
        /// when the file can't be read or names no mode.</summary>
        public static Guid ImportFromFile(string filename)
        {
            if (!System.IO.File.Exists(filename))
                return Guid.Empty;
            var line = System.IO.File.ReadAllLines(filename).FirstOrDefault(l => l.TrimStart().StartsWith("Name=", StringComparison.OrdinalIgnoreCase));
            var name = line?.Substring(line.IndexOf('=') + 1).Trim();
            if (string.IsNullOrEmpty(name))
                return Guid.Empty;
            var mode = FindByName(name);
            if (mode == null)
                s_imported.Add(mode = new DisplayModeDescription(name));
            return mode.Id;
        }

        public bool WireframePipelineRequired => EnglishName == "Wireframe";
        public bool ShadedPipelineRequired => !WireframePipelineRequired;

        DisplayPipelineAttributes m_attributes;
        public DisplayPipelineAttributes DisplayAttributes => m_attributes ?? (m_attributes = new DisplayPipelineAttributes { EnglishName = EnglishName });
    }
}
